// Stand-in for the warehouse server (see Program.cs). It reads and writes the app's XML forms
// (InvokeArgs and InvokeResult holding a Field per value).
//   POST /warehouse/invoke: <Invoke Method="CONNECTOR:METHOD"><Args>ARGS</Args><DeviceInfo/>,
//     answered from the arguments: GetIndex (the next place in the queue of the city's branch,
//     "CITY-BRANCH-N"), BeginPackingCargo (a new packing of the connector, "CONNECTOR-N"),
//     ReportUnloadingCargoProgress (true when the task and trip are named and each scanned row
//     has a barcode).
//   POST /warehouse/exchange: the start-up exchange; for each template hash the device sent, it
//     sends back the template (Base64) when the hash differs. The templates are the files
//     NAME.xml in the folder WAREHOUSE_TEMPLATES (default: Templates beside this program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Servers
{
	static class WarehouseServer
	{
		static readonly Dictionary<string, int> counters = new Dictionary<string, int>();

		static string TemplatesFolder => Environment.GetEnvironmentVariable("WAREHOUSE_TEMPLATES") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");

		public static bool Handle(HttpListenerContext ctx)
		{
			string path = ctx.Request.Url.AbsolutePath;
			if (path != "/warehouse/invoke" && path != "/warehouse/exchange")
				return false;
			XElement request = XElement.Load(ctx.Request.InputStream);
			XElement answer = path == "/warehouse/exchange" ? Exchange(Values(request))
				: Invoke((string)request.Attribute("Method"), Values((string)request.Element("Args") is string args && args != "" ? XElement.Parse(args) : new XElement("InvokeArgs")));
			byte[] body = Encoding.UTF8.GetBytes(answer.ToString());
			ctx.Response.ContentType = "text/xml; charset=utf-8";
			ctx.Response.OutputStream.Write(body, 0, body.Length);
			return true;
		}

		static Dictionary<string, XElement> Values(XElement args) => args.Elements("Field").ToDictionary(f => (string)f.Attribute("Name"));

		static XElement Invoke(string method, Dictionary<string, XElement> args)
		{
			string connector = method.Substring(0, method.IndexOf(':'));
			switch (method.Substring(connector.Length + 1))
			{
				case "GetIndex":
					string branch = args["CityID"].Value + "-" + args["BranchID"].Value;
					return Result(branch + "-" + Next(branch));
				case "BeginPackingCargo":
					return Result(connector + "-" + Next(connector));
				case "ReportUnloadingCargoProgress":
					return Result(args["Task"].Value != "" && args["Trip"].Value != ""
						&& args["Scanned"].Elements("Row").All(r => r.Elements("Field").Any(f => (string)f.Attribute("Name") == "Barcode" && f.Value != "")));
				default:
					throw new ArgumentException("No remote method " + method);
			}
		}

		static int Next(string key)
		{
			lock (counters)
				return counters[key] = (counters.TryGetValue(key, out int n) ? n : 0) + 1;
		}

		static XElement Result(object value) =>
			new XElement("InvokeResult", new XElement("Field", new XAttribute("Name", "Result"), new XAttribute("Type", value is bool ? "Boolean" : "String"), value));

		static XElement Exchange(Dictionary<string, XElement> hashes)
		{
			var answer = new XElement("InvokeArgs");
			foreach (var hash in hashes)
			{
				string file = Path.Combine(TemplatesFolder, hash.Key + ".xml");
				if (!File.Exists(file))
					continue;
				byte[] bytes = File.ReadAllBytes(file);
				if (new Guid(MD5.Create().ComputeHash(bytes)).ToString() != hash.Value.Value)
					answer.Add(new XElement("Field", new XAttribute("Name", hash.Key), new XAttribute("Type", "String"), Convert.ToBase64String(bytes)));
			}
			return answer;
		}
	}
}
