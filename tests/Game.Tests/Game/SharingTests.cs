// A dish's recipe shared and its cook video played from the passport, the external
// dictionary and the level-play statistics, as a player drives the host program (whose outside
// addresses go through the OutsideWeb stand-in); the cook video's own error dialogs through the
// game's classes in the game the host started.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using LetsEat.Android;
using Lime;
using Match;
using Match.ScreensAndDialogs;
using Xunit;
using Dialog = Match.Dialog;

namespace Game.Tests
{
	// A profile past the intro, with Italy's first three dishes built and no tips, made once; each
	// run takes a copy of it.
	public sealed class SharingProfile : IDisposable
	{
		public readonly string Directory = Path.Combine (Path.GetTempPath (), "SharingTests_" + Guid.NewGuid ().ToString ("N"));

		public SharingProfile ()
		{
			using (var run = new HostRun (Path.Combine (Directory, "profile")))
				run.Send ("frames 600\nkey F1\ntap Skip\nframes 30\n");
			var file = Path.Combine (Directory, "profile", "files", "AppData");
			var data = Newtonsoft.Json.Linq.JObject.Parse (File.ReadAllText (file));
			data ["ShowTutorials"] = false;
			foreach (var building in data ["Progress"] ["CityDataMap"] [((int) City.Italy).ToString ()] ["KeyBuildings"].Take (3))
				building ["IsBuilt"] = true;
			File.WriteAllText (file, data.ToString ());
			File.Delete (file + ".bak");
			File.WriteAllText (Path.Combine (Directory, "friends.json"), "[{\"name\":\"Alice\",\"facebookId\":\"1001\",\"raveId\":\"alice\"}]");
		}

		/// <summary>A copy of the profile for one run.</summary>
		public string Copy ()
		{
			var copy = Path.Combine (Directory, Guid.NewGuid ().ToString ("N"));
			foreach (var file in System.IO.Directory.GetFiles (Path.Combine (Directory, "profile"), "*", SearchOption.AllDirectories)) {
				var target = Path.Combine (copy, Path.GetRelativePath (Path.Combine (Directory, "profile"), file));
				System.IO.Directory.CreateDirectory (Path.GetDirectoryName (target));
				File.Copy (file, target);
			}
			return copy;
		}

		public void Dispose ()
		{
			if (System.IO.Directory.Exists (Directory))
				System.IO.Directory.Delete (Directory, true);
		}
	}

	// The host program in its own process, fed commands while it runs: what the game fetches in
	// the background arrives in real time, between frames.
	public sealed class HostRun : IDisposable
	{
		readonly Process process;
		readonly StringBuilder output = new StringBuilder ();

