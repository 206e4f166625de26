// Stand-in for the warehouse server (see Program.cs).
using System.Net;

namespace Servers
{
	static class WarehouseServer
	{
		public static bool Handle(HttpListenerContext ctx) => false;
	}
}
