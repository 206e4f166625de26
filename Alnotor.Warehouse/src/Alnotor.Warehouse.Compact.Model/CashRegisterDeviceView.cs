namespace Alnotor.Warehouse.Compact.Model
{
	/// <summary>How a cash register shows in the list of devices.</summary>
	public class CashRegisterDeviceView
	{
		public string Name { get; set; }

		public bool IsBuiltIn { get; set; }
	}
}
