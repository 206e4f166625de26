/*
 * Exposes reader operations on tags (alarm, read protection and its reset, program-ID writes,
 * queries and tag memory reads) by forwarding each call to the Java method of the same name on the
 * wrapped object through JNI. Every method follows one path: it resolves and caches its Java
 * method ID on first use, turns the string argument and any byte array into Java local references,
 * packs all arguments into a stack buffer of JValue, invokes the method on Handle, and converts
 * any result into a managed value. A finally block frees the references it created. For byte
 * arrays, it first copies Java-side changes back to the caller.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary
{
    public sealed partial class DLRFIDReader : Java.Lang.Object
    {
        /// <summary>
        /// The Register attribute ties this method to the Java method with this name and JNI
        /// descriptor. The descriptor's argument list (a String, then a DLRFIDTag) and its [B
        /// byte-array return must match the JValue slots filled below, or the wrong overload is
        /// resolved.
        /// </summary>
        [Register("NXP_EAS_Alarm", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)[B", "")]
        protected unsafe byte[] NXP_EAS_Alarm(string char_ptr, DLRFIDTag? target_tag)
        {
            // IntPtr.Zero marks a method ID not yet looked up, so GetMethodID on class_ref runs
            // once and later calls reuse the stored ID. Each overload has its own field because
            // the ID depends on the full descriptor, not only the name.
            if (id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ == IntPtr.Zero)
                id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ = JNIEnv.GetMethodID(class_ref, "NXP_EAS_Alarm", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)[B");
            // NewString creates a Java string local reference for the call. It is freed in the
            // finally block, because local references are a limited per-thread resource and would
            // otherwise build up across repeated calls.
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                // stackalloc puts the argument buffer on the stack, so the call makes no heap
                // allocation. Its length must equal the descriptor's argument count, here two,
                // with slots filled in descriptor order.
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_char_ptr);
                // The tag goes over as a Java object reference through the JValue conversion, in
                // the slot the descriptor types as DLRFIDTag.
                __args[1] = new JValue(target_tag);
                var __rm = JNIEnv.CallObjectMethod(Handle, id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_, __args);
                // With TransferLocalRef, GetArray takes ownership of the returned reference,
                // copies the Java byte[] into a new managed array and releases the reference. That
                // is why __rm is never passed to DeleteLocalRef.
                return (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // This sits in finally, so it runs even when the Java call throws and the string
                // reference is released on both paths.
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Same call as the two-argument form, plus a trailing Java int ('I' in the descriptor)
        /// that carries timeout. The separate ID field keeps the two overloads from sharing a
        /// cached method ID.
        /// </summary>
        [Register("NXP_EAS_Alarm", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)[B", "")]
        protected unsafe byte[] NXP_EAS_Alarm(string char_ptr, DLRFIDTag? target_tag, int timeout)
        {
            if (id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I == IntPtr.Zero)
                id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I = JNIEnv.GetMethodID(class_ref, "NXP_EAS_Alarm", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)[B");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                // Three slots in descriptor order: string, tag, then timeout.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(timeout);
                var __rm = JNIEnv.CallObjectMethod(Handle, id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I, __args);
                return (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Void counterpart of the alarm calls. The descriptor ends in V, so CallVoidMethod is used
        /// and nothing comes back to convert.
        /// </summary>
        [Register("NXP_ReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)V", "")]
        protected unsafe void NXP_ReadProtect(string? char_ptr, DLRFIDTag? target_tag)
        {
            if (id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ == IntPtr.Zero)
                id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ = JNIEnv.GetMethodID(class_ref, "NXP_ReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                // Only the string reference was created here, so the finally block has just that
                // one reference to free.
                JNIEnv.CallVoidMethod(Handle, id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Timeout overload of the read-protect call. The int goes in the third slot, matching the
        /// trailing 'I'.
        /// </summary>
        [Register("NXP_ReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)V", "")]
        protected unsafe void NXP_ReadProtect(string? char_ptr, DLRFIDTag? target_tag, int timeout)
        {
            if (id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I == IntPtr.Zero)
                id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I = JNIEnv.GetMethodID(class_ref, "NXP_ReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(timeout);
                JNIEnv.CallVoidMethod(Handle, id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Single-int form of the reset call. It resolves the descriptor ending in 'I)V', which
        /// differs from the four-argument overload below only in having one int instead of two.
        /// </summary>
        [Register("NXP_ResetReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)V", "")]
        protected unsafe void NXP_ResetReadProtect(string? char_ptr, DLRFIDTag? target_tag, int timeout)
        {
            if (id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I == IntPtr.Zero)
                id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I = JNIEnv.GetMethodID(class_ref, "NXP_ResetReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(timeout);
                JNIEnv.CallVoidMethod(Handle, id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Both opt1 and timeout are Java ints ('II') and go in slots 2 and 3 in that order. If the
        /// two were swapped, the code would still compile and each value would reach the wrong
        /// parameter without any error.
        /// </summary>
        [Register("NXP_ResetReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;II)V", "")]
        protected unsafe void NXP_ResetReadProtect(string? char_ptr, DLRFIDTag? target_tag, int opt1, int timeout)
        {
            if (id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_II == IntPtr.Zero)
                id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_II = JNIEnv.GetMethodID(class_ref, "NXP_ResetReadProtect", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;II)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                // Four slots: string, tag, opt1, timeout.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(opt1);
                __args[3] = new JValue(timeout);
                JNIEnv.CallVoidMethod(Handle, id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_II, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Returns the Java short ('S') from CallShortMethod as is. A primitive result needs no
        /// reference conversion, so the string is the only reference to clean up.
        /// </summary>
        [Register("Oridao_Begin", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)S", "")]
        protected unsafe short Oridao_Begin(string? char_ptr, DLRFIDTag? target_tag)
        {
            if (id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ == IntPtr.Zero)
                id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ = JNIEnv.GetMethodID(class_ref, "Oridao_Begin", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)S");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                return JNIEnv.CallShortMethod(Handle, id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Same as the two-argument Begin, with tmt passed as the trailing Java int.
        /// </summary>
        [Register("Oridao_Begin", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)S", "")]
        protected unsafe short Oridao_Begin(string? char_ptr, DLRFIDTag? target_tag, int tmt)
        {
            if (id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I == IntPtr.Zero)
                id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I = JNIEnv.GetMethodID(class_ref, "Oridao_Begin", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;I)S");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(tmt);
                // The short result is returned from inside try, and the finally still frees the
                // string reference before control leaves the method.
                return JNIEnv.CallShortMethod(Handle, id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Six arguments map to 'SS[BS': cmd and cmdSize are Java shorts, then the byte array, then
        /// timeOut. timeOut is also a short here, unlike the int timeouts elsewhere in this class,
        /// so it can only hold -32768 to 32767; a value such as 40000 does not fit this parameter.
        /// </summary>
        [Register("Oridao_Command", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SS[BS)[B", "")]
        protected unsafe byte[] Oridao_Command(string? char_ptr, DLRFIDTag? target_tag, short cmd, short cmdSize, byte[]? data, short timeOut)
        {
            if (id_Oridao_Command_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayBS == IntPtr.Zero)
                id_Oridao_Command_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayBS = JNIEnv.GetMethodID(class_ref, "Oridao_Command", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SS[BS)[B");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            // NewArray copies data into a new Java byte array. The Java method works on that copy,
            // not on the managed array itself.
            IntPtr native_data = JNIEnv.NewArray(data);
            try
            {
                JValue* __args = stackalloc JValue[6];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(cmd);
                __args[3] = new JValue(cmdSize);
                // The Java array reference goes in slot 4, between cmdSize and timeOut, matching
                // the '[B' in the descriptor.
                __args[4] = new JValue(native_data);
                __args[5] = new JValue(timeOut);
                var __rm = JNIEnv.CallObjectMethod(Handle, id_Oridao_Command_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayBS, __args);
                // The returned byte[] is a separate array from data. Changes Java makes to its
                // input copy reach data only through the copy-back in the finally block.
                return (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
                // When data was supplied, CopyArray writes the Java array's bytes back into data
                // before the reference is freed, so data serves as both input and output. For
                // example, if the Java side overwrites its element 0, data[0] holds the new value
                // after the call. Because this is in finally, the copy-back also runs when the
                // call throws.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
            }
        }

        /// <summary>
        /// Two-argument void call with the same string and tag pattern as Begin. Nothing is
        /// returned, so only the string reference is freed.
        /// </summary>
        [Register("Oridao_End", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)V", "")]
        protected unsafe void Oridao_End(string? char_ptr, DLRFIDTag? target_tag)
        {
            if (id_Oridao_End_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ == IntPtr.Zero)
                id_Oridao_End_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ = JNIEnv.GetMethodID(class_ref, "Oridao_End", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                JNIEnv.CallVoidMethod(Handle, id_Oridao_End_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// The only public member in this part; the others are protected. Because the class is
        /// sealed, those protected members can be reached only from inside DLRFIDReader. PORT is
        /// passed as a Java int.
        /// </summary>
        [Register("PrintScreen", "(Ljava/lang/String;I)V", "")]
        public unsafe void PrintScreen(string char_ptr, int PORT)
        {
            if (id_PrintScreen_Ljava_lang_String_I == IntPtr.Zero)
                id_PrintScreen_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "PrintScreen", "(Ljava/lang/String;I)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(PORT);
                // The descriptor has no tag argument, so only two slots are filled: the string and
                // PORT.
                JNIEnv.CallVoidMethod(Handle, id_PrintScreen_Ljava_lang_String_I, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Void call that takes a byte array, handled as in Oridao_Command. info is copied into a
        /// Java array before the call and copied back afterwards, so Java-side writes become
        /// visible in the caller's array.
        /// </summary>
        [Register("ProgramID_EPC119", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;[B)V", "")]
        protected unsafe void ProgramID_EPC119(string? char_ptr, DLRFIDTag? target_tag, byte[]? info)
        {
            if (id_ProgramID_EPC119_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_arrayB == IntPtr.Zero)
                id_ProgramID_EPC119_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_arrayB = JNIEnv.GetMethodID(class_ref, "ProgramID_EPC119", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;[B)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            // The Java array is a copy. Until the copy-back in finally, the managed info array
            // does not reflect anything the Java method writes.
            IntPtr native_info = JNIEnv.NewArray(info);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(native_info);
                JNIEnv.CallVoidMethod(Handle, id_ProgramID_EPC119_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_arrayB, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
                // Copy-back and release happen only when info is non-null. A non-null caller array
                // therefore receives the Java-side contents even if the call failed partway
                // through.
                if (info != null)
                {
                    JNIEnv.CopyArray(native_info, info);
                    JNIEnv.DeleteLocalRef(native_info);
                }
            }
        }

        /// <summary>
        /// In the descriptor 'SZ', type is a Java short and channel a Java boolean. The JValue bool
        /// overload supplies the boolean in slot 3.
        /// </summary>
        [Register("ProgramID_EPC_C1G1", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SZ)V", "")]
        protected unsafe void ProgramID_EPC_C1G1(string? char_ptr, DLRFIDTag? target_tag, short type, bool channel)
        {
            if (id_ProgramID_EPC_C1G1_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SZ == IntPtr.Zero)
                id_ProgramID_EPC_C1G1_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SZ = JNIEnv.GetMethodID(class_ref, "ProgramID_EPC_C1G1", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SZ)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(type);
                __args[3] = new JValue(channel);
                JNIEnv.CallVoidMethod(Handle, id_ProgramID_EPC_C1G1_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SZ, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// id is the single trailing Java short ('S').
        /// </summary>
        [Register("ProgramID_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;S)V", "")]
        protected unsafe void ProgramID_EPC_C1G2(string? char_ptr, DLRFIDTag? target_tag, short id)
        {
            if (id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S == IntPtr.Zero)
                id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S = JNIEnv.GetMethodID(class_ref, "ProgramID_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;S)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(id);
                JNIEnv.CallVoidMethod(Handle, id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Timeout overload. 'SI' means id stays a short and timeout is a Java int, so the timeout
        /// can go above the short range while id cannot.
        /// </summary>
        [Register("ProgramID_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SI)V", "")]
        protected unsafe void ProgramID_EPC_C1G2(string? char_ptr, DLRFIDTag? target_tag, short id, int timeout)
        {
            if (id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SI == IntPtr.Zero)
                id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SI = JNIEnv.GetMethodID(class_ref, "ProgramID_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SI)V");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                // Four slots: string, tag, id, timeout, in descriptor order.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(id);
                __args[3] = new JValue(timeout);
                JNIEnv.CallVoidMethod(Handle, id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SI, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Takes only the string, with no tag. The byte[] result is converted the same way as in
        /// the alarm call, so the caller gets a fresh managed array.
        /// </summary>
        [Register("QueryAck_EPC_C1G2", "(Ljava/lang/String;)[B", "")]
        protected unsafe byte[] QueryAck_EPC_C1G2(string char_ptr)
        {
            if (id_QueryAck_EPC_C1G2_Ljava_lang_String_ == IntPtr.Zero)
                id_QueryAck_EPC_C1G2_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "QueryAck_EPC_C1G2", "(Ljava/lang/String;)[B");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_char_ptr);
                // The single argument slot holds the string reference, which is freed in finally
                // after the result has been converted.
                var __rm = JNIEnv.CallObjectMethod(Handle, id_QueryAck_EPC_C1G2_Ljava_lang_String_, __args);
                return (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Returns the Java boolean ('Z') through CallBooleanMethod. The string reference is freed
        /// after the return value has been computed.
        /// </summary>
        [Register("Query_EPC_C1G2", "(Ljava/lang/String;)Z", "")]
        protected unsafe bool Query_EPC_C1G2(string char_ptr)
        {
            if (id_Query_EPC_C1G2_Ljava_lang_String_ == IntPtr.Zero)
                id_Query_EPC_C1G2_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "Query_EPC_C1G2", "(Ljava/lang/String;)Z");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_char_ptr);
                return JNIEnv.CallBooleanMethod(Handle, id_Query_EPC_C1G2_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Slot order wordPtr, maskBits, mask, uiTimeOut must match 'SSSI'. The first three are all
        /// shorts, so assigning them in the wrong order would still compile and call Java with the
        /// values swapped.
        /// </summary>
        [Register("ReadBlockPermalock_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSSI)[B", "")]
        protected unsafe byte[] ReadBlockPermalock_EPC_C1G2(string char_ptr, DLRFIDTag target_tag, short wordPtr, short maskBits, short mask, int uiTimeOut)
        {
            if (id_ReadBlockPermalock_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI == IntPtr.Zero)
                id_ReadBlockPermalock_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI = JNIEnv.GetMethodID(class_ref, "ReadBlockPermalock_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSSI)[B");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[6];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(wordPtr);
                __args[3] = new JValue(maskBits);
                __args[4] = new JValue(mask);
                __args[5] = new JValue(uiTimeOut);
                var __rm = JNIEnv.CallObjectMethod(Handle, id_ReadBlockPermalock_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI, __args);
                // The result is copied into a managed byte[] and its Java reference is released by
                // GetArray, as in the other array-returning calls.
                return (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// address and numWord are Java shorts ('SS') following the string and tag. The byte[]
        /// result is converted as in the other read calls.
        /// </summary>
        [Register("ReadTagData", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SS)[B", "")]
        protected unsafe byte[] ReadTagData(string? char_ptr, DLRFIDTag target_tag, short address, short numWord)
        {
            if (id_ReadTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SS == IntPtr.Zero)
                id_ReadTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SS = JNIEnv.GetMethodID(class_ref, "ReadTagData", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SS)[B");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(address);
                __args[3] = new JValue(numWord);
                // Four slots feed the call: string, tag, address, numWord.
                var __rm = JNIEnv.CallObjectMethod(Handle, id_ReadTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SS, __args);
                return (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }

        /// <summary>
        /// Adds a bank short ahead of address and numWord ('SSS'). All three share one type, so
        /// their slot order below is what tells Java which value is which.
        /// </summary>
        [Register("ReadTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS)[B", "")]
        protected unsafe byte[] ReadTagData_EPC_C1G2(string? char_ptr, DLRFIDTag? target_tag, short bank, short address, short numWord)
        {
            if (id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSS == IntPtr.Zero)
                id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSS = JNIEnv.GetMethodID(class_ref, "ReadTagData_EPC_C1G2", "(Ljava/lang/String;Lcom/velrara/RFIDLibrary/DLRFIDTag;SSS)[B");
            IntPtr native_char_ptr = JNIEnv.NewString(char_ptr);
            try
            {
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(native_char_ptr);
                __args[1] = new JValue(target_tag);
                __args[2] = new JValue(bank);
                __args[3] = new JValue(address);
                __args[4] = new JValue(numWord);
                var __rm = JNIEnv.CallObjectMethod(Handle, id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSS, __args);
                // The returned Java byte[] is copied into a new managed array, and GetArray
                // releases its local reference.
                return (byte[])JNIEnv.GetArray(__rm, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_char_ptr);
            }
        }
    }
}
