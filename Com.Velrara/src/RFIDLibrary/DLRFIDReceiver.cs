/*
 * Binds the Java class DLRFIDReceiver and its inner Runnable class RFIDServer. DLRFIDReceiver is
 * built from one int and passes KillServer, addDLRFIDEventListener and removeDLRFIDEventListener
 * straight to the Java methods of those names. RFIDServer is built from an owning DLRFIDReceiver
 * and an int, and offers the same three methods plus run. Each of RFIDServer's methods can be
 * overridden in managed code: a handler factory and an n_ bridge let Java call the override. Both
 * classes expose their own Java listenerList field as a protected property that reads and writes
 * the field directly.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Velrara.RFIDLibrary {
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReceiver", DoNotGenerateAcw=true)]
	public sealed class DLRFIDReceiver : global::Java.Lang.Object {

		/// <summary>
		/// The $ in the JNI name marks this as an inner class of the Java DLRFIDReceiver.
		/// Implementing IRunnable makes run its entry point wherever a Runnable is accepted.
		/// </summary>
		[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/DLRFIDReceiver$RFIDServer", DoNotGenerateAcw=true)]
		public class RFIDServer : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// ID of the Java listenerList field, resolved on the first get or set and shared by
			/// both accessors.
			/// </summary>
			static IntPtr listenerList_jfieldId;
			[Register ("listenerList")]
			protected global::Event.EventListenerList ListenerList {
				get {
					if (listenerList_jfieldId == IntPtr.Zero)
						listenerList_jfieldId = JNIEnv.GetFieldID (class_ref, "listenerList", "Levent/EventListenerList;");
					// Each read fetches the current field value, and the wrapper takes over the
					// local reference that GetObjectField returns.
					return global::Java.Lang.Object.GetObject<global::Event.EventListenerList> (JNIEnv.GetObjectField (Handle, listenerList_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (listenerList_jfieldId == IntPtr.Zero)
						listenerList_jfieldId = JNIEnv.GetFieldID (class_ref, "listenerList", "Levent/EventListenerList;");
					// The value becomes a local reference for SetField and is deleted afterwards.
					// The Java field holds its own reference, so deleting the local one leaves the
					// field set.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, listenerList_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReceiver$RFIDServer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RFIDServer); }
			}

			/// <summary>
			/// Lets subclasses wrap an existing Java reference instead of creating a new object.
			/// </summary>
			protected RFIDServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReceiver_I;
			[Register (".ctor", "(Lcom/velrara/RFIDLibrary/DLRFIDReceiver;I)V", "")]
			public unsafe RFIDServer (global::Com.Velrara.RFIDLibrary.DLRFIDReceiver __self, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java peer is already attached, the Java object exists and nothing is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The outer DLRFIDReceiver fills the Java constructor's leading parameter, and p1
				// follows as a Java int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (RFIDServer)) {
					// For a managed subclass, the signature is built from the JNI name of the
					// subclass's declaring type. For example, a subclass declared inside
					// DLRFIDReceiver yields (Lcom/velrara/RFIDLibrary/DLRFIDReceiver;I)V, which
					// matches this class's own constructor.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args);
					return;
				}

			        // The exact type uses this class's constructor ID, cached after the first
			        // lookup.
			        if (id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReceiver_I == IntPtr.Zero)            
				    id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReceiver_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/velrara/RFIDLibrary/DLRFIDReceiver;I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReceiver_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_velrara_RFIDLibrary_DLRFIDReceiver_I, __args);
			}

			static Delegate cb_KillServer;
			/// <summary>
			/// Builds the delegate once and keeps it in cb_KillServer, so the same instance stays
			/// reachable for every call from Java.
			/// </summary>
			static Delegate GetKillServerHandler ()
			{
				if (cb_KillServer == null)
					cb_KillServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillServer);
				return cb_KillServer;
			}

			static void n_KillServer (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed object behind the Java reference without taking ownership,
				// then runs its KillServer, which may be a managed override.
				global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.KillServer ();
			}

			static IntPtr id_KillServer;
			[global::System.ObsoleteAttribute(@"deprecated")]
			[Register ("KillServer", "()V", "GetKillServerHandler")]
			public virtual unsafe void KillServer ()
			{
				if (id_KillServer == IntPtr.Zero)
					id_KillServer = JNIEnv.GetMethodID (class_ref, "KillServer", "()V");
				// When the runtime type is exactly RFIDServer, the Java method is called
				// virtually. A subclass calls this class's Java implementation nonvirtually, so
				// base.KillServer from an override does not come back through n_KillServer and
				// recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_KillServer);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "KillServer", "()V"));
			}

			static Delegate cb_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
#pragma warning disable 0169
			/// <summary>
			/// This is the handler named in AddDLRFIDEventListener's Register attribute. Through it
			/// the Java method is connected to the n_ bridge below.
			/// </summary>
			static Delegate GetAddDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_Handler ()
			{
				if (cb_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == null)
					cb_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_);
				return cb_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
			}

			static void n_AddDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The listener Java passed in is wrapped as IDLRFIDEventListener without taking
				// ownership of its reference.
				global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.AddDLRFIDEventListener (p0);
			}
#pragma warning restore 0169

			static IntPtr id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
			[Register ("addDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V", "GetAddDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_Handler")]
			public virtual unsafe void AddDLRFIDEventListener (global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0)
			{
				if (id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == IntPtr.Zero)
					id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNIEnv.GetMethodID (class_ref, "addDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V");
				// The listener travels as its Java handle in a one-slot argument array on the
				// stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V"), __args);
			}

			static Delegate cb_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
#pragma warning disable 0169
			static Delegate GetRemoveDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_Handler ()
			{
				if (cb_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == null)
					cb_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_);
				return cb_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
			}

			static void n_RemoveDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RemoveDLRFIDEventListener (p0);
			}
#pragma warning restore 0169

			static IntPtr id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
			[Register ("removeDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V", "GetRemoveDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_Handler")]
			public virtual unsafe void RemoveDLRFIDEventListener (global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0)
			{
				// This method ID is cached separately from the add method's, in the same lazy way.
				if (id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == IntPtr.Zero)
					id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNIEnv.GetMethodID (class_ref, "removeDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V"), __args);
			}

			static Delegate cb_run;
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.RFIDLibrary.DLRFIDReceiver.RFIDServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java's run arrives here, so a managed override of Run executes whenever the Java
				// side runs this object.
				__this.Run ();
			}

			static IntPtr id_run;
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// The same threshold rule as KillServer applies: an override calling base.Run
				// reaches RFIDServer's Java run, not itself again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}
		/// <summary>
		/// The outer class's own listenerList field, separate from RFIDServer's, with its ID cached
		/// the same way.
		/// </summary>
		static IntPtr listenerList_jfieldId;
		[Register ("listenerList")]
		protected global::Event.EventListenerList ListenerList {
			get {
				if (listenerList_jfieldId == IntPtr.Zero)
					listenerList_jfieldId = JNIEnv.GetFieldID (class_ref, "listenerList", "Levent/EventListenerList;");
				return global::Java.Lang.Object.GetObject<global::Event.EventListenerList> (JNIEnv.GetObjectField (Handle, listenerList_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (listenerList_jfieldId == IntPtr.Zero)
					listenerList_jfieldId = JNIEnv.GetFieldID (class_ref, "listenerList", "Levent/EventListenerList;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, listenerList_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/DLRFIDReceiver", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DLRFIDReceiver); }
		}

		/// <summary>
		/// Only this assembly can wrap an existing Java reference as a DLRFIDReceiver.
		/// </summary>
		internal DLRFIDReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		[Register (".ctor", "(I)V", "")]
		public unsafe DLRFIDReceiver (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (DLRFIDReceiver)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

		        if (id_ctor_I == IntPtr.Zero)            
			    id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Creates the Java object through the cached (I)V constructor, with p0 as its single
			// int argument.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static IntPtr id_KillServer;
		/// <summary>
		/// The empty connector and the direct CallVoidMethod without a threshold check both follow
		/// from the class being sealed. The runtime type is always DLRFIDReceiver, so there is no
		/// managed override to dispatch to.
		/// </summary>
		[Register ("KillServer", "()V", "")]
		public void KillServer ()
		{
			if (id_KillServer == IntPtr.Zero)
				id_KillServer = JNIEnv.GetMethodID (class_ref, "KillServer", "()V");
			JNIEnv.CallVoidMethod (Handle, id_KillServer);
		}

		static IntPtr id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
		[Register ("addDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V", "")]
		public unsafe void AddDLRFIDEventListener (global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0)
		{
			if (id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == IntPtr.Zero)
				id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNIEnv.GetMethodID (class_ref, "addDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V");
			// The listener is handed to the Java method as its handle in a one-slot stack argument
			// array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_, __args);
		}

		static IntPtr id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
		[Register ("removeDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V", "")]
		public unsafe void RemoveDLRFIDEventListener (global::Com.Velrara.RFIDLibrary.IDLRFIDEventListener p0)
		{
			// Mirrors AddDLRFIDEventListener, but resolves and caches its own ID for
			// removeDLRFIDEventListener.
			if (id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ == IntPtr.Zero)
				id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_ = JNIEnv.GetMethodID (class_ref, "removeDLRFIDEventListener", "(Lcom/velrara/RFIDLibrary/DLRFIDEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_, __args);
		}

	}
}
