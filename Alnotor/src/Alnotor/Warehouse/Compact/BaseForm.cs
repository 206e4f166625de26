using System;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Alnotor.CompactForms;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>
	/// The program's owner form: it shows the splash while the program starts on a thread of its
	/// own, then closes it and shows itself.
	/// </summary>
	[Activity(Label = "@string/app_name", Theme = "@style/AppTheme")]
	public class BaseForm : Android.Support.V7.App.AppCompatActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			FormStack.OwnerForm = this;
			StartActivity(typeof(Splash));
			new Thread(Startup) { IsBackground = true, Name = "startup" }.Start();
		}

		void Startup()
		{
			// The splash this form started, not one that an earlier start left finishing.
			var splash = Splash.WaitForInstance();
			while (splash.IsFinishing)
			{
				Thread.Sleep(25);
				splash = Splash.WaitForInstance();
			}
			// The splash publishes itself before its label exists: once the UI thread has run an
			// action posted now, its OnCreate is done and its messages show.
			using (var created = new ManualResetEventSlim())
			{
				RunOnUiThread(created.Set);
				created.Wait();
			}
			try
			{
				Splash.SetMessage("Определение устройства...");
				CommonDevice.Current = Devices.Create(this);
				var extensions = AddOns.Create();
				foreach (var extension in extensions)
					extension.Initialize();
				AddOns.SubscribeExchangeHandlers();
				Splash.SetMessage("Обмен данными...");
				try
				{
					AdvDataExchanger.Exchange();
				}
				catch (Exception ex)
				{
					Log.Write("Ошибка обмена данными", ex);
				}
				foreach (var extension in extensions)
					extension.OnBeforeInitBase();
				foreach (var extension in extensions)
					extension.OnInitBase();
			}
			catch (Exception ex)
			{
				Log.Write("Ошибка запуска", ex);
			}
			RunOnUiThread(() =>
			{
				splash.Finish();
				CommonDevice.Current?.Scanner?.TurnOn();
				OnStarted();
			});
		}

		/// <summary>Every key also goes to the platform's global key events, where the scanner hears it.</summary>
		public override bool DispatchKeyEvent(KeyEvent e)
		{
			return FormStack.RaiseGlobalKey(this, e) || base.DispatchKeyEvent(e);
		}

		/// <summary>Runs on the UI thread once the program has started and the splash is closed.</summary>
		protected virtual void OnStarted()
		{
			SetContentView(Resource.Layout.Main);
			// The camera scanner reads when its scan button is pressed.
			var scanButton = FindViewById<Button>(Resource.Id.scan_button);
			var cameraScanner = CommonDevice.Current?.Scanner as AndroidCameraScanner;
			scanButton.Visibility = cameraScanner?.ShowScanButton == true ? ViewStates.Visible : ViewStates.Gone;
			scanButton.Click += (s, e) => cameraScanner?.StartScan();
		}
	}
}
