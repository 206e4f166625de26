using System;
using System.IO;
using System.Linq;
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
		public static string Install()
		{
			string data = Path.Combine(Path.GetTempPath(), "alnotor-tests", Guid.NewGuid().ToString("N"));
			Host.Start(typeof(MainActivity).Assembly, data);
			return data;
		}

		/// <summary>Starts the app from its launcher activity and waits for the main form.</summary>
		public static MainActivity Launch()
		{
			Install();
			Host.Launch();
			Assert.True(Host.WaitFor(() => Host.Foreground is MainActivity m && m.Window.Content != null), "the main form did not show");
			return (MainActivity)Host.Foreground;
		}

		public static T On<T>(Func<T> f)
		{
			T result = default;
			Host.Run(() => result = f());
			return result;
		}
	}
}
