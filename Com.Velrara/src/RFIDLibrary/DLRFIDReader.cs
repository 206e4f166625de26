/*
 * Exposes a Java reader object to C# through JNI. Each property or constructor looks up a Java
 * field or method ID once, keeps it in a static IntPtr, and then calls into the Java instance
 * identified by Handle. Every ID lookup needs the Java class, so class_ref is resolved before any
 * field or method call. Object results arrive as JNI local references and are handed to GetObject
 * or GetString with TransferLocalRef, so the wrapper takes them over. Arguments travel in a
 * stack-allocated JValue array, which is why several members are unsafe.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary
{
    [Register("com/velrara/RFIDLibrary/DLRFIDReader", DoNotGenerateAcw = true)]
    public sealed partial class DLRFIDReader : Java.Lang.Object
    {
        /// <summary>
        /// Register ties each constant to the Java static field of the given name. As C# const
        /// values they are compiled into any calling code, so a change on the Java side is not seen
        /// until these values are updated here. The CONFIG_ values are all distinct: 0 through 7
        /// and 13.
        /// </summary>
        [Register("CONFIG_G2_Q_VALUE")]
        protected const int ConfigG2QValue = 3;

        [Register("CONFIG_G2_SELECTED")]
        protected const int ConfigG2Selected = 6;

        [Register("CONFIG_G2_SESSION")]
        protected const int ConfigG2Session = 4;

        [Register("CONFIG_G2_TARGET")]
        protected const int ConfigG2Target = 5;

        [Register("CONFIG_ISO18006B_DESB")]
        protected const int ConfigIso18006bDesb = 7;

        [Register("CONFIG_LOSTTHRESHOLD")]
        protected const int ConfigLostthreshold = 2;

        [Register("CONFIG_OBSERVEDTHRESHOLD")]
        protected const int ConfigObservedthreshold = 1;

        [Register("CONFIG_READCYCLE")]
        protected const int ConfigReadcycle = 0;

        [Register("CONFIG_TID_LENGTH")]
        protected const int ConfigTidLength = 13;

        [Register("MAX_ID_LENGTH")]
        protected const int MaxIdLength = 2048;

        /// <summary>
        /// Being a public const, this string is copied into other assemblies when they compile, not
        /// read at run time.
        /// </summary>
        [Register("Version")]
        public const string Version = "1.1.0";

        /// <summary>
        /// JNI field IDs for the three Java instance fields wrapped below. Each stays IntPtr.Zero
        /// until its property is first read or written. It is then reused by every later access on
        /// any instance, since the IDs are static.
        /// </summary>
        private static IntPtr Loop_jfieldId;
        private static IntPtr LoopMutex_jfieldId;
        private static IntPtr listenerList_jfieldId;

        /// <summary>
        /// Global class reference filled in by JNIEnv.FindClass through class_ref. Passing it by
        /// ref lets FindClass resolve the class once and hand back the stored handle afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;

        private static IntPtr id_ctor;
        private static IntPtr id_getAbortStatus;
        private static IntPtr id_setAbortStatus_Z;
        private static IntPtr id_GetBatteryLevel;
        private static IntPtr id_GetBitRate;
        private static IntPtr id_SetBitRate_Lcom_velrara_RFIDLibrary_DLRFIDBitRate_;
        private static IntPtr id_GetEventMode;
        private static IntPtr id_SetEventMode_Lcom_velrara_RFIDLibrary_DLRFIDEventMode_;
        private static IntPtr id_GetFirmwareRelease;
        private static IntPtr id_GetIO;
        private static IntPtr id_SetIO_I;
        private static IntPtr id_GetIODirection;
        private static IntPtr id_GetLBTMode;
        private static IntPtr id_SetLBTMode_S;
        private static IntPtr id_getLoopStatus;
        private static IntPtr id_setLoopStatus_Z;
        private static IntPtr id_GetPower;
        private static IntPtr id_SetPower_I;
        private static IntPtr id_GetProtocol;
        private static IntPtr id_SetProtocol_Lcom_velrara_RFIDLibrary_DLRFIDProtocol_;
        private static IntPtr id_GetRFChannel;
        private static IntPtr id_SetRFChannel_S;
        private static IntPtr id_GetRFRegulation;
        private static IntPtr id_SetRFRegulation_Lcom_velrara_RFIDLibrary_DLRFIDRFRegulations_;
        private static IntPtr id_GetReaderInfo;
        private static IntPtr id_AddNotifyTrigger_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_AddReadPoint_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_AddReadTrigger_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_AddSourceToChannel_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_BlockWriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB;
        private static IntPtr id_CheckChannelInTrigger_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_CheckSourceInChannel_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_CheckSourceInTrigger_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_CheckTriggerInChannel_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_ClearBuffer_Ljava_lang_String_;
        private static IntPtr id_Connect_Landroid_bluetooth_BluetoothSocket_;
        private static IntPtr id_Connect_Lcom_velrara_RFIDLibrary_DLRFIDPort_Ljava_lang_String_;
        private static IntPtr id_CreateChannel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDChannelReservedType_I;
        private static IntPtr id_CreateChannel_Ljava_lang_String_Ljava_lang_String_I;
        private static IntPtr id_CreateTrigger_Ljava_lang_String_I;
        private static IntPtr id_CreateTrigger_Ljava_lang_String_II;
        private static IntPtr id_CustomCMD_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSarrayBS;
        private static IntPtr id_CustomCMD_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSarrayBSI;
        private static IntPtr id_Disconnect;
        private static IntPtr id_DoLogin_I;
        private static IntPtr id_DoLogout;
        private static IntPtr id_EM4325_GetSensorData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ZZ;
        private static IntPtr id_EM4325_GetUID_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_EM4325_GetUID_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_EM4325_ResetAlarms_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_EM4325_SendSPI_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BarrayBI;
        private static IntPtr id_EM4325_SendSPI_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BarrayBII;
        private static IntPtr id_EventInventoryTag_Ljava_lang_String_arrayBSSS;
        private static IntPtr id_FWUpgradeTFTP_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_Fujitsu_BurstErase_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSB;
        private static IntPtr id_Fujitsu_BurstErase_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBI;
        private static IntPtr id_Fujitsu_BurstWrite_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBarrayB;
        private static IntPtr id_Fujitsu_BurstWrite_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBarrayBI;
        private static IntPtr id_Fujitsu_ChgBlockGroupPassword_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BII;
        private static IntPtr id_Fujitsu_ChgBlockGroupPassword_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIII;
        private static IntPtr id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BII;
        private static IntPtr id_Fujitsu_ChgBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIII;
        private static IntPtr id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBI;
        private static IntPtr id_Fujitsu_ChgWordLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BSBII;
        private static IntPtr id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B;
        private static IntPtr id_Fujitsu_ReadBlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI;
        private static IntPtr id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B;
        private static IntPtr id_Fujitsu_Refresh_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BI;
        private static IntPtr id_GetAllocatedChannels;
        private static IntPtr id_GetAllocatedTriggers;
        private static IntPtr id_GetBufferSize_Ljava_lang_String_;
        private static IntPtr id_GetBufferedData_Ljava_lang_String_;
        private static IntPtr id_GetBufferedData_Ljava_lang_String_II;
        private static IntPtr id_GetChannelData_Lcom_velrara_RFIDLibrary_DLRFIDChannel_;
        private static IntPtr id_GetChannelStatus_Ljava_lang_String_;
        private static IntPtr id_GetReadPointInSource_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_GetReadPointStatus_Ljava_lang_String_;
        private static IntPtr id_GetReadPoints;
        private static IntPtr id_GetSource_Ljava_lang_String_;
        private static IntPtr id_GetSourceConfiguration_Ljava_lang_String_I;
        private static IntPtr id_GetSourceNames;
        private static IntPtr id_GetSources;
        private static IntPtr id_GroupSelUnsel_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDSelUnselOptions_SSarrayB;
        private static IntPtr id_Hitachi_BlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIB;
        private static IntPtr id_Hitachi_BlockLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIBI;
        private static IntPtr id_Hitachi_BlockReadLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIB;
        private static IntPtr id_Hitachi_BlockReadLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BIBI;
        private static IntPtr id_Hitachi_GetSystemInfo_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_Hitachi_GetSystemInfo_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_Hitachi_ReadLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S;
        private static IntPtr id_Hitachi_ReadLock_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SI;
        private static IntPtr id_Hitachi_SetAttenuate_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BZ;
        private static IntPtr id_Hitachi_SetAttenuate_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_BZI;
        private static IntPtr id_Hitachi_WriteMultipleWords_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSBarrayB;
        private static IntPtr id_Hitachi_WriteMultipleWords_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSBarrayBI;
        private static IntPtr id_IDS_SL900A_EndLog_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_IDS_SL900A_GetLogState_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_Z;
        private static IntPtr id_IDS_SL900A_GetSensorValue_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_B;
        private static IntPtr id_IDS_SL900A_Initialize_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SS;
        private static IntPtr id_IDS_SL900A_SetLog_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_IDS_SL900A_StartLog_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_ISO180006C_BroadcastSync_arrayB;
        private static IntPtr id_Inventory_Ljava_lang_String_;
        private static IntPtr id_InventoryAbort;
        private static IntPtr id_InventoryTag_Ljava_lang_String_;
        private static IntPtr id_InventoryTag_Ljava_lang_String_arrayBSSS;
        private static IntPtr id_InventoryTag_Ljava_lang_String_SarrayBSSS;
        private static IntPtr id_KillTag_EPC_C1G1_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S;
        private static IntPtr id_KillTag_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_KillTag_EPC_C1G2_Ljava_lang_String_SSSarrayBI;
        private static IntPtr id_LockBlockPermalock_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayBI;
        private static IntPtr id_LockTag_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S;
        private static IntPtr id_LockTag_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_LockTag_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_II;
        private static IntPtr id_LockTag_EPC_C1G2_Ljava_lang_String_SSSarrayBI;
        private static IntPtr id_LockTag_EPC_C1G2_Ljava_lang_String_SSSarrayBII;
        private static IntPtr id_MatchReadPointImpedance_Ljava_lang_String_;
        private static IntPtr id_MatchReadPointImpedance_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDMatchingParams_S;
        private static IntPtr id_NXP_Calibrate_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_NXP_Calibrate_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_NXP_ChangeConfig_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S;
        private static IntPtr id_NXP_ChangeConfig_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SI;
        private static IntPtr id_NXP_ChangeEAS_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_Z;
        private static IntPtr id_NXP_ChangeEAS_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_ZI;
        private static IntPtr id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_NXP_EAS_Alarm_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_NXP_ReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_NXP_ResetReadProtect_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_II;
        private static IntPtr id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_Oridao_Begin_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_I;
        private static IntPtr id_Oridao_Command_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayBS;
        private static IntPtr id_Oridao_End_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_;
        private static IntPtr id_PrintScreen_Ljava_lang_String_I;
        private static IntPtr id_ProgramID_EPC119_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_arrayB;
        private static IntPtr id_ProgramID_EPC_C1G1_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SZ;
        private static IntPtr id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_S;
        private static IntPtr id_ProgramID_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SI;
        private static IntPtr id_QueryAck_EPC_C1G2_Ljava_lang_String_;
        private static IntPtr id_Query_EPC_C1G2_Ljava_lang_String_;
        private static IntPtr id_ReadBlockPermalock_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI;
        private static IntPtr id_ReadTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SS;
        private static IntPtr id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSS;
        private static IntPtr id_ReadTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSI;
        private static IntPtr id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSS;
        private static IntPtr id_ReadTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSI;
        private static IntPtr id_RemoveChannel_Lcom_velrara_RFIDLibrary_DLRFIDChannel_;
        private static IntPtr id_RemoveNotifyTrigger_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_RemoveReadPoint_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_RemoveReadTrigger_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_RemoveSourceFromChannel_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_RemoveTrigger_Lcom_velrara_RFIDLibrary_DLRFIDTrigger_;
        private static IntPtr id_ResetSession_Ljava_lang_String_;
        private static IntPtr id_SetAdminPassword_I;
        private static IntPtr id_SetDateTime_Ljava_lang_String_;
        private static IntPtr id_SetIODIRECTION_I;
        private static IntPtr id_SetNetwork_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        private static IntPtr id_SetRS232_IIILcom_velrara_RFIDLibrary_DLRFIDRS232Constants_Lcom_velrara_RFIDLibrary_DLRFIDRS232Constants_;
        private static IntPtr id_SetReaderOPtions_S;
        private static IntPtr id_SetSourceConfiguration_Ljava_lang_String_II;
        private static IntPtr id_UnblockReader;
        private static IntPtr id_WriteTagData_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSarrayB;
        private static IntPtr id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayB;
        private static IntPtr id_WriteTagData_EPC_C1G2_Ljava_lang_String_Lcom_velrara_RFIDLibrary_DLRFIDTag_SSSarrayBI;
        private static IntPtr id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayB;
        private static IntPtr id_WriteTagData_EPC_C1G2_Ljava_lang_String_SSSarrayBSSSarrayBI;
        private static IntPtr id__SetRFOnOff_S;
        private static IntPtr id_addDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;
        private static IntPtr id_removeDLRFIDEventListener_Lcom_velrara_RFIDLibrary_DLRFIDEventListener_;

        /// <summary>
        /// Reads and writes the Java boolean field Loop directly rather than through a Java method.
        /// "Z" is the JNI signature for boolean, and a signature that does not match the Java field
        /// would make the lookup fail.
        /// </summary>
        [Register("Loop")]
        protected bool Loop
        {
            get
            {
                // The zero check avoids a GetFieldID call on every access. Getter and setter share
                // the same cached ID, so whichever runs first fills it in.
                if (Loop_jfieldId == IntPtr.Zero)
                    Loop_jfieldId = JNIEnv.GetFieldID(class_ref, "Loop", "Z");
                return JNIEnv.GetBooleanField(Handle, Loop_jfieldId);
            }
            // SetField writes straight into the Java field, so no Java setter method runs when
            // this property is assigned.
            set
            {
                if (Loop_jfieldId == IntPtr.Zero)
                    Loop_jfieldId = JNIEnv.GetFieldID(class_ref, "Loop", "Z");
                JNIEnv.SetField(Handle, Loop_jfieldId, value);
            }
        }

        [Register("LoopMutex")]
        protected Java.Lang.Object LoopMutex
        {
            get
            {
                if (LoopMutex_jfieldId == IntPtr.Zero)
                    LoopMutex_jfieldId = JNIEnv.GetFieldID(class_ref, "LoopMutex", "Ljava/lang/Object;");
                // GetObjectField returns a new local reference. TransferLocalRef lets GetObject
                // take it over and release it, so the caller gets a managed wrapper and no local
                // reference is left behind.
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, LoopMutex_jfieldId);
                return GetObject<Java.Lang.Object>(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (LoopMutex_jfieldId == IntPtr.Zero)
                    LoopMutex_jfieldId = JNIEnv.GetFieldID(class_ref, "LoopMutex", "Ljava/lang/Object;");
                // ToLocalJniHandle makes a fresh local reference for the value just for this call.
                IntPtr valueHandle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, LoopMutex_jfieldId, valueHandle);
                }
                finally
                {
                    // The finally deletes the local reference even if SetField throws. Without it,
                    // repeated assignments would keep filling the JNI local reference table. The
                    // Java field keeps its own reference to the object, so deleting this one does
                    // not clear the field.
                    JNIEnv.DeleteLocalRef(valueHandle);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as LoopMutex. The difference is that GetObject returns the
        /// wrapper typed as Event.EventListenerList, matching the object signature used in the
        /// field lookup.
        /// </summary>
        [Register("listenerList")]
        protected Event.EventListenerList ListenerList
        {
            get
            {
                if (listenerList_jfieldId == IntPtr.Zero)
                    listenerList_jfieldId = JNIEnv.GetFieldID(class_ref, "listenerList", "Levent/EventListenerList;");
                IntPtr fieldValue = JNIEnv.GetObjectField(Handle, listenerList_jfieldId);
                return GetObject<Event.EventListenerList>(fieldValue, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (listenerList_jfieldId == IntPtr.Zero)
                    listenerList_jfieldId = JNIEnv.GetFieldID(class_ref, "listenerList", "Levent/EventListenerList;");
                IntPtr valueHandle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, listenerList_jfieldId, valueHandle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(valueHandle);
                }
            }
        }

        /// <summary>
        /// Every field and method lookup in this class goes through here. The first call resolves
        /// the Java class, and later calls return the handle kept in java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/velrara/RFIDLibrary/DLRFIDReader", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(DLRFIDReader); }
        }

        /// <summary>
        /// Wraps an existing Java object handle instead of creating a new one. transfer says
        /// whether this wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        internal DLRFIDReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through the Java no-argument constructor and attaches it to
        /// this wrapper.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public DLRFIDReader() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached. Creating another would
            // leave this wrapper pointing at a second, unrelated Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the instance is built from the Java type registered for
            // GetType() rather than from this class, so the subclass's own Java side is the one
            // constructed.
            if (GetType() != typeof(DLRFIDReader))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the no-argument constructor on the object that SetHandle has just attached.
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // The constructor ID is cached like the method IDs. "<init>" with "()V" is the JNI
            // name and signature of a no-argument Java constructor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // StartCreateInstance allocates the Java object, and SetHandle with TransferLocalRef
            // makes its local reference the wrapper's own. FinishCreateInstance then runs <init>
            // on that object. The order matters: the constructor can only run once the object
            // exists and Handle is set.
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        /// <summary>
        /// Unlike Loop, this property goes through the Java getAbortStatus and setAbortStatus
        /// methods rather than a raw field. Whatever those methods do on the Java side runs on
        /// every access.
        /// </summary>
        protected unsafe bool AbortStatus
        {
            [Register("getAbortStatus", "()Z", "GetGetAbortStatusHandler")]
            get
            {
                if (id_getAbortStatus == IntPtr.Zero)
                    id_getAbortStatus = JNIEnv.GetMethodID(class_ref, "getAbortStatus", "()Z");
                // CallBooleanMethod returns the Java boolean directly. Primitive results need no
                // reference handling.
                return JNIEnv.CallBooleanMethod(Handle, id_getAbortStatus);
            }
            [Register("setAbortStatus", "(Z)V", "GetSetAbortStatus_ZHandler")]
            set
            {
                if (id_setAbortStatus_Z == IntPtr.Zero)
                    id_setAbortStatus_Z = JNIEnv.GetMethodID(class_ref, "setAbortStatus", "(Z)V");
                // A one-slot argument array on the stack, so no heap allocation is made per call.
                // It only lives until CallVoidMethod returns, which is enough because the array is
                // only read during the call.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_setAbortStatus_Z, args);
            }
        }

        /// <summary>
        /// Read-only. Each read calls the Java GetBatteryLevel method again, so the value is never
        /// cached on the C# side and two reads can differ.
        /// </summary>
        public int BatteryLevel
        {
            [Register("GetBatteryLevel", "()I", "GetGetBatteryLevelHandler")]
            get
            {
                if (id_GetBatteryLevel == IntPtr.Zero)
                    id_GetBatteryLevel = JNIEnv.GetMethodID(class_ref, "GetBatteryLevel", "()I");
                // The Java int comes back as a C# int without conversion or reference management.
                return JNIEnv.CallIntMethod(Handle, id_GetBatteryLevel);
            }
        }

        /// <summary>
        /// The get and set accessors map onto the separate Java methods GetBitRate and SetBitRate,
        /// each with its own cached method ID.
        /// </summary>
        public unsafe DLRFIDBitRate BitRate
        {
            [Register("GetBitRate", "()Lcom/velrara/RFIDLibrary/DLRFIDBitRate;", "GetGetBitRateHandler")]
            get
            {
                if (id_GetBitRate == IntPtr.Zero)
                    id_GetBitRate = JNIEnv.GetMethodID(class_ref, "GetBitRate", "()Lcom/velrara/RFIDLibrary/DLRFIDBitRate;");
                // CallObjectMethod returns a local reference. GetObject with TransferLocalRef
                // produces the DLRFIDBitRate wrapper and takes over that reference.
                IntPtr result = JNIEnv.CallObjectMethod(Handle, id_GetBitRate);
                return GetObject<DLRFIDBitRate>(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("SetBitRate", "(Lcom/velrara/RFIDLibrary/DLRFIDBitRate;)V", "GetSetBitRate_Lcom_velrara_RFIDLibrary_DLRFIDBitRate_Handler")]
            set
            {
                if (id_SetBitRate_Lcom_velrara_RFIDLibrary_DLRFIDBitRate_ == IntPtr.Zero)
                    id_SetBitRate_Lcom_velrara_RFIDLibrary_DLRFIDBitRate_ = JNIEnv.GetMethodID(class_ref, "SetBitRate", "(Lcom/velrara/RFIDLibrary/DLRFIDBitRate;)V");
                JValue* args = stackalloc JValue[1];
                // new JValue(value) passes the wrapper's Java object as the single argument to
                // SetBitRate.
                args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_SetBitRate_Lcom_velrara_RFIDLibrary_DLRFIDBitRate_, args);
            }
        }

        /// <summary>
        /// Obsolete makes the compiler warn callers. The accessors still reach the Java
        /// GetEventMode and SetEventMode methods in the same way as BitRate.
        /// </summary>
        [Obsolete("deprecated")]
        public unsafe DLRFIDEventMode EventMode
        {
            [Register("GetEventMode", "()Lcom/velrara/RFIDLibrary/DLRFIDEventMode;", "GetGetEventModeHandler")]
            get
            {
                if (id_GetEventMode == IntPtr.Zero)
                    id_GetEventMode = JNIEnv.GetMethodID(class_ref, "GetEventMode", "()Lcom/velrara/RFIDLibrary/DLRFIDEventMode;");
                IntPtr result = JNIEnv.CallObjectMethod(Handle, id_GetEventMode);
                return GetObject<DLRFIDEventMode>(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("SetEventMode", "(Lcom/velrara/RFIDLibrary/DLRFIDEventMode;)V", "GetSetEventMode_Lcom_velrara_RFIDLibrary_DLRFIDEventMode_Handler")]
            set
            {
                if (id_SetEventMode_Lcom_velrara_RFIDLibrary_DLRFIDEventMode_ == IntPtr.Zero)
                    id_SetEventMode_Lcom_velrara_RFIDLibrary_DLRFIDEventMode_ = JNIEnv.GetMethodID(class_ref, "SetEventMode", "(Lcom/velrara/RFIDLibrary/DLRFIDEventMode;)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_SetEventMode_Lcom_velrara_RFIDLibrary_DLRFIDEventMode_, args);
            }
        }

        public string FirmwareRelease
        {
            [Register("GetFirmwareRelease", "()Ljava/lang/String;", "GetGetFirmwareReleaseHandler")]
            get
            {
                // Each read makes a fresh JNI call, so the returned text reflects whatever the
                // Java method reports at that moment.
                if (id_GetFirmwareRelease == IntPtr.Zero)
                    id_GetFirmwareRelease = JNIEnv.GetMethodID(class_ref, "GetFirmwareRelease", "()Ljava/lang/String;");
                IntPtr result = JNIEnv.CallObjectMethod(Handle, id_GetFirmwareRelease);
                // GetString copies the Java string into a managed string, and TransferLocalRef
                // frees the local reference afterwards.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Plain int round trip: the getter returns the Java int as is, and the setter passes it
        /// unchanged. For example, IO = 5 calls SetIO "(I)V" with the argument 5. No range check is
        /// made on this side.
        /// </summary>
        public unsafe int IO
        {
            [Register("GetIO", "()I", "GetGetIOHandler")]
            get
            {
                if (id_GetIO == IntPtr.Zero)
                    id_GetIO = JNIEnv.GetMethodID(class_ref, "GetIO", "()I");
                return JNIEnv.CallIntMethod(Handle, id_GetIO);
            }
            [Register("SetIO", "(I)V", "GetSetIO_IHandler")]
            set
            {
                if (id_SetIO_I == IntPtr.Zero)
                    id_SetIO_I = JNIEnv.GetMethodID(class_ref, "SetIO", "(I)V");
                // Same single-argument pattern as AbortStatus: one stack slot holding the int,
                // read by CallVoidMethod during the call.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                JNIEnv.CallVoidMethod(Handle, id_SetIO_I, args);
            }
        }
    }
}
