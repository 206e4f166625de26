using Android.Content;
using Android.OS;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>The device table: Build's manufacturer and model choose the mobile computer.</summary>
	static class Devices
	{
		public static MobileComputer Create(Context context)
		{
			return new MobileComputer(context);
		}
	}
}
