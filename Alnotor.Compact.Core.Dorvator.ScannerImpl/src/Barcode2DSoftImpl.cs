/*
 * Wraps the Barcode2DWithSoft singleton as a BarcodeScanner. The constructor builds a
 * BarcodeType-to-parameter-id map, opens the module, applies first-run symbology defaults and
 * registers this object as the scan callback. The trigger key starts and stops hardware scans
 * while the turned-on flag is set, and each result reaches OnScanComplete. OnScanComplete turns
 * the scanner off, converts the bytes to text, reformats GS1 symbologies, plays a sound and raises
 * OnScan, so TurnOn must be called again before the next barcode is delivered. All symbology
 * enable, disable, backup and restore calls look up the map and read or write numeric module
 * parameters.
 */
using System;
using System.Text;
using Com.Zebra.Adc.Decoder;
using Android.Content;
using Log = Alnotor.Warehouse.Compact.Log;
using Android.Views;
using Android.Support.V7.Preferences;
using Alnotor.CompactForms;
using Alnotor.Warehouse.Compact;
using Alnotor.Warehouse.Compact.Preferences;
using Alnotor.Barcoding;
using System.Collections.Generic;

namespace Alnotor.Compact.Core.Dorvator.ScannerImpl
{
	/// <summary>
	/// Scanner implementation based on Zebra barcode 2D SDK
	/// </summary>
	class Barcode2DSoftImpl : BarcodeScanner, Barcode2DWithSoft.IScanCallback
	{
		private Barcode2DWithSoft _scanner;
		private bool _isTurnedOn = false;
		private Context _context;
		private bool _triggerPressed;

		/// <summary>
		/// Maps each supported BarcodeType to the module parameter that switches it on;
		/// GetSymbologyID returns -1 for any type missing here, and callers then skip it.
		/// </summary>
		private Dictionary<BarcodeType, int> _smap = new Dictionary<BarcodeType, int>();
		/// <summary>
		/// On/off state of each mapped type as captured by BackupSymbologySettings; it stays empty
		/// until the first backup.
		/// </summary>
		private Dictionary<BarcodeType, bool> _backup = new Dictionary<BarcodeType, bool>();

		public Barcode2DSoftImpl(Context context)
		{
			_context = context;
			// The map is filled before the module opens, so every later symbology call can resolve
			// ids.
			InitializeBarcodeTypeMappings();
			InitScannerModule();
		}

		private void InitScannerModule()
		{
			// Makes repeated ConnectToDecoder calls harmless; only DeInitScannerModule clears
			// _scanner so the module can be opened again.
			if (_scanner != null)
				return;

			_scanner = Barcode2DWithSoft.Instance;

			if (!_scanner.IsPowerOn)
				if (!_scanner.Open(_context))
					throw new InvalidOperationException("Open failed");

			FirstInitDefaultSymbologies();

			_scanner.SetScanCallback(this);
		}

		private void DeInitScannerModule()
		{
			try
			{
				if (_scanner == null)
					return;

				if (_scanner.IsPowerOn)
				{
					_scanner.StopScan();
					_scanner.Close();
				}
			}
			catch (Exception e)
			{
				Log.Write(nameof(DeInitScannerModule), e);
			}
			finally
			{
				// Runs even when StopScan or Close throws, so the next InitScannerModule always
				// fetches the instance afresh.
				_scanner = null;
			}
		}

		public override bool IsTurnedOn
		{
			get { return _isTurnedOn; }
		}

		/// <summary>
		/// TurnOn and TurnOff only flip the flag that gates scanning and result delivery; module
		/// power follows ConnectToDecoder and DisconnectFromDecoder instead.
		/// </summary>
		public override void TurnOff()
		{
			_isTurnedOn = false;
		}

		public override void TurnOn()
		{
			_isTurnedOn = true;
		}

		public override bool ConnectToDecoder()
		{
			InitScannerModule();
			return true;
		}

		public override bool DisconnectFromDecoder()
		{
			DeInitScannerModule();
			return true;
		}
		protected override void OnGlobalKeyDown(object sender, View.KeyEventArgs e)
		{
			if (IsTriggerKey(e.KeyCode))
			{
				// _triggerPressed makes a held key start just one scan despite key repeats;
				// repeats and presses while turned off return before the base handler runs.
				if (_triggerPressed || !IsTurnedOn)
					return;
				if (_scanner != null)
					_scanner.Scan();
				_triggerPressed = true;
			}
			base.OnGlobalKeyDown(sender, e);
		}

