/*
 * Wraps the flow-control and parity constants of the Java class
 * com/velrara/RFIDLibrary/DLRFIDRS232Constants (three of each) as static properties over JNI. Each
 * property caches its Java static field ID on first use, reads the field, and wraps the result as
 * a DLRFIDRS232Constants. Lookups share class_ref and its cached java_class_handle, and IntValue
 * returns the int that the Java object reports through getIntValue.
 */
using System;
using Android.Runtime;


namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDRS232Constants", DoNotGenerateAcw=true)]
	public sealed class DLRFIDRS232Constants : global::Java.Lang.Object {

		/// <summary>
		/// Six cached field IDs, one per constant property; IntPtr.Zero marks a field not yet
		/// looked up.
		/// </summary>
		static IntPtr DLRFID_RS232_FlowControl_Hardware_jfieldId;
		static IntPtr DLRFID_RS232_FlowControl_None_jfieldId;
		static IntPtr DLRFID_RS232_FlowControl_XonXoff_jfieldId;
		static IntPtr DLRS232_Parity_Even_jfieldId;
		static IntPtr DLRS232_Parity_None_jfieldId;
		static IntPtr DLRS232_Parity_Odd_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']/field[@name='DLRFID_RS232_FlowControl_Hardware']"
		[Register ("DLRFID_RS232_FlowControl_Hardware")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants DLRFIDRS232FlowControlHardware {
			get {

				// On the first read, the field ID is resolved by its exact Java name and by a
				// descriptor naming this class as the field type. Later reads reuse the stored ID
				// and only read the field.
				if (DLRFID_RS232_FlowControl_Hardware_jfieldId == IntPtr.Zero)
					DLRFID_RS232_FlowControl_Hardware_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_RS232_FlowControl_Hardware", "Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;");
				// GetStaticObjectField yields a local reference, and TransferLocalRef passes its
				// release over to the wrapper that GetObject returns. The Java field is read again
				// on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_RS232_FlowControl_Hardware_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']/field[@name='DLRFID_RS232_FlowControl_None']"
		[Register ("DLRFID_RS232_FlowControl_None")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants DLRFIDRS232FlowControlNone {
			get {

				if (DLRFID_RS232_FlowControl_None_jfieldId == IntPtr.Zero)
					DLRFID_RS232_FlowControl_None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_RS232_FlowControl_None", "Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_RS232_FlowControl_None_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']/field[@name='DLRFID_RS232_FlowControl_XonXoff']"
		[Register ("DLRFID_RS232_FlowControl_XonXoff")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants DLRFIDRS232FlowControlXonXoff {
			get {

				if (DLRFID_RS232_FlowControl_XonXoff_jfieldId == IntPtr.Zero)
					DLRFID_RS232_FlowControl_XonXoff_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRFID_RS232_FlowControl_XonXoff", "Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants> (JNIEnv.GetStaticObjectField (class_ref, DLRFID_RS232_FlowControl_XonXoff_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']/field[@name='DLRS232_Parity_Even']"
		[Register ("DLRS232_Parity_Even")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants DLRS232ParityEven {
			get {

				// Parity constants use the DLRS232_ prefix, while flow-control ones use
				// DLRFID_RS232_. The string must follow the Java field name, not the pattern of
				// its neighbours.
				if (DLRS232_Parity_Even_jfieldId == IntPtr.Zero)
					DLRS232_Parity_Even_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRS232_Parity_Even", "Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants> (JNIEnv.GetStaticObjectField (class_ref, DLRS232_Parity_Even_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']/field[@name='DLRS232_Parity_None']"
		[Register ("DLRS232_Parity_None")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants DLRS232ParityNone {
			get {

				if (DLRS232_Parity_None_jfieldId == IntPtr.Zero)
					DLRS232_Parity_None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRS232_Parity_None", "Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants> (JNIEnv.GetStaticObjectField (class_ref, DLRS232_Parity_None_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']/field[@name='DLRS232_Parity_Odd']"
		[Register ("DLRS232_Parity_Odd")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants DLRS232ParityOdd {
			get {

				if (DLRS232_Parity_Odd_jfieldId == IntPtr.Zero)
					DLRS232_Parity_Odd_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DLRS232_Parity_Odd", "Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRS232Constants> (JNIEnv.GetStaticObjectField (class_ref, DLRS232_Parity_Odd_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero until class_ref first resolves the Java class. FindClass receives it by ref and
		/// writes the resolved reference back so later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDRS232Constants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members name this sealed class itself, pairing the Java class reference
		/// with its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (DLRFIDRS232Constants); } }

		/// <summary>
		/// Internal constructor that only wraps an existing Java reference, such as the ones
		/// returned by the constant getters, with the given ownership.
		/// </summary>
		internal DLRFIDRS232Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for getIntValue, looked up on the first read of IntValue.
		/// </summary>
		static IntPtr id_getIntValue;
		public int IntValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRS232Constants']/method[@name='getIntValue' and count(parameter)=0]"
			[Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				if (id_getIntValue == IntPtr.Zero)
					id_getIntValue = JNIEnv.GetMethodID (class_ref, "getIntValue", "()I");
				// The call goes straight to the Java object behind Handle. As the class is sealed,
				// there is no managed override to bypass, and each read asks Java for the value
				// again.
				return JNIEnv.CallIntMethod  (Handle, id_getIntValue);
			}
		}

	}
}
