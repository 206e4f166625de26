// Stand-in for the customisation's devices on the network (see Program.cs).
//   GET /measurer?password=P&ground=G: the cargo measurer. It sees the cargo that CARGO
//     describes ("LENGTHxWIDTHxHEIGHT WEIGHT": centimetres, the height from the floor, and
//     kilograms), answers only to the password MEASURER_PASSWORD (default: empty), and takes the
//     ground (what the cargo stands on, in centimetres) off the height:
//     <Measure Length= Width= Height= Weight= />.
//   GET /camera: the camera; it gives the picture in the file CAMERA_PICTURE (404 without one).
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Servers
{
	static class Cysano
	{
		public static bool Handle(HttpListenerContext ctx)
		{
			switch (ctx.Request.Url.AbsolutePath)
			{
				case "/measurer":
					Measure(ctx);
					return true;
				case "/camera":
					string picture = Environment.GetEnvironmentVariable("CAMERA_PICTURE");
					if (picture == null || !File.Exists(picture))
						ctx.Response.StatusCode = 404;
					else
						Write(ctx, "image/jpeg", File.ReadAllBytes(picture));
					return true;
				default:
					return false;
			}
		}

		static void Measure(HttpListenerContext ctx)
		{
			if (ctx.Request.QueryString["password"] != (Environment.GetEnvironmentVariable("MEASURER_PASSWORD") ?? ""))
			{
				ctx.Response.StatusCode = 403;
				return;
			}
			string[] cargo = Environment.GetEnvironmentVariable("CARGO").Split('x', ' ');
			string ground = ctx.Request.QueryString["ground"];
			double height = double.Parse(cargo[2], CultureInfo.InvariantCulture) - (string.IsNullOrEmpty(ground) ? 0 : double.Parse(ground, CultureInfo.InvariantCulture));
			var measure = new XElement("Measure", new XAttribute("Length", cargo[0]), new XAttribute("Width", cargo[1]), new XAttribute("Height", height), new XAttribute("Weight", cargo[3]));
			Write(ctx, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(measure.ToString()));
		}

		static void Write(HttpListenerContext ctx, string type, byte[] body)
		{
			ctx.Response.ContentType = type;
			ctx.Response.OutputStream.Write(body, 0, body.Length);
		}
	}
}
