using System.Collections.Generic;
using Alnotor.Addons.FrontolSimpleClient;

namespace Alnotor.Warehouse.Compact
{
	/// <summary>The add-ons the app's start runs, and the handlers of its start-up exchange.</summary>
	static class AddOns
	{
		/// <summary>
		/// The Frontol Simple add-on is installed where its login is stored: it then takes the
		/// start-up exchange from the warehouse server, which is left to work on its own elsewhere.
		/// </summary>
		public static List<IEnvironmentExtension> Create()
		{
			var extensions = new List<IEnvironmentExtension>();
			if (!string.IsNullOrEmpty(GlobalVars.GetOne().GetField("FSimple_Login") as string))
				extensions.Add(new FrontolSimpleExtension());
			return extensions;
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
