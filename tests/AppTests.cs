/*
 * Drives the app's start-up and main screens through the Android host. It covers a full start that
 * passes the splash on to the main form, the splash's logo, version, messages and Back handling, a
 * rebranded logo, the boot broadcast that starts a form when auto-run is on, and the navigation
 * drawer built from a form's menu items. Each test begins with TestApp.Install, TestApp.Launch or
 * ShowSplash. Results are read from the host's screen text, the log file, the activity list and
 * the views, with view reads going through TestApp.On.
 */
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Preferences;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Alnotor.CompactForms;
using Alnotor.Warehouse.Compact;
using AndroidHost;
using MobileSMARTS;
using Xunit;

namespace Alnotor.Tests
{
	public class AppTests
	{
		[Fact]
		public void A1_StartShowsSplashThenMainFormOnTheDevice()
		{
			var screens = new StringWriter();
			string data = TestApp.Install();
			// The host writes each shown screen into this writer, so the test can check the order
			// of the splash's texts and the main layout. The finally block sets it back to null so
			// later tests do not write into it.
			Host.Screen = screens;
			try
			{
				var main = TestApp.Start();
				Host.WaitIdle();
				Assert.Same(main, FormStack.OwnerForm);
				Assert.DoesNotContain(Host.Activities, a => a is Splash);
				// Each step of the start leaves its mark: the splash's two messages in order, then the main form.
				string text = screens.ToString();
				int version = text.IndexOf("TextView version: 1.0.0");
				int detecting = text.IndexOf("infolabel: Определение устройства...");
				int exchanging = text.IndexOf("infolabel: Обмен данными...");
				// IndexOf gives -1 for missing text. Because the chain starts from 0 <= version,
				// it proves that every mark is present and that they come in this order. The whole
				// screen text is the failure message.
				Assert.True(0 <= version && version < detecting && detecting < exchanging && exchanging < text.IndexOf("DrawerLayout drawer_layout"), text);
				// The device is chosen and the start-up exchange tried (no server is set), and nothing failed.
				string log = File.ReadAllText(Path.Combine(data, "log.txt"));
				Assert.Contains("Устройство: MobileComputer", log);
				// No server address is set, so the start-up exchange is expected to fail and log
				// that, while no start error may be logged.
				Assert.Contains("Ошибка обмена данными", log);
				Assert.DoesNotContain("Ошибка запуска", log);
				Assert.Empty(Host.Errors);
			}
			finally
			{
				Host.Screen = null;
			}
		}

		static Splash ShowSplash()
		{
			TestApp.Install();
			// The owner form is a plain Activity set to Portrait, so that A2 can check the
			// splash's orientation is Portrait too.
			Host.Run(() => FormStack.OwnerForm = new Activity { RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait });
			Host.StartActivity(new Intent(Application.Context, typeof(Splash)));
			Assert.True(Host.WaitFor(() => Host.Foreground is Splash));
			// WaitForInstance must hand back the very activity that is in the foreground.
			Assert.Same(Host.Foreground, Splash.WaitForInstance());
			return (Splash)Host.Foreground;
		}

		[Fact]
		public void A2_SplashShowsLogoVersionAndMessagesAndIgnoresBack()
		{
			var splash = ShowSplash();
			Host.WaitIdle();
			Assert.Equal(Android.Content.PM.ScreenOrientation.Portrait, splash.RequestedOrientation);
			Assert.Equal("base_logotype_splash.png", TestApp.On(() => splash.FindViewById<ImageView>(Resource.Id.logo).Bitmap.Source));
			Assert.Equal("1.0.0", TestApp.On(() => splash.FindViewById<TextView>(Resource.Id.version).Text));

			Assert.True(Splash.SetMessage("Загрузка"));
			Assert.Equal("Загрузка", TestApp.On(() => splash.FindViewById<TextView>(Resource.Id.infolabel).Text));

			// Back is sent while the splash shows, and the splash must stay in front. Finish then
			// closes it so it does not outlive the test.
			Host.Key((int)Keycode.Back, KeyEventActions.Down);
			Host.WaitIdle();
			Assert.Same(splash, Host.Foreground);
			splash.Finish();
		}