		protected override void OnGlobalKeyUp(object sender, View.KeyEventArgs e)
		{
			// Key up stops the scan and clears the pressed flag whether or not the scanner is
			// turned on.
			if (IsTriggerKey(e.KeyCode))
			{
				if (_scanner != null)
					_scanner.StopScan();
				_triggerPressed = false;
			}
			base.OnGlobalKeyUp(sender, e);
		}

		public void OnScanComplete(int symbology, int length, byte[] data)
		{
			if (length <= 0)
				return;
			//additional check in case many callbacks come while we are blocked with dialog window
			if (!_isTurnedOn)
				return;
			// Turning off before delivery drops any further callbacks until TurnOn is called
			// again.
			TurnOff();
			// Only the first length bytes are decoded, as ASCII.
			var barcode = Encoding.ASCII.GetString(data, 0, length);
			if (IsEan128(symbology))
			{
				// For example, symbology 15 routes the text through Ean128.Format; an empty or
				// null result keeps the raw text.
				var formatted = Ean128.Format(barcode);
				if (!string.IsNullOrEmpty(formatted))
					barcode = formatted;
			}
			AudioPlayer.PlayBarcode();
			OnScan(barcode);
		}

		private bool IsTriggerKey(Keycode kc)
		{
			return ((int)kc == 139 /*scan key*/) || ((int)kc == 280/*side side key*/);
		}

		public override void ShowSettings()
		{
			MessageBox.Show(AppPreferencesActivity.TheActivity, LR.Get("Изменение настроек сканера для данного мобильного устройства в текущей версии не поддерживается."), LR.Get("Настройки сканера"));
		}

		public override void BackupSymbologySettings()
		{
			// Any nonzero parameter value counts as enabled; entries from an earlier backup are
			// overwritten.
			foreach (var f in _smap)
				_backup[f.Key] = _scanner.GetNumParameter(f.Value) != 0;
		}

		public override void RestoreSymbologySettings()
		{
			// Does nothing until a backup exists, so the module's current settings are left as
			// they are.
			if (_backup.Count == 0)
				return;

			foreach (var f in _backup)
			{
				var id = GetSymbologyID(f.Key);
				if (id != -1)
				{
					if (f.Value)
						_scanner.SetParameter(id, 1);
					else
						_scanner.SetParameter(id, 0);
				}
			}
		}

		public override void DisableBarcodeType(BarcodeType type)
		{
			var symbologyId = GetSymbologyID(type);
			if (symbologyId != -1)
				_scanner.SetParameter(symbologyId, 0);
		}

		public override void EnableBarcodeType(BarcodeType type, bool enableOnlyThis)
		{
			var symbologyId = GetSymbologyID(type);
			if (symbologyId == -1)
				return;
			// Clearing all code types first leaves the requested type as the only one enabled.
			if (enableOnlyThis)
				_scanner.DisableAllCodeTypes();
			_scanner.SetParameter(symbologyId, 1);
		}

		public override void EnableDefaultBarcodeTypes()
		{
			// Resets the module to its SDK defaults, then reapplies the same supplemental and GS1
			// DataBar settings as the first-run setup.
			_scanner.SetDefaultParameters();
			EnableSupplental();
			EnableGS1128Expanded();
		}

		private void FirstInitDefaultSymbologies()
		{
			var prefs = PreferenceManager.GetDefaultSharedPreferences(_context);
			var firstRun = prefs.GetString("firstrun", "");
			// Any stored value other than "false", including a missing key read as "", runs the
			// setup; Commit writes the flag synchronously, so the setup runs once per preferences
			// store.
			if (firstRun == "false")
				return;
			EnableSupplental();
			EnableGS1128Expanded();
			var pref = prefs.Edit();
			pref.PutString("firstrun", "false");
			pref.Commit();
		}

		private void EnableSupplental()
		{
			_scanner.SetParameter(Zebra2DLowLevelConst.DECODE_SUPLEMENTALS_25, 2);
		}

