using Android.Content;
using Android.OS;
using Alnotor.Warehouse.Compact;

namespace Alnotor.Compact.Core.Dorvator.ScannerImpl
{
	/// <summary>
	/// A Dorvator mobile computer: the 2D model scans with the 2D soft decoder, the others with the
	/// 1D engine.
	/// </summary>
	public class DorvatorMobileComputer : MobileComputer
	{
		/// <summary>The model (Build.MODEL) with the 2D imager.</summary>
		public const string Model2D = "C72";

		BarcodeScanner scanner;

		public DorvatorMobileComputer(Context context) : base(context)
		{
		}

		/// <summary>The model's scanner, made on first use.</summary>
		public override BarcodeScanner Scanner => scanner ?? (scanner = Build.MODEL == Model2D ? new Barcode2DSoftImpl(Context) : (BarcodeScanner)new BarcodeBaseImpl(new Barcode1DHardwareImpl()));

		public override void Dispose()
		{
			scanner?.Dispose();
			scanner = null;
			base.Dispose();
		}
	}
}
