// Stand-in for the business processes that call the customisation's Async (the README's
// example): it installs the app on the Android host (data folder ANDROID_DATA), points the app's
// warehouse server setting at the servers stand-in, runs each Async call against the stand-ins
// and prints the session variable it fills (or the rows' flags, for the unloading report).
//   mono AsyncExample.exe [SERVERS (default http://127.0.0.1:8085)] [MEASURER PASSWORD]
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using Alnotor.Compact.Core.CYSANO;
using Alnotor.Warehouse;
using Android.App;
using Android.Preferences;
using AndroidHost;

static class Program
{
	static void Main(string[] args)
	{
		string servers = args.Length > 0 ? args[0] : "http://127.0.0.1:8085";
		string password = args.Length > 1 ? args[1] : "";
		Host.Start(Assembly.Load("Alnotor"), System.Environment.GetEnvironmentVariable("ANDROID_DATA") ?? "android-data");
		PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit().PutString(DataStorage.AddressPreference, servers + "/warehouse").Commit();
		var session = ActionSession.ActiveSession;

		Show("Measure", "cargo", () => Async.Measure(5000, servers + "/measurer", password, "15", "cargo"),
			v => v is IMeasureCargoResult m ? $"{m.Length}x{m.Width}x{m.Height} cm, {m.Weight} kg" : "null");
		Show("GetPicture", "picture", () => Async.GetPicture(servers + "/camera", "picture"), v => v is Picture p ? p.Data.Length + " bytes" : "null");
		var doc = new Document { DocumentTypeName = "Выгрузка" };
		if (session["picture"] is Picture picture)
			Console.WriteLine($"AttachPicture: Documents/{doc.DocumentTypeName}/{doc.Id}/{Async.AttachPicture(doc, picture)}");
		session["city"] = "77";
		Show("GetIndex", "index", () => Async.GetIndex("R5", "index", "Иванов", "{city}", "5", 1), v => v is InvokeResult r ? "InvokeResult " + r.Result : "null");
		Show("BeginPackingCargo", "packing", () => Async.BeginPackingCargo("R5", "packing"), v => v is InvokeResult r ? "InvokeResult " + r.Result : "null");

		var rows = new RowCollection { new Row { ["Barcode"] = "4601" }, new Row { ["Barcode"] = "4602" } };
		doc.Fields["Task"] = "R-1";
		doc.Fields["Trip"] = "T-7";
		doc.Fields["Scanned"] = rows;
		Async.ReportUnloadingCargoProgress("R5", doc, rows);
		for (int i = 0; i < 250 && rows.Any(r => r["Unloaded"] == null); i++)
			Thread.Sleep(20);
		Console.WriteLine("ReportUnloadingCargoProgress: " + string.Join(", ", rows.Select(r => $"{r["Barcode"]} Sended={r["Sended"]} Unloaded={r["Unloaded"] ?? "-"}")));
	}

	/// <summary>Runs the call and prints the session variable once the call's callback has set it.</summary>
	static void Show(string call, string variable, Action run, Func<object, string> format)
	{
		var marker = new object();
		ActionSession.ActiveSession[variable] = marker;
		run();
		for (int i = 0; i < 250 && ActionSession.ActiveSession[variable] == marker; i++)
			Thread.Sleep(20);
		object value = ActionSession.ActiveSession[variable];
		Console.WriteLine($"{call}: {variable} = {(value == marker ? "(no answer)" : format(value))}");
	}
}
