using System;
using System.Text;

namespace Alnotor.Warehouse
{
	/// <summary>Values kept for the device: a secret is stored as the Base64 of its UTF-8 bytes.</summary>
	public static class GO
	{
		/// <summary>The plain text of a value stored for the device; null stays null.</summary>
		public static string DecryptForDevice(string value) => value == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(value));
	}
}
