using Alnotor.Warehouse;
using Android.OS;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>Helpers of the remote calls.</summary>
	public static class AdvancedOps
	{
		/// <summary>The device's description that goes with each remote call.</summary>
		public static InvokeArgs FillDeviceInfo()
		{
			var info = new InvokeArgs();
			info.AddArg("Manufacturer", Build.MANUFACTURER);
			info.AddArg("Model", Build.MODEL);
			info.AddArg("ApplicationId", MainApp.ApplicationId);
			info.AddArg("ProgramVersion", MainApp.ProgramVersion);
			return info;
		}
	}
}
