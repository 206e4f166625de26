// Stand-in for Android.Views, Android.Widget, Android.Graphics and the support-library widgets
// of Xamarin.Android: plain views that keep what is set on them and describe themselves as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Views.Animations;
using AndroidHost;

namespace Android.Views
{
	[Flags]
	public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

	[Flags]
	public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, Immersive = 2048, ImmersiveSticky = 4096 }

	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 128, Fullscreen = 1024, TranslucentStatus = 0x4000000, TranslucentNavigation = 0x8000000 }

	[Flags]
	public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Start = 0x800003, End = 0x800005 }

	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum KeyEventActions { Down = 0, Up = 1 }

	public enum Keycode { Unknown = 0, Back = 4, Enter = 66, Menu = 82 }

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
		public KeyEvent(KeyEventActions action, Keycode code, int repeatCount) : this(action, code) { RepeatCount = repeatCount; }
		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		public int RepeatCount { get; }
	}

	public class Window : Java.Lang.Object
	{
		public View DecorView { get; } = new View();
		public View Content { get; internal set; }
		public WindowManagerFlags Flags { get; private set; }
		public void AddFlags(WindowManagerFlags flags) { Flags |= flags; }
	}

	public class View : Java.Lang.Object
	{
		public Context Context { get; internal set; }
		public int Id { get; set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public Animation Animation { get; private set; }
		public Color? BackgroundColor { get; private set; }

		ViewStates visibility;
		public ViewStates Visibility { get => visibility; set { visibility = value; Host.Invalidate(); } }

		/// <summary>
		/// Only records the animation so the text form can mark the view as animated; Android would
		/// run it on the view.
		/// </summary>
		public void StartAnimation(Animation animation) { Animation = animation; }
		public event EventHandler Click;
		public bool PerformClick() { Click?.Invoke(this, EventArgs.Empty); return Click != null; }
		public void SetBackgroundColor(Color color) { BackgroundColor = color; Host.Invalidate(); }

		public virtual View FindViewById(int id) => Id == id ? this : null;
		public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

		/// <summary>One line of the screen's text form; views with nothing to show return null.</summary>
		protected internal virtual string Describe() => null;
		internal string Name => GetType().Name + (Id != 0 && Host.IdName(Id) is string n ? " " + n : "");

		internal virtual void Print(StringBuilder sb, int depth)
		{
			if (Visibility != ViewStates.Visible)
				return;
			string line = Describe();
			if (line != null)
				sb.Append(' ', depth * 2).Append(line).AppendLine();
		}

		public class KeyEventArgs : EventArgs
		{
			public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
			public bool Handled { get; set; }
			public Keycode KeyCode { get; }
			public KeyEvent Event { get; }
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View>();
		public int ChildCount => children.Count;
		public View GetChildAt(int index) => children[index];
		public void AddView(View child) { children.Add(child); Host.Invalidate(); }
		public override View FindViewById(int id) => base.FindViewById(id) ?? children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);

		internal override void Print(StringBuilder sb, int depth)
		{
			base.Print(sb, depth);
			if (Visibility == ViewStates.Visible)
				foreach (var child in children)
					child.Print(sb, Describe() == null ? depth : depth + 1);
		}
	}

	public interface IMenuItem
	{
		int ItemId { get; }
		int GroupId { get; }
		int Order { get; }
		string Title { get; }
		int Icon { get; }
		IMenuItem SetIcon(int iconRes);
	}

	public interface IMenu
	{
		IMenuItem Add(int groupId, int itemId, int order, string title);
		void RemoveItem(int id);
		void Clear();
		IMenuItem FindItem(int id);
		int Size();
		IMenuItem GetItem(int index);
	}

	class Menu : IMenu
	{
		readonly List<Item> items = new List<Item>();

		class Item : IMenuItem
		{
			public int ItemId { get; set; }
			public int GroupId { get; set; }
			public int Order { get; set; }
			public string Title { get; set; }
			public int Icon { get; set; }
			public IMenuItem SetIcon(int iconRes) { Icon = iconRes; return this; }
		}

		public IMenuItem Add(int groupId, int itemId, int order, string title)
		{
			var item = new Item { GroupId = groupId, ItemId = itemId, Order = order, Title = title };
			// Items are kept sorted by order; equal orders keep the order they were added in.
			int at = items.FindLastIndex(i => i.Order <= order) + 1;
			items.Insert(at, item);
			Host.Invalidate();
			return item;
		}

		public void RemoveItem(int id) { items.RemoveAll(i => i.ItemId == id); Host.Invalidate(); }
		public void Clear() { items.Clear(); Host.Invalidate(); }
		public IMenuItem FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);
		public int Size() => items.Count;
		public IMenuItem GetItem(int index) => items[index];
	}
}

namespace Android.Views.Animations
{
	public enum RepeatMode { Restart = 1, Reverse = 2 }

	public interface IInterpolator { }

	public class LinearInterpolator : Java.Lang.Object, IInterpolator { }

	public class Animation : Java.Lang.Object
	{
		public long Duration { get; set; }
		public IInterpolator Interpolator { get; set; }
		public int RepeatCount { get; set; }
		public RepeatMode RepeatMode { get; set; } = RepeatMode.Restart;
	}

