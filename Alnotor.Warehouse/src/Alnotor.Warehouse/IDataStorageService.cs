namespace Alnotor.Warehouse
{
	/// <summary>
	/// Where the program's data comes from and goes to. The start-up exchange hands it the
	/// arguments the exchange handlers gathered and gets back what they read from the answer
	/// (null when there is no answer).
	/// </summary>
	public interface IDataStorageService
	{
		InvokeArgs Exchange(InvokeArgs args);
	}
}
