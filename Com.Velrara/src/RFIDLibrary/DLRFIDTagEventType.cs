/*
 * Gives managed code access to the Java class com/velrara/RFIDLibrary/DLRFIDTagEventType. Four
 * static properties each read the static field of the same name and wrap the object stored there,
 * and a public constructor creates a new Java instance. Field IDs, the constructor ID and the
 * class reference are cached in static fields on first use and shared by every caller. The
 * Obsolete attribute makes any use of the type raise a compile-time warning.
 */
using Android.Runtime;
using System;

namespace Com.Velrara.RFIDLibrary {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTagEventType']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDTagEventType", DoNotGenerateAcw=true)]
	public class DLRFIDTagEventType : global::Java.Lang.Object {

		/// <summary>
		/// Zero until TagGlimpsed is first read. TagLost, TagObserved and TagUnknown each keep
		/// their own field ID the same way.
		/// </summary>
		static IntPtr TAG_GLIMPSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTagEventType']/field[@name='TAG_GLIMPSED']"
		[Register ("TAG_GLIMPSED")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType TagGlimpsed {
			get {
				if (TAG_GLIMPSED_jfieldId == IntPtr.Zero)
					TAG_GLIMPSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG_GLIMPSED", "Lcom/velrara/RFIDLibrary/DLRFIDTagEventType;");
				// The field's descriptor names this same class. Every read fetches the field again
				// and hands the returned local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType> (JNIEnv.GetStaticObjectField (class_ref, TAG_GLIMPSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TAG_LOST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTagEventType']/field[@name='TAG_LOST']"
		[Register ("TAG_LOST")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType TagLost {
			get {
				if (TAG_LOST_jfieldId == IntPtr.Zero)
					TAG_LOST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG_LOST", "Lcom/velrara/RFIDLibrary/DLRFIDTagEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType> (JNIEnv.GetStaticObjectField (class_ref, TAG_LOST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TAG_OBSERVED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTagEventType']/field[@name='TAG_OBSERVED']"
		[Register ("TAG_OBSERVED")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType TagObserved {
			get {
				if (TAG_OBSERVED_jfieldId == IntPtr.Zero)
					TAG_OBSERVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG_OBSERVED", "Lcom/velrara/RFIDLibrary/DLRFIDTagEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType> (JNIEnv.GetStaticObjectField (class_ref, TAG_OBSERVED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TAG_UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTagEventType']/field[@name='TAG_UNKNOWN']"
		[Register ("TAG_UNKNOWN")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType TagUnknown {
			get {
				if (TAG_UNKNOWN_jfieldId == IntPtr.Zero)
					TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG_UNKNOWN", "Lcom/velrara/RFIDLibrary/DLRFIDTagEventType;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTagEventType> (JNIEnv.GetStaticObjectField (class_ref, TAG_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Finds the Java class once and then returns the handle cached in
				// java_class_handle.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDTagEventType", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDTagEventType); }
		}

		/// <summary>
		/// This constructor is protected and the class is not sealed, so subclasses can also use it
		/// to wrap an existing Java object.
		/// </summary>
		protected DLRFIDTagEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTagEventType']/constructor[@name='DLRFIDTagEventType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DLRFIDTagEventType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call attaches no Java object. If Handle is already non-zero here, a Java
			// object was bound during base construction, and no second one is made.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass, GetType() selects the Java class registered for that
			// subclass, so the new Java object has the subclass's type. ()V selects its
			// no-argument constructor.
			if (GetType () != typeof (DLRFIDTagEventType)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Only the exact DLRFIDTagEventType type reaches here, and it runs this class's own
			// <init>, whose ID is cached after the first construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split in two so SetHandle binds this wrapper to the new Java object
			// before FinishCreateInstance runs the constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
