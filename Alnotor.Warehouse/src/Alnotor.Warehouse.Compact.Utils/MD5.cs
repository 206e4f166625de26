using System.Linq;
using System.Text;

namespace Alnotor.Warehouse.Compact.Utils
{
	/// <summary>MD5 hashes of text.</summary>
	public static class MD5
	{
		/// <summary>The MD5 hash of the text's UTF-8 bytes as 32 lowercase hex digits.</summary>
		public static string ComputeMD5HashFromString(string text)
		{
			using (var md5 = System.Security.Cryptography.MD5.Create())
				return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
		}
	}
}
