using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Dorvivex.Deviceapi;

namespace Com.Dorvivex.Deviceapi {
	/// <summary>
	/// Binds this class to the native type "com/dorvivex/deviceapi/a"; DoNotGenerateAcw skips
	/// generating a Java callable wrapper.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/dorvivex/deviceapi/a", DoNotGenerateAcw=true)]
	internal class AInvoker : A {
		public AInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns AInvoker as the threshold type, so JNI member lookups resolve against this
		/// invoker's registered class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AInvoker); }
		}
	}
}
