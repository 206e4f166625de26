namespace Alnotor.Warehouse.Compact
{
	/// <summary>A cash register the program prints receipts on; devices with one built in make it.</summary>
	public abstract class CashRegister
	{
	}
}
