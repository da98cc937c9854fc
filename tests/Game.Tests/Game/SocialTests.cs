// Sign-in, the game-server login, friends, lives asked and received and analytics, as a
// player drives the host program with a friends file; a GSF call on a bad session, and the log-out
// and the save conflict through the game's classes in the game the host started.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using GameServer;
using GSF.lib;
using GSF.lib.exception;
using LetsEat.Android;
using Lime;
using Match;
using Xunit;
using Dialog = Match.Dialog;
using Exception = System.Exception;

namespace Game.Tests
{
	// One run of the host as a player makes it, with a friends file (Alice holds a life for the
	// player; Alice, Bob and Carol have played), against a game server in this process: sign in on
	// the map, ask two friends for a life, take a life away and take Alice's.
	public sealed class SocialRun : IDisposable
	{
		public readonly LocalGameServer Server;
		public readonly string UserId;
		public readonly string Friends;
		public readonly string LivesAfterGift;
		public readonly string Output;
		readonly string directory = Path.Combine (Path.GetTempPath (), "SocialTests_" + Guid.NewGuid ().ToString ("N"));

		public SocialRun ()
		{
			Directory.CreateDirectory (directory);
			var friendsFile = Path.Combine (directory, "friends.json");
			var profile = Profile ("{\"$type\":\"Match.GameProgressV2, LetsEat\",\"Gold\":100}");
			File.WriteAllText (friendsFile, "[" +
				"{\"name\":\"Alice\",\"facebookId\":\"1001\",\"raveId\":\"alice\",\"profile\":\"" + profile + "\",\"gift\":\"send_life\"}," +
				"{\"name\":\"Bob\",\"facebookId\":\"1002\",\"raveId\":\"bob\",\"profile\":\"" + profile + "\"}," +
				"{\"name\":\"Carol\",\"facebookId\":\"1003\",\"raveId\":\"carol\",\"profile\":\"" + profile + "\"}]");
			Server = new LocalGameServer (0, friendsFile);
			var start = new ProcessStartInfo ("dotnet", "\"" + Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll") + "\"") {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
			};
			start.Environment ["GAME_DATA_DIR"] = Path.Combine (directory, "data");
			start.Environment ["GAME_SERVER_URL"] = Server.Url;
			start.Environment ["RAVE_FRIENDS_FILE"] = friendsFile;
			var output = new StringBuilder ();
			using (var host = Process.Start (start)) {
				host.OutputDataReceived += (s, e) => { lock (output) output.AppendLine (e.Data); };
				host.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine (e.Data); };
				host.BeginOutputReadLine ();
				host.BeginErrorReadLine ();
				Func<string> text = () => { lock (output) return output.ToString (); };
				void Send (string commands) => host.StandardInput.Write (commands);
				// Frames until the game gets there (the GSF replies come on a timer of the game's).
				void Until (Func<bool> done)
				{
					var deadline = DateTime.UtcNow.AddSeconds (60);
					while (!done ()) {
						Assert.True (DateTime.UtcNow < deadline && !host.HasExited, "the game did not get there:\n" + text ());
						Send ("frames 300\n");
						Thread.Sleep (100);
					}
				}
				Send ("frames 600\nkey F1\ntap Skip\nframes 60\ntap BtnPlay\n");
				// The map opens once the game's version check has its answer.
				Until (() => text ().Contains ("Custom placement: map_open"));
				Send ("frames 120\ntap CloseBtn\nframes 60\nkey Back\nframes 60\n");
				// The first sign-in: the map's messages button.
				Send ("tap BtnMessages\n");
				Until (() => text ().Contains ("Queued new message") && text ().Contains ("Synced"));
				UserId = Regex.Match (text (), "Starting login for (\\w+)").Groups [1].Value;
				// Ask friends for lives: all are picked, one is unpicked.
				var mark = text ().Length;
				Send ("tap BtnLives\nframes 60\ntap BtnFriends\nframes 60\nscreen\ntap Slot03/SlotPrototype/BtnCheck\nframes 10\ntap BtnOk\n");
				Until (() => text ().Contains ("Send Success!"));
				Friends = text ().Substring (mark);
				// A life taken away, then Alice's gift taken from the messages. Taking the life reopens
				// the map, which syncs, and the map's messages button does nothing while the game
				// syncs: once the reopened map's screen shows, the last sync begun must reach its end
				// (its requests loaded).
				mark = text ().Length;
				Send ("key F1\nframes 10\ntap Remove one life\nframes 60\ntap BtnClose\nframes 60\nscreen\n");
				Until (() => {
					var t = text ();
					return t.IndexOf ("LetterboxingWindowWidget", mark) >= 0 && t.LastIndexOf ("Requests loaded.") > t.LastIndexOf ("Syncing...");
				});
				Send ("tap CityMapScreen/BtnMessages\nframes 60\ntap SlotsGifts/Content/SlotPrototype/BtnGet\n");
				Until (() => text ().Contains ("Marked 1 messages as read"));
				mark = text ().Length;
				Send ("tap BtnNo\nframes 60\nkey Back\nframes 60\nscreen\nquit\n");
				host.StandardInput.Close ();
				Assert.True (host.WaitForExit (60000), "the host did not end");
				host.WaitForExit ();
				Output = text ();
				LivesAfterGift = Output.Substring (mark);
			}
		}

