// Stand-in for the 2D soft decoder's SDK (Com.Zebra.Adc.Decoder.Barcode2DWithSoft) of the Dorvator
// 2D models. Powered on, a Scan reads the barcode under the beam: the text in SCANNER_BARCODE with
// the symbology number in SCANNER_SYMBOLOGY (15 GS1-128, 48 GS1 DataMatrix, 49 and 50 GS1
// composites; 0 when unset), and hands it to the scan callback; with no barcode nothing comes.
// It keeps the parameters set on it; one never set reads as its factory value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;

namespace Com.Zebra.Adc.Decoder
{
	public class Barcode2DWithSoft : Java.Lang.Object
	{
		/// <summary>The symbology parameters (each 1 when the symbology is read), with their factory values.</summary>
		static readonly Dictionary<int, int> CodeTypes = new Dictionary<int, int>
		{
			{ 0, 1 }, { 1, 1 }, { 2, 1 }, { 3, 1 }, { 4, 1 }, { 5, 0 }, { 6, 0 }, { 7, 0 }, { 8, 1 }, { 9, 0 },
			{ 10, 0 }, { 11, 0 }, { 12, 0 }, { 14, 1 }, { 15, 1 }, { 83, 0 }, { 89, 0 }, { 90, 0 }, { 91, 0 },
			{ 0xe3, 0 }, { 290, 0 }, { 291, 0 }, { 0x124, 1 }, { 0x125, 1 }, { 0x126, 0 }, { 338, 0 },
			{ 339, 0 }, { 340, 0 }, { 0x198, 0 }, { 0x23d, 0 }, { 0x23e, 0 }, { 0x245, 0 }, { 0x26a, 0 }, { 0x48f, 0 },
		};

		readonly Dictionary<int, int> parameters = new Dictionary<int, int>();
		IScanCallback callback;

		public interface IScanCallback
		{
			void OnScanComplete(int symbology, int length, byte[] data);
		}

		public static Barcode2DWithSoft Instance { get; } = new Barcode2DWithSoft();

		public bool IsPowerOn { get; private set; }

		public bool Open(Context context)
		{
			IsPowerOn = true;
			return true;
		}

		public void Close() { IsPowerOn = false; }

		public void SetScanCallback(IScanCallback scanCallback) { callback = scanCallback; }

		public void Scan()
		{
			string barcode = Environment.GetEnvironmentVariable("SCANNER_BARCODE");
			if (!IsPowerOn || string.IsNullOrEmpty(barcode))
				return;
			int.TryParse(Environment.GetEnvironmentVariable("SCANNER_SYMBOLOGY"), out int symbology);
			byte[] data = Encoding.ASCII.GetBytes(barcode);
			callback?.OnScanComplete(symbology, data.Length, data);
		}

		/// <summary>Ends a scan still under way; scans here end at once.</summary>
		public void StopScan() { }

		public bool SetParameter(int id, int value)
		{
			parameters[id] = value;
			return true;
		}

		public int GetNumParameter(int id) => parameters.TryGetValue(id, out int v) ? v : CodeTypes.TryGetValue(id, out v) ? v : 0;

		public void SetDefaultParameters() { parameters.Clear(); }

		public void DisableAllCodeTypes()
		{
			foreach (int id in CodeTypes.Keys.ToList())
				parameters[id] = 0;
		}
	}
}
