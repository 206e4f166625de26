namespace Alnotor.CompactForms
{
	/// <summary>The program's forms; the owner form is the one the others show over.</summary>
	public static class FormStack
	{
		public static object OwnerForm { get; set; }
	}
}
