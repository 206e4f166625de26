// The Android host stand-in: it plays the part of the Android system for the app. It starts
// activities and runs their lifecycle on one UI thread, inflates layouts from the app's
// Resources/layout (names to ids through the app's Resource class), sends broadcasts to the
// receivers that ask for them, delivers key presses to the foreground activity and prints the
// screen as text whenever it changes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
	public static class Host
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";
		static BlockingCollection<Action> queue;
		static Thread ui;
		static volatile bool dirty, busy;
		static Activity printed;
		static readonly List<Activity> stack = new List<Activity>();

		public static Assembly App { get; private set; }
		public static string AppDir { get; private set; }
		public static string DataDir { get; private set; }
		public static PackageInfo Package { get; private set; } = new PackageInfo { PackageName = "app", VersionName = "0" };
		/// <summary>Where the screen is printed when it changes; null prints nothing.</summary>
		public static TextWriter Screen { get; set; }
		public static List<Exception> Errors { get; } = new List<Exception>();

		public static Activity Foreground { get { lock (stack) return stack.LastOrDefault(); } }
		public static Activity[] Activities { get { lock (stack) return stack.ToArray(); } }

		/// <summary>Installs the app (its assembly, resources and manifest) and starts the UI thread.</summary>
		public static void Start(Assembly app, string dataDir)
		{
			Stop();
			App = app;
			AppDir = Path.GetDirectoryName(new Uri(app.CodeBase).LocalPath);
			DataDir = Path.GetFullPath(dataDir);
			Directory.CreateDirectory(DataDir);
			var manifest = XDocument.Load(Path.Combine(AppDir, "Properties", "AndroidManifest.xml")).Root;
			Package = new PackageInfo
			{
				PackageName = (string)manifest.Attribute("package"),
				VersionName = (string)manifest.Attribute(AndroidNs + "versionName"),
			};
			Errors.Clear();
			queue = new BlockingCollection<Action>();
			var q = queue;
			ui = new Thread(() => Loop(q)) { IsBackground = true, Name = "ui" };
			ui.Start();
		}

		/// <summary>Finishes every activity and ends the UI thread.</summary>
		public static void Stop()
		{
			if (queue == null)
				return;
			Run(() => { foreach (var a in Activities.Reverse()) Remove(a); });
			queue.CompleteAdding();
			ui.Join();
			queue = null;
		}

		static void Loop(BlockingCollection<Action> q)
		{
			foreach (var action in q.GetConsumingEnumerable())
			{
				busy = true;
				try { action(); }
				catch (Exception e)
				{
					lock (Errors) Errors.Add(e);
					Console.Error.WriteLine("host: " + e);
				}
				busy = false;
				// Every change of a shown layout is printed; an activity without one only once the UI is quiet.
				if (dirty && Screen != null && (q.Count == 0 || Foreground?.Window.Content != null))
					Print();
			}
		}

		public static bool IsUiThread => Thread.CurrentThread == ui;
		public static void Post(Action action) => queue.Add(action);
		public static void RunOnUiThread(Action action) { if (IsUiThread) action(); else Post(action); }

		/// <summary>Runs the action on the UI thread and waits for it.</summary>
		public static void Run(Action action)
		{
			if (IsUiThread) { action(); return; }
			using (var done = new ManualResetEventSlim())
			{
				Exception error = null;
				Post(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
				done.Wait();
				if (error != null)
					throw new TargetInvocationException(error);
			}
		}

		/// <summary>Waits until the condition holds (checked on the UI thread) or the time runs out.</summary>
		public static bool WaitFor(Func<bool> condition, int milliseconds = 30000)
		{
			var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
			while (DateTime.UtcNow < until)
			{
				bool ok = false;
				Run(() => ok = condition());
				if (ok)
					return true;
				Thread.Sleep(20);
			}
			return false;
		}

		/// <summary>Waits until the UI thread has had nothing to do for the given time.</summary>
		public static void WaitIdle(int quietMilliseconds = 300)
		{
			var quietSince = DateTime.UtcNow;
			while ((DateTime.UtcNow - quietSince).TotalMilliseconds < quietMilliseconds)
			{
				Thread.Sleep(20);
				if (busy || queue.Count > 0)
					quietSince = DateTime.UtcNow;
			}
		}

		public static void Invalidate() { dirty = true; }

		static void Print()
		{
			dirty = false;
			printed = Foreground;
			Screen.Write(Describe());
			Screen.Flush();
		}

		/// <summary>Starts the activity the manifest attributes mark MainLauncher.</summary>
		public static Type Launch()
		{
			var type = App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			StartActivity(new Intent(Application.Context, type));
			return type;
		}

		public static void StartActivity(Intent intent)
		{
			Post(() =>
			{
				var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
				activity.Intent = intent;
				lock (stack) stack.Add(activity);
				activity.Create(null);
				Invalidate();
			});
		}

		internal static void Finish(Activity activity) => RunOnUiThread(() => Remove(activity));

		static void Remove(Activity activity)
		{
			// One that leaves the front before the UI was ever quiet (the splash) is printed as it was.
			if (Screen != null && activity == Foreground && activity != printed)
				Print();
			bool removed;
			lock (stack) removed = stack.Remove(activity);
			if (removed)
			{
				activity.Destroy();
				Invalidate();
			}
		}

		/// <summary>Sends the broadcast to every receiver of the app whose intent filter names its action.</summary>
		public static void SendBroadcast(Intent intent)
		{
			foreach (var type in App.GetTypes().Where(t => t.GetCustomAttribute<BroadcastReceiverAttribute>()?.Enabled == true))
				if (type.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))
					Post(() => ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application.Context, intent));
		}

		/// <summary>A key press (down, or up after a hold of repeatCount repeats) to the foreground activity, or to its open dialog.</summary>
		public static void Key(int keyCode, KeyEventActions action, int repeatCount = 0)
		{
			Post(() =>
			{
				var top = Foreground;
				if (top?.Dialogs.Count > 0)
				{
					if (keyCode == (int)Keycode.Back && action == KeyEventActions.Down)
						top.Dialogs[top.Dialogs.Count - 1].Dismiss();
					return;
				}
				top?.DispatchKeyEvent(new KeyEvent(action, (Keycode)keyCode, repeatCount));
			});
		}

		/// <summary>A tap on the foreground activity's view with this id name.</summary>
		public static void Click(string idName)
		{
			Post(() =>
			{
				if (Foreground?.FindViewById(ResourceId("Id", idName)) is View view && view.Visibility == ViewStates.Visible)
					view.PerformClick();
				else
					Console.Error.WriteLine("host: no view " + idName);
			});
		}

		/// <summary>A tap on a drawer item of the foreground activity.</summary>
		public static void Tap(int itemId)
		{
			Post(() =>
			{
				var view = Foreground?.Window.Content;
				var nav = view == null ? null : Find<NavigationView>(view);
				if (nav == null || !nav.PerformItemSelected(itemId))
					Console.Error.WriteLine("host: no drawer item " + itemId);
			});
		}

		static T Find<T>(View view) where T : View
		{
			if (view is T found)
				return found;
			if (view is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
					if (Find<T>(g.GetChildAt(i)) is T t)
						return t;
			return null;
		}

		/// <summary>The screen as text: the foreground activity's name and its views.</summary>
		public static string Describe()
		{
			var sb = new StringBuilder();
			var top = Foreground;
			sb.Append("=== ").Append(top?.GetType().Name ?? "(no activity)").AppendLine(" ===");
			top?.Window.Content?.Print(sb, 0);
			foreach (var dialog in top?.Dialogs.ToArray() ?? new AlertDialog[0])
				sb.Append("[dialog] ").Append(dialog.Title).Append(dialog.Title != null ? ": " : "").AppendLine(dialog.Message);
			return sb.ToString();
		}

		static Type ResourceClass(string kind) => App?.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null)?.GetNestedType(kind);

		public static string ResourceName(string kind, int id) =>
			ResourceClass(kind)?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name;

		public static int ResourceId(string kind, string name) =>
			(int?)ResourceClass(kind)?.GetField(name)?.GetRawConstantValue() ?? throw new KeyNotFoundException($"@{kind.ToLowerInvariant()}/{name}");

		public static string IdName(int id) => ResourceName("Id", id);

		static string GetString(string name) =>
			Directory.GetFiles(Path.Combine(AppDir, "Resources", "values"), "*.xml").SelectMany(f => XDocument.Load(f).Root.Elements("string"))
				.FirstOrDefault(e => (string)e.Attribute("name") == name)?.Value;

		/// <summary>Builds the views of a layout file, with ids and texts resolved through the app's resources.</summary>
		public static View Inflate(int layoutId, Context context)
		{
			string name = ResourceName("Layout", layoutId) ?? throw new KeyNotFoundException("layout " + layoutId);
			return Inflate(XDocument.Load(Path.Combine(AppDir, "Resources", "layout", name + ".xml")).Root, context);
		}

		static View Inflate(XElement element, Context context)
		{
			string typeName = element.Name.LocalName.Split('.').Last();
			var type = typeof(View).Assembly.GetTypes().FirstOrDefault(t => t.Name == typeName && typeof(View).IsAssignableFrom(t))
				?? throw new NotSupportedException("view " + element.Name.LocalName);
			var view = (View)Activator.CreateInstance(type);
			view.Context = context;
			string id = (string)element.Attribute(AndroidNs + "id");
			if (id != null)
				view.Id = ResourceId("Id", id.Substring(id.IndexOf('/') + 1));
			string text = (string)element.Attribute(AndroidNs + "text");
			if (view is TextView tv && text != null)
				tv.Text = text.StartsWith("@string/") ? GetString(text.Substring(8)) : text;
			string header = (string)element.Attribute(AppNs + "headerLayout");
			if (view is NavigationView nav && header != null)
				nav.AddHeaderView(Inflate(ResourceId("Layout", header.Substring(8)), context));
			foreach (var child in element.Elements())
				((ViewGroup)view).AddView(Inflate(child, context));
			return view;
		}
	}
}
