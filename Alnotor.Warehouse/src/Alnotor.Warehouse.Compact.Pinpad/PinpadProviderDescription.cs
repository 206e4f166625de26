namespace Alnotor.Warehouse.Compact.Pinpad
{
	/// <summary>A pinpad service the program can pay through.</summary>
	public class PinpadProviderDescription
	{
		public PinpadProviderDescription(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>The descriptions of the pinpad services.</summary>
	public static class PinpadServiceFactory
	{
		public static PinpadProviderDescription CreatePayMobPinpadDescription() => new PinpadProviderDescription("PayMob");
	}
}
