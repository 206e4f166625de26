/*
 * Describes a device that reports a keyboard, arrow keys, numeric keys, hard keyboard mode and
 * portrait orientation, and creates its Bluetooth interface and barcode scanner on first use. The
 * scanner getter tries to build an EMDK-based scanner once. If that scanner's Java class cannot be
 * loaded, it logs a warning, shows a message, and falls back to the base class scanner.
 */
using Android.Content;

namespace Alnotor.Compact.Core.Zebra
{
	public class MC32N0MobileComputer : Warehouse.Compact.MobileComputer
	{
		/// <summary>
		/// Once true, Scanner returns the cached result and never retries construction or repeats
		/// the error message.
		/// </summary>
		bool _triedToInitializeScanner = false;
		protected Context context;
		public MC32N0MobileComputer(Context context_)
		{
			context = context_;
		}

		public override bool HasKeyboard
		{
			get
			{
				return true;
			}
		}

		public override bool HasArrows
		{
			get
			{
				return true;
			}
		}

		public override bool HasNumericKeyboard
		{
			get
			{
				return true;
			}
		}

		Alnotor.Warehouse.Compact.Bluetooth.BluetoothInterface _bluetooth;
		public override Alnotor.Warehouse.Compact.Bluetooth.BluetoothInterface Bluetooth
		{
			get
			{
				// Created on first read; later reads return the same instance.
				if (_bluetooth == null) _bluetooth = new Alnotor.Warehouse.Compact.Bluetooth.BluetoothInterface();
				return _bluetooth;
			}
		}

		Warehouse.Compact.BarcodeScanner _scanner;
		public override Warehouse.Compact.BarcodeScanner Scanner
		{
			get
			{
				if (_triedToInitializeScanner) return _scanner;
				if (_scanner == null)
				{
					try
					{
						_scanner = new MC32N0Scanner(context);
					}
					catch (Java.Lang.NoClassDefFoundError ex)
					{
						Log.Write("MC32N0 Scanner ctor", ex, Log.LogType.Warning);
						CompactForms.MessageBox.Show(LR.Get("Ошибка создания EMDK-сканера. Возможно, не установлен пакет обновления EmdkOSUpdateApp. Работа со сканером невозможна."));
						// Uses whatever the base class provides instead, so the failure is not
						// retried.
						_scanner = base.Scanner;
					}
					_triedToInitializeScanner = true;
				}
				return _scanner;
			}
		}

		public override bool? EnableHardKeyboardMode
		{
			get
			{
				return true;
			}
		}

		public override Android.Content.PM.ScreenOrientation? PreferredScreenOrientation
		{
			get
			{
				return Android.Content.PM.ScreenOrientation.Portrait;
			}
		}
	}
}
