// Stand-in for the servers the app talks to: the warehouse server (paths under /warehouse/,
// WarehouseServer.cs) and the Frontol Simple cloud (every other path, FrontolCloud.cs), in one
// small HTTP program on 127.0.0.1, with the network devices of the customisation (the cargo
// measurer at /measurer and the camera at /camera, Cysano.cs). Start: mono Servers.exe [PORT]
// (default 8085).
using System;
using System.Net;
using System.Threading;

namespace Servers
{
	public static class Program
	{
		/// <summary>Serves both stand-ins on 127.0.0.1:port until the listener is stopped.</summary>
		public static HttpListener Start(int port)
		{
			var listener = new HttpListener();
			listener.Prefixes.Add($"http://127.0.0.1:{port}/");
			listener.Start();
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext ctx;
					try { ctx = listener.GetContext(); }
					catch (HttpListenerException) { return; }
					catch (ObjectDisposedException) { return; }
					ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
				}
			}) { IsBackground = true }.Start();
			return listener;
		}

		static void Serve(HttpListenerContext ctx)
		{
			try
			{
				bool handled = ctx.Request.Url.AbsolutePath.StartsWith("/warehouse/") ? WarehouseServer.Handle(ctx) : Cysano.Handle(ctx) || FrontolCloud.Handle(ctx);
				if (!handled)
					ctx.Response.StatusCode = 404;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("servers: " + e);
				try { ctx.Response.StatusCode = 500; } catch (InvalidOperationException) { }
			}
			try { ctx.Response.Close(); } catch (Exception e) { Console.Error.WriteLine("servers: " + e.Message); }
		}

		static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
			Start(port);
			Console.WriteLine($"listening on http://127.0.0.1:{port}/");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
