using System;
using System.Net;
using System.Xml.Linq;

namespace Alnotor.Compact.Core.CYSANO
{
	/// <summary>A cargo's measurement: its length, width and height in centimetres and its weight in kilograms.</summary>
	public interface IMeasureCargoResult
	{
		double Length { get; }
		double Width { get; }
		double Height { get; }
		double Weight { get; }
	}

	/// <summary>
	/// The cargo measurer on the network: asked at its address (an HTTP address) with its
	/// password and the ground the cargo stands on, it answers the cargo's measurement.
	/// </summary>
	public class SmartelMeasurerCargoDevice
	{
		public delegate IMeasureCargoResult MeasureCaller(int nTimeout, string strAddress, string strPassword, string strGround);

		public IAsyncResult BeginInvokeMeasure(int nTimeout, string strAddress, string strPassword, string strGround, AsyncCallback callback, object state) =>
			new MeasureCaller(Measure).BeginInvoke(nTimeout, strAddress, strPassword, strGround, callback, state);

		IMeasureCargoResult Measure(int nTimeout, string strAddress, string strPassword, string strGround)
		{
			var request = WebRequest.Create(strAddress + "?password=" + Uri.EscapeDataString(strPassword) + "&ground=" + Uri.EscapeDataString(strGround));
			request.Timeout = nTimeout;
			using (var response = request.GetResponse())
			{
				XElement m = XElement.Load(response.GetResponseStream());
				return new MeasureCargoResult { Length = (double)m.Attribute("Length"), Width = (double)m.Attribute("Width"), Height = (double)m.Attribute("Height"), Weight = (double)m.Attribute("Weight") };
			}
		}

		class MeasureCargoResult : IMeasureCargoResult
		{
			public double Length { get; set; }
			public double Width { get; set; }
			public double Height { get; set; }
			public double Weight { get; set; }
		}
	}
}
