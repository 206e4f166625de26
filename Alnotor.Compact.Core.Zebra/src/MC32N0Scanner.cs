/*
 * Supplies the EMDK scanner base with the two hardware button key codes this device uses for
 * scanning.
 */
namespace Alnotor.Compact.Core.Zebra
{
	public class MC32N0Scanner : EmdkXScannerBase
	{
		public MC32N0Scanner(Android.Content.Context context) : base(context)
		{
		}

		protected override int[] GetHardButtonKeyCode()
		{
			int keyCodeScan = 103;
			int keyCodeLeftScan = 102;
			return new[]
			{
				keyCodeScan,
				keyCodeLeftScan
			};
		}
	}
}
