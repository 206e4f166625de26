namespace Alnotor.Compact.Core.CashRegister.Aisino
{
	/// <summary>The cash register built into the Aisino A90.</summary>
	public class AisinoCashRegister : Alnotor.Warehouse.Compact.CashRegister
	{
	}
}
