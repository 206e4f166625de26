namespace Alnotor.Warehouse.Compact
{
	/// <summary>A plain Android device: it reads barcodes with its camera.</summary>
	public class AndroidMobileComputer : MobileComputer
	{
		BarcodeScanner scanner;

		public override bool IsHardwareScanner => false;

		/// <summary>The camera scanner, made on first use.</summary>
		public override BarcodeScanner Scanner => scanner ?? (scanner = new AndroidCameraScanner());

		public override void Dispose()
		{
			scanner?.Dispose();
			scanner = null;
			base.Dispose();
		}
	}
}
