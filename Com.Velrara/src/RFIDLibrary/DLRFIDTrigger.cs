/*
 * Lets managed code query a Java com/velrara/RFIDLibrary/DLRFIDTrigger object. Three read-only
 * properties return values from Java getters of the same names, and two methods ask whether the
 * trigger is linked to a given channel or logical source. Each member caches its Java method ID in
 * a static field the first time it runs, then calls through JNI on the wrapped Handle. Instances
 * come only from wrapping existing Java objects, since the one constructor shown is internal. The
 * type is marked Obsolete, so using it raises a compile-time warning.
 */
using Android.Runtime;
using System;

namespace Com.Velrara.RFIDLibrary {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTrigger']"
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDTrigger", DoNotGenerateAcw=true)]
	[Obsolete ("This class is obsoleted in this android platform")]
	public sealed class DLRFIDTrigger : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The lookup happens once, and later reads return the handle stored in
				// java_class_handle.
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDTrigger", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDTrigger); }
		}

		/// <summary>
		/// transfer decides whether this wrapper takes ownership of javaReference.
		/// </summary>
		internal DLRFIDTrigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_GetIOLineValue;
		public int IOLineValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTrigger']/method[@name='GetIOLineValue' and count(parameter)=0]"
			[Register ("GetIOLineValue", "()I", "GetGetIOLineValueHandler")]
			get {
				if (id_GetIOLineValue == IntPtr.Zero)
					id_GetIOLineValue = JNIEnv.GetMethodID (class_ref, "GetIOLineValue", "()I");
				return JNIEnv.CallIntMethod (Handle, id_GetIOLineValue);
			}
		}

		static IntPtr id_GetName;
		public string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTrigger']/method[@name='GetName' and count(parameter)=0]"
			[Register ("GetName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_GetName == IntPtr.Zero)
					id_GetName = JNIEnv.GetMethodID (class_ref, "GetName", "()Ljava/lang/String;");
				// GetString copies the Java String into a managed string and releases the local
				// reference the call returned.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_GetTimerValue;
		public int TimerValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTrigger']/method[@name='GetTimerValue' and count(parameter)=0]"
			[Register ("GetTimerValue", "()I", "GetGetTimerValueHandler")]
			get {
				if (id_GetTimerValue == IntPtr.Zero)
					id_GetTimerValue = JNIEnv.GetMethodID (class_ref, "GetTimerValue", "()I");
				// Same int path as IOLineValue, with its own cached method ID.
				return JNIEnv.CallIntMethod (Handle, id_GetTimerValue);
			}
		}

		static IntPtr id_Deallocate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTrigger']/method[@name='Deallocate' and count(parameter)=0]"
		[Register ("Deallocate", "()V", "")]
		protected void Deallocate ()
		{
			// The class is sealed, so this protected method can be called only from inside
			// DLRFIDTrigger. It invokes the Java Deallocate, which takes no arguments and returns
			// nothing.
			if (id_Deallocate == IntPtr.Zero)
				id_Deallocate = JNIEnv.GetMethodID (class_ref, "Deallocate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_Deallocate);
		}

		static IntPtr id_IsLinkedToChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTrigger']/method[@name='IsLinkedToChannel' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDChannel']]"
		[Register ("IsLinkedToChannel", "(Lcom/velrara/RFIDLibrary/DLRFIDChannel;)Z", "")]
		public unsafe bool IsLinkedToChannel (global::Com.Velrara.RFIDLibrary.DLRFIDChannel p0)
		{
			if (id_IsLinkedToChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_ == IntPtr.Zero)
				id_IsLinkedToChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_ = JNIEnv.GetMethodID (class_ref, "IsLinkedToChannel", "(Lcom/velrara/RFIDLibrary/DLRFIDChannel;)Z");
			// One JValue on the stack carries p0 as the only argument. The descriptor takes a
			// DLRFIDChannel and returns a Java boolean (Z), which CallBooleanMethod returns as a
			// C# bool.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_IsLinkedToChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_, __args);
		}

		static IntPtr id_IsLinkedToSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDTrigger']/method[@name='IsLinkedToSource' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDLogicalSource']]"
		[Register ("IsLinkedToSource", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)Z", "")]
		public unsafe bool IsLinkedToSource (global::Com.Velrara.RFIDLibrary.DLRFIDLogicalSource p0)
		{
			if (id_IsLinkedToSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ == IntPtr.Zero)
				id_IsLinkedToSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_ = JNIEnv.GetMethodID (class_ref, "IsLinkedToSource", "(Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;)Z");
			// Same steps as IsLinkedToChannel, except the argument is a DLRFIDLogicalSource and a
			// separate cached method ID is used.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_IsLinkedToSource_Lcom_velrara_RFIDLibrary_DLRFIDLogicalSource_, __args);
		}

	}
}
