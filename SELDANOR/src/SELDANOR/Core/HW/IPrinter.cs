/*
 * Exposes a Java printer class, itself a Thread subclass, to C# through JNI: each managed member
 * looks up a Java method or field ID on first use, caches it in a static field, then calls, reads
 * or writes through the peer's Handle. Calls run both ways. AddJob, Open, Close, CreateConfigFor
 * and Store call into Java, while the static n_ methods, bound through the handler delegates named
 * in the Register attributes, let Java reach managed overrides. A job is a nested PrintJob tied to
 * its outer printer. IPrinterInvoker supplies StartJob so a Java IPrinter handle can be wrapped by
 * a concrete managed type.
 */
using System;

using Android.Runtime;
using Android.Graphics;

namespace SELDANOR.Core.HW {
	// Metadata.xml XPath class reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']"
	[global::Android.Runtime.Register("rs/core/hw/IPrinter", DoNotGenerateAcw=true)]
	public abstract class IPrinter : global::Java.Lang.Thread {
		/// <summary>
		/// Field ID of the Java Config field, zero until the Config property first reads or writes
		/// it, then shared by all instances; SPOOLER_jfieldId and _context_jfieldId below follow
		/// the same rule.
		/// </summary>
		static IntPtr Config_jfieldId;

		/// <summary>
		/// Register maps each constant to its Java static field name; the values are C# constants,
		/// so reading them makes no JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_SIZE")]
		public const int DefaultSize = 16;

		[global::Android.Runtime.Register ("DEFAULT_TYPEFACE")]
		public const string DefaultTypeface = "monospace";

		[global::Android.Runtime.Register ("MM_SCALE")]
		public const float MmScale = 6.62F;

		static IntPtr SPOOLER_jfieldId;

		[global::Android.Runtime.Register ("TYPE_BOLD")]
		public const int TypeBold = 1;

		/// <summary>
		/// The style values are separate bits, except TypeBoldItalic, which equals TypeBold |
		/// TypeItalic (1 | 2 = 3); TYPENORMAl is 0 with no bit set.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_BOLD_ITALIC")]
		public const int TypeBoldItalic = 3;

		[global::Android.Runtime.Register ("TYPE_ITALIC")]
		public const int TypeItalic = 2;

		[global::Android.Runtime.Register ("TYPE_NORMAl")]
		public const int TYPENORMAl = 0;

		[global::Android.Runtime.Register ("TYPE_STRIKEOUT")]
		public const int TypeStrikeout = 8;

		[global::Android.Runtime.Register ("TYPE_UNDERLINE")]
		public const int TypeUnderline = 4;

		static IntPtr _context_jfieldId;

		/// <summary>
		/// Hides the Thread base class's cache so this class keeps its own reference to
		/// rs/core/hw/IPrinter; FindClass fills it on the first class_ref read and returns it
		/// afterwards, and every method and field ID in IPrinter is looked up against it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("rs/core/hw/IPrinter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class this wrapper maps; the virtual
		/// methods compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPrinter); }
		}

		/// <summary>
		/// Used to wrap an existing Java object: the wrapper adopts javaReference, and transfer
		/// says whether it takes ownership of that reference.
		/// </summary>
		protected IPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate that Java's addJob callback is bound to, created once by the handler below;
		/// holding it in a static field keeps it alive while Java can call it.
		/// </summary>
		static Delegate cb_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_;
// Metadata.xml XPath constructor reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/constructor[@name='IPrinter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe IPrinter (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java type: StartCreateInstance allocates the type
			// registered for GetType(), then FinishCreateInstance runs its (Context) constructor,
			// so the handle is already set on this peer when Java constructor code runs.
			if (GetType () != typeof (IPrinter)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The method ID of IPrinter's (Context) constructor is looked up once and reused by
			// later constructions.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Named in AddJob's Register attribute; returns the delegate Java's addJob is bound to,
		/// creating it on the first call only.
		/// </summary>
		static Delegate GetAddJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_Handler ()
		{
			if (cb_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_ == null)
				cb_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_);
			return cb_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_;
		}

