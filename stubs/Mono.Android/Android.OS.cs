// Stand-in for Android.OS and Android.App of Xamarin.Android: activities, the application and Build.
// Build's values come from environment variables (ANDROID_MANUFACTURER, ANDROID_MODEL,
// ANDROID_DEVICE, ANDROID_SDK), so one run of the host is one device.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using AndroidHost;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object { }

	public enum BuildVersionCodes { Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29 }

	public static class Build
	{
		static string Env(string name, string fallback) => System.Environment.GetEnvironmentVariable(name) ?? fallback;
		public static string MANUFACTURER => Env("ANDROID_MANUFACTURER", "unknown");
		public static string MODEL => Env("ANDROID_MODEL", "unknown");
		public static string DEVICE => Env("ANDROID_DEVICE", "generic");

		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => (BuildVersionCodes)int.Parse(Env("ANDROID_SDK", "28"));
		}
	}
}

namespace Android.App
{
	using Android.OS;

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
	}

	public class Application : Context
	{
		public static Context Context { get; internal set; } = new Application();
	}

	public class Activity : Context
	{
		public Intent Intent { get; internal set; }
		public Window Window { get; } = new Window();
		public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
		public bool IsFinishing { get; private set; }
		/// <summary>The dialogs open over this activity, the last one on top.</summary>
		public List<AlertDialog> Dialogs { get; } = new List<AlertDialog>();

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnDestroy() { }
		public virtual void OnAttachedToWindow() { }
		public virtual void OnDetachedFromWindow() { }
		public virtual void OnBackPressed() { Finish(); }

		/// <summary>
		/// OnAttachedToWindow follows OnCreate at once here, unlike Android, which attaches the
		/// window later, after the activity resumes.
		/// </summary>
		internal void Create(Bundle state) { OnCreate(state); OnAttachedToWindow(); }
		internal void Destroy() { OnDestroy(); OnDetachedFromWindow(); }

		public virtual void Finish()
		{
			IsFinishing = true;
			Host.Finish(this);
		}

		public void RunOnUiThread(Action action) => Host.RunOnUiThread(action);

		public void SetContentView(int layoutResID) => SetContentView(Host.Inflate(layoutResID, this));

		public void SetContentView(View view)
		{
			Window.Content = view;
			Host.Invalidate();
		}

		public View FindViewById(int id) => Window.Content?.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

		public virtual bool DispatchKeyEvent(KeyEvent e)
		{
			return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
		}

		public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			// Back acts on key down in this stub, unlike Android, which tracks the press and calls
			// OnBackPressed on key up.
			if (keyCode == Keycode.Back)
			{
				OnBackPressed();
				return true;
			}
			return false;
		}

		public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e) => false;
	}
}

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.App.Activity { }
}
