/*
 * Exposes a Java class of the same name to managed code, with read and write access to three
 * byte-array values: sensor data, a UID and a UTC value. Each getter or setter looks up its Java
 * method ID once, caches it in a static field, and calls Java through JNI, converting between
 * managed byte[] and Java byte arrays. Each member also has a static n_ callback and a handler
 * getter named in its Register attribute, which let Java calls on a managed subclass reach the
 * overriding C# method. Calls dispatch virtually when the object is exactly EM4325TagData and
 * non-virtually on the Java class otherwise, so an override is not re-entered.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/EM4325TagData", DoNotGenerateAcw=true)]
	public class EM4325TagData : global::Java.Lang.Object {

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first read of class_ref; later reads reuse
		/// the stored class instead of searching for it again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/EM4325TagData", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where Java dispatch stops for this wrapper; every
		/// method compares GetType() with ThresholdType to choose a virtual or a non-virtual Java
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EM4325TagData); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the reference (TransferLocalRef) or only borrows it (DoNotTransfer).
		/// </summary>
		protected EM4325TagData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/constructor[@name='EM4325TagData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public EM4325TagData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from the subclass's own
			// registered type, so Java calls on it reach the C# overrides rather than the plain
			// Java class.
			if (GetType () != typeof (EM4325TagData)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor method ID is looked up once and kept in id_ctor for every later
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and SetHandle binds it before
			// FinishCreateInstance runs the Java constructor, so a callback made from inside that
			// constructor already finds this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/constructor[@name='EM4325TagData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public EM4325TagData (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// "(I)V" is the JNI signature of a constructor taking one int and returning nothing;
			// the argument array is built before the branch because both paths pass it on.
			const string __id = "(I)V";
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (EM4325TagData)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static IntPtr id_ctor_I;

		/// <summary>
		/// Holds the delegate made on the first request from GetGetSensorDataHandler, so it is
		/// built once and stays reachable while Java holds the native callback.
		/// </summary>
		static Delegate cb_GetSensorData;
#pragma warning disable 0169
		static Delegate GetGetSensorDataHandler ()
		{
			if (cb_GetSensorData == null)
				cb_GetSensorData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSensorData);
			return cb_GetSensorData;
		}

		/// <summary>
		/// Path taken when Java calls GetSensorData on an object whose managed class overrides it:
		/// finds the managed wrapper for native__this without taking ownership, runs the C# method
		/// and returns its byte[] as a new Java array.
		/// </summary>
		static IntPtr n_GetSensorData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.EM4325TagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.EM4325TagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSensorData ());
		}
#pragma warning restore 0169

		static IntPtr id_GetSensorData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/method[@name='GetSensorData' and count(parameter)=0]"
		[Register ("GetSensorData", "()[B", "GetGetSensorDataHandler")]
		public virtual unsafe byte[] GetSensorData ()
		{
			// The method ID is resolved against this class on first use and reused by every later
			// call.
			if (id_GetSensorData == IntPtr.Zero)
				id_GetSensorData = JNIEnv.GetMethodID (class_ref, "GetSensorData", "()[B");
			try {
				// For an exact EM4325TagData a normal virtual call is made; for a subclass the
				// call is pinned to this class's Java method, since a virtual call would land back
				// on the managed override and recurse. GetArray copies the returned Java array
				// into a new byte[] and releases the local reference.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_GetSensorData), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetSensorData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_GetUID;
#pragma warning disable 0169
		static Delegate GetGetUIDHandler ()
		{
			if (cb_GetUID == null)
				cb_GetUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUID);
			return cb_GetUID;
		}

		static IntPtr n_GetUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.EM4325TagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.EM4325TagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetUID ());
		}
#pragma warning restore 0169

		static IntPtr id_GetUID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/method[@name='GetUID' and count(parameter)=0]"
		[Register ("GetUID", "()[B", "GetGetUIDHandler")]
		public virtual unsafe byte[] GetUID ()
		{
			if (id_GetUID == IntPtr.Zero)
				id_GetUID = JNIEnv.GetMethodID (class_ref, "GetUID", "()[B");
			try {
				// Same dispatch and array copy as GetSensorData, using the cached id_GetUID on the
				// direct path.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_GetUID), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetUID", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_GetUTC;
#pragma warning disable 0169
		static Delegate GetGetUTCHandler ()
		{
			if (cb_GetUTC == null)
				cb_GetUTC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUTC);
			return cb_GetUTC;
		}

		static IntPtr n_GetUTC (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.EM4325TagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.EM4325TagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetUTC ());
		}
#pragma warning restore 0169

		static IntPtr id_GetUTC;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/method[@name='GetUTC' and count(parameter)=0]"
		[Register ("GetUTC", "()[B", "GetGetUTCHandler")]
		public virtual unsafe byte[] GetUTC ()
		{
			if (id_GetUTC == IntPtr.Zero)
				id_GetUTC = JNIEnv.GetMethodID (class_ref, "GetUTC", "()[B");
			try {
				// Same dispatch and array copy as GetSensorData, using the cached id_GetUTC on the
				// direct path.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_GetUTC), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetUTC", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_SetSensordata_arrayB;
#pragma warning disable 0169
		static Delegate GetSetSensordata_arrayBHandler ()
		{
			if (cb_SetSensordata_arrayB == null)
				cb_SetSensordata_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSensordata_arrayB);
			return cb_SetSensordata_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for SetSensordata: the Java array is copied into a byte[], handed
		/// to the C# override, then copied back so changes the override made to its elements reach
		/// the Java caller.
		/// </summary>
		static void n_SetSensordata_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.RFIDLibrary.EM4325TagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.EM4325TagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetSensordata (p0);
			// A null Java argument yields a null byte[], so there is nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetSensordata_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/method[@name='SetSensordata' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SetSensordata", "([B)V", "GetSetSensordata_arrayBHandler")]
		public virtual unsafe void SetSensordata (byte[] p0)
		{
			if (id_SetSensordata_arrayB == IntPtr.Zero)
				id_SetSensordata_arrayB = JNIEnv.GetMethodID (class_ref, "SetSensordata", "([B)V");
			// p0 is copied into a new Java array before the call; the single argument slot is
			// stack-allocated because it is needed only for this call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetSensordata_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetSensordata", "([B)V"), __args);
			} finally {
				// Java-side changes are copied back into p0 before the local reference is freed;
				// for example, if the Java method sets element 0 of a 4-byte array to 7, p0[0] is
				// 7 after return. Skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_SetUID_arrayB;
#pragma warning disable 0169
		static Delegate GetSetUID_arrayBHandler ()
		{
			if (cb_SetUID_arrayB == null)
				cb_SetUID_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUID_arrayB);
			return cb_SetUID_arrayB;
		}

		/// <summary>
		/// Same round trip as n_SetSensordata_arrayB, calling the managed SetUID.
		/// </summary>
		static void n_SetUID_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.RFIDLibrary.EM4325TagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.EM4325TagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetUID (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetUID_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/method[@name='SetUID' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SetUID", "([B)V", "GetSetUID_arrayBHandler")]
		public virtual unsafe void SetUID (byte[] p0)
		{
			if (id_SetUID_arrayB == IntPtr.Zero)
				id_SetUID_arrayB = JNIEnv.GetMethodID (class_ref, "SetUID", "([B)V");
			// Same copy, dispatch and copy-back sequence as SetSensordata, for the Java SetUID
			// method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetUID_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUID", "([B)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_SetUTC_arrayB;
#pragma warning disable 0169
		static Delegate GetSetUTC_arrayBHandler ()
		{
			if (cb_SetUTC_arrayB == null)
				cb_SetUTC_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUTC_arrayB);
			return cb_SetUTC_arrayB;
		}

		/// <summary>
		/// Same round trip as n_SetSensordata_arrayB, calling the managed SetUTC.
		/// </summary>
		static void n_SetUTC_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.RFIDLibrary.EM4325TagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.EM4325TagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetUTC (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetUTC_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='EM4325TagData']/method[@name='SetUTC' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SetUTC", "([B)V", "GetSetUTC_arrayBHandler")]
		public virtual unsafe void SetUTC (byte[] p0)
		{
			if (id_SetUTC_arrayB == IntPtr.Zero)
				id_SetUTC_arrayB = JNIEnv.GetMethodID (class_ref, "SetUTC", "([B)V");
			// Same copy, dispatch and copy-back sequence as SetSensordata, for the Java SetUTC
			// method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetUTC_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetUTC", "([B)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
