using Android.Content;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>The mobile computer the program runs on; device plug-ins derive from it.</summary>
	public class MobileComputer
	{
		public MobileComputer(Context context)
		{
			Context = context;
		}

		public Context Context { get; }
	}
}