		// A profile as the game uploads it: its JSON, deflated, in base64.
		static string Profile (string json)
		{
			var packed = new MemoryStream ();
			using (var deflate = new DeflateStream (packed, CompressionMode.Compress, true)) {
				var bytes = Encoding.UTF8.GetBytes (json);
				deflate.Write (bytes, 0, bytes.Length);
			}
			return Convert.ToBase64String (packed.ToArray ());
		}

		public void Dispose ()
		{
			Server.Dispose ();
			Directory.Delete (directory, true);
		}
	}

	public class SocialRunTests : IClassFixture<SocialRun>
	{
		readonly SocialRun run;

		public SocialRunTests (SocialRun run)
		{
			this.run = run;
		}

		[Fact]
		public void The_first_sign_in_logs_in_to_the_game_server ()
		{
			var signIn = run.Output.IndexOf ("Starting login for");
			Assert.True (signIn >= 0, run.Output);
			Assert.True (run.Output.IndexOf ("BRADEREN: Login Success!") > signIn, run.Output);
			Assert.True (run.Server.IsRegisteredForMessages (run.UserId));
		}

		[Fact]
		public void The_friends_of_the_friends_file_are_offered_to_ask_for_lives ()
		{
			Assert.Contains ("DialogFrame \"FBSelectFriends\"", run.Friends);
			foreach (var name in new [] { "Alice", "Bob", "Carol" })
				Assert.Contains ("SimpleText \"Name\": " + name, run.Friends);
		}

		[Fact]
		public void Two_friends_asked_for_a_life_are_kept_by_the_game_server ()
		{
			var asked = new [] { "alice", "bob", "carol" }.Where (f => run.Server.NotesFor (f).Any (n => n.Sender == run.UserId && n.Content.Contains ("request_life"))).ToList ();
			Assert.Equal (2, asked.Count);
		}

		[Fact]
		public void A_life_a_friend_holds_for_the_player_is_received_and_added ()
		{
			Assert.Contains ("Queued new message \"Alice: ", run.Output);
			Assert.Contains ("BlankFrame \"LivesCount\": 5", run.LivesAfterGift);
			Assert.All (run.Server.NotesFor (run.UserId), n => Assert.True (n.Read));
		}

		[Fact]
		public void Analytics_events_are_written_once_the_player_has_an_id_and_dropped_before ()
		{
			var signIn = run.Output.IndexOf ("Starting login for");
			var firstWritten = run.Output.IndexOf ("Analytics event received: ");
			Assert.True (run.Output.IndexOf ("Kontagent event not sent due to Rave ID is null.") < signIn);
			Assert.True (firstWritten > signIn, run.Output);
			Assert.Contains ("Analytics event received: action=receive value=0 value2=0 category=share type=share name=send_life groups={standard=", run.Output);
		}
	}

	[Collection ("Game")]
	public class SocialTests : IDisposable
	{
		readonly RunningGame game;
		readonly string serverUrl = RemoteStorage.LocalServerUrl;
		string dataFile;

		public SocialTests (RunningGame game)
		{
			this.game = game;
			game.Host.Frames (1);
		}

		public void Dispose ()
		{
			RemoteStorage.LocalServerUrl = serverUrl;
			ApplicationData.setDataFilePath (null);
			Online (false);
			foreach (var f in new [] { dataFile, dataFile + ".bak", dataFile + ".tmp" })
				if (dataFile != null && File.Exists (f))
					File.Delete (f);
		}

		static void Online (bool connected)
		{
			var connectivity = (Android.Net.ConnectivityManager) ActivityDelegate.Instance.Activity.GetSystemService (Android.Content.Context.ConnectivityService);
			connectivity.ActiveNetworkInfo = connected ? new Android.Net.NetworkInfo { IsConnected = true } : null;
		}

		void FramesUntil (Func<bool> done)
		{
			var deadline = DateTime.UtcNow.AddSeconds (10);
			while (!done ()) {
				Assert.True (DateTime.UtcNow < deadline, "the game did not get there");
				game.Host.Frames (1);
			}
		}

		[Fact]
		public void The_profile_button_logs_out ()
		{
			using (var server = new LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				dataFile = Path.Combine (Path.GetTempPath (), "SocialTests_" + Guid.NewGuid ().ToString ("N"));
				ApplicationData.setDataFilePath (dataFile);
				ApplicationData.Instance = new ApplicationData (true, false);
				Online (true);
				try {
					The.SocialManager.ShowLoginOrStatusDialog ("options");
					var user = The.SocialDatabase.Me.Id;
					FramesUntil (() => server.GetProfile (user) != null && !The.SocialManager.IsSyncing);
					// Signed in, the same button shows the profile, where the player logs out.
					The.SocialManager.ShowLoginOrStatusDialog ("options");
					Assert.False (The.SocialManager.IsConnected);
					Assert.Equal ("[guest]", The.ApplicationData.ProgressOwner);
				} finally {
					The.SocialManager.LogOut ();
				}
			}
		}

		// Signed in with a Facebook friend, Bob, whom the game server does not know, against a game
		// server in this process (the game's GSF client keeps the address it was made with: a
		// second server listens there when that is another); the log of what the game writes.
		void SignInWithBob (Action<List<string>> then)
		{
			var friendsFile = Path.Combine (Path.GetTempPath (), "SocialTests_" + Guid.NewGuid ().ToString ("N") + ".json");
			File.WriteAllText (friendsFile, "[{\"name\":\"Bob\",\"facebookId\":\"1002\",\"raveId\":\"bob\"}]");
			using (var server = new LocalGameServer (0, "")) {
				RemoteStorage.LocalServerUrl = server.Url;
				var gsfPort = new Uri (The.BFGManager.Server.serverUrl).Port;
				using (var gsf = gsfPort == new Uri (server.Url).Port ? null : new LocalGameServer (gsfPort, "")) {
					dataFile = Path.Combine (Path.GetTempPath (), "SocialTests_" + Guid.NewGuid ().ToString ("N"));
					ApplicationData.setDataFilePath (dataFile);
					ApplicationData.Instance = new ApplicationData (true, false);
					Online (true);
					var log = new List<string> ();
					Action<string> write = l => { lock (log) log.Add (l); };
					Logger.OnWrite += write;
					System.Environment.SetEnvironmentVariable ("RAVE_FRIENDS_FILE", friendsFile);
					try {
						The.SocialManager.ShowLoginOrStatusDialog ("options");
						FramesUntil (() => { lock (log) return log.Contains ("BRADEREN: Login Success!"); });
						FramesUntil (() => !The.SocialManager.IsSyncing && The.SocialDatabase.AccessToken != null && The.SocialDatabase.Users.Any (u => u.RaveId == "bob"));
						then (log);
					} finally {
						The.SocialManager.LogOut ();
						System.Environment.SetEnvironmentVariable ("RAVE_FRIENDS_FILE", null);
						Logger.OnWrite -= write;
						File.Delete (friendsFile);
					}
				}
			}
		}

		// Asked for a life with no task list given (as the ask-for-life prompt asks), Carol, not
		// registered for messages, and Bob, whom the server answers unregistered, are each asked
		// through Facebook.
		[Fact]
		public void Friends_not_reached_by_a_note_are_asked_through_facebook_when_no_task_list_is_given ()
		{
			SignInWithBob (log => {
				var bob = The.SocialDatabase.Users.Single (u => u.RaveId == "bob");
				var carol = new Match.Social.SocialUser { Id = "1003", Name = "Carol" };
				Match.BradeRen.BFGServiceManager.SendLocalRequest (Match.Social.SocialRequestType.AskForLife, new [] { carol, bob });
				FramesUntil (() => { lock (log) return log.Contains ("BRADEREN: bob is not registered"); });
				game.Host.Frames (5);
				lock (log)
					Assert.Equal (2, log.Count (l => l == "Facebook: Sending request"));
			});
		}

		// A group request with no recipients given shows the request dialog, where the player
		// picks them.
		[Fact]
		public void A_group_request_without_recipients_shows_the_request_dialog ()
		{
			SignInWithBob (log => {
				The.World.Tasks.Add (The.SocialManager.SendGroupRequest (Match.Social.SocialRequestType.AskForLife));
				game.Host.Frames (5);
				lock (log) {
					Assert.Contains ("Facebook: Sending request", log);
					Assert.Contains ("Game Request cancelled", log);
				}
			});
		}
	}
}
