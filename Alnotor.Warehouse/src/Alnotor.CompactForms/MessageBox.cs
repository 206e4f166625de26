using Android.App;
using Android.Content;

namespace Alnotor.CompactForms
{
	/// <summary>A message in a dialog over a form, by default the owner form.</summary>
	public static class MessageBox
	{
		public static void Show(string text) => Show((Context)FormStack.OwnerForm, text, null);

		public static void Show(Context context, string text, string caption)
		{
			var activity = (Activity)context;
			activity.RunOnUiThread(() => new AlertDialog.Builder(activity).SetTitle(caption).SetMessage(text).Show());
		}
	}
}
