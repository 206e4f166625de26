/*
 * Lists finished documents by reading every stored document file back from disk, taking the same
 * lock DocumentStorage holds while writing, and returning only each document's id, type name and
 * name.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Alnotor.Warehouse
{
	public static partial class DocumentStorage
	{
		/// <summary>The stored documents whose Finished field is true.</summary>
		public static DocumentDescriptionCollection GetFinishedDocuments()
		{
			var result = new DocumentDescriptionCollection();
			// Without a documents folder nothing is stored yet, so the list comes back empty.
			if (!Directory.Exists(PathConfiguration.DocumentsPath))
				return result;
			// AllDirectories reaches the per-type subfolders that Persist writes into.
			foreach (string file in Directory.GetFiles(PathConfiguration.DocumentsPath, "*.xml", SearchOption.AllDirectories))
			{
				XElement root;
				lock (Sync)
					root = XElement.Load(file);
				if (root.Name != "Document")
					continue;
				var finished = root.Element("Fields").Elements().FirstOrDefault(f => (string)f.Attribute("Name") == "Finished");
				// Only a Boolean-typed field counts: a Finished field saved as text "true" loads
				// as a string and is skipped.
				if (finished != null && FieldXml.Load(finished) is true)
					result.Add(new DocumentDescription { Id = (string)root.Attribute("Id"), DocumentTypeName = (string)root.Attribute("DocumentTypeName"), Name = (string)root.Attribute("Name") });
			}
			return result;
		}
	}
}
