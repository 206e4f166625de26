/*
 * Exposes two Java classes from an RFID library to C# through the Android JNI bridge. Each static
 * property reads a static field of the Java class by name and type descriptor and wraps the Java
 * object it finds in a managed peer. IntValue calls the Java getIntValue method on a wrapped
 * instance. Every field, method and constructor ID is resolved against class_ref, whose class
 * handle is cached in java_class_handle; each member ID is cached in its own static IntPtr, where
 * zero means not yet looked up. DLRFIDMatchingParams can be subclassed in C#, so its getter and
 * constructor choose between the Java class itself and a managed subtype.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants", DoNotGenerateAcw=true)]
	public sealed class DLRFIDLogicalSourceConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_All_SELECTED']"
		[Register ("EPC_C1G2_All_SELECTED")]
		public static DLRFIDLogicalSourceConstants EPCC1G2AllSELECTED {
			// The field ID is looked up only on the first read; later reads reuse it, but the Java
			// field value itself is read afresh on every call.
			get {
				// The descriptor string must match the Java field's declared type exactly, or
				// GetStaticFieldID cannot resolve the field.
				if (EPC_C1G2_All_SELECTED_jfieldId == IntPtr.Zero)
					EPC_C1G2_All_SELECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_All_SELECTED", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				// GetStaticObjectField yields a JNI local reference, and TransferLocalRef hands
				// ownership of it to GetObject, so the caller never releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_All_SELECTED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cache for the field ID used by EPCC1G2AllSELECTED; stays zero until that getter first
		/// runs.
		/// </summary>
		static IntPtr EPC_C1G2_All_SELECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_SELECTED_NO']"
		[Register ("EPC_C1G2_SELECTED_NO")]
		public static DLRFIDLogicalSourceConstants EpcC1g2SelectedNo {
			// Same lazy lookup as the property above, but keyed to its own cache field; reusing
			// another property's ID field would read the wrong Java constant.
			get {
				if (EPC_C1G2_SELECTED_NO_jfieldId == IntPtr.Zero)
					EPC_C1G2_SELECTED_NO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_SELECTED_NO", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_SELECTED_NO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_SELECTED_NO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_SELECTED_YES']"
		[Register ("EPC_C1G2_SELECTED_YES")]
		public static DLRFIDLogicalSourceConstants EpcC1g2SelectedYes {
			// Each constant property has its own ID cache, so the first read of one does not
			// resolve any of the others.
			get {
				if (EPC_C1G2_SELECTED_YES_jfieldId == IntPtr.Zero)
					EPC_C1G2_SELECTED_YES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_SELECTED_YES", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_SELECTED_YES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_SELECTED_YES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_SESSION_S0']"
		[Register ("EPC_C1G2_SESSION_S0")]
		public static DLRFIDLogicalSourceConstants EpcC1g2SessionS0 {
			// Reads the Java field EPC_C1G2_SESSION_S0 through the shared class_ref handle.
			get {
				if (EPC_C1G2_SESSION_S0_jfieldId == IntPtr.Zero)
					EPC_C1G2_SESSION_S0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_SESSION_S0", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_SESSION_S0_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_SESSION_S0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_SESSION_S1']"
		[Register ("EPC_C1G2_SESSION_S1")]
		public static DLRFIDLogicalSourceConstants EpcC1g2SessionS1 {
			get {
				if (EPC_C1G2_SESSION_S1_jfieldId == IntPtr.Zero)
					EPC_C1G2_SESSION_S1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_SESSION_S1", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_SESSION_S1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_SESSION_S1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_SESSION_S2']"
		[Register ("EPC_C1G2_SESSION_S2")]
		public static DLRFIDLogicalSourceConstants EpcC1g2SessionS2 {
			get {
				if (EPC_C1G2_SESSION_S2_jfieldId == IntPtr.Zero)
					EPC_C1G2_SESSION_S2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_SESSION_S2", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_SESSION_S2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_SESSION_S2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_SESSION_S3']"
		[Register ("EPC_C1G2_SESSION_S3")]
		public static DLRFIDLogicalSourceConstants EpcC1g2SessionS3 {
			get {
				if (EPC_C1G2_SESSION_S3_jfieldId == IntPtr.Zero)
					EPC_C1G2_SESSION_S3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_SESSION_S3", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_SESSION_S3_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_SESSION_S3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_TARGET_A']"
		[Register ("EPC_C1G2_TARGET_A")]
		public static DLRFIDLogicalSourceConstants EpcC1g2TargetA {
			// Reads the Java field EPC_C1G2_TARGET_A; the returned object is a
			// DLRFIDLogicalSourceConstants peer, whose number is read through IntValue.
			get {
				if (EPC_C1G2_TARGET_A_jfieldId == IntPtr.Zero)
					EPC_C1G2_TARGET_A_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_TARGET_A", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_TARGET_A_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_TARGET_A_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='EPC_C1G2_TARGET_B']"
		[Register ("EPC_C1G2_TARGET_B")]
		public static DLRFIDLogicalSourceConstants EpcC1g2TargetB {
			get {
				if (EPC_C1G2_TARGET_B_jfieldId == IntPtr.Zero)
					EPC_C1G2_TARGET_B_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC_C1G2_TARGET_B", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, EPC_C1G2_TARGET_B_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr EPC_C1G2_TARGET_B_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='ISO18006B_DESB_OFF']"
		[Register ("ISO18006B_DESB_OFF")]
		public static DLRFIDLogicalSourceConstants Iso18006bDesbOff {
			// Reads the Java field ISO18006B_DESB_OFF with the same lookup-then-read steps as the
			// properties above.
			get {
				if (ISO18006B_DESB_OFF_jfieldId == IntPtr.Zero)
					ISO18006B_DESB_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISO18006B_DESB_OFF", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, ISO18006B_DESB_OFF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr ISO18006B_DESB_OFF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/field[@name='ISO18006B_DESB_ON']"
		[Register ("ISO18006B_DESB_ON")]
		public static DLRFIDLogicalSourceConstants Iso18006bDesbOn {
			get {
				if (ISO18006B_DESB_ON_jfieldId == IntPtr.Zero)
					ISO18006B_DESB_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISO18006B_DESB_ON", "Lcom/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSourceConstants> (JNIEnv.GetStaticObjectField (class_ref, ISO18006B_DESB_ON_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr ISO18006B_DESB_ON_jfieldId;

		/// <summary>
		/// FindClass stores the class handle in java_class_handle on the first call and returns
		/// that stored handle after it, so every ID lookup in this class goes through one class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDLogicalSourceConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses this class handle and ThresholdType to know which Java
		/// class this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDLogicalSourceConstants); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java reference; since no public constructor exists and the class is
		/// sealed, instances come only from the static properties through GetObject.
		/// </summary>
		internal DLRFIDLogicalSourceConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDLogicalSourceConstants']/method[@name='getIntValue' and count(parameter)=0]"
		public int IntValue {
			// Binds the property to the Java getter getIntValue, whose descriptor "()I" means no
			// arguments and an int result.
			[Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				if (id_getIntValue == IntPtr.Zero)
					id_getIntValue = JNIEnv.GetMethodID (class_ref, "getIntValue", "()I");
				// The call is always virtual on this instance's handle, because the sealed class
				// cannot have a managed subtype to route around.
				return JNIEnv.CallIntMethod (Handle, id_getIntValue);
			}
		}

		static IntPtr id_getIntValue;

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDMatchingParams']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDMatchingParams", DoNotGenerateAcw=true)]
	public class DLRFIDMatchingParams : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDMatchingParams']/method[@name='getIntValue' and count(parameter)=0]"
		public virtual int IntValue {
			// The handler name links this getter to GetGetIntValueHandler, so a C# subclass
			// override can be called from Java.
			[Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				if (id_getIntValue == IntPtr.Zero)
					id_getIntValue = JNIEnv.GetMethodID (class_ref, "getIntValue", "()I");
				// For an exact DLRFIDMatchingParams the Java method is called virtually. For a C#
				// subclass, a virtual call could land in the subclass override and loop back here,
				// so the Java implementation is called non-virtually; for example, an override
				// that calls base.IntValue reaches the else branch and runs Java's own
				// getIntValue.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (  Handle, id_getIntValue);
				else
					return JNIEnv.CallNonvirtualIntMethod (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntValue", "()I"));
			}
		}

		/// <summary>
		/// Cached ID of getIntValue, used only on the virtual call path.
		/// </summary>
		static IntPtr id_getIntValue;

		/// <summary>
		/// Holds the native callback delegate so it is created once and kept alive while Java may
		/// call it.
		/// </summary>
		static Delegate cb_getIntValue;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java invokes for an overridden getIntValue, creating it on the
		/// first request.
		/// </summary>
		static Delegate GetGetIntValueHandler ()
		{
			if (cb_getIntValue == null)
				cb_getIntValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntValue);
			return cb_getIntValue;
		}

		/// <summary>
		/// Entry point when Java calls getIntValue on an object that has a managed peer. The
		/// reference is only borrowed for this call, hence DoNotTransfer. Reading IntValue then
		/// dispatches to any C# override.
		/// </summary>
		static int n_GetIntValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.RFIDLibrary.DLRFIDMatchingParams __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDMatchingParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java (int) constructor, set on the first construction of an exact
		/// DLRFIDMatchingParams.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDMatchingParams']/constructor[@name='DLRFIDMatchingParams' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		protected unsafe DLRFIDMatchingParams (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this call is only building its
			// managed peer, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot for the single int argument; it lives on the stack and is used only
			// while this constructor runs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subtype, the Java instance is created from the subtype's own Java type
			// so that Java calls reach the subclass. The handle is set between StartCreateInstance
			// and FinishCreateInstance, so the peer is registered before the Java constructor
			// runs.
			if (GetType () != typeof (DLRFIDMatchingParams)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Exact-type path, which uses the cached constructor ID on class_ref.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDMatchingParams']/field[@name='RPCMATCHRFALG']"
		[Register ("RPCMATCHRFALG")]
		public static DLRFIDMatchingParams Rpcmatchrfalg {
			// Same lazy lookup pattern for the one constant this class exposes, RPCMATCHRFALG.
			get {
				if (RPCMATCHRFALG_jfieldId == IntPtr.Zero)
					RPCMATCHRFALG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RPCMATCHRFALG", "Lcom/velrara/RFIDLibrary/DLRFIDMatchingParams;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDMatchingParams> (JNIEnv.GetStaticObjectField (class_ref, RPCMATCHRFALG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr RPCMATCHRFALG_jfieldId;

		/// <summary>
		/// Caches the class handle in this class's own java_class_handle, separate from the handle
		/// of DLRFIDLogicalSourceConstants.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDMatchingParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in IntValue and the constructor to tell an exact instance from a
		/// C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDMatchingParams); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; GetObject and
		/// subclasses use it.
		/// </summary>
		protected DLRFIDMatchingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
