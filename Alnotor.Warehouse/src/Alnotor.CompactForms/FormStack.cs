using System;
using Android.Views;

namespace Alnotor.CompactForms
{
	/// <summary>The program's forms; the owner form is the one the others show over.</summary>
	public static class FormStack
	{
		public static object OwnerForm { get; set; }

		/// <summary>The keys the owner form gets, for whoever listens to every key (the scanners).</summary>
		public static event EventHandler<View.KeyEventArgs> GlobalKeyDown;

		public static event EventHandler<View.KeyEventArgs> GlobalKeyUp;

		/// <summary>Passes a key on to the listeners; true when one of them handled it.</summary>
		public static bool RaiseGlobalKey(object sender, KeyEvent e)
		{
			var args = new View.KeyEventArgs(false, e.KeyCode, e);
			(e.Action == KeyEventActions.Down ? GlobalKeyDown : GlobalKeyUp)?.Invoke(sender, args);
			return args.Handled;
		}
	}
}
