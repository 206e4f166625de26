using System.IO;
using Android.App;
using Android.Graphics;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>
	/// Logos that replace the bundled ones, read from the Rebranding folder in the app's files
	/// folder: Rebranding/APPLICATION_ID/logotype_splash.png for one application, else
	/// Rebranding/logotype_splash.png.
	/// </summary>
	public static class Rebranding
	{
		const string SplashFile = "logotype_splash.png";

		public static bool HasLogoSplashApplied { get; set; }

		static string Folder => Path.Combine(Application.Context.FilesDir.AbsolutePath, "Rebranding");

		public static Bitmap GetBaseLogotypeSplash(string applicationId) =>
			string.IsNullOrEmpty(applicationId) ? null : BitmapFactory.DecodeFile(Path.Combine(Folder, applicationId, SplashFile));

		public static Bitmap GetLogotypeSplash() => BitmapFactory.DecodeFile(Path.Combine(Folder, SplashFile));
	}
}
