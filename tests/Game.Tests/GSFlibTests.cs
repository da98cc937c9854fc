/*
 * Tests the GSF client library against a local HTTP server in this process. The server answers
 * each path with a canned body and optional headers and records each request, so a test can check
 * both what the client sent and how it handled the reply. One logged-in GSFServer is kept in a
 * static field, created on first use under a lock, and shared by the tests that need a session.
 * Replies reach the tests' callbacks while Pump drives the game loop's Update. The security tests
 * sign bodies with SecurityUtils and a server-time header, then check ValidatePayload on matching,
 * changed and stale payloads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GSF.lib;
using GSF.lib.exception;
using GSF.lib.messaging;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Game.Tests
{
	public class GSFlibTests
	{
		// A game server on this machine, started by the tests: it answers each path with what a
		// test set for it and keeps every request it got.
		class LocalServer
		{
			public class Received
			{
				/// <summary>
				/// Path is PathAndQuery, so the query string is part of the key that Answers and
				/// Last match on.
				/// </summary>
				public string Method, Path, Body;
				public NameValueHeaders Headers;
			}

			/// <summary>
			/// Header names are compared without case, so "sessionid" finds "SessionID".
			/// </summary>
			public class NameValueHeaders : Dictionary<string, string>
			{
				public NameValueHeaders () : base (StringComparer.OrdinalIgnoreCase) { }
			}

			readonly HttpListener listener = new HttpListener ();
			public readonly List<Received> Requests = new List<Received> ();
			/// <summary>
			/// Keyed by exact PathAndQuery; each function builds the reply body and the optional
			/// headers from the received request.
			/// </summary>
			public readonly Dictionary<string, Func<Received, (string body, WebHeaderCollection headers)>> Answers =
				new Dictionary<string, Func<Received, (string, WebHeaderCollection)>> ();
			public string Url { get; }

			public LocalServer ()
			{
				// Binding to port 0 lets the OS choose a free port, which is read and then
				// released so HttpListener can take it.
				var probe = new TcpListener (IPAddress.Loopback, 0);
				probe.Start ();
				int port = ((IPEndPoint) probe.LocalEndpoint).Port;
				probe.Stop ();
				Url = "http://127.0.0.1:" + port;
				listener.Prefixes.Add (Url + "/");
				listener.Start ();
				// Serve runs on a pool task and keeps answering for as long as the listener
				// listens.
				Task.Run (Serve);
			}

			void Serve ()
			{
				while (listener.IsListening) {
					HttpListenerContext context;
					try {
						context = listener.GetContext ();
					} catch (Exception) {
						// GetContext blocks until a request arrives; if the listener stops or
						// fails it throws, and the loop ends.
						return;
					}
					var received = new Received {
						Method = context.Request.HttpMethod,
						Path = context.Request.Url.PathAndQuery,
						Body = new StreamReader (context.Request.InputStream).ReadToEnd (),
						Headers = new NameValueHeaders (),
					};
					foreach (string key in context.Request.Headers.AllKeys)
						received.Headers [key] = context.Request.Headers [key];
					Func<Received, (string, WebHeaderCollection)> answer;
					// One lock guards both Requests and Answers, because the test thread adds
					// answers and reads requests while Serve writes.
					lock (Requests) {
						Requests.Add (received);
						Answers.TryGetValue (received.Path, out answer);
					}
					// An unanswered path still gets a JSON body with the default status, so the
					// client sees an "error" object rather than a failed connection.
					var (body, headers) = answer != null ? answer (received) : ("{\"error\":\"not found\"}", null);
					if (headers != null)
						foreach (string key in headers.AllKeys)
							context.Response.Headers [key] = headers [key];
					byte[] bytes = Encoding.UTF8.GetBytes (body);
					context.Response.ContentType = "application/json";
					context.Response.OutputStream.Write (bytes, 0, bytes.Length);
					context.Response.Close ();
				}
			}

			/// <summary>
			/// A later call for the same path replaces the earlier answer.
			/// </summary>
			public void Answer (string path, string body, WebHeaderCollection headers = null)
			{
				lock (Requests)
					Answers [path] = _ => (body, headers);
			}

			/// <summary>
			/// Returns the newest request for the path, or null while none has arrived.
			/// </summary>
			public Received Last (string path)
			{
				lock (Requests)
					return Requests.FindLast (r => r.Path == path);
			}
		}

		/// <summary>
		/// xUnit creates a new class instance for each test, so static fields are what carry the
		/// server and the session across tests.
		/// </summary>
		static readonly LocalServer server = new LocalServer ();
		static GSFServer gsf;
		static readonly object loginLock = new object ();

		// Calls the game loop's Update until done, as the game does each frame.
		static void Pump (Func<bool> done)
		{
			// At most 1000 rounds of 10 ms, about ten seconds, before the assert below fails.
			for (int i = 0; i < 1000 && !done (); i++) {
				gsf.Update ();
				Thread.Sleep (10);
			}
			Assert.True (done (), "no reply from the local server");
		}

		/// <summary>
		/// Current Unix time in milliseconds, shifted; for example, -6 * 60 * 1000 is 360000 ms,
		/// six minutes back.
		/// </summary>
		static string ServerTimeNow (long shiftMillis = 0)
		{
			return (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + shiftMillis).ToString ();
		}

		// Logs in once against the local server; the session key and HashKey come from its reply.
		static GSFServer LoggedIn ()
		{
			lock (loginLock) {
				if (gsf != null)
					return gsf;
				// The sessionID is a JSON number here; the test below expects it back as the
				// string "255".
				server.Answer ("/v1/login/session", "{\"sessionID\":255,\"sessionKey\":\"secret\",\"gameName\":\"match\",\"serverTime\":16}");
				server.Answer ("/v1/messages/user", "{\"registered\":true}");
				gsf = new GSFServer (new GSFConfiguration { serverUrl = server.Url, email = "a@b.c", timeZone = "UTC" });
				string reply = null;
				Exception error = null;
				// The last argument is the login's tracking event; the registration test expects
				// it sent as "init_messaging.facebook".
				gsf.Login ("user1", "token1", "app1", (r, e) => { reply = r; error = e; }, "login.facebook");
				Pump (() => reply != null || error != null);
				Assert.Null (error);
				Assert.Equal ("{\"success\":true}", reply);
				return gsf;
			}
		}

		// The reply headers a server signs a body with: its token and payload, and its own time.
		static WebHeaderCollection SignedByServer (string body, string serverTime)
		{
			var headers = new WebHeaderCollection ();
			// The headers are computed from the body's UTF-8 bytes; as the secure-post test shows,
			// the header named after the game ("match") holds the body in base64.
			SecurityUtils.SetSecurityHeaders (headers, Encoding.UTF8.GetBytes (body));
			headers.Add ("lorvoza-server-time", serverTime);
			return headers;
		}

		[Fact]
		public void LoginKeepsTheSessionAndSendsItWithMessagingRegistration ()
		{
			var s = LoggedIn ();
			Assert.Equal ("255", s.sessionId);
			Assert.Equal ("secret", s.sessionKey);
			// HashKey is static and is set by the login.
			Assert.False (string.IsNullOrEmpty (GSFServer.HashKey));

			var login = server.Last ("/v1/login/session");
			Assert.Equal ("POST", login.Method);
			Assert.Equal ("user1", (string) JObject.Parse (login.Body) ["raveUserID"]);

			var registration = server.Last ("/v1/messages/user");
			Assert.Equal ("255", registration.Headers ["sessionid"]);
			Assert.Equal ("secret", registration.Headers ["sessionkey"]);
			var body = JObject.Parse (registration.Body);
			Assert.Equal ("a@b.c", (string) body ["email"]);
			Assert.Equal ("init_messaging.facebook", (string) body ["trackingEvent"] ["eventName"]);
			// With no device details, the field is sent as a JSON null rather than left out.
			Assert.Equal (JTokenType.Null, body ["deviceDetail"].Type);
		}

		[Fact]
		public void AnswerWithoutSecurityHeadersIsRefused ()
		{
			// Both an empty header collection and null headers make validation fail.
			Assert.False (SecurityUtils.ValidatePayload (new WebHeaderCollection (), JObject.Parse ("{\"coins\":10}")));
			Assert.False (SecurityUtils.ValidatePayload (null, JObject.Parse ("{}")));
		}

		[Fact]
		public void SignedBodyIsAcceptedAndAChangedBodyRefused ()
		{
			LoggedIn ();
			// The signature covers the whole payload: a changed value or an added key fails.
			var headers = SignedByServer ("{\"coins\":10}", ServerTimeNow ());
			Assert.True (SecurityUtils.ValidatePayload (headers, JObject.Parse ("{\"coins\":10}")));
			Assert.False (SecurityUtils.ValidatePayload (headers, JObject.Parse ("{\"coins\":1000}")));
			Assert.False (SecurityUtils.ValidatePayload (headers, JObject.Parse ("{\"coins\":10,\"gems\":5}")));
		}

		[Fact]
		public void StaleServerTimeIsRefused ()
		{
			LoggedIn ();
			// Six minutes old is refused and four minutes old is accepted, so the allowed age lies
			// between the two.
			Assert.False (SecurityUtils.ValidatePayload (SignedByServer ("{\"coins\":10}", ServerTimeNow (-6 * 60 * 1000)), JObject.Parse ("{\"coins\":10}")));
			Assert.True (SecurityUtils.ValidatePayload (SignedByServer ("{\"coins\":10}", ServerTimeNow (-4 * 60 * 1000)), JObject.Parse ("{\"coins\":10}")));
		}

		[Fact]
		public void SecureRequestIsSignedAndSecureReplyIsChecked ()
		{
			var s = LoggedIn ();
			// The last argument true on a request makes the client check the reply; "forged" is
			// signed for a different body, so it must fail with SecurityValidationFailedException.
			server.Answer ("/v1/secure/get", "{\"coins\":10}", SignedByServer ("{\"coins\":10}", ServerTimeNow ()));
			server.Answer ("/v1/secure/forged", "{\"coins\":99}", SignedByServer ("{\"coins\":10}", ServerTimeNow ()));
			server.Answer ("/v1/secure/post", "{\"ok\":true}");

			Exception good = null, forged = null;
			bool goodDone = false, forgedDone = false;
			s._httpClient.SendRequestGet ("secure/get", (r, e) => { good = e; goodDone = true; }, true);
			s._httpClient.SendRequestGet ("secure/forged", (r, e) => { forged = e; forgedDone = true; }, true);
			Pump (() => goodDone && forgedDone);
			Assert.Null (good);
			Assert.IsType<SecurityValidationFailedException> (forged);

			bool posted = false;
			s._httpClient.SendRequestPostJson ("secure/post", new { coins = 10 }, (r, e) => posted = true, true);
			Pump (() => posted);
			var post = server.Last ("/v1/secure/post");
			// The client's own headers, plus a server time, let ValidatePayload check the
			// request's signature as if it were a server reply.
			var signed = new WebHeaderCollection ();
			foreach (var header in post.Headers)
				signed.Add (header.Key, header.Value);
			signed.Add ("lorvoza-server-time", ServerTimeNow ());
			Assert.Equal (Convert.ToBase64String (Encoding.UTF8.GetBytes (post.Body)), signed ["match"]);
			Assert.True (SecurityUtils.ValidatePayload (signed, JObject.Parse (post.Body)));
		}

		[Fact]
		public void ErrorRepliesBecomeTypedExceptions ()
		{
			var s = LoggedIn ();
			// errorCode "1001" maps to InvalidSessionException carrying errorMessage, "GP0005" to
			// ServiceException, a bare "error" to GenericException, and a non-JSON body to
			// ParsingFailedException.
			server.Answer ("/v1/err/session", "{\"errorCode\":\"1001\",\"errorMessage\":\"expired\"}");
			server.Answer ("/v1/err/service", "{\"errorCode\":\"GP0005\"}");
			server.Answer ("/v1/err/other", "{\"error\":\"boom\"}");
			server.Answer ("/v1/err/garbled", "not json");
			var errors = new Dictionary<string, Exception> ();
			foreach (var path in new [] { "session", "service", "other", "garbled" })
				s._httpClient.SendRequestGet ("err/" + path, (r, e) => { lock (errors) errors [path] = e; });
			Pump (() => { lock (errors) return errors.Count == 4; });
			Assert.IsType<InvalidSessionException> (errors ["session"]);
			Assert.Equal ("expired", errors ["session"].Message);
			Assert.IsType<ServiceException> (errors ["service"]);
			Assert.IsType<GenericException> (errors ["other"]);
			Assert.IsType<ParsingFailedException> (errors ["garbled"]);
		}

		[Fact]
		public void ArrayReplyIsASuccess ()
		{
			var s = LoggedIn ();
			// A top-level JSON array is not read as an error; the callback gets the raw body.
			server.Answer ("/v1/list", "[{\"id\":1},{\"id\":2}]");
			string reply = null;
			Exception error = null;
			bool done = false;
			s._httpClient.SendRequestGet ("list", (r, e) => { reply = r; error = e; done = true; });
			Pump (() => done);
			Assert.Null (error);
			Assert.Equal ("[{\"id\":1},{\"id\":2}]", reply);
		}

		[Fact]
		public void HeadersAreReplacedAndEmptyOnesIgnored ()
		{
			// A bare client with no session; because nothing here calls Update, the test polls the
			// server's record instead of using Pump.
			var client = new HTTPClient (server.Url + "/v1/");
			server.Answer ("/v1/headers", "{}");
			client.AddHeader ("x-a", "1");
			client.AddHeader ("x-a", "2");
			// An empty value is not sent, and Removeheader drops x-c before the request goes out.
			client.AddHeader ("x-b", "");
			client.AddHeader ("x-c", "3");
			client.Removeheader ("x-c");
			client.SendRequestGet ("headers", (r, e) => { });
			for (int i = 0; i < 500 && server.Last ("/v1/headers") == null; i++)
				Thread.Sleep (10);
			var got = server.Last ("/v1/headers").Headers;
			Assert.Equal ("2", got ["x-a"]);
			Assert.False (got.ContainsKey ("x-b"));
			Assert.False (got.ContainsKey ("x-c"));
		}

		[Fact]
		public void CallbacksRunOnlyInProcessAndOneFailureDoesNotStopTheRest ()
		{
			// Callbacks wait until Process; one that throws is skipped, and the rest still run in
			// order.
			var queue = new CallbackQueue ();
			var ran = new List<int> ();
			queue.Queue (() => ran.Add (1));
			queue.Queue (() => throw new InvalidOperationException ());
			queue.Queue (() => ran.Add (3));
			Assert.Empty (ran);
			queue.Process ();
			Assert.Equal (new [] { 1, 3 }, ran);
			// A second Process runs nothing, so the first one emptied the queue.
			queue.Process ();
			Assert.Equal (2, ran.Count);

			// With 256 callbacks pending the queue is full, and the next Queue throws a plain
			// Exception.
			for (int i = 0; i < 256; i++)
				queue.Queue (() => { });
			Assert.Throws<Exception> (() => queue.Queue (() => { }));
		}

		[Fact]
		public void JsonParseHelperReadsOnlyTheRightTypes ()
		{
			// JsonDataToLong throws on a string; JsonDataGetStringSafe returns null for a number
			// or a missing key; Contains is true for a key whose value is null.
			var json = JObject.Parse ("{\"n\":7,\"s\":\"7\",\"error\":null}");
			Assert.Equal (7, JsonParseHelper.JsonDataToLong (json ["n"]));
			Assert.Throws<InvalidCastException> (() => JsonParseHelper.JsonDataToLong (json ["s"]));
			Assert.Equal ("7", JsonParseHelper.JsonDataGetStringSafe (json ["s"]));
			Assert.Null (JsonParseHelper.JsonDataGetStringSafe (json ["n"]));
			Assert.Null (JsonParseHelper.JsonDataGetStringSafe (json ["missing"]));
			Assert.True (JsonParseHelper.Contains (json, "error"));
		}

		[Fact]
		public void UisClientAsksForSegmentAndRedeemsCode ()
		{
			var s = LoggedIn ();
			// The third argument of isUserInSegment becomes the tracking query parameter, so the
			// answered path must include it.
			server.Answer ("/v1/user/segments/vip/status?tracking=note1", "{\"inSegment\":true,\"promoCode\":\"P1\"}");
			server.Answer ("/v1/user/redeem/P1", "{\"payload\":\"coins\"}");
			GSF.lib.uis.IsUserInSegmentResponse segment = null;
			GSF.lib.uis.RedemptionResponse redemption = null;
			s.UISClient.isUserInSegment ((r, e) => segment = r, "vip", "note1");
			s.UISClient.redeemPromoCode ((r, e) => redemption = r, "P1");
			Pump (() => segment != null && redemption != null);
			Assert.True (segment.inSegment);
			Assert.Equal ("P1", segment.promoCode);
			Assert.Equal ("coins", redemption.payload);
			var redeem = server.Last ("/v1/user/redeem/P1");
			Assert.Equal ("POST", redeem.Method);
			// The redeem request is a POST with an empty JSON object as its body.
			Assert.Equal ("{}", redeem.Body);
			Assert.Equal ("255", redeem.Headers ["sessionid"]);
		}

		[Fact]
		public void MessageClientMarksReadAndAddressesRecipients ()
		{
			var s = LoggedIn ();
			// An empty id list throws at once, before any request is sent.
			Assert.Throws<InvalidParametersException> (() => s.MessageClient.markAsRead (new string [0], (r, e) => { }));

			server.Answer ("/v1/messages/updatemessage", "{\"status\":\"ok\"}");
			server.Answer ("/v1/messages/send/push", "{\"status\":\"ok\",\"unregisteredUsers\":[\"bob:RAVEID\"]}");
			string marked = null, pushed = null;
			// The status "read" is sent uppercased as "READ".
			s.MessageClient.markAsRead (new [] { "m1", "m2" }, (r, e) => marked = r, "read");
			// A recipient built from "bob" is sent as "bob:RAVEID".
			s.MessageClient.sendPush ("hi", new Recipients ("bob", "", null), (r, e) => pushed = r);
			Pump (() => marked != null && pushed != null);

			var update = JObject.Parse (server.Last ("/v1/messages/updatemessage").Body);
			Assert.Equal ("READ", (string) update ["status"]);
			Assert.Equal (new [] { "m1", "m2" }, update ["messageIds"].ToObject<string[]> ());
			Assert.Equal ("message", (string) update ["trackingEvent"] ["eventType"]);

			var push = JObject.Parse (server.Last ("/v1/messages/send/push").Body);
			Assert.Equal (new [] { "bob:RAVEID" }, push ["recipients"].ToObject<string[]> ());
			var reply = Newtonsoft.Json.JsonConvert.DeserializeObject<SendMessageResponse> (pushed);
			// GetUnregisteredUsers gives back the ids without the ":RAVEID" suffix, so
			// "bob:RAVEID" becomes "bob".
			Assert.Equal (new [] { "bob" }, reply.GetUnregisteredUsers ());
		}
	}
}
