using System;
using System.Collections.Generic;
using System.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>Named arguments of a remote call or an exchange, in the order they were added.</summary>
	[Serializable]
	public class InvokeArgs
	{
		public List<InvokeArg> Args { get; set; } = new List<InvokeArg>();

		public void AddArg(string name, object value)
		{
			Args.RemoveAll(a => a.Name == name);
			Args.Add(new InvokeArg { Name = name, Value = value });
		}

		public bool Contains(string name) => Args.Any(a => a.Name == name);

		public object GetArg(string name) => Args.FirstOrDefault(a => a.Name == name)?.Value;

		public string GetString(string name) => GetArg(name)?.ToString();
	}

	[Serializable]
	public class InvokeArg
	{
		public string Name { get; set; }
		public object Value { get; set; }
	}
}
