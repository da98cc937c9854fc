using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace Game.Tests
{
	// The game started as on a device: the host (stubs/AndroidHost) plays Android's part in its own
	// process, one process per start, with the game's files in a folder of the test's own.
	public class StartTests : IDisposable
	{
		readonly string dataDirectory = Path.Combine (Path.GetTempPath (), "start-tests-" + Guid.NewGuid ().ToString ("N"));

		public void Dispose ()
		{
			if (Directory.Exists (dataDirectory))
				Directory.Delete (dataDirectory, true);
		}

		// The input; where the output is to hold a line first (the game server's answers come on
		// the game's own real-time timer), frames until it does, then the rest of the input.
		string Run (string input, string until = null, string rest = "")
		{
			var host = Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll");
			var start = new ProcessStartInfo ("dotnet", "\"" + host + "\"") {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
			};
			start.Environment ["GAME_DATA_DIR"] = dataDirectory;
			var output = new StringBuilder ();
			Func<string> text = () => { lock (output) return output.ToString (); };
			using (var process = Process.Start (start)) {
				process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine (e.Data); };
				process.BeginOutputReadLine ();
				var error = process.StandardError.ReadToEndAsync ();
				process.StandardInput.Write (input);
				var deadline = DateTime.UtcNow.AddSeconds (60);
				while (until != null && !text ().Contains (until)) {
					Assert.True (DateTime.UtcNow < deadline && !process.HasExited, "the game did not get there:\n" + text ());
					process.StandardInput.Write ("frames 300\n");
					Thread.Sleep (100);
				}
				process.StandardInput.Write (rest);
				process.StandardInput.Close ();
				Assert.True (process.WaitForExit (120000), "the host did not end");
				process.WaitForExit ();
				Assert.True (process.ExitCode == 0, "the host failed: " + error.Result);
				return text ();
			}
		}

		// The splash closes within 10 seconds, then the first screen comes up.
		const string StartAndShowScreen = "frames 600\nscreen\n";

		[Fact]
		public void TheLauncherStartsTheSplashWhichStartsTheGameAndLeavesNoWayBack ()
		{
			var output = Run (StartAndShowScreen + "key F1\ntap Skip\nframes 30\nkey Back\nframes 30\ntap BtnOk\nframes 30\nscreen\n");

			var lines = output.Split ('\n').Select (l => l.TrimEnd ()).Where (l => l.StartsWith ("activity ") || l.StartsWith ("Intent ")).ToArray ();
			Assert.Equal (new [] { "activity created: Match.SplashActivity", "Intent started: component=Match.MainActivity",
				"activity finished and destroyed: Match.SplashActivity", "activity created: Match.MainActivity" }, lines);
			// The exit confirmed on the main menu ends the app: the screen after it is never shown.
			Assert.Equal (1, output.Split ("LetterboxingWindowWidget").Length - 1);
		}

		[Fact]
		public void FreshProfileStartsWithTheIntro ()
		{
			var screen = Run (StartAndShowScreen + "quit\n");

			Assert.Contains ("\"Tutorial\"", screen);
			Assert.DoesNotContain ("\"MainMenu\"", screen);
		}

		[Fact]
		public void ProfileWithIntroShownStartsAtMainMenuAndBackAsksToExit ()
		{
			// The intro is skipped through the game's debug menu (F1), which records it as shown.
			Run (StartAndShowScreen + "key F1\ntap Skip\nframes 10\nquit\n");

			var screen = Run (StartAndShowScreen + "key Back\nframes 30\nscreen\nquit\n");

			var parts = screen.Split ("DialogFrame \"Confirmation\"");
			Assert.Contains ("\"MainMenu\"", parts [0]);
			Assert.DoesNotContain ("\"Tutorial\"", screen);
			Assert.Equal (2, parts.Length);
		}

		[Fact]
		public void TheSignedInUsersNameShowsOnTheMainMenu ()
		{
			// The name shows once the sign-in's sync is done.
			var output = Run (StartAndShowScreen + "key F1\ntap Skip\nframes 60\ntap BtnFacebookLoggedOut\n", "Synced", "frames 60\nscreen\nquit\n");

			var user = System.Text.RegularExpressions.Regex.Match (output, "Starting login for (\\w+)").Groups [1].Value;
			Assert.Contains ("SimpleText \"UserName\": User " + user.Substring (0, 8), output);
		}
	}
}