		private void EnableGS1128Expanded()
		{
			_scanner.SetParameter(Zebra2DLowLevelConst.GS1DATABAR14_ENABLED, 1);
			_scanner.SetParameter(Zebra2DLowLevelConst.GS1DATABAR_EXPANDED_ENABLED, 1);
			_scanner.SetParameter(Zebra2DLowLevelConst.GS1DATABAR_LIMITED_ENABLED, 1);
		}

		private int GetSymbologyID(BarcodeType bType)
		{
			if (_smap.ContainsKey(bType))
				return _smap[bType];
			return -1;

		}

		private void InitializeBarcodeTypeMappings()
		{
			// Guards against filling the map twice.
			if (_smap.Count != 0)
				return;

			//1D
			_smap[BarcodeType.UPCA] = Zebra2DLowLevelConst.UPCA_ENABLE;
			_smap[BarcodeType.UPCE0] = Zebra2DLowLevelConst.UPCE_ENABLE;
			_smap[BarcodeType.UPCE1] = Zebra2DLowLevelConst.UPCE1_ENABLE;
			_smap[BarcodeType.EAN13] = Zebra2DLowLevelConst.EAN13_ENABLE;
			_smap[BarcodeType.CODE128] = Zebra2DLowLevelConst.CODE128_ENABLE;
			_smap[BarcodeType.EAN8] = Zebra2DLowLevelConst.EAN8_ENABLE;
			_smap[BarcodeType.CODE93] = Zebra2DLowLevelConst.CODE93_ENABLED;
			_smap[BarcodeType.I2OF5] = Zebra2DLowLevelConst.ITF_ENABLED;
			_smap[BarcodeType.CODABAR] = Zebra2DLowLevelConst.CODABAR_ENABLED;
			_smap[BarcodeType.EAN128] = Zebra2DLowLevelConst.EAN128_ENABLE;
			_smap[BarcodeType.CODE39] = Zebra2DLowLevelConst.CODE39_ENABLED;
			_smap[BarcodeType.CODE11] = Zebra2DLowLevelConst.CODE11_ENABLED;
			_smap[BarcodeType.MSI] = Zebra2DLowLevelConst.MSI_ENABLED;
			_smap[BarcodeType.CHINESE2OF5] = Zebra2DLowLevelConst.CHINESE25_ENABLED;
			_smap[BarcodeType.KOREAN3OF5] = Zebra2DLowLevelConst.KOREAN35_ENABLED;
			_smap[BarcodeType.MATRIX2OF5] = Zebra2DLowLevelConst.MATRIX25_ENABLED;
			//2D			
			_smap[BarcodeType.PDF417] = Zebra2DLowLevelConst.PDF417_ENABLED;
			_smap[BarcodeType.MICROPDF417] = Zebra2DLowLevelConst.MICROPDF_ENABLED;
			_smap[BarcodeType.DATAMATRIX] = Zebra2DLowLevelConst.DATAMATRIX_ENABLED;
			_smap[BarcodeType.MAXICODE] = Zebra2DLowLevelConst.MAXICODE_ENABLED;
			_smap[BarcodeType.QRCODE] = Zebra2DLowLevelConst.QRCODE_ENABLED;
			_smap[BarcodeType.AZTEC] = Zebra2DLowLevelConst.AZTEC_ENABLED;
			_smap[BarcodeType.HANXIN] = Zebra2DLowLevelConst.HANXIN_ENABLED;
			//Postal
			_smap[BarcodeType.USPLANET] = Zebra2DLowLevelConst.USPLANET_ENABLED;
			_smap[BarcodeType.UKPOSTAL] = Zebra2DLowLevelConst.UKPOSTAL_ENABLED;
			_smap[BarcodeType.JAPANESEPOSTAL] = Zebra2DLowLevelConst.JAPAN_ENABLED;
			_smap[BarcodeType.AUSTRALIANPOSTAL] = Zebra2DLowLevelConst.AUSTRALIA_ENABLED;
		}

		bool IsEan128(int symbology)
		{
			// Codes come from the symbology argument of OnScanComplete; true sends the text
			// through Ean128.Format.
			switch (symbology)
			{
				//gs1-128
				case 15:
				//gs1 data matrix
				case 48:
				//composite with gs1-128
				case 49:
				//composite with gs1 datamatrix
				case 50:
					return true;
			}
			return false;
		}

	}
}
