// Stand-in for Android.Content of Xamarin.Android: contexts, intents, receivers, package info
// and shared preferences, which are kept in a file under the host's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.PM;
using AndroidHost;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;
		public virtual string PackageName => Host.Package.PackageName;
		public PackageManager PackageManager { get; } = new PackageManager();
		/// <summary>
		/// This stub gives the host's data folder itself, unlike Android, where FilesDir is a files
		/// folder inside the app's data folder.
		/// </summary>
		public Java.IO.File FilesDir => new Java.IO.File(Host.DataDir);
		public virtual void StartActivity(Intent intent) => Host.StartActivity(intent);
		public void StartActivity(Type type) => StartActivity(new Intent(this, type));
	}

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x04000000, SingleTop = 0x20000000 }

	public class Intent : Java.Lang.Object
	{
		public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
		public const string ActionLockedBootCompleted = "android.intent.action.LOCKED_BOOT_COMPLETED";

		public Intent() { }
		public Intent(string action) { Action = action; }
		/// <summary>
		/// The context is ignored in this stub, unlike Android, which takes the component's package
		/// from it.
		/// </summary>
		public Intent(Context packageContext, Type type) { ComponentType = type; }
		public string Action { get; set; }
		public Type ComponentType { get; }
		public ActivityFlags Flags { get; set; }
		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; } = true;
		public bool DirectBootAware { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions) { Actions = actions; }
		public string[] Actions { get; }
	}

	public interface ISharedPreferences
	{
		bool GetBoolean(string key, bool defValue);
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutString(string key, string value);
		bool Commit();
	}

	/// <summary>Preferences in Android's own file form: shared_prefs/NAME.xml under the data folder.</summary>
	class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
	{
		static readonly object Sync = new object();
		readonly string file;
		readonly Dictionary<string, (string type, string value)> values = new Dictionary<string, (string, string)>();

		SharedPreferences(string file) { this.file = file; }

		/// <summary>
		/// Each call reads the file into a new object, unlike Android, which keeps one shared
		/// instance per name.
		/// </summary>
		public static ISharedPreferences Open(string name)
		{
			var prefs = new SharedPreferences(Path.Combine(Host.DataDir, "shared_prefs", name + ".xml"));
			lock (Sync)
				if (File.Exists(prefs.file))
					foreach (var e in XDocument.Load(prefs.file).Root.Elements())
						prefs.values[(string)e.Attribute("name")] = (e.Name.LocalName, (string)e.Attribute("value") ?? e.Value);
			return prefs;
		}

		string Get(string key) => values.TryGetValue(key, out var v) ? v.value : null;
		public bool GetBoolean(string key, bool defValue) => Get(key) is string v ? bool.Parse(v) : defValue;
		public string GetString(string key, string defValue) => Get(key) ?? defValue;
		/// <summary>
		/// The editor is the preferences object itself, so a Put shows in reads before Commit,
		/// unlike Android, where edits show only once committed.
		/// </summary>
		public ISharedPreferencesEditor Edit() => this;
		public ISharedPreferencesEditor PutBoolean(string key, bool value) { values[key] = ("boolean", value ? "true" : "false"); return this; }
		public ISharedPreferencesEditor PutString(string key, string value) { values[key] = ("string", value); return this; }

		public bool Commit()
		{
			lock (Sync)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				new XDocument(new XElement("map", values.Select(kv => kv.Value.type == "string"
					? new XElement("string", new XAttribute("name", kv.Key), kv.Value.value)
					: new XElement(kv.Value.type, new XAttribute("name", kv.Key), new XAttribute("value", kv.Value.value))))).Save(file);
			}
			return true;
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4, ReverseLandscape = 8, ReversePortrait = 9 }

	[Flags]
	public enum PackageInfoFlags { None = 0 }

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			if (packageName != Host.Package.PackageName)
				throw new NameNotFoundException(packageName);
			return Host.Package;
		}

		public class NameNotFoundException : Exception
		{
			public NameNotFoundException(string name) : base(name) { }
		}
	}
}

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		public static Resources App { get; } = new Resources();
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }
		public string AbsolutePath { get; }
		public string Path => AbsolutePath;
	}
}

namespace Android.Preferences
{
	using Android.Content;

	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences(Context context) => Android.Content.SharedPreferences.Open(context.PackageName + "_preferences");
	}
}

namespace Android.Support.V7.Preferences
{
	using Android.Content;

	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences(Context context) => Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(context);
	}
}
