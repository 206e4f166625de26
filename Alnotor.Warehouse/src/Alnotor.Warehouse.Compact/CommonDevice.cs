namespace Alnotor.Warehouse.Compact
{
	/// <summary>The device the program runs on.</summary>
	public static class CommonDevice
	{
		public static MobileComputer Current { get; set; }
	}
}
