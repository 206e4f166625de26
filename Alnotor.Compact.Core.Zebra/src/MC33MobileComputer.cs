/*
 * Builds on the shared Zebra base and passes the context through. It adds only that the device has
 * arrow keys, a keyboard and a numeric keyboard.
 */
using Android.Content;

namespace Alnotor.Compact.Core.Zebra
{
	public class MC33MobileComputer : ZebraMobileComputer
	{
		public MC33MobileComputer(Context context) : base(context)
		{
		}

		public override bool HasArrows
		{
			get
			{
				return true;
			}
		}

		public override bool HasKeyboard
		{
			get
			{
				return true;
			}
		}

		public override bool HasNumericKeyboard
		{
			get
			{
				return true;
			}
		}
	}
}
