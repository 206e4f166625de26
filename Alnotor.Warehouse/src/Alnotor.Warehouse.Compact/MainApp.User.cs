namespace Alnotor.Warehouse.Compact
{
	public static partial class MainApp
	{
		/// <summary>The user who signed in; an empty user (no Id) until someone does.</summary>
		public static User CurrentUser { get; set; } = new User();
	}
}
