/*
 * The launcher form. It runs the owner form's start-up and, once that start has finished, sets up
 * the navigation drawer over the main layout.
 */
using Android.App;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Alnotor.CompactForms;
using Alnotor.Warehouse.Compact;

namespace MobileSMARTS
{
	/// <summary>The main form: the owner form with the menu's drawer.</summary>
	[Activity(Label = "@string/app_name", MainLauncher = true, Theme = "@style/AppTheme")]
	public class MainActivity : BaseForm
	{
		public MenuItemCollection MenuItems { get; } = new MenuItemCollection();

		public ActionBarManager ActionBarManager { get; } = new ActionBarManager();

		protected override void OnStarted()
		{
			base.OnStarted();
			// This comes after base.OnStarted because nav_view and drawer_layout are looked up in
			// the Main layout that call sets.
			new NavigationMenuManager(this, FindViewById<NavigationView>(Resource.Id.nav_view), FindViewById<DrawerLayout>(Resource.Id.drawer_layout)).UpdateTheme();
		}

		public void OnMenuItemSelected(MenuItem item)
		{
			// A null item does nothing.
			item?.PerformClick();
		}
	}

	/// <summary>The colours of the form's bars.</summary>
	public class ActionBarManager
	{
		public Color HeaderColor { get; set; } = Color.ParseColor("#3F51B5");
	}
}
