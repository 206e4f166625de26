using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// The XML form of what travels to and from the warehouse server: InvokeArgs and InvokeResult
	/// as an element named after the type, holding a Field per value in FieldXml's form (name, type
	/// and value; a table as its rows).
	/// </summary>
	public static class DataExchanging
	{
		public static readonly ObjectSerializer Serializer = new ObjectSerializer();

		public static string SaveObjectToString(object value)
		{
			IEnumerable<KeyValuePair<string, object>> fields = value is InvokeResult result
				? new[] { new KeyValuePair<string, object>("Result", result.Result) }
				: ((InvokeArgs)value).Args.Select(a => new KeyValuePair<string, object>(a.Name, a.Value));
			return new XElement(value.GetType().Name, FieldXml.Save(fields)).ToString();
		}

		public static object LoadObjectFromString(string xml)
		{
			XElement root = XElement.Parse(xml);
			if (root.Name == nameof(InvokeResult))
				return new InvokeResult { Result = FieldXml.Load(root.Element("Field")) };
			var args = new InvokeArgs();
			foreach (XElement field in root.Elements("Field"))
				args.AddArg((string)field.Attribute("Name"), FieldXml.Load(field));
			return args;
		}

		/// <summary>Writes objects in DataExchanging's form.</summary>
		public class ObjectSerializer
		{
			public string Serialize(object value) => SaveObjectToString(value);
		}
	}
}
