/*
 * Drives an IBarcodeHardwareImpl that only offers polled reads. Pressing the trigger starts a
 * background thread that calls Scan every 100 ms. Releasing the trigger or receiving a barcode
 * stops the polling. TurnOn powers the hardware and TurnOff powers it down, and each barcode turns
 * the scanner off, so TurnOn must follow before the next read. The symbology and module methods do
 * nothing.
 */
using System.Threading;
using Android.Views;
using Alnotor.Barcoding;
using Alnotor.Warehouse.Compact;

namespace Alnotor.Compact.Core.Dorvator.ScannerImpl
{
	interface IBarcodeHardwareImpl
	{
		void Open();

		void Close();

		bool IsPowerOn { get; }

		/// <summary>
		/// A null or empty result means nothing was read; GetBarcode keeps polling.
		/// </summary>
		string Scan();

		void StopScan();
	}

	/// <summary>
	/// Scanner implementation based on custom barcode SDK
	/// </summary>
	class BarcodeBaseImpl : BarcodeScanner
	{
		private const int SleepTime = 100;
		private bool _turnedOn;
		private bool _scanning;
		private IBarcodeHardwareImpl _instance;
		private Thread _readingThread;
        private bool _isKeyDown;
		private readonly object _lockObj = new object();

		internal BarcodeBaseImpl(IBarcodeHardwareImpl instance)
		{
			_instance = instance;
		}

		public override void TurnOn()
		{
			if (!_instance.IsPowerOn)
				_instance.Open();
			_turnedOn = true;
		}

		public override void TurnOff()
		{
			_turnedOn = false;
			StopScan();
			if (_instance.IsPowerOn)
				_instance.Close();
		}

		public override bool IsTurnedOn
		{
			get { return _turnedOn; }
		}

		public override bool ShowScanButton
		{
			get { return false; }
		}

		private void Scanner_OnBarcode(string strBarcode)
		{
			// Runs on the reading thread; TurnOff calls StopScan, which clears _scanning, so
			// GetBarcode exits after its sleep. OnScan is raised from that thread.
			TurnOff();
			AudioPlayer.PlayBarcode();
			OnScan(strBarcode);
		}

		protected override void OnGlobalKeyDown(object sender, View.KeyEventArgs e)
		{
			if (IsTriggerKey(e.KeyCode))
			{
				// Trigger events are marked handled and never reach the base handler; _isKeyDown
				// ignores key repeats.
				e.Handled = true;
				if (_isKeyDown)
					return;
				_isKeyDown = true;
				if (_turnedOn)
					StartScan();
			}
			else
			{
				base.OnGlobalKeyDown(sender, e);
			}
		}

		protected override void OnGlobalKeyUp(object sender, View.KeyEventArgs e)
		{
			if (IsTriggerKey(e.KeyCode))
			{
				e.Handled = true;
				_isKeyDown = false;
				StopScan();
			}
			else
			{
				base.OnGlobalKeyUp(sender, e);
			}
		}

		private void StartScan()
		{
			// Shares the lock with StopScan so the flag and the thread field change together; a
			// start while scanning does nothing.
			lock (_lockObj)
			{
				if (!_scanning)
				{
					_scanning = true;
					_readingThread = new Thread(GetBarcode);
					_readingThread.Start();
				}
			}
		}

		private void GetBarcode()
		{
			// Polls at least once, sleeping 100 ms between reads, until StopScan clears the flag or a
			// newer reading thread takes over.
			do
			{
				var s = _instance.Scan();
				if (!string.IsNullOrEmpty(s))
				{
					Scanner_OnBarcode(s);
				}
				System.Threading.Thread.Sleep(SleepTime);
			} while (_scanning && _readingThread == Thread.CurrentThread);
		}

		private void StopScan()
		{
			lock (_lockObj)
			{
				// The hardware StopScan is called only while a scan is running.
				if (_scanning)
				{
					_instance.StopScan();
					_scanning = false;
				}
			}
		}

		public override void BackupSymbologySettings()
		{
			// no required
		}

		public override void RestoreSymbologySettings()
		{
			// no required
		}

		public override void StopScannerModule()
		{
			// no required
		}

		public override void StartScannerModule()
		{
			// no required
		}

		public override void EnableDefaultBarcodeTypes()
		{
			;
		}

		public override void EnableBarcodeType(BarcodeType type, bool enableOnlyThis)
		{
			;
		}

		public override void DisableBarcodeType(BarcodeType type)
		{
			;
		}

		public override void Dispose()
		{
			base.Dispose();
			// Powers the hardware down after base disposal; exceptions are swallowed.
			try
			{
				if (_instance.IsPowerOn)
					_instance.Close();
			}
			catch
			{
				//supress exceptions in dispose
			}

		}

        bool IsTriggerKey(Keycode kc)
        {
            return (int) kc == 139;
        }
	}
}
