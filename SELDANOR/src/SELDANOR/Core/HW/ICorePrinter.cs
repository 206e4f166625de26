/*
 * Exposes the Java printer type rs/core/hw/CorePrinter to managed code. Each member is mapped by
 * its Register attribute to a Java method, and ICorePrinterInvoker forwards managed calls to the
 * Java object.
 */
using System;
using Android.Runtime;
using Android.Graphics;

namespace SELDANOR.Core.HW
{
	[global::Android.Runtime.Register ("rs/core/hw/CorePrinter", "", "SELDANOR.Core.HW.ICorePrinterInvoker")]
	public partial interface ICorePrinter : global::Android.Runtime.IJavaObject
	{
		bool IsAvailable {
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler:SELDANOR.Core.HW.ICorePrinterInvoker, RSCoreBinding")] get;
		}

		[global::Android.Runtime.Register ("close", "()Z", "GetCloseHandler:SELDANOR.Core.HW.ICorePrinterInvoker, RSCoreBinding")]
		bool Close ();

		[global::Android.Runtime.Register ("open", "()Z", "GetOpenHandler:SELDANOR.Core.HW.ICorePrinterInvoker, RSCoreBinding")]
		bool Open ();

		/// <summary>
		/// The JNI signature takes two java.lang.String values and returns a Java int, so managed
		/// strings are marshalled to Java strings for the call.
		/// </summary>
		[global::Android.Runtime.Register ("printBarcode", "(Ljava/lang/String;Ljava/lang/String;)I", "GetPrintBarcode_Ljava_lang_String_Ljava_lang_String_Handler:SELDANOR.Core.HW.ICorePrinterInvoker, RSCoreBinding")]
		int PrintBarcode (string p0, string p1);

		/// <summary>
		/// The Bitmap passed here wraps an android.graphics.Bitmap, and that Java object is what
		/// reaches printImage.
		/// </summary>
		[global::Android.Runtime.Register ("printImage", "(Landroid/graphics/Bitmap;)I", "GetPrintImage_Landroid_graphics_Bitmap_Handler:SELDANOR.Core.HW.ICorePrinterInvoker, RSCoreBinding")]
		int PrintImage (global::Android.Graphics.Bitmap p0);

		[global::Android.Runtime.Register ("printLine", "(Ljava/lang/String;)I", "GetPrintLine_Ljava_lang_String_Handler:SELDANOR.Core.HW.ICorePrinterInvoker, RSCoreBinding")]
		int PrintLine (string p0);
	}
}
