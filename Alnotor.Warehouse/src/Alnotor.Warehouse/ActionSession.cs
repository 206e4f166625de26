using System.Collections.Generic;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// The named variables of the business process in progress; a name that is not there reads
	/// as null.
	/// </summary>
	public class ActionSession
	{
		readonly Dictionary<string, object> variables = new Dictionary<string, object>();

		public static ActionSession ActiveSession { get; } = new ActionSession();

		public object this[string name]
		{
			get { lock (variables) return variables.TryGetValue(name, out object value) ? value : null; }
			set { lock (variables) variables[name] = value; }
		}

		/// <summary>
		/// The value of the variable a template "{Name}" names; a missing variable throws when
		/// throwIfMissing is set, else reads as null.
		/// </summary>
		public object FindTemplateValue(string template, bool throwIfMissing)
		{
			string name = template.Substring(1, template.Length - 2);
			lock (variables)
				if (variables.TryGetValue(name, out object value))
					return value;
			if (throwIfMissing)
				throw new KeyNotFoundException("No session variable " + name);
			return null;
		}
	}
}
