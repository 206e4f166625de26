// Stand-in for Android.Media's ToneGenerator: a tone is written to the error stream as
// "host: tone NAME MS".
using System;

namespace Android.Media
{
	public enum Stream { Notification = 5 }

	public enum Tone { PropBeep = 24, PropAck = 25 }

	public class ToneGenerator : Java.Lang.Object
	{
		public ToneGenerator(Stream streamType, int volume) { }

		public bool StartTone(Tone toneType, int durationMs)
		{
			Console.Error.WriteLine($"host: tone {toneType} {durationMs}");
			return true;
		}
	}
}
