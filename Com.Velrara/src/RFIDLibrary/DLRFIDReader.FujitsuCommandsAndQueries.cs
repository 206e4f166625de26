/*
 * Exposes a set of Java methods of the underlying RFID reader object to C#. Each wrapper converts
 * its arguments to JNI values, calls the Java method on the instance behind Handle (or on the
 * class, for the one static method), and converts the result back. The order is the same every
 * time: look up and cache the JNI method ID on first use, create Java local references for string
 * and array arguments, fill a stack-allocated JValue buffer in signature order, make the call,
 * then release the local references in a finally block. Object and array results are wrapped or
 * copied into managed values, and ownership of the returned local reference is handed to that
 * conversion.
 */
using System;

namespace Com.Velrara.RFIDLibrary {
	public sealed partial class DLRFIDReader : global::Java.Lang.Object {
		/// <summary>
		/// Binds this overload to the Java method taking a String, a DLRFIDTag, a byte and three
		/// ints and returning void. The C# sbyte maps to Java's signed byte 'B', so only -128 to
		/// 127 can be passed. The five-argument overload below drops the last int and keeps its own
		/// cached ID, because a JNI method ID belongs to one exact signature.
		/// </summary>
		[Android.Runtime.Register ("Fujitsu_ChgBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BIII)V", "")]
		unsafe protected void Fujitsu_ChgBlockLock (string p0, DLRFIDTag p1, sbyte p2, int p3, int p4, int p5)
		{
			// IntPtr.Zero marks an ID that has not been resolved yet. The lookup by name and
			// signature against class_ref runs only on the first call, and later calls reuse the
			// stored ID.
			if (id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIII == IntPtr.Zero)
				id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIII = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_ChgBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BIII)V");
			// The managed string becomes a Java local reference before the try block. The finally
			// block deletes it even when the Java call throws, so repeated calls do not fill the
			// JNI local reference table.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One slot per parameter, six here. JNI matches arguments by position only, so
				// slot order must follow the signature. The stackalloc buffer lives on the stack
				// and goes away when the method returns.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [6];
				__args [0] = new Android.Runtime.JValue (native_p0);
				// A null tag is passed to Java as a null reference. Otherwise the tag wrapper's
				// existing handle is borrowed rather than a new reference being made, which is why
				// finally releases nothing for it.
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
				__args [4] = new Android.Runtime.JValue (p4);
				__args [5] = new Android.Runtime.JValue (p5);
				// Runs the Java method on the wrapped reader instance. A Java exception thrown
				// here propagates out of this method after the finally block has released the
				// string.
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIII, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape as the overload above, with five JValue slots and a separate cached ID for
		/// the shorter signature.
		/// </summary>
		[Android.Runtime.Register ("Fujitsu_ChgBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BII)V", "")]
		unsafe protected void Fujitsu_ChgBlockLock (string p0, DLRFIDTag p1, sbyte p2, int p3, int p4)
		{
			if (id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BII == IntPtr.Zero)
				id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BII = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_ChgBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BII)V");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [5];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
				__args [4] = new Android.Runtime.JValue (p4);
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BII, __args);
			} finally {
				// Releases only the string reference; the tag handle and primitive slots need no
				// cleanup.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Signature (String, DLRFIDTag, byte, short, byte, int): p3 maps to Java 'S' and both
		/// sbyte parameters to 'B', one to one with the C# types.
		/// </summary>
		[Android.Runtime.Register ("Fujitsu_ChgWordLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BSBI)V", "")]
		unsafe protected void Fujitsu_ChgWordLock (string p0, DLRFIDTag p1, sbyte p2, short p3, sbyte p4, int p5)
		{
			if (id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBI == IntPtr.Zero)
				id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBI = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_ChgWordLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BSBI)V");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Six slots matching the six parameters, in declaration order.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [6];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
				__args [4] = new Android.Runtime.JValue (p4);
				__args [5] = new Android.Runtime.JValue (p5);
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBI, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The longer ChgWordLock overload adds a trailing int and resolves its own Java method.
		/// </summary>
		[Android.Runtime.Register ("Fujitsu_ChgWordLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BSBII)V", "")]
		unsafe protected void Fujitsu_ChgWordLock (string p0, DLRFIDTag p1, sbyte p2, short p3, sbyte p4, int p5, int p6)
		{
			if (id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBII == IntPtr.Zero)
				id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBII = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_ChgWordLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BSBII)V");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Worked case for seven parameters: slot 0 holds the string reference, 1 the tag
				// handle, 2 the first byte, 3 the short, 4 the second byte, and 5 and 6 the two
				// ints. Swapping any two writes would silently deliver values to the wrong Java
				// parameters.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [7];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
				__args [4] = new Android.Runtime.JValue (p4);
				__args [5] = new Android.Runtime.JValue (p5);
				__args [6] = new Android.Runtime.JValue (p6);
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBII, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns a byte array from Java. The overload below adds an int after the byte and calls
		/// a different Java signature.
		/// </summary>
		[Android.Runtime.Register ("Fujitsu_ReadBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;B)[B", "")]
		unsafe protected byte[] Fujitsu_ReadBlockLock (string p0, DLRFIDTag p1, sbyte p2)
		{
			if (id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B == IntPtr.Zero)
				id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_ReadBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;B)[B");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [3];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				// GetArray copies the Java array's contents into a new managed byte[], and
				// TransferLocalRef lets it take over and release the returned local reference. The
				// return value is fully built before finally deletes the string reference.
				return (byte[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Android.Runtime.Register ("Fujitsu_ReadBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BI)[B", "")]
		unsafe protected byte[] Fujitsu_ReadBlockLock (string p0, DLRFIDTag p1, sbyte p2, int p3)
		{
			// This ID field caches the four-argument signature separately from the three-argument
			// one above.
			if (id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI == IntPtr.Zero)
				id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_ReadBlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BI)[B");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [4];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
				// Same conversion as the shorter overload: the caller receives a managed copy, so
				// changing it does not affect the Java array.
				return (byte[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The Java method returns void, so the only feedback this wrapper can give is an exception
		/// propagated from the Java side.
		/// </summary>
		[Android.Runtime.Register ("Fujitsu_Refresh", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;B)V", "")]
		unsafe protected void Fujitsu_Refresh (string p0, DLRFIDTag p1, sbyte p2)
		{
			if (id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B == IntPtr.Zero)
				id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_Refresh", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;B)V");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [3];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Identical to the three-argument Refresh except for one extra int after the byte.
		/// </summary>
		[Android.Runtime.Register ("Fujitsu_Refresh", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BI)V", "")]
		unsafe protected void Fujitsu_Refresh (string p0, DLRFIDTag p1, sbyte p2, int p3)
		{
			if (id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI == IntPtr.Zero)
				id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Fujitsu_Refresh", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BI)V");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [4];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				// The extra int takes slot 3, directly after the byte, matching the 'BI' tail of
				// the signature.
				__args [3] = new Android.Runtime.JValue (p3);
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes no arguments, so there is no JValue buffer, no local reference to free and no
		/// try/finally. The parameterless CallObjectMethod form is used.
		/// </summary>
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("GetAllocatedChannels", "()[Lcom/velrara/RFIDLibrary/DLRFIDChannel;", "")]
		unsafe public Com.Velrara.RFIDLibrary.DLRFIDChannel[] GetAllocatedChannels ()
		{
			if (id_GetAllocatedChannels == IntPtr.Zero)
				id_GetAllocatedChannels = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetAllocatedChannels", "()[Lcom/velrara/RFIDLibrary/DLRFIDChannel;");
			// Converts the returned Java array of channel objects into a managed array whose
			// elements wrap those Java objects.
			return (Com.Velrara.RFIDLibrary.DLRFIDChannel[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetAllocatedChannels), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.RFIDLibrary.DLRFIDChannel));
		}

		/// <summary>
		/// Same no-argument pattern as GetAllocatedChannels, returning trigger wrappers instead.
		/// </summary>
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("GetAllocatedTriggers", "()[Lcom/velrara/RFIDLibrary/DLRFIDTrigger;", "")]
		unsafe public Com.Velrara.RFIDLibrary.DLRFIDTrigger[] GetAllocatedTriggers ()
		{
			if (id_GetAllocatedTriggers == IntPtr.Zero)
				id_GetAllocatedTriggers = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetAllocatedTriggers", "()[Lcom/velrara/RFIDLibrary/DLRFIDTrigger;");
			return (Com.Velrara.RFIDLibrary.DLRFIDTrigger[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetAllocatedTriggers), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.RFIDLibrary.DLRFIDTrigger));
		}

		/// <summary>
		/// The Java int comes back directly through CallIntMethod; a primitive result needs no
		/// conversion or reference release.
		/// </summary>
		[Android.Runtime.Register ("GetBufferSize", "(Ljava/lang/String;)I", "")]
		unsafe protected int GetBufferSize (string p0)
		{
			if (id_GetBufferSize_Ljava_lang_String_ == IntPtr.Zero)
				id_GetBufferSize_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetBufferSize", "(Ljava/lang/String;)I");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
				return Android.Runtime.JNIEnv.CallIntMethod (Handle, id_GetBufferSize_Ljava_lang_String_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns a tag array for the given string. The overload below adds two ints and resolves
		/// a separate Java method.
		/// </summary>
		[Android.Runtime.Register ("GetBufferedData", "(Ljava/lang/String;)[Lcom/velrara/RFIDLibrary/DLRFIDTag;", "")]
		unsafe protected Com.Velrara.RFIDLibrary.DLRFIDTag[] GetBufferedData (string p0)
		{
			if (id_GetBufferedData_Ljava_lang_String_ == IntPtr.Zero)
				id_GetBufferedData_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetBufferedData", "(Ljava/lang/String;)[Lcom/velrara/RFIDLibrary/DLRFIDTag;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
				return (Com.Velrara.RFIDLibrary.DLRFIDTag[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetBufferedData_Ljava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.RFIDLibrary.DLRFIDTag));
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Three-slot variant: the string reference followed by p1 and p2 as Java ints.
		/// </summary>
		[Android.Runtime.Register ("GetBufferedData", "(Ljava/lang/String;II)[Lcom/velrara/RFIDLibrary/DLRFIDTag;", "")]
		unsafe protected Com.Velrara.RFIDLibrary.DLRFIDTag[] GetBufferedData (string p0, int p1, int p2)
		{
			if (id_GetBufferedData_Ljava_lang_String_II == IntPtr.Zero)
				id_GetBufferedData_Ljava_lang_String_II = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetBufferedData", "(Ljava/lang/String;II)[Lcom/velrara/RFIDLibrary/DLRFIDTag;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [3];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (p1);
				__args [2] = new Android.Runtime.JValue (p2);
				// Each Java tag object in the returned array becomes a managed DLRFIDTag wrapper
				// inside a new managed array.
				return (Com.Velrara.RFIDLibrary.DLRFIDTag[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetBufferedData_Ljava_lang_String_II, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.RFIDLibrary.DLRFIDTag));
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Deprecated. Its only argument is an existing wrapper, whose handle is passed as is, or a
		/// null reference when the channel is null.
		/// </summary>
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("GetChannelData", "(Lcom/velrara/RFIDLibrary/DLRFIDChannel;)[Lcom/velrara/RFIDLibrary/DLRFIDNotify;", "")]
		unsafe public Com.Velrara.RFIDLibrary.DLRFIDNotify[] GetChannelData (Com.Velrara.RFIDLibrary.DLRFIDChannel p0)
		{
			if (id_GetChannelData_Lcom_velrara_RFIDLibrary_DLRFIDChannel_ == IntPtr.Zero)
				id_GetChannelData_Lcom_velrara_RFIDLibrary_DLRFIDChannel_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetChannelData", "(Lcom/velrara/RFIDLibrary/DLRFIDChannel;)[Lcom/velrara/RFIDLibrary/DLRFIDNotify;");
			// No try/finally is needed because this method creates no local reference of its own;
			// the channel handle still belongs to its wrapper.
			Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
			__args [0] = new Android.Runtime.JValue ((p0 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p0).Handle);
			return (Com.Velrara.RFIDLibrary.DLRFIDNotify[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetChannelData_Lcom_velrara_RFIDLibrary_DLRFIDChannel_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.RFIDLibrary.DLRFIDNotify));
		}

		/// <summary>
		/// The Java short result comes back through CallShortMethod as a C# short without
		/// conversion.
		/// </summary>
		[Android.Runtime.Register ("GetChannelStatus", "(Ljava/lang/String;)S", "")]
		unsafe protected short GetChannelStatus (string p0)
		{
			if (id_GetChannelStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_GetChannelStatus_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetChannelStatus", "(Ljava/lang/String;)S");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
				return Android.Runtime.JNIEnv.CallShortMethod (Handle, id_GetChannelStatus_Ljava_lang_String_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Takes two strings and returns a Java short.
		/// </summary>
		[Android.Runtime.Register ("GetReadPointInSource", "(Ljava/lang/String;Ljava/lang/String;)S", "")]
		unsafe protected short GetReadPointInSource (string p0, string p1)
		{
			if (id_GetReadPointInSource_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_GetReadPointInSource_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetReadPointInSource", "(Ljava/lang/String;Ljava/lang/String;)S");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			// Both strings become separate local references, each passed in its own slot.
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				return Android.Runtime.JNIEnv.CallShortMethod (Handle, id_GetReadPointInSource_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The two references are independent, so both are deleted and the order of
				// deletion does not matter.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Returns a single object rather than an array or primitive.
		/// </summary>
		[Android.Runtime.Register ("GetReadPointStatus", "(Ljava/lang/String;)Lcom/velrara/RFIDLibrary/DLRFIDReadPointStatus;", "")]
		unsafe public Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus GetReadPointStatus (string p0)
		{
			if (id_GetReadPointStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_GetReadPointStatus_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetReadPointStatus", "(Ljava/lang/String;)Lcom/velrara/RFIDLibrary/DLRFIDReadPointStatus;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
				// GetObject wraps the returned Java object as a managed DLRFIDReadPointStatus and
				// takes ownership of its local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDReadPointStatus> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetReadPointStatus_Ljava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the Java String[] converted element by element into a managed string[].
		/// </summary>
		[Android.Runtime.Register ("GetReadPoints", "()[Ljava/lang/String;", "")]
		unsafe public string[] GetReadPoints ()
		{
			if (id_GetReadPoints == IntPtr.Zero)
				id_GetReadPoints = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetReadPoints", "()[Ljava/lang/String;");
			return (string[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetReadPoints), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Same single-string pattern as GetReadPointStatus, wrapping the result as a
		/// DLRFIDLogicalSource.
		/// </summary>
		[Android.Runtime.Register ("GetSource", "(Ljava/lang/String;)Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;", "")]
		unsafe public Com.Velrara.RFIDLibrary.DLRFIDLogicalSource GetSource (string p0)
		{
			if (id_GetSource_Ljava_lang_String_ == IntPtr.Zero)
				id_GetSource_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetSource", "(Ljava/lang/String;)Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDLogicalSource> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetSource_Ljava_lang_String_, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes a string and an int and returns the Java int unchanged.
		/// </summary>
		[Android.Runtime.Register ("GetSourceConfiguration", "(Ljava/lang/String;I)I", "")]
		unsafe protected int GetSourceConfiguration (string p0, int p1)
		{
			if (id_GetSourceConfiguration_Ljava_lang_String_I == IntPtr.Zero)
				id_GetSourceConfiguration_Ljava_lang_String_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetSourceConfiguration", "(Ljava/lang/String;I)I");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (p1);
				return Android.Runtime.JNIEnv.CallIntMethod (Handle, id_GetSourceConfiguration_Ljava_lang_String_I, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static wrapper: the ID comes from GetStaticMethodID and the call goes to class_ref
		/// rather than an instance Handle. A reader instance is therefore not needed to call it.
		/// </summary>
		[Android.Runtime.Register ("GetSourceNames", "()[Ljava/lang/String;", "")]
		unsafe public static string[] GetSourceNames ()
		{
			// Static and instance method IDs are obtained through different JNI lookups, so this
			// ID cannot be resolved with GetMethodID.
			if (id_GetSourceNames == IntPtr.Zero)
				id_GetSourceNames = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "GetSourceNames", "()[Ljava/lang/String;");
			return (string[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallStaticObjectMethod (class_ref, id_GetSourceNames), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Returns every logical source as managed wrappers, in contrast with GetSource, which
		/// takes a single string.
		/// </summary>
		[Android.Runtime.Register ("GetSources", "()[Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;", "")]
		unsafe public Com.Velrara.RFIDLibrary.DLRFIDLogicalSource[] GetSources ()
		{
			if (id_GetSources == IntPtr.Zero)
				id_GetSources = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GetSources", "()[Lcom/velrara/RFIDLibrary/DLRFIDLogicalSource;");
			return (Com.Velrara.RFIDLibrary.DLRFIDLogicalSource[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GetSources), Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (Com.Velrara.RFIDLibrary.DLRFIDLogicalSource));
		}

		/// <summary>
		/// The only wrapper here with an array argument. The byte array is marshalled into Java and
		/// copied back out after the call, while the tag result is wrapped as an object.
		/// </summary>
		[Android.Runtime.Register ("GroupSelUnsel", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;SS[B)Lcom/velrara/RFIDLibrary/DLRFIDTag;", "")]
		unsafe protected Com.Velrara.RFIDLibrary.DLRFIDTag GroupSelUnsel (string p0, Com.Velrara.RFIDLibrary.DLRFIDSelUnselOptions p1, short p2, short p3, byte[] p4)
		{
			if (id_GroupSelUnsel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDSelUnselOptions_SSarrayB == IntPtr.Zero)
				id_GroupSelUnsel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDSelUnselOptions_SSarrayB = Android.Runtime.JNIEnv.GetMethodID (class_ref, "GroupSelUnsel", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDSelUnselOptions;SS[B)Lcom/velrara/RFIDLibrary/DLRFIDTag;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			// NewArray makes a Java byte[] holding a copy of p4's contents. The Java method works
			// on that copy, not on the managed array itself.
			IntPtr native_p4 = Android.Runtime.JNIEnv.NewArray (p4);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [5];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
				__args [4] = new Android.Runtime.JValue (native_p4);
				// The tag result is wrapped before the finally block runs, so any bytes written
				// into the Java array are copied back afterwards.
				return global::Java.Lang.Object.GetObject<Com.Velrara.RFIDLibrary.DLRFIDTag> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_GroupSelUnsel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDSelUnselOptions_SSarrayB, __args), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// When p4 is non-null, the Java array's current contents are copied back into p4,
				// so bytes the Java method changed reach the caller. The array's local reference
				// is then deleted.
				if (p4 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}

		/// <summary>
		/// Same shape as the Fujitsu wrappers, with signature (String, DLRFIDTag, byte, int, byte):
		/// a trailing byte follows the int this time.
		/// </summary>
		[Android.Runtime.Register ("Hitachi_BlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BIB)V", "")]
		unsafe protected void Hitachi_BlockLock (string p0, DLRFIDTag p1, sbyte p2, int p3, sbyte p4)
		{
			if (id_Hitachi_BlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIB == IntPtr.Zero)
				id_Hitachi_BlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIB = Android.Runtime.JNIEnv.GetMethodID (class_ref, "Hitachi_BlockLock", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;BIB)V");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Five slots: string, tag handle, byte, int, byte, in the signature's order.
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [5];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((Android.Runtime.IJavaObject) p1).Handle);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
				__args [4] = new Android.Runtime.JValue (p4);
				Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_Hitachi_BlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIB, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
