/*
 * Exposes the Java classes GPIs and GPOs, each with a nested Port class, to .NET as
 * Java.Lang.Object wrappers. Each wrapper looks up its Java class lazily through JNIEnv.FindClass,
 * caches the handle in a static field, and reports that class and its own .NET type to the binding
 * runtime. Instances are only built from existing JNI references.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Rfid.Api3 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.rfid.api3']/class[@name='GPIs']"
	[global::Android.Runtime.Register ("com/zebra/rfid/api3/GPIs", DoNotGenerateAcw=true)]
	public class GPIs : global::Java.Lang.Object {

		/// <summary>
		/// Filled by the first lookup through class_ref and reused afterwards; each of the four
		/// types keeps its own copy.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class name is in JNI slash form; nested classes use the $ separator, as in
				// GPIs$Port below.
				return JNIEnv.FindClass ("com/zebra/rfid/api3/GPIs", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the binding runtime tell whether an instance is
		/// exactly this binding type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GPIs); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the runtime how ownership of
		/// that handle passes to this wrapper.
		/// </summary>
		protected GPIs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.rfid.api3']/class[@name='GPIs']/class[@name='Port']"
		[global::Android.Runtime.Register ("com/zebra/rfid/api3/GPIs$Port", DoNotGenerateAcw=true)]
		public class Port : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/rfid/api3/GPIs$Port", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Port); }
			}

			/// <summary>
			/// Like the outer constructor, this only wraps an existing Java Port object.
			/// </summary>
			protected Port (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.rfid.api3']/class[@name='GPOs']"
	[global::Android.Runtime.Register ("com/zebra/rfid/api3/GPOs", DoNotGenerateAcw=true)]
	public class GPOs : global::Java.Lang.Object {

		/// <summary>
		/// A separate cache from the GPIs one, resolved from the GPOs class name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/rfid/api3/GPOs", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GPOs); }
		}

		protected GPOs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.rfid.api3']/class[@name='GPOs']/class[@name='Port']"
		[global::Android.Runtime.Register ("com/zebra/rfid/api3/GPOs$Port", DoNotGenerateAcw=true)]
		public class Port : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/rfid/api3/GPOs$Port", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Port); }
			}

			/// <summary>
			/// GPIs.Port and GPOs.Port are distinct nested classes in both Java and .NET.
			/// </summary>
			protected Port (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
