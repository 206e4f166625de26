using System.IO;
using System.Xml.Linq;

namespace Alnotor.Data.Convertion
{
	/// <summary>
	/// The files that go to and come from the warehouse server in the converter's folders,
	/// read and written as XML.
	/// </summary>
	public class ServerBasedStorageAccessProvider
	{
		public XDocument Load(string fileName) => XDocument.Load(fileName);

		public void Save(XDocument document, string fileName)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			document.Save(fileName);
		}
	}
}
