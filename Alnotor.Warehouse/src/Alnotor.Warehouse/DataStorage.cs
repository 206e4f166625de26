using System;
using System.Net;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Preferences;

namespace Alnotor.Warehouse
{
	/// <summary>
	/// The warehouse server's client, at the address the app's preference serverAddress gives
	/// (e.g. http://127.0.0.1:8085/warehouse). A remote call posts its method, arguments and
	/// device info to ADDRESS/invoke and gets the result's XML back; the exchange posts its
	/// arguments to ADDRESS/exchange and gets the answer's.
	/// </summary>
	public class DataStorage
	{
		public const string AddressPreference = "serverAddress";

		delegate string RemoteMethodCaller(string method, string args, string deviceInfo);

		public IAsyncResult BeginInvokeRemoteMethod(string method, string args, string deviceInfo, AsyncCallback callback, object state) =>
			new RemoteMethodCaller(InvokeRemoteMethod).BeginInvoke(method, args, deviceInfo, callback, state);

		public string EndInvokeRemoteMethod(IAsyncResult ar) => ((RemoteMethodCaller)((AsyncResult)ar).AsyncDelegate).EndInvoke(ar);

		string InvokeRemoteMethod(string method, string args, string deviceInfo) =>
			Post("invoke", new XElement("Invoke", new XAttribute("Method", method), new XElement("Args", args), new XElement("DeviceInfo", deviceInfo)).ToString());

		public InvokeArgs Exchange(InvokeArgs args) => (InvokeArgs)DataExchanging.LoadObjectFromString(Post("exchange", DataExchanging.SaveObjectToString(args)));

		static string Post(string path, string body)
		{
			string address = PreferenceManager.GetDefaultSharedPreferences(Application.Context).GetString(AddressPreference, null)
				?? throw new InvalidOperationException("The warehouse server's address (preference " + AddressPreference + ") is not set");
			using (var web = new WebClient { Encoding = Encoding.UTF8 })
				return web.UploadString(address + "/" + path, body);
		}
	}
}
