/*
 * Lets C# code drive a Java DLRFIDChannel object: its properties call the Java getters for status,
 * type and name, and its methods add, check for or remove DLRFIDLogicalSource and DLRFIDTrigger
 * objects on it. Every member resolves its Java method ID once, caches it in a static field and
 * then invokes it on this wrapper's Handle through JNI. The only constructor takes an existing
 * Java reference, so each instance wraps an object created on the Java side. ChannelType hands
 * back a DLRFIDChannelReservedType wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDChannel", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public sealed class DLRFIDChannel : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Finds the Java class once and keeps it in java_class_handle; every method ID
				// below is looked up against this reference.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDChannel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDChannel); }
		}

		/// <summary>
		/// The only constructor: a managed DLRFIDChannel always wraps a Java object created
		/// elsewhere, and transfer decides whether it takes ownership of that reference.
		/// </summary>
		internal DLRFIDChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_GetChannelStatus;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='GetChannelStatus' and count(parameter)=0]"
		public bool ChannelStatus {
			[Register ("GetChannelStatus", "()Z", "GetGetChannelStatusHandler")]
			get {
				// The method ID is found on the first read, but the Java method is called on this
				// object's Handle on every read, so the status is never kept on the C# side.
				if (id_GetChannelStatus == IntPtr.Zero)
					id_GetChannelStatus = JNIEnv.GetMethodID (class_ref, "GetChannelStatus", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_GetChannelStatus);
			}
		}

		static IntPtr id_GetChannelType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='GetChannelType' and count(parameter)=0]"
		public Com.Velrara.RFIDLibrary.DLRFIDChannelReservedType ChannelType {
			[Register ("GetChannelType", "()Lcom/velrara/RFIDLibrary/DLRFIDChannelReservedType;", "GetGetChannelTypeHandler")]
			get {
				if (id_GetChannelType == IntPtr.Zero)
					id_GetChannelType = JNIEnv.GetMethodID (class_ref, "GetChannelType", "()Lcom/velrara/RFIDLibrary/DLRFIDChannelReservedType;");
				// The returned local reference is handed to GetObject, which takes ownership of
				// it; a Java null result becomes null here.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDChannelReservedType> (JNIEnv.CallObjectMethod (Handle, id_GetChannelType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_GetName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='GetName' and count(parameter)=0]"
		public string Name {
			[Register ("GetName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_GetName == IntPtr.Zero)
					id_GetName = JNIEnv.GetMethodID (class_ref, "GetName", "()Ljava/lang/String;");
				// GetString turns the Java string into a C# string and, with TransferLocalRef,
				// releases the local reference; a Java null gives a null string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_GetName), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_AddSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='AddSource' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDLogicalSource']]"
		[Register ("AddSource", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)V", "")]
		public unsafe void AddSource (global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSource p0)
		{
			// Caches the ID of AddSource; the parameter type in the descriptor has to match the
			// Java method, or the lookup fails and the ID stays zero.
			if (id_AddSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ == IntPtr.Zero)
				id_AddSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ = JNIEnv.GetMethodID (class_ref, "AddSource", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)V");
			// One JNI argument slot on the stack, which is why the method is unsafe; it lives only
			// for the length of this call.
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Java reference of p0, so the Java method receives the object this
			// wrapper stands for; a null p0 is passed as a Java null.
			__args [0] = new JValue (p0);
			// What adding means is decided by the Java AddSource; a Java exception thrown there
			// surfaces as a managed exception.
			JNIEnv.CallVoidMethod (Handle, id_AddSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_, __args);
		}

		static IntPtr id_AddTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='AddTrigger' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDTrigger']]"
		[Register ("AddTrigger", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)V", "")]
		public unsafe void AddTrigger (global::Com.Velrara.RFIDLibrary.DLRFIDTrigger p0)
		{
			if (id_AddTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ == IntPtr.Zero)
				id_AddTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ = JNIEnv.GetMethodID (class_ref, "AddTrigger", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)V");
			// The argument is built the same way as in AddSource, with the DLRFIDTrigger in the
			// single slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_AddTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_, __args);
		}

		static IntPtr id_Deallocate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='Deallocate' and count(parameter)=0]"
		[Register ("Deallocate", "()V", "")]
		protected void Deallocate ()
		{
			if (id_Deallocate == IntPtr.Zero)
				id_Deallocate = JNIEnv.GetMethodID (class_ref, "Deallocate", "()V");
			// Runs the Java Deallocate on this object; the C# wrapper is not disposed, and its
			// Handle stays set afterwards.
			JNIEnv.CallVoidMethod (Handle, id_Deallocate);
		}

		static IntPtr id_IsSourcePresent_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='IsSourcePresent' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDLogicalSource']]"
		[Register ("IsSourcePresent", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)Z", "")]
		public unsafe bool IsSourcePresent (global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSource p0)
		{
			if (id_IsSourcePresent_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ == IntPtr.Zero)
				id_IsSourcePresent_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ = JNIEnv.GetMethodID (class_ref, "IsSourcePresent", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The answer comes from the Java object on each call; sources added or removed through
			// this wrapper are tracked only on the Java side.
			return JNIEnv.CallBooleanMethod (Handle, id_IsSourcePresent_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_, __args);
		}

		static IntPtr id_IsTriggerPresent_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='IsTriggerPresent' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDTrigger']]"
		[Register ("IsTriggerPresent", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)Z", "")]
		public unsafe bool IsTriggerPresent (global::Com.Velrara.RFIDLibrary.DLRFIDTrigger p0)
		{
			if (id_IsTriggerPresent_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ == IntPtr.Zero)
				id_IsTriggerPresent_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ = JNIEnv.GetMethodID (class_ref, "IsTriggerPresent", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns the Java boolean result directly, with the trigger passed by its Java
			// reference.
			return JNIEnv.CallBooleanMethod (Handle, id_IsTriggerPresent_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_, __args);
		}

		static IntPtr id_RemoveSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='RemoveSource' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDLogicalSource']]"
		[Register ("RemoveSource", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)V", "")]
		public unsafe void RemoveSource (global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSource p0)
		{
			if (id_RemoveSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ == IntPtr.Zero)
				id_RemoveSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ = JNIEnv.GetMethodID (class_ref, "RemoveSource", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Removal is done entirely by the Java RemoveSource; this side keeps no list of
			// sources.
			JNIEnv.CallVoidMethod (Handle, id_RemoveSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_, __args);
		}

		static IntPtr id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDChannel']/method[@name='RemoveTrigger' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDTrigger']]"
		[Register ("RemoveTrigger", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)V", "")]
		public unsafe void RemoveTrigger (global::Com.Velrara.RFIDLibrary.DLRFIDTrigger p0)
		{
			if (id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ == IntPtr.Zero)
				id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ = JNIEnv.GetMethodID (class_ref, "RemoveTrigger", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same single-argument call as RemoveSource, for a DLRFIDTrigger.
			JNIEnv.CallVoidMethod (Handle, id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_, __args);
		}
	}
}
