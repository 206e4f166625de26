/*
 * Starts the app as different hardware by setting ANDROID_MANUFACTURER and ANDROID_MODEL, then
 * checks the MobileComputer that CommonDevice.Current holds: its type, its flags, its scanner, and
 * which keys read and how often. The scanners take their input from environment variables.
 * CAMERA_PICTURE names a picture for camera readers, SCANNER_BARCODE and SCANNER_SYMBOLOGY give
 * what a hardware reader sees, and EMDK_INSTALLED set to 0 makes EMDK absent. Heard subscribes to
 * Scan, and Arrives waits for a barcode. xUnit builds an instance per test and calls Dispose after
 * it, so the variables copied at construction are restored and the device is disposed each time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Preferences;
using Android.Views;
using Alnotor.Barcoding;
using Alnotor.Compact.Core.Aisino;
using Alnotor.Compact.Core.Atol;
using Alnotor.Compact.Core.CashRegister.Aisino;
using Alnotor.Compact.Core.Dorvator.ScannerImpl;
using Alnotor.Compact.Core.Hytera;
using Alnotor.Compact.Core.Zebra;
using Alnotor.Warehouse.Compact;
using Alnotor.Warehouse.Compact.Preferences;
using AndroidHost;
using Com.Dorvivex.Deviceapi;
using Com.Zebra.Adc.Decoder;
using Xunit;

namespace Alnotor.Tests
{
	/// <summary>The device plug-ins as the app's device table picks them from Build.</summary>
	public class DeviceTests : IDisposable
	{
		static readonly string[] Inputs = { "ANDROID_MANUFACTURER", "ANDROID_MODEL", "CAMERA_PICTURE", "SCANNER_BARCODE", "SCANNER_SYMBOLOGY", "EMDK_INSTALLED" };
		/// <summary>
		/// Captured when xUnit builds the instance, before the test changes anything.
		/// </summary>
		readonly string[] saved = Inputs.Select(Environment.GetEnvironmentVariable).ToArray();

		public void Dispose()
		{
			// Disposing the device lets the next test's start make a new one.
			CommonDevice.Current?.Dispose();
			for (int i = 0; i < Inputs.Length; i++)
				Environment.SetEnvironmentVariable(Inputs[i], saved[i]);
		}

		/// <summary>Starts the app on the device that these Build values name.</summary>
		static MobileComputer Start(string manufacturer, string model)
		{
			Environment.SetEnvironmentVariable("ANDROID_MANUFACTURER", manufacturer);
			Environment.SetEnvironmentVariable("ANDROID_MODEL", model);
			TestApp.Launch();
			Host.WaitIdle();
			// Launch picks the device from the Build values; WaitIdle lets the start finish before
			// Current is read.
			return CommonDevice.Current;
		}

		/// <summary>The barcodes that reach a subscriber of the device's scanner.</summary>
		static List<string> Heard(MobileComputer device)
		{
			var heard = new List<string>();
			// The handler may run on a scanner thread, so the list is locked here and in Arrives.
			device.Scanner.Scan += (s, barcode) => { lock (heard) heard.Add(barcode); };
			return heard;
		}

		static void Press(int key)
		{
			// A full press is Down then Up, followed by a wait for the UI to settle.
			Host.Key(key, KeyEventActions.Down);
			Host.Key(key, KeyEventActions.Up);
			Host.WaitIdle();
		}

		/// <summary>A Code 128 picture of the text, put in place whole.</summary>
		static string Picture(string text, string path = null)
		{
			path = path ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
			var writer = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.CODE_128, Options = { Width = 300, Height = 120, Margin = 10 } };
			using (var bitmap = writer.Write(text))
				bitmap.Save(path + ".tmp", System.Drawing.Imaging.ImageFormat.Png);
			// The PNG is written under a .tmp name and then moved, so a reader polling the path
			// finds the whole file and never a partly written one.
			File.Move(path + ".tmp", path);
			return path;
		}

		/// <summary>
		/// Waits up to 10 seconds for the first barcode.
		/// </summary>
		static bool Arrives(List<string> heard) => SpinWait.SpinUntil(() => { lock (heard) return heard.Count > 0; }, 10000);

		[Fact]
		public void D1_HyteraCameraReadsOnTriggerKey305Only()
		{
			Environment.SetEnvironmentVariable("CAMERA_PICTURE", Picture("HYT-305"));
			var device = Start("Hytera", "PNC380");
			Assert.IsType<HyteraMobileComputer>(device);
			var heard = Heard(device);
			// These keys must read nothing. The 400 ms pause gives a wrong read time to arrive
			// before the empty check; only 305 may read.
			Press(66);
			Press(304);
			Thread.Sleep(400);
			Assert.Empty(heard);
			Press(305);
			Assert.True(Arrives(heard));
			Assert.Equal(new[] { "HYT-305" }, heard);
		}

		[Fact]
		public void D2_AtolKioskReadsWhatTheCameraSeesAndRenewsWhatItDisposed()
		{
			string picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
			// The path is set but no file exists yet, so the kiosk's camera sees nothing until
			// Picture writes the file after Heard has subscribed.
			Environment.SetEnvironmentVariable("CAMERA_PICTURE", picture);
			var atol = Assert.IsType<AtolKioskMobileComputer>(Start(AtolKioskMobileComputer.DEVICE_ALLWINNER, AtolKioskMobileComputer.MODEL_ALLWINNER_QUAD));
			Assert.True(atol.IsPriceChecker);
			Assert.False(atol.IsHardwareScanner);
			Assert.False(atol.Scanner.ShowScanButton);
			Assert.Equal(ScreenOrientation.ReverseLandscape, atol.PreferredScreenOrientation);
			Assert.Equal("Atol", atol.Manufacturer);

			var heard = Heard(atol);
			Picture("ATOL-4600", picture);
			Assert.True(Arrives(heard));
			// The pause lets a second read of the same picture arrive if there were one; exactly
			// one read must be heard.
			Thread.Sleep(400);
			Assert.Equal(new[] { "ATOL-4600" }, heard);

			var scanner = atol.Scanner;
			var bluetooth = atol.Bluetooth;
			Assert.Same(scanner, atol.Scanner);
			Assert.Same(bluetooth, atol.Bluetooth);
			// Scanner and Bluetooth are kept while the device lives. Dispose drops them, so the
			// next access makes new ones.
			atol.Dispose();
			Assert.NotSame(scanner, atol.Scanner);
			Assert.NotSame(bluetooth, atol.Bluetooth);
		}

		[Fact]
		public void D3_AisinoA90HasOneBuiltInCashRegisterAndViewAndOnlyThePayMobPinpad()
		{
			Environment.SetEnvironmentVariable("CAMERA_PICTURE", Picture("A90-SCAN"));
			var aisino = Assert.IsType<AisinoMobileComputer>(Start("Aisino", "A90"));
			var heard = Heard(aisino);
			// The A90 reads through the scan button rather than a key.
			Host.Click("scan_button");
			Assert.True(Arrives(heard));
			var register = aisino.CreateBuiltInCashRegister();
			Assert.IsType<AisinoCashRegister>(register);
			// The cash register and its view are made once, and later calls hand back the same
			// objects.
			Assert.Same(register, aisino.CreateBuiltInCashRegister());
			var view = aisino.GetBuiltInCashRegisterDeviceView();
			Assert.Equal(("Aisino A90", true), (view.Name, view.IsBuiltIn));
			Assert.Same(view, aisino.GetBuiltInCashRegisterDeviceView());
			Assert.True(aisino.IsBuiltInPinpadOnly && aisino.IsBuiltInCashRegisterOnly);
			Assert.Equal("PayMob", aisino.GetBuiltInPinpadProvider().Name);
			Assert.Equal(new[] { 14f, 15f, 18f, 18f }, aisino.PreferredFontSizes);
			Assert.Equal("Vanstone", aisino.Manufacturer);
		}

		[Fact]
		public void D4_MC32N0ReadsWithEmdkOnKeys103And102OncePerPress()
		{
			Environment.SetEnvironmentVariable("SCANNER_BARCODE", "4600000000008");
			var mc = Assert.IsType<MC32N0MobileComputer>(Start("Zebra Technologies", "MC32N0"));
			Assert.True(mc.HasKeyboard && mc.HasArrows && mc.HasNumericKeyboard && mc.EnableHardKeyboardMode == true);
			Assert.Equal(ScreenOrientation.Portrait, mc.PreferredScreenOrientation);
			Assert.Same(mc.Bluetooth, mc.Bluetooth);
			Assert.IsType<MC32N0Scanner>(mc.Scanner);

			var heard = Heard(mc);
			// Worked example: 103 and 102 each read and 104 does not. A held 103, whose second
			// Down carries 1 as its third argument, reads only on its first Down. That makes three
			// barcodes, and after TurnOff a further 103 adds none.
			Press(103);
			Press(102);
			Press(104);
			Host.Key(103, KeyEventActions.Down);
			Host.Key(103, KeyEventActions.Down, 1);
			Host.Key(103, KeyEventActions.Up, 1);
			Host.WaitIdle();
			Assert.Equal(3, heard.Count);
			mc.Scanner.TurnOff();
			Press(103);
			Assert.Equal(3, heard.Count);
		}

		[Fact]
		public void D4_MC32N0WithoutEmdkWarnsOnceAndKeepsTheBaseScanner()
		{
			// With EMDK absent, the device keeps the plain BarcodeScanner and shows exactly one
			// dialog that names EMDK.
			Environment.SetEnvironmentVariable("EMDK_INSTALLED", "0");
			var mc = Start("Zebra Technologies", "MC32N0");
			Assert.Equal(typeof(BarcodeScanner), mc.Scanner.GetType());
			Assert.Same(mc.Scanner, mc.Scanner);
			Host.WaitIdle();
			var dialogs = TestApp.On(() => Host.Foreground.Dialogs.Select(d => d.Message).ToArray());
			Assert.Contains("EMDK", Assert.Single(dialogs));
		}

		[Fact]
		public void D5_MC33HasTheKeyboardsOverTheZebraBase()
		{
			var mc33 = Assert.IsType<MC33MobileComputer>(Start("Zebra Technologies", "MC33"));
			Assert.IsAssignableFrom<ZebraMobileComputer>(mc33);
			Assert.True(mc33.HasKeyboard && mc33.HasArrows && mc33.HasNumericKeyboard);
		}

		[Fact]
		public void D6_Dorvator2DReadsOnKeys139And280OncePerTurnOnAndFormatsGs1()
		{
			var device = Start("Dorvator", DorvatorMobileComputer.Model2D);
			Assert.IsType<DorvatorMobileComputer>(device);
			var scanner = device.Scanner;
			Assert.Equal("Barcode2DSoftImpl", scanner.GetType().Name);
			var heard = Heard(device);
			var reads = new[]
			{
				(139, "15", "0104600000000001\u001D10ABC123", "(01)04600000000001(10)ABC123"),
				(280, "15", "ABC", "ABC"),
				(139, "0", "0104600000000001", "0104600000000001"),
			};
			foreach (var (key, symbology, barcode, _) in reads)
			{
				Environment.SetEnvironmentVariable("SCANNER_SYMBOLOGY", symbology);
				Environment.SetEnvironmentVariable("SCANNER_BARCODE", barcode);
				// Key 66 reads nothing. The first trigger press reads and turns the scanner off,
				// so the second press adds nothing, and TurnOn readies the scanner for the next
				// tuple. The final equality proves one read per turn-on.
				Press(66);
				Press(key);
				Assert.False(scanner.IsTurnedOn);
				Press(key);
				scanner.TurnOn();
			}
			Assert.Equal(reads.Select(r => r.Item4), heard);
		}

		[Fact]
		public void D6_Dorvator2DKeepsFirstRunDefaultsSymbologiesAndItsDecoder()
		{
			var decoder = Barcode2DWithSoft.Instance;
			// The parameters are reset first, so the values read after the start come from the
			// app's first-run setup.
			decoder.SetDefaultParameters();
			var scanner = Start("Dorvator", DorvatorMobileComputer.Model2D).Scanner;
			Assert.Equal(2, decoder.GetNumParameter(Zebra2DLowLevelConst.DECODE_SUPLEMENTALS_25));
			Assert.Equal(1, decoder.GetNumParameter(Zebra2DLowLevelConst.GS1DATABAR_EXPANDED_ENABLED));
			// The first-run setup leaves firstrun set to "false".
			Assert.Equal("false", PreferenceManager.GetDefaultSharedPreferences(Application.Context).GetString("firstrun", null));

			// Disconnecting powers the decoder off. A parameter changed meanwhile survives
			// ConnectToDecoder, so connecting does not reapply the defaults.
			Assert.True(scanner.DisconnectFromDecoder());
			Assert.False(decoder.IsPowerOn);
			decoder.SetParameter(Zebra2DLowLevelConst.DECODE_SUPLEMENTALS_25, 0);
			Assert.True(scanner.ConnectToDecoder());
			Assert.True(decoder.IsPowerOn);
			Assert.Equal(0, decoder.GetNumParameter(Zebra2DLowLevelConst.DECODE_SUPLEMENTALS_25));

			(int, int) Ean13AndCode128() => (decoder.GetNumParameter(Zebra2DLowLevelConst.EAN13_ENABLE), decoder.GetNumParameter(Zebra2DLowLevelConst.CODE128_ENABLE));
			scanner.EnableBarcodeType(BarcodeType.EAN13, true);
			// Worked example: enabling EAN13 and then restoring gives EAN13 1 and Code 128 0.
			// Backing that up, changing both to (0, 1) and restoring brings back (1, 0).
			// EnableDefaultBarcodeTypes then turns both on and puts DECODE_SUPLEMENTALS_25 back to
			// 2.
			scanner.RestoreSymbologySettings();
			Assert.Equal((1, 0), Ean13AndCode128());
			scanner.BackupSymbologySettings();
			scanner.EnableBarcodeType(BarcodeType.CODE128, false);
			scanner.DisableBarcodeType(BarcodeType.EAN13);
			Assert.Equal((0, 1), Ean13AndCode128());
			scanner.RestoreSymbologySettings();
			Assert.Equal((1, 0), Ean13AndCode128());
			scanner.EnableDefaultBarcodeTypes();
			Assert.Equal((1, 1), Ean13AndCode128());
			Assert.Equal(2, decoder.GetNumParameter(Zebra2DLowLevelConst.DECODE_SUPLEMENTALS_25));

			// ShowSettings is checked with the preferences activity in front, and its single
			// dialog must be the scanner settings.
			Host.StartActivity(new Intent(Application.Context, typeof(AppPreferencesActivity)));
			Assert.True(Host.WaitFor(() => AppPreferencesActivity.TheActivity != null));
			scanner.ShowSettings();
			Host.WaitIdle();
			Assert.Equal("Настройки сканера", TestApp.On(() => Assert.Single(AppPreferencesActivity.TheActivity.Dialogs).Title));
		}

		[Fact]
		public void D7_Dorvator1DPollsWhileKey139IsHeldUntilABarcodeThenTurnsOff()
		{
			var scanner = Start("Dorvator", "C60").Scanner;
			Assert.Equal("BarcodeBaseImpl", scanner.GetType().Name);
			var heard = Heard(CommonDevice.Current);
			// Down followed by Up with 2 as its third argument releases at once. The barcode that
			// appears afterwards is not read, because polling stopped with the release.
			Host.Key(139, KeyEventActions.Down);
			Host.Key(139, KeyEventActions.Up, 2);
			Host.WaitIdle();
			Environment.SetEnvironmentVariable("SCANNER_BARCODE", "4600000000008");
			Thread.Sleep(300);
			Assert.Empty(heard);

			Environment.SetEnvironmentVariable("SCANNER_BARCODE", null);
			// While the trigger is held, the repeated Down keeps polling. When SCANNER_BARCODE
			// appears it is read once, and after release both the scanner and the Barcode1D power
			// are off.
			Host.Key(139, KeyEventActions.Down);
			Host.Key(139, KeyEventActions.Down, 1);
			Host.WaitIdle();
			Thread.Sleep(300);
			Environment.SetEnvironmentVariable("SCANNER_BARCODE", "4600000000008");
			Assert.True(Arrives(heard));
			Thread.Sleep(300);
			Host.Key(139, KeyEventActions.Up, 1);
			Host.WaitIdle();
			Assert.Equal(new[] { "4600000000008" }, heard);
			Assert.False(scanner.IsTurnedOn);
			Assert.False(Barcode1D.Instance.IsPowerOn);

			// The trigger released and pressed again at once: the first press's reading thread stops.
			Environment.SetEnvironmentVariable("SCANNER_BARCODE", null);
			scanner.TurnOn();
			Host.Key(139, KeyEventActions.Down);
			Host.WaitIdle();
			// Reflection reads the private reading thread, so the test can see that the second
			// press starts a new thread and that the first has ended within 300 ms.
			var thread = scanner.GetType().GetField("_readingThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			var first = (Thread)thread.GetValue(scanner);
			Host.Key(139, KeyEventActions.Up);
			Host.Key(139, KeyEventActions.Down);
			Thread.Sleep(300);
			Assert.NotSame(first, thread.GetValue(scanner));
			Assert.False(first.IsAlive);
			Host.Key(139, KeyEventActions.Up);
			Host.WaitIdle();
		}

	}
}
