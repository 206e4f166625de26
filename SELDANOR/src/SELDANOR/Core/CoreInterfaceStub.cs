/*
 * Exposes the Java class rs/core/CoreInterface$Stub and its nested Proxy to managed code, so calls
 * can cross the JNI boundary in both directions. For the abstract stub, Java invokes a method and
 * the runtime asks the connector named in that method's Register attribute for a delegate. A
 * static n_ handler then finds the managed peer, converts JNI handles to managed values, calls the
 * abstract member and converts the result back. Proxy works the other way: each member turns
 * managed arguments into JNI values, calls the Java method through a method ID cached in a static
 * field on first use, and wraps the result. The two classes share only these lazily filled static
 * caches.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Content;
using Android.Nfc;

namespace SELDANOR.Core
{
    /// <summary>
    /// Maps this type to the Java class rs/core/CoreInterface$Stub. DoNotGenerateAcw = true means
    /// no Java wrapper is produced for this exact type, because the Java class already exists.
    /// Concrete managed subclasses are still created through a Java class registered for their own
    /// type, as the constructor's first branch shows.
    /// </summary>
    [Register("rs/core/CoreInterface$Stub", DoNotGenerateAcw = true)]
    public abstract class CoreInterfaceStub : global::Android.OS.Binder, global::SELDANOR.Core.ICoreInterface
    {
        /// <summary>
        /// Each abstract member's Register attribute pairs a Java method name and JNI signature
        /// with a connector name. When Java calls the method on a managed subclass, the runtime
        /// calls that connector to get the native handler. Here "()Ljava/lang/String;" means no
        /// arguments and a String result, which n_AvailableDevices turns into a new Java string
        /// with NewString.
        /// </summary>
        [Register("availableDevices", "()Ljava/lang/String;", "GetAvailableDevicesHandler")]
        public abstract global::System.String AvailableDevices();

        /// <summary>
        /// The signature takes two strings, in the order p0 then p1, and returns a string.
        /// n_CallExtension_Ljava_lang_String_Ljava_lang_String_ converts both JNI strings with
        /// GetString before this runs and wraps the managed result with NewString.
        /// </summary>
        [Register("callExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCallExtension_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract global::System.String CallExtension(global::System.String p0, global::System.String p1);

        /// <summary>
        /// The Tag arrives as a managed wrapper fetched with DoNotTransfer, so the Java caller
        /// keeps ownership of the underlying reference. The trailing V in the signature marks a
        /// void return.
        /// </summary>
        [Register("fireNfc", "(Landroid/nfc/Tag;)V", "GetFireNfc_Landroid_nfc_Tag_Handler")]
        public abstract void FireNfc(global::Android.Nfc.Tag p0);

        /// <summary>
        /// Returns an android.content.Intent. Its handler passes the managed result to
        /// ToLocalJniHandle, which yields a fresh local reference for the Java caller.
        /// </summary>
        [Register("getResultIntent", "(Ljava/lang/String;)Landroid/content/Intent;", "GetGetResultIntent_Ljava_lang_String_Handler")]
        public abstract global::Android.Content.Intent GetResultIntent(global::System.String p0);

        /// <summary>
        /// Z in the signature is a Java boolean. The managed bool result goes back to Java as it
        /// is, with no conversion step in the handler.
        /// </summary>
        [Register("isDeviceAvailable", "(Ljava/lang/String;)Z", "GetIsDeviceAvailable_Ljava_lang_String_Handler")]
        public abstract bool IsDeviceAvailable(global::System.String p0);

        /// <summary>
        /// Same shape as IsDeviceAvailable, one string in and a boolean out, but routed through its
        /// own handler, n_IsDeviceEnable_Ljava_lang_String_.
        /// </summary>
        [Register("isDeviceEnable", "(Ljava/lang/String;)Z", "GetIsDeviceEnable_Ljava_lang_String_Handler")]
        public abstract bool IsDeviceEnable(global::System.String p0);

        [Register("isSymbologyEnabled", "(I)Z", "GetIsSymbologyEnabled_IHandler")]
        public abstract bool IsSymbologyEnabled(int p0);

        /// <summary>
        /// A void method with one string argument. The handler converts the JNI string with
        /// GetString and returns nothing to Java.
        /// </summary>
        [Register("nfcWrite", "(Ljava/lang/String;)V", "GetNfcWrite_Ljava_lang_String_Handler")]
        public abstract void NfcWrite(global::System.String p0);

        /// <summary>
        /// Two string arguments and a void result. Both strings are converted in order before the
        /// override is called.
        /// </summary>
        [Register("nfcWriteDone", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNfcWriteDone_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract void NfcWriteDone(global::System.String p0, global::System.String p1);

        /// <summary>
        /// Takes no arguments and returns a String, which n_NfcWriteMap converts with NewString.
        /// </summary>
        [Register("nfcWriteMap", "()Ljava/lang/String;", "GetNfcWriteMapHandler")]
        public abstract global::System.String NfcWriteMap();

        /// <summary>
        /// [B is a Java byte array. The handler turns the managed byte[] result into a Java array
        /// reference with JNIEnv.NewArray.
        /// </summary>
        [Register("readFile", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler")]
        public abstract byte[] ReadFile(global::System.String p0, global::System.String p1);

        /// <summary>
        /// Takes nothing and returns nothing, so its handler only resolves the managed peer and
        /// calls this member.
        /// </summary>
        [Register("reloadExtensions", "()V", "GetReloadExtensionsHandler")]
        public abstract void ReloadExtensions();

        /// <summary>
        /// The signature (Ljava/lang/String;Z)V mixes a string, converted by GetString, with a
        /// boolean that passes through unchanged.
        /// </summary>
        [Register("setDeviceEnabled", "(Ljava/lang/String;Z)V", "GetSetDeviceEnabled_Ljava_lang_String_ZHandler")]
        public abstract void SetDeviceEnabled(global::System.String p0, bool p1);

        /// <summary>
        /// Returns a boolean for a single string argument. The handler passes the result straight
        /// back to Java.
        /// </summary>
        [Register("setNFCKey", "(Ljava/lang/String;)Z", "GetSetNFCKey_Ljava_lang_String_Handler")]
        public abstract bool SetNFCKey(global::System.String p0);

        /// <summary>
        /// (IZ)V takes an int and a boolean. Both are primitive, so n_SetSymbologyEnabled_IZ
        /// forwards them without conversion.
        /// </summary>
        [Register("setSymbologyEnabled", "(IZ)V", "GetSetSymbologyEnabled_IZHandler")]
        public abstract void SetSymbologyEnabled(int p0, bool p1);

        /// <summary>
        /// One string argument and a void result, dispatched through
        /// n_ShowExtensionSettings_Ljava_lang_String_.
        /// </summary>
        [Register("showExtensionSettings", "(Ljava/lang/String;)V", "GetShowExtensionSettings_Ljava_lang_String_Handler")]
        public abstract void ShowExtensionSettings(global::System.String p0);

        /// <summary>
        /// Subscribe and Unsubscribe share the signature (Ljava/lang/String;)V, but each has its
        /// own connector and its own cached delegate.
        /// </summary>
        [Register("subscribe", "(Ljava/lang/String;)V", "GetSubscribe_Ljava_lang_String_Handler")]
        public abstract void Subscribe(global::System.String p0);

        /// <summary>
        /// One string argument and a void result, handled by n_UnloadExtension_Ljava_lang_String_.
        /// </summary>
        [Register("unloadExtension", "(Ljava/lang/String;)V", "GetUnloadExtension_Ljava_lang_String_Handler")]
        public abstract void UnloadExtension(global::System.String p0);

        /// <summary>
        /// Its argument conversion is the same as Subscribe's, but it uses a separate handler and
        /// delegate.
        /// </summary>
        [Register("unsubscribe", "(Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Handler")]
        public abstract void Unsubscribe(global::System.String p0);

        /// <summary>
        /// Java exposes these values as getter methods, so the Register attribute sits on the get
        /// accessor and names getDeviceId rather than the property.
        /// </summary>
        public abstract global::System.String DeviceId
        {
            [Register("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
            get;
        }
        /// <summary>
        /// A read-only property that Java reads through getDeviceModel. n_GetDeviceModel turns the
        /// managed string into a new Java string.
        /// </summary>
        public abstract global::System.String DeviceModel
        {
            [Register("getDeviceModel", "()Ljava/lang/String;", "GetGetDeviceModelHandler")]
            get;
        }
        /// <summary>
        /// Backs Java's getDeviceSerial. As with the other string getters, the value goes back
        /// through NewString.
        /// </summary>
        public abstract global::System.String DeviceSerial
        {
            [Register("getDeviceSerial", "()Ljava/lang/String;", "GetGetDeviceSerialHandler")]
            get;
        }
        /// <summary>
        /// Backs Java's getExtensions, which has the same no-argument, String-returning signature
        /// as the device getters.
        /// </summary>
        public abstract global::System.String Extensions
        {
            [Register("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler")]
            get;
        }
        /// <summary>
        /// Maps the Java boolean getter isExtensionsLoaded to this property. Its handler returns
        /// the bool without conversion.
        /// </summary>
        public abstract bool IsExtensionsLoaded
        {
            [Register("isExtensionsLoaded", "()Z", "GetIsExtensionsLoadedHandler")]
            get;
        }

        /// <summary>
        /// Holds the Java class reference once FindClass has resolved it; IntPtr.Zero means it has
        /// not been looked up yet. Proxy keeps its own field with the same name for its own class.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// `new` hides the class_ref inherited from Binder, so members here resolve against
        /// rs/core/CoreInterface$Stub. Every read goes through FindClass, which fills
        /// java_class_handle on the first call and reuses it afterwards.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("rs/core/CoreInterface$Stub", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own method bodies the nonvirtual calls below run, instead of
        /// dispatching to an override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in instance calls. Equality means the object is exactly this
        /// type, so a normal virtual Java call is enough.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof (CoreInterfaceStub); }
        }

        /// <summary>
        /// Used when a Java object already exists and only a managed wrapper is needed. transfer
        /// tells the base class whether it takes over javaReference or must leave it with the
        /// caller.
        /// </summary>
        protected CoreInterfaceStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID for "&lt;init&gt;" with signature ()V. It is looked up once, in
        /// the public constructor, and reused afterwards.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Creates the Java object for a new managed instance. The base is given IntPtr.Zero, so no
        /// handle exists until this body sets one.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe CoreInterfaceStub() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java side created the object first and is only attaching
            // this managed peer. Creating a second Java object must be skipped in that case.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object must be an instance of the Java class
            // registered for that subclass, so that Java calls reach its overrides instead of the
            // Stub's own methods.
            if (GetType() != typeof (CoreInterfaceStub))
            {
                // StartCreateInstance allocates the Java object for the runtime type using the
                // no-argument signature. TransferLocalRef makes SetHandle take over the returned
                // local reference.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only now, after SetHandle, so any callback it makes
                // into managed code already finds this peer.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Filled on first use only; later constructions reuse the same ID.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Allocates an instance of the Stub class itself from its cached constructor ID and
            // again hands the local reference to SetHandle.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            // Completes construction by invoking the Java constructor on the handle just set, with
            // the same class and constructor ID used for allocation.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached delegate for Java's asBinder; it stays null until GetAsBinderHandler first runs.
        /// </summary>
        private static Delegate cb_asBinder;
#pragma warning disable 0169
        /// <summary>
        /// The connector named in AsBinder's Register attribute. It builds the delegate for
        /// n_AsBinder on the first call and returns the cached one afterwards, so repeated requests
        /// get the same delegate.
        /// </summary>
        static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Entry point when Java calls asBinder; jnienv is the calling JNI environment and
        /// native__this is the Java receiver.
        /// </summary>
        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed peer for the Java receiver. DoNotTransfer leaves
            // ownership of native__this with the Java caller.
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed IBinder goes back to Java as a new local reference created by
            // ToLocalJniHandle.
            return JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for asBinder on the Stub class; it is zero until the first call.
        /// </summary>
        static IntPtr id_asBinder;
        /// <summary>
        /// Calls Java's asBinder on this object. For subclasses that override it, n_AsBinder routes
        /// Java's calls back to this same member.
        /// </summary>
        [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder AsBinder()
        {
            // Resolved once against class_ref and reused by every later call on the virtual path.
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            // When the object is exactly CoreInterfaceStub, a virtual call is made. For a managed
            // subclass, the call goes nonvirtually to ThresholdClass's asBinder, so the Java base
            // method runs. A virtual call there would dispatch back into the managed override, and
            // an override that calls base would then call itself again. The nonvirtual branch
            // looks up its method ID on every call instead of caching it.
            if (GetType() == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static method ID for asInterface, cached across calls.
        /// </summary>
        static IntPtr id_asInterface_Landroid_os_IBinder_;
        /// <summary>
        /// Calls Java's static asInterface with p0 and wraps the returned Java object as an
        /// ICoreInterface. No instance is needed, so the call goes through class_ref alone.
        /// </summary>
        [Register("asInterface", "(Landroid/os/IBinder;)Lrs/core/CoreInterface;", "")]
        public static unsafe global::SELDANOR.Core.ICoreInterface AsInterface(global::Android.OS.IBinder p0)
        {
            if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
                id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID(class_ref, "asInterface", "(Landroid/os/IBinder;)Lrs/core/CoreInterface;");
            // stackalloc places the single JNI argument slot on the stack for the duration of the
            // call, so no heap array is needed.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            // The JValue carries p0's Java reference as the one object argument.
            __args[0] = new JValue(p0);
            // TransferLocalRef gives GetObject ownership of the local reference returned by
            // CallStaticObjectMethod, so it is not released separately here.
            return global::Java.Lang.Object.GetObject<global::SELDANOR.Core.ICoreInterface>(JNIEnv.CallStaticObjectMethod(class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for Java's onTransact callback into managed code.
        /// </summary>
        private static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        /// <summary>
        /// Builds the onTransact delegate once. Its type, Func&lt;IntPtr, IntPtr, int, IntPtr,
        /// IntPtr, int, bool&gt;, mirrors the JNI environment, the receiver, the four Java
        /// arguments and the boolean return.
        /// </summary>
        static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Receives Java's onTransact. p0 and p3 arrive as plain ints, while native_p1 and
        /// native_p2 arrive as Parcel references.
        /// </summary>
        static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both Parcels are wrapped with DoNotTransfer, so the Java caller keeps owning them
            // after this returns.
            var p1 = Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_p2, JniHandleOwnership.DoNotTransfer);
            // The boolean from OnTransact is handed straight back as the Java return value.
            return __this.OnTransact(p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for onTransact with signature (ILandroid/os/Parcel;Landroid/os/Parcel;I)Z.
        /// </summary>
        static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        /// <summary>
        /// Forwards to Java's onTransact. A managed override that calls base reaches the Java
        /// Binder implementation through the nonvirtual branch.
        /// </summary>
        [Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe bool OnTransact(int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
        {
            if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
                id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
            // Four argument slots in Java parameter order: int, Parcel, Parcel, int. Their order
            // must match the signature, or Java receives mismatched arguments.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            bool __ret;
            // The dispatch choice is the same as in AsBinder: the exact type uses the cached ID
            // virtually, and a subclass goes nonvirtually to ThresholdClass.
            if (GetType() == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod(Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
            // __ret is already a bool from CallBooleanMethod, so no conversion or reference
            // cleanup follows.
            return __ret;
        }

        /// <summary>
        /// Cached delegate for n_AvailableDevices; it stays null until the connector first runs.
        /// </summary>
        private static Delegate cb_availableDevices;
#pragma warning disable 0169
        /// <summary>
        /// Connector for availableDevices. After the first call it returns the delegate stored in
        /// cb_availableDevices.
        /// </summary>
        static Delegate GetAvailableDevicesHandler()
        {
            if (cb_availableDevices == null)
                cb_availableDevices = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AvailableDevices);
            return cb_availableDevices;
        }

        /// <summary>
        /// The Java-to-managed path for availableDevices, which takes no arguments beyond the
        /// environment and the receiver.
        /// </summary>
        static IntPtr n_AvailableDevices(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string result becomes a new Java string, returned to the caller as a
            // local reference.
            return JNIEnv.NewString(__this.AvailableDevices());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the two-string callExtension handler.
        /// </summary>
        private static Delegate cb_callExtension_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Beyond the environment and receiver, the delegate type has two IntPtr inputs, one per
        /// string argument, and an IntPtr result for the returned string.
        /// </summary>
        static Delegate GetCallExtension_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_callExtension_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_callExtension_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallExtension_Ljava_lang_String_Ljava_lang_String_);
            return cb_callExtension_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives both Java string arguments as raw references, in the same order as the Java
        /// signature.
        /// </summary>
        static IntPtr n_CallExtension_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both JNI strings are read with DoNotTransfer because the Java caller owns those
            // references.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The result of CallExtension is turned into a Java string reference for the caller.
            return JNIEnv.NewString(__this.CallExtension(p0, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for fireNfc, filled on first request.
        /// </summary>
        private static Delegate cb_fireNfc_Landroid_nfc_Tag_;
#pragma warning disable 0169
        /// <summary>
        /// Action rather than Func, because fireNfc returns void.
        /// </summary>
        static Delegate GetFireNfc_Landroid_nfc_Tag_Handler()
        {
            if (cb_fireNfc_Landroid_nfc_Tag_ == null)
                cb_fireNfc_Landroid_nfc_Tag_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_FireNfc_Landroid_nfc_Tag_);
            return cb_fireNfc_Landroid_nfc_Tag_;
        }

        /// <summary>
        /// Receives the Tag as a raw Java reference in native_p0.
        /// </summary>
        static void n_FireNfc_Landroid_nfc_Tag_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Tag reference is wrapped as an Android.Nfc.Tag without taking ownership of it.
            var p0 = Java.Lang.Object.GetObject<global::Android.Nfc.Tag>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Nothing is returned to Java after the override runs.
            __this.FireNfc(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for getResultIntent.
        /// </summary>
        private static Delegate cb_getResultIntent_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getResultIntent. It creates the delegate on first request and reuses it
        /// afterwards.
        /// </summary>
        static Delegate GetGetResultIntent_Ljava_lang_String_Handler()
        {
            if (cb_getResultIntent_Ljava_lang_String_ == null)
                cb_getResultIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResultIntent_Ljava_lang_String_);
            return cb_getResultIntent_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for getResultIntent: one string in, one Intent reference out.
        /// </summary>
        static IntPtr n_GetResultIntent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the single string argument before calling the override.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle produces the local reference that Java receives for the returned
            // Intent.
            return JNIEnv.ToLocalJniHandle(__this.GetResultIntent(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for isDeviceAvailable.
        /// </summary>
        private static Delegate cb_isDeviceAvailable_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; ends in bool, matching the Z
        /// return in the Java signature.
        /// </summary>
        static Delegate GetIsDeviceAvailable_Ljava_lang_String_Handler()
        {
            if (cb_isDeviceAvailable_Ljava_lang_String_ == null)
                cb_isDeviceAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDeviceAvailable_Ljava_lang_String_);
            return cb_isDeviceAvailable_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's isDeviceAvailable with one string argument.
        /// </summary>
        static bool n_IsDeviceAvailable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Returns the override's bool directly as the Java boolean.
            return __this.IsDeviceAvailable(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for isDeviceEnable, separate from the isDeviceAvailable one even though
        /// the signatures match.
        /// </summary>
        private static Delegate cb_isDeviceEnable_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for isDeviceEnable; it returns cb_isDeviceEnable_Ljava_lang_String_ once that
        /// has been built.
        /// </summary>
        static Delegate GetIsDeviceEnable_Ljava_lang_String_Handler()
        {
            if (cb_isDeviceEnable_Ljava_lang_String_ == null)
                cb_isDeviceEnable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDeviceEnable_Ljava_lang_String_);
            return cb_isDeviceEnable_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors n_IsDeviceAvailable_Ljava_lang_String_ but calls IsDeviceEnable.
        /// </summary>
        static bool n_IsDeviceEnable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The bool result needs no JNI conversion on the way back.
            return __this.IsDeviceEnable(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for isSymbologyEnabled.
        /// </summary>
        private static Delegate cb_isSymbologyEnabled_I;
#pragma warning disable 0169
        /// <summary>
        /// The int argument appears as an int in the delegate type, so no handle conversion is
        /// required for it.
        /// </summary>
        static Delegate GetIsSymbologyEnabled_IHandler()
        {
            if (cb_isSymbologyEnabled_I == null)
                cb_isSymbologyEnabled_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsSymbologyEnabled_I);
            return cb_isSymbologyEnabled_I;
        }

        /// <summary>
        /// p0 stays an int across the boundary; only the receiver needs resolving.
        /// </summary>
        static bool n_IsSymbologyEnabled_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSymbologyEnabled(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for nfcWrite.
        /// </summary>
        private static Delegate cb_nfcWrite_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Action delegate, because nfcWrite returns void.
        /// </summary>
        static Delegate GetNfcWrite_Ljava_lang_String_Handler()
        {
            if (cb_nfcWrite_Ljava_lang_String_ == null)
                cb_nfcWrite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_NfcWrite_Ljava_lang_String_);
            return cb_nfcWrite_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's nfcWrite with a single string argument.
        /// </summary>
        static void n_NfcWrite_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the string reference without taking ownership, since Java still holds it.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.NfcWrite(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for nfcWriteDone.
        /// </summary>
        private static Delegate cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type Action&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; covers the environment,
        /// the receiver and two string references.
        /// </summary>
        static Delegate GetNfcWriteDone_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NfcWriteDone_Ljava_lang_String_Ljava_lang_String_);
            return cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's nfcWriteDone. Both strings are converted before the call, first p0 and
        /// then p1.
        /// </summary>
        static void n_NfcWriteDone_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Void result, so the handler returns nothing after the override runs.
            __this.NfcWriteDone(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for nfcWriteMap.
        /// </summary>
        private static Delegate cb_nfcWriteMap;
#pragma warning disable 0169
        /// <summary>
        /// Connector for nfcWriteMap, which takes no arguments.
        /// </summary>
        static Delegate GetNfcWriteMapHandler()
        {
            if (cb_nfcWriteMap == null)
                cb_nfcWriteMap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_NfcWriteMap);
            return cb_nfcWriteMap;
        }

        /// <summary>
        /// Handles Java's nfcWriteMap. Only the receiver has to be resolved before calling the
        /// override.
        /// </summary>
        static IntPtr n_NfcWriteMap(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned managed string becomes a Java string reference for the caller.
            return JNIEnv.NewString(__this.NfcWriteMap());
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for readFile.
        /// </summary>
        private static Delegate cb_readFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Two string inputs and an IntPtr result that will carry the Java byte array.
        /// </summary>
        static Delegate GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_readFile_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_readFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadFile_Ljava_lang_String_Ljava_lang_String_);
            return cb_readFile_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's readFile with two string arguments.
        /// </summary>
        static IntPtr n_ReadFile_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // NewArray turns the managed byte[] from ReadFile into a Java byte[] reference for the
            // caller.
            return JNIEnv.NewArray(__this.ReadFile(p0, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for reloadExtensions.
        /// </summary>
        private static Delegate cb_reloadExtensions;
#pragma warning disable 0169
        /// <summary>
        /// Action&lt;IntPtr, IntPtr&gt;: only the environment and the receiver, since
        /// reloadExtensions has no arguments.
        /// </summary>
        static Delegate GetReloadExtensionsHandler()
        {
            if (cb_reloadExtensions == null)
                cb_reloadExtensions = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_ReloadExtensions);
            return cb_reloadExtensions;
        }

        /// <summary>
        /// Resolves the managed peer and calls ReloadExtensions; there is nothing to convert in
        /// either direction.
        /// </summary>
        static void n_ReloadExtensions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReloadExtensions();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setDeviceEnabled.
        /// </summary>
        private static Delegate cb_setDeviceEnabled_Ljava_lang_String_Z;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type ends in bool for the Java boolean parameter, placed after the string
        /// reference.
        /// </summary>
        static Delegate GetSetDeviceEnabled_Ljava_lang_String_ZHandler()
        {
            if (cb_setDeviceEnabled_Ljava_lang_String_Z == null)
                cb_setDeviceEnabled_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetDeviceEnabled_Ljava_lang_String_Z);
            return cb_setDeviceEnabled_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The boolean p1 already arrives as a bool through the delegate signature; only the string
        /// needs GetString.
        /// </summary>
        static void n_SetDeviceEnabled_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDeviceEnabled(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setNFCKey.
        /// </summary>
        private static Delegate cb_setNFCKey_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setNFCKey: one string in, a boolean out.
        /// </summary>
        static Delegate GetSetNFCKey_Ljava_lang_String_Handler()
        {
            if (cb_setNFCKey_Ljava_lang_String_ == null)
                cb_setNFCKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetNFCKey_Ljava_lang_String_);
            return cb_setNFCKey_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's setNFCKey. The string is converted, and the bool result is returned as it
        /// is.
        /// </summary>
        static bool n_SetNFCKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.SetNFCKey(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setSymbologyEnabled.
        /// </summary>
        private static Delegate cb_setSymbologyEnabled_IZ;
#pragma warning disable 0169
        /// <summary>
        /// Both parameters are primitive, so the delegate type carries an int and a bool directly.
        /// </summary>
        static Delegate GetSetSymbologyEnabled_IZHandler()
        {
            if (cb_setSymbologyEnabled_IZ == null)
                cb_setSymbologyEnabled_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>) n_SetSymbologyEnabled_IZ);
            return cb_setSymbologyEnabled_IZ;
        }

        /// <summary>
        /// Forwards the int and the bool to SetSymbologyEnabled without any conversion.
        /// </summary>
        static void n_SetSymbologyEnabled_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSymbologyEnabled(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for showExtensionSettings.
        /// </summary>
        private static Delegate cb_showExtensionSettings_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for showExtensionSettings, built on first request.
        /// </summary>
        static Delegate GetShowExtensionSettings_Ljava_lang_String_Handler()
        {
            if (cb_showExtensionSettings_Ljava_lang_String_ == null)
                cb_showExtensionSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ShowExtensionSettings_Ljava_lang_String_);
            return cb_showExtensionSettings_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's showExtensionSettings with one string argument and no return value.
        /// </summary>
        static void n_ShowExtensionSettings_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ShowExtensionSettings(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for subscribe.
        /// </summary>
        private static Delegate cb_subscribe_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for subscribe; the delegate is created once and stored in
        /// cb_subscribe_Ljava_lang_String_.
        /// </summary>
        static Delegate GetSubscribe_Ljava_lang_String_Handler()
        {
            if (cb_subscribe_Ljava_lang_String_ == null)
                cb_subscribe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_Subscribe_Ljava_lang_String_);
            return cb_subscribe_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's subscribe by converting its string argument and calling Subscribe.
        /// </summary>
        static void n_Subscribe_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Subscribe(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for unloadExtension.
        /// </summary>
        private static Delegate cb_unloadExtension_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for unloadExtension, with the same delegate shape as subscribe.
        /// </summary>
        static Delegate GetUnloadExtension_Ljava_lang_String_Handler()
        {
            if (cb_unloadExtension_Ljava_lang_String_ == null)
                cb_unloadExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_UnloadExtension_Ljava_lang_String_);
            return cb_unloadExtension_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's unloadExtension by converting the string and calling UnloadExtension.
        /// </summary>
        static void n_UnloadExtension_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnloadExtension(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for unsubscribe.
        /// </summary>
        private static Delegate cb_unsubscribe_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for unsubscribe, kept apart from the subscribe connector.
        /// </summary>
        static Delegate GetUnsubscribe_Ljava_lang_String_Handler()
        {
            if (cb_unsubscribe_Ljava_lang_String_ == null)
                cb_unsubscribe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Ljava_lang_String_);
            return cb_unsubscribe_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java's unsubscribe; it mirrors n_Subscribe_Ljava_lang_String_ apart from the
        /// member called.
        /// </summary>
        static void n_Unsubscribe_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Unsubscribe(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the getDeviceId getter.
        /// </summary>
        private static Delegate cb_getDeviceId;
#pragma warning disable 0169
        /// <summary>
        /// Connector named on DeviceId's get accessor.
        /// </summary>
        static Delegate GetGetDeviceIdHandler()
        {
            if (cb_getDeviceId == null)
                cb_getDeviceId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
            return cb_getDeviceId;
        }

        /// <summary>
        /// Reads the DeviceId property on the managed peer and returns it as a Java string.
        /// </summary>
        static IntPtr n_GetDeviceId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DeviceId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the getDeviceModel getter.
        /// </summary>
        private static Delegate cb_getDeviceModel;
#pragma warning disable 0169
        /// <summary>
        /// Connector named on DeviceModel's get accessor.
        /// </summary>
        static Delegate GetGetDeviceModelHandler()
        {
            if (cb_getDeviceModel == null)
                cb_getDeviceModel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceModel);
            return cb_getDeviceModel;
        }

        /// <summary>
        /// Reads DeviceModel and hands it to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetDeviceModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DeviceModel);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the getDeviceSerial getter.
        /// </summary>
        private static Delegate cb_getDeviceSerial;
#pragma warning disable 0169
        /// <summary>
        /// Connector named on DeviceSerial's get accessor.
        /// </summary>
        static Delegate GetGetDeviceSerialHandler()
        {
            if (cb_getDeviceSerial == null)
                cb_getDeviceSerial = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceSerial);
            return cb_getDeviceSerial;
        }

        /// <summary>
        /// Reads DeviceSerial and converts it with NewString.
        /// </summary>
        static IntPtr n_GetDeviceSerial(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DeviceSerial);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the getExtensions getter.
        /// </summary>
        private static Delegate cb_getExtensions;
#pragma warning disable 0169
        /// <summary>
        /// Connector named on the Extensions get accessor.
        /// </summary>
        static Delegate GetGetExtensionsHandler()
        {
            if (cb_getExtensions == null)
                cb_getExtensions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensions);
            return cb_getExtensions;
        }

        /// <summary>
        /// Reads the Extensions property and converts it for Java.
        /// </summary>
        static IntPtr n_GetExtensions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Extensions);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the isExtensionsLoaded getter.
        /// </summary>
        private static Delegate cb_isExtensionsLoaded;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type Func&lt;IntPtr, IntPtr, bool&gt; has no arguments beyond the receiver
        /// and a boolean result.
        /// </summary>
        static Delegate GetIsExtensionsLoadedHandler()
        {
            if (cb_isExtensionsLoaded == null)
                cb_isExtensionsLoaded = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsExtensionsLoaded);
            return cb_isExtensionsLoaded;
        }

        /// <summary>
        /// Reads IsExtensionsLoaded and returns the bool unchanged.
        /// </summary>
        static bool n_IsExtensionsLoaded(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsExtensionsLoaded;
        }
#pragma warning restore 0169

        /// <summary>
        /// Proxy wraps the Java class rs/core/CoreInterface$Stub$Proxy, and each ICoreInterface
        /// member calls the matching Java method on the wrapped object. As with the outer class,
        /// DoNotGenerateAcw means the existing Java class is used as is.
        /// </summary>
        [Register("rs/core/CoreInterface$Stub$Proxy", DoNotGenerateAcw = true)]
        public class Proxy : global::Java.Lang.Object, global::SELDANOR.Core.ICoreInterface
        {
            /// <summary>
            /// Separate cache for the Proxy class handle; it is not shared with the Stub's field of
            /// the same name.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Hides Java.Lang.Object's class_ref, so method IDs in Proxy resolve against
            /// rs/core/CoreInterface$Stub$Proxy rather than the Stub class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("rs/core/CoreInterface$Stub$Proxy", ref java_class_handle);
                }
            }

            /// <summary>
            /// ThresholdClass for Proxy is the Proxy Java class, so nonvirtual calls run its method
            /// bodies.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() in every Proxy member to choose between virtual and
            /// nonvirtual Java calls.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return typeof (CoreInterfaceStub.Proxy); }
            }

            /// <summary>
            /// The only constructor takes an existing Java reference, so Proxy instances come only
            /// from wrapping objects that Java already created.
            /// </summary>
            protected Proxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The n_ handlers in Proxy serve managed subclasses of Proxy: Java calls on such an
            /// object land here and reach the managed override. For Proxy itself, each member
            /// simply calls into Java.
            /// </summary>
            private static Delegate cb_getDeviceId;
#pragma warning disable 0169
            /// <summary>
            /// Connector named on Proxy.DeviceId's get accessor; it caches its delegate like the
            /// outer class's connectors.
            /// </summary>
            static Delegate GetGetDeviceIdHandler()
            {
                if (cb_getDeviceId == null)
                    cb_getDeviceId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
                return cb_getDeviceId;
            }

            /// <summary>
            /// Resolves the receiver as a CoreInterfaceStub.Proxy rather than as the outer stub
            /// type.
            /// </summary>
            static IntPtr n_GetDeviceId(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Reads DeviceId, which may be a subclass override, and returns it as a Java
                // string.
                return JNIEnv.NewString(__this.DeviceId);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getDeviceId on the Proxy class, cached after the first lookup.
            /// </summary>
            static IntPtr id_getDeviceId;
            /// <summary>
            /// Calls Java's getDeviceId on the wrapped object and converts the returned Java
            /// string.
            /// </summary>
            public virtual unsafe global::System.String DeviceId
            {
                [Register("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
                get
                {
                    // Looked up against Proxy's class_ref only on the first read.
                    if (id_getDeviceId == IntPtr.Zero)
                        id_getDeviceId = JNIEnv.GetMethodID(class_ref, "getDeviceId", "()Ljava/lang/String;");
                    // The exact Proxy type makes a virtual call. A subclass calls Proxy's Java
                    // getDeviceId nonvirtually, so an override that calls base does not loop back
                    // into itself. TransferLocalRef lets GetString take over the returned local
                    // reference.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDeviceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy getDeviceModel handler.
            /// </summary>
            private static Delegate cb_getDeviceModel;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.DeviceModel, built on first request.
            /// </summary>
            static Delegate GetGetDeviceModelHandler()
            {
                if (cb_getDeviceModel == null)
                    cb_getDeviceModel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceModel);
                return cb_getDeviceModel;
            }

            /// <summary>
            /// Handles Java's getDeviceModel on a managed Proxy subclass.
            /// </summary>
            static IntPtr n_GetDeviceModel(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.DeviceModel);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getDeviceModel on the Proxy class.
            /// </summary>
            static IntPtr id_getDeviceModel;
            /// <summary>
            /// Calls Java's getDeviceModel on the wrapped object and returns it as a managed
            /// string.
            /// </summary>
            public virtual unsafe global::System.String DeviceModel
            {
                [Register("getDeviceModel", "()Ljava/lang/String;", "GetGetDeviceModelHandler")]
                get
                {
                    // One-time lookup of the getDeviceModel ID.
                    if (id_getDeviceModel == IntPtr.Zero)
                        id_getDeviceModel = JNIEnv.GetMethodID(class_ref, "getDeviceModel", "()Ljava/lang/String;");
                    // Virtual call for the exact Proxy type; nonvirtual call to Proxy's own method
                    // for subclasses, with GetString owning the returned reference.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDeviceModel), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDeviceModel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy getDeviceSerial handler.
            /// </summary>
            private static Delegate cb_getDeviceSerial;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.DeviceSerial.
            /// </summary>
            static Delegate GetGetDeviceSerialHandler()
            {
                if (cb_getDeviceSerial == null)
                    cb_getDeviceSerial = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceSerial);
                return cb_getDeviceSerial;
            }

            /// <summary>
            /// Handles Java's getDeviceSerial on a managed Proxy subclass.
            /// </summary>
            static IntPtr n_GetDeviceSerial(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.DeviceSerial);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getDeviceSerial on the Proxy class.
            /// </summary>
            static IntPtr id_getDeviceSerial;
            /// <summary>
            /// Calls Java's getDeviceSerial and converts its result.
            /// </summary>
            public virtual unsafe global::System.String DeviceSerial
            {
                [Register("getDeviceSerial", "()Ljava/lang/String;", "GetGetDeviceSerialHandler")]
                get
                {
                    // Filled on the first read and reused afterwards.
                    if (id_getDeviceSerial == IntPtr.Zero)
                        id_getDeviceSerial = JNIEnv.GetMethodID(class_ref, "getDeviceSerial", "()Ljava/lang/String;");
                    // Dispatch as in DeviceId: virtual for the exact type, nonvirtual with an
                    // uncached ID lookup for subclasses.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDeviceSerial), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDeviceSerial", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy getExtensions handler.
            /// </summary>
            private static Delegate cb_getExtensions;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.Extensions.
            /// </summary>
            static Delegate GetGetExtensionsHandler()
            {
                if (cb_getExtensions == null)
                    cb_getExtensions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensions);
                return cb_getExtensions;
            }

            /// <summary>
            /// Handles Java's getExtensions on a managed Proxy subclass.
            /// </summary>
            static IntPtr n_GetExtensions(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.Extensions);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getExtensions on the Proxy class.
            /// </summary>
            static IntPtr id_getExtensions;
            /// <summary>
            /// Calls Java's getExtensions and returns the result as a managed string.
            /// </summary>
            public virtual unsafe global::System.String Extensions
            {
                [Register("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler")]
                get
                {
                    // Resolved once against Proxy's class_ref.
                    if (id_getExtensions == IntPtr.Zero)
                        id_getExtensions = JNIEnv.GetMethodID(class_ref, "getExtensions", "()Ljava/lang/String;");
                    // The returned local reference is consumed by GetString on both branches.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getExtensions), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getExtensions", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for getInterfaceDescriptor, a getter that only Proxy exposes;
            /// CoreInterfaceStub declares no matching member.
            /// </summary>
            private static Delegate cb_getInterfaceDescriptor;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.InterfaceDescriptor.
            /// </summary>
            static Delegate GetGetInterfaceDescriptorHandler()
            {
                if (cb_getInterfaceDescriptor == null)
                    cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
                return cb_getInterfaceDescriptor;
            }

            /// <summary>
            /// Handles Java's getInterfaceDescriptor on a managed Proxy subclass.
            /// </summary>
            static IntPtr n_GetInterfaceDescriptor(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.InterfaceDescriptor);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getInterfaceDescriptor on the Proxy class.
            /// </summary>
            static IntPtr id_getInterfaceDescriptor;
            /// <summary>
            /// Calls Java's getInterfaceDescriptor on the wrapped object and converts the returned
            /// string.
            /// </summary>
            public virtual unsafe global::System.String InterfaceDescriptor
            {
                [Register("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
                get
                {
                    // Looked up only on the first read.
                    if (id_getInterfaceDescriptor == IntPtr.Zero)
                        id_getInterfaceDescriptor = JNIEnv.GetMethodID(class_ref, "getInterfaceDescriptor", "()Ljava/lang/String;");
                    // Same virtual or nonvirtual choice as the other string getters.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getInterfaceDescriptor), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getInterfaceDescriptor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy isExtensionsLoaded handler.
            /// </summary>
            private static Delegate cb_isExtensionsLoaded;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.IsExtensionsLoaded, with a bool-returning delegate.
            /// </summary>
            static Delegate GetIsExtensionsLoadedHandler()
            {
                if (cb_isExtensionsLoaded == null)
                    cb_isExtensionsLoaded = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_IsExtensionsLoaded);
                return cb_isExtensionsLoaded;
            }

            /// <summary>
            /// Handles Java's isExtensionsLoaded on a managed Proxy subclass and returns the bool
            /// directly.
            /// </summary>
            static bool n_IsExtensionsLoaded(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsExtensionsLoaded;
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for isExtensionsLoaded on the Proxy class.
            /// </summary>
            static IntPtr id_isExtensionsLoaded;
            /// <summary>
            /// Calls Java's isExtensionsLoaded on the wrapped object.
            /// </summary>
            public virtual unsafe bool IsExtensionsLoaded
            {
                [Register("isExtensionsLoaded", "()Z", "GetIsExtensionsLoadedHandler")]
                get
                {
                    // Filled on first use.
                    if (id_isExtensionsLoaded == IntPtr.Zero)
                        id_isExtensionsLoaded = JNIEnv.GetMethodID(class_ref, "isExtensionsLoaded", "()Z");
                    // CallBooleanMethod returns a bool directly, so no reference needs to be
                    // converted or released.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_isExtensionsLoaded);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isExtensionsLoaded", "()Z"));
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy asBinder handler.
            /// </summary>
            private static Delegate cb_asBinder;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.AsBinder.
            /// </summary>
            static Delegate GetAsBinderHandler()
            {
                if (cb_asBinder == null)
                    cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
                return cb_asBinder;
            }

            /// <summary>
            /// Handles Java's asBinder on a managed Proxy subclass and returns the IBinder as a new
            /// local reference.
            /// </summary>
            static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AsBinder());
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for asBinder on the Proxy class, separate from the Stub's id_asBinder.
            /// </summary>
            static IntPtr id_asBinder;
            /// <summary>
            /// Calls Java's asBinder on the wrapped Proxy object.
            /// </summary>
            [Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
            public virtual unsafe global::Android.OS.IBinder AsBinder()
            {
                // Resolved once against Proxy's class_ref.
                if (id_asBinder == IntPtr.Zero)
                    id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
                // GetObject with TransferLocalRef wraps the returned IBinder and takes over the
                // local reference on either branch.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the Proxy availableDevices handler.
            /// </summary>
            private static Delegate cb_availableDevices;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.AvailableDevices.
            /// </summary>
            static Delegate GetAvailableDevicesHandler()
            {
                if (cb_availableDevices == null)
                    cb_availableDevices = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_AvailableDevices);
                return cb_availableDevices;
            }

            /// <summary>
            /// Handles Java's availableDevices on a managed Proxy subclass.
            /// </summary>
            static IntPtr n_AvailableDevices(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.AvailableDevices());
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for availableDevices on the Proxy class.
            /// </summary>
            static IntPtr id_availableDevices;
            /// <summary>
            /// Calls Java's availableDevices with no arguments and converts the returned string.
            /// </summary>
            [Register("availableDevices", "()Ljava/lang/String;", "GetAvailableDevicesHandler")]
            public virtual unsafe global::System.String AvailableDevices()
            {
                // First-call lookup of the availableDevices ID.
                if (id_availableDevices == IntPtr.Zero)
                    id_availableDevices = JNIEnv.GetMethodID(class_ref, "availableDevices", "()Ljava/lang/String;");
                // No argument array is needed, because availableDevices takes no parameters.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_availableDevices), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "availableDevices", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the Proxy callExtension handler.
            /// </summary>
            private static Delegate cb_callExtension_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.CallExtension.
            /// </summary>
            static Delegate GetCallExtension_Ljava_lang_String_Ljava_lang_String_Handler()
            {
                if (cb_callExtension_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_callExtension_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallExtension_Ljava_lang_String_Ljava_lang_String_);
                return cb_callExtension_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's callExtension on a managed Proxy subclass, converting both strings.
            /// </summary>
            static IntPtr n_CallExtension_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.CallExtension(p0, p1));
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for callExtension on the Proxy class.
            /// </summary>
            static IntPtr id_callExtension_Ljava_lang_String_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's callExtension with p0 and p1 and returns the Java string result as a
            /// managed string.
            /// </summary>
            [Register("callExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCallExtension_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe global::System.String CallExtension(global::System.String p0, global::System.String p1)
            {
                // Looked up once against Proxy's class_ref.
                if (id_callExtension_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_callExtension_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "callExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
                // Each managed string becomes a new JNI local reference that this method owns and
                // must delete.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                IntPtr native_p1 = JNIEnv.NewString(p1);
                // The try block makes the finally below delete both argument references whether
                // the Java call returns or throws.
                try
                {
                    // Two argument slots on the stack, in the order p0, p1.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
                    __args[0] = new JValue(native_p0);
                    __args[1] = new JValue(native_p1);
                    global::System.String __ret;
                    // Both branches pass the same __args. The result's local reference is handed
                    // to GetString.
                    if (GetType() == ThresholdType)
                        __ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_callExtension_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "callExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                finally
                {
                    // Deletes the argument references made above, after the Java call has finished
                    // with them.
                    JNIEnv.DeleteLocalRef(native_p0);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy fireNfc handler.
            /// </summary>
            private static Delegate cb_fireNfc_Landroid_nfc_Tag_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.FireNfc.
            /// </summary>
            static Delegate GetFireNfc_Landroid_nfc_Tag_Handler()
            {
                if (cb_fireNfc_Landroid_nfc_Tag_ == null)
                    cb_fireNfc_Landroid_nfc_Tag_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_FireNfc_Landroid_nfc_Tag_);
                return cb_fireNfc_Landroid_nfc_Tag_;
            }

            /// <summary>
            /// Handles Java's fireNfc on a managed Proxy subclass.
            /// </summary>
            static void n_FireNfc_Landroid_nfc_Tag_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = Java.Lang.Object.GetObject<global::Android.Nfc.Tag>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.FireNfc(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for fireNfc on the Proxy class.
            /// </summary>
            static IntPtr id_fireNfc_Landroid_nfc_Tag_;
            /// <summary>
            /// Calls Java's fireNfc with the Tag.
            /// </summary>
            [Register("fireNfc", "(Landroid/nfc/Tag;)V", "GetFireNfc_Landroid_nfc_Tag_Handler")]
            public virtual unsafe void FireNfc(global::Android.Nfc.Tag p0)
            {
                // Filled on first use.
                if (id_fireNfc_Landroid_nfc_Tag_ == IntPtr.Zero)
                    id_fireNfc_Landroid_nfc_Tag_ = JNIEnv.GetMethodID(class_ref, "fireNfc", "(Landroid/nfc/Tag;)V");
                // No local reference is created here, because the Tag is passed through its
                // existing Java handle; there is therefore no try/finally.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                // Void call on both branches, virtual for the exact type and nonvirtual for
                // subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_fireNfc_Landroid_nfc_Tag_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "fireNfc", "(Landroid/nfc/Tag;)V"), __args);
            }

            /// <summary>
            /// Cached delegate for the Proxy getResultIntent handler.
            /// </summary>
            private static Delegate cb_getResultIntent_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.GetResultIntent.
            /// </summary>
            static Delegate GetGetResultIntent_Ljava_lang_String_Handler()
            {
                if (cb_getResultIntent_Ljava_lang_String_ == null)
                    cb_getResultIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResultIntent_Ljava_lang_String_);
                return cb_getResultIntent_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's getResultIntent on a managed Proxy subclass.
            /// </summary>
            static IntPtr n_GetResultIntent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.GetResultIntent(p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for getResultIntent on the Proxy class.
            /// </summary>
            static IntPtr id_getResultIntent_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's getResultIntent with one string and wraps the returned Intent.
            /// </summary>
            [Register("getResultIntent", "(Ljava/lang/String;)Landroid/content/Intent;", "GetGetResultIntent_Ljava_lang_String_Handler")]
            public virtual unsafe global::Android.Content.Intent GetResultIntent(global::System.String p0)
            {
                // Resolved once and reused.
                if (id_getResultIntent_Ljava_lang_String_ == IntPtr.Zero)
                    id_getResultIntent_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getResultIntent", "(Ljava/lang/String;)Landroid/content/Intent;");
                // Local reference for the string argument, released in the finally block.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    // One argument slot on the stack.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    global::Android.Content.Intent __ret;
                    // GetObject wraps the returned Intent and takes over its local reference on
                    // both branches.
                    if (GetType() == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(JNIEnv.CallObjectMethod(Handle, id_getResultIntent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getResultIntent", "(Ljava/lang/String;)Landroid/content/Intent;"), __args), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
                finally
                {
                    // Frees the argument string's reference after the Java call.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy isDeviceAvailable handler.
            /// </summary>
            private static Delegate cb_isDeviceAvailable_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.IsDeviceAvailable.
            /// </summary>
            static Delegate GetIsDeviceAvailable_Ljava_lang_String_Handler()
            {
                if (cb_isDeviceAvailable_Ljava_lang_String_ == null)
                    cb_isDeviceAvailable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDeviceAvailable_Ljava_lang_String_);
                return cb_isDeviceAvailable_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's isDeviceAvailable on a managed Proxy subclass.
            /// </summary>
            static bool n_IsDeviceAvailable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return __this.IsDeviceAvailable(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for isDeviceAvailable on the Proxy class.
            /// </summary>
            static IntPtr id_isDeviceAvailable_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's isDeviceAvailable with one string and returns the boolean.
            /// </summary>
            [Register("isDeviceAvailable", "(Ljava/lang/String;)Z", "GetIsDeviceAvailable_Ljava_lang_String_Handler")]
            public virtual unsafe bool IsDeviceAvailable(global::System.String p0)
            {
                // Looked up on the first call only.
                if (id_isDeviceAvailable_Ljava_lang_String_ == IntPtr.Zero)
                    id_isDeviceAvailable_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "isDeviceAvailable", "(Ljava/lang/String;)Z");
                // The string argument needs a local reference, deleted in finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    bool __ret;
                    // CallBooleanMethod yields the result directly; only the argument reference
                    // needs cleanup.
                    if (GetType() == ThresholdType)
                        __ret = JNIEnv.CallBooleanMethod(Handle, id_isDeviceAvailable_Ljava_lang_String_, __args);
                    else
                        __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isDeviceAvailable", "(Ljava/lang/String;)Z"), __args);
                    return __ret;
                }
                finally
                {
                    // Releases the argument reference on every exit path.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy isDeviceEnable handler.
            /// </summary>
            private static Delegate cb_isDeviceEnable_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.IsDeviceEnable.
            /// </summary>
            static Delegate GetIsDeviceEnable_Ljava_lang_String_Handler()
            {
                if (cb_isDeviceEnable_Ljava_lang_String_ == null)
                    cb_isDeviceEnable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDeviceEnable_Ljava_lang_String_);
                return cb_isDeviceEnable_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's isDeviceEnable on a managed Proxy subclass.
            /// </summary>
            static bool n_IsDeviceEnable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return __this.IsDeviceEnable(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for isDeviceEnable on the Proxy class.
            /// </summary>
            static IntPtr id_isDeviceEnable_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's isDeviceEnable. It has the same shape as IsDeviceAvailable but a
            /// distinct Java method name.
            /// </summary>
            [Register("isDeviceEnable", "(Ljava/lang/String;)Z", "GetIsDeviceEnable_Ljava_lang_String_Handler")]
            public virtual unsafe bool IsDeviceEnable(global::System.String p0)
            {
                // Filled on first use.
                if (id_isDeviceEnable_Ljava_lang_String_ == IntPtr.Zero)
                    id_isDeviceEnable_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "isDeviceEnable", "(Ljava/lang/String;)Z");
                // Creates the argument's local reference before entering try.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    bool __ret;
                    // Virtual for the exact type, nonvirtual through ThresholdClass for
                    // subclasses.
                    if (GetType() == ThresholdType)
                        __ret = JNIEnv.CallBooleanMethod(Handle, id_isDeviceEnable_Ljava_lang_String_, __args);
                    else
                        __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isDeviceEnable", "(Ljava/lang/String;)Z"), __args);
                    return __ret;
                }
                finally
                {
                    // Deletes the argument reference whether or not the call threw.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy isSymbologyEnabled handler.
            /// </summary>
            private static Delegate cb_isSymbologyEnabled_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.IsSymbologyEnabled.
            /// </summary>
            static Delegate GetIsSymbologyEnabled_IHandler()
            {
                if (cb_isSymbologyEnabled_I == null)
                    cb_isSymbologyEnabled_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool>) n_IsSymbologyEnabled_I);
                return cb_isSymbologyEnabled_I;
            }

            /// <summary>
            /// Handles Java's isSymbologyEnabled on a managed Proxy subclass; the int passes
            /// straight through.
            /// </summary>
            static bool n_IsSymbologyEnabled_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsSymbologyEnabled(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for isSymbologyEnabled on the Proxy class.
            /// </summary>
            static IntPtr id_isSymbologyEnabled_I;
            /// <summary>
            /// Calls Java's isSymbologyEnabled with an int and returns the boolean.
            /// </summary>
            [Register("isSymbologyEnabled", "(I)Z", "GetIsSymbologyEnabled_IHandler")]
            public virtual unsafe bool IsSymbologyEnabled(int p0)
            {
                // Resolved once against class_ref.
                if (id_isSymbologyEnabled_I == IntPtr.Zero)
                    id_isSymbologyEnabled_I = JNIEnv.GetMethodID(class_ref, "isSymbologyEnabled", "(I)Z");
                // An int argument needs no local reference, so this member has no cleanup block.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new JValue(p0);
                // Returns the boolean from whichever branch applies.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isSymbologyEnabled_I, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isSymbologyEnabled", "(I)Z"), __args);
            }

            /// <summary>
            /// Cached delegate for the Proxy nfcWrite handler.
            /// </summary>
            private static Delegate cb_nfcWrite_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.NfcWrite.
            /// </summary>
            static Delegate GetNfcWrite_Ljava_lang_String_Handler()
            {
                if (cb_nfcWrite_Ljava_lang_String_ == null)
                    cb_nfcWrite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_NfcWrite_Ljava_lang_String_);
                return cb_nfcWrite_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's nfcWrite on a managed Proxy subclass.
            /// </summary>
            static void n_NfcWrite_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.NfcWrite(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for nfcWrite on the Proxy class.
            /// </summary>
            static IntPtr id_nfcWrite_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's nfcWrite with one string.
            /// </summary>
            [Register("nfcWrite", "(Ljava/lang/String;)V", "GetNfcWrite_Ljava_lang_String_Handler")]
            public virtual unsafe void NfcWrite(global::System.String p0)
            {
                // Filled on first use.
                if (id_nfcWrite_Ljava_lang_String_ == IntPtr.Zero)
                    id_nfcWrite_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "nfcWrite", "(Ljava/lang/String;)V");
                // Local reference for the string argument, owned by this method.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    // Void call, virtual or nonvirtual depending on the runtime type.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_nfcWrite_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nfcWrite", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Frees the argument reference after the call.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy nfcWriteDone handler.
            /// </summary>
            private static Delegate cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.NfcWriteDone.
            /// </summary>
            static Delegate GetNfcWriteDone_Ljava_lang_String_Ljava_lang_String_Handler()
            {
                if (cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NfcWriteDone_Ljava_lang_String_Ljava_lang_String_);
                return cb_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's nfcWriteDone on a managed Proxy subclass, converting both strings in
            /// order.
            /// </summary>
            static void n_NfcWriteDone_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.NfcWriteDone(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for nfcWriteDone on the Proxy class.
            /// </summary>
            static IntPtr id_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's nfcWriteDone with p0 and p1.
            /// </summary>
            [Register("nfcWriteDone", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNfcWriteDone_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe void NfcWriteDone(global::System.String p0, global::System.String p1)
            {
                // Looked up once.
                if (id_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "nfcWriteDone", "(Ljava/lang/String;Ljava/lang/String;)V");
                // Two local references are created, one per string, and both are deleted in
                // finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    // Two argument slots in signature order.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
                    __args[0] = new JValue(native_p0);
                    __args[1] = new JValue(native_p1);
                    // Void call on both branches, using the same argument array.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_nfcWriteDone_Ljava_lang_String_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nfcWriteDone", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Releases both argument references, first p0's and then p1's.
                    JNIEnv.DeleteLocalRef(native_p0);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy nfcWriteMap handler.
            /// </summary>
            private static Delegate cb_nfcWriteMap;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.NfcWriteMap.
            /// </summary>
            static Delegate GetNfcWriteMapHandler()
            {
                if (cb_nfcWriteMap == null)
                    cb_nfcWriteMap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_NfcWriteMap);
                return cb_nfcWriteMap;
            }

            /// <summary>
            /// Handles Java's nfcWriteMap on a managed Proxy subclass.
            /// </summary>
            static IntPtr n_NfcWriteMap(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString(__this.NfcWriteMap());
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for nfcWriteMap on the Proxy class.
            /// </summary>
            static IntPtr id_nfcWriteMap;
            /// <summary>
            /// Calls Java's nfcWriteMap with no arguments and converts the returned string.
            /// </summary>
            [Register("nfcWriteMap", "()Ljava/lang/String;", "GetNfcWriteMapHandler")]
            public virtual unsafe global::System.String NfcWriteMap()
            {
                // Filled on the first call.
                if (id_nfcWriteMap == IntPtr.Zero)
                    id_nfcWriteMap = JNIEnv.GetMethodID(class_ref, "nfcWriteMap", "()Ljava/lang/String;");
                // No arguments means no local references to clean up; GetString takes over the
                // result's reference.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_nfcWriteMap), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nfcWriteMap", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the Proxy readFile handler.
            /// </summary>
            private static Delegate cb_readFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.ReadFile.
            /// </summary>
            static Delegate GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler()
            {
                if (cb_readFile_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_readFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadFile_Ljava_lang_String_Ljava_lang_String_);
                return cb_readFile_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's readFile on a managed Proxy subclass and returns the bytes through
            /// NewArray.
            /// </summary>
            static IntPtr n_ReadFile_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewArray(__this.ReadFile(p0, p1));
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for readFile on the Proxy class.
            /// </summary>
            static IntPtr id_readFile_Ljava_lang_String_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's readFile with two strings and returns the resulting byte array.
            /// </summary>
            [Register("readFile", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe byte[] ReadFile(global::System.String p0, global::System.String p1)
            {
                // Resolved once against class_ref.
                if (id_readFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_readFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "readFile", "(Ljava/lang/String;Ljava/lang/String;)[B");
                // Local references for both string arguments, deleted in finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    // Two argument slots, p0 first.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
                    __args[0] = new JValue(native_p0);
                    __args[1] = new JValue(native_p1);
                    byte[] __ret;
                    // GetArray with typeof(byte) reads the returned Java byte[] into a managed
                    // array, and the cast gives it the byte[] static type. TransferLocalRef hands
                    // the returned reference to GetArray.
                    if (GetType() == ThresholdType)
                        __ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_readFile_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                    else
                        __ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "readFile", "(Ljava/lang/String;Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                    return __ret;
                }
                finally
                {
                    // Frees both argument references after the call completes or throws.
                    JNIEnv.DeleteLocalRef(native_p0);
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy reloadExtensions handler.
            /// </summary>
            private static Delegate cb_reloadExtensions;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.ReloadExtensions.
            /// </summary>
            static Delegate GetReloadExtensionsHandler()
            {
                if (cb_reloadExtensions == null)
                    cb_reloadExtensions = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_ReloadExtensions);
                return cb_reloadExtensions;
            }

            /// <summary>
            /// Handles Java's reloadExtensions on a managed Proxy subclass.
            /// </summary>
            static void n_ReloadExtensions(IntPtr jnienv, IntPtr native__this)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.ReloadExtensions();
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for reloadExtensions on the Proxy class.
            /// </summary>
            static IntPtr id_reloadExtensions;
            /// <summary>
            /// Calls Java's reloadExtensions on the wrapped object.
            /// </summary>
            [Register("reloadExtensions", "()V", "GetReloadExtensionsHandler")]
            public virtual unsafe void ReloadExtensions()
            {
                // Filled on first use.
                if (id_reloadExtensions == IntPtr.Zero)
                    id_reloadExtensions = JNIEnv.GetMethodID(class_ref, "reloadExtensions", "()V");
                // No arguments, so CallVoidMethod runs without an argument array.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_reloadExtensions);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reloadExtensions", "()V"));
            }

            /// <summary>
            /// Cached delegate for the Proxy setDeviceEnabled handler.
            /// </summary>
            private static Delegate cb_setDeviceEnabled_Ljava_lang_String_Z;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.SetDeviceEnabled.
            /// </summary>
            static Delegate GetSetDeviceEnabled_Ljava_lang_String_ZHandler()
            {
                if (cb_setDeviceEnabled_Ljava_lang_String_Z == null)
                    cb_setDeviceEnabled_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetDeviceEnabled_Ljava_lang_String_Z);
                return cb_setDeviceEnabled_Ljava_lang_String_Z;
            }

            /// <summary>
            /// Handles Java's setDeviceEnabled on a managed Proxy subclass. The bool arrives ready
            /// to use.
            /// </summary>
            static void n_SetDeviceEnabled_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetDeviceEnabled(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for setDeviceEnabled on the Proxy class.
            /// </summary>
            static IntPtr id_setDeviceEnabled_Ljava_lang_String_Z;
            /// <summary>
            /// Calls Java's setDeviceEnabled with a string and a boolean.
            /// </summary>
            [Register("setDeviceEnabled", "(Ljava/lang/String;Z)V", "GetSetDeviceEnabled_Ljava_lang_String_ZHandler")]
            public virtual unsafe void SetDeviceEnabled(global::System.String p0, bool p1)
            {
                // Looked up once.
                if (id_setDeviceEnabled_Ljava_lang_String_Z == IntPtr.Zero)
                    id_setDeviceEnabled_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "setDeviceEnabled", "(Ljava/lang/String;Z)V");
                // Only the string needs a local reference; the boolean goes in as a primitive
                // JValue.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
                    __args[0] = new JValue(native_p0);
                    // The bool goes into the second slot directly, matching the Z in the
                    // signature.
                    __args[1] = new JValue(p1);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setDeviceEnabled_Ljava_lang_String_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDeviceEnabled", "(Ljava/lang/String;Z)V"), __args);
                }
                finally
                {
                    // Deletes the string's reference on every exit path.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy setNFCKey handler.
            /// </summary>
            private static Delegate cb_setNFCKey_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.SetNFCKey.
            /// </summary>
            static Delegate GetSetNFCKey_Ljava_lang_String_Handler()
            {
                if (cb_setNFCKey_Ljava_lang_String_ == null)
                    cb_setNFCKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetNFCKey_Ljava_lang_String_);
                return cb_setNFCKey_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's setNFCKey on a managed Proxy subclass.
            /// </summary>
            static bool n_SetNFCKey_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return __this.SetNFCKey(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for setNFCKey on the Proxy class.
            /// </summary>
            static IntPtr id_setNFCKey_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's setNFCKey with one string and returns the boolean result.
            /// </summary>
            [Register("setNFCKey", "(Ljava/lang/String;)Z", "GetSetNFCKey_Ljava_lang_String_Handler")]
            public virtual unsafe bool SetNFCKey(global::System.String p0)
            {
                // Filled on first use.
                if (id_setNFCKey_Ljava_lang_String_ == IntPtr.Zero)
                    id_setNFCKey_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setNFCKey", "(Ljava/lang/String;)Z");
                // Local reference for the argument, released in finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    bool __ret;
                    // Boolean result from either branch, stored before the cleanup runs.
                    if (GetType() == ThresholdType)
                        __ret = JNIEnv.CallBooleanMethod(Handle, id_setNFCKey_Ljava_lang_String_, __args);
                    else
                        __ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setNFCKey", "(Ljava/lang/String;)Z"), __args);
                    return __ret;
                }
                finally
                {
                    // Releases the argument reference after the result has been captured.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy setSymbologyEnabled handler.
            /// </summary>
            private static Delegate cb_setSymbologyEnabled_IZ;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.SetSymbologyEnabled.
            /// </summary>
            static Delegate GetSetSymbologyEnabled_IZHandler()
            {
                if (cb_setSymbologyEnabled_IZ == null)
                    cb_setSymbologyEnabled_IZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, bool>) n_SetSymbologyEnabled_IZ);
                return cb_setSymbologyEnabled_IZ;
            }

            /// <summary>
            /// Handles Java's setSymbologyEnabled on a managed Proxy subclass.
            /// </summary>
            static void n_SetSymbologyEnabled_IZ(IntPtr jnienv, IntPtr native__this, int p0, bool p1)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.SetSymbologyEnabled(p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for setSymbologyEnabled on the Proxy class.
            /// </summary>
            static IntPtr id_setSymbologyEnabled_IZ;
            /// <summary>
            /// Calls Java's setSymbologyEnabled with an int and a boolean.
            /// </summary>
            [Register("setSymbologyEnabled", "(IZ)V", "GetSetSymbologyEnabled_IZHandler")]
            public virtual unsafe void SetSymbologyEnabled(int p0, bool p1)
            {
                // Resolved once.
                if (id_setSymbologyEnabled_IZ == IntPtr.Zero)
                    id_setSymbologyEnabled_IZ = JNIEnv.GetMethodID(class_ref, "setSymbologyEnabled", "(IZ)V");
                // Both arguments are primitive, so no local references are created and no finally
                // block is needed.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue(p1);
                // Void call, virtual or nonvirtual by runtime type.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setSymbologyEnabled_IZ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSymbologyEnabled", "(IZ)V"), __args);
            }

            /// <summary>
            /// Cached delegate for the Proxy showExtensionSettings handler.
            /// </summary>
            private static Delegate cb_showExtensionSettings_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.ShowExtensionSettings.
            /// </summary>
            static Delegate GetShowExtensionSettings_Ljava_lang_String_Handler()
            {
                if (cb_showExtensionSettings_Ljava_lang_String_ == null)
                    cb_showExtensionSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ShowExtensionSettings_Ljava_lang_String_);
                return cb_showExtensionSettings_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's showExtensionSettings on a managed Proxy subclass.
            /// </summary>
            static void n_ShowExtensionSettings_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.ShowExtensionSettings(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for showExtensionSettings on the Proxy class.
            /// </summary>
            static IntPtr id_showExtensionSettings_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's showExtensionSettings with one string.
            /// </summary>
            [Register("showExtensionSettings", "(Ljava/lang/String;)V", "GetShowExtensionSettings_Ljava_lang_String_Handler")]
            public virtual unsafe void ShowExtensionSettings(global::System.String p0)
            {
                // Filled on first use.
                if (id_showExtensionSettings_Ljava_lang_String_ == IntPtr.Zero)
                    id_showExtensionSettings_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "showExtensionSettings", "(Ljava/lang/String;)V");
                // Local reference for the argument, deleted in finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    // The same argument array is used on both branches.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_showExtensionSettings_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showExtensionSettings", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Frees the argument reference.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy subscribe handler.
            /// </summary>
            private static Delegate cb_subscribe_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.Subscribe.
            /// </summary>
            static Delegate GetSubscribe_Ljava_lang_String_Handler()
            {
                if (cb_subscribe_Ljava_lang_String_ == null)
                    cb_subscribe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_Subscribe_Ljava_lang_String_);
                return cb_subscribe_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's subscribe on a managed Proxy subclass.
            /// </summary>
            static void n_Subscribe_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Subscribe(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for subscribe on the Proxy class.
            /// </summary>
            static IntPtr id_subscribe_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's subscribe with one string.
            /// </summary>
            [Register("subscribe", "(Ljava/lang/String;)V", "GetSubscribe_Ljava_lang_String_Handler")]
            public virtual unsafe void Subscribe(global::System.String p0)
            {
                // Looked up once.
                if (id_subscribe_Ljava_lang_String_ == IntPtr.Zero)
                    id_subscribe_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "subscribe", "(Ljava/lang/String;)V");
                // Local reference for the argument, owned until the finally block runs.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    // Void call, virtual for the exact type and nonvirtual for subclasses.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_subscribe_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "subscribe", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Deletes the argument reference.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy unloadExtension handler.
            /// </summary>
            private static Delegate cb_unloadExtension_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.UnloadExtension.
            /// </summary>
            static Delegate GetUnloadExtension_Ljava_lang_String_Handler()
            {
                if (cb_unloadExtension_Ljava_lang_String_ == null)
                    cb_unloadExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_UnloadExtension_Ljava_lang_String_);
                return cb_unloadExtension_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's unloadExtension on a managed Proxy subclass.
            /// </summary>
            static void n_UnloadExtension_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.UnloadExtension(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for unloadExtension on the Proxy class.
            /// </summary>
            static IntPtr id_unloadExtension_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's unloadExtension with one string.
            /// </summary>
            [Register("unloadExtension", "(Ljava/lang/String;)V", "GetUnloadExtension_Ljava_lang_String_Handler")]
            public virtual unsafe void UnloadExtension(global::System.String p0)
            {
                // Filled on first use.
                if (id_unloadExtension_Ljava_lang_String_ == IntPtr.Zero)
                    id_unloadExtension_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "unloadExtension", "(Ljava/lang/String;)V");
                // Local reference for the argument, released in finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    // Dispatch follows the same rule as the other Proxy members.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_unloadExtension_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unloadExtension", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Frees the argument reference on every exit path.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the Proxy unsubscribe handler.
            /// </summary>
            private static Delegate cb_unsubscribe_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for Proxy.Unsubscribe.
            /// </summary>
            static Delegate GetUnsubscribe_Ljava_lang_String_Handler()
            {
                if (cb_unsubscribe_Ljava_lang_String_ == null)
                    cb_unsubscribe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Ljava_lang_String_);
                return cb_unsubscribe_Ljava_lang_String_;
            }

            /// <summary>
            /// Handles Java's unsubscribe on a managed Proxy subclass.
            /// </summary>
            static void n_Unsubscribe_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = Java.Lang.Object.GetObject<global::SELDANOR.Core.CoreInterfaceStub.Proxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.Unsubscribe(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID for unsubscribe on the Proxy class.
            /// </summary>
            static IntPtr id_unsubscribe_Ljava_lang_String_;
            /// <summary>
            /// Calls Java's unsubscribe with one string. It mirrors Subscribe apart from the Java
            /// method it targets.
            /// </summary>
            [Register("unsubscribe", "(Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Handler")]
            public virtual unsafe void Unsubscribe(global::System.String p0)
            {
                // Resolved once against Proxy's class_ref.
                if (id_unsubscribe_Ljava_lang_String_ == IntPtr.Zero)
                    id_unsubscribe_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "unsubscribe", "(Ljava/lang/String;)V");
                // Local reference for the argument, deleted in finally.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new JValue(native_p0);
                    // Virtual call for the exact Proxy type; nonvirtual call to Proxy's own
                    // unsubscribe for subclasses.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_unsubscribe_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unsubscribe", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Releases the argument reference after the call.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

        }
    }
}
