// Stand-in for the 1D scan engine of the Dorvator 1D models (com.dorvivex.deviceapi's Barcode1D).
// Powered on, each Scan fires the beam once and returns the barcode under it: the text in
// SCANNER_BARCODE, or null when there is none.
using System;

namespace Com.Dorvivex.Deviceapi
{
	public class Barcode1D : Java.Lang.Object
	{
		public static Barcode1D Instance { get; } = new Barcode1D();

		public bool IsPowerOn { get; private set; }

		public bool Open()
		{
			IsPowerOn = true;
			return true;
		}

		public void Close() { IsPowerOn = false; }

		public string Scan()
		{
			string barcode = Environment.GetEnvironmentVariable("SCANNER_BARCODE");
			return IsPowerOn && !string.IsNullOrEmpty(barcode) ? barcode : null;
		}

		/// <summary>Stops the beam; a Scan here ends at once.</summary>
		public void StopScan() { }
	}
}
