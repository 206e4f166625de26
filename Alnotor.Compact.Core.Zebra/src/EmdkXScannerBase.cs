using System;
using Android.Content;
using Android.Views;
using Symbol.XamarinEMDK.Barcode;

namespace Alnotor.Compact.Core.Zebra
{
	/// <summary>
	/// A scanner on Zebra's EMDK: while it is on, a press of one of the model's hard buttons reads a
	/// barcode (held keys read once). Where the EMDK is not on the device, making it throws
	/// Java.Lang.NoClassDefFoundError.
	/// </summary>
	public abstract class EmdkXScannerBase : Warehouse.Compact.BarcodeScanner
	{
		readonly Scanner scanner;

		protected EmdkXScannerBase(Context context)
		{
			scanner = new BarcodeManager(context).GetDevice();
			scanner.Data += OnData;
		}

		/// <summary>The key codes of the model's hardware scan triggers.</summary>
		protected abstract int[] GetHardButtonKeyCode();

		public override void TurnOn()
		{
			scanner.Enable();
			base.TurnOn();
		}

		public override void TurnOff()
		{
			base.TurnOff();
			scanner.Disable();
		}

		bool IsHardButton(View.KeyEventArgs e) => Array.IndexOf(GetHardButtonKeyCode(), (int)e.KeyCode) >= 0;

		protected override void OnGlobalKeyDown(object sender, View.KeyEventArgs e)
		{
			if (!IsHardButton(e))
				return;
			e.Handled = true;
			if (IsTurnedOn && e.Event.RepeatCount == 0)
				scanner.Read();
		}

		protected override void OnGlobalKeyUp(object sender, View.KeyEventArgs e)
		{
			if (!IsHardButton(e))
				return;
			e.Handled = true;
			if (IsTurnedOn)
				scanner.CancelRead();
		}

		void OnData(object sender, Scanner.DataEventArgs e)
		{
			foreach (var data in e.ScanData)
				OnScan(data.Data);
		}

		public override void Dispose()
		{
			scanner.Release();
			base.Dispose();
		}
	}
}
