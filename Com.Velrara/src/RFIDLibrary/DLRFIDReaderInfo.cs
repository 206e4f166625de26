/*
 * Wraps the Java class com/velrara/RFIDLibrary/DLRFIDReaderInfo, whose Model and SerialNumber come
 * from calling the Java getters GetModel and GetSerialNumber. Each getter has a static bridge pair
 * that lets Java reach a managed override: a handler factory builds and caches a delegate, and an
 * n_ method finds the managed object and returns its property as a new Java string. The protected
 * constructors let subclasses either wrap an existing reference or build a Java object from two
 * strings.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.RFIDLibrary {
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReaderInfo", DoNotGenerateAcw=true)]
	public class DLRFIDReaderInfo : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReaderInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDReaderInfo); }
		}

		protected DLRFIDReaderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe DLRFIDReaderInfo (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references here. They are freed in the finally block
			// after the Java constructor has run, even if creation throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass is created through its own Java class, found from the runtime
				// type, with the same two-string signature. The exact type instead uses the cached
				// constructor ID of this class.
				if (GetType () != typeof (DLRFIDReaderInfo)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

			        if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)            
				    id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_GetModel;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and held in a static field, so it stays reachable while Java
		/// may still call it.
		/// </summary>
		static Delegate GetGetModelHandler ()
		{
			if (cb_GetModel == null)
				cb_GetModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_GetModel;
		}

		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer the incoming reference stays owned by the Java caller, and the
			// wrapper must not free it.
			global::Com.Velrara.RFIDLibrary.DLRFIDReaderInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReaderInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Model);
		}
#pragma warning restore 0169

		static IntPtr id_GetModel;
		public virtual unsafe string Model {
			[Register ("GetModel", "()Ljava/lang/String;", "GetGetModelHandler")]
			get {
				if (id_GetModel == IntPtr.Zero)
					id_GetModel = JNIEnv.GetMethodID (class_ref, "GetModel", "()Ljava/lang/String;");
				// The exact type calls GetModel virtually. A managed subclass calls this class's
				// Java implementation nonvirtually, because a virtual call would come back through
				// n_GetModel into the override and loop.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetModel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetModel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_GetSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_GetSerialNumber == null)
				cb_GetSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_GetSerialNumber;
		}

		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.DLRFIDReaderInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReaderInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SerialNumber);
		}
#pragma warning restore 0169

		static IntPtr id_GetSerialNumber;
		public virtual unsafe string SerialNumber {
			[Register ("GetSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				if (id_GetSerialNumber == IntPtr.Zero)
					id_GetSerialNumber = JNIEnv.GetMethodID (class_ref, "GetSerialNumber", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetSerialNumber), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetSerialNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
