// Stand-in for the game's own servers: profiles (save_profile.php, get_profile.php), the time
// server (time.php), the GSF service (v1/login/session, v1/messages/user) and plain files (update
// notes under force_updating/Android, DLC, configs), served over HTTP on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GameServer
{
	public sealed class LocalGameServer : IDisposable
	{
		readonly HttpListener listener = new HttpListener ();
		readonly object gate = new object ();
		readonly Dictionary<string, string> profiles = new Dictionary<string, string> ();
		readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]> ();
		// GSF sessions: session id → Rave user id, and the users registered for messages.
		readonly Dictionary<string, string> sessions = new Dictionary<string, string> ();
		readonly HashSet<string> messageUsers = new HashSet<string> ();

		/// <summary>The address to put in the game's server setting, e.g. http://127.0.0.1:5123.</summary>
		public string Url { get; }

		/// <summary>The time the server reports, in seconds since 1970 (UTC); null reports the clock.</summary>
		public long? UnixTime;

		/// <summary>A folder whose files are served beside those set with SetFile (a run's update notes,
		/// DLC, configs): GAME_SERVER_FILES, else the server's files shipped with the game's assets
		/// (Assets/GameServer beside the program), if there.</summary>
		public string FilesDirectory = System.Environment.GetEnvironmentVariable ("GAME_SERVER_FILES")
			?? (Directory.Exists (Path.Combine (AppContext.BaseDirectory, "Assets", "GameServer")) ? Path.Combine (AppContext.BaseDirectory, "Assets", "GameServer") : null);

		/// <summary>Port 0 takes a free one.</summary>
		public LocalGameServer (int port = 0)
		{
			if (port == 0) {
				var probe = new TcpListener (IPAddress.Loopback, 0);
				probe.Start ();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop ();
			}
			Url = "http://127.0.0.1:" + port;
			listener.Prefixes.Add (Url + "/");
			listener.Start ();
			new Thread (Serve) { IsBackground = true, Name = "LocalGameServer" }.Start ();
		}

		/// <summary>Serves text at a path, e.g. "/force_updating/Android/version.txt".</summary>
		public void SetFile (string path, string text)
		{
			lock (gate)
				files [path] = Encoding.UTF8.GetBytes (text);
		}

		/// <summary>The stored profile of a user (as the game uploaded it), or null.</summary>
		public string GetProfile (string userId)
		{
			lock (gate)
				return profiles.TryGetValue (userId, out var data) ? data : null;
		}

		public void SetProfile (string userId, string data)
		{
			lock (gate)
				profiles [userId] = data;
		}

		/// <summary>True once the Rave user has logged in to GSF and registered for messages.</summary>
		public bool IsRegisteredForMessages (string raveUserId)
		{
			lock (gate)
				return messageUsers.Contains (raveUserId);
		}

		void Serve ()
		{
			while (listener.IsListening) {
				HttpListenerContext context;
				try {
					context = listener.GetContext ();
				} catch (Exception) {
					return;
				}
				try {
					Answer (context);
				} catch (Exception) {
					context.Response.Abort ();
				}
			}
		}

		void Answer (HttpListenerContext context)
		{
			var path = context.Request.Url.AbsolutePath;
			byte[] body;
			var status = 200;
			if (path.EndsWith ("/save_profile.php")) {
				var form = new StreamReader (context.Request.InputStream, Encoding.ASCII).ReadToEnd ();
				var userId = FormField (form, "user_id");
				SetProfile (userId, FormField (form, "data"));
				body = Encoding.ASCII.GetBytes ("OK");
			} else if (path.EndsWith ("/get_profile.php")) {
				var userId = context.Request.QueryString ["user_id"] ?? context.Request.QueryString ["fb_id"];
				body = Encoding.ASCII.GetBytes (userId != null ? GetProfile (userId) ?? "NO_PROFILE" : "NO_PROFILE");
			} else if (path.EndsWith ("/v1/login/session")) {
				// A login with a Rave access token opens a session; one without is refused.
				var json = new StreamReader (context.Request.InputStream, Encoding.UTF8).ReadToEnd ();
				var user = JsonField (json, "raveUserID");
				string reply;
				lock (gate) {
					if (string.IsNullOrEmpty (JsonField (json, "raveAccessToken"))) {
						reply = "{\"errorCode\":\"1001\",\"errorMessage\":\"invalid access token\"}";
					} else {
						var session = (sessions.Count + 1).ToString ();
						sessions [session] = user;
						reply = "{\"sessionID\":" + session + ",\"sessionKey\":\"key" + session + "\",\"gameName\":\"game\",\"serverTime\":" + DateTimeOffset.UtcNow.ToUnixTimeSeconds () + "}";
					}
				}
				body = Encoding.UTF8.GetBytes (reply);
			} else if (path.EndsWith ("/v1/messages/user")) {
				string user;
				lock (gate) {
					sessions.TryGetValue (context.Request.Headers ["sessionid"] ?? "", out user);
					if (user != null)
						messageUsers.Add (user);
				}
				body = Encoding.UTF8.GetBytes (user != null ? "{\"success\":true}" : "{\"errorCode\":\"1001\",\"errorMessage\":\"no session\"}");
			} else if (path.EndsWith ("/time.php")) {
				var now = UnixTime ?? DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
				body = Encoding.ASCII.GetBytes (now + "\n");
			} else {
				lock (gate)
					files.TryGetValue (path, out body);
				var file = FilesDirectory != null ? Path.Combine (FilesDirectory, path.TrimStart ('/')) : null;
				if (body == null && file != null && File.Exists (file))
					body = File.ReadAllBytes (file);
				// A downloadable bundle (DLC/<id>.Android) is kept as the folder of its files and
				// served packed, as a zip archive.
				if (body == null && file != null && Directory.Exists (file)) {
					var packed = new MemoryStream ();
					System.IO.Compression.ZipFile.CreateFromDirectory (file, packed);
					body = packed.ToArray ();
				}
				if (body == null) {
					status = 404;
					body = Array.Empty<byte> ();
				}
			}
			context.Response.StatusCode = status;
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write (body, 0, body.Length);
			context.Response.Close ();
		}

		static string FormField (string form, string name)
		{
			var m = Regex.Match (form, "name=\"" + Regex.Escape (name) + "\"\r\n\r\n(.*?)\r\n", RegexOptions.Singleline);
			return m.Success ? m.Groups [1].Value : "";
		}

		static string JsonField (string json, string name)
		{
			var m = Regex.Match (json, "\"" + Regex.Escape (name) + "\":\"(.*?)\"");
			return m.Success ? m.Groups [1].Value : null;
		}

		public void Dispose ()
		{
			listener.Close ();
		}
	}
}
