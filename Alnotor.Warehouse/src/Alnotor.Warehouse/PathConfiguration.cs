using System.IO;

namespace Alnotor.Warehouse
{
	/// <summary>The program's folders, under the app's files folder.</summary>
	public static class PathConfiguration
	{
		public static string DocumentsPath => Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "Documents");
	}
}
