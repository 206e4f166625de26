/*
 * Menu commands and the collection that holds them. The collection overrides Collection<T>'s hooks
 * to raise Added after an insert, Removed after a removal and Cleared after clearing. Replacing an
 * item through the indexer goes through SetItem, which raises none of these.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Alnotor.CompactForms
{
	/// <summary>A command of the main form's menu; choosing it raises Click.</summary>
	public class MenuItem
	{
		public int GroupId { get; set; }
		public int ItemId { get; set; }
		public int Order { get; set; }
		public string Title { get; set; }
		public int Icon { get; set; }

		public event EventHandler Click;

		/// <summary>
		/// Does nothing when no handler is attached.
		/// </summary>
		public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

		public class MenuItemCollectionEventArgs : EventArgs
		{
			public MenuItemCollectionEventArgs(MenuItem item) { Item = item; }
			public MenuItem Item { get; }
		}
	}

	/// <summary>Menu items that tell their watchers of each item added and removed, and of clearing.</summary>
	public class MenuItemCollection : Collection<MenuItem>
	{
		public event EventHandler<MenuItem.MenuItemCollectionEventArgs> Added;
		public event EventHandler<MenuItem.MenuItemCollectionEventArgs> Removed;
		public event EventHandler Cleared;

		/// <summary>
		/// Returns the earliest item with the id, or null when none has it.
		/// </summary>
		public MenuItem FindItemById(int itemId) => this.FirstOrDefault(i => i.ItemId == itemId);

		protected override void InsertItem(int index, MenuItem item)
		{
			base.InsertItem(index, item);
			Added?.Invoke(this, new MenuItem.MenuItemCollectionEventArgs(item));
		}

		protected override void RemoveItem(int index)
		{
			// Read first, because the index no longer points to the item once it is removed.
			var item = this[index];
			base.RemoveItem(index);
			Removed?.Invoke(this, new MenuItem.MenuItemCollectionEventArgs(item));
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			// Cleared names no items, so watchers have to drop everything they hold.
			Cleared?.Invoke(this, EventArgs.Empty);
		}
	}
}
