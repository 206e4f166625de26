using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Alnotor.Warehouse
{
	/// <summary>Named values; a name that is not there reads as null.</summary>
	public class FieldCollection : Dictionary<string, object>
	{
		public new object this[string name]
		{
			get { return TryGetValue(name, out object value) ? value : null; }
			set { base[name] = value; }
		}
	}

	/// <summary>A row of a table or of a document's table part.</summary>
	public partial class Row
	{
		public FieldCollection Fields { get; } = new FieldCollection();

		public object this[string name]
		{
			get { return Fields[name]; }
			set { Fields[name] = value; }
		}
	}

	public class RowCollection : Collection<Row>
	{
	}

	/// <summary>A line of a document: what it is about and how much.</summary>
	public partial class DocumentItem
	{
		public double CurrentQuantity { get; set; }
		public FieldCollection Fields { get; } = new FieldCollection();
	}

	/// <summary>A document of the warehouse: its type, its header fields and its lines.</summary>
	public partial class Document
	{
		public string Id { get; set; } = Guid.NewGuid().ToString();
		public string Name { get; set; }
		public string DocumentTypeName { get; set; }
		public FieldCollection Fields { get; } = new FieldCollection();
		public List<DocumentItem> CurrentItems { get; } = new List<DocumentItem>();

		public DocumentType DocumentType => new DocumentType { Name = DocumentTypeName };

		public object GetField(string name) => Fields[name];
	}

	/// <summary>What names a stored document.</summary>
	public class DocumentDescription
	{
		public string Id { get; set; }
		public string DocumentTypeName { get; set; }
		public string Name { get; set; }
	}

	public class DocumentDescriptionCollection : List<DocumentDescription>
	{
	}
}
