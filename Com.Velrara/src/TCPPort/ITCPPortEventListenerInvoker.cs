/*
 * Wraps a Java object that implements com/velrara/TCPPort/TCPPortEventListener so managed code can
 * call onDataEvent on it. The constructor checks the handle against the interface and keeps a
 * global reference to the object's own class, which is used to look up the method ID. Dispose
 * releases that reference. The static n_ callback lets Java calls reach a managed implementer.
 */
using System;

using Android.Runtime;

namespace Com.Velrara.TCPPort
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.velrara.TCPPort']/interface[@name='TCPPortEventListener']"
    [Register ("com/velrara/TCPPort/TCPPortEventListener", DoNotGenerateAcw = true)]
    internal class ITCPPortEventListenerInvoker : global::Java.Lang.Object, ITCPPortEventListener
    {
        /// <summary>
        /// Resolved once when the class is initialized and used only by Validate for the instance
        /// check.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/velrara/TCPPort/TCPPortEventListener");

        /// <summary>
        /// Each instance keeps a global reference to its object's runtime class, which may be a
        /// class that implements the interface.
        /// </summary>
        IntPtr class_ref;

        public static new ITCPPortEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITCPPortEventListener>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle that does not implement the interface
        /// throws InvalidCastException naming both types, and no wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.velrara.TCPPort.TCPPortEventListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only if it is set and then zeroes it, so a repeated
        /// Dispose does not delete it twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ITCPPortEventListenerInvoker); }
        }

        public ITCPPortEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global reference so it
            // outlives this call, and the local reference is deleted right away.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_;

#pragma warning disable 0169
        static Delegate GetOnDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_Handler ()
        {
            if (cb_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_ == null)
                cb_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_);
            return cb_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_;
        }

        /// <summary>
        /// Finds the managed implementer for native__this and wraps the event handle without
        /// ownership, then dispatches to its OnDataEvent.
        /// </summary>
        static void n_OnDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ITCPPortEventListener __this = global::Java.Lang.Object.GetObject<ITCPPortEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            TCPPortEvent? p0 = GetObject<TCPPortEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDataEvent (p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept per instance rather than static because it is resolved against this instance's
        /// class_ref.
        /// </summary>
        IntPtr id_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.TCPPort']/interface[@name='TCPPortEventListener']/method[@name='onDataEvent' and count(parameter)=1 and parameter[1][@type='com.velrara.TCPPort.TCPPortEvent']]"
        public unsafe void OnDataEvent (TCPPortEvent p0)
        {
            if (id_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_ == IntPtr.Zero)
                id_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_ = JNIEnv.GetMethodID (class_ref, "onDataEvent", "(Lcom/velrara/TCPPort/TCPPortEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // This method has no ThresholdType check, so it always makes a virtual call on the
            // wrapped object.
            JNIEnv.CallVoidMethod  (Handle, id_onDataEvent_Lcom_velrara_TCPPort_TCPPortEvent_, __args);
        }

    }
}