		/// <summary>
		/// Entry point when Java invokes addJob: it wraps the receiver and both arguments with
		/// DoNotTransfer, so Java keeps ownership of those references, then calls the virtual
		/// AddJob so a managed override runs.
		/// </summary>
		static void n_AddJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::SELDANOR.Core.HW.IPrinter __this = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.IPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::SELDANOR.Core.HW.BasePrinterConfig p1 = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.BasePrinterConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddJob (p0, p1);
		}

		static IntPtr id_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/method[@name='addJob' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='rs.core.hw.BasePrinterConfig']]"
		[global::Android.Runtime.Register ("addJob", "(Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V", "GetAddJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_Handler")]
		public virtual unsafe void AddJob (global::Android.Graphics.Bitmap p0, global::SELDANOR.Core.HW.BasePrinterConfig p1)
		{
			if (id_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_ == IntPtr.Zero)
				id_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_ = JNIEnv.GetMethodID (class_ref, "addJob", "(Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V");
			// Slot 0 carries the bitmap and slot 1 the config, in the order of the (Bitmap,
			// BasePrinterConfig) signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// An exact IPrinter wrapper makes a normal virtual call. For a managed subclass,
			// CallNonvirtualVoidMethod runs the Java IPrinter implementation directly, so an
			// override that calls base.AddJob reaches Java instead of being dispatched back into
			// itself in a loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addJob_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addJob", "(Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V"), __args);
		}

		/// <summary>
		/// Same role for close as the addJob delegate above.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point when Java invokes close; it wraps the receiver without owning its reference
		/// and calls the virtual Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::SELDANOR.Core.HW.IPrinter __this = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.IPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Same dispatch rule as AddJob; the nonvirtual path looks up the method ID on
			// ThresholdClass at each call instead of using id_close.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static IntPtr id_createConfigFor_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/method[@name='createConfigFor' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("createConfigFor", "(Ljava/lang/Class;)Lrs/core/hw/BasePrinterConfig;", "")]
		public static unsafe global::SELDANOR.Core.HW.BasePrinterConfig CreateConfigFor (global::Java.Lang.Class p0)
		{
			// createConfigFor is a static Java method, so no instance or dispatch choice is
			// involved; its ID comes from GetStaticMethodID once.
			if (id_createConfigFor_Ljava_lang_Class_ == IntPtr.Zero)
				id_createConfigFor_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "createConfigFor", "(Ljava/lang/Class;)Lrs/core/hw/BasePrinterConfig;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is handed to the wrapper with TransferLocalRef, which
			// then owns and releases it; a null Java result comes back as null.
			var __rm = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.BasePrinterConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createConfigFor_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_open_Lrs_core_hw_BasePrinterConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for Java's open callback, built on first request and cached in
		/// cb_open_Lrs_core_hw_BasePrinterConfig_.
		/// </summary>
		static Delegate GetOpen_Lrs_core_hw_BasePrinterConfig_Handler ()
		{
			if (cb_open_Lrs_core_hw_BasePrinterConfig_ == null)
				cb_open_Lrs_core_hw_BasePrinterConfig_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Open_Lrs_core_hw_BasePrinterConfig_);
			return cb_open_Lrs_core_hw_BasePrinterConfig_;
		}

		/// <summary>
		/// Entry point when Java invokes open: the bool from the managed Open override is returned
		/// to Java as its boolean result.
		/// </summary>
		static bool n_Open_Lrs_core_hw_BasePrinterConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SELDANOR.Core.HW.IPrinter __this = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.IPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SELDANOR.Core.HW.BasePrinterConfig p0 = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.BasePrinterConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Open (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_open_Lrs_core_hw_BasePrinterConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/method[@name='open' and count(parameter)=1 and parameter[1][@type='rs.core.hw.BasePrinterConfig']]"
		[global::Android.Runtime.Register ("open", "(Lrs/core/hw/BasePrinterConfig;)Z", "GetOpen_Lrs_core_hw_BasePrinterConfig_Handler")]
		public virtual unsafe bool Open (global::SELDANOR.Core.HW.BasePrinterConfig p0)
		{
			if (id_open_Lrs_core_hw_BasePrinterConfig_ == IntPtr.Zero)
				id_open_Lrs_core_hw_BasePrinterConfig_ = JNIEnv.GetMethodID (class_ref, "open", "(Lrs/core/hw/BasePrinterConfig;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm;
			// Same virtual or nonvirtual choice as AddJob, using the boolean call variants; __rm
			// carries Java's result back to the caller.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallBooleanMethod  (Handle, id_open_Lrs_core_hw_BasePrinterConfig_, __args);
			else
				__rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "(Lrs/core/hw/BasePrinterConfig;)Z"), __args);
			return __rm;
		}

		static Delegate cb_startJob_Lrs_core_hw_IPrinter_PrintJob_;
