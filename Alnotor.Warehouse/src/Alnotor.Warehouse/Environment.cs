using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// The program's environment: its document types, warehouses and tables, which Update reads
	/// from Environment.xml in the app's files folder
	/// (&lt;Environment&gt;&lt;DocumentType Name=""/&gt;&lt;Warehouse Id=""/&gt;&lt;Table Name="" IsSQLTable=""/&gt;&lt;/Environment&gt;).
	/// </summary>
	public static class Environment
	{
		public static DocumentTypeCollection DocumentTypes { get; private set; } = new DocumentTypeCollection();
		public static List<Warehouse> Warehouses { get; private set; } = new List<Warehouse>();
		public static TableDescriptionCollection Tables { get; private set; } = new TableDescriptionCollection();

		/// <summary>Reads the stored environment; without its file the environment is empty.</summary>
		public static void Update()
		{
			string file = Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "Environment.xml");
			var root = File.Exists(file) ? XElement.Load(file) : new XElement("Environment");
			var types = new DocumentTypeCollection();
			types.AddRange(root.Elements("DocumentType").Select(e => new DocumentType { Name = (string)e.Attribute("Name") }));
			var tables = new TableDescriptionCollection();
			tables.AddRange(root.Elements("Table").Select(e => new TableDescription { Name = (string)e.Attribute("Name"), IsSQLTable = (bool?)e.Attribute("IsSQLTable") ?? false }));
			DocumentTypes = types;
			Warehouses = root.Elements("Warehouse").Select(e => new Warehouse { Id = (string)e.Attribute("Id") }).ToList();
			Tables = tables;
		}
	}

	public class Warehouse
	{
		public string Id { get; set; }
	}

	/// <summary>A table of the environment; an SQL table keeps its rows in a SQLite file.</summary>
	public class TableDescription
	{
		public string Name { get; set; }
		public bool IsSQLTable { get; set; }
	}

	public class TableDescriptionCollection : List<TableDescription>
	{
		public TableDescription FindByName(string name) => Find(t => t.Name == name);
	}
}
