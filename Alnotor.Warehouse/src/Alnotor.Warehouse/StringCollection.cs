using System.Collections.Generic;

namespace Alnotor.Warehouse
{
	/// <summary>Strings in the order they were added.</summary>
	public class StringCollection : List<string>
	{
	}
}
