/*
 * Presents the Java interface rs/core/CoreInterface to managed code as a Binder-style interface,
 * since it extends Android.OS.IInterface. The read-only properties map to Java getters such as
 * getDeviceId, and each method maps one-to-one onto the Java method named in its Register
 * attribute. ICoreInterfaceInvoker forwards managed calls to the Java object. Devices are
 * addressed by string in IsDeviceAvailable, IsDeviceEnable and SetDeviceEnabled, symbologies by
 * int in IsSymbologyEnabled and SetSymbologyEnabled, and extensions by string in CallExtension,
 * ShowExtensionSettings and UnloadExtension.
 */
using System;
using Android.Runtime;

namespace SELDANOR.Core
{
	[global::Android.Runtime.Register ("rs/core/CoreInterface", "", "SELDANOR.Core.ICoreInterfaceInvoker")]
	public partial interface ICoreInterface : global::Android.OS.IInterface
	{
		/// <summary>
		/// Read through the Java method getDeviceId: the get prefix is dropped so the Java getter
		/// surfaces as a C# property, as with DeviceModel, DeviceSerial and Extensions below.
		/// </summary>
		string DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")] get;
		}

		string DeviceModel {
			[global::Android.Runtime.Register ("getDeviceModel", "()Ljava/lang/String;", "GetGetDeviceModelHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")] get;
		}

		string DeviceSerial {
			[global::Android.Runtime.Register ("getDeviceSerial", "()Ljava/lang/String;", "GetGetDeviceSerialHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")] get;
		}

		string Extensions {
			[global::Android.Runtime.Register ("getExtensions", "()Ljava/lang/String;", "GetGetExtensionsHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")] get;
		}

		/// <summary>
		/// A Java boolean getter named isExtensionsLoaded keeps its is prefix when surfaced as a C#
		/// property.
		/// </summary>
		bool IsExtensionsLoaded {
			[global::Android.Runtime.Register ("isExtensionsLoaded", "()Z", "GetIsExtensionsLoadedHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")] get;
		}

		[global::Android.Runtime.Register ("availableDevices", "()Ljava/lang/String;", "GetAvailableDevicesHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		string AvailableDevices ();

		/// <summary>
		/// Both arguments and the result cross as java.lang.String, per the signature
		/// (String,String)String.
		/// </summary>
		[global::Android.Runtime.Register ("callExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetCallExtension_Ljava_lang_String_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		string CallExtension (string p0, string p1);

		/// <summary>
		/// Takes the managed wrapper of an android.nfc.Tag and returns nothing, per the signature
		/// (Landroid/nfc/Tag;)V.
		/// </summary>
		[global::Android.Runtime.Register ("fireNfc", "(Landroid/nfc/Tag;)V", "GetFireNfc_Landroid_nfc_Tag_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void FireNfc (global::Android.Nfc.Tag p0);

		/// <summary>
		/// Returns a managed wrapper around the android.content.Intent that the Java method
		/// getResultIntent yields for one string argument.
		/// </summary>
		[global::Android.Runtime.Register ("getResultIntent", "(Ljava/lang/String;)Landroid/content/Intent;", "GetGetResultIntent_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		global::Android.Content.Intent GetResultIntent (string p0);

		[global::Android.Runtime.Register ("isDeviceAvailable", "(Ljava/lang/String;)Z", "GetIsDeviceAvailable_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		bool IsDeviceAvailable (string p0);

		[global::Android.Runtime.Register ("isDeviceEnable", "(Ljava/lang/String;)Z", "GetIsDeviceEnable_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		bool IsDeviceEnable (string p0);

		[global::Android.Runtime.Register ("isSymbologyEnabled", "(I)Z", "GetIsSymbologyEnabled_IHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		bool IsSymbologyEnabled (int p0);

		[global::Android.Runtime.Register ("nfcWrite", "(Ljava/lang/String;)V", "GetNfcWrite_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void NfcWrite (string p0);

		[global::Android.Runtime.Register ("nfcWriteDone", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNfcWriteDone_Ljava_lang_String_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void NfcWriteDone (string p0, string p1);

		[global::Android.Runtime.Register ("nfcWriteMap", "()Ljava/lang/String;", "GetNfcWriteMapHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		string NfcWriteMap ();

		/// <summary>
		/// The Java return type [B, a byte array, surfaces in C# as byte[].
		/// </summary>
		[global::Android.Runtime.Register ("readFile", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetReadFile_Ljava_lang_String_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		byte[] ReadFile (string p0, string p1);

		[global::Android.Runtime.Register ("reloadExtensions", "()V", "GetReloadExtensionsHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void ReloadExtensions ();

		/// <summary>
		/// The signature (Ljava/lang/String;Z)V pairs the string device key with a Java boolean and
		/// returns no result.
		/// </summary>
		[global::Android.Runtime.Register ("setDeviceEnabled", "(Ljava/lang/String;Z)V", "GetSetDeviceEnabled_Ljava_lang_String_ZHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void SetDeviceEnabled (string p0, bool p1);

		/// <summary>
		/// Unlike NfcWrite, NfcWriteDone and NfcWriteMap, which return void or a string, this
		/// returns a Java boolean (Z).
		/// </summary>
		[global::Android.Runtime.Register ("setNFCKey", "(Ljava/lang/String;)Z", "GetSetNFCKey_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		bool SetNFCKey (string p0);

		/// <summary>
		/// Counterpart of IsSymbologyEnabled: (IZ)V takes the same int key plus a boolean and
		/// returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setSymbologyEnabled", "(IZ)V", "GetSetSymbologyEnabled_IZHandler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void SetSymbologyEnabled (int p0, bool p1);

		[global::Android.Runtime.Register ("showExtensionSettings", "(Ljava/lang/String;)V", "GetShowExtensionSettings_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void ShowExtensionSettings (string p0);

		/// <summary>
		/// Subscribe and Unsubscribe each take one string and return void; their Register
		/// attributes name the Java methods subscribe and unsubscribe.
		/// </summary>
		[global::Android.Runtime.Register ("subscribe", "(Ljava/lang/String;)V", "GetSubscribe_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void Subscribe (string p0);

		[global::Android.Runtime.Register ("unloadExtension", "(Ljava/lang/String;)V", "GetUnloadExtension_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void UnloadExtension (string p0);

		[global::Android.Runtime.Register ("unsubscribe", "(Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Handler:SELDANOR.Core.ICoreInterfaceInvoker, RSCoreBinding")]
		void Unsubscribe (string p0);
	}
}
