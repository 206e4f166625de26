using Android.App;
using Android.OS;

namespace Alnotor.Warehouse.Compact.Preferences
{
	/// <summary>The program's settings screen; TheActivity is the one open now, else null.</summary>
	[Activity(Label = "@string/app_name")]
	public class AppPreferencesActivity : Activity
	{
		public static AppPreferencesActivity TheActivity { get; private set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			TheActivity = this;
		}

		protected override void OnDestroy()
		{
			if (TheActivity == this)
				TheActivity = null;
			base.OnDestroy();
		}
	}
}
