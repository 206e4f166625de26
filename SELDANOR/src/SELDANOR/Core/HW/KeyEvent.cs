/*
 * Wraps a Java KeyEvent subclass that also implements IDeviceData, so managed code can build one
 * through JNI either from an existing Android KeyEvent or from two ints. Both constructors follow
 * one rule: a managed subclass gets its own registered Java type, while an exact KeyEvent uses a
 * constructor ID cached in a static field.
 */
using System;

using Android.Runtime;

namespace SELDANOR.Core.HW {
	// Metadata.xml XPath class reference: path="/api/package[@name='rs.core.hw']/class[@name='KeyEvent']"
	[global::Android.Runtime.Register ("rs/core/hw/KeyEvent", DoNotGenerateAcw=true)]
	public class KeyEvent : global::Android.Views.KeyEvent, IDeviceData {

		/// <summary>
		/// Hides the Android KeyEvent base class's cache, so class_ref resolves rs/core/hw/KeyEvent
		/// rather than the inherited Android class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("rs/core/hw/KeyEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points threshold lookups at rs/core/hw/KeyEvent instead of the Android base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (KeyEvent); }
		}

		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_view_KeyEvent_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='rs.core.hw']/class[@name='KeyEvent']/constructor[@name='KeyEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/KeyEvent;)V", "")]
		public unsafe KeyEvent (global::Android.Views.KeyEvent p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so the peer is only attached
			// to it.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Managed subclasses are allocated as their own registered Java type, then the
			// (KeyEvent) constructor is run on it.
			if (GetType () != typeof (KeyEvent)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/KeyEvent;)V", __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/KeyEvent;)V", __args);
				return;
			}

			if (id_ctor_Landroid_view_KeyEvent_ == IntPtr.Zero)
				id_ctor_Landroid_view_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/KeyEvent;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_KeyEvent_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_KeyEvent_, __args);
		}

		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='rs.core.hw']/class[@name='KeyEvent']/constructor[@name='KeyEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe KeyEvent (int p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both ints are passed in order as Java ints, matching the (II)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (KeyEvent)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
				return;
			}

			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
		}

	}
}
