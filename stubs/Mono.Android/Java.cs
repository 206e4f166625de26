// Stand-in for the Java interop layer of Xamarin.Android (Java.Lang, Android.Runtime).
// There is no Java VM: an object is a plain managed object and a class handle is a number
// given out once per class name.
using System;
using System.Collections.Generic;

namespace Java.Lang
{
	public class Object : IDisposable
	{
		public Object() { }
		public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { Handle = handle; }
		public IntPtr Handle { get; private set; }
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType();
		public void Dispose() { Dispose(true); }
		protected virtual void Dispose(bool disposing) { }
	}

	public class Throwable : Exception
	{
		public Throwable() { }
		public Throwable(string message) : base(message) { }
	}

	public class Error : Throwable
	{
		public Error(string message) : base(message) { }
	}

	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError(string className) : base(className) { }
	}
}

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) { Name = name; }
		public RegisterAttribute(string name, string signature, string connector) { Name = name; }
		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNIEnv
	{
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();

		/// <summary>
		/// Any name gets a handle here, numbered 1, 2, and so on in order of first request. The
		/// real call looks the class up in the Java VM and fails for unknown ones.
		/// </summary>
		public static IntPtr FindClass(string classname)
		{
			lock (classes)
			{
				if (!classes.TryGetValue(classname, out IntPtr handle))
					classes[classname] = handle = new IntPtr(classes.Count + 1);
				return handle;
			}
		}

		public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass(classname);
			return cachedJniClassHandle;
		}
	}
}
