/*
 * Exposes a Java reader object to C# through JNI, with one property or method per Java method.
 * Each member looks up its Java method on class_ref once and caches the ID in its own id_ field.
 * It then packs the arguments into a stack-allocated JValue buffer and invokes the method on this
 * instance's Handle. Strings and byte arrays become JNI local references before the call and are
 * released in a finally block afterwards, while returned Java objects are wrapped by GetObject,
 * which takes over their local reference. The C# side stores no setting values: every get and set
 * goes to the Java object, so the cached method IDs are the only state the members share.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary
{
	public sealed partial class DLRFIDReader : global::Java.Lang.Object {
		/// <summary>
		/// Read-only; the JNI signature "()I" means the Java method takes no arguments and returns
		/// an int, which is passed back unchanged.
		/// </summary>
		public int IODirection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='GetIODirection' and count(parameter)=0]"
			[Register ("GetIODirection", "()I", "GetGetIODirectionHandler")]
			get {
				// A zero ID means the lookup has not happened yet; the first call resolves the
				// method by name and signature and later calls reuse the cached ID, so the lookup
				// cost is paid once per field.
				if (id_GetIODirection == IntPtr.Zero)
					id_GetIODirection = JNIEnv.GetMethodID (class_ref, "GetIODirection", "()I");
				// The call runs against Handle, so this wrapper must still refer to a live Java
				// object; the int result is returned as is, with no range check on the C# side.
				return JNIEnv.CallIntMethod  (Handle, id_GetIODirection);
			}
		}

		/// <summary>
		/// Both accessors exchange a Java short ("()S" getter, "(S)V" setter); the property is
		/// marked unsafe only because the setter builds its argument in a stack-allocated pointer
		/// buffer.
		/// </summary>
		public unsafe short LBTMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='GetLBTMode' and count(parameter)=0]"
			[Register ("GetLBTMode", "()S", "GetGetLBTModeHandler")]
			get {
				// Getter and setter keep separate cached IDs because they are different Java
				// methods with different signatures.
				if (id_GetLBTMode == IntPtr.Zero)
					id_GetLBTMode = JNIEnv.GetMethodID (class_ref, "GetLBTMode", "()S");
				return JNIEnv.CallShortMethod  (Handle, id_GetLBTMode);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetLBTMode' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("SetLBTMode", "(S)V", "GetSetLBTMode_SHandler")]
			set {
				// The setter's ID is cached separately from the getter's, so reading the property
				// first does not resolve the setter.
				if (id_SetLBTMode_S == IntPtr.Zero)
					id_SetLBTMode_S = JNIEnv.GetMethodID (class_ref, "SetLBTMode", "(S)V");
				// One JValue slot is needed for the single argument; stackalloc places it on the
				// current stack frame, so it costs no heap allocation and disappears when the
				// setter returns, after JNI has finished reading it.
				JValue* __args = stackalloc JValue [1];
				// The short overload of JValue fills the short member of the argument union,
				// matching the S in the registered signature, so the Java side reads exactly the
				// value that was assigned.
				__args [0] = new JValue (value);
				// The call returns nothing; whatever the Java method does with an out-of-range
				// value is decided on the Java side, since no check happens here.
				JNIEnv.CallVoidMethod  (Handle, id_SetLBTMode_S, __args);
			}
		}

		/// <summary>
		/// Declared protected inside a sealed class, so it can only be used from within this class
		/// itself; the Java methods use a "Z" (boolean) signature.
		/// </summary>
		protected unsafe bool LoopStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='getLoopStatus' and count(parameter)=0]"
			[Register ("getLoopStatus", "()Z", "GetGetLoopStatusHandler")]
			get {
				// Uses the lowercase Java names getLoopStatus and setLoopStatus, unlike the
				// capitalised names of the other accessors, so the lookup strings must keep that
				// exact spelling.
				if (id_getLoopStatus == IntPtr.Zero)
					id_getLoopStatus = JNIEnv.GetMethodID (class_ref, "getLoopStatus", "()Z");
				// CallBooleanMethod converts the Java boolean result into a C# bool.
				return JNIEnv.CallBooleanMethod  (Handle, id_getLoopStatus);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='setLoopStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLoopStatus", "(Z)V", "GetSetLoopStatus_ZHandler")]
			set {
				// The setter ID is looked up with signature "(Z)V", one boolean argument and no
				// return value.
				if (id_setLoopStatus_Z == IntPtr.Zero)
					id_setLoopStatus_Z = JNIEnv.GetMethodID (class_ref, "setLoopStatus", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool overload of JValue stores the value as a JNI boolean, the type the
				// "(Z)V" signature expects.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setLoopStatus_Z, __args);
			}
		}

		/// <summary>
		/// Exchanges a Java int in both directions; the C# side passes the value through without
		/// clamping, so any limits are enforced by the Java method.
		/// </summary>
		public unsafe int Power {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='GetPower' and count(parameter)=0]"
			[Register ("GetPower", "()I", "GetGetPowerHandler")]
			get {
				// Cached on first read; the getter and the setter below each resolve their own
				// Java method.
				if (id_GetPower == IntPtr.Zero)
					id_GetPower = JNIEnv.GetMethodID (class_ref, "GetPower", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_GetPower);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetPower' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("SetPower", "(I)V", "GetSetPower_IHandler")]
			set {
				// Resolved against signature "(I)V", so the argument slot must hold an int.
				if (id_SetPower_I == IntPtr.Zero)
					id_SetPower_I = JNIEnv.GetMethodID (class_ref, "SetPower", "(I)V");
				// A single-slot argument buffer on the stack, valid only for the duration of this
				// setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_SetPower_I, __args);
			}
		}

		/// <summary>
		/// Gets and sets a reference-typed value, so the getter wraps a Java object and the setter
		/// passes one by its handle instead of copying any fields.
		/// </summary>
		public unsafe DLRFIDProtocol Protocol {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='GetProtocol' and count(parameter)=0]"
			[Register ("GetProtocol", "()Lcom/velrara/RFIDLibrary/DLRFIDProtocol;", "GetGetProtocolHandler")]
			get {
				// The signature's return type names the Java class, so the lookup only matches a
				// method that returns that exact type.
				if (id_GetProtocol == IntPtr.Zero)
					id_GetProtocol = JNIEnv.GetMethodID (class_ref, "GetProtocol", "()Lcom/velrara/RFIDLibrary/DLRFIDProtocol;");
				// CallObjectMethod yields a JNI local reference; GetObject with TransferLocalRef
				// hands that reference to the returned wrapper, which then owns it, so this getter
				// does not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDProtocol> (JNIEnv.CallObjectMethod  (Handle, id_GetProtocol), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetProtocol' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDProtocol']]"
			[Register ("SetProtocol", "(Lcom/velrara/RFIDLibrary/DLRFIDProtocol;)V", "GetSetProtocol_Lcom_velrara_RFIDLibrary_DLRFIDProtocol_Handler")]
			set {
				// The setter takes an object parameter, so its signature spells out the full Java
				// class name inside L...;.
				if (id_SetProtocol_Lcom_velrara_RFIDLibrary_DLRFIDProtocol_ == IntPtr.Zero)
					id_SetProtocol_Lcom_velrara_RFIDLibrary_DLRFIDProtocol_ = JNIEnv.GetMethodID (class_ref, "SetProtocol", "(Lcom/velrara/RFIDLibrary/DLRFIDProtocol;)V");
				// One slot suffices because the object is passed as a single reference.
				JValue* __args = stackalloc JValue [1];
				// JValue built from the wrapper carries its Java reference, so the Java method
				// receives the same underlying object the caller passed, not a copy.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_SetProtocol_Lcom_velrara_RFIDLibrary_DLRFIDProtocol_, __args);
			}
		}

		/// <summary>
		/// Another Java short in both directions; like LBTMode, it marshals through CallShortMethod
		/// and a short-typed JValue.
		/// </summary>
		public unsafe short RFChannel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='GetRFChannel' and count(parameter)=0]"
			[Register ("GetRFChannel", "()S", "GetGetRFChannelHandler")]
			get {
				// The getter ID is resolved on first use with signature "()S".
				if (id_GetRFChannel == IntPtr.Zero)
					id_GetRFChannel = JNIEnv.GetMethodID (class_ref, "GetRFChannel", "()S");
				return JNIEnv.CallShortMethod  (Handle, id_GetRFChannel);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetRFChannel' and count(parameter)=1 and parameter[1][@type='short']]"
			[Register ("SetRFChannel", "(S)V", "GetSetRFChannel_SHandler")]
			set {
				// The setter ID is resolved on first use with signature "(S)V".
				if (id_SetRFChannel_S == IntPtr.Zero)
					id_SetRFChannel_S = JNIEnv.GetMethodID (class_ref, "SetRFChannel", "(S)V");
				JValue* __args = stackalloc JValue [1];
				// The value keeps its short type so it matches the S in the setter's signature.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_SetRFChannel_S, __args);
			}
		}

		/// <summary>
		/// Reference-typed like Protocol: the getter wraps the returned Java object and the setter
		/// forwards the caller's object reference.
		/// </summary>
		public unsafe DLRFIDRFRegulations RFRegulation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='GetRFRegulation' and count(parameter)=0]"
			[Register ("GetRFRegulation", "()Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;", "GetGetRFRegulationHandler")]
			get {
				// The lookup succeeds only if the Java method returns exactly the class named in
				// the signature.
				if (id_GetRFRegulation == IntPtr.Zero)
					id_GetRFRegulation = JNIEnv.GetMethodID (class_ref, "GetRFRegulation", "()Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;");
				// TransferLocalRef makes the new wrapper responsible for the local reference
				// returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDRFRegulations> (JNIEnv.CallObjectMethod  (Handle, id_GetRFRegulation), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetRFRegulation' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDRFRegulations']]"
			[Register ("SetRFRegulation", "(Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;)V", "GetSetRFRegulation_Lcom_velrara_RFIDLibrary_DLRFIDRFRegulations_Handler")]
			set {
				// The cached setter ID is distinct from the getter's cached ID.
				if (id_SetRFRegulation_Lcom_velrara_RFIDLibrary_DLRFIDRFRegulations_ == IntPtr.Zero)
					id_SetRFRegulation_Lcom_velrara_RFIDLibrary_DLRFIDRFRegulations_ = JNIEnv.GetMethodID (class_ref, "SetRFRegulation", "(Lcom/velrara/RFIDLibrary/DLRFIDRFRegulations;)V");
				JValue* __args = stackalloc JValue [1];
				// The caller's wrapper supplies the Java reference that is passed as the single
				// argument.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_SetRFRegulation_Lcom_velrara_RFIDLibrary_DLRFIDRFRegulations_, __args);
			}
		}

		/// <summary>
		/// Read-only and not marked unsafe, since it passes no arguments and needs no stack buffer.
		/// </summary>
		public DLRFIDReaderInfo ReaderInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='GetReaderInfo' and count(parameter)=0]"
			[Register ("GetReaderInfo", "()Lcom/velrara/RFIDLibrary/DLRFIDReaderInfo;", "GetGetReaderInfoHandler")]
			get {
				// Resolved on first read; later reads reuse the cached ID.
				if (id_GetReaderInfo == IntPtr.Zero)
					id_GetReaderInfo = JNIEnv.GetMethodID (class_ref, "GetReaderInfo", "()Lcom/velrara/RFIDLibrary/DLRFIDReaderInfo;");
				// Each read makes a fresh Java call and returns a wrapper around whatever object
				// the Java method hands back at that moment.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReaderInfo> (JNIEnv.CallObjectMethod  (Handle, id_GetReaderInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='AddNotifyTrigger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("AddNotifyTrigger", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe void AddNotifyTrigger (string p0, string p1)
		{
			// Protected in a sealed class, so it is reachable only from inside this class; it
			// takes two strings and returns nothing.
			if (id_AddNotifyTrigger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_AddNotifyTrigger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "AddNotifyTrigger", "(Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference that this method owns and must
			// delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The try block ensures both string references are deleted even if the Java call
			// raises an exception that surfaces in C#.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_AddNotifyTrigger_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Local references are freed in creation order once the call has returned; nothing
				// from them is kept past this point.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='AddReadPoint' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("AddReadPoint", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe void AddReadPoint (string p0, string p1)
		{
			// Same shape as AddNotifyTrigger: two strings in, no return value, its own cached
			// method ID.
			if (id_AddReadPoint_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_AddReadPoint_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "AddReadPoint", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The two strings become separate Java local references, each released in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_AddReadPoint_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='AddReadTrigger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("AddReadTrigger", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe void AddReadTrigger (string p0, string p1)
		{
			// Two strings are marshalled the same way as in the other Add methods, under a
			// separate cached ID.
			if (id_AddReadTrigger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_AddReadTrigger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "AddReadTrigger", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order in the buffer follows parameter order: slot 0 is p0 and slot 1 is
				// p1, matching the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_AddReadTrigger_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='AddSourceToChannel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("AddSourceToChannel", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe void AddSourceToChannel (string p0, string p1)
		{
			// Another two-string call with no return value; its ID is cached in its own field.
			if (id_AddSourceToChannel_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_AddSourceToChannel_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "AddSourceToChannel", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The call is made while both Java strings are still alive; they are deleted only
				// after it returns.
				JNIEnv.CallVoidMethod  (Handle, id_AddSourceToChannel_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='BlockWriteTagData' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velrara.RFIDLibrary.DLRFIDTag'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='short'] and parameter[6][@type='byte[]']]"
		[Register ("BlockWriteTagData", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS[B)V", "")]
		protected unsafe void BlockWriteTagData (string p0, global::Com.Velrara.RFIDLibrary.DLRFIDTag p1, short p2, short p3, short p4, byte[] p5)
		{
			// Takes six arguments, a string, a tag object, three shorts and a byte array, as
			// spelled out by the signature
			// "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS[B)V".
			if (id_BlockWriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB == IntPtr.Zero)
				id_BlockWriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB = JNIEnv.GetMethodID (class_ref, "BlockWriteTagData", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed bytes into a new Java byte[] held as a local reference,
			// so the Java method works on that copy, not on p5 itself.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				// The tag is passed through its existing Java reference, so it needs no conversion
				// and no cleanup.
				__args [1] = new JValue (p1);
				// The three shorts go into slots 2 to 4 in parameter order; swapping them would
				// change what the Java method receives.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The Java byte[] copy, not the managed array, is what the Java method sees.
				__args [5] = new JValue (native_p5);
				JNIEnv.CallVoidMethod  (Handle, id_BlockWriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// When p5 is null, the copy-back and the delete are both skipped.
				if (p5 != null) {
					// CopyArray writes the Java array's contents back into p5, so changes the Java
					// method made are visible to the caller; for example, if p5 held {1,2,3,4} and
					// the Java side set index 0 to 9, p5 reads {9,2,3,4} afterwards.
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CheckChannelInTrigger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("CheckChannelInTrigger", "(Ljava/lang/String;Ljava/lang/String;)S", "")]
		protected unsafe short CheckChannelInTrigger (string p0, string p1)
		{
			// Takes two strings and returns a Java short; this code does not interpret the value
			// and passes it straight to the caller.
			if (id_CheckChannelInTrigger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_CheckChannelInTrigger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "CheckChannelInTrigger", "(Ljava/lang/String;Ljava/lang/String;)S");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// CallShortMethod runs while both strings are still alive; the result is stored in
				// __ret before cleanup.
				short __ret = JNIEnv.CallShortMethod  (Handle, id_CheckChannelInTrigger_Ljava_lang_String_Ljava_lang_String_, __args);
				// Returning from inside try still runs the finally block, so both local references
				// are deleted after the value is computed and before control reaches the caller.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CheckSourceInChannel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("CheckSourceInChannel", "(Ljava/lang/String;Ljava/lang/String;)S", "")]
		protected unsafe short CheckSourceInChannel (string p0, string p1)
		{
			// Same pattern as CheckChannelInTrigger: two strings in, a short out, its own cached
			// ID.
			if (id_CheckSourceInChannel_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_CheckSourceInChannel_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "CheckSourceInChannel", "(Ljava/lang/String;Ljava/lang/String;)S");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The short result passes back unchanged once the string references have been
				// released.
				short __ret = JNIEnv.CallShortMethod  (Handle, id_CheckSourceInChannel_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CheckSourceInTrigger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("CheckSourceInTrigger", "(Ljava/lang/String;Ljava/lang/String;)S", "")]
		protected unsafe short CheckSourceInTrigger (string p0, string p1)
		{
			// Two strings in, a short out; the lookup name and the signature must both match the
			// Java method for GetMethodID to find it.
			if (id_CheckSourceInTrigger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_CheckSourceInTrigger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "CheckSourceInTrigger", "(Ljava/lang/String;Ljava/lang/String;)S");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The result is captured before the finally block deletes the Java strings.
				short __ret = JNIEnv.CallShortMethod  (Handle, id_CheckSourceInTrigger_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CheckTriggerInChannel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("CheckTriggerInChannel", "(Ljava/lang/String;Ljava/lang/String;)S", "")]
		protected unsafe short CheckTriggerInChannel (string p0, string p1)
		{
			// Two strings in, a short out, under the cached ID field for this method and
			// signature.
			if (id_CheckTriggerInChannel_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_CheckTriggerInChannel_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "CheckTriggerInChannel", "(Ljava/lang/String;Ljava/lang/String;)S");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The short result is returned as is, with no mapping on the C# side.
				short __ret = JNIEnv.CallShortMethod  (Handle, id_CheckTriggerInChannel_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='ClearBuffer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ClearBuffer", "(Ljava/lang/String;)V", "")]
		protected unsafe void ClearBuffer (string p0)
		{
			// Takes a single string and returns nothing; one Java local reference is created and
			// freed.
			if (id_ClearBuffer_Ljava_lang_String_ == IntPtr.Zero)
				id_ClearBuffer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ClearBuffer", "(Ljava/lang/String;)V");
			// The single Java string lives only until the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_ClearBuffer_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='Connect' and count(parameter)=1 and parameter[1][@type='android.bluetooth.BluetoothSocket']]"
		[Register ("Connect", "(Landroid/bluetooth/BluetoothSocket;)V", "")]
		public unsafe void Connect (global::Android.Bluetooth.BluetoothSocket p0)
		{
			// One of two Connect overloads; each has its own signature and cached ID, so calling
			// one does not resolve the other.
			if (id_Connect_Landroid_bluetooth_BluetoothSocket_ == IntPtr.Zero)
				id_Connect_Landroid_bluetooth_BluetoothSocket_ = JNIEnv.GetMethodID (class_ref, "Connect", "(Landroid/bluetooth/BluetoothSocket;)V");
			JValue* __args = stackalloc JValue [1];
			// The socket is passed by its existing Java reference, so no local reference is
			// created and the method needs no try/finally.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_Connect_Landroid_bluetooth_BluetoothSocket_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='Connect' and count(parameter)=2 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDPort'] and parameter[2][@type='java.lang.String']]"
		[Register ("Connect", "(Lcom/velrara/RFIDLibrary/DLRFIDPort;Ljava/lang/String;)V", "")]
		public unsafe void Connect (global::Com.Velrara.RFIDLibrary.DLRFIDPort p0, string p1)
		{
			// The second Connect overload takes a port object and a string, with its own signature
			// and cached ID.
			if (id_Connect_Lcom_velrara_RFIDLibrary_DLRFIDPort_Ljava_lang_String_ == IntPtr.Zero)
				id_Connect_Lcom_velrara_RFIDLibrary_DLRFIDPort_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "Connect", "(Lcom/velrara/RFIDLibrary/DLRFIDPort;Ljava/lang/String;)V");
			// Only the string needs conversion; the port argument already has a Java reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_Connect_Lcom_velrara_RFIDLibrary_DLRFIDPort_Ljava_lang_String_, __args);
			} finally {
				// Only the string's local reference is deleted; the port reference belongs to the
				// caller's wrapper.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CreateChannel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velrara.RFIDLibrary.DLRFIDChannelReservedType'] and parameter[3][@type='int']]"
		[Register ("CreateChannel", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDChannelReservedType;I)Lcom/velrara/RFIDLibrary/DLRFIDChannel;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Velrara.RFIDLibrary.DLRFIDChannel CreateChannel (string p0, global::Com.Velrara.RFIDLibrary.DLRFIDChannelReservedType p1, int p2)
		{
			// The Obsolete attribute makes the C# compiler warn at every call site of this
			// overload.
			if (id_CreateChannel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDChannelReservedType_I == IntPtr.Zero)
				id_CreateChannel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDChannelReservedType_I = JNIEnv.GetMethodID (class_ref, "CreateChannel", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDChannelReservedType;I)Lcom/velrara/RFIDLibrary/DLRFIDChannel;");
			// The string is converted; the enum-like second argument and the int travel directly
			// in their JValue slots.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The returned Java object is wrapped with TransferLocalRef, so the wrapper
				// becomes the owner of its reference.
				global::Com.Velrara.RFIDLibrary.DLRFIDChannel __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDChannel> (JNIEnv.CallObjectMethod  (Handle, id_CreateChannel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDChannelReservedType_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CreateChannel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("CreateChannel", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/velrara/RFIDLibrary/DLRFIDChannel;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Velrara.RFIDLibrary.DLRFIDChannel CreateChannel (string p0, string p1, int p2)
		{
			// Differs from the previous overload only in taking a string as its second argument,
			// which gives it a separate signature and cached ID.
			if (id_CreateChannel_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_CreateChannel_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "CreateChannel", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/velrara/RFIDLibrary/DLRFIDChannel;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two Java strings are created here; both are freed in the finally block whatever the
			// call does.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The result wrapper is built before the finally block runs, so deleting the
				// string references does not affect the returned object.
				global::Com.Velrara.RFIDLibrary.DLRFIDChannel __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDChannel> (JNIEnv.CallObjectMethod  (Handle, id_CreateChannel_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CreateTrigger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("CreateTrigger", "(Ljava/lang/String;I)Lcom/velrara/RFIDLibrary/DLRFIDTrigger;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Velrara.RFIDLibrary.DLRFIDTrigger CreateTrigger (string p0, int p1)
		{
			// Also marked Obsolete; it takes a string and an int and returns a wrapped Java
			// object.
			if (id_CreateTrigger_Ljava_lang_String_I == IntPtr.Zero)
				id_CreateTrigger_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "CreateTrigger", "(Ljava/lang/String;I)Lcom/velrara/RFIDLibrary/DLRFIDTrigger;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned reference is handed to the new wrapper, which then owns it.
				global::Com.Velrara.RFIDLibrary.DLRFIDTrigger __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTrigger> (JNIEnv.CallObjectMethod  (Handle, id_CreateTrigger_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='CreateTrigger' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("CreateTrigger", "(Ljava/lang/String;II)Lcom/velrara/RFIDLibrary/DLRFIDTrigger;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Com.Velrara.RFIDLibrary.DLRFIDTrigger CreateTrigger (string p0, int p1, int p2)
		{
			// This overload adds a second int, giving the signature "(Ljava/lang/String;II)" and a
			// separate cached ID.
			if (id_CreateTrigger_Ljava_lang_String_II == IntPtr.Zero)
				id_CreateTrigger_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "CreateTrigger", "(Ljava/lang/String;II)Lcom/velrara/RFIDLibrary/DLRFIDTrigger;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Slots 1 and 2 take the two ints in parameter order, matching the II in the
				// signature.
				__args [2] = new JValue (p2);
				global::Com.Velrara.RFIDLibrary.DLRFIDTrigger __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTrigger> (JNIEnv.CallObjectMethod  (Handle, id_CreateTrigger_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the string reference is freed here; the returned object's reference stays
				// with the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
