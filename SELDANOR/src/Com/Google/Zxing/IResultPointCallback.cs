/*
 * Binds the Java callback type com/google/zxing/ResultPointCallback so managed code can implement
 * or call it; FoundPossibleResultPoint takes one ResultPoint and returns nothing.
 */
using Android.Runtime;

namespace Com.Google.Zxing
{
	[global::Android.Runtime.Register ("com/google/zxing/ResultPointCallback", "", "Com.Google.Zxing.IResultPointCallbackInvoker")]
	public partial interface IResultPointCallback : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register ("foundPossibleResultPoint", "(Lcom/google/zxing/ResultPoint;)V", "GetFoundPossibleResultPoint_Lcom_google_zxing_ResultPoint_Handler:Com.Google.Zxing.IResultPointCallbackInvoker, RSCoreBinding")]
		void FoundPossibleResultPoint (global::Com.Google.Zxing.ResultPoint p0);
	}
}
