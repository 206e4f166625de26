/*
 * Launches BaseForm as a new task when the device finishes booting, but only if the default shared
 * preferences have autoRun set. A static flag limits this to one launch per process, even when
 * several boot broadcasts arrive.
 */
using Android.App;
using Android.Content;

using Android.Support.V7.Preferences;

namespace Alnotor.Warehouse.Compact
{
	[BroadcastReceiver(Name = "alnotor.warehouse.compact.StartupReceiver", Exported = true, DirectBootAware = true)]
	[IntentFilter(new[]{

	                  	Intent.ActionBootCompleted,
	                  	Intent.ActionLockedBootCompleted,
	                  	"android.intent.action.REBOOT",
	                  	"android.intent.action.QUICKBOOT_POWERON",
	                  	"com.htc.intent.action.QUICKBOOT_POWERON",
	                  	"android.intent.action.REBOOT_COMPLETED"

	                  })]
	public class StartupReceiver : BroadcastReceiver
	{
		private static bool bootedUp = false;

		public override void OnReceive(Context context, Intent intent)
		{
			if (!bootedUp)
			{
				ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(context);
				if (preferences != null && preferences.GetBoolean("autoRun", false))
				{
					try
					{
						Intent newIntent = new Intent(context, typeof(BaseForm));
						newIntent.AddFlags(ActivityFlags.NewTask);
						context.StartActivity(newIntent);
					}
					finally
					{
						// Set in finally, so a failed StartActivity still counts as the launch
						// while its exception still reaches the caller.
						bootedUp = true;
					}
				}
			}
		}
	}
}
