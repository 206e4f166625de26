namespace Alnotor.Warehouse
{
	/// <summary>What a remote method of the warehouse server answered.</summary>
	public class InvokeResult
	{
		public object Result { get; set; }
	}
}
