/*
 * Describes a kiosk-style Android device that has no hardware scanner and acts as a price checker,
 * so scanning goes through the camera without an on-screen scan button. The scanner and Bluetooth
 * objects are created on first property access, then cached. Dispose releases them and clears the
 * fields, so a later access builds fresh instances.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Alnotor.Warehouse.Compact;
using Alnotor.Warehouse.Compact.Bluetooth;

namespace Alnotor.Compact.Core.Atol
{
	public class AtolKioskMobileComputer : MobileComputer
	{
		public const string DEVICE_ALLWINNER = "Allwinner";
		public const string MODEL_ALLWINNER_QUAD = "QUAD-CORE A64 P3";

		BarcodeScanner _scanner;
		BluetoothInterface _bluetooth;
		Context _context;

		public AtolKioskMobileComputer(Context context)
		{
			_context = context;
		}

		public override bool IsHardwareScanner
		{
			get { return false; }
		}

        public override bool IsPriceChecker
        {
            get { return true; }
        }

		/// <summary>
		/// The only override hides the scan button, so scanning is not started from a button on
		/// screen.
		/// </summary>
		internal class CameraScannerWithoutButton : AndroidCameraScanner
		{
			public override bool ShowScanButton
			{
				get { return false; }
			}
		}

		public override BarcodeScanner Scanner
		{
			get
			{
				if (_scanner == null)
					_scanner = new CameraScannerWithoutButton();

				return _scanner;
			}
		}

		public override BluetoothInterface Bluetooth
		{
			get
			{
				if (_bluetooth == null)
					_bluetooth = new BluetoothInterface();

				return _bluetooth;
			}
		}

		public override void Dispose()
		{
			if (_scanner != null)
			{
				_scanner.Dispose();
				_scanner = null;
			}

			if(_bluetooth != null)
			{
				_bluetooth.Dispose();
				_bluetooth = null;
			}

			// Owned objects are disposed and cleared before the base cleanup runs.
			base.Dispose();
		}

		protected override string GetManufacturer()
		{
			return "Atol";
		}

        public override Android.Content.PM.ScreenOrientation? PreferredScreenOrientation
        {
            get
            {
                // Landscape rotated 180 degrees from the normal landscape orientation.
                return global::Android.Content.PM.ScreenOrientation.ReverseLandscape;
            }
        }
	}
}
