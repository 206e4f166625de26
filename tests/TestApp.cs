using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Android.App;
using AndroidHost;
using MobileSMARTS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alnotor.Tests
{
	/// <summary>Installs the app on the Android host stand-in in a fresh data folder.</summary>
	static class TestApp
	{
		/// <summary>Installs the app afresh; its data folder is always the same one, as on a device.</summary>
		public static string Install()
		{
			string data = Path.Combine(Path.GetTempPath(), "alnotor-tests", "data");
			Host.Stop();
			if (Directory.Exists(data))
				Directory.Delete(data, true);
			Host.Start(typeof(MainActivity).Assembly, data);
			return data;
		}

		/// <summary>Installs the app, starts it from its launcher activity and waits for the main form.</summary>
		public static MainActivity Launch()
		{
			Install();
			return Start();
		}

		/// <summary>Starts the installed app from its launcher activity and waits for the main form.</summary>
		public static MainActivity Start()
		{
			Host.Launch();
			Assert.True(Host.WaitFor(() => Host.Foreground is MainActivity m && m.Window.Content != null), "the main form did not show");
			return (MainActivity)Host.Foreground;
		}

		static readonly Lazy<string> servers = new Lazy<string>(() =>
		{
			int port = FreePort();
			Servers.Program.Start(port);
			return "http://127.0.0.1:" + port;
		});

		/// <summary>The servers' stand-in, started once for all tests.</summary>
		public static string ServersAddress => servers.Value;

		public static int FreePort()
		{
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public static T On<T>(Func<T> f)
		{
			T result = default;
			Host.Run(() => result = f());
			return result;
		}
	}
}
