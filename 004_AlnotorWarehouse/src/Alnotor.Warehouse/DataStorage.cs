using System;

namespace Alnotor.Warehouse
{
	/// <summary>The warehouse server's client.</summary>
	public class DataStorage
	{
		public InvokeArgs Exchange(InvokeArgs args)
		{
			throw new NotImplementedException();
		}
	}
}
