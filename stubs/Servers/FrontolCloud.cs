// Stand-in for the Frontol Simple cloud (see Program.cs).
using System.Net;

namespace Servers
{
	static class FrontolCloud
	{
		public static bool Handle(HttpListenerContext ctx) => false;
	}
}
