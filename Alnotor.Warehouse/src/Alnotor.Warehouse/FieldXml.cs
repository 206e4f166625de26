using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// Named values in XML: Field elements with Name, the value's Type (a TypeCode; Empty for
	/// null, none for text; Rows for a table, a Row of fields per row) and the value as text.
	/// </summary>
	static class FieldXml
	{
		public static IEnumerable<XElement> Save(IEnumerable<KeyValuePair<string, object>> fields) => fields.Select(f => Save(f));

		public static XElement Save(KeyValuePair<string, object> field) =>
			new XElement("Field", new XAttribute("Name", field.Key),
				new XAttribute("Type", field.Value is RowCollection ? "Rows" : Type.GetTypeCode(field.Value?.GetType()).ToString()),
				field.Value is RowCollection rows ? rows.Select(r => new XElement("Row", Save(r.Fields)))
				: (object)Convert.ToString(field.Value is DateTime d ? d.ToString("o") : field.Value, CultureInfo.InvariantCulture));

		public static void Load(XElement parent, FieldCollection fields)
		{
			foreach (var f in parent.Elements("Field"))
				fields[(string)f.Attribute("Name")] = Load(f);
		}

		public static object Load(XElement field)
		{
			string type = (string)field.Attribute("Type");
			if (type == "Rows")
			{
				var rows = new RowCollection();
				foreach (var r in field.Elements("Row"))
				{
					var row = new Row();
					Load(r, row.Fields);
					rows.Add(row);
				}
				return rows;
			}
			var code = type == null ? TypeCode.String : (TypeCode)Enum.Parse(typeof(TypeCode), type);
			return code == TypeCode.Empty ? null
				: code == TypeCode.DateTime ? DateTime.Parse(field.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
				: Convert.ChangeType(field.Value, code, CultureInfo.InvariantCulture);
		}
	}
}
