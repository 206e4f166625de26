using System.Linq;
using Alnotor.Addons.FrontolSimpleClient.Model;
using Alnotor.Warehouse;
using Alnotor.Warehouse.Compact;
using Android.OS;

namespace Alnotor.Addons.FrontolSimpleClient {
	/// <summary>
	/// The data storage service of the add-on: the exchange imports the first profile's
	/// configuration from the Frontol cloud and sends it the finished documents, with the login
	/// and password of the global variables FSimple_Login and FSimple_Password (FSimple_Url, when
	/// set, is the cloud's address). Without a login or password it does nothing.
	/// </summary>
	public class FrontolSimpleDataStorage :IDataStorageService {
		/// <summary>The service this one replaced.</summary>
		public IDataStorageService Default { get; set; }

		public InvokeArgs Exchange(InvokeArgs args) {
			var vars = GlobalVars.GetOne();
			var login = vars.GetField("FSimple_Login") as string;
			var password = GO.DecryptForDevice(vars.GetField("FSimple_Password") as string);
			if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(password))
				return null;

			var connection = new FrontolCloudConnection();
			var url = vars.GetField("FSimple_Url") as string;
			if (!string.IsNullOrEmpty(url))
				connection.Url = url;
			if (!connection.CheckConnection(0))
				return null;

			var profile = connection.GetConfigurationStatus().FirstOrDefault();
			if (profile == null)
				return null;
			var config = connection.GetConfiguration(profile.Code);
			FrontolSmartsConverter.ConvertToAuthorization(config.Users);
			FrontolSmartsConverter.ConvertToProduct(config);
			FrontolSmartsConverter.ConvertToPartners(config);

			var device = new DevInfo { Code = Build.DEVICE, Description = Build.MODEL, Version = MainApp.ProgramVersion };
			connection.SendDocuments(profile.Code, FrontolSmartsConverter.ConvertDocs(DocumentStorage.GetFinishedDocuments(), device));
			return null;
		}
	}
}
