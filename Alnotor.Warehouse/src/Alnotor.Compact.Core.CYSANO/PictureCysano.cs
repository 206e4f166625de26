using System;
using System.Net;

namespace Alnotor.Compact.Core.CYSANO
{
	/// <summary>A picture as the camera gives it (JPEG).</summary>
	public class Picture
	{
		public byte[] Data { get; set; }
	}

	/// <summary>The camera at a path (an HTTP address or a file) that gives its picture.</summary>
	public class PictureCysano
	{
		public delegate Picture GetPictureCaller();

		readonly string path;

		public PictureCysano(string path)
		{
			this.path = path;
		}

		public IAsyncResult BeginInvokeGetImage(AsyncCallback callback, object state) =>
			new GetPictureCaller(GetImage).BeginInvoke(callback, state);

		Picture GetImage()
		{
			using (var web = new WebClient())
				return new Picture { Data = web.DownloadData(path) };
		}
	}
}
