using System.Collections.Generic;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>The add-ons the app's start runs, and the handlers of its start-up exchange.</summary>
	static class AddOns
	{
		public static List<IEnvironmentExtension> Create()
		{
			return new List<IEnvironmentExtension>();
		}

		static bool subscribed;

		/// <summary>Subscribes the exchange handlers once per process.</summary>
		public static void SubscribeExchangeHandlers()
		{
			if (subscribed)
				return;
			subscribed = true;
			AdvDataExchanger.OnExchangeRequest += QRCode.AdvDataExchanger_OnExchangeRequest;
			AdvDataExchanger.OnExchangeResponse += QRCode.AdvDataExchanger_OnExchangeResponse;
		}
	}
}
