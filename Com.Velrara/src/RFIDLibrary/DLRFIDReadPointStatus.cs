/*
 * Wraps the Java class com/velrara/RFIDLibrary/DLRFIDReadPointStatus as a sealed managed type with
 * three static instances of that same type: StatusBad, StatusGood and StatusPoor. Each of these is
 * read from the Java static field of the same name on every access. The class reference and each
 * field ID are looked up once and then kept in static fields. The public constructor makes a new
 * Java object, while the internal one wraps a reference that already exists.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.RFIDLibrary {
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReadPointStatus", DoNotGenerateAcw=true)]
	public sealed class DLRFIDReadPointStatus : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on first use, so later reads
		/// return that cached reference without another lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReadPointStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDReadPointStatus); }
		}

		internal DLRFIDReadPointStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr STATUS_BAD_jfieldId;
		[Register ("STATUS_BAD")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus StatusBad {
			get {
				// A zero ID means the field has not been resolved yet. The signature requires the
				// field to hold an object of this same class.
				if (STATUS_BAD_jfieldId == IntPtr.Zero)
					STATUS_BAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATUS_BAD", "Lcom/velrara/RFIDLibrary/DLRFIDReadPointStatus;");
				// The field is fetched afresh each time. TransferLocalRef hands the returned local
				// reference to the wrapper, so nothing is freed here.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus> (JNIEnv.GetStaticObjectField (class_ref, STATUS_BAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STATUS_GOOD_jfieldId;
		[Register ("STATUS_GOOD")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus StatusGood {
			get {
				if (STATUS_GOOD_jfieldId == IntPtr.Zero)
					STATUS_GOOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATUS_GOOD", "Lcom/velrara/RFIDLibrary/DLRFIDReadPointStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus> (JNIEnv.GetStaticObjectField (class_ref, STATUS_GOOD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STATUS_POOR_jfieldId;
		[Register ("STATUS_POOR")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus StatusPoor {
			get {
				if (STATUS_POOR_jfieldId == IntPtr.Zero)
					STATUS_POOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATUS_POOR", "Lcom/velrara/RFIDLibrary/DLRFIDReadPointStatus;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus> (JNIEnv.GetStaticObjectField (class_ref, STATUS_POOR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe DLRFIDReadPointStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer is attached, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (DLRFIDReadPointStatus)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

		        // The constructor ID is cached on first use. StartCreateInstance allocates the
		        // Java object, SetHandle attaches it, and FinishCreateInstance then runs the Java
		        // no-argument constructor on it.
		        if (id_ctor == IntPtr.Zero)            
			    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
