// Stand-in for the outside web addresses the game names, which can't be reached from here: an HTTP
// proxy on 127.0.0.1 that answers the requests sent to it in the proxy's form (the absolute
// address in the request line) for these hosts itself, and for any other host answers 502:
//   www.youtube.com  /get_video_info?video_id=ID: the video's info; for a video the folder holds
//                    (videos/ID.mp4) it carries the stream map with the address of its file
//                    (/videos/ID.mp4 on the same host), else a failure without one
//   loctool.example  /loctool/api/export.php?p=PROJECT&l=LANG&f=text: the project's dictionary text
//                    of that language (loctool/PROJECT/LANG.txt)
//   stats.example    /dinnerdrop_sandbox/register.php (POST): a level play's statistics, kept; the
//                    answer counts the play and names its level (levelguid) and score
// The files are those of FilesDirectory: Assets/OutsideWeb beside the program (a copy of
// 008_Match/Assets/OutsideWeb) unless given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Web;

namespace OutsideWeb
{
	public sealed class ProxyServer : IDisposable
	{
		readonly TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
		readonly object gate = new object ();
		// The level-play statistics registered, each as it was sent.
		readonly List<string> statistics = new List<string> ();

		/// <summary>The proxy's address, e.g. http://127.0.0.1:5124, to set as the HTTP proxy.</summary>
		public string Url { get; }

		public readonly string FilesDirectory;

		public ProxyServer (string filesDirectory = null)
		{
			FilesDirectory = filesDirectory ?? Path.Combine (AppContext.BaseDirectory, "Assets", "OutsideWeb");
			listener.Start ();
			Url = "http://127.0.0.1:" + ((IPEndPoint) listener.LocalEndpoint).Port;
			new Thread (Serve) { IsBackground = true, Name = "OutsideWeb" }.Start ();
		}

		void Serve ()
		{
			while (true) {
				TcpClient client;
				try {
					client = listener.AcceptTcpClient ();
				} catch (Exception) {
					return;
				}
				ThreadPool.QueueUserWorkItem (_ => Handle (client));
			}
		}

		void Handle (TcpClient client)
		{
			using (client)
			using (var stream = client.GetStream ()) {
				try {
					var request = ReadLine (stream)?.Split (' ');
					if (request == null || request.Length < 3)
						return;
					var length = 0;
					string header;
					while (!string.IsNullOrEmpty (header = ReadLine (stream))) {
						if (header.StartsWith ("Content-Length:", StringComparison.OrdinalIgnoreCase))
							length = int.Parse (header.Substring (15).Trim ());
					}
					var body = new byte [length];
					for (int read = 0, n; read < length; read += n)
						if ((n = stream.Read (body, read, length - read)) == 0)
							return;
					var status = Uri.TryCreate (request [1], UriKind.Absolute, out var uri)
						? Answer (request [0], uri, body, out var type, out var reply)
						: Reply (400, "not a proxy request", out type, out reply);
					var head = Encoding.ASCII.GetBytes (string.Format ("HTTP/1.1 {0} {1}\r\nContent-Type: {2}\r\nContent-Length: {3}\r\nConnection: close\r\n\r\n",
						status, ((HttpStatusCode) status).ToString (), type, reply.Length));
					stream.Write (head, 0, head.Length);
					stream.Write (reply, 0, reply.Length);
				} catch (IOException) {
				}
			}
		}

		int Answer (string method, Uri uri, byte[] body, out string type, out byte[] reply)
		{
			var query = HttpUtility.ParseQueryString (uri.Query);
			var path = uri.AbsolutePath;
			switch (uri.Host) {
			case "www.youtube.com":
				if (path == "/get_video_info")
					return Reply (200, VideoInfo (query ["video_id"], uri), out type, out reply);
				if (path.StartsWith ("/videos/") && File.Exists (FilePath ("videos", Uri.UnescapeDataString (path.Substring (8)))))
					return SendFile (FilePath ("videos", Uri.UnescapeDataString (path.Substring (8))), "video/mp4", out type, out reply);
				break;
			case "loctool.example":
				if (path == "/loctool/api/export.php") {
					if (query ["f"] != "text")
						return Reply (400, "unknown format", out type, out reply);
					var file = FilePath ("loctool", query ["p"], query ["l"] + ".txt");
					if (File.Exists (file))
						return SendFile (file, "text/plain; charset=utf-8", out type, out reply);
				}
				break;
			case "stats.example":
				if (path == "/dinnerdrop_sandbox/register.php" && method == "POST")
					return Reply (200, Register (Encoding.UTF8.GetString (body)), out type, out reply);
				break;
			default:
				return Reply (502, "no way to " + uri.Host + " from here", out type, out reply);
			}
			return Reply (404, "not found", out type, out reply);
		}

		// The video's info as a query string; the stream map (itself a query string, escaped as one
		// value) lists the one stream: its address, escaped once more, and its type.
		string VideoInfo (string id, Uri uri)
		{
			if (id == null || !File.Exists (FilePath ("videos", id + ".mp4")))
				return "status=fail&errorcode=100&reason=" + Uri.EscapeDataString ("This video is unavailable.");
			var address = uri.GetLeftPart (UriPartial.Authority) + "/videos/" + Uri.EscapeDataString (id) + ".mp4";
			var streams = "itag=18&url=" + Uri.EscapeDataString (address) + "&type=" + Uri.EscapeDataString ("video/mp4");
			return "status=ok&video_id=" + Uri.EscapeDataString (id) + "&url_encoded_fmt_stream_map=" + Uri.EscapeDataString (streams);
		}

		// Keeps a level play's statistics (a JSON object) and names them in the answer.
		string Register (string json)
		{
			JsonNode play;
			try {
				play = JsonNode.Parse (json);
			} catch (Exception) {
				return "error: the statistics are not JSON";
			}
			lock (gate) {
				statistics.Add (json);
				return string.Format ("registered play {0}: level {1}, score {2}", statistics.Count, play? ["levelguid"], play? ["score"]);
			}
		}

		// A file of the folder; a part that is not a plain file name names none.
		string FilePath (params string[] parts)
		{
			foreach (var part in parts)
				if (string.IsNullOrEmpty (part) || Path.GetFileName (part) != part || part == "..")
					return "";
			return Path.Combine (FilesDirectory, Path.Combine (parts));
		}

		static int SendFile (string file, string contentType, out string type, out byte[] reply)
		{
			type = contentType;
			reply = System.IO.File.ReadAllBytes (file);
			return 200;
		}

		static int Reply (int status, string text, out string type, out byte[] reply)
		{
			type = "text/plain; charset=utf-8";
			reply = Encoding.UTF8.GetBytes (text);
			return status;
		}

		static string ReadLine (Stream stream)
		{
			var line = new StringBuilder ();
			int c;
			while ((c = stream.ReadByte ()) >= 0 && c != '\n')
				if (c != '\r')
					line.Append ((char) c);
			return c < 0 && line.Length == 0 ? null : line.ToString ();
		}

		public void Dispose ()
		{
			listener.Stop ();
		}
	}
}
