using System;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Views;
using Alnotor.CompactForms;

namespace MobileSMARTS
{
    /// <summary>
    /// Keeps the navigation drawer's Android menu in step with the main form's MenuItems collection
    /// and passes drawer selections back to that form.
    /// </summary>
    public class NavigationMenuManager : Java.Lang.Object, NavigationView.IOnNavigationItemSelectedListener
    {
        private readonly MainActivity _baseform;
        private readonly NavigationView _nView;
        private readonly DrawerLayout _drawer;

        public NavigationMenuManager(MainActivity baseform, NavigationView nView, DrawerLayout drawer)
        {       
            _baseform = baseform;        
            _nView = nView;
            // These handlers copy each later change to the collection into _nView.Menu; items
            // already in the collection before this point are not copied here.
            _baseform.MenuItems.Added += MenuItems_Added;
            _baseform.MenuItems.Removed += MenuItems_Removed;
            _baseform.MenuItems.Cleared += MenuItems_Cleared;
            _drawer = drawer;
            nView.SetNavigationItemSelectedListener(this);
        }

        private void MenuItems_Cleared(object sender, EventArgs e)
        {
            _nView.Menu.Clear();
        }

        private void MenuItems_Removed(object sender, MenuItem.MenuItemCollectionEventArgs e)
        {
            // This works because MenuItems_Added gives the Android item the same ItemId as the
            // collection item.
            _nView.Menu.RemoveItem(e.Item.ItemId);
        }

        private void MenuItems_Added(object sender, MenuItem.MenuItemCollectionEventArgs e)
        {
            // The title is parsed and refreshed before use; an item whose resulting text is empty
            // gets no Android entry at all.
            TextBlock title = TextBlock.Parse(e.Item.Title);
            title.Refresh(this);
            string menutitle = title.ToString();
            if (!string.IsNullOrEmpty(menutitle))
            {
                IMenuItem menuItem = _nView.Menu.Add(e.Item.GroupId, e.Item.ItemId, e.Item.Order, menutitle);
                menuItem.SetIcon(e.Item.Icon);
            }
        }

        public bool OnNavigationItemSelected(IMenuItem menuItem)
        {
            // The Android item id is mapped back to the collection item, relying on the ids copied
            // in MenuItems_Added.
            Alnotor.CompactForms.MenuItem item = _baseform.MenuItems.FindItemById(menuItem.ItemId);
            _baseform.OnMenuItemSelected(item);

            // The drawer is closed only after OnMenuItemSelected has returned.
            if (_drawer.IsDrawerOpen(GravityFlags.Start))
            {
                _drawer.CloseDrawer(GravityFlags.Start);
            }

            // Returning true tells Android to show the item as selected.
            return true;
        }

        public void UpdateTheme()
        {
            // Only the first header view is searched; if it has no NavigationFormHeader layout,
            // nothing changes.
            var navigationHeader = _nView.GetHeaderView(0).FindViewById<Android.Widget.LinearLayout>(Resource.Id.NavigationFormHeader);

            if (navigationHeader != null)
            {
                navigationHeader.SetBackgroundColor(_baseform.ActionBarManager.HeaderColor);
            }
        }
    }
}
