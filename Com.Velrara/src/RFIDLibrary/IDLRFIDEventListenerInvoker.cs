/*
 * Lets managed code call a Java object that implements DLRFIDEventListener through the C#
 * IDLRFIDEventListener interface. The constructor checks that the handle implements that Java
 * interface, then keeps a global reference to the object's concrete Java class, which is used to
 * look up DLRFIDTagNotify and released in Dispose. Managed calls reach Java through
 * CallVoidMethod, while the static n_ callback serves the opposite direction, wrapping Java's
 * arguments and calling the managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velrara.RFIDLibrary']/interface[@name='DLRFIDEventListener']"
	[Register ("com/velrara/RFIDLibrary/DLRFIDEventListener", DoNotGenerateAcw=true)]
	internal class IDLRFIDEventListenerInvoker : global::Java.Lang.Object, IDLRFIDEventListener {

		/// <summary>
		/// Per instance because it is the concrete Java class of the wrapped object, not the
		/// interface; held as a global reference so it stays valid after the constructor returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once when the type is first used; only Validate reads it, for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDEventListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDLRFIDEventListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object for handle, reusing an existing wrapper where one is bound.
		/// </summary>
		public static IDLRFIDEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDLRFIDEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong type throws
		/// InvalidCastException naming the actual Java class before any wrapper is bound.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.velrara.RFIDLibrary.DLRFIDEventListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is zeroed after deletion so a second Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDLRFIDEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current native frame, so
			// it is promoted to a global one and the local one freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		

		static Delegate cb_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_;
#pragma warning disable 0169
		static Delegate GetDLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_Handler ()
		{
			if (cb_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_ == null)
				cb_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_);
			return cb_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_;
		}

		/// <summary>
		/// Called when Java invokes DLRFIDTagNotify on a listener written in C#; both objects are
		/// wrapped without taking ownership, since Java still holds the references.
		/// </summary>
		static void n_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.RFIDLibrary.DLRFIDEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DLRFIDTagNotify (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is resolved on this object's own class_ref, which can
		/// differ from one wrapped object to another.
		/// </summary>
		IntPtr id_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/interface[@name='DLRFIDEventListener']/method[@name='DLRFIDTagNotify' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDEvent']]"
		// Java method: 'public abstract void DLRFIDTagNotify (com.velrara.RFIDLibrary.DLRFIDEvent p0);'
		public unsafe void DLRFIDTagNotify (global::Com.Velrara.RFIDLibrary.DLRFIDEvent p0)
		{
			if (id_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_ == IntPtr.Zero)
				id_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_ = JNIEnv.GetMethodID (class_ref, "DLRFIDTagNotify", "(Lcom/velrara/RFIDLibrary/DLRFIDEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_DLRFIDTagNotify_Lcom_velrara_RFIDLibrary_DLRFIDEvent_, __args);
		}

	}
}
