using Android.App;
using Android.Content.PM;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>The running program: its package and version.</summary>
	public static partial class MainApp
	{
		/// <summary>The package's info, or null when the package manager does not know it.</summary>
		public static PackageInfo GetAppInfo()
		{
			try
			{
				return Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, PackageInfoFlags.None);
			}
			catch (PackageManager.NameNotFoundException)
			{
				return null;
			}
		}

		public static string ProgramVersion => GetAppInfo()?.VersionName ?? "";

		public static string ApplicationId => Application.Context.PackageName;
	}
}
