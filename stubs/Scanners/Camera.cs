// Stand-in for the device's camera (Android.Hardware.Camera of Xamarin.Android). While its preview
// runs it hands the preview callback a frame every 100 ms in the NV21 form of Android's preview:
// the luminance of the picture the camera sees, then a neutral colour plane. What it sees is the
// image file that CAMERA_PICTURE names (read anew for each frame); with no such file there is no
// frame.
using System;
using System.IO;
using System.Threading;

namespace Android.Hardware
{
	public class Camera : Java.Lang.Object
	{
		IPreviewCallback callback;
		volatile bool previewing;
		Size size = new Size();

		public interface IPreviewCallback
		{
			void OnPreviewFrame(byte[] data, Camera camera);
		}

		public class Size
		{
			public int Width;
			public int Height;
		}

		public class Parameters
		{
			public Size PreviewSize { get; internal set; }
		}

		public static Camera Open() => new Camera();

		public Parameters GetParameters() => new Parameters { PreviewSize = size };

		public void SetPreviewCallback(IPreviewCallback cb) { callback = cb; }

		public void StartPreview()
		{
			previewing = true;
			new Thread(Preview) { IsBackground = true, Name = "camera" }.Start();
		}

		public void StopPreview() { previewing = false; }

		public void Release() { previewing = false; callback = null; }

		void Preview()
		{
			while (previewing)
			{
				byte[] frame = Frame();
				if (frame != null && previewing)
					callback?.OnPreviewFrame(frame, this);
				Thread.Sleep(100);
			}
		}

		byte[] Frame()
		{
			string path = Environment.GetEnvironmentVariable("CAMERA_PICTURE");
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
				return null;
			System.Drawing.Bitmap picture;
			try
			{
				picture = new System.Drawing.Bitmap(path);
			}
			catch (ArgumentException)
			{
				return null; // not a picture (yet): no frame
			}
			using (picture)
			{
				int w = picture.Width, h = picture.Height;
				var nv21 = new byte[w * h * 3 / 2];
				for (int y = 0; y < h; y++)
					for (int x = 0; x < w; x++)
					{
						var c = picture.GetPixel(x, y);
						nv21[y * w + x] = (byte)((299 * c.R + 587 * c.G + 114 * c.B) / 1000);
					}
				for (int i = w * h; i < nv21.Length; i++)
					nv21[i] = 128;
				size = new Size { Width = w, Height = h };
				return nv21;
			}
		}
	}
}