	public class AlphaAnimation : Animation
	{
		/// <summary>
		/// Both alpha values are ignored here; Android's AlphaAnimation fades the view from one to
		/// the other.
		/// </summary>
		public AlphaAnimation(float fromAlpha, float toAlpha) { }
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class TextView : View
	{
		string text = "";
		public string Text { get => text; set { text = value ?? ""; Host.Invalidate(); } }
		protected internal override string Describe() => Name + ": " + Text;
	}

	public class Button : TextView { }

	public class ImageView : View
	{
		public Bitmap Bitmap { get; private set; }
		public void SetImageBitmap(Bitmap bitmap) { Bitmap = bitmap; Host.Invalidate(); }
		protected internal override string Describe() => Name + (Bitmap == null ? " (empty)" : $" ({Bitmap.Source} {Bitmap.Width}x{Bitmap.Height})") + (Animation != null ? " animated" : "");
	}

	public class LinearLayout : ViewGroup
	{
		protected internal override string Describe() => BackgroundColor is Color c ? Name + " " + c : null;
	}

	public class FrameLayout : ViewGroup { }
}

namespace Android.Graphics
{
	public struct Color
	{
		public Color(int r, int g, int b) : this(r, g, b, 255) { }
		public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
		public byte A { get; }

		public static Color ParseColor(string text)
		{
			// Only hex strings are read: "#RRGGBB" gives an opaque colour and any other length
			// takes the top byte as alpha. Android's parseColor also accepts names such as red,
			// which make Convert throw a FormatException here rather than Android's
			// IllegalArgumentException.
			uint v = Convert.ToUInt32(text.TrimStart('#'), 16);
			return text.Length == 7 ? new Color((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255)
				: new Color((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, (int)(v >> 24));
		}

		public override string ToString() => $"#{R:X2}{G:X2}{B:X2}";
	}

	/// <summary>A decoded picture: its size read from the PNG header and where it came from.</summary>
	public class Bitmap : Java.Lang.Object
	{
		public int Width { get; internal set; }
		public int Height { get; internal set; }
		public string Source { get; internal set; }
	}

	public static class BitmapFactory
	{
		public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id)
		{
			string name = Host.ResourceName("Drawable", id);
			return name == null ? null : DecodeFile(Path.Combine(Host.AppDir, "Resources", "drawable", name + ".png"));
		}

		public static Bitmap DecodeFile(string pathName)
		{
			if (!File.Exists(pathName))
				return null;
			// Unlike Android's BitmapFactory, which also decodes JPEG, GIF and other formats, this
			// reads only a PNG header. A file without "PNG" at bytes 1 to 3 gives null, width and
			// height are the big-endian IHDR fields at bytes 16 and 20, and no pixels are decoded.
			byte[] head = new byte[24];
			using (var f = File.OpenRead(pathName))
				if (f.Read(head, 0, 24) < 24 || head[1] != 'P' || head[2] != 'N' || head[3] != 'G')
					return null;
			int Int(int at) => (head[at] << 24) | (head[at + 1] << 16) | (head[at + 2] << 8) | head[at + 3];
			return new Bitmap { Width = Int(16), Height = Int(20), Source = Path.GetFileName(pathName) };
		}
	}
}

namespace Android.Support.V4.Widget
{
	using Android.Views;

	public class DrawerLayout : ViewGroup
	{
		bool open;
		/// <summary>
		/// The gravity is ignored: one flag stands for the whole layout, where Android asks about
		/// the drawer at that edge.
		/// </summary>
		public bool IsDrawerOpen(GravityFlags gravity) => open;
		public void OpenDrawer(GravityFlags gravity) { open = true; Host.Invalidate(); }
		public void CloseDrawer(GravityFlags gravity) { open = false; Host.Invalidate(); }

		internal override void Print(StringBuilder sb, int depth)
		{
			sb.Append(' ', depth * 2).Append(Name).Append(open ? " [open]" : " [closed]").AppendLine();
			for (int i = 0; i < ChildCount; i++)
				if (open || !(GetChildAt(i) is Android.Support.Design.Widget.NavigationView))
					GetChildAt(i).Print(sb, depth + 1);
		}
	}
}

namespace Android.Support.Design.Widget
{
	using Android.Views;
	using Android.Widget;

	public class NavigationView : FrameLayout
	{
		readonly List<View> headers = new List<View>();
		IOnNavigationItemSelectedListener listener;

		public IMenu Menu { get; } = new Menu();
		public View GetHeaderView(int index) => headers[index];
		public void AddHeaderView(View view) { headers.Add(view); }
		public void SetNavigationItemSelectedListener(IOnNavigationItemSelectedListener l) { listener = l; }

		/// <summary>A tap on the drawer item with this id; false when there is no such item.</summary>
		public bool PerformItemSelected(int itemId)
		{
			var item = Menu.FindItem(itemId);
			return item != null && listener != null && listener.OnNavigationItemSelected(item);
		}

		public override View FindViewById(int id) => base.FindViewById(id) ?? headers.Select(h => h.FindViewById(id)).FirstOrDefault(v => v != null);

		internal override void Print(StringBuilder sb, int depth)
		{
			sb.Append(' ', depth * 2).Append(Name).AppendLine();
			foreach (var h in headers)
				h.Print(sb, depth + 1);
			for (int i = 0; i < Menu.Size(); i++)
				sb.Append(' ', depth * 2 + 2).Append($"item {Menu.GetItem(i).ItemId}: {Menu.GetItem(i).Title}").AppendLine();
		}

		public interface IOnNavigationItemSelectedListener
		{
			bool OnNavigationItemSelected(IMenuItem menuItem);
		}
	}
}
