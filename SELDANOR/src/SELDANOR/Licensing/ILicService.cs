/*
 * Binds the Binder-style Java interface rs/licensing/LicService, whose single method Check sends
 * one string and receives a byte array.
 */
using System;
using Android.Runtime;

namespace SELDANOR.Licensing
{
	[global::Android.Runtime.Register ("rs/licensing/LicService", "", "SELDANOR.Licensing.ILicServiceInvoker")]
	public partial interface ILicService : global::Android.OS.IInterface
	{
		[global::Android.Runtime.Register ("check", "(Ljava/lang/String;)[B", "GetCheck_Ljava_lang_String_Handler:SELDANOR.Licensing.ILicServiceInvoker, RSCoreBinding")]
		byte[] Check (string p0);
	}
}
