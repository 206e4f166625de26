// Stand-in for the Frontol Simple cloud API (see Program.cs), at the root of the servers' address:
//   GET /token                     Basic LOGIN:PASSWORD -> a new token as bare text; older ones go stale
//   with "Authorization: Bearer TOKEN" (a missing or stale token gets 401):
//   GET /status                    [{code: PID, fresh, stamp}] for each profile
//   GET /stuff/PID                 the profile's configuration, as the input gives it
//   POST /stuff/PID                a new configuration (fresh again); PUT /stuff/PID confirms it (not fresh)
//   POST /docs/PID                 documents, each kept by its id as "new"
//   GET /ids/PID?status=S          ids of the documents with that status (new, confirmed)
//   PUT /ids/PID?id=A,B            those documents read: "confirmed"
//   GET /docs/PID?id=A,B           those documents; DELETE /docs/PID?id=A,B removes them
//   GET /info                      the devices waiting; POST /info answers one (it waits no more)
// Errors are JSON {"error", "description", "message"}, as the client's ErrorInfo reads them.
// A request body sent with "Content-Encoding: gzip" is decompressed.
// Input: the JSON file that the environment variable FRONTOL_CLOUD names:
//   {"login": "...", "password": "...", "profiles": {"PID": [items]}, "devices": [{"code", ...}]}
// Without it no login is known. The file is read again when FRONTOL_CLOUD names another file;
// what clients send is kept in memory until then.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servers
{
	static class FrontolCloud
	{
		class Profile
		{
			public JToken Config;
			public bool Fresh = true;
			public string Stamp = DateTime.Now.ToString("s");
			public readonly Dictionary<string, JToken> Docs = new Dictionary<string, JToken>();
			public readonly Dictionary<string, string> Status = new Dictionary<string, string>();
		}

		static readonly Regex Route = new Regex(@"^/(token|status|stuff|docs|ids|info)(?:/([^/]+))?$");
		static readonly object Sync = new object();
		static string loadedFrom = "";
		static JObject input = new JObject();
		static Dictionary<string, Profile> profiles = new Dictionary<string, Profile>();
		static List<JToken> devices = new List<JToken>();
		static string token;

		public static bool Handle(HttpListenerContext ctx)
		{
			var m = Route.Match(ctx.Request.Url.AbsolutePath);
			if (!m.Success)
				return false;
			var stream = ctx.Request.HasEntityBody && ctx.Request.Headers["Content-Encoding"] == "gzip" ? new GZipStream(ctx.Request.InputStream, CompressionMode.Decompress) : ctx.Request.InputStream;
			string body = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
			lock (Sync)
			{
				Load();
				Serve(ctx, m.Groups[1].Value, m.Groups[2].Success ? m.Groups[2].Value : null, ctx.Request.HttpMethod, body);
			}
			return true;
		}

		static void Load()
		{
			string file = System.Environment.GetEnvironmentVariable("FRONTOL_CLOUD") ?? "";
			if (file == loadedFrom)
				return;
			loadedFrom = file;
			input = File.Exists(file) ? JObject.Parse(File.ReadAllText(file)) : new JObject();
			profiles = ((JObject)input["profiles"] ?? new JObject()).Properties().ToDictionary(p => p.Name, p => new Profile { Config = p.Value });
			devices = ((JArray)input["devices"] ?? new JArray()).ToList();
			token = null;
		}

		static void Serve(HttpListenerContext ctx, string route, string pid, string method, string body)
		{
			var request = ctx.Request;
			string auth = request.Headers["Authorization"] ?? "";
			if (route == "token")
			{
				string pair = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))) : null;
				if (input["login"] == null || pair != input.Value<string>("login") + ":" + input.Value<string>("password"))
				{
					Error(ctx, 401, "unauthorized", "Неверный логин или пароль");
					return;
				}
				token = Guid.NewGuid().ToString("N");
				Write(ctx, token);
				return;
			}
			if (token == null || auth != "Bearer " + token)
			{
				Error(ctx, 401, "unauthorized", "Токен недействителен");
				return;
			}
			if (route == "status")
			{
				Write(ctx, JsonConvert.SerializeObject(profiles.Select(p => new { code = p.Key, fresh = p.Value.Fresh, stamp = p.Value.Stamp })));
				return;
			}
			if (route == "info")
			{
				if (method == "POST")
				{
					string code = JObject.Parse(body).Value<string>("code");
					devices.RemoveAll(d => d.Value<string>("code") == code);
				}
				else
					Write(ctx, new JArray(devices).ToString());
				return;
			}
			if (pid == null || !profiles.TryGetValue(pid, out Profile profile))
			{
				Error(ctx, 404, "not_found", "Профиль не найден: " + pid);
				return;
			}
			var ids = (request.QueryString["id"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			switch (route + " " + method)
			{
				case "stuff GET":
					Write(ctx, JsonConvert.SerializeObject(profile.Config));
					break;
				case "stuff POST":
					profile.Config = JToken.Parse(body);
					profile.Fresh = true;
					profile.Stamp = DateTime.Now.ToString("s");
					break;
				case "stuff PUT":
					profile.Fresh = false;
					break;
				case "docs POST":
					foreach (var doc in JArray.Parse(body))
					{
						profile.Docs[doc.Value<string>("id")] = doc;
						profile.Status[doc.Value<string>("id")] = "new";
					}
					break;
				case "docs GET":
					Write(ctx, new JArray(ids.Where(profile.Docs.ContainsKey).Select(id => profile.Docs[id])).ToString());
					break;
				case "docs DELETE":
					foreach (string id in ids)
					{
						profile.Docs.Remove(id);
						profile.Status.Remove(id);
					}
					break;
				case "ids GET":
					Write(ctx, JsonConvert.SerializeObject(profile.Status.Where(s => s.Value == request.QueryString["status"]).Select(s => s.Key)));
					break;
				case "ids PUT":
					foreach (string id in ids.Where(profile.Status.ContainsKey))
						profile.Status[id] = "confirmed";
					break;
				default:
					Error(ctx, 405, "method_not_allowed", method + " /" + route);
					break;
			}
		}

		static void Error(HttpListenerContext ctx, int status, string error, string message)
		{
			ctx.Response.StatusCode = status;
			Write(ctx, JsonConvert.SerializeObject(new { error, description = ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath, message }));
		}

		static void Write(HttpListenerContext ctx, string text)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			ctx.Response.ContentType = "application/json; charset=utf-8";
			ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
		}
	}
}
