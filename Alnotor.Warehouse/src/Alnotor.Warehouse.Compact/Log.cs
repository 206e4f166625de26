using System;
using System.IO;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>
	/// The program's log: each entry goes to log.txt in the app's files folder and to the error
	/// stream.
	/// </summary>
	public static class Log
	{
		public enum LogType { Info, Warning, Error }

		static readonly object Sync = new object();

		public static void Write(string message) => Write(message, null, LogType.Info);

		public static void Write(Exception ex) => Write(null, ex, LogType.Error);

		public static void Write(string message, Exception ex) => Write(message, ex, LogType.Error);

		public static void Write(string message, Exception ex, LogType type)
		{
			string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {type}: {message}{(message != null && ex != null ? ": " : "")}{ex}";
			lock (Sync)
			{
				Console.Error.WriteLine(line);
				try
				{
					File.AppendAllText(Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, "log.txt"), line + System.Environment.NewLine);
				}
				catch (IOException)
				{
				}
			}
		}
	}
}
