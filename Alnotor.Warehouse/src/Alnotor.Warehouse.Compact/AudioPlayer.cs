using Android.Media;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>The program's sounds.</summary>
	public static class AudioPlayer
	{
		static readonly ToneGenerator Tones = new ToneGenerator(Stream.Notification, 100);

		/// <summary>The beep of a barcode read.</summary>
		public static void PlayBarcode()
		{
			Tones.StartTone(Tone.PropBeep, 150);
		}
	}
}
