using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// Documents kept on the device, one XML file each: Documents/TYPE/ID.xml, with each field's
	/// value and type.
	/// </summary>
	public static partial class DocumentStorage
	{
		static readonly object Sync = new object();

		static string FileOf(string typeName, string id) => Path.Combine(PathConfiguration.DocumentsPath, typeName, id + ".xml");

		public static void Persist(Document doc)
		{
			var root = new XElement("Document",
				new XAttribute("Id", doc.Id), new XAttribute("DocumentTypeName", doc.DocumentTypeName ?? ""), new XAttribute("Name", doc.Name ?? ""),
				new XElement("Fields", doc.Fields.Select(Save)),
				new XElement("Items", doc.CurrentItems.Select(i => new XElement("Item",
					new XAttribute("CurrentQuantity", i.CurrentQuantity.ToString(CultureInfo.InvariantCulture)),
					i.Fields.Select(Save)))));
			string file = FileOf(doc.DocumentTypeName ?? "", doc.Id);
			lock (Sync)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				root.Save(file);
			}
		}

		/// <summary>The stored document that the description names, or null when there is none.</summary>
		public static Document GetDocument(DocumentDescription description)
		{
			string file = FileOf(description.DocumentTypeName ?? "", description.Id);
			XElement root;
			lock (Sync)
			{
				if (!File.Exists(file))
					return null;
				root = XElement.Load(file);
			}
			var doc = new Document { Id = (string)root.Attribute("Id"), DocumentTypeName = (string)root.Attribute("DocumentTypeName"), Name = (string)root.Attribute("Name") };
			foreach (var f in root.Element("Fields").Elements())
				doc.Fields[(string)f.Attribute("Name")] = Load(f);
			foreach (var i in root.Element("Items").Elements())
			{
				var item = new DocumentItem { CurrentQuantity = double.Parse((string)i.Attribute("CurrentQuantity"), CultureInfo.InvariantCulture) };
				foreach (var f in i.Elements())
					item.Fields[(string)f.Attribute("Name")] = Load(f);
				doc.CurrentItems.Add(item);
			}
			return doc;
		}

		/// <summary>A field as XML: its name, type and value; a table (Rows) as a Row of fields per row.</summary>
		internal static XElement Save(System.Collections.Generic.KeyValuePair<string, object> field) =>
			new XElement("Field", new XAttribute("Name", field.Key),
				field.Value == null ? null : new XAttribute("Type", field.Value is RowCollection ? "Rows" : Type.GetTypeCode(field.Value.GetType()).ToString()),
				field.Value is RowCollection rows ? rows.Select(r => new XElement("Row", r.Fields.Select(Save)))
				: field.Value == null ? null : Convert.ToString(field.Value is DateTime d ? d.ToString("o") : field.Value, CultureInfo.InvariantCulture));

		internal static object Load(XElement field)
		{
			string type = (string)field.Attribute("Type");
			if (type == null)
				return null;
			if (type == "Rows")
			{
				var rows = new RowCollection();
				foreach (var r in field.Elements())
				{
					var row = new Row();
					foreach (var f in r.Elements())
						row[(string)f.Attribute("Name")] = Load(f);
					rows.Add(row);
				}
				return rows;
			}
			var code = (TypeCode)Enum.Parse(typeof(TypeCode), type);
			return code == TypeCode.DateTime ? DateTime.Parse(field.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
				: code == TypeCode.Object ? field.Value : Convert.ChangeType(field.Value, code, CultureInfo.InvariantCulture);
		}
	}
}
