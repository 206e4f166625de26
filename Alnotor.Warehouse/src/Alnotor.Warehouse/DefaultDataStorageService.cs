using Alnotor.Warehouse.Compact;

namespace Alnotor.Warehouse
{
	/// <summary>The data storage service that exchanges with the warehouse server.</summary>
	public class DefaultDataStorageService : IDataStorageService
	{
		public DataStorage DataStorage { get; } = new DataStorage();

		public InvokeArgs Exchange(InvokeArgs args)
		{
			if (MainApp.SkipMainServerRequests)
				return null;
			return DataStorage.Exchange(args);
		}
	}
}
