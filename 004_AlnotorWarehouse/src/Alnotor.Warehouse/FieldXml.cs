using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// Named values in XML: Field elements with Name, the value's Type (a TypeCode; Empty for
	/// null, none for text) and the value as text.
	/// </summary>
	static class FieldXml
	{
		public static IEnumerable<XElement> Save(FieldCollection fields) =>
			fields.Select(f => new XElement("Field", new XAttribute("Name", f.Key), new XAttribute("Type", Type.GetTypeCode(f.Value?.GetType()).ToString()),
				Convert.ToString(f.Value is DateTime d ? d.ToString("o") : f.Value, CultureInfo.InvariantCulture)));

		public static void Load(XElement parent, FieldCollection fields)
		{
			foreach (var f in parent.Elements("Field"))
			{
				var code = f.Attribute("Type") == null ? TypeCode.String : (TypeCode)Enum.Parse(typeof(TypeCode), (string)f.Attribute("Type"));
				fields[(string)f.Attribute("Name")] = code == TypeCode.Empty ? null
					: code == TypeCode.DateTime ? DateTime.Parse(f.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
					: Convert.ChangeType(f.Value, code, CultureInfo.InvariantCulture);
			}
		}
	}
}
