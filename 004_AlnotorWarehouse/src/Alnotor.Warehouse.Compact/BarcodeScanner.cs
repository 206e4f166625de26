using System;
using Android.Views;
using Alnotor.CompactForms;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>
	/// The base scanner: it is turned on and off, hears the keys the owner form passes on, and raises
	/// Scan with each barcode a scanner derived from it reads (the log notes it too). By itself it
	/// reads nothing.
	/// </summary>
	public class BarcodeScanner : IDisposable
	{
		bool turnedOn;

		public BarcodeScanner()
		{
			FormStack.GlobalKeyDown += OnGlobalKeyDown;
			FormStack.GlobalKeyUp += OnGlobalKeyUp;
		}

		/// <summary>A barcode was read.</summary>
		public event EventHandler<string> Scan;

		public virtual bool IsTurnedOn => turnedOn;

		public virtual void TurnOn()
		{
			turnedOn = true;
		}

		public virtual void TurnOff()
		{
			turnedOn = false;
		}

		/// <summary>Whether forms show a button that starts a scan.</summary>
		public virtual bool ShowScanButton => false;

		protected void OnScan(string barcode)
		{
			Log.Write("Штрихкод: " + barcode);
			Scan?.Invoke(this, barcode);
		}

		protected virtual void OnGlobalKeyDown(object sender, View.KeyEventArgs e)
		{
		}

		protected virtual void OnGlobalKeyUp(object sender, View.KeyEventArgs e)
		{
		}

		/// <summary>Stops hearing the keys.</summary>
		public virtual void Dispose()
		{
			FormStack.GlobalKeyDown -= OnGlobalKeyDown;
			FormStack.GlobalKeyUp -= OnGlobalKeyUp;
		}
	}
}
