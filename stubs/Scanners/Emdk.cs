// Stand-in for the Zebra EMDK for Xamarin (Symbol.XamarinEMDK.Barcode): the barcode manager gives
// the device's scanner, which reads, when asked, the barcode under its beam: the text in
// SCANNER_BARCODE (nothing when it is empty). Where EMDK_INSTALLED is 0 the EMDK is not on the
// device, and the barcode manager's class cannot be loaded (NoClassDefFoundError).
using System;
using System.Collections.Generic;
using Android.Content;

namespace Symbol.XamarinEMDK.Barcode
{
	public class BarcodeManager : Java.Lang.Object
	{
		public BarcodeManager(Context context)
		{
			if (Environment.GetEnvironmentVariable("EMDK_INSTALLED") == "0")
				throw new Java.Lang.NoClassDefFoundError("com/symbol/emdk/barcode/BarcodeManager");
		}

		public Scanner GetDevice() => new Scanner();
	}

	public class ScanData : Java.Lang.Object
	{
		public string Data { get; internal set; }
	}

	public class Scanner : Java.Lang.Object
	{
		public event EventHandler<DataEventArgs> Data;

		// The app reads only between Enable and Disable, so the stand-in keeps no state for them.
		public void Enable() { }

		public void Disable() { }

		/// <summary>One read: the barcode under the beam goes to the Data listeners.</summary>
		public void Read()
		{
			string barcode = Environment.GetEnvironmentVariable("SCANNER_BARCODE");
			if (string.IsNullOrEmpty(barcode))
				return;
			Data?.Invoke(this, new DataEventArgs(new List<ScanData> { new ScanData { Data = barcode } }));
		}

		/// <summary>Ends a read that is still waiting for a barcode; reads here never wait.</summary>
		public void CancelRead() { }

		public void Release() { Disable(); Data = null; }

		public class DataEventArgs : EventArgs
		{
			public DataEventArgs(IList<ScanData> scanData) { ScanData = scanData; }
			public IList<ScanData> ScanData { get; }
		}
	}
}
