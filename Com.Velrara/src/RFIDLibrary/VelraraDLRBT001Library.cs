/*
 * Exposes two Java classes, DLRFIDPort and DLRFIDProtocol, to C# through JNI, each as a sealed
 * wrapper whose static properties read static fields of the Java class that hold instances of that
 * same class. Both wrappers follow one pattern: class_ref resolves and caches the Java class
 * handle, each property resolves and caches its static field ID on first read, then fetches the
 * field's current object and wraps it via Java.Lang.Object.GetObject. No Java instance is created
 * here; the only constructor is internal and takes an existing handle. Every property reaches the
 * Java class through class_ref, so the class handle is always resolved before any field lookup.
 */
using Android.Runtime;
using System;
using Com.Velrara.RFIDLibrary;
using Java.Interop;

using System.Runtime.CompilerServices;

namespace Com.Velrara.RFIDLibrary {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDPort']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDPort", DoNotGenerateAcw=true)]
	public sealed class DLRFIDPort : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field IDs, one per Java static field; IntPtr.Zero means not yet looked up,
		/// and each property getter fills only its own slot on first read.
		/// </summary>
		static IntPtr DLRFID_BT_jfieldId;
		static IntPtr DLRFID_RS232_jfieldId;
		static IntPtr DLRFID_RS485_jfieldId;
		static IntPtr DLRFID_TCP_jfieldId;
		static IntPtr DLRFID_USB_jfieldId;
		/// <summary>
		/// Per-class cache of the Java class handle, declared with new to hide the base member so
		/// DLRFIDPort and DLRFIDProtocol keep separate slots; it starts at zero until FindClass
		/// fills it.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass takes the handle by ref, so the first call looks up the class by its
				// slash-separated JNI name and stores the handle, and later calls reuse the stored
				// value; a wrong name here breaks every property below.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDPort", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class this wrapper binds to, going
		/// through class_ref so the handle is resolved on demand.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, naming the managed type that matches that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDPort); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDPort']/field[@name='DLRFID_BT']"
		[Register ("DLRFID_BT")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDPort DlrfidBt {
			get {
				// The field ID is looked up only while the slot is zero; the signature string must
				// match the Java field's declared type, here DLRFIDPort itself, or
				// GetStaticFieldID cannot resolve it.
				if (DLRFID_BT_jfieldId == IntPtr.Zero)
					DLRFID_BT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_BT", "Lcom/velrara/RFIDLibrary/DLRFIDPort;");
				// The object is read fresh on every access rather than cached; TransferLocalRef
				// hands the JNI local reference from GetStaticObjectField to GetObject, which
				// takes ownership of it, and a null field yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDPort> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_BT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDPort']/field[@name='DLRFID_RS232']"
		[Register ("DLRFID_RS232")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDPort DlrfidRs232 {
			get {
				// Same lazy lookup and fresh read as DlrfidBt, against the DLRFID_RS232 field.
				if (DLRFID_RS232_jfieldId == IntPtr.Zero)
					DLRFID_RS232_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_RS232", "Lcom/velrara/RFIDLibrary/DLRFIDPort;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDPort> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_RS232_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDPort']/field[@name='DLRFID_RS485']"
		[Register ("DLRFID_RS485")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDPort DlrfidRs485 {
			get {
				// Same pattern again, against DLRFID_RS485; the Java name in both the attribute
				// and the lookup must stay identical.
				if (DLRFID_RS485_jfieldId == IntPtr.Zero)
					DLRFID_RS485_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_RS485", "Lcom/velrara/RFIDLibrary/DLRFIDPort;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDPort> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_RS485_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDPort']/field[@name='DLRFID_TCP']"
		[Register ("DLRFID_TCP")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDPort DlrfidTcp {
			get {
				// Same pattern, against DLRFID_TCP.
				if (DLRFID_TCP_jfieldId == IntPtr.Zero)
					DLRFID_TCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_TCP", "Lcom/velrara/RFIDLibrary/DLRFIDPort;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDPort> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_TCP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDPort']/field[@name='DLRFID_USB']"
		[Register ("DLRFID_USB")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDPort DlrfidUsb {
			get {
				// Same pattern, against DLRFID_USB, the last constant of this class.
				if (DLRFID_USB_jfieldId == IntPtr.Zero)
					DLRFID_USB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_USB", "Lcom/velrara/RFIDLibrary/DLRFIDPort;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDPort> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_USB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// This constructor must be provided for Xamarin Android IGeneratedJavaObject support
		internal DLRFIDPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDProtocol']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDProtocol", DoNotGenerateAcw=true)]
	public sealed class DLRFIDProtocol : global::Java.Lang.Object {
		/// <summary>
		/// Field ID caches for DLRFIDProtocol, working exactly as the DLRFIDPort caches do but kept
		/// apart because field IDs belong to one class.
		/// </summary>
		static IntPtr DLRFID_EPC119_jfieldId;
		static IntPtr DLRFID_EPC_C1G1_jfieldId;
		static IntPtr DLRFID_EPC_C1G2_jfieldId;
		static IntPtr DLRFID_ISO18000_6a_jfieldId;
		static IntPtr DLRFID_ISO18000_6b_jfieldId;
		static IntPtr DLRFID_MULTYPROTOCOL_jfieldId;
		/// <summary>
		/// Hides the base handle with new so this class caches its own Java class handle, separate
		/// from DLRFIDPort's.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// Resolves and caches the DLRFIDProtocol class handle; every property below
				// depends on this name being correct.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDProtocol", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDProtocol); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDProtocol']/field[@name='DLRFID_EPC119']"
		[Register ("DLRFID_EPC119")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDProtocol DlrfidEpc119 {
			get {
				// Signature names DLRFIDProtocol, since these static fields hold instances of this
				// class rather than of DLRFIDPort.
				if (DLRFID_EPC119_jfieldId == IntPtr.Zero)
					DLRFID_EPC119_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_EPC119", "Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				// Fetched on each access and wrapped with ownership of the local reference passed
				// to GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_EPC119_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDProtocol']/field[@name='DLRFID_EPC_C1G1']"
		[Register ("DLRFID_EPC_C1G1")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDProtocol DlrfidEpcC1g1 {
			get {
				// Same lazy lookup and fresh read, against DLRFID_EPC_C1G1.
				if (DLRFID_EPC_C1G1_jfieldId == IntPtr.Zero)
					DLRFID_EPC_C1G1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_EPC_C1G1", "Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_EPC_C1G1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDProtocol']/field[@name='DLRFID_EPC_C1G2']"
		[Register ("DLRFID_EPC_C1G2")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDProtocol DlrfidEpcC1g2 {
			get {
				// Same pattern, against DLRFID_EPC_C1G2.
				if (DLRFID_EPC_C1G2_jfieldId == IntPtr.Zero)
					DLRFID_EPC_C1G2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_EPC_C1G2", "Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_EPC_C1G2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDProtocol']/field[@name='DLRFID_ISO18000_6a']"
		[Register ("DLRFID_ISO18000_6a")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDProtocol DLRFIDISO180006a {
			get {
				// The C# property name is cased differently from its siblings, but only the Java
				// name passed to Register and GetStaticFieldID matters for lookup, and it must
				// keep its lowercase 6a.
				if (DLRFID_ISO18000_6a_jfieldId == IntPtr.Zero)
					DLRFID_ISO18000_6a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_ISO18000_6a", "Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_ISO18000_6a_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDProtocol']/field[@name='DLRFID_ISO18000_6b']"
		[Register ("DLRFID_ISO18000_6b")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDProtocol DLRFIDISO180006b {
			get {
				// Same as the property above, with the Java name keeping its lowercase 6b.
				if (DLRFID_ISO18000_6b_jfieldId == IntPtr.Zero)
					DLRFID_ISO18000_6b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_ISO18000_6b", "Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_ISO18000_6b_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDProtocol']/field[@name='DLRFID_MULTYPROTOCOL']"
		[Register ("DLRFID_MULTYPROTOCOL")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDProtocol DlrfidMultyprotocol {
			get {
				// Same pattern, against DLRFID_MULTYPROTOCOL, spelled exactly as the Java field.
				if (DLRFID_MULTYPROTOCOL_jfieldId == IntPtr.Zero)
					DLRFID_MULTYPROTOCOL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_MULTYPROTOCOL", "Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_MULTYPROTOCOL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// This constructor must be provided for Xamarin Android IGeneratedJavaObject support
		internal DLRFIDProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