		[Fact]
		public void A2_RebrandedLogoIsPreferredAndMarked()
		{
			string data = TestApp.Install();
			string folder = Path.Combine(data, "Rebranding", "alnotor.warehouse.compact");
			Directory.CreateDirectory(folder);
			// The base logo is copied under the rebranded name, so Bitmap.Source below tells which
			// file was loaded even though both pictures are alike.
			File.Copy(Path.Combine(Host.AppDir, "Resources", "drawable", "base_logotype_splash.png"), Path.Combine(folder, "logotype_splash.png"));
			// The flag is reset first, so that the true read below comes from this splash.
			Rebranding.HasLogoSplashApplied = false;
			Host.Run(() => FormStack.OwnerForm = new Activity());
			Host.StartActivity(new Intent(Application.Context, typeof(Splash)));
			Host.WaitFor(() => Host.Foreground is Splash);
			Host.WaitIdle();
			Assert.Equal("logotype_splash.png", TestApp.On(() => Host.Foreground.FindViewById<ImageView>(Resource.Id.logo).Bitmap.Source));
			Assert.True(Rebranding.HasLogoSplashApplied);
		}

		[Fact]
		public void A3_BootBroadcastStartsBaseFormOnceWhenAutoRunIsOn()
		{
			TestApp.Install();
			// Without the autoRun preference, the boot broadcast starts no activity.
			Host.SendBroadcast(new Intent(Intent.ActionBootCompleted));
			Host.WaitIdle();
			Assert.Empty(Host.Activities);

			PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit().PutBoolean("autoRun", true).Commit();
			Host.SendBroadcast(new Intent(Intent.ActionBootCompleted));
			// Both the ordinary and the locked boot broadcasts arrive, yet Single below checks
			// that only one form was started.
			Host.SendBroadcast(new Intent(Intent.ActionLockedBootCompleted));
			// Content being set means the form has laid out its view.
			Assert.True(Host.WaitFor(() => Host.Foreground is BaseForm f && f.Window.Content != null), "the boot-started form did not show");
			Host.WaitIdle();
			var form = Host.Activities.OfType<BaseForm>().Single();
			Assert.IsNotType<MainActivity>(form);
			// The main layout, with the scan button gone: the base device's scanner has none.
			Assert.NotNull(TestApp.On(() => form.FindViewById<DrawerLayout>(Resource.Id.drawer_layout)));
			Assert.Equal(ViewStates.Gone, TestApp.On(() => form.FindViewById<Button>(Resource.Id.scan_button).Visibility));
		}

		[Fact]
		public void A4_DrawerFollowsMenuItemsRunsTheChosenOneAndTakesTheHeaderColour()
		{
			var main = TestApp.Launch();
			int clicks = 0;
			var income = new Alnotor.CompactForms.MenuItem { ItemId = 5, Order = 2, Title = "Приход" };
			income.Click += (s, e) => clicks++;
			NavigationView nav = null;
			DrawerLayout drawer = null;
			Host.Run(() =>
			{
				nav = main.FindViewById<NavigationView>(Resource.Id.nav_view);
				drawer = main.FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
				// The items are added in one order with their Order values reversed. The drawer
				// must sort them by Order and leave out the item titled {NoSuchField}, giving
				// Расход then Приход.
				main.MenuItems.Add(income);
				main.MenuItems.Add(new Alnotor.CompactForms.MenuItem { ItemId = 6, Order = 1, Title = "Расход" });
				main.MenuItems.Add(new Alnotor.CompactForms.MenuItem { ItemId = 7, Title = "{NoSuchField}" });
			});
			Assert.Equal(new[] { "Расход", "Приход" }, TestApp.On(() => Enumerable.Range(0, nav.Menu.Size()).Select(i => nav.Menu.GetItem(i).Title).ToArray()));

			// RemoveAt(1) removes the second item added, ItemId 6, and that item must leave the
			// drawer menu too.
			Host.Run(() => { main.MenuItems.RemoveAt(1); drawer.OpenDrawer(GravityFlags.Start); });
			Assert.Null(TestApp.On(() => nav.Menu.FindItem(6)));

			// After the tap, income's Click must have run exactly once and the drawer must be
			// closed.
			Host.Tap(5);
			Host.WaitIdle();
			Assert.Equal(1, clicks);
			Assert.False(TestApp.On(() => drawer.IsDrawerOpen(GravityFlags.Start)));

			// The colours are compared as strings.
			Assert.Equal(main.ActionBarManager.HeaderColor.ToString(), TestApp.On(() => nav.GetHeaderView(0).BackgroundColor.ToString()));

			Host.Run(() => main.MenuItems.Clear());
			Assert.Equal(0, TestApp.On(() => nav.Menu.Size()));
		}
	}
}
