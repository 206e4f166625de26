using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Alnotor.Warehouse.Compact.Bluetooth;
using Alnotor.Warehouse.Compact.Model;
using Alnotor.Warehouse.Compact.Pinpad;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>
	/// The mobile computer the program runs on; device plug-ins derive from it. The base one has no
	/// keyboard, no Bluetooth, no built-in cash register or pinpad, and the base scanner.
	/// </summary>
	public class MobileComputer : IDisposable
	{
		BarcodeScanner scanner;

		protected MobileComputer()
		{
		}

		public MobileComputer(Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		/// <summary>Who made the device, as the device's plug-in names it.</summary>
		public string Manufacturer => GetManufacturer();

		protected virtual string GetManufacturer() => Build.MANUFACTURER;

		public virtual bool HasKeyboard => false;

		public virtual bool HasArrows => false;

		public virtual bool HasNumericKeyboard => false;

		/// <summary>Whether the device reads barcodes with a scanner of its own rather than a camera.</summary>
		public virtual bool IsHardwareScanner => true;

		public virtual bool IsPriceChecker => false;

		/// <summary>Whether the hard keyboard mode is to be on; null leaves it to the system.</summary>
		public virtual bool? EnableHardKeyboardMode => null;

		/// <summary>The orientation the device's forms keep; null follows the system.</summary>
		public virtual ScreenOrientation? PreferredScreenOrientation => null;

		/// <summary>The device's font sizes; null keeps the program's own.</summary>
		public virtual float[] PreferredFontSizes => null;

		public virtual bool IsSupportHardwareTriggerKey => false;

		/// <summary>Whether the key code is the device's hardware scan trigger.</summary>
		public virtual bool IsTriggerKey(int keycode) => false;

		/// <summary>The base scanner, made on first use; it reads nothing by itself.</summary>
		public virtual BarcodeScanner Scanner => scanner ?? (scanner = new BarcodeScanner());

		public virtual BluetoothInterface Bluetooth => null;

		public virtual CashRegister CreateBuiltInCashRegister() => null;

		public virtual CashRegisterDeviceView GetBuiltInCashRegisterDeviceView() => null;

		public virtual bool IsBuiltInPinpadOnly => false;

		public virtual bool IsBuiltInCashRegisterOnly => false;

		public virtual PinpadProviderDescription GetBuiltInPinpadProvider() => null;

		/// <summary>Releases the base scanner; a later call of Scanner makes a new one.</summary>
		public virtual void Dispose()
		{
			scanner?.Dispose();
			scanner = null;
		}
	}
}
