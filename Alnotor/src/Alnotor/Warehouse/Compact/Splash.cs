/*
 * Shows a splash screen with a pulsing logo, the program version and a status line that other code
 * can update. OnCreate stores the activity in a static weak reference. WaitForInstance polls that
 * reference from another thread, and SetMessage uses it to post text on the UI thread. While
 * attached, the window takes the owner form's system UI flags plus immersive fullscreen ones, and
 * on detach the copied owner flags are put back.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System;
using System.Threading;
using Alnotor.CompactForms;

namespace Alnotor.Warehouse.Compact
{
	[Activity(Theme = "@style/AppTheme.NoActionBar")]
	public class Splash : Android.Support.V7.App.AppCompatActivity
	{
		static readonly object LockObject = new object();
		/// <summary>
		/// Weak, so the static field does not keep a finished activity alive.
		/// </summary>
		static WeakReference<Splash> _wrf;
		TextView infolabel;
		
		/// <summary>
		/// Blocks the caller until OnCreate has stored an instance that is still alive, rechecking
		/// every 25 ms with no timeout.
		/// </summary>
		public static Android.Support.V7.App.AppCompatActivity WaitForInstance()
		{
			while (true)
			{
				if (_wrf != null)
				{
					Splash a;
					if (_wrf.TryGetTarget(out a))
						return a;
				}
				System.Threading.Thread.Sleep(25);
			}
		}

		/// <summary>
		/// -1 means nothing was captured, so detaching leaves the flags alone.
		/// </summary>
		int oldFlagsSystemUI = -1;
		public override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();
			if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)
			{
				if (oldFlagsSystemUI != -1)
				{
					Window.DecorView.SystemUiVisibility = (StatusBarVisibility)oldFlagsSystemUI;
				}
			}
		}

		public override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)
			{
				try
				{
					// Any failure here, such as an owner that is not an Activity, is swallowed and
					// leaves oldFlagsSystemUI at -1.
					var flags = (int)((Android.App.Activity)Alnotor.CompactForms.FormStack.OwnerForm).Window.DecorView.SystemUiVisibility;
					oldFlagsSystemUI = flags;
					#pragma warning disable 612, 618
					flags |= (int)SystemUiFlags.ImmersiveSticky | (int)SystemUiFlags.Fullscreen | (int)SystemUiFlags.HideNavigation;
					RunOnUiThread(() =>
					{
						try
						{
							Window.DecorView.SystemUiVisibility = (StatusBarVisibility)flags;
							this.Window.AddFlags(WindowManagerFlags.TranslucentStatus);
							this.Window.AddFlags(WindowManagerFlags.TranslucentNavigation);
						} catch
						{ }
					});
				}
				catch
				{ }
			}
		}
		
		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Passing null instead of savedInstanceState means no saved view state is restored.
			base.OnCreate(null);
			
			RequestedOrientation = ((Android.App.Activity)Alnotor.CompactForms.FormStack.OwnerForm).RequestedOrientation;
			
			_wrf = new WeakReference<Splash>(this);
			
			SetContentView(Resource.Layout.Splash);
			
			PostInitialize();
		}
		
		public void PostInitialize()
		{
			// Делаем красивый сплэш-скрин
			try
			{
				ImageView logoView = (ImageView)FindViewById(Resource.Id.logo);
				if (logoView != null)
				{
					logoView.SetImageBitmap(GetLogoBitmap());
				}
				if (logoView != null)
					logoView.StartAnimation(GetLogoAnimation());
				
				infolabel = (TextView)FindViewById(Resource.Id.infolabel);
				TextView versionLabel = (TextView)FindViewById(Resource.Id.version);
				if (versionLabel != null)
				{
					versionLabel.Text = MainApp.ProgramVersion;
				}
			}
			catch
			{
				Log.Write("Ошибка инициализации Splash");
			}
		}

		/// <summary>
		/// Tries the app-specific rebranded splash when app info exists, then the general rebranded
		/// one, then the bundled drawable; only a rebranded result sets HasLogoSplashApplied.
		/// </summary>
		Bitmap GetLogoBitmap()
		{
			Bitmap logotypeSplash = null;
			
			if(MainApp.GetAppInfo() != null)
			{
				logotypeSplash = Rebranding.GetBaseLogotypeSplash(MainApp.ApplicationId);
			}
			
			if (logotypeSplash == null)
			{
				logotypeSplash = Rebranding.GetLogotypeSplash();
			}
			
			if (logotypeSplash == null)
			{
				logotypeSplash = BitmapFactory.DecodeResource(Resources, Resource.Drawable.base_logotype_splash);
			}
			else
			{
				Rebranding.HasLogoSplashApplied = true;
			}
			
			return logotypeSplash;
		}
		
		Animation GetLogoAnimation()
		{
			// Fades to 30% opacity over 1.5 s and back again, repeating forever.
			AlphaAnimation animationAlpha = new AlphaAnimation(1.0f, 0.3f);
			animationAlpha.Duration = 1500;
			animationAlpha.Interpolator = new LinearInterpolator();
			animationAlpha.RepeatCount = -1;
			animationAlpha.RepeatMode = RepeatMode.Reverse;
			return animationAlpha;
		}
		
		/// <summary>
		/// Returns true whenever a live instance exists, even if its label was not found and the
		/// text is dropped; false means no splash is registered.
		/// </summary>
		public static bool SetMessage(string message)
		{
			lock (LockObject)
			{
				Splash instance;
				if (_wrf != null && _wrf.TryGetTarget(out instance))
				{
					if (instance != null && instance.infolabel != null)
						instance.RunOnUiThread(() =>
						                       {
						                       	if (instance != null && instance.infolabel != null)
						                       		instance.infolabel.Text = message;
						                       });
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Not calling the base method stops back presses from finishing the splash.
		/// </summary>
		public override void OnBackPressed()
		{
			//do nothing
		}
	}
}
