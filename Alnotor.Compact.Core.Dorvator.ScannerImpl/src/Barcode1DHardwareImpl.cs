/*
 * Passes each IBarcodeHardwareImpl call straight on to the Dorvator Barcode1D engine, adding no
 * state of its own.
 */
using Com.Dorvivex.Deviceapi;

namespace Alnotor.Compact.Core.Dorvator.ScannerImpl
{
	/// <summary>The Dorvator 1D scan engine, as BarcodeBaseImpl drives it.</summary>
	class Barcode1DHardwareImpl : IBarcodeHardwareImpl
	{
		/// <summary>
		/// Taken from Barcode1D.Instance once, when the wrapper is made.
		/// </summary>
		readonly Barcode1D engine = Barcode1D.Instance;

		public void Open()
		{
			engine.Open();
		}

		public void Close()
		{
			engine.Close();
		}

		public bool IsPowerOn => engine.IsPowerOn;

		public string Scan() => engine.Scan();

		public void StopScan()
		{
			engine.StopScan();
		}
	}
}
