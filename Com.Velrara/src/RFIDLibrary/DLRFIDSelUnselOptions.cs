/*
 * Wraps the eight select and unselect comparison constants of the Java class
 * com/velrara/RFIDLibrary/DLRFIDSelUnselOptions, read over JNI with lazily cached field IDs. The
 * class is not sealed: its constructor is protected and ShortValue is virtual, so a managed
 * subclass can override it. Java calls into such an override arrive through
 * GetGetShortValueHandler and n_GetShortValue. Managed reads of ShortValue choose a virtual or a
 * nonvirtual JNI call depending on whether the runtime type is this class or a subclass.
 */
using System;
using Android.Runtime;


namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDSelUnselOptions", DoNotGenerateAcw=true)]
	public class DLRFIDSelUnselOptions : global::Java.Lang.Object {

		/// <summary>
		/// Eight cached field IDs, four for the SEL_ constants and four for the UNS_ ones; Zero
		/// means the lookup has not happened yet.
		/// </summary>
		static IntPtr SEL_EQUAL_jfieldId;
		static IntPtr SEL_GREATER_THAN_jfieldId;
		static IntPtr SEL_LOWER_THAN_jfieldId;
		static IntPtr SEL_NOT_EQUAL_jfieldId;
		static IntPtr UNS_EQUAL_jfieldId;
		static IntPtr UNS_GREATER_THAN_jfieldId;
		static IntPtr UNS_LOWER_THAN_jfieldId;
		static IntPtr UNS_NOT_EQUAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='SEL_EQUAL']"
		[Register ("SEL_EQUAL")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions SelEqual {
			get {

				// The first read resolves SEL_EQUAL by name and by a descriptor giving this class
				// as its type, then stores the ID so later reads skip the lookup.
				if (SEL_EQUAL_jfieldId == IntPtr.Zero)
					SEL_EQUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEL_EQUAL", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				// The field is read again on each access; TransferLocalRef lets the returned
				// wrapper take over release of the local reference from GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, SEL_EQUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='SEL_GREATER_THAN']"
		[Register ("SEL_GREATER_THAN")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions SelGreaterThan {
			get {

				if (SEL_GREATER_THAN_jfieldId == IntPtr.Zero)
					SEL_GREATER_THAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEL_GREATER_THAN", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, SEL_GREATER_THAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='SEL_LOWER_THAN']"
		[Register ("SEL_LOWER_THAN")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions SelLowerThan {
			get {

				if (SEL_LOWER_THAN_jfieldId == IntPtr.Zero)
					SEL_LOWER_THAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEL_LOWER_THAN", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, SEL_LOWER_THAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='SEL_NOT_EQUAL']"
		[Register ("SEL_NOT_EQUAL")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions SelNotEqual {
			get {

				if (SEL_NOT_EQUAL_jfieldId == IntPtr.Zero)
					SEL_NOT_EQUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEL_NOT_EQUAL", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, SEL_NOT_EQUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='UNS_EQUAL']"
		[Register ("UNS_EQUAL")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions UnsEqual {
			get {

				if (UNS_EQUAL_jfieldId == IntPtr.Zero)
					UNS_EQUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNS_EQUAL", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, UNS_EQUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='UNS_GREATER_THAN']"
		[Register ("UNS_GREATER_THAN")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions UnsGreaterThan {
			get {

				if (UNS_GREATER_THAN_jfieldId == IntPtr.Zero)
					UNS_GREATER_THAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNS_GREATER_THAN", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, UNS_GREATER_THAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='UNS_LOWER_THAN']"
		[Register ("UNS_LOWER_THAN")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions UnsLowerThan {
			get {

				if (UNS_LOWER_THAN_jfieldId == IntPtr.Zero)
					UNS_LOWER_THAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNS_LOWER_THAN", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, UNS_LOWER_THAN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/field[@name='UNS_NOT_EQUAL']"
		[Register ("UNS_NOT_EQUAL")]
		public static global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions UnsNotEqual {
			get {

				if (UNS_NOT_EQUAL_jfieldId == IntPtr.Zero)
					UNS_NOT_EQUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNS_NOT_EQUAL", "Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (JNIEnv.GetStaticObjectField (class_ref, UNS_NOT_EQUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the Java class through java_class_handle, which holds Zero until the
				// first lookup writes the resolved reference back through the ref parameter.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDSelUnselOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// ShortValue compares GetType() with ThresholdType to detect a managed subclass, and uses
		/// ThresholdClass to find the Java method on this class rather than on the subclass.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (DLRFIDSelUnselOptions); } }

		/// <summary>
		/// Protected so subclasses can chain to it; it only wraps an existing Java reference under
		/// the given ownership.
		/// </summary>
		protected DLRFIDSelUnselOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate built by GetGetShortValueHandler so it is created once and then
		/// reused.
		/// </summary>
		static Delegate cb_getShortValue;
#pragma warning disable 0169
		static Delegate GetGetShortValueHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetShortValue, whose signature takes the JNI
			// environment and the Java this pointer and returns a short.
			if (cb_getShortValue == null)
				cb_getShortValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetShortValue);
			return cb_getShortValue;
		}

		/// <summary>
		/// Entry point for a Java call to getShortValue. GetObject maps native__this to its managed
		/// wrapper with DoNotTransfer because the reference still belongs to the calling JNI frame.
		/// Reading ShortValue then runs any managed override.
		/// </summary>
		static short n_GetShortValue (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShortValue;
		}
#pragma warning restore 0169

		static IntPtr id_getShortValue;
		public virtual short ShortValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDSelUnselOptions']/method[@name='getShortValue' and count(parameter)=0]"
			[Register ("getShortValue", "()S", "GetGetShortValueHandler")]
			get {
				if (id_getShortValue == IntPtr.Zero)
					id_getShortValue = JNIEnv.GetMethodID (class_ref, "getShortValue", "()S");
				// When the instance is exactly DLRFIDSelUnselOptions, a normal virtual call is
				// made. For a managed subclass, the nonvirtual call runs this class's Java
				// getShortValue directly, so a base.ShortValue call from the override is not
				// dispatched by Java back into that override. This branch looks up the method ID
				// on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_getShortValue);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShortValue", "()S"));
			}
		}

	}
}
