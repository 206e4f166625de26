// The host program of the Android stand-in: it installs the app, starts its launcher activity
// (or, with --boot, sends the boot broadcast), then reads commands from standard input and
// prints the screen as text whenever it changes.
//   a number       press and release that key
//   down N / up N  press, or release after a hold, of key N ("up N R": R repeats)
//   back           the back key
//   drawer         swipe the drawer open
//   tap N          tap drawer item N
//   click NAME     tap the view with id NAME
//   boot           send the boot broadcast
//   wait MS        wait
using System;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.V4.Widget;
using Android.Views;
using AndroidHost;

static class Program
{
	static int Main(string[] args)
	{
		var app = Assembly.Load("Alnotor");
		Host.Screen = Console.Out;
		Host.Start(app, System.Environment.GetEnvironmentVariable("ANDROID_DATA") ?? "android-data");
		Type launched = null;
		if (Array.IndexOf(args, "--boot") >= 0)
			Host.SendBroadcast(new Intent(Intent.ActionBootCompleted));
		else
			launched = Host.Launch();
		WaitStarted(launched);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] p = line.Trim().Split(' ');
			switch (p[0])
			{
				case "": break;
				case "down": Host.Key(int.Parse(p[1]), KeyEventActions.Down); break;
				case "up": Host.Key(int.Parse(p[1]), KeyEventActions.Up, p.Length > 2 ? int.Parse(p[2]) : 0); break;
				case "back": Host.Key((int)Keycode.Back, KeyEventActions.Down); break;
				case "drawer": Host.Post(() => Host.Foreground?.FindViewById<DrawerLayout>(FindDrawerId())?.OpenDrawer(GravityFlags.Start)); break;
				case "tap": Host.Tap(int.Parse(p[1])); break;
				case "click": Host.Click(p[1]); break;
				case "boot": Host.SendBroadcast(new Intent(Intent.ActionBootCompleted)); break;
				case "wait": Thread.Sleep(int.Parse(p[1])); break;
				default:
					Host.Key(int.Parse(p[0]), KeyEventActions.Down);
					Host.Key(int.Parse(p[0]), KeyEventActions.Up);
					break;
			}
			Host.WaitIdle();
		}
		Host.Screen = null;
		Host.Stop();
		return Host.Errors.Count == 0 ? 0 : 1;
	}

	static int FindDrawerId() => Host.ResourceId("Id", "drawer_layout");

	/// <summary>Input waits until the launched activity is in front showing its views and the UI has gone quiet.</summary>
	static void WaitStarted(Type launched)
	{
		Host.WaitFor(() => launched == null || Host.Foreground?.GetType() == launched && Host.Foreground.Window.Content != null, 120000);
		Host.WaitIdle(500);
	}
}
