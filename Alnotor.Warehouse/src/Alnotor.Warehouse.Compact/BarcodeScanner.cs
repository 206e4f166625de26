using System;
using Android.Views;
using Alnotor.Barcoding;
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

		/// <summary>Connects to the scanner's decoder; true when it is connected. The base scanner has none.</summary>
		public virtual bool ConnectToDecoder() => true;

		/// <summary>Lets the decoder go; true when it is let go.</summary>
		public virtual bool DisconnectFromDecoder() => true;

		/// <summary>Shows the scanner's settings; the base scanner has none.</summary>
		public virtual void ShowSettings()
		{
		}

		/// <summary>Keeps which symbologies are on, for RestoreSymbologySettings.</summary>
		public virtual void BackupSymbologySettings()
		{
		}

		public virtual void RestoreSymbologySettings()
		{
		}

		/// <summary>Turns a symbology on, with enableOnlyThis every other one off.</summary>
		public virtual void EnableBarcodeType(BarcodeType type, bool enableOnlyThis)
		{
		}

		public virtual void DisableBarcodeType(BarcodeType type)
		{
		}

		/// <summary>Turns on the symbologies the scanner reads by default, and only them.</summary>
		public virtual void EnableDefaultBarcodeTypes()
		{
		}

		/// <summary>Starts the scanner's module where it runs apart from the program.</summary>
		public virtual void StartScannerModule()
		{
		}

		public virtual void StopScannerModule()
		{
		}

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
