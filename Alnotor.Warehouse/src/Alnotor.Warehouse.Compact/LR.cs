namespace Alnotor.Warehouse.Compact
{
	/// <summary>The program's texts: the program is in Russian and has no other language, so a text is itself.</summary>
	public static class LR
	{
		public static string Get(string text) => text;
	}
}
