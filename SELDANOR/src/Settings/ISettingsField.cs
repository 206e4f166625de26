/*
 * Exposes the Java annotation type settings/SettingsField to managed code. Because it extends
 * IAnnotation, each method is an annotation element whose value is read from an annotated Java
 * element rather than computed by an implementor.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;

namespace Settings
{
	[global::Android.Runtime.Register ("settings/SettingsField", "", "Settings.ISettingsFieldInvoker")]
	public partial interface ISettingsField : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// DescrId and Order are Java int elements, while Description, Name, Options and Type are
		/// Java strings. Hidden is the only boolean element.
		/// </summary>
		[global::Android.Runtime.Register ("descrId", "()I", "GetDescrIdHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		int DescrId ();

		[global::Android.Runtime.Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		string Description ();

		/// <summary>
		/// Returns a java.lang.Class wrapper rather than a managed Type, per the signature
		/// ()Ljava/lang/Class;.
		/// </summary>
		[global::Android.Runtime.Register ("elementClass", "()Ljava/lang/Class;", "GetElementClassHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		global::Java.Lang.Class ElementClass ();

		[global::Android.Runtime.Register ("hidden", "()Z", "GetHiddenHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		bool Hidden ();

		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "GetNameHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		string Name ();

		[global::Android.Runtime.Register ("options", "()Ljava/lang/String;", "GetOptionsHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		string Options ();

		[global::Android.Runtime.Register ("order", "()I", "GetOrderHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		int Order ();

		[global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "GetTypeHandler:Settings.ISettingsFieldInvoker, RSCoreBinding")]
		string Type ();
	}
}
