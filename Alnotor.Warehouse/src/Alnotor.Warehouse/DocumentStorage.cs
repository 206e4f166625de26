/*
 * Saves and reloads documents as XML, one file per document in a folder named after its type, so
 * type name and id together locate the file. Persist writes header attributes, header fields and
 * each line's quantity and fields, and GetDocument reads that same shape back. Both hold Sync,
 * shared with the finished-documents scan.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// Documents kept on the device, one XML file each: Documents/TYPE/ID.xml, with each field's
	/// value and type (FieldXml).
	/// </summary>
	public static partial class DocumentStorage
	{
		static readonly object Sync = new object();

		/// <summary>
		/// A null type name becomes an empty path segment, placing the file directly in
		/// DocumentsPath; Persist and GetDocument both do this, so their paths agree.
		/// </summary>
		static string FileOf(string typeName, string id) => Path.Combine(PathConfiguration.DocumentsPath, typeName, id + ".xml");

		public static void Persist(Document doc)
		{
			var root = new XElement("Document",
				new XAttribute("Id", doc.Id), new XAttribute("DocumentTypeName", doc.DocumentTypeName ?? ""), new XAttribute("Name", doc.Name ?? ""),
				new XElement("Fields", FieldXml.Save(doc.Fields)),
				new XElement("Items", doc.CurrentItems.Select(i => new XElement("Item",
					new XAttribute("CurrentQuantity", i.CurrentQuantity.ToString(CultureInfo.InvariantCulture)),
					FieldXml.Save(i.Fields)))));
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
			FieldXml.Load(root.Element("Fields"), doc.Fields);
			foreach (var i in root.Element("Items").Elements())
			{
				var item = new DocumentItem { CurrentQuantity = double.Parse((string)i.Attribute("CurrentQuantity"), CultureInfo.InvariantCulture) };
				FieldXml.Load(i, item.Fields);
				doc.CurrentItems.Add(item);
			}
			return doc;
		}
	}
}
