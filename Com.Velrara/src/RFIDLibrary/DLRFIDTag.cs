/*
 * Wraps Java objects of the class com/velrara/RFIDLibrary/DLRFIDTag so managed code can read a
 * tag's values and byte arrays, and wraps its nested Java enum DLRFIDTag$MemBanks. Every member
 * follows the same path. It finds and caches the Java class once, then looks up and caches the
 * field or method ID on first use. It then calls through JNI on the wrapped Handle and turns the
 * returned local reference into a managed string, array or wrapper, passing ownership of that
 * reference to the conversion. The cached IDs sit in static fields shared by all instances, and
 * each ID belongs to the class reference it was looked up from.
 */
using Android.Runtime;
using System;

namespace Com.Velrara.RFIDLibrary {
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDTag", DoNotGenerateAcw=true)]
	public sealed class DLRFIDTag : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference. The new modifier hides the base class's field of the
		/// same name, so this type keeps its own lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass searches only while java_class_handle is still zero and stores the
				// result through the ref, so later reads return the cached reference without
				// another lookup.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDTag", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Hands this type's Java class and managed type to the Java.Lang.Object base, which uses
		/// them when dispatching calls on this instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDTag); }
		}

		/// <summary>
		/// Wraps an existing Java object. The constructor is internal and the class sealed, so
		/// outside code gets instances from other Java calls instead of creating them. transfer
		/// says whether the wrapper takes over javaReference.
		/// </summary>
		internal DLRFIDTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero until Antenna is first read, then reused by every later read on any instance.
		/// </summary>
		static IntPtr id_GetAntenna;
		public string Antenna {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetAntenna' and count(parameter)=0]"
			[Register ("GetAntenna", "()Ljava/lang/String;", "GetGetAntennaHandler")]
			get {
				if (id_GetAntenna == IntPtr.Zero)
					id_GetAntenna = JNIEnv.GetMethodID (class_ref, "GetAntenna", "()Ljava/lang/String;");
				// The descriptor ()Ljava/lang/String; means no arguments and a String result.
				// GetString copies the text into a managed string and, because of
				// TransferLocalRef, releases the local reference the call returned.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetAntenna), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_GetLength;
		public short Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetLength' and count(parameter)=0]"
			[Register ("GetLength", "()S", "GetGetLengthHandler")]
			get {
				if (id_GetLength == IntPtr.Zero)
					id_GetLength = JNIEnv.GetMethodID (class_ref, "GetLength", "()S");
				// The descriptor ()S is a Java short, which maps directly to C# short, so there is
				// no conversion or reference to release. The value is read from Java on every
				// access.
				return JNIEnv.CallShortMethod (Handle, id_GetLength);
			}
		}

		static IntPtr id_GetRSSI;
		public short RSSI {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetRSSI' and count(parameter)=0]"
			[Register ("GetRSSI", "()S", "GetGetRSSIHandler")]
			get {
				if (id_GetRSSI == IntPtr.Zero)
					id_GetRSSI = JNIEnv.GetMethodID (class_ref, "GetRSSI", "()S");
				return JNIEnv.CallShortMethod (Handle, id_GetRSSI);
			}
		}

		static IntPtr id_GetReadPoint;
		public string ReadPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetReadPoint' and count(parameter)=0]"
			[Register ("GetReadPoint", "()Ljava/lang/String;", "GetGetReadPointHandler")]
			get {
				if (id_GetReadPoint == IntPtr.Zero)
					id_GetReadPoint = JNIEnv.GetMethodID (class_ref, "GetReadPoint", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetReadPoint), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_GetSource;
		public global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSource Source {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetSource' and count(parameter)=0]"
			[Register ("GetSource", "()Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;", "GetGetSourceHandler")]
			get {
				if (id_GetSource == IntPtr.Zero)
					id_GetSource = JNIEnv.GetMethodID (class_ref, "GetSource", "()Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;");
				// GetObject wraps the returned reference in a DLRFIDLogicalSource and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSource> (JNIEnv.CallObjectMethod  (Handle, id_GetSource), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_GetTimeStamp;
		public global::Java.Util.Date TimeStamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetTimeStamp' and count(parameter)=0]"
			[Register ("GetTimeStamp", "()Ljava/util/Date;", "GetGetTimeStampHandler")]
			get {
				if (id_GetTimeStamp == IntPtr.Zero)
					id_GetTimeStamp = JNIEnv.GetMethodID (class_ref, "GetTimeStamp", "()Ljava/util/Date;");
				// The result stays a Java Date wrapper, and turning it into a managed DateTime is
				// left to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_GetTimeStamp), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_GetType;
		/// <summary>
		/// This property reads the Java GetType method. It sits beside the inherited GetType()
		/// method, which still returns the managed System.Type, so the two do not clash.
		/// </summary>
		public global::Com.Velrara.RFIDLibrary.DLRFIDProtocol Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetType' and count(parameter)=0]"
			[Register ("GetType", "()Lcom/velrara/RFIDLibrary/DLRFIDProtocol;", "GetGetTypeHandler")]
			get {
				if (id_GetType == IntPtr.Zero)
					id_GetType = JNIEnv.GetMethodID (class_ref, "GetType", "()Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.CallObjectMethod  (Handle, id_GetType), JniHandleOwnership.TransferLocalRef);
			}
		}


		static IntPtr id_GetId;

		[Register ("GetId", "()[B","")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetId' and count(parameter)=0]"
		public byte[] GetId ()
		{
			if (id_GetId == IntPtr.Zero)
				id_GetId = JNIEnv.GetMethodID (class_ref, "GetId", "()[B");
			// The descriptor ()[B is a Java byte array. GetArray copies its elements into a new
			// managed byte[] and releases the local reference, so changing the returned array does
			// not change the Java object.
			return (byte[])JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_GetId), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_GetPC;

		/// <summary>
		/// Same steps as GetId. Each call asks Java again and returns a freshly copied array.
		/// GetTID and GetXPC below work the same way.
		/// </summary>
		[Register ("GetPC", "()[B","")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetPC' and count(parameter)=0]"
		public byte[] GetPC ()
		{
			if (id_GetPC == IntPtr.Zero)
				id_GetPC = JNIEnv.GetMethodID (class_ref, "GetPC", "()[B");
			return (byte[])JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_GetPC), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_GetTID;

		[Register ("GetTID", "()[B", "")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetTID' and count(parameter)=0]"
		public byte[] GetTID ()
		{
			if (id_GetTID == IntPtr.Zero)
				id_GetTID = JNIEnv.GetMethodID (class_ref, "GetTID", "()[B");
			return (byte[])JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_GetTID), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static IntPtr id_GetXPC;

		[Register ("GetXPC", "()[B","")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag']/method[@name='GetXPC' and count(parameter)=0]"
		public byte[] GetXPC ()
		{
			if (id_GetXPC == IntPtr.Zero)
				id_GetXPC = JNIEnv.GetMethodID (class_ref, "GetXPC", "()[B");
			return (byte[])JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_GetXPC), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']"
		[Register ("com/velrara/RFIDLibrary/DLRFIDTag$MemBanks", DoNotGenerateAcw = true)]
		public sealed class MemBanks : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of the Java enum constant EPC. It is resolved on first access against the
			/// MemBanks class reference.
			/// </summary>
			static IntPtr EPC_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']/field[@name='EPC']"
			[Register ("EPC")]
			public static global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks Epc {
				get {
					// class_ref here is the one MemBanks declares below, which hides the enclosing
					// DLRFIDTag.class_ref. The $ in the descriptor names the nested Java class.
					if (EPC_jfieldId == IntPtr.Zero)
						EPC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPC", "Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;");
					// Each read fetches the static field again and wraps it. Reserved, Tid and
					// User repeat these steps with their own cached field IDs.
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks> (JNIEnv.GetStaticObjectField (class_ref, EPC_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr RESERVED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']/field[@name='RESERVED']"
			[Register ("RESERVED")]
			public static global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks Reserved {
				get {
					if (RESERVED_jfieldId == IntPtr.Zero)
						RESERVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESERVED", "Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;");
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks> (JNIEnv.GetStaticObjectField (class_ref, RESERVED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']/field[@name='TID']"
			[Register ("TID")]
			public static global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks Tid {
				get {
					if (TID_jfieldId == IntPtr.Zero)
						TID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TID", "Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;");
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks> (JNIEnv.GetStaticObjectField (class_ref, TID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr USER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']/field[@name='USER']"
			[Register ("USER")]
			public static global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks User {
				get {
					if (USER_jfieldId == IntPtr.Zero)
						USER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER", "Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;");
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks> (JNIEnv.GetStaticObjectField (class_ref, USER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// MemBanks keeps its own class cache apart from DLRFIDTag's because it wraps a
			/// different Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDTag$MemBanks", ref java_class_handle);
				}
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return typeof (MemBanks); }
			}

			/// <summary>
			/// Instances are obtained from the constant getters, ValueOf and Values, which wrap
			/// existing Java enum objects.
			/// </summary>
			internal MemBanks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_getBankNum;
			public int BankNum {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']/method[@name='getBankNum' and count(parameter)=0]"
				[Register ("getBankNum", "()I", "GetGetBankNumHandler")]
				get {
					if (id_getBankNum == IntPtr.Zero)
						id_getBankNum = JNIEnv.GetMethodID (class_ref, "getBankNum", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getBankNum);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;", "")]
			public static unsafe global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks ValueOf (string p0)
			{
				// valueOf is static, so its ID comes from GetStaticMethodID and it is called on
				// class_ref, not on an instance Handle.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;");
				// NewString creates a Java String as a local reference. The finally block deletes
				// it whether the call returns or throws, so repeated calls do not pile up local
				// references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// stackalloc puts the single argument on the stack, which is why the method is
					// unsafe. The storage is freed when the method returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// For a name that matches no constant, Java's enum valueOf throws, and that
					// exception comes out of this call.
					return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				}
				finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			[Register ("values", "()[Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;","")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTag.MemBanks']/method[@name='values' and count(parameter)=0]"
			public static global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/velrara/RFIDLibrary/DLRFIDTag$MemBanks;");
				// Java returns the constants in declaration order in a new array. GetArray builds
				// a managed MemBanks[] from it by wrapping each element.
				return (global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velrara.RFIDLibrary.DLRFIDTag.MemBanks));
			}

		}
	}
}
