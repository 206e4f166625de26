/*
 * Read-only view of a Java HitachiSysInfo object: each property calls one Java getter through JNI
 * and returns its value, five as 16-bit shorts and five as signed bytes. Each method ID is looked
 * up on the first read of its property and cached in a static field shared by all instances. The
 * class is sealed, so there is no subclass dispatch path and every read is a plain virtual call on
 * Handle. Its only constructor is internal and takes an existing Java reference, so instances are
 * made by wrapping objects that Java already holds.
 */
using System;
using Android.Runtime;

namespace Com.Velrara.RFIDLibrary {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/velrara/RFIDLibrary/HitachiSysInfo", DoNotGenerateAcw=true)]
	public sealed class HitachiSysInfo : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/velrara/RFIDLibrary/HitachiSysInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members point at this class; with the class sealed, GetType() always
		/// equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HitachiSysInfo); }
		}

		/// <summary>
		/// Binds an existing Java reference; transfer decides whether the wrapper owns it or only
		/// borrows it.
		/// </summary>
		internal HitachiSysInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so one lookup serves every instance; zero means not yet resolved.
		/// </summary>
		static IntPtr id_GetBankLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='GetBankLock' and count(parameter)=0]"
		public unsafe short BankLock {
			// Binds the getter to the Java method GetBankLock with JNI signature "()S": no
			// arguments, returns a short.
			[Register ("GetBankLock", "()S", "GetGetBankLockHandler")]
			get {
				if (id_GetBankLock == IntPtr.Zero)
					id_GetBankLock = JNIEnv.GetMethodID (class_ref, "GetBankLock", "()S");
				try {
				// A Java short and a C# short are both signed 16-bit, so every value from -32768
				// to 32767 passes through unchanged.
				return JNIEnv.CallShortMethod (Handle, id_GetBankLock);
				} finally {
				}
			}
		}

		static IntPtr id_GetBlockReadLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='GetBlockReadLock' and count(parameter)=0]"
		public unsafe short BlockReadLock {
			[Register ("GetBlockReadLock", "()S", "GetGetBlockReadLockHandler")]
			get {
				if (id_GetBlockReadLock == IntPtr.Zero)
					id_GetBlockReadLock = JNIEnv.GetMethodID (class_ref, "GetBlockReadLock", "()S");
				try {
				// Same lazy lookup and short call as BankLock, for GetBlockReadLock.
				return JNIEnv.CallShortMethod (Handle, id_GetBlockReadLock);
				} finally {
				}
			}
		}

		static IntPtr id_GetBlockReadWriteLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='GetBlockReadWriteLock' and count(parameter)=0]"
		public unsafe short BlockReadWriteLock {
			[Register ("GetBlockReadWriteLock", "()S", "GetGetBlockReadWriteLockHandler")]
			get {
				if (id_GetBlockReadWriteLock == IntPtr.Zero)
					id_GetBlockReadWriteLock = JNIEnv.GetMethodID (class_ref, "GetBlockReadWriteLock", "()S");
				try {
				// Same lazy lookup and short call as BankLock, for GetBlockReadWriteLock.
				return JNIEnv.CallShortMethod (Handle, id_GetBlockReadWriteLock);
				} finally {
				}
			}
		}

		static IntPtr id_GetBlockWriteLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='GetBlockWriteLock' and count(parameter)=0]"
		public unsafe short BlockWriteLock {
			[Register ("GetBlockWriteLock", "()S", "GetGetBlockWriteLockHandler")]
			get {
				if (id_GetBlockWriteLock == IntPtr.Zero)
					id_GetBlockWriteLock = JNIEnv.GetMethodID (class_ref, "GetBlockWriteLock", "()S");
				try {
				// Same lazy lookup and short call as BankLock, for GetBlockWriteLock.
				return JNIEnv.CallShortMethod (Handle, id_GetBlockWriteLock);
				} finally {
				}
			}
		}

		static IntPtr id_GetInfoFlag;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='GetInfoFlag' and count(parameter)=0]"
		public unsafe short InfoFlag {
			[Register ("GetInfoFlag", "()S", "GetGetInfoFlagHandler")]
			get {
				if (id_GetInfoFlag == IntPtr.Zero)
					id_GetInfoFlag = JNIEnv.GetMethodID (class_ref, "GetInfoFlag", "()S");
				try {
				// Same lazy lookup and short call as BankLock, for GetInfoFlag.
				return JNIEnv.CallShortMethod (Handle, id_GetInfoFlag);
				} finally {
				}
			}
		}

		static IntPtr id_getReserved;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='getReserved' and count(parameter)=0]"
		public unsafe sbyte Reserved {
			// Signature "()B" returns a Java byte, which is signed, hence sbyte rather than byte.
			[Register ("getReserved", "()B", "GetGetReservedHandler")]
			get {
				if (id_getReserved == IntPtr.Zero)
					id_getReserved = JNIEnv.GetMethodID (class_ref, "getReserved", "()B");
				try {
				// A Java byte of -1 reads here as -1, not 255; cast to byte when an unsigned 0 to
				// 255 value is wanted.
				return JNIEnv.CallByteMethod (Handle, id_getReserved);
				} finally {
				}
			}
		}

		static IntPtr id_getSetAttenuateLevel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='getSetAttenuateLevel' and count(parameter)=0]"
		public unsafe sbyte SetAttenuateLevel {
			// Despite its name this property only reads, through getSetAttenuateLevel; the class
			// offers no setter.
			[Register ("getSetAttenuateLevel", "()B", "GetGetSetAttenuateLevelHandler")]
			get {
				if (id_getSetAttenuateLevel == IntPtr.Zero)
					id_getSetAttenuateLevel = JNIEnv.GetMethodID (class_ref, "getSetAttenuateLevel", "()B");
				try {
				return JNIEnv.CallByteMethod (Handle, id_getSetAttenuateLevel);
				} finally {
				}
			}
		}

		static IntPtr id_getTID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='getTID' and count(parameter)=0]"
		public unsafe sbyte TID {
			[Register ("getTID", "()B", "GetGetTIDHandler")]
			get {
				if (id_getTID == IntPtr.Zero)
					id_getTID = JNIEnv.GetMethodID (class_ref, "getTID", "()B");
				try {
				// Same signed-byte read as Reserved, for getTID.
				return JNIEnv.CallByteMethod (Handle, id_getTID);
				} finally {
				}
			}
		}

		static IntPtr id_getUII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='getUII' and count(parameter)=0]"
		public unsafe sbyte UII {
			[Register ("getUII", "()B", "GetGetUIIHandler")]
			get {
				if (id_getUII == IntPtr.Zero)
					id_getUII = JNIEnv.GetMethodID (class_ref, "getUII", "()B");
				try {
				// Same signed-byte read as Reserved, for getUII.
				return JNIEnv.CallByteMethod (Handle, id_getUII);
				} finally {
				}
			}
		}

		static IntPtr id_getUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.RFIDLibrary']/class[@name='HitachiSysInfo']/method[@name='getUser' and count(parameter)=0]"
		public unsafe sbyte User {
			[Register ("getUser", "()B", "GetGetUserHandler")]
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()B");
				try {
				// Same signed-byte read as Reserved, for getUser.
				return JNIEnv.CallByteMethod (Handle, id_getUser);
				} finally {
				}
			}
		}

	}
}
