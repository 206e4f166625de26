using Android.Content;
using Android.Content.PM;
using Alnotor.Warehouse.Compact;
using Alnotor.Warehouse.Compact.Bluetooth;

namespace Alnotor.Compact.Core.Atol
{
  public class AtolKioskMobileComputer : MobileComputer
  {
    public AtolKioskMobileComputer(Context context)
    {
      _context = context;
    }

    public override bool IsHardwareScanner
    {
      get
      {
        return false;
      }
    }

    public override bool IsPriceChecker
    {
      get
      {
        return true;
      }
    }

    public override BarcodeScanner Scanner
    {
      get
      {
        // Created on first access and reused afterwards; not thread-safe, so concurrent first
        // calls may create two scanners.
        if (_scanner == null)
          _scanner = new CameraScannerWithoutButton();

        return _scanner;
      }
    }

    public override BluetoothInterface Bluetooth
    {
      get
      {
        if (_bluetooth == null)
          _bluetooth = new BluetoothInterface();

        return _bluetooth;
      }
    }

    /// <summary>
    /// Releases the lazily created scanner and Bluetooth objects and clears the fields, so a later
    /// getter call builds fresh instances instead of returning disposed ones.
    /// </summary>
    public override void Dispose()
    {
      if (_scanner != null)
      {
        _scanner.Dispose();
        _scanner = null;
      }

      if (_bluetooth != null)
      {
        _bluetooth.Dispose();
        _bluetooth = null;
      }

      base.Dispose();
    }

    protected override string GetManufacturer()
    {
      return "Atol";
    }

    /// <summary>
    /// Reverse landscape, rotated 180 degrees from normal landscape, to suit how the kiosk is
    /// mounted.
    /// </summary>
    public override ScreenOrientation? PreferredScreenOrientation => ScreenOrientation.ReverseLandscape;

    /// <summary>
    /// Camera scanning with no on-screen trigger button.
    /// </summary>
    internal class CameraScannerWithoutButton : AndroidCameraScanner
    {
      public override bool ShowScanButton => false;
    }
  }
}
