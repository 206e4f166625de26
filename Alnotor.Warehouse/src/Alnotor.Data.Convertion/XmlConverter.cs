using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Alnotor.Warehouse;

namespace Alnotor.Data.Convertion
{
	/// <summary>
	/// Exports documents for the warehouse server as XML files in the upload folder, named by
	/// type and id: a Document element with an element per field, or shaped by a template (an
	/// XML file whose root names the export's root and whose elements name the fields to write,
	/// in order). A table field (Rows) becomes one element per row, holding the row's fields;
	/// in a template, the table's element holds the elements of the columns to write.
	/// </summary>
	public class XmlConverter
	{
		readonly ServerBasedStorageAccessProvider provider;

		public XmlConverter(ServerBasedStorageAccessProvider provider)
		{
			this.provider = provider;
		}

		public string UploadFolder { get; set; }
		public string DownloadFolder { get; set; }
		public string UploadTemplatesFolder { get; set; }
		public string DownloadTemplatesFolder { get; set; }

		public void ExportDocument(Document doc) =>
			Save(doc, doc.DocumentType, new XElement("Document", doc.Fields.Select(f => Write(f.Key, f.Value))));

		public void ExportDocument(Document doc, DocumentType docType, string templateFile)
		{
			XElement template = provider.Load(templateFile).Root;
			Save(doc, docType, new XElement(template.Name, Shape(template, doc.GetField)));
		}

		/// <summary>The full name of the file ExportDocument writes the document to.</summary>
		public string GetFileNameForSave(Document doc) => FileName(doc, doc.DocumentType);

		string FileName(Document doc, DocumentType docType) => Path.Combine(UploadFolder, docType.Name + "_" + doc.Id + ".xml");

		void Save(Document doc, DocumentType docType, XElement root) => provider.Save(new XDocument(root), FileName(doc, docType));

		static object Write(string name, object value) => value is RowCollection rows
			? (object)rows.Select(r => new XElement(name, r.Fields.Select(f => Write(f.Key, f.Value))))
			: new XElement(name, Text(value));

		static IEnumerable<XElement> Shape(XElement template, Func<string, object> field)
		{
			foreach (XElement element in template.Elements())
			{
				object value = field(element.Name.LocalName);
				if (value is RowCollection rows)
					foreach (Row row in rows)
						yield return new XElement(element.Name, Shape(element, name => row[name]));
				else
					yield return new XElement(element.Name, Text(value));
			}
		}

		static string Text(object value) => Convert.ToString(value is DateTime d ? d.ToString("o") : value, CultureInfo.InvariantCulture);
	}
}
