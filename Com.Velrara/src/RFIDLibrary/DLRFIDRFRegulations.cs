/*
 * Exposes the static region constants of the Java class
 * com/velrara/RFIDLibrary/DLRFIDRFRegulations to managed code over JNI. Each static property looks
 * up its Java field ID on first use and stores it in the matching *_jfieldId slot. It then reads
 * the field and wraps the returned Java object as a DLRFIDRFRegulations. All lookups go through
 * class_ref, which resolves the Java class into java_class_handle. The only constructor is
 * internal and wraps an existing Java reference, and GetshortValue asks the wrapped Java object
 * for its short value through the Java method getshortValue.
 */
using System;
using Android.Runtime;


namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDRFRegulations", DoNotGenerateAcw=true)]
	public sealed class DLRFIDRFRegulations : global::Java.Lang.Object {

		/// <summary>
		/// One cached JNI field ID per constant property below. IntPtr.Zero means the ID has not
		/// been looked up yet, so each slot starts unset and is filled by the first read of its
		/// property.
		/// </summary>
		static IntPtr AUSTRALIA_jfieldId;
		static IntPtr BRAZIL_jfieldId;
		static IntPtr CHINA_jfieldId;
		static IntPtr ETSI_300220_jfieldId;
		static IntPtr ETSI_302208_jfieldId;
		static IntPtr FCC_US_jfieldId;
		static IntPtr JAPAN_jfieldId;
		static IntPtr JAPAN_STD_T106_jfieldId;
		static IntPtr JAPAN_STD_T107_jfieldId;
		static IntPtr KOREA_jfieldId;
		static IntPtr MALAYSIA_jfieldId;
		static IntPtr PERU_jfieldId;
		static IntPtr SINGAPORE_jfieldId;
		static IntPtr SOUTH_AFRICA_jfieldId;
		static IntPtr TAIWAN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='AUSTRALIA']"
		[Register ("AUSTRALIA")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Australia {
			get {

				// On the first read of Australia, AUSTRALIA_jfieldId is Zero, so GetStaticFieldID
				// resolves the field named AUSTRALIA, whose descriptor says it holds a
				// DLRFIDRFRegulations, and stores the ID. A second read finds a nonzero ID and
				// goes straight to the field read. The name and descriptor must match the Java
				// class exactly or the lookup fails.
				if (AUSTRALIA_jfieldId == IntPtr.Zero)
					AUSTRALIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUSTRALIA", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				// The field itself is read on every access; only its ID is cached.
				// GetStaticObjectField returns a JNI local reference, and TransferLocalRef hands
				// that reference to GetObject so the wrapper takes over its release.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, AUSTRALIA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='BRAZIL']"
		[Register ("BRAZIL")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Brazil {
			get {

				// Same lookup-then-read pattern as Australia; the string and the slot must name
				// the same constant, since the slot is reused for every later read.
				if (BRAZIL_jfieldId == IntPtr.Zero)
					BRAZIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BRAZIL", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, BRAZIL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='CHINA']"
		[Register ("CHINA")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations China {
			get {

				if (CHINA_jfieldId == IntPtr.Zero)
					CHINA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHINA", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, CHINA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='ETSI_300220']"
		[Register ("ETSI_300220")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Etsi300220 {
			get {

				// The managed name Etsi300220 differs from the Java field name ETSI_300220; only
				// the string passed to GetStaticFieldID is used for the JNI lookup.
				if (ETSI_300220_jfieldId == IntPtr.Zero)
					ETSI_300220_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETSI_300220", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, ETSI_300220_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='ETSI_302208']"
		[Register ("ETSI_302208")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Etsi302208 {
			get {

				if (ETSI_302208_jfieldId == IntPtr.Zero)
					ETSI_302208_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ETSI_302208", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, ETSI_302208_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='FCC_US']"
		[Register ("FCC_US")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations FccUs {
			get {

				if (FCC_US_jfieldId == IntPtr.Zero)
					FCC_US_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FCC_US", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, FCC_US_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='JAPAN']"
		[Register ("JAPAN")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Japan {
			get {

				if (JAPAN_jfieldId == IntPtr.Zero)
					JAPAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAPAN", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, JAPAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='JAPAN_STD_T106']"
		[Register ("JAPAN_STD_T106")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations JapanStdT106 {
			get {

				// JAPAN_STD_T106 and JAPAN_STD_T107 are separate Java fields with separate cached
				// IDs, so reading one never fills the other's slot.
				if (JAPAN_STD_T106_jfieldId == IntPtr.Zero)
					JAPAN_STD_T106_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAPAN_STD_T106", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, JAPAN_STD_T106_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='JAPAN_STD_T107']"
		[Register ("JAPAN_STD_T107")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations JapanStdT107 {
			get {

				if (JAPAN_STD_T107_jfieldId == IntPtr.Zero)
					JAPAN_STD_T107_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JAPAN_STD_T107", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, JAPAN_STD_T107_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='KOREA']"
		[Register ("KOREA")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Korea {
			get {

				if (KOREA_jfieldId == IntPtr.Zero)
					KOREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KOREA", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, KOREA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='MALAYSIA']"
		[Register ("MALAYSIA")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Malaysia {
			get {

				if (MALAYSIA_jfieldId == IntPtr.Zero)
					MALAYSIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALAYSIA", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, MALAYSIA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='PERU']"
		[Register ("PERU")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Peru {
			get {

				if (PERU_jfieldId == IntPtr.Zero)
					PERU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PERU", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, PERU_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='SINGAPORE']"
		[Register ("SINGAPORE")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Singapore {
			get {

				if (SINGAPORE_jfieldId == IntPtr.Zero)
					SINGAPORE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINGAPORE", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, SINGAPORE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='SOUTH_AFRICA']"
		[Register ("SOUTH_AFRICA")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations SouthAfrica {
			get {

				if (SOUTH_AFRICA_jfieldId == IntPtr.Zero)
					SOUTH_AFRICA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUTH_AFRICA", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, SOUTH_AFRICA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/field[@name='TAIWAN']"
		[Register ("TAIWAN")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations Taiwan {
			get {

				// Taiwan closes the set of fifteen properties; adding a constant takes a new
				// *_jfieldId slot plus a property that pairs it with the exact Java field name.
				if (TAIWAN_jfieldId == IntPtr.Zero)
					TAIWAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAIWAN", "Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.GetStaticObjectField (class_ref, TAIWAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it. It starts as Zero and is
		/// passed by ref so the resolved value is written back here for later lookups.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field and method lookup in this class goes through this property, so the
				// class name must match the Java class path written with slashes, as JNI expects.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDRFRegulations", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair the Java class with its managed type; the class is
		/// sealed, so both always describe DLRFIDRFRegulations itself.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (DLRFIDRFRegulations); } }

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how to treat javaReference, for
		/// example the TransferLocalRef used by every constant getter above.
		/// </summary>
		internal DLRFIDRFRegulations (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for getshortValue, filled on the first call like the field IDs.
		/// </summary>
		static IntPtr id_getshortValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDRFRegulations']/method[@name='getshortValue' and count(parameter)=0]"
		[Register ("getshortValue", "()S", "")]
		public short GetshortValue ()
		{
			// The descriptor ()S means no parameters and a Java short return, which maps to the C#
			// short returned here; a mismatch with the Java method makes the lookup fail.
			if (id_getshortValue == IntPtr.Zero)
				id_getshortValue = JNIEnv.GetMethodID (class_ref, "getshortValue", "()S");
			// Calls through Handle, the Java reference this instance wraps, so the value comes
			// from the Java object each time. No nonvirtual path is needed because the class is
			// sealed.
			return JNIEnv.CallShortMethod  (Handle, id_getshortValue);
		}

	}
}