#pragma warning disable 0169
		static Delegate GetStartJob_Lrs_core_hw_IPrinter_PrintJob_Handler ()
		{
			if (cb_startJob_Lrs_core_hw_IPrinter_PrintJob_ == null)
				cb_startJob_Lrs_core_hw_IPrinter_PrintJob_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartJob_Lrs_core_hw_IPrinter_PrintJob_);
			return cb_startJob_Lrs_core_hw_IPrinter_PrintJob_;
		}

		/// <summary>
		/// Entry point when Java invokes startJob, reaching whichever managed class implements the
		/// abstract StartJob.
		/// </summary>
		static void n_StartJob_Lrs_core_hw_IPrinter_PrintJob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::SELDANOR.Core.HW.IPrinter __this = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.IPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SELDANOR.Core.HW.IPrinter.PrintJob p0 = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.IPrinter.PrintJob> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartJob (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/method[@name='startJob' and count(parameter)=1 and parameter[1][@type='rs.core.hw.IPrinter.PrintJob']]"
		[global::Android.Runtime.Register ("startJob", "(Lrs/core/hw/IPrinter$PrintJob;)V", "GetStartJob_Lrs_core_hw_IPrinter_PrintJob_Handler")]
		protected abstract void StartJob (global::SELDANOR.Core.HW.IPrinter.PrintJob p0);

		// Metadata.xml XPath field reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/field[@name='Config']"
		[Register ("Config")]
		protected global::SELDANOR.Core.HW.BasePrinterConfig Config {
			get {
				// The field ID is resolved against IPrinter's class and shared by getter and
				// setter; the local reference read here is owned by the returned wrapper and
				// released by it.
				if (Config_jfieldId == IntPtr.Zero)
					Config_jfieldId = JNIEnv.GetFieldID (class_ref, "Config", "Lrs/core/hw/BasePrinterConfig;");
				return global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.BasePrinterConfig> (JNIEnv.GetObjectField (Handle, Config_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Config_jfieldId == IntPtr.Zero)
					Config_jfieldId = JNIEnv.GetFieldID (class_ref, "Config", "Lrs/core/hw/BasePrinterConfig;");
				// The setter makes a local reference for value, stores it in the field, and
				// deletes it in finally, so it is released even if SetField throws; the Java field
				// holds its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, Config_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/field[@name='SPOOLER']"
		[Register ("SPOOLER")]
		protected global::Java.IO.File Spooler {
			get {
				// Same pattern as Config, for the Java SPOOLER field of type java.io.File.
				if (SPOOLER_jfieldId == IntPtr.Zero)
					SPOOLER_jfieldId = JNIEnv.GetFieldID (class_ref, "SPOOLER", "Ljava/io/File;");
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.GetObjectField (Handle, SPOOLER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SPOOLER_jfieldId == IntPtr.Zero)
					SPOOLER_jfieldId = JNIEnv.GetFieldID (class_ref, "SPOOLER", "Ljava/io/File;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, SPOOLER_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter']/field[@name='_context']"
		[Register ("_context")]
		protected global::Android.Content.Context Context {
			get {
				// Same pattern again, for the Java _context field of type android.content.Context.
				if (_context_jfieldId == IntPtr.Zero)
					_context_jfieldId = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, _context_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_context_jfieldId == IntPtr.Zero)
					_context_jfieldId = JNIEnv.GetFieldID (class_ref, "_context", "Landroid/content/Context;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _context_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter.PrintJob']"
		[Register ("rs/core/hw/IPrinter$PrintJob", DoNotGenerateAcw=true)]
		protected internal class PrintJob : global::Java.Lang.Object {
			/// <summary>
			/// Field IDs for the three PrintJob fields, each resolved on first access against
			/// IPrinter$PrintJob and shared by all jobs.
			/// </summary>
			static IntPtr BITMAP_jfieldId;
			static IntPtr CONFIG_jfieldId;
			static IntPtr start_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter.PrintJob']/field[@name='BITMAP']"
			[Register ("BITMAP")]
			public global::Android.Graphics.Bitmap Bitmap {
				get {
					if (BITMAP_jfieldId == IntPtr.Zero)
						BITMAP_jfieldId = JNIEnv.GetFieldID (class_ref, "BITMAP", "Landroid/graphics/Bitmap;");
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.GetObjectField (Handle, BITMAP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BITMAP_jfieldId == IntPtr.Zero)
						BITMAP_jfieldId = JNIEnv.GetFieldID (class_ref, "BITMAP", "Landroid/graphics/Bitmap;");
					// As in the outer class, the temporary local reference is released in finally
					// once the bitmap is stored.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, BITMAP_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter.PrintJob']/field[@name='CONFIG']"
			[Register ("CONFIG")]
			public global::SELDANOR.Core.HW.BasePrinterConfig Config {
				get {
					if (CONFIG_jfieldId == IntPtr.Zero)
						CONFIG_jfieldId = JNIEnv.GetFieldID (class_ref, "CONFIG", "Lrs/core/hw/BasePrinterConfig;");
					return global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.BasePrinterConfig> (JNIEnv.GetObjectField (Handle, CONFIG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CONFIG_jfieldId == IntPtr.Zero)
						CONFIG_jfieldId = JNIEnv.GetFieldID (class_ref, "CONFIG", "Lrs/core/hw/BasePrinterConfig;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, CONFIG_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter.PrintJob']/field[@name='start']"
			[Register ("start")]
			public long Start {
				get {
					// start is a Java long (signature J), read and written by value, so no local
					// reference is created or released.
					if (start_jfieldId == IntPtr.Zero)
						start_jfieldId = JNIEnv.GetFieldID (class_ref, "start", "J");
					return JNIEnv.GetLongField (Handle, start_jfieldId);
				}
				set {
					if (start_jfieldId == IntPtr.Zero)
						start_jfieldId = JNIEnv.GetFieldID (class_ref, "start", "J");
					JNIEnv.SetField (Handle, start_jfieldId, value);
				}
			}

			/// <summary>
			/// Hides the outer java_class_handle and class_ref inside PrintJob, so each class_ref
			/// use in this nested class resolves IPrinter$PrintJob rather than IPrinter.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("rs/core/hw/IPrinter$PrintJob", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (PrintJob); }
			}

			protected PrintJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Lrs_core_hw_IPrinter_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter.PrintJob']/constructor[@name='IPrinter.PrintJob' and count(parameter)=3 and parameter[1][@type='rs.core.hw.IPrinter'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='rs.core.hw.BasePrinterConfig']]"
			[Register (".ctor", "(Lrs/core/hw/IPrinter;Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V", "")]
			public unsafe PrintJob (global::SELDANOR.Core.HW.IPrinter __self, global::Android.Graphics.Bitmap p1, global::SELDANOR.Core.HW.BasePrinterConfig p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means Java created this job and is attaching the managed peer,
				// so nothing more is built.
				if (Handle != IntPtr.Zero)
					return;

				// The Java constructor takes the enclosing printer as its first argument, so
				// __self goes in slot 0, ahead of the bitmap and config.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (PrintJob)) {
					// For a managed subclass, the first parameter type comes from the outer type's
					// JNI name: with DeclaringType IPrinter this builds
					// (Lrs/core/hw/IPrinter;Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V,
					// the same signature as the direct path.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V", __args);
					return;
				}

				if (id_ctor_Lrs_core_hw_IPrinter_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_ == IntPtr.Zero)
					id_ctor_Lrs_core_hw_IPrinter_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lrs/core/hw/IPrinter;Landroid/graphics/Bitmap;Lrs/core/hw/BasePrinterConfig;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lrs_core_hw_IPrinter_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lrs_core_hw_IPrinter_Landroid_graphics_Bitmap_Lrs_core_hw_BasePrinterConfig_, __args);
			}

			static IntPtr id_ctor_Lrs_core_hw_IPrinter_Ljava_io_File_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter.PrintJob']/constructor[@name='IPrinter.PrintJob' and count(parameter)=2 and parameter[1][@type='rs.core.hw.IPrinter'] and parameter[2][@type='java.io.File']]"
			[Register (".ctor", "(Lrs/core/hw/IPrinter;Ljava/io/File;)V", "")]
			public unsafe PrintJob (global::SELDANOR.Core.HW.IPrinter __self, global::Java.IO.File p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// This form takes a File in place of the bitmap and config; __self again comes
				// first.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (PrintJob)) {
					// With DeclaringType IPrinter, the built signature is
					// (Lrs/core/hw/IPrinter;Ljava/io/File;)V.
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/io/File;)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/io/File;)V", __args);
					return;
				}

				if (id_ctor_Lrs_core_hw_IPrinter_Ljava_io_File_ == IntPtr.Zero)
					id_ctor_Lrs_core_hw_IPrinter_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lrs/core/hw/IPrinter;Ljava/io/File;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lrs_core_hw_IPrinter_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lrs_core_hw_IPrinter_Ljava_io_File_, __args);
			}

			static Delegate cb_store;
#pragma warning disable 0169
			static Delegate GetStoreHandler ()
			{
				if (cb_store == null)
					cb_store = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Store);
				return cb_store;
			}

			/// <summary>
			/// Entry point when Java invokes store; it wraps the job without owning its reference
			/// and calls the virtual Store.
			/// </summary>
			static void n_Store (IntPtr jnienv, IntPtr native__this)
			{
				global::SELDANOR.Core.HW.IPrinter.PrintJob __this = global::Java.Lang.Object.GetObject<global::SELDANOR.Core.HW.IPrinter.PrintJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Store ();
			}
#pragma warning restore 0169

			static IntPtr id_store;
			// Metadata.xml XPath method reference: path="/api/package[@name='rs.core.hw']/class[@name='IPrinter.PrintJob']/method[@name='store' and count(parameter)=0]"
			[global::Android.Runtime.Register ("store", "()V", "GetStoreHandler")]
			public virtual unsafe void Store ()
			{
				if (id_store == IntPtr.Zero)
					id_store = JNIEnv.GetMethodID (class_ref, "store", "()V");
				// Same dispatch rule as the printer methods: virtual for an exact PrintJob,
				// nonvirtual into the Java implementation for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_store);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "store", "()V"));
			}

		}
	}

	/// <summary>
	/// Concrete type registered under the same Java name, so an rs/core/hw/IPrinter handle can be
	/// wrapped even though IPrinter is abstract; StartJob is the only member it has to supply.
	/// </summary>
	[global::Android.Runtime.Register ("rs/core/hw/IPrinter", DoNotGenerateAcw=true)]
	internal class IPrinterInvoker : IPrinter {

		public IPrinterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Reporting its own type keeps GetType() == ThresholdType true for invoker instances, so
		/// inherited AddJob, Open and Close take the virtual JNI path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IPrinterInvoker); }
		}

		static IntPtr id_startJob_Lrs_core_hw_IPrinter_PrintJob_;
		[global::Android.Runtime.Register ("startJob", "(Lrs/core/hw/IPrinter$PrintJob;)V", "GetStartJob_Lrs_core_hw_IPrinter_PrintJob_Handler")]
		protected override unsafe void StartJob (global::SELDANOR.Core.HW.IPrinter.PrintJob p0)
		{
			// Always a plain virtual call, so the Java object's own startJob implementation runs
			// with the job's handle as its argument.
			if (id_startJob_Lrs_core_hw_IPrinter_PrintJob_ == IntPtr.Zero)
				id_startJob_Lrs_core_hw_IPrinter_PrintJob_ = JNIEnv.GetMethodID (class_ref, "startJob", "(Lrs/core/hw/IPrinter$PrintJob;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_startJob_Lrs_core_hw_IPrinter_PrintJob_, __args);
		}

	}
}
