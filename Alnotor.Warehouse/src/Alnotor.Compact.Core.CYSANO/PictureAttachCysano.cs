using System;
using System.IO;
using Alnotor.Warehouse;

namespace Alnotor.Compact.Core.CYSANO
{
	/// <summary>Keeps pictures with a document, in a folder named by its id beside the document's file.</summary>
	public class PictureAttachCysano
	{
		/// <summary>Saves the picture with the document and returns its file name there.</summary>
		public string AttachPicture(Document doc, Picture pic)
		{
			string folder = Path.Combine(PathConfiguration.DocumentsPath, doc.DocumentTypeName ?? "", doc.Id);
			string name = Guid.NewGuid().ToString("N") + ".jpg";
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, name), pic.Data);
			return name;
		}
	}
}
