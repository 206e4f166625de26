using Android.Hardware;
using Android.Views;
using ZXing;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>
	/// Reads barcodes with the camera: a read runs the camera's preview and decodes its frames until
	/// one holds a barcode. A read starts on the device's hardware trigger key while the scanner is
	/// on, or, where no scan button starts it, as soon as the scanner is turned on.
	/// </summary>
	public class AndroidCameraScanner : BarcodeScanner, Camera.IPreviewCallback
	{
		readonly object sync = new object();
		readonly BarcodeReaderGeneric reader = new BarcodeReaderGeneric();
		Camera camera;

		public override bool ShowScanButton => true;

		public override void TurnOn()
		{
			base.TurnOn();
			if (!ShowScanButton)
				StartPreview();
		}

		public override void TurnOff()
		{
			base.TurnOff();
			StopPreview();
		}

		protected override void OnGlobalKeyDown(object sender, View.KeyEventArgs e)
		{
			var device = CommonDevice.Current;
			if (device != null && device.IsSupportHardwareTriggerKey && device.IsTriggerKey((int)e.KeyCode))
			{
				e.Handled = true;
				if (IsTurnedOn)
					StartPreview();
			}
		}

		/// <summary>The scan button: a read starts when the scanner is on.</summary>
		public void StartScan()
		{
			if (IsTurnedOn)
				StartPreview();
		}

		void StartPreview()
		{
			lock (sync)
			{
				if (camera != null)
					return;
				camera = Camera.Open();
				camera.SetPreviewCallback(this);
				camera.StartPreview();
			}
		}

		void StopPreview()
		{
			lock (sync)
			{
				if (camera == null)
					return;
				camera.StopPreview();
				camera.Release();
				camera = null;
			}
		}

		/// <summary>Decodes a preview frame (NV21: its luminance comes first); a barcode ends the read.</summary>
		public void OnPreviewFrame(byte[] data, Camera camera)
		{
			var size = camera.GetParameters().PreviewSize;
			var result = reader.Decode(new PlanarYUVLuminanceSource(data, size.Width, size.Height, 0, 0, size.Width, size.Height, false));
			if (result == null)
				return;
			StopPreview();
			OnScan(result.Text);
		}

		public override void Dispose()
		{
			StopPreview();
			base.Dispose();
		}
	}
}
