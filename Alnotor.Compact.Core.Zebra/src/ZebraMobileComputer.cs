using Android.Content;

namespace Alnotor.Compact.Core.Zebra
{
	/// <summary>The shared base of the Zebra mobile computers; models add their keyboards.</summary>
	public class ZebraMobileComputer : Warehouse.Compact.MobileComputer
	{
		public ZebraMobileComputer(Context context) : base(context)
		{
		}
	}
}
