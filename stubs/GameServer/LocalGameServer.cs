// Stand-in for the game's own servers: profiles (save_profile.php, get_profile.php), the time
// server (time.php), the GSF service (v1/: the login, messaging registration, the local notes a
// player sends and receives, the registered friends, the user segments and their offer codes) and
// plain files (update notes under force_updating/Android, DLC, configs, the levels sandbox), the
// levels bot's get_levels and the QA server's testing.php (flow-test scripts, stash, reports),
// served over HTTP on 127.0.0.1 only. A GSF call but the login needs the session the login
// opened (its sessionid and sessionkey headers): without it the answer is the invalid-session
// error (errorCode 1001).
// The players named in the friends file (RAVE_FRIENDS_FILE, see the sign-in stand-in) play the game
// here too: they are registered for messages, their profiles are kept by Facebook id, and a gift
// one of them holds for the player is delivered to each user who logs in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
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
		// GSF sessions: session id → Rave user id and the session's key, and the users registered for messages.
		readonly Dictionary<string, string> sessions = new Dictionary<string, string> ();
		readonly Dictionary<string, string> sessionKeys = new Dictionary<string, string> ();
		readonly HashSet<string> messageUsers = new HashSet<string> ();
		// The local notes sent through the GSF service, each kept for its recipient.
		readonly List<Note> notes = new List<Note> ();
		// Segments: name → (Rave user id → the offer code the user may redeem), and the codes redeemed.
		readonly Dictionary<string, Dictionary<string, string>> segments = new Dictionary<string, Dictionary<string, string>> ();
		readonly HashSet<string> redeemed = new HashSet<string> ();
		// The gifts the friends file's players hold for the player (sender, name, request type),
		// and the users they were delivered to.
		readonly List<(string Sender, string Name, string Type)> gifts = new List<(string, string, string)> ();
		readonly HashSet<string> giftsDelivered = new HashSet<string> ();

		public sealed class Note
		{
			public string Id, Sender, Recipient, Content, SentAt;
			public DateTime Expires;
			public bool Read;
		}

		/// <summary>The address to put in the game's server setting, e.g. http://127.0.0.1:5123.</summary>
		public string Url { get; }

		/// <summary>The time the server reports, in seconds since 1970 (UTC); null reports the clock.</summary>
		public long? UnixTime;

		/// <summary>A folder whose files are served beside those set with SetFile (a run's update notes,
		/// DLC, configs): GAME_SERVER_FILES, else the server's files shipped with the game's assets
		/// (Assets/GameServer beside the program), if there.</summary>
		public string FilesDirectory = System.Environment.GetEnvironmentVariable ("GAME_SERVER_FILES")
			?? (Directory.Exists (Path.Combine (AppContext.BaseDirectory, "Assets", "GameServer")) ? Path.Combine (AppContext.BaseDirectory, "Assets", "GameServer") : null);

		// How many stashes the flow-test tool has made (the nodes under a touch).
		int qaStashed;

		/// <summary>Port 0 takes a free one; the friends file is RAVE_FRIENDS_FILE unless given.</summary>
		public LocalGameServer (int port = 0, string friendsFile = null)
		{
			if (port == 0) {
				var probe = new TcpListener (IPAddress.Loopback, 0);
				probe.Start ();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop ();
			}
			Url = "http://127.0.0.1:" + port;
			listener.Prefixes.Add (Url + "/");
			ReadFriends (friendsFile ?? System.Environment.GetEnvironmentVariable ("RAVE_FRIENDS_FILE"));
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

		/// <summary>The local notes kept for a Rave user (read or not).</summary>
		public List<Note> NotesFor (string raveUserId)
		{
			lock (gate)
				return notes.Where (n => n.Recipient == raveUserId).ToList ();
		}

		// The friends file: a JSON array of players, each { "name", "facebookId", "raveId",
		// "profile" (their profile as the game uploads it), "gift" (a request type, e.g. send_life,
		// that they hold for the player) }.
		void ReadFriends (string file)
		{
			if (string.IsNullOrEmpty (file) || !File.Exists (file))
				return;
			foreach (var friend in JsonNode.Parse (File.ReadAllText (file)).AsArray ()) {
				var raveId = (string) friend ["raveId"];
				if (raveId != null)
					messageUsers.Add (raveId);
				if (friend ["profile"] != null && friend ["facebookId"] != null)
					profiles [(string) friend ["facebookId"]] = (string) friend ["profile"];
				if (friend ["gift"] != null && raveId != null)
					gifts.Add ((raveId, (string) friend ["name"], (string) friend ["gift"]));
			}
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
						var key = Guid.NewGuid ().ToString ("N");
						sessions [session] = user;
						sessionKeys [session] = key;
						if (giftsDelivered.Add (user))
							foreach (var gift in gifts)
								AddNote (gift.Sender, user, GiftNote (gift.Sender, gift.Name, gift.Type), DateTime.UtcNow.AddDays (7));
						reply = "{\"sessionID\":" + session + ",\"sessionKey\":\"" + key + "\",\"gameName\":\"game\",\"serverTime\":" + DateTimeOffset.UtcNow.ToUnixTimeSeconds () + "}";
					}
				}
				body = Encoding.UTF8.GetBytes (reply);
			} else if (path.Contains ("/v1/")) {
				var json = new StreamReader (context.Request.InputStream, Encoding.UTF8).ReadToEnd ();
				string reply;
				lock (gate) {
					var user = SessionUser (context.Request.Headers ["sessionid"], context.Request.Headers ["sessionkey"]);
					reply = user == null ? "{\"errorCode\":\"1001\",\"errorMessage\":\"invalid session\"}"
						: Gsf (path.Substring (path.IndexOf ("/v1/") + 4), context.Request.HttpMethod, json.Length > 0 ? JsonNode.Parse (json) : null, user);
				}
				if (reply == null)
					status = 404;
				body = Encoding.UTF8.GetBytes (reply ?? "{\"errorCode\":\"404\",\"errorMessage\":\"no such call\"}");
			} else if (path.EndsWith ("/qa/testing.php")) {
				var json = new StreamReader (context.Request.InputStream, Encoding.UTF8).ReadToEnd ();
				var reply = Qa (json.Length > 0 ? JsonNode.Parse (json) : null);
				if (reply == null)
					status = 404;
				body = Encoding.UTF8.GetBytes (reply ?? "");
			} else if (context.Request.HttpMethod == "POST" && path.EndsWith ("/sandbox/sandbox.zip")) {
				var json = new StreamReader (context.Request.InputStream, Encoding.UTF8).ReadToEnd ();
				var reply = SandboxLevels (path, json.Length > 0 ? JsonNode.Parse (json) : null);
				if (reply == null)
					status = 404;
				body = Encoding.UTF8.GetBytes (reply ?? "");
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

		string SessionUser (string session, string key)
		{
			return session != null && sessions.TryGetValue (session, out var user) && sessionKeys [session] == key ? user : null;
		}

		// A GSF call of the signed-in user (the session's), as the GSF client sends it.
		string Gsf (string call, string method, JsonNode request, string user)
		{
			var segment = Regex.Match (call, "^user/segments/(.+)/status$");
			var redeem = Regex.Match (call, "^user/redeem/([^/]+)$");
			if (call == "messages/user" && method == "POST") {
				messageUsers.Add (user);
				return "{\"success\":true}";
			} else if (call == "messages/localnote" && method == "GET") {
				var list = new JsonArray ();
				foreach (var n in notes.Where (n => n.Recipient == user && n.Expires > DateTime.UtcNow))
					list.Add (new JsonObject { ["content"] = n.Content, ["sender"] = n.Sender, ["messageType"] = "LOCALNOTE", ["messageId"] = n.Id, ["status"] = n.Read ? "Read" : "Unread", ["sentAt"] = n.SentAt });
				return new JsonObject { ["messages"] = list }.ToJsonString ();
			} else if (call == "messages/send/localnote" && method == "POST") {
				var content = (string) request? ["content"];
				var recipients = request? ["recipients"] as JsonArray;
				if (content == null || recipients == null || recipients.Count == 0)
					return "{\"errorCode\":\"400\",\"errorMessage\":\"no content or recipients\"}";
				var expires = DateTime.TryParse ((string) request ["expireTime"], null, System.Globalization.DateTimeStyles.AdjustToUniversal, out var e) ? e : DateTime.UtcNow.AddDays (1);
				var unregistered = new JsonArray ();
				foreach (var recipient in recipients.Select (r => (string) r)) {
					var id = recipient.Split (':') [0];
					if (messageUsers.Contains (id))
						AddNote (user, id, content, expires);
					else
						unregistered.Add (recipient);
				}
				return new JsonObject { ["status"] = "success", ["unregisteredUsers"] = unregistered }.ToJsonString ();
			} else if (call == "messages/updatemessage" && method == "POST") {
				var ids = (request? ["messageIds"] as JsonArray)?.Select (i => (string) i).ToList ();
				var mine = notes.Where (n => n.Recipient == user && ids != null && ids.Contains (n.Id)).ToList ();
				if (mine.Count == 0)
					return "{\"errorCode\":\"404\",\"errorMessage\":\"no such message\"}";
				foreach (var n in mine)
					n.Read = (string) request ["status"] == "READ";
				return "{\"success\":true}";
			} else if (call == "friends/registered" && method == "POST") {
				var ids = (request? ["friendIds"] as JsonArray)?.Select (i => (string) i) ?? Enumerable.Empty<string> ();
				return new JsonObject { ["registeredFriends"] = new JsonArray (ids.Where (messageUsers.Contains).Select (i => (JsonNode) i).ToArray ()) }.ToJsonString ();
			} else if (segment.Success && method == "GET") {
				var name = segment.Groups [1].Value;
				string code = null;
				var inSegment = segments.TryGetValue (name, out var members) && members.TryGetValue (user, out code);
				return new JsonObject { ["inSegment"] = inSegment, ["promoCode"] = code }.ToJsonString ();
			} else if (redeem.Success && method == "POST") {
				var code = redeem.Groups [1].Value;
				var owned = segments.Any (s => s.Value.TryGetValue (user, out var c) && c == code);
				if (!owned || !redeemed.Add (user + "/" + code))
					return "{\"errorCode\":\"GP0005\",\"errorMessage\":\"the code can't be redeemed\"}";
				return new JsonObject { ["payload"] = code }.ToJsonString ();
			}
			return null;
		}

		// The QA server's testing.php, as the flow-test tool calls it: a JSON object whose action is
		// get_test_list (the names of the scripts in qa/tests of the server's files), get_test (one
		// of them by name), stash (the nodes under a touch, numbered) or log_test (a finished test's
		// report). Each stash and report is written to the output.
		string Qa (JsonNode request)
		{
			var tests = FilesDirectory != null ? Path.Combine (FilesDirectory, "qa", "tests") : null;
			switch ((string) request? ["action"]) {
			case "get_test_list":
				var list = new JsonArray ();
				if (tests != null && Directory.Exists (tests))
					foreach (var file in Directory.GetFiles (tests, "*.txt").OrderBy (f => f, StringComparer.Ordinal))
						list.Add (new JsonObject { ["test_name"] = Path.GetFileName (file) });
				return new JsonObject { ["data"] = list }.ToJsonString ();
			case "get_test":
				var name = Path.GetFileName ((string) request ["test_name"] ?? "");
				var script = tests != null && name.Length > 0 ? Path.Combine (tests, name) : null;
				return script != null && File.Exists (script) ? new JsonObject { ["data"] = File.ReadAllText (script) }.ToJsonString () : null;
			case "stash":
				var nodes = ((string) request ["data"] ?? "").Split ('\n', StringSplitOptions.RemoveEmptyEntries);
				int count;
				lock (gate)
					count = ++qaStashed;
				Console.WriteLine ("QA server: stash " + count + " kept: " + string.Join (" ", nodes.Select (n => n.Trim ())));
				return "Stashed as " + count;
			case "log_test":
				Console.WriteLine ("QA server: report of " + (string) request ["test_name"] + " kept");
				return "OK";
			}
			return null;
		}

		// The levels bot's POST ({"action":"get_levels"}) to the sandbox's address: the level files
		// of the folder served packed there, each tier of each file (in path order) a record
		// { id, level (the file's place), tier, guid (the tier's StatisticsKey, else the file's
		// name), data (the tier's text, as the game's level reader reads it) }.
		string SandboxLevels (string path, JsonNode request)
		{
			var folder = FilesDirectory != null ? Path.Combine (FilesDirectory, path.TrimStart ('/')) : null;
			if ((string) request? ["action"] != "get_levels" || folder == null || !Directory.Exists (folder))
				return null;
			var levels = new JsonArray ();
			var files = Directory.GetFiles (folder, "*", SearchOption.AllDirectories).OrderBy (f => f, StringComparer.Ordinal).ToList ();
			for (int i = 0; i < files.Count; i++) {
				var text = File.ReadAllText (files [i]).Replace ("\r\n", "\n");
				var tiers = Regex.Matches (text, "^Tier (\\d+)\n(.*?)(?=^Tier \\d|\\z)", RegexOptions.Multiline | RegexOptions.Singleline);
				foreach (var tier in tiers.Count > 0 ? tiers.Select (t => (int.Parse (t.Groups [1].Value), t.Groups [2].Value)) : new [] { (1, text) }) {
					var key = Regex.Match (tier.Item2, "^StatisticsKey: *(\\S+)", RegexOptions.Multiline);
					levels.Add (new JsonObject { ["id"] = levels.Count + 1, ["level"] = i + 1, ["tier"] = tier.Item1,
						["guid"] = key.Success ? key.Groups [1].Value : Path.GetFileNameWithoutExtension (files [i]), ["data"] = tier.Item2 });
				}
			}
			return new JsonObject { ["levels"] = levels }.ToJsonString ();
		}

		void AddNote (string sender, string recipient, string content, DateTime expires)
		{
			notes.Add (new Note { Id = (notes.Count + 1).ToString (), Sender = sender, Recipient = recipient, Content = content, Expires = expires, SentAt = DateTime.UtcNow.ToString ("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'") });
		}

		// A gift as the sender's game writes its local note: the sender and the request it holds.
		static string GiftNote (string sender, string name, string type)
		{
			var request = new JsonObject { ["Id"] = "##BFGRQ##" + Guid.NewGuid ().ToString ("N"), ["FriendId"] = sender, ["Type"] = type, ["CreationDateTime"] = DateTime.UtcNow.ToString ("o") };
			return new JsonObject { ["SenderName"] = name, ["SenderRaveId"] = sender, ["GiftRequest"] = request }.ToJsonString ();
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
