/*
 * Presents the Java DLRFIDBitRate class to C# as a set of static properties, each of which reads
 * one static field of that class and returns it as a DLRFIDBitRate wrapper. Every getter follows
 * the same path: it reads class_ref so the Java class is located, looks up and caches its own
 * field ID on first use, reads the field through JNI and hands the resulting local reference to
 * GetObject. The class reference and the field IDs are static state shared by all reads, so only
 * the first access to a given property pays for the lookups. The sealed class can also be created
 * empty through its no-argument constructor.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDBitRate", DoNotGenerateAcw=true)]
	public sealed class DLRFIDBitRate : global::Java.Lang.Object {

		/// <summary>
		/// Zero means the field ID for DSB_ASK_FM0_TX10RX40 has not been looked up yet; the getter
		/// fills it on first read and reuses it afterwards.
		/// </summary>
		static IntPtr DSB_ASK_FM0_TX10RX40_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='DSB_ASK_FM0_TX10RX40']"
		[Register ("DSB_ASK_FM0_TX10RX40")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate DsbAskFm0Tx10rx40 {
			get {
				// Reading class_ref here also triggers the one-time class lookup, so the first
				// property touched does both lookups. The descriptor names the Java type of the
				// field; if the name or the type does not match the field declared in Java, the
				// lookup fails and the field ID stays zero, so the next read tries again.
				if (DSB_ASK_FM0_TX10RX40_jfieldId == IntPtr.Zero)
					DSB_ASK_FM0_TX10RX40_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DSB_ASK_FM0_TX10RX40", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// GetObject, which takes ownership of it; a Java null in the field comes back as
				// null rather than as a wrapper.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, DSB_ASK_FM0_TX10RX40_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for DSB_ASK_FM0_TX160RX400, set on the first get and never reset.
		/// </summary>
		static IntPtr DSB_ASK_FM0_TX160RX400_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='DSB_ASK_FM0_TX160RX400']"
		[Register ("DSB_ASK_FM0_TX160RX400")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate DsbAskFm0Tx160rx400 {
			get {
				// For example, the first get finds this ID at zero, calls GetStaticFieldID and
				// stores the result; a second get sees a nonzero ID and goes straight to reading
				// the field.
				if (DSB_ASK_FM0_TX160RX400_jfieldId == IntPtr.Zero)
					DSB_ASK_FM0_TX160RX400_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DSB_ASK_FM0_TX160RX400", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				// The object itself is not kept: each get reads the Java field again, so a value
				// changed on the Java side is seen on the next read.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, DSB_ASK_FM0_TX160RX400_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for DSB_ASK_FM0_TX40RX160.
		/// </summary>
		static IntPtr DSB_ASK_FM0_TX40RX160_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='DSB_ASK_FM0_TX40RX160']"
		[Register ("DSB_ASK_FM0_TX40RX160")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate DsbAskFm0Tx40rx160 {
			get {
				// The string passed here must spell the Java field name exactly; the C# name
				// DsbAskFm0Tx40rx160 is only the managed spelling and plays no part in the lookup.
				if (DSB_ASK_FM0_TX40RX160_jfieldId == IntPtr.Zero)
					DSB_ASK_FM0_TX40RX160_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DSB_ASK_FM0_TX40RX160", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				// Each call makes a JNI field read and a wrapper lookup, so code that reads this
				// property repeatedly pays that cost every time.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, DSB_ASK_FM0_TX40RX160_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for DSB_ASK_FM0_TX40RX40.
		/// </summary>
		static IntPtr DSB_ASK_FM0_TX40RX40_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='DSB_ASK_FM0_TX40RX40']"
		[Register ("DSB_ASK_FM0_TX40RX40")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate DsbAskFm0Tx40rx40 {
			get {
				// The Register attribute above ties the property to the Java field name, while the
				// getter itself relies only on the string passed to GetStaticFieldID.
				if (DSB_ASK_FM0_TX40RX40_jfieldId == IntPtr.Zero)
					DSB_ASK_FM0_TX40RX40_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DSB_ASK_FM0_TX40RX40", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, DSB_ASK_FM0_TX40RX40_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for DSB_ASK_M2_TX40RX160.
		/// </summary>
		static IntPtr DSB_ASK_M2_TX40RX160_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='DSB_ASK_M2_TX40RX160']"
		[Register ("DSB_ASK_M2_TX40RX160")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate DsbAskM2Tx40rx160 {
			get {
				if (DSB_ASK_M2_TX40RX160_jfieldId == IntPtr.Zero)
					DSB_ASK_M2_TX40RX160_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DSB_ASK_M2_TX40RX160", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				// The generic argument to GetObject sets the managed type of the result, which
				// matches the Java field type named in the descriptor.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, DSB_ASK_M2_TX40RX160_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for DSB_ASK_M4_TX40RX256.
		/// </summary>
		static IntPtr DSB_ASK_M4_TX40RX256_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='DSB_ASK_M4_TX40RX256']"
		[Register ("DSB_ASK_M4_TX40RX256")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate DsbAskM4Tx40rx256 {
			get {
				if (DSB_ASK_M4_TX40RX256_jfieldId == IntPtr.Zero)
					DSB_ASK_M4_TX40RX256_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DSB_ASK_M4_TX40RX256", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, DSB_ASK_M4_TX40RX256_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for PR_ASK_FM0_TX40RX640; each static property keeps its own ID, so
		/// looking one up does not fill any other.
		/// </summary>
		static IntPtr PR_ASK_FM0_TX40RX640_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='PR_ASK_FM0_TX40RX640']"
		[Register ("PR_ASK_FM0_TX40RX640")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate PrAskFm0Tx40rx640 {
			get {
				if (PR_ASK_FM0_TX40RX640_jfieldId == IntPtr.Zero)
					PR_ASK_FM0_TX40RX640_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PR_ASK_FM0_TX40RX640", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				// Like the other getters, this returns whatever object the Java field holds at the
				// moment of the call.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, PR_ASK_FM0_TX40RX640_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for PR_ASK_M2_TX40RX250.
		/// </summary>
		static IntPtr PR_ASK_M2_TX40RX250_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='PR_ASK_M2_TX40RX250']"
		[Register ("PR_ASK_M2_TX40RX250")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate PrAskM2Tx40rx250 {
			get {
				if (PR_ASK_M2_TX40RX250_jfieldId == IntPtr.Zero)
					PR_ASK_M2_TX40RX250_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PR_ASK_M2_TX40RX250", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, PR_ASK_M2_TX40RX250_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for PR_ASK_M4_TX40RX250.
		/// </summary>
		static IntPtr PR_ASK_M4_TX40RX250_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='PR_ASK_M4_TX40RX250']"
		[Register ("PR_ASK_M4_TX40RX250")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate PrAskM4Tx40rx250 {
			get {
				if (PR_ASK_M4_TX40RX250_jfieldId == IntPtr.Zero)
					PR_ASK_M4_TX40RX250_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PR_ASK_M4_TX40RX250", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, PR_ASK_M4_TX40RX250_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for PR_ASK_M4_TX40RX256.
		/// </summary>
		static IntPtr PR_ASK_M4_TX40RX256_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='PR_ASK_M4_TX40RX256']"
		[Register ("PR_ASK_M4_TX40RX256")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate PrAskM4Tx40rx256 {
			get {
				if (PR_ASK_M4_TX40RX256_jfieldId == IntPtr.Zero)
					PR_ASK_M4_TX40RX256_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PR_ASK_M4_TX40RX256", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, PR_ASK_M4_TX40RX256_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for PR_ASK_M4_TX40RX300.
		/// </summary>
		static IntPtr PR_ASK_M4_TX40RX300_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='PR_ASK_M4_TX40RX300']"
		[Register ("PR_ASK_M4_TX40RX300")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate PrAskM4Tx40rx300 {
			get {
				if (PR_ASK_M4_TX40RX300_jfieldId == IntPtr.Zero)
					PR_ASK_M4_TX40RX300_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PR_ASK_M4_TX40RX300", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, PR_ASK_M4_TX40RX300_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for PR_ASK_M4_TX40RX320.
		/// </summary>
		static IntPtr PR_ASK_M4_TX40RX320_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='PR_ASK_M4_TX40RX320']"
		[Register ("PR_ASK_M4_TX40RX320")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate PrAskM4Tx40rx320 {
			get {
				if (PR_ASK_M4_TX40RX320_jfieldId == IntPtr.Zero)
					PR_ASK_M4_TX40RX320_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PR_ASK_M4_TX40RX320", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, PR_ASK_M4_TX40RX320_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for PR_ASK_M4_TX80RX320.
		/// </summary>
		static IntPtr PR_ASK_M4_TX80RX320_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='PR_ASK_M4_TX80RX320']"
		[Register ("PR_ASK_M4_TX80RX320")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate PrAskM4Tx80rx320 {
			get {
				if (PR_ASK_M4_TX80RX320_jfieldId == IntPtr.Zero)
					PR_ASK_M4_TX80RX320_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PR_ASK_M4_TX80RX320", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, PR_ASK_M4_TX80RX320_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for TX10RX40.
		/// </summary>
		static IntPtr TX10RX40_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='TX10RX40']"
		[Register ("TX10RX40")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate Tx10rx40 {
			get {
				if (TX10RX40_jfieldId == IntPtr.Zero)
					TX10RX40_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TX10RX40", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, TX10RX40_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for TX40RX160.
		/// </summary>
		static IntPtr TX40RX160_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='TX40RX160']"
		[Register ("TX40RX160")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate Tx40rx160 {
			get {
				if (TX40RX160_jfieldId == IntPtr.Zero)
					TX40RX160_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TX40RX160", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, TX40RX160_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for TX40RX40.
		/// </summary>
		static IntPtr TX40RX40_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/field[@name='TX40RX40']"
		[Register ("TX40RX40")]
		public static Com.Velrara.RFIDLibrary.DLRFIDBitRate Tx40rx40 {
			get {
				if (TX40RX40_jfieldId == IntPtr.Zero)
					TX40RX40_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TX40RX40", "Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDBitRate> (JNIEnv.GetStaticObjectField (class_ref, TX40RX40_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shared by every static getter above through class_ref; once set, all of them reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The getters read class_ref before using a field ID because both GetStaticFieldID
				// and GetStaticObjectField need the class reference.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDBitRate", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds to the Java.Lang.Object base, from the same
		/// cached class reference the getters use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDBitRate); }
		}

		/// <summary>
		/// Used when a Java DLRFIDBitRate reaches C#, for example through GetObject in the getters
		/// above, to wrap the existing reference instead of creating a new Java object.
		/// </summary>
		internal DLRFIDBitRate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDBitRate']/constructor[@name='DLRFIDBitRate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DLRFIDBitRate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already supplied the handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (DLRFIDBitRate)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is cached apart from the field IDs, in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object without running its constructor;
				// FinishCreateInstance then runs <init> on it after SetHandle has bound it to this
				// wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
