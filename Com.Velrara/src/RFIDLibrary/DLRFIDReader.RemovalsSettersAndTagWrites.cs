/*
 * Exposes methods of the Java reader class to C# through JNI calls on this object's Java peer,
 * which is reached through Handle. Each wrapper looks up its Java method ID the first time it is
 * called. It then turns any strings and byte arrays into Java local references and fills a
 * stack-allocated JValue array in the order of the method's signature before making the call. When
 * the caller passes a byte array that is not null, the wrapper copies the Java array's contents
 * back into it afterwards, so changes the Java side makes reach the managed side. Local references
 * made for arguments are released in finally blocks, so they are freed even when the Java call
 * throws; the read wrappers turn the returned Java byte array into a managed byte[].
 */
using System;
using Android.Runtime;


namespace Com.Velrara.RFIDLibrary{
public sealed partial class DLRFIDReader : Java.Lang.Object
		{
// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='ReadTagData_EPC_C1G2' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velrara.RFIDLibrary.DLRFIDTag'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='short'] and parameter[6][@type='int']]"
        [Register("ReadTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSSI)[B", "")]
        protected unsafe byte[] ReadTagData_EPC_C1G2(string p0, DLRFIDTag p1, short p2, short p3, short p4, int p5)
		{
			// The method ID is looked up once and then kept in this field, which is zero until the
			// first call. The lookup needs both the name and the exact signature because the Java
			// class has several ReadTagData_EPC_C1G2 overloads, and each overload keeps its ID in
			// its own field. This signature string must stay identical to the one in the Register
			// attribute above.
			if (id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI == IntPtr.Zero)
				id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI = JNIEnv.GetMethodID(class_ref, "ReadTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSSI)[B");
			// The managed string becomes a Java string local reference before the try block, so
			// the finally block only runs once there is a reference to release.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				// The stackalloc size must equal the parameter count in the JNI signature
				// "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSSI)[B", which is six.
				// Each slot must hold the matching type in the same order, because JNI does not
				// check the argument count or types at run time.
				JValue* args = stackalloc JValue[6];
				args[0] = new JValue(native_p0);
				// The tag is a Java-bound object, so JValue carries its existing Java handle
				// directly. No new local reference is made for it, and none is deleted in the
				// finally block.
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				args[4] = new JValue(p4);
				args[5] = new JValue(p5);
				// CallObjectMethod gives back a local reference to the Java byte[] result, or zero
				// when the Java method returns null.
				IntPtr result = JNIEnv.CallObjectMethod(Handle, id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI, args);
				// TransferLocalRef hands that reference over to GetArray, which releases it after
				// building the managed byte[]. That is why result does not appear in the finally
				// block.
				return (byte[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				// Deleting the string reference stops each call from leaving a local reference
				// behind. Local references otherwise last until the current JNI frame ends, and
				// repeated calls from managed code could fill the table.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='ReadTagData_EPC_C1G2' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='short'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='byte[]'] and parameter[6][@type='short'] and parameter[7][@type='short'] and parameter[8][@type='short']]"
        [Register("ReadTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSS)[B", "")]
        protected unsafe byte[] ReadTagData_EPC_C1G2(string p0, short p1, short p2, short p3, byte[] p4, short p5, short p6, short p7)
		{
			// This overload has its own ID field. Its signature (Ljava/lang/String;SSS[BSSS)[B
			// reads as a String, three shorts, a byte[] and three more shorts, and it returns a
			// byte[]. That gives the eight slots filled below, in that order.
			if (id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSS == IntPtr.Zero)
				id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSS = JNIEnv.GetMethodID(class_ref, "ReadTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSS)[B");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			// The managed byte[] is copied into a new Java array. The Java method works on this
			// copy, not on the caller's array.
			IntPtr native_p4 = JNIEnv.NewArray(p4);
			try {
				// Eight slots, one for each parameter code in the signature.
				JValue* args = stackalloc JValue[8];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				// Slot 4 takes the Java array reference rather than the managed array, because the
				// signature expects [B in that position.
				args[4] = new JValue(native_p4);
				args[5] = new JValue(p5);
				args[6] = new JValue(p6);
				args[7] = new JValue(p7);
				IntPtr result = JNIEnv.CallObjectMethod(Handle, id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSS, args);
				// Same conversion as in the six-parameter overload: the local reference to the
				// returned array is handed to GetArray and released there.
				return (byte[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				// The copy-back and the release run only when the caller's array is not null,
				// since otherwise there is no managed array to receive the data.
				if (p4 != null) {
					// Copies the Java array's current contents back into p4, so anything the Java
					// method wrote into the buffer is visible to the caller afterwards. Because
					// this sits in the finally block, the copy also happens when the call threw.
					JNIEnv.CopyArray(native_p4, p4);
					JNIEnv.DeleteLocalRef(native_p4);
				}
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='ReadTagData_EPC_C1G2' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='short'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='byte[]'] and parameter[6][@type='short'] and parameter[7][@type='short'] and parameter[8][@type='short'] and parameter[9][@type='int']]"
        [Register("ReadTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSSI)[B", "")]
        protected unsafe byte[] ReadTagData_EPC_C1G2(string p0, short p1, short p2, short p3, byte[] p4, short p5, short p6, short p7, int p8)
		{
			// This is the nine-parameter overload, the eight-parameter form plus a trailing int
			// (the final I). Its method ID lives in a field of its own.
			if (id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSI == IntPtr.Zero)
				id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSI = JNIEnv.GetMethodID(class_ref, "ReadTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSSI)[B");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p4 = JNIEnv.NewArray(p4);
			try {
				// Nine slots: eight in the same order as the previous overload, plus one for the
				// int.
				JValue* args = stackalloc JValue[9];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				args[4] = new JValue(native_p4);
				args[5] = new JValue(p5);
				args[6] = new JValue(p6);
				args[7] = new JValue(p7);
				args[8] = new JValue(p8);
				IntPtr result = JNIEnv.CallObjectMethod(Handle, id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSI, args);
				return (byte[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(byte));
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				// Same null-guarded copy-back of p4 as in the eight-parameter overload.
				if (p4 != null) {
					JNIEnv.CopyArray(native_p4, p4);
					JNIEnv.DeleteLocalRef(native_p4);
				}
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='RemoveChannel' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDChannel']]"        
        [Register("RemoveChannel", "(Lcom/velrara/RFIDLibrary/DLRFIDChannel;)V", "")]
        [System.Obsolete("deprecated")]
        public unsafe void RemoveChannel(DLRFIDChannel p0)
		{
			// The signature (Lcom/velrara/RFIDLibrary/DLRFIDChannel;)V takes one Java-bound
			// channel object and returns nothing.
			if (id_RemoveChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_ == IntPtr.Zero)
				id_RemoveChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_ = JNIEnv.GetMethodID(class_ref, "RemoveChannel", "(Lcom/velrara/RFIDLibrary/DLRFIDChannel;)V");
			// A single bound object needs no local reference of its own, so this wrapper has no
			// try/finally block.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_RemoveChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_, args);
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='RemoveNotifyTrigger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("RemoveNotifyTrigger", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        protected unsafe void RemoveNotifyTrigger(string p0, string p1)
		{
			// Two strings go in and nothing comes back. The pattern is an ID lookup, two local
			// string references, and their release in the finally block.
			if (id_RemoveNotifyTrigger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_RemoveNotifyTrigger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "RemoveNotifyTrigger", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings are converted before the try block; p0 fills slot 0 and p1 fills slot
			// 1, matching the two Ljava/lang/String; entries.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);
				// CallVoidMethod is used because the signature ends in V, so there is no result to
				// convert or release.
				JNIEnv.CallVoidMethod(Handle, id_RemoveNotifyTrigger_Ljava_lang_String_Ljava_lang_String_, args);
			} finally {
				// Both references are released here. The order of the two deletions has no effect.
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='RemoveReadPoint' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"        
        [Register("RemoveReadPoint", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        protected unsafe void RemoveReadPoint(string p0, string p1)
		{
			// Same two-string shape as RemoveNotifyTrigger; only the Java method name and the ID
			// field differ.
			if (id_RemoveReadPoint_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_RemoveReadPoint_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "RemoveReadPoint", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);
				JNIEnv.CallVoidMethod(Handle, id_RemoveReadPoint_Ljava_lang_String_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='RemoveReadTrigger' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("RemoveReadTrigger", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        protected unsafe void RemoveReadTrigger(string p0, string p1)
		{
			// Same two-string, void-returning pattern, with an ID field reserved for
			// RemoveReadTrigger.
			if (id_RemoveReadTrigger_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_RemoveReadTrigger_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "RemoveReadTrigger", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);
				JNIEnv.CallVoidMethod(Handle, id_RemoveReadTrigger_Ljava_lang_String_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='RemoveSourceFromChannel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("RemoveSourceFromChannel", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        protected unsafe void RemoveSourceFromChannel(string p0, string p1)
		{
			// Same two-string pattern again; p0 and p1 reach the Java method in that order.
			if (id_RemoveSourceFromChannel_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_RemoveSourceFromChannel_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "RemoveSourceFromChannel", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);
				JNIEnv.CallVoidMethod(Handle, id_RemoveSourceFromChannel_Ljava_lang_String_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='RemoveTrigger' and count(parameter)=1 and parameter[1][@type='com.velrara.RFIDLibrary.DLRFIDTrigger']]"                
        [Register("RemoveTrigger", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)V", "")]
        [System.Obsolete("deprecated")]
        public unsafe void RemoveTrigger(DLRFIDTrigger p0)
		{
			// Like RemoveChannel, one Java-bound object is passed through by its handle, so
			// nothing needs cleanup.
			if (id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ == IntPtr.Zero)
				id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_ = JNIEnv.GetMethodID(class_ref, "RemoveTrigger", "(Lcom/velrara/RFIDLibrary/DLRFIDTrigger;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_, args);
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='ResetSession' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("ResetSession", "(Ljava/lang/String;)V", "")]
        protected unsafe void ResetSession(string p0)
		{
			// One string goes in and nothing comes back; the single local reference is released in
			// the finally block.
			if (id_ResetSession_Ljava_lang_String_ == IntPtr.Zero)
				id_ResetSession_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "ResetSession", "(Ljava/lang/String;)V");
			// p0 becomes a Java string local reference, which is the only thing the finally block
			// has to free.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);
				JNIEnv.CallVoidMethod(Handle, id_ResetSession_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetAdminPassword' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("SetAdminPassword", "(I)V", "")]
        public unsafe void SetAdminPassword(int p0)
		{
			if (id_SetAdminPassword_I == IntPtr.Zero)
				id_SetAdminPassword_I = JNIEnv.GetMethodID(class_ref, "SetAdminPassword", "(I)V");
			// One slot for the single int argument.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_SetAdminPassword_I, args);
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetDateTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("SetDateTime", "(Ljava/lang/String;)V", "")]
        public unsafe void SetDateTime(string p0)
		{
			// No format check is made here; the string is passed to Java exactly as given.
			if (id_SetDateTime_Ljava_lang_String_ == IntPtr.Zero)
				id_SetDateTime_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "SetDateTime", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);
				JNIEnv.CallVoidMethod(Handle, id_SetDateTime_Ljava_lang_String_, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetIODIRECTION' and count(parameter)=1 and parameter[1][@type='int']]"        
        [Register("SetIODIRECTION", "(I)V", "")]
        public unsafe void SetIODIRECTION(int p0)
		{
			if (id_SetIODIRECTION_I == IntPtr.Zero)
				id_SetIODIRECTION_I = JNIEnv.GetMethodID(class_ref, "SetIODIRECTION", "(I)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_SetIODIRECTION_I, args);
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetNetwork' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"        
        [Register("SetNetwork", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void SetNetwork(string p0, string p1, string p2)
		{
			// Three strings go in; each is turned into its own local reference, and all three are
			// released in the finally block.
			if (id_SetNetwork_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SetNetwork_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "SetNetwork", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			// All three conversions happen before the try block, so the finally block only runs
			// once all three references exist.
			IntPtr native_p2 = JNIEnv.NewString(p2);
			try {
				// Three slots, filled in the order p0, p1, p2 to match the three
				// Ljava/lang/String; entries.
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);
				args[2] = new JValue(native_p2);
				JNIEnv.CallVoidMethod(Handle, id_SetNetwork_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
			} finally {
				// Each of the three references is deleted one at a time; none of them is handed to
				// the Java side to keep.
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
				JNIEnv.DeleteLocalRef(native_p2);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetRS232' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.velrara.RFIDLibrary.DLRFIDRS232Constants'] and parameter[5][@type='com.velrara.RFIDLibrary.DLRFIDRS232Constants']]"        
        [Register("SetRS232", "(IIILcom/velrara/RFIDLibrary/DLRFIDRS232Constants;Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;)V", "")]
        public unsafe void SetRS232(int p0, int p1, int p2, DLRFIDRS232Constants p3, DLRFIDRS232Constants p4)
		{
			// The signature reads as three ints followed by two DLRFIDRS232Constants objects,
			// giving five arguments and no result.
			if (id_SetRS232_IIILcom_velrara_RFIDLibrary_DLRFIDRS232Constants_Lcom_velrara_RFIDLibrary_DLRFIDRS232Constants_ == IntPtr.Zero)
				id_SetRS232_IIILcom_velrara_RFIDLibrary_DLRFIDRS232Constants_Lcom_velrara_RFIDLibrary_DLRFIDRS232Constants_ = JNIEnv.GetMethodID(class_ref, "SetRS232", "(IIILcom/velrara/RFIDLibrary/DLRFIDRS232Constants;Lcom/velrara/RFIDLibrary/DLRFIDRS232Constants;)V");
			// Five slots: ints in slots 0 to 2 and the two constant objects in slots 3 and 4.
			JValue* args = stackalloc JValue[5];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			// The constant objects are passed by their Java handles, so nothing is created or
			// freed for them.
			args[3] = new JValue(p3);
			args[4] = new JValue(p4);
			JNIEnv.CallVoidMethod(Handle, id_SetRS232_IIILcom_velrara_RFIDLibrary_DLRFIDRS232Constants_Lcom_velrara_RFIDLibrary_DLRFIDRS232Constants_, args);
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetReaderOPtions' and count(parameter)=1 and parameter[1][@type='short']]"                
        [Register("SetReaderOPtions", "(S)V", "")]
        [System.Obsolete("deprecated")]
        public unsafe void SetReaderOPtions(short p0)
		{
			// The single short maps to the S code in (S)V.
			if (id_SetReaderOPtions_S == IntPtr.Zero)
				id_SetReaderOPtions_S = JNIEnv.GetMethodID(class_ref, "SetReaderOPtions", "(S)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_SetReaderOPtions_S, args);
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='SetSourceConfiguration' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register("SetSourceConfiguration", "(Ljava/lang/String;II)V", "")]
        protected unsafe void SetSourceConfiguration(string p0, int p1, int p2)
		{
			// One string followed by two ints; only the string needs a local reference and a
			// release.
			if (id_SetSourceConfiguration_Ljava_lang_String_II == IntPtr.Zero)
				id_SetSourceConfiguration_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "SetSourceConfiguration", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				// Slot 0 holds the string reference and slots 1 and 2 hold the two ints, as in
				// (Ljava/lang/String;II)V.
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				JNIEnv.CallVoidMethod(Handle, id_SetSourceConfiguration_Ljava_lang_String_II, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='UnblockReader' and count(parameter)=0]"        
        [Register("UnblockReader", "()V", "")]
        public void UnblockReader()
		{
			// This method takes no arguments, so it has no JValue array and is not marked unsafe.
			if (id_UnblockReader == IntPtr.Zero)
				id_UnblockReader = JNIEnv.GetMethodID(class_ref, "UnblockReader", "()V");
			// Uses the CallVoidMethod overload that takes no argument pointer.
			JNIEnv.CallVoidMethod(Handle, id_UnblockReader);
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='WriteTagData' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velrara.RFIDLibrary.DLRFIDTag'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='byte[]']]"
        [Register("WriteTagData", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SS[B)V", "")]
        protected unsafe void WriteTagData(string p0, DLRFIDTag p1, short p2, short p3, byte[] p4)
		{
			// The signature reads as a String, a DLRFIDTag, two shorts and a byte[], with no
			// result.
			if (id_WriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayB == IntPtr.Zero)
				id_WriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayB = JNIEnv.GetMethodID(class_ref, "WriteTagData", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SS[B)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			// The bytes in p4 are copied into a new Java array before the call.
			IntPtr native_p4 = JNIEnv.NewArray(p4);
			try {
				JValue* args = stackalloc JValue[5];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				// The array sits in the last slot, after the tag and the two shorts.
				args[4] = new JValue(native_p4);
				JNIEnv.CallVoidMethod(Handle, id_WriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayB, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				// The copy-back runs here too, so when p4 is not null it ends up holding whatever
				// the Java array contains after the call.
				if (p4 != null) {
					JNIEnv.CopyArray(native_p4, p4);
					JNIEnv.DeleteLocalRef(native_p4);
				}
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='WriteTagData_EPC_C1G2' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velrara.RFIDLibrary.DLRFIDTag'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='short'] and parameter[6][@type='byte[]']]"        
        [Register("WriteTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS[B)V", "")]
        protected unsafe void WriteTagData_EPC_C1G2(string p0, DLRFIDTag p1, short p2, short p3, short p4, byte[] p5)
		{
			// This overload takes a String, a DLRFIDTag, three shorts and a byte[] in last
			// position; its method ID is kept in its own field.
			if (id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB == IntPtr.Zero)
				id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB = JNIEnv.GetMethodID(class_ref, "WriteTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS[B)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			// p5 is the only array here, so it is the only argument copied back after the call.
			IntPtr native_p5 = JNIEnv.NewArray(p5);
			try {
				JValue* args = stackalloc JValue[6];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				args[4] = new JValue(p4);
				// The Java array goes in slot 5, matching [B after the three S codes.
				args[5] = new JValue(native_p5);
				JNIEnv.CallVoidMethod(Handle, id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				// Copy-back and release of p5 happen only when the caller supplied an array.
				if (p5 != null) {
					JNIEnv.CopyArray(native_p5, p5);
					JNIEnv.DeleteLocalRef(native_p5);
				}
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='WriteTagData_EPC_C1G2' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.velrara.RFIDLibrary.DLRFIDTag'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='short'] and parameter[6][@type='byte[]'] and parameter[7][@type='int']]"        
        [Register("WriteTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS[BI)V", "")]
        protected unsafe void WriteTagData_EPC_C1G2(string p0, DLRFIDTag p1, short p2, short p3, short p4, byte[] p5, int p6)
		{
			// This is the six-parameter form with a trailing int added, giving the signature
			// ending in [BI)V.
			if (id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayBI == IntPtr.Zero)
				id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayBI = JNIEnv.GetMethodID(class_ref, "WriteTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS[BI)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p5 = JNIEnv.NewArray(p5);
			try {
				// Seven slots: the six from the previous overload, plus the int.
				JValue* args = stackalloc JValue[7];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				args[4] = new JValue(p4);
				args[5] = new JValue(native_p5);
				args[6] = new JValue(p6);
				JNIEnv.CallVoidMethod(Handle, id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayBI, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				// Same null-guarded copy-back of p5 as in the six-parameter overload.
				if (p5 != null) {
					JNIEnv.CopyArray(native_p5, p5);
					JNIEnv.DeleteLocalRef(native_p5);
				}
			}
		}

// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='DLRFIDReader']/method[@name='WriteTagData_EPC_C1G2' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='short'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='byte[]'] and parameter[6][@type='short'] and parameter[7][@type='short'] and parameter[8][@type='short'] and parameter[9][@type='byte[]']]"        
        [Register("WriteTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSS[B)V", "")]
        protected unsafe void WriteTagData_EPC_C1G2(string p0, short p1, short p2, short p3, byte[] p4, short p5, short p6, short p7, byte[] p8)
		{
			// This overload passes two arrays: [B appears in position 4 and again in position 8,
			// each followed or preceded by groups of three shorts.
			if (id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayB == IntPtr.Zero)
				id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayB = JNIEnv.GetMethodID(class_ref, "WriteTagData_EPC_C1G2", "(Ljava/lang/String;SSS[BSSS[B)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p4 = JNIEnv.NewArray(p4);
			// The second array gets its own Java copy and its own local reference.
			IntPtr native_p8 = JNIEnv.NewArray(p8);
			try {
				// Nine slots: a string, three shorts, an array, three shorts and a second array.
				JValue* args = stackalloc JValue[9];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);
				args[4] = new JValue(native_p4);
				args[5] = new JValue(p5);
				args[6] = new JValue(p6);
				args[7] = new JValue(p7);
				// The second Java array goes in the last slot, matching the final [B.
				args[8] = new JValue(native_p8);
				JNIEnv.CallVoidMethod(Handle, id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayB, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				if (p4 != null) {
					JNIEnv.CopyArray(native_p4, p4);
					JNIEnv.DeleteLocalRef(native_p4);
				}
				// p8 is checked separately from p4, so a null in one array does not stop the other
				// from being copied back and released.
				if (p8 != null) {
					JNIEnv.CopyArray(native_p8, p8);
					JNIEnv.DeleteLocalRef(native_p8);
				}
			}
		}	}
}
