using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>The rows of the environment's tables that are not SQL tables, in Documents/Tables/NAME.xml.</summary>
	public static class TableStorage
	{
		static string FileOf(string name) => Path.Combine(PathConfiguration.DocumentsPath, "Tables", name + ".xml");

		/// <summary>The stored rows of the environment's table of that name, or null when the environment has no such table.</summary>
		public static DocumentTable GetDocumentTable(string name)
		{
			if (Environment.Tables.FindByName(name) == null)
				return null;
			var table = new DocumentTable { Name = name };
			if (File.Exists(FileOf(name)))
				foreach (var e in XElement.Load(FileOf(name)).Elements("Row"))
				{
					var row = new Row();
					row.InternalSetUid((string)e.Attribute("Uid"));
					FieldXml.Load(e, row.Fields);
					table.Rows.Add(row);
				}
			return table;
		}

		public static void Persist(DocumentTable table)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FileOf(table.Name)));
			new XElement("Table", new XAttribute("Name", table.Name),
				table.Rows.Select(r => new XElement("Row", r.Uid == null ? null : new XAttribute("Uid", r.Uid), FieldXml.Save(r.Fields)))).Save(FileOf(table.Name));
		}
	}

	/// <summary>A table's rows.</summary>
	public class DocumentTable
	{
		public string Name { get; set; }
		public RowCollection Rows { get; } = new RowCollection();
	}
}
