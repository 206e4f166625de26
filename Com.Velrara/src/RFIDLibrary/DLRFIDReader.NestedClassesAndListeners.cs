/*
 * Exposes a Java RFID reader class and its nested packet, frame-info and I/O buffer classes to
 * .NET through JNI. Each wrapper finds its Java class once, resolves each method ID on first use
 * and caches it in a static field, puts the arguments into a stack-allocated JValue array, and
 * calls into Java. The nested classes are inner classes, so their Java constructors take the outer
 * reader as the first argument. For overridable members, static n_ callbacks and their handler
 * methods let Java call into managed overrides. The managed wrappers call Java non-virtually when
 * the instance is a managed subclass, so the call does not loop back.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary {
	public sealed partial class DLRFIDReader : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='WriteTagData_EPC_C1G2' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='short'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='byte[]'] and parameter[6][@type='short'] and parameter[7][@type='short'] and parameter[8][@type='short'] and parameter[9][@type='byte[]'] and parameter[10][@type='int']]"
		[Register ("WriteTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSS[BI)V", "")]
		protected unsafe void WriteTagData_EPC_C1G2 (string p0, short p1, short p2, short p3, byte[] p4, short p5, short p6, short p7, byte[] p8, int p9)
		{
			// IntPtr.Zero means the method ID has not been looked up yet, so only the first call
			// pays for GetMethodID and later calls reuse the cached value.
			if (id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayBI == IntPtr.Zero)
				id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayBI = JNIEnv.GetMethodID (class_ref, "WriteTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSS[BI)V");
			// The string and arrays become JNI local references before the try block, so the
			// finally block can always release them, even if the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p4 = JNIEnv.NewArray (p4);
			var native_p8 = JNIEnv.NewArray (p8);
			try {
				// The ten slots are filled in the exact order of the JNI signature: string, three
				// shorts, byte array, three shorts, byte array, int. A value in the wrong slot
				// would reach Java with the wrong type.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (native_p8);
				__args [9] = new JValue (p9);
				// This wrapper is not virtual in .NET, so it calls the Java object directly,
				// without the ThresholdType check used by the overridable members below.
				JNIEnv.CallVoidMethod (Handle, id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayBI, __args);
			} finally {
				// The string's local reference is released unconditionally, whether the call
				// returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				// Java may have written into the array, so its contents are copied back into the
				// managed array before the local reference is dropped. A null array has no managed
				// target and is skipped.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p8 != null) {
					JNIEnv.CopyArray (native_p8, p8);
					JNIEnv.DeleteLocalRef (native_p8);
				}
			}
		}

		/// <summary>
		/// Binds to the existing Java inner class DLRFIDReader$DLRFIDInPacket; DoNotGenerateAcw
		/// keeps a Java wrapper class from being generated for this managed type.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReader$DLRFIDInPacket", DoNotGenerateAcw=true)]
		public class DLRFIDInPacket : global::Java.Lang.Object {
			/// <summary>
			/// Holds the Java class reference once FindClass has resolved it; class_ref passes it
			/// by ref so the lookup is reused on later accesses.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReader$DLRFIDInPacket", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark where the Java binding ends. The wrappers
			/// compare GetType() with ThresholdType to choose between a virtual and a non-virtual
			/// Java call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DLRFIDInPacket); }
			}

			/// <summary>
			/// Used when wrapping a Java instance that already exists; transfer says whether this
			/// wrapper takes over the reference it is given.
			/// </summary>
			protected DLRFIDInPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor that takes the outer reader and a byte array; zero
			/// until the first exact-type construction.
			/// </summary>
			static IntPtr id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_arrayB;
			[Register (".ctor", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;[B)V", "")]
			public unsafe DLRFIDInPacket (global::Com.Velrara.RFIDLibrary.DLRFIDReader __self, byte[] p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java peer is already attached, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				var native_p1 = JNIEnv.NewArray (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p1);
					// For a managed subclass, the Java object must be an instance of the
					// subclass's own Java type, so the signature's first argument is built from
					// the subclass's declaring type. For example, a declaring type whose JNI name
					// is a/B gives "(La/B;[B)V".
					if (GetType () != typeof (DLRFIDInPacket)) {
						// Creation has two steps: StartCreateInstance makes the Java object, and
						// SetHandle attaches it to this wrapper and takes over its local
						// reference. FinishCreateInstance then runs the constructor with the same
						// arguments.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V", __args);
						return;
					}

					// For the exact type, the constructor ID is resolved once against
					// DLRFIDInPacket's own class and reused.
					if (id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_arrayB == IntPtr.Zero)
						id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;[B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_arrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_arrayB, __args);
				} finally {
					// The bytes are copied back after construction, even on failure, and only when
					// a managed array was supplied to receive them.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}

			/// <summary>
			/// Cached delegate that Java invokes for getDataAVPCompact; it is built the first time
			/// the handler below is asked for it.
			/// </summary>
			static Delegate cb_getDataAVPCompact_S;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on GetDataAVPCompact names this method as its connector; the
			/// delegate it returns is bound to the Java method so that calls from Java reach
			/// managed code.
			/// </summary>
			static Delegate GetGetDataAVPCompact_SHandler ()
			{
				if (cb_getDataAVPCompact_S == null)
					cb_getDataAVPCompact_S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, IntPtr>) n_GetDataAVPCompact_S);
				return cb_getDataAVPCompact_S;
			}

			/// <summary>
			/// Called from Java. The Java this is mapped to its managed wrapper without taking
			/// ownership, the virtual managed method runs (including any override), and the
			/// resulting byte[] goes back as a new JNI array reference.
			/// </summary>
			static IntPtr n_GetDataAVPCompact_S (IntPtr jnienv, IntPtr native__this, short p0)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDInPacket __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDInPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetDataAVPCompact (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getDataAVPCompact taking a short and returning byte[], resolved on
			/// first call.
			/// </summary>
			static IntPtr id_getDataAVPCompact_S;
			[Register ("getDataAVPCompact", "(S)[B", "GetGetDataAVPCompact_SHandler")]
			protected virtual unsafe byte[] GetDataAVPCompact (short p0)
			{
				if (id_getDataAVPCompact_S == IntPtr.Zero)
					id_getDataAVPCompact_S = JNIEnv.GetMethodID (class_ref, "getDataAVPCompact", "(S)[B");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// On the exact wrapper type, a normal virtual call is used. For a managed
				// subclass, the call is non-virtual on ThresholdClass, because a virtual call
				// could reach the subclass's Java override and come straight back into the managed
				// override. That branch looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDataAVPCompact_S, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataAVPCompact", "(S)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
		}

		/// <summary>
		/// Binds the Java inner class DLRFIDReader$DLRFIDOutPacket, whose only constructor shown
		/// takes just the outer reader.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReader$DLRFIDOutPacket", DoNotGenerateAcw=true)]
		public class DLRFIDOutPacket : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReader$DLRFIDOutPacket", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DLRFIDOutPacket); }
			}

			protected DLRFIDOutPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the constructor whose only argument is the outer reader.
			/// </summary>
			static IntPtr id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_;
			[Register (".ctor", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;)V", "")]
			public unsafe DLRFIDOutPacket (global::Com.Velrara.RFIDLibrary.DLRFIDReader __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper that already has a Java peer skips creating another.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// Same subclass rule as the in-packet constructor; here the signature carries only
				// the outer-type argument, e.g. "(La/B;)V".
				if (GetType () != typeof (DLRFIDOutPacket)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// For the exact type, the cached constructor ID on DLRFIDOutPacket's class is
				// used.
				if (id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_ == IntPtr.Zero)
					id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_, __args);
			}

			/// <summary>
			/// Delegate cache for the Java-to-managed AddCommand callback.
			/// </summary>
			static Delegate cb_AddCommand_S;
#pragma warning disable 0169
			static Delegate GetAddCommand_SHandler ()
			{
				if (cb_AddCommand_S == null)
					cb_AddCommand_S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short, short>) n_AddCommand_S);
				return cb_AddCommand_S;
			}

			/// <summary>
			/// The short argument and short result pass through unchanged; only the Java this needs
			/// mapping to its wrapper.
			/// </summary>
			static short n_AddCommand_S (IntPtr jnienv, IntPtr native__this, short p0)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDOutPacket __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDOutPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AddCommand (p0);
			}
#pragma warning restore 0169

			static IntPtr id_AddCommand_S;
			[Register ("AddCommand", "(S)S", "GetAddCommand_SHandler")]
			public virtual unsafe short AddCommand (short p0)
			{
				// Resolved once against DLRFIDOutPacket's class; the non-virtual branch below
				// looks the ID up again against ThresholdClass on each call.
				if (id_AddCommand_S == IntPtr.Zero)
					id_AddCommand_S = JNIEnv.GetMethodID (class_ref, "AddCommand", "(S)S");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass gets the non-virtual call so that its override, reached from
				// Java through n_AddCommand_S, does not run again in a loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_AddCommand_S, __args);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AddCommand", "(S)S"), __args);
			}

			static Delegate cb_AddHeader;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on AddHeader; it builds the delegate once
			/// and returns the cached one afterwards.
			/// </summary>
			static Delegate GetAddHeaderHandler ()
			{
				if (cb_AddHeader == null)
					cb_AddHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_AddHeader);
				return cb_AddHeader;
			}

			/// <summary>
			/// The result of the managed AddHeader, including any override, goes back to Java as a
			/// short.
			/// </summary>
			static short n_AddHeader (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDOutPacket __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDOutPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AddHeader ();
			}
#pragma warning restore 0169

			static IntPtr id_AddHeader;
			[Register ("AddHeader", "()S", "GetAddHeaderHandler")]
			public virtual short AddHeader ()
			{
				// AddHeader takes no arguments, so no JValue buffer is set up before the call.
				if (id_AddHeader == IntPtr.Zero)
					id_AddHeader = JNIEnv.GetMethodID (class_ref, "AddHeader", "()S");
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod  (Handle, id_AddHeader);
				else
					return JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AddHeader", "()S"));
			}

			/// <summary>
			/// The Java method is named addAbort in lower camel case; the Register attribute holds
			/// that name, so renaming the managed AddAbort does not change which Java method is
			/// bound.
			/// </summary>
			static Delegate cb_addAbort;
#pragma warning disable 0169
			static Delegate GetAddAbortHandler ()
			{
				if (cb_addAbort == null)
					cb_addAbort = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddAbort);
				return cb_addAbort;
			}

			/// <summary>
			/// The Java reference is wrapped without ownership, because it belongs to the Java
			/// caller for the duration of the call.
			/// </summary>
			static void n_AddAbort (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDOutPacket __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.DLRFIDOutPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AddAbort ();
			}
#pragma warning restore 0169

			static IntPtr id_addAbort;
			[Register ("addAbort", "()V", "GetAddAbortHandler")]
			public virtual void AddAbort ()
			{
				if (id_addAbort == IntPtr.Zero)
					id_addAbort = JNIEnv.GetMethodID (class_ref, "addAbort", "()V");
				// Same dispatch rule as the other members: virtual for the exact type, non-virtual
				// on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addAbort);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAbort", "()V"));
			}
		}

		/// <summary>
		/// Binds the Java inner class DLRFIDReader$FramedInfo, built from the outer reader, a tag
		/// object and a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReader$FramedInfo", DoNotGenerateAcw=true)]
		public class FramedInfo : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReader$FramedInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FramedInfo); }
			}

			protected FramedInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the three-argument constructor.
			/// </summary>
			static IntPtr id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_Lcom_velrara_RFIDLibrary_DLRFIDTag_Z;
			[Register (".ctor", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;Lcom/velrara/RFIDLibrary/DLRFIDTag;Z)V", "")]
			public unsafe FramedInfo (global::Com.Velrara.RFIDLibrary.DLRFIDReader __self, global::Com.Velrara.RFIDLibrary.DLRFIDTag p1, bool p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The order reader, tag, boolean matches the constructor signature
				// "(…DLRFIDReader;…DLRFIDTag;Z)V".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// For a subclass, only the first argument's type comes from the subclass's
				// declaring type; the tag and boolean parts stay fixed.
				if (GetType () != typeof (FramedInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/velrara/RFIDLibrary/DLRFIDTag;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/velrara/RFIDLibrary/DLRFIDTag;Z)V", __args);
					return;
				}

				// For the exact type, the constructor ID is resolved once on FramedInfo's class
				// and cached.
				if (id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_Lcom_velrara_RFIDLibrary_DLRFIDTag_Z == IntPtr.Zero)
					id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_Lcom_velrara_RFIDLibrary_DLRFIDTag_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;Lcom/velrara/RFIDLibrary/DLRFIDTag;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_Lcom_velrara_RFIDLibrary_DLRFIDTag_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_Lcom_velrara_RFIDLibrary_DLRFIDTag_Z, __args);
			}

			/// <summary>
			/// Delegate cache for Java calls to getResult.
			/// </summary>
			static Delegate cb_getResult;
#pragma warning disable 0169
			static Delegate GetGetResultHandler ()
			{
				if (cb_getResult == null)
					cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetResult);
				return cb_getResult;
			}

			/// <summary>
			/// The boolean read from the managed Result property is returned to Java without
			/// conversion.
			/// </summary>
			static bool n_GetResult (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.FramedInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.FramedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Result;
			}
#pragma warning restore 0169

			static IntPtr id_getResult;
			/// <summary>
			/// The Register attribute sits on the getter, because Java exposes the value as the
			/// method getResult.
			/// </summary>
			public virtual bool Result {
				[Register ("getResult", "()Z", "GetGetResultHandler")]
				get {
					if (id_getResult == IntPtr.Zero)
						id_getResult = JNIEnv.GetMethodID (class_ref, "getResult", "()Z");
					// This check keeps a managed override of Result, reached through n_GetResult,
					// from calling Java virtually and looping.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getResult);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResult", "()Z"));
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to getTag.
			/// </summary>
			static Delegate cb_getTag;
#pragma warning disable 0169
			static Delegate GetGetTagHandler ()
			{
				if (cb_getTag == null)
					cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTag);
				return cb_getTag;
			}

			static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.FramedInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.FramedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed Tag is handed back as a new local JNI reference that the Java caller
				// receives.
				return JNIEnv.ToLocalJniHandle (__this.Tag);
			}
#pragma warning restore 0169

			static IntPtr id_getTag;
			public virtual global::Com.Velrara.RFIDLibrary.DLRFIDTag Tag {
				[Register ("getTag", "()Lcom/velrara/RFIDLibrary/DLRFIDTag;", "GetGetTagHandler")]
				get {
					if (id_getTag == IntPtr.Zero)
						id_getTag = JNIEnv.GetMethodID (class_ref, "getTag", "()Lcom/velrara/RFIDLibrary/DLRFIDTag;");
					// GetObject takes ownership of the local reference returned by getTag and
					// produces a managed DLRFIDTag wrapper for it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTag> (JNIEnv.CallObjectMethod  (Handle, id_getTag), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDTag> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTag", "()Lcom/velrara/RFIDLibrary/DLRFIDTag;")), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReader$IOBuffer", DoNotGenerateAcw=true)]
		public partial class IOBuffer : global::Java.Lang.Object, global::Com.Velrara.BTPort.IBTSPPortEventListener, global::Java.Util.IEventListener, global::Com.Velrara.TCPPort.ITCPPortEventListener {
			/// <summary>
			/// IOBuffer also implements the Bluetooth and TCP port listener interfaces and
			/// IEventListener, so it can be passed wherever those Java listener types are expected.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReader$IOBuffer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOBuffer); }
			}

			/// <summary>
			/// Wraps an existing Java IOBuffer reference, with transfer deciding who owns it.
			/// </summary>
			protected IOBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the IOBuffer constructor, which takes only the outer reader.
			/// </summary>
			static IntPtr id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_;
			[Register (".ctor", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;)V", "")]
			public unsafe IOBuffer (global::Com.Velrara.RFIDLibrary.DLRFIDReader __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper that already has a Java peer returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// Subclass construction builds its signature from the declaring type, as in the
				// packet classes.
				if (GetType () != typeof (IOBuffer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// For the exact type, the cached constructor ID on IOBuffer's class is used.
				if (id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_ == IntPtr.Zero)
					id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/velrara/RFIDLibrary/DLRFIDReader;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReader_, __args);
			}

			/// <summary>
			/// Delegate cache for Java calls to clearGBuffer.
			/// </summary>
			static Delegate cb_clearGBuffer;
#pragma warning disable 0169
			static Delegate GetClearGBufferHandler ()
			{
				if (cb_clearGBuffer == null)
					cb_clearGBuffer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearGBuffer);
				return cb_clearGBuffer;
			}

			/// <summary>
			/// Lets Java reach a managed override of ClearGBuffer on a subclass.
			/// </summary>
			static void n_ClearGBuffer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.IOBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.IOBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearGBuffer ();
			}
#pragma warning restore 0169

			static IntPtr id_clearGBuffer;
			[Register ("clearGBuffer", "()V", "GetClearGBufferHandler")]
			protected virtual void ClearGBuffer ()
			{
				if (id_clearGBuffer == IntPtr.Zero)
					id_clearGBuffer = JNIEnv.GetMethodID (class_ref, "clearGBuffer", "()V");
				// clearGBuffer is protected in .NET but still goes through the same virtual versus
				// non-virtual dispatch choice.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearGBuffer);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearGBuffer", "()V"));
			}

			/// <summary>
			/// Delegate cache for the Bluetooth onDataEvent callback.
			/// </summary>
			static Delegate cb_onDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_;
#pragma warning disable 0169
			static Delegate GetOnDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_Handler ()
			{
				if (cb_onDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_ == null)
					cb_onDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_);
				return cb_onDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_;
			}

			/// <summary>
			/// Both the Java this and the event are wrapped without taking ownership, since the
			/// Java caller still holds those references.
			/// </summary>
			static void n_OnDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReader.IOBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReader.IOBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velrara.BTPort.BTSPPortEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.BTPort.BTSPPortEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDataEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static slots for the onDataEvent method IDs and the TCP callback, following the same
			/// rule: zero or null until assigned.
			/// </summary>
			static IntPtr id_onDataEvent_Lcom_velrara_BTPort_BTSPPortEvent_;
			static Delegate cb_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_;
			static IntPtr id_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='_SetRFOnOff' and count(parameter)=1 and parameter[1][@type='short']]"
		[Obsolete ("deprecated")]
		[Register ("_SetRFOnOff", "(S)V", "")]
		public unsafe void _SetRFOnOff (short p0)
		{
			// Obsolete in .NET but still forwards to the Java _SetRFOnOff, with the method ID
			// cached on first use.
			if (id__SetRFOnOff_S == IntPtr.Zero)
				id__SetRFOnOff_S = JNIEnv.GetMethodID (class_ref, "_SetRFOnOff", "(S)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id__SetRFOnOff_S, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='addDLRFIDEventListener' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDEventListener']]"
		[Register ("addDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V", "")]
		public unsafe void AddDLRFIDEventListener (global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0)
		{
			// The listener's Java peer is passed through JValue. Removal uses
			// RemoveDLRFIDEventListener, which passes the listener in the same way.
			if (id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == IntPtr.Zero)
				id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNIEnv.GetMethodID (class_ref, "addDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='removeDLRFIDEventListener' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDEventListener']]"
		[Register ("removeDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V", "")]
		public unsafe void RemoveDLRFIDEventListener (global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0)
		{
			// The method ID for removal is resolved independently of the one for adding, each on
			// its own first call.
			if (id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == IntPtr.Zero)
				id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNIEnv.GetMethodID (class_ref, "removeDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_, __args);
		}
	}
}
