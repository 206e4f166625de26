using Alnotor.Warehouse;

namespace Alnotor.Warehouse.Compact
{
	public static partial class MainApp
	{
		/// <summary>The data storage service in use; the default one talks to the warehouse server.</summary>
		public static IDataStorageService DataStorageService { get; set; } = new DefaultDataStorageService();

		/// <summary>While set, the default data storage service sends nothing to the warehouse server.</summary>
		public static bool SkipMainServerRequests { get; set; }
	}
}
