// Stand-in for Android's AlertDialog: a dialog shows over the activity it was built for, which
// prints it below its views while it is open; it takes that activity's keys, and back closes it.
using Android.Content;
using AndroidHost;

namespace Android.App
{
	public class AlertDialog : Java.Lang.Object
	{
		readonly Activity owner;

		AlertDialog(Activity owner, string title, string message)
		{
			this.owner = owner;
			Title = title;
			Message = message;
		}

		public string Title { get; }
		public string Message { get; }

		public void Dismiss()
		{
			owner.Dialogs.Remove(this);
			Host.Invalidate();
		}

		public class Builder
		{
			readonly Activity owner;
			string title, message;

			public Builder(Context context) { owner = (Activity)context; }
			public Builder SetTitle(string text) { title = text; return this; }
			public Builder SetMessage(string text) { message = text; return this; }

			public AlertDialog Show()
			{
				var dialog = new AlertDialog(owner, title, message);
				owner.Dialogs.Add(dialog);
				Host.Invalidate();
				return dialog;
			}
		}
	}
}
