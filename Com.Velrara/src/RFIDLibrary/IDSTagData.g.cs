using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/IDSTagData", DoNotGenerateAcw=true)]
	public class IDSTagData : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/IDSTagData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDSTagData); }
		}

		protected IDSTagData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']/constructor[@name='IDSTagData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IDSTagData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (IDSTagData)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getADError;
		static Delegate GetGetADErrorHandler ()
		{
			if (cb_getADError == null)
				cb_getADError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetADError);
			return cb_getADError;
		}

		static bool n_GetADError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.IDSTagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDSTagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ADError;
		}

		static Delegate cb_setADError_Z;
		static Delegate GetSetADError_ZHandler ()
		{
			if (cb_setADError_Z == null)
				cb_setADError_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetADError_Z);
			return cb_setADError_Z;
		}

		static void n_SetADError_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Velrara.RFIDLibrary.IDSTagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDSTagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ADError = p0;
		}

		static IntPtr id_getADError;
		static IntPtr id_setADError_Z;
		public virtual unsafe bool ADError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']/method[@name='getADError' and count(parameter)=0]"
			[Register ("getADError", "()Z", "GetGetADErrorHandler")]
			get {
				if (id_getADError == IntPtr.Zero)
					id_getADError = JNIEnv.GetMethodID (class_ref, "getADError", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getADError);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getADError", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']/method[@name='setADError' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setADError", "(Z)V", "GetSetADError_ZHandler")]
			set {
				if (id_setADError_Z == IntPtr.Zero)
					id_setADError_Z = JNIEnv.GetMethodID (class_ref, "setADError", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setADError_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setADError", "(Z)V"), __args);
			}
		}

		static Delegate cb_getRangeLimit;
		static Delegate GetGetRangeLimitHandler ()
		{
			if (cb_getRangeLimit == null)
				cb_getRangeLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRangeLimit);
			return cb_getRangeLimit;
		}

		static int n_GetRangeLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.IDSTagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDSTagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RangeLimit;
		}

		static Delegate cb_setRangeLimit_I;
		static Delegate GetSetRangeLimit_IHandler ()
		{
			if (cb_setRangeLimit_I == null)
				cb_setRangeLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRangeLimit_I);
			return cb_setRangeLimit_I;
		}

		static void n_SetRangeLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velrara.RFIDLibrary.IDSTagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDSTagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RangeLimit = p0;
		}

		static IntPtr id_getRangeLimit;
		static IntPtr id_setRangeLimit_I;
		public virtual unsafe int RangeLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']/method[@name='getRangeLimit' and count(parameter)=0]"
			[Register ("getRangeLimit", "()I", "GetGetRangeLimitHandler")]
			get {
				if (id_getRangeLimit == IntPtr.Zero)
					id_getRangeLimit = JNIEnv.GetMethodID (class_ref, "getRangeLimit", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getRangeLimit);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRangeLimit", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']/method[@name='setRangeLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRangeLimit", "(I)V", "GetSetRangeLimit_IHandler")]
			set {
				if (id_setRangeLimit_I == IntPtr.Zero)
					id_setRangeLimit_I = JNIEnv.GetMethodID (class_ref, "setRangeLimit", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRangeLimit_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRangeLimit", "(I)V"), __args);
			}
		}

		static Delegate cb_getSensorValue;
		static Delegate GetGetSensorValueHandler ()
		{
			if (cb_getSensorValue == null)
				cb_getSensorValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSensorValue);
			return cb_getSensorValue;
		}

		static int n_GetSensorValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.IDSTagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDSTagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SensorValue;
		}

		static Delegate cb_setSensorValue_I;
		static Delegate GetSetSensorValue_IHandler ()
		{
			if (cb_setSensorValue_I == null)
				cb_setSensorValue_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSensorValue_I);
			return cb_setSensorValue_I;
		}

		static void n_SetSensorValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velrara.RFIDLibrary.IDSTagData __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDSTagData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SensorValue = p0;
		}

		static IntPtr id_getSensorValue;
		static IntPtr id_setSensorValue_I;
		public virtual unsafe int SensorValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']/method[@name='getSensorValue' and count(parameter)=0]"
			[Register ("getSensorValue", "()I", "GetGetSensorValueHandler")]
			get {
				if (id_getSensorValue == IntPtr.Zero)
					id_getSensorValue = JNIEnv.GetMethodID (class_ref, "getSensorValue", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSensorValue);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSensorValue", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='IDSTagData']/method[@name='setSensorValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSensorValue", "(I)V", "GetSetSensorValue_IHandler")]
			set {
				if (id_setSensorValue_I == IntPtr.Zero)
					id_setSensorValue_I = JNIEnv.GetMethodID (class_ref, "setSensorValue", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSensorValue_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSensorValue", "(I)V"), __args);
			}
		}

	}
}