		public HostRun (string dataDirectory, string friendsFile = null)
		{
			var start = new ProcessStartInfo ("dotnet", "\"" + Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll") + "\"") {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
			};
			start.Environment ["GAME_DATA_DIR"] = dataDirectory;
			if (friendsFile != null)
				start.Environment ["RAVE_FRIENDS_FILE"] = friendsFile;
			process = Process.Start (start);
			process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine (e.Data); };
			process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine (e.Data); };
			process.BeginOutputReadLine ();
			process.BeginErrorReadLine ();
		}

		public string Output {
			get {
				lock (output)
					return output.ToString ();
			}
		}

		public void Send (string commands) => process.StandardInput.Write (commands);

		/// <summary>Runs the step (frames) until the text shows in the output; a step with a screen
		/// is sent again only once its screen is out, so none comes after the text is found.</summary>
		public void Until (string text, string step = "frames 30\n")
		{
			var deadline = DateTime.UtcNow.AddSeconds (60);
			while (!Output.Contains (text)) {
				Assert.True (DateTime.UtcNow < deadline && !process.HasExited, "the game did not get to \"" + text + "\":\n" + Output);
				var screens = Output.Split ("LetterboxingWindowWidget").Length;
				Send (step);
				Thread.Sleep (100);
				while (step.Contains ("screen") && Output.Split ("LetterboxingWindowWidget").Length == screens && DateTime.UtcNow < deadline && !process.HasExited)
					Thread.Sleep (100);
			}
		}

		/// <summary>Quits and gives the output from the mark on, split at each screen.</summary>
		public string[] Quit (int mark = 0)
		{
			Send ("quit\n");
			process.StandardInput.Close ();
			Assert.True (process.WaitForExit (120000), "the host did not end");
			process.WaitForExit ();
			Assert.True (process.ExitCode == 0, "the host failed:\n" + Output);
			return Output.Substring (mark).Split ("LetterboxingWindowWidget");
		}

		public void Dispose ()
		{
			if (!process.HasExited)
				Quit ();
			process.Dispose ();
		}
	}

	public class SharingTests : IClassFixture<SharingProfile>
	{
		// From the main menu to the first built dish of Italy in the passport (its first level's
		// start closed on the way).
		const string ToItalysFirstDish = "tap BtnPlay\nframes 300\ntap CloseBtn\nframes 300\ntap StartLevelDialog/BtnBack\nframes 60\n" +
			"key F1\ntap Open passport\nframes 300\ntap BtnConerR\nframes 120\n";

		readonly SharingProfile profile;

		public SharingTests (SharingProfile profile)
		{
			this.profile = profile;
		}

		[Fact]
		public void A_dishs_recipe_is_shared_by_mail_twitter_and_facebook_each_closing_the_share_panel ()
		{
			// Signed in with a Facebook id (the friends file links the account).
			using (var run = new HostRun (profile.Copy (), Path.Combine (profile.Directory, "friends.json"))) {
				run.Send ("frames 600\ntap BtnFacebookLoggedOut\nframes 600\n" + ToItalysFirstDish +
					"tap ButtonShare\nframes 30\nscreen\ntap BtnMail\nframes 30\nscreen\n" +
					"tap ButtonShare\nframes 30\ntap BtnTwitter\nframes 30\nscreen\ntap ButtonShare\nframes 30\ntap BtnFB\n");
				run.Until ("publish_actions request canceled");
				var screens = run.Quit ();

				Assert.Contains ("\"Name\": Lasagna", screens [1]);
				// The open panel hides the passport's corners; each share closes it again.
				Assert.DoesNotContain ("\"BtnConerLGroup\"", screens [1]);
				Assert.Contains ("\"BtnConerLGroup\"", screens [2]);
				Assert.Contains ("\"BtnConerLGroup\"", screens [3]);
				Assert.Contains ("social sharing mail", screens [1]);
				Assert.Contains ("social sharing twitter", screens [2]);
				// Mail and Twitter hand the recipe's name and link to another app's activity.
				Assert.Matches ("Intent started: action=android.intent.action.VIEW data=mailto:.*Lasagna.*https://links.example/recipes/lasagna", screens [1]);
				Assert.Matches ("Intent started: action=android.intent.action.VIEW data=https://twitter.com/.*Lasagna.*links.example%2Frecipes%2Flasagna", screens [2]);
				Assert.Contains ("Facebook: Posting link to user wall", screens [3]);
				Assert.DoesNotContain ("Exception", string.Concat (screens));
			}
		}

		[Fact]
		public void The_cook_video_plays_with_its_length_and_position_pauses_plays_to_its_end_and_closes ()
		{
			using (var run = new HostRun (profile.Copy ())) {
				run.Send ("frames 600\n" + ToItalysFirstDish + "tap Video/Button\n");
				run.Until ("social cookvideo video start");
				var mark = run.Output.Length;
				// A tap on the slider's middle seeks to half the length, and it plays on from there.
				run.Send ("tap Slider\nframes 90\nscreen\ntap BtnPlay\nframes 120\nscreen\ntap BtnPlay\nframes 90\nscreen\n" +
					"frames 2000\nscreen\ntap CloseButton\nframes 30\nscreen\n");
				var screens = run.Quit (mark);

				// The placeholder video is 64 seconds long.
				Assert.Contains ("\"RightDuration\": 1:04", screens [1]);
				Assert.Contains ("\"LeftDuration\": 0:33", screens [1]);
				// Paused, the position stays; played again, it runs on.
				Assert.Contains ("\"LeftDuration\": 0:33", screens [2]);
				Assert.Contains ("\"LeftDuration\": 0:35", screens [3]);
				// At its end it stops there (the position last shown while it played).
				Assert.Contains ("\"LeftDuration\": 1:03", screens [4]);
				Assert.Contains ("social cookvideo close", screens [4]);
				Assert.DoesNotContain ("\"CookVideo\"", screens [5]);
			}
		}

		[Fact]
		public void The_external_dictionary_loads_and_the_games_texts_take_its_wording ()
		{
			using (var run = new HostRun (profile.Copy ())) {
				run.Send ("frames 600\nkey F1\ntap Load external dictionary (EN)\n");
				run.Until ("\"Title\": Loaded 26 entries", "frames 30\nscreen\n");
				var mark = run.Output.Length;
				// The question on leaving the game, whose text in the code is a placeholder.
				run.Send ("tap BtnOk\nframes 30\nkey Back\nframes 30\nscreen\n");
				var screens = run.Quit (mark);

				Assert.Contains ("\"Title\": Do you really want to leave the game?", screens [1].Split ("\"Confirmation\"") [1]);
			}
		}

		[Fact]
		public void A_level_played_with_cheats_is_registered_with_the_statistics ()
		{
			using (var run = new HostRun (profile.Copy ())) {
				// Italy's first level won through the level's debug menu; the recap closes on a tap.
				run.Send ("frames 600\ntap BtnPlay\nframes 300\ntap CloseBtn\nframes 300\ntap BtnPlay\nframes 300\n" +
					"key F1\ntap Win (fast)\nframes 600\ntap 100 100\nframes 600\n");
				run.Until ("registered play 1: level ");
			}
		}
	}

	// The cook video's own error dialogs, in the game the host started (its device online unless
	// said otherwise).
	[Collection ("Game")]
	public class CookVideoErrorTests : IDisposable
	{
		readonly AndroidHost.Host host;

		public CookVideoErrorTests (RunningGame game)
		{
			host = game.Host;
		}

		public void Dispose ()
		{
			Online (false);
			foreach (var alert in Dialog.VisibleDialogs.OfType<AlertDialog> ().ToList ())
				alert.Close ();
			host.Frames (10);
		}

		static void Online (bool connected)
		{
			var connectivity = (Android.Net.ConnectivityManager) ActivityDelegate.Instance.Activity.GetSystemService (Android.Content.Context.ConnectivityService);
			connectivity.ActiveNetworkInfo = connected ? new Android.Net.NetworkInfo { IsConnected = true } : null;
		}

		[Fact]
		public void A_video_the_video_service_does_not_hold_ends_in_the_cook_video_error ()
		{
			Online (true);
			var empty = Path.Combine (Path.GetTempPath (), "CookVideoErrorTests_" + Guid.NewGuid ().ToString ("N"));
			var proxy = HttpClient.DefaultProxy;
			using (var web = new OutsideWeb.ProxyServer (empty)) {
				HttpClient.DefaultProxy = new WebProxy (web.Url, true);
				try {
					new CookVideoDialog (City.Italy, 0);
					var deadline = DateTime.UtcNow.AddSeconds (20);
					while (!(Dialog.Top is AlertDialog) && DateTime.UtcNow < deadline) {
						host.Frames (1);
						Thread.Sleep (10);
					}
				} finally {
					HttpClient.DefaultProxy = proxy;
				}
			}

			Assert.Equal ("Cook video error", ((SimpleText) Dialog.Top.Root ["Title"]).Text.Localize ());
			Assert.DoesNotContain (Dialog.VisibleDialogs, d => d is CookVideoDialog);
		}

		[Fact]
		public void With_no_network_the_cook_video_closes_at_once_on_the_no_connection_dialog ()
		{
			Online (false);
			new CookVideoDialog (City.Italy, 0);
			host.Frames (2);

			Assert.True (Dialog.Top is NoInternetConnectionDialog);
			Assert.DoesNotContain (Dialog.VisibleDialogs, d => d is CookVideoDialog);
		}
	}
}
