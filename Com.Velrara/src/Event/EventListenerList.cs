/*
 * Wraps the Java class event/EventListenerList so managed code can create one, add and remove
 * listeners keyed by a Class, count them, and read them back as arrays. Each member caches its JNI
 * field or method ID in a static on first use and then calls through JNIEnv. When the runtime type
 * is a managed subclass, the call goes non-virtually to the Java implementation. The static n_
 * methods are reached through the handler getters named in the Register attributes. They turn
 * incoming JNI handles into managed objects and call the matching public virtual member, so Java
 * callers reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.IO;

namespace Event
{
    // Metadata.xml XPath class reference: path="/api/package[@name='event']/class[@name='EventListenerList']"
    [global::Android.Runtime.Register ("event/EventListenerList", DoNotGenerateAcw=true)]
    public class EventListenerList : global::Java.Lang.Object, global::Java.IO.ISerializable {

        /// <summary>
        /// Stays zero until ListenerList is first read or written, then is shared by both
        /// accessors.
        /// </summary>
        static IntPtr listenerList_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='event']/class[@name='EventListenerList']/field[@name='listenerList']"
        [Register ("listenerList")]
        protected IList<global::Java.Lang.Object>? ListenerList {
            // The field signature is a Java Object array. TransferLocalRef passes the local
            // reference from GetObjectField to the wrapper, so this getter does not delete it.
            get {
                if (listenerList_jfieldId == IntPtr.Zero)
                    listenerList_jfieldId = JNIEnv.GetFieldID (class_ref, "listenerList", "[Ljava/lang/Object;");
                return global::Android.Runtime.JavaArray<global::Java.Lang.Object>.FromJniHandle (JNIEnv.GetObjectField (Handle, listenerList_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            // The managed list becomes a new local array handle, and the finally block deletes it
            // even if SetField throws. The Java field then holds its own reference to the array.
            set {
                if (listenerList_jfieldId == IntPtr.Zero)
                    listenerList_jfieldId = JNIEnv.GetFieldID (class_ref, "listenerList", "[Ljava/lang/Object;");
                IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Lang.Object>.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, listenerList_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Filled in by JNIEnv.FindClass through the ref argument the first time class_ref is read,
        /// and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every GetMethodID and GetFieldID call in this class resolves against this class
        /// reference, so the Java name here must match each registered signature.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("event/EventListenerList", ref java_class_handle);
            }
        }

        /// <summary>
        /// Each member compares GetType() with ThresholdType to pick a virtual or non-virtual call,
        /// and the non-virtual path targets this class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (EventListenerList); }
        }

        /// <summary>
        /// Wraps an existing Java instance without creating a new one, and the transfer value
        /// states who owns the handle.
        /// </summary>
        protected EventListenerList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the no-argument Java constructor, used only when the exact type is being
        /// constructed.
        /// </summary>
        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='event']/class[@name='EventListenerList']/constructor[@name='EventListenerList' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public EventListenerList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer was already attached, so no second Java instance
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java instance is created from the type registered
                // for GetType(), so its peer is the subclass and not the plain class. The method
                // returns before the cached-ID path runs.
                if (GetType () != typeof (EventListenerList)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // The exact type creates the instance through the cached <init> ID, in two steps:
                // start, then finish once Handle is set.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Holds the wrapper delegate so it is built only once.
        /// </summary>
        static Delegate? cb_getListenerCount;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the ListenerCount getter. It creates the delegate on
        /// the first request and returns the same one after that.
        /// </summary>
        static Delegate GetGetListenerCountHandler ()
        {
            if (cb_getListenerCount == null)
                cb_getListenerCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetListenerCount);
            return cb_getListenerCount;
        }

        /// <summary>
        /// Entry point for Java calls. It finds the managed peer of native__this without taking
        /// ownership and returns its ListenerCount, so a managed override supplies the value.
        /// </summary>
        static int n_GetListenerCount (IntPtr jnienv, IntPtr native__this)
        {
            EventListenerList __this = global::Java.Lang.Object.GetObject<EventListenerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ListenerCount;
        }
#pragma warning restore 0169

        static IntPtr id_getListenerCount;
        // Metadata.xml XPath method reference: path="/api/package[@name='event']/class[@name='EventListenerList']/method[@name='getListenerCount' and count(parameter)=0]"
        public virtual int ListenerCount {
            [Register ("getListenerCount", "()I", "GetGetListenerCountHandler")]
            get {
                // The ID is cached once. The non-virtual branch below looks up its own ID against
                // ThresholdClass on every call.
                if (id_getListenerCount == IntPtr.Zero)
                    id_getListenerCount = JNIEnv.GetMethodID (class_ref, "getListenerCount", "()I");
                try {
                    // On a subclass, a virtual call could reach the managed override, which would
                    // call back here without end. The non-virtual call runs the Java
                    // implementation of this class instead.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod (Handle, id_getListenerCount);
                    else
                        return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListenerCount", "()I"));
                } finally {
                }
            }
        }

        static Delegate? cb_add_Ljava_lang_Class_Ljava_util_EventListener_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Add, and it caches its delegate the same way.
        /// </summary>
        static Delegate GetAdd_Ljava_lang_Class_Ljava_util_EventListener_Handler ()
        {
            if (cb_add_Ljava_lang_Class_Ljava_util_EventListener_ == null)
                cb_add_Ljava_lang_Class_Ljava_util_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_Class_Ljava_util_EventListener_);
            return cb_add_Ljava_lang_Class_Ljava_util_EventListener_;
        }

        /// <summary>
        /// Both argument handles are wrapped without taking ownership. The null-forgiving operators
        /// pass a null handle through as null rather than rejecting it.
        /// </summary>
        static void n_Add_Ljava_lang_Class_Ljava_util_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            EventListenerList __this = global::Java.Lang.Object.GetObject<EventListenerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Add (p0!, p1!);
        }
#pragma warning restore 0169

        static IntPtr id_add_Ljava_lang_Class_Ljava_util_EventListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='event']/class[@name='EventListenerList']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.Class<T>'] and parameter[2][@type='T']]"
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends java.util.EventListener"})]
        [Register ("add", "(Ljava/lang/Class;Ljava/util/EventListener;)V", "GetAdd_Ljava_lang_Class_Ljava_util_EventListener_Handler")]
        public virtual unsafe void Add (global::Java.Lang.Class p0, global::Java.Lang.Object p1)
        {
            // The ID is cached against class_ref and matches the registered signature that takes a
            // Class and an EventListener.
            if (id_add_Ljava_lang_Class_Ljava_util_EventListener_ == IntPtr.Zero)
                id_add_Ljava_lang_Class_Ljava_util_EventListener_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Class;Ljava/util/EventListener;)V");
            // Only the listener gets a local handle made here. The Class goes into its JValue
            // directly, so only native_p1 needs cleanup.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                // Two slots on the stack, in the order of the Java signature: the Class first,
                // then the listener.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_add_Ljava_lang_Class_Ljava_util_EventListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/Class;Ljava/util/EventListener;)V"), __args);
            } finally {
                // Runs whether or not the Java call throws, so the local reference made for the
                // listener is always released.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static Delegate? cb_getListenerCount_Ljava_lang_Class_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on GetListenerCount(Class), and it caches its delegate
        /// once.
        /// </summary>
        static Delegate GetGetListenerCount_Ljava_lang_Class_Handler ()
        {
            if (cb_getListenerCount_Ljava_lang_Class_ == null)
                cb_getListenerCount_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetListenerCount_Ljava_lang_Class_);
            return cb_getListenerCount_Ljava_lang_Class_;
        }

        /// <summary>
        /// Wraps the Class argument without ownership and returns the count from the managed
        /// member, so an override decides the result.
        /// </summary>
        static int n_GetListenerCount_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            EventListenerList __this = global::Java.Lang.Object.GetObject<EventListenerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.GetListenerCount (p0!);
        }
#pragma warning restore 0169

        static IntPtr id_getListenerCount_Ljava_lang_Class_;
        // Metadata.xml XPath method reference: path="/api/package[@name='event']/class[@name='EventListenerList']/method[@name='getListenerCount' and count(parameter)=1 and parameter[1][@type='java.lang.Class<?>']]"
        [Register ("getListenerCount", "(Ljava/lang/Class;)I", "GetGetListenerCount_Ljava_lang_Class_Handler")]
        public virtual unsafe int GetListenerCount (global::Java.Lang.Class p0)
        {
            // This overload has its own cached ID, separate from id_getListenerCount, because its
            // signature takes a Class.
            if (id_getListenerCount_Ljava_lang_Class_ == IntPtr.Zero)
                id_getListenerCount_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getListenerCount", "(Ljava/lang/Class;)I");
            try {
                // One stack slot holds the Class argument. No local reference is made, so the
                // finally block has nothing to release.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                int __ret;
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallIntMethod (Handle, id_getListenerCount_Ljava_lang_Class_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListenerCount", "(Ljava/lang/Class;)I"), __args);
                return __ret;
            } finally {
            }
        }

        static Delegate? cb_getListenerList;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on GetListenerList, and it caches its delegate once.
        /// </summary>
        static Delegate GetGetListenerListHandler ()
        {
            if (cb_getListenerList == null)
                cb_getListenerList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListenerList);
            return cb_getListenerList;
        }

        /// <summary>
        /// Copies the managed array into a new Java array through JNIEnv.NewArray and returns that
        /// handle to the Java caller.
        /// </summary>
        static IntPtr n_GetListenerList (IntPtr jnienv, IntPtr native__this)
        {
            EventListenerList __this = global::Java.Lang.Object.GetObject<EventListenerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewArray (__this.GetListenerList ());
        }
#pragma warning restore 0169

        static IntPtr id_getListenerList;
        // Metadata.xml XPath method reference: path="/api/package[@name='event']/class[@name='EventListenerList']/method[@name='getListenerList' and count(parameter)=0]"
        [Register ("getListenerList", "()[Ljava/lang/Object;", "GetGetListenerListHandler")]
        public virtual global::Java.Lang.Object?[] GetListenerList ()
        {
            // The ID is cached against class_ref with an Object-array return signature.
            if (id_getListenerList == IntPtr.Zero)
                id_getListenerList = JNIEnv.GetMethodID (class_ref, "getListenerList", "()[Ljava/lang/Object;");
            try {
                // JNIEnv.GetArray takes the returned local reference (TransferLocalRef) and builds
                // a managed array typed as Java.Lang.Object, which is then cast to the declared
                // return type.
                if (GetType () == ThresholdType)
                    return (global::Java.Lang.Object?[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getListenerList), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
                else
                    return (global::Java.Lang.Object?[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListenerList", "()[Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
            } finally {
            }
        }

        static Delegate? cb_getListeners_Ljava_lang_Class_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on GetListeners, and it caches its delegate once.
        /// </summary>
        static Delegate GetGetListeners_Ljava_lang_Class_Handler ()
        {
            if (cb_getListeners_Ljava_lang_Class_ == null)
                cb_getListeners_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetListeners_Ljava_lang_Class_);
            return cb_getListeners_Ljava_lang_Class_;
        }

        /// <summary>
        /// Wraps the Class handle without ownership, calls the managed GetListeners, and turns the
        /// result back into a new Java array.
        /// </summary>
        static IntPtr n_GetListeners_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            EventListenerList __this = global::Java.Lang.Object.GetObject<EventListenerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.GetListeners (p0!));
        }
#pragma warning restore 0169

        static IntPtr id_getListeners_Ljava_lang_Class_;
        // Metadata.xml XPath method reference: path="/api/package[@name='event']/class[@name='EventListenerList']/method[@name='getListeners' and count(parameter)=1 and parameter[1][@type='java.lang.Class<T>']]"
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends java.util.EventListener"})]
        [Register ("getListeners", "(Ljava/lang/Class;)[Ljava/util/EventListener;", "GetGetListeners_Ljava_lang_Class_Handler")]
        public virtual unsafe global::Java.Lang.Object?[] GetListeners (global::Java.Lang.Class p0)
        {
            // The Java signature returns an EventListener array, but the result is read below with
            // Java.Lang.Object as the element type.
            if (id_getListeners_Ljava_lang_Class_ == IntPtr.Zero)
                id_getListeners_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getListeners", "(Ljava/lang/Class;)[Ljava/util/EventListener;");
            try {
                // The Class argument takes the only stack slot. No local reference is created for
                // it.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                global::Java.Lang.Object?[] __ret;
                // Both branches hand the returned array reference to GetArray with
                // TransferLocalRef, so this method deletes nothing itself.
                if (GetType () == ThresholdType)
                    __ret = (global::Java.Lang.Object?[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getListeners_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
                else
                    __ret = (global::Java.Lang.Object?[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListeners", "(Ljava/lang/Class;)[Ljava/util/EventListener;"), __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
                return __ret;
            } finally {
            }
        }

        static Delegate? cb_remove_Ljava_lang_Class_Ljava_util_EventListener_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Remove, and it caches its delegate once.
        /// </summary>
        static Delegate GetRemove_Ljava_lang_Class_Ljava_util_EventListener_Handler ()
        {
            if (cb_remove_Ljava_lang_Class_Ljava_util_EventListener_ == null)
                cb_remove_Ljava_lang_Class_Ljava_util_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Remove_Ljava_lang_Class_Ljava_util_EventListener_);
            return cb_remove_Ljava_lang_Class_Ljava_util_EventListener_;
        }

        /// <summary>
        /// Mirrors the Add entry point: both handles are wrapped without ownership, and
        /// null-forgiving operators let null handles through as null.
        /// </summary>
        static void n_Remove_Ljava_lang_Class_Ljava_util_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            EventListenerList __this = global::Java.Lang.Object.GetObject<EventListenerList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Class? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.Remove (p0!, p1!);
        }
#pragma warning restore 0169

        static IntPtr id_remove_Ljava_lang_Class_Ljava_util_EventListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='event']/class[@name='EventListenerList']/method[@name='remove' and count(parameter)=2 and parameter[1][@type='java.lang.Class<T>'] and parameter[2][@type='T']]"
        [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T extends java.util.EventListener"})]
        [Register ("remove", "(Ljava/lang/Class;Ljava/util/EventListener;)V", "GetRemove_Ljava_lang_Class_Ljava_util_EventListener_Handler")]
        public virtual unsafe void Remove (global::Java.Lang.Class p0, global::Java.Lang.Object p1)
        {
            // Cached against class_ref with the same parameter signature as Add.
            if (id_remove_Ljava_lang_Class_Ljava_util_EventListener_ == IntPtr.Zero)
                id_remove_Ljava_lang_Class_Ljava_util_EventListener_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/Class;Ljava/util/EventListener;)V");
            // The listener gets a local handle that is deleted in the finally block, while the
            // Class goes into its JValue directly.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_Class_Ljava_util_EventListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Ljava/lang/Class;Ljava/util/EventListener;)V"), __args);
            } finally {
                // Releases the listener's local reference even when the Java remove call throws.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

    }
}
