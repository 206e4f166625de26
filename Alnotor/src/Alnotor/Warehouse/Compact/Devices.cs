/*
 * Picks the mobile computer class for the device the app runs on and logs the choice. Choose
 * checks Build.MANUFACTURER, and for some makers Build.MODEL too, against a fixed table. A device
 * that matches no case gets the plain MobileComputer built on the context.
 */
using Android.Content;
using Android.OS;
using Alnotor.Compact.Core.Aisino;
using Alnotor.Compact.Core.Atol;
using Alnotor.Compact.Core.Dorvator.ScannerImpl;
using Alnotor.Compact.Core.Hytera;
using Alnotor.Compact.Core.Zebra;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>The device table: Build's manufacturer and model choose the mobile computer.</summary>
	static class Devices
	{
		public static MobileComputer Create(Context context)
		{
			var computer = Choose(context);
			Log.Write($"Устройство: {computer.GetType().Name} ({computer.Manufacturer})");
			return computer;
		}

		static MobileComputer Choose(Context context)
		{
			// Cases are tried in order, so a Zebra Technologies device that is neither MC32N0 nor
			// MC33 falls through to the default. Hytera and Dorvator devices match whatever their
			// model.
			switch (Build.MANUFACTURER)
			{
				case AtolKioskMobileComputer.DEVICE_ALLWINNER when Build.MODEL == AtolKioskMobileComputer.MODEL_ALLWINNER_QUAD:
					return new AtolKioskMobileComputer(context);
				case "Hytera":
					return new HyteraMobileComputer();
				case "Aisino" when Build.MODEL == "A90":
					return new AisinoMobileComputer();
				case "Zebra Technologies" when Build.MODEL == "MC32N0":
					return new MC32N0MobileComputer(context);
				case "Zebra Technologies" when Build.MODEL == "MC33":
					return new MC33MobileComputer(context);
				case "Dorvator":
					return new DorvatorMobileComputer(context);
				default:
					return new MobileComputer(context);
			}
		}
	}
}
