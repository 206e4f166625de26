/*
 * Wraps the Java DLRFIDChannelReservedType class, whose two static fields, RememberLastTag and
 * StandardChannel, are read on demand as instances of this same type; DLRFIDChannel.ChannelType
 * also returns this type. Field and method IDs are looked up once and cached in static fields, and
 * the protected Type property calls a Java method to get a string.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannelReservedType']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDChannelReservedType", DoNotGenerateAcw=true)]
	public sealed class DLRFIDChannelReservedType : global::Java.Lang.Object {

		static IntPtr RememberLastTag_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannelReservedType']/field[@name='RememberLastTag']"
		[Register ("RememberLastTag")]
		public static Com.Velrara.RFIDLibrary.DLRFIDChannelReservedType RememberLastTag {
			get {
				// The first read looks up the field ID; later reads reuse it and only fetch the
				// field, which is read again on every get.
				if (RememberLastTag_jfieldId == IntPtr.Zero)
					RememberLastTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RememberLastTag", "Lcom/velrara/RFIDLibrary/DLRFIDChannelReservedType;");
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDChannelReservedType> (JNIEnv.GetStaticObjectField (class_ref, RememberLastTag_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr StandardChannel_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannelReservedType']/field[@name='StandardChannel']"
		[Register ("StandardChannel")]
		public static Com.Velrara.RFIDLibrary.DLRFIDChannelReservedType StandardChannel {
			get {
				if (StandardChannel_jfieldId == IntPtr.Zero)
					StandardChannel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "StandardChannel", "Lcom/velrara/RFIDLibrary/DLRFIDChannelReservedType;");
				// A Java null in StandardChannel comes back as null; otherwise the local reference
				// is handed over to the wrapper GetObject returns.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDChannelReservedType> (JNIEnv.GetStaticObjectField (class_ref, StandardChannel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Both static getters and the Type property depend on this one cached class
				// reference.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDChannelReservedType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDChannelReservedType); }
		}

		/// <summary>
		/// No public constructor exists, so every instance wraps a Java object, such as one read
		/// from a static field here.
		/// </summary>
		internal DLRFIDChannelReservedType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_GetType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannelReservedType']/method[@name='GetType' and count(parameter)=0]"
		protected string Type {
			[Register ("GetType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				// This looks up the Java method named GetType with descriptor
				// ()Ljava/lang/String;, which is a different method from the managed GetType that
				// every .NET object has.
				if (id_GetType == IntPtr.Zero)
					id_GetType = JNIEnv.GetMethodID (class_ref, "GetType", "()Ljava/lang/String;");
				// A Java null result becomes a null string, and the local reference is released
				// once the string has been converted.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_GetType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
