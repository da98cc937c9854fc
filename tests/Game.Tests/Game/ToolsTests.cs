using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Match;
using Xunit;

namespace Game.Tests
{
	// 008_Match: the flow-test Lisp interpreter, the tutorial and the level editor.
	public class ToolsTests
	{
		static List<object> Run (Lisp lisp, string script)
		{
			return lisp.Eval (lisp.Parse (script)).ToList ();
		}

		static string Value (List<object> results)
		{
			return ((Lisp.SymbolNode)results.Last (o => !Lisp.IsNumber (o))).token;
		}

		[Fact]
		public void ScriptWithDefineLambdaIfAndListsEvaluatesToItsLastForm ()
		{
			var lisp = new Lisp ();
			var results = Run (lisp, @"
				; a comment line, as the flow scripts have them
				(define add (lambda (a b) (+ a b)))
				(define names (list ""MainMenu"" ""BtnPlay"" ""BtnShop""))
				(define picked (get-i names (- (add 1 2) 2)))
				(if (> (add 2 3) 4)
					(. picked "":"" (count names))
					""small"")");
			Assert.Equal ("BtnPlay:3", Value (results));
		}

		[Fact]
		public void UtilsDefinitionsAreSeenByTheScriptAndSetChangesAGlobal ()
		{
			var lisp = new Lisp ();
			lisp.Utils = "(define clicks 0)\n(define click_twice (lambda (n) (set! clicks (+ clicks n n))))";
			var results = Run (lisp, "(click_twice 3)\n(cond ((= clicks 6) \"six\") ((= clicks 0) \"none\"))");
			Assert.Equal ("six", Value (results));
		}

		[Fact]
		public void HostFunctionWaitsArePassedOutAsStepsBeforeItsValue ()
		{
			var lisp = new Lisp ();
			lisp.globalEnv ["wait"] = new Lisp.LambdaNode (lisp, args => Wait (lisp, args));
			var printed = new List<string> ();
			lisp.onPrint = printed.Add;
			var results = Run (lisp, "(print \"before \" (wait 0.5))");
			Assert.Equal (new object[] { 0.5f }, results.Where (Lisp.IsNumber).ToArray ());
			Assert.Equal (new[] { "before done" }, printed);
			Assert.Contains ("before done", lisp.LogBuffer);
		}

		static IEnumerable<object> Wait (Lisp lisp, List<Lisp.Node> args)
		{
			yield return args [0].AsSymbol.ToFloat ();
			yield return new Lisp.SymbolNode (lisp, "done");
		}

		[Fact]
		public void CallOfAnUndefinedFunctionThrowsWithItsName ()
		{
			var lisp = new Lisp ();
			var e = Assert.Throws<Lisp.Exception> (() => Run (lisp, "(define x 1)\n(click_missing \"BtnPlay\")"));
			Assert.Contains ("click_missing is undefined", e.Message);
		}

		[Fact]
		public void UnclosedListIsAParseErrorAtItsLine ()
		{
			var lisp = new Lisp ();
			var e = Assert.Throws<System.InvalidOperationException> (() => lisp.Parse ("(print 1)\n(print (+ 1 2)"));
			Assert.Contains ("unclosed", e.Message);
		}

		[Fact]
		public void WarningInTheLogMarksTheRun ()
		{
			var lisp = new Lisp ();
			Run (lisp, "(print \"[WARNING]: missing texture\")");
			Assert.True (lisp.WarningsPresent);
		}

		[Fact]
		public void EvalGivesTheValueOfItsExpression ()
		{
			var lisp = new Lisp ();
			Assert.Equal ("5", Value (Run (lisp, "(eval (+ 2 3))")));
		}

		// On a device whose language writes a decimal comma, a square root still computes on.
		[Fact]
		public void SquareRootIsANumberTheNextArithmeticReads ()
		{
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo ("de-DE");
			try {
				Assert.Equal ("True", Value (Run (new Lisp (), "(< (sqrt 2) 2)")));
			} finally {
				System.Globalization.CultureInfo.CurrentCulture = culture;
			}
		}
	}

	// The level editor's board and the level's tutorial need the game's config, so the game runs
	// in this process.
	[Collection ("Game")]
	public class TutorialAndEditorTests
	{
		readonly RunningGame game;

		public TutorialAndEditorTests (RunningGame game) { this.game = game; _ = game.Host; }

		[Fact]
		public void FirstLevelTutorialHoldsThePlayToItsMoveAndEndsOnIt ()
		{
			var path = Path.Combine (AppContext.BaseDirectory, "Assets/Assets.Google.Data.Android/Levels/Pool/6f1c2a1e-0c1d-4b7a-9a51-000000000001.txt");
			LevelInfo info;
			using (var s = File.OpenRead (path))
				info = LevelInfoTierPack.LoadTiers (s) [0];
			Match.Tutorial.TutorialTypeExtensions.Reset (Match.Tutorial.TutorialType.MakeMatches);
			// The board's pieces come from the game's generators: seeded, as the intro seeds its
			// boards, with a seed whose board holds no kite move once the shown move has settled
			// (the MakeKite tip queued after this step would squeeze the board again).
			var logicRng = Toolbox.LogicRng;
			var rng = Lime.Mathf.RandomGenerator;
			Toolbox.LogicRng = new Random (3);
			Lime.Mathf.RandomGenerator = new Random (3);
			// Italy's first level, on the dialogs' layer so that it is the top dialog over whatever
			// the shared game shows; its steps wait for that.
			var screen = new Match.ScreensAndDialogs.GameScreen.GameScreen (City.Italy, new [] { info }, 0, true, "Level", false, false,
				new LevelIdentity (City.Italy, 0, 0), asDialog: true);
			try {
				for (int i = 0; i < 60 && TutorialDialog.Instance == null; i++)
					game.Host.Frames (10);
				var step = TutorialDialog.Instance;
				Assert.NotNull (step);
				Assert.True (screen.board.IsSqueezed);

				Assert.False (screen.board.TrySwap (new Lime.IntVector2 (0, 8), 1, 0));
				game.Host.Frames (60);
				Assert.False (step.IsClosed);

				// The move the step shows: the piece at (6,1) to the right makes a column of three.
				Assert.True (screen.board.TrySwap (new Lime.IntVector2 (6, 1), 1, 0));
				game.Host.Frames (120);
				Assert.True (step.IsClosed);
				Assert.False (screen.board.IsSqueezed);
				Assert.True (Match.Tutorial.TutorialTypeExtensions.IsShown (Match.Tutorial.TutorialType.MakeMatches));
			} finally {
				screen.Close ();
				game.Host.Frames (60);
				Toolbox.LogicRng = logicRng;
				Lime.Mathf.RandomGenerator = rng;
			}
		}

		[Fact]
		public void IntroHandsItsFirstRoundToAGameScreenWhoseStepEndsOnTheTappedMove ()
		{
			var logicRng = Toolbox.LogicRng;
			var rng = Lime.Mathf.RandomGenerator;
			Match.Tutorial.TutorialTypeExtensions.Reset (Match.Tutorial.TutorialType.MakeMatches);
			var intro = new VNIntro ();
			Match.ScreensAndDialogs.GameScreen.GameScreen screen = null;
			try {
				// Three scenes wait for a tap; the fourth hands over to the first round's game screen.
				for (int i = 0; i < 3; i++) {
					game.Host.Frames (30);
					game.Host.Tap (intro.Root);
				}
				for (int i = 0; i < 60 && TutorialDialog.Instance == null; i++)
					game.Host.Frames (10);
				var step = TutorialDialog.Instance;
				Assert.NotNull (step);
				screen = Match.ScreensAndDialogs.GameScreen.GameScreen.Instance;
				Assert.Equal (City.Tutorial, screen.City);
				Assert.True (screen.board.IsSqueezed);

				// The player's own taps, on the piece the step shows and the cell to its right.
				var board = screen.board;
				foreach (var cell in new [] { board.CellCenter (6, 1), board.CellCenter (7, 1) }) {
					var p = board.Frame.LocalToWorldTransform.TransformVector (cell);
					game.Host.Execute (string.Format (System.Globalization.CultureInfo.InvariantCulture, "tap {0} {1}", p.X, p.Y));
				}
				game.Host.Frames (120);
				Assert.True (step.IsClosed);
				Assert.Equal (1, board.TurnsMade);
				Assert.False (board.IsSqueezed);
			} finally {
				screen?.Close ();
				intro.Close ();
				game.Host.Frames (60);
				Toolbox.LogicRng = logicRng;
				Lime.Mathf.RandomGenerator = rng;
			}
		}

		[Fact]
		public void ShiftedBoardSavedInTheLevelLoadsBackTheSame ()
		{
			var path = Path.Combine (AppContext.BaseDirectory, "Assets/Assets.Google.Data.Android/Levels/Pool/6f1c2a1e-0c1d-4b7a-9a51-000000000001.txt");
			LevelInfo info;
			using (var s = File.OpenRead (path))
				info = LevelInfoTierPack.LoadTiers (s) [0];
			var version = Board.VersionFromCity (City.Italy);
			var board = info.GetBoard<EditorBoard> (version);
			// On the editor's screen, as a game screen holds its board.
			var frame = new Lime.Frame ();
			new Lime.Widget ().AddNode (frame);
			board.Attach (frame);
			board.InitUndoRedo ();
			var original = board.SaveToString ();

			board.ShiftLeft ();
			Assert.True (board.NeedSave ());
			info.board = board.SaveToString ();
			board.Saved ();
			Assert.False (board.NeedSave ());
			var file = new StringWriter ();
			info.SaveLevel (file);

			var loaded = LevelInfo.LoadLevel (file.ToString ()).GetBoard<EditorBoard> (version);
			Assert.NotEqual (original, info.board);
			Assert.Equal (info.board, loaded.SaveToString ());
			board.Undo ();
			Assert.Equal (original, board.SaveToString ());
			Assert.True (board.NeedSave ());
		}

		// The fall direction tool points each cell a stroke passes in the stroke's direction: drawn
		// up a column and then back down it, the column falls down again.
		[Fact]
		public void FallDirectionStrokeDownAColumnPointsItsCellsDown ()
		{
			var path = Path.Combine (AppContext.BaseDirectory, "Assets/Assets.Google.Data.Android/Levels/Pool/6f1c2a1e-0c1d-4b7a-9a51-000000000001.txt");
			LevelInfo info;
			using (var s = File.OpenRead (path))
				info = LevelInfoTierPack.LoadTiers (s) [0];
			var board = info.GetBoard<EditorBoard> (Board.VersionFromCity (City.Italy));
			var frame = new Lime.Frame ();
			new Lime.Widget ().AddNode (frame);
			board.Attach (frame);
			board.InitUndoRedo ();
			board.CurrentTool = EditorTool.FallDirection;
			// The editor's screen is on top: the mouse is its board's alone.
			frame.Input.RestrictScope ();
			try {
				Stroke (board, 5, 2);
				Assert.Equal (Direction.Up, board.GetCell (4, 3).FallDirection);
				Stroke (board, 2, 6);
			} finally {
				frame.Input.DerestrictScope ();
			}
			for (int y = 2; y < 6; y++)
				Assert.Equal (Direction.Down, board.GetCell (4, y).FallDirection);
		}

		// The mouse goes down over column 4's cell at row from, moves to row to and is let go there,
		// each step a frame of the editor's board, as the device's finger does it.
		static void Stroke (EditorBoard board, int from, int to)
		{
			var input = The.Window.Input;
			foreach (var (row, down) in new [] { (from, false), (from, true), (to, true), (to, false) }) {
				var world = board.Frame.LocalToWorldTransform.TransformVector ((new Lime.Vector2 (4, row) + new Lime.Vector2 (0.5f)) * LogicBoard.CellSize);
				input.Simulator.SetDesktopMousePosition (input.MouseLocalToDesktop (input.MousePositionTransform.CalcInversed ().TransformVector (world)));
				input.Simulator.SetKeyState (Lime.Key.Mouse0, down);
				input.Simulator.OnBetweenFrames (0);
				board.Frame.Update (1 / 60f);
			}
		}
	}

	// A flow script from the game's bundle, run by the game's test driver in the host program.
	public class FlowScriptTests : IDisposable
	{
		readonly string dataDirectory = Path.Combine (Path.GetTempPath (), "flow-tests-" + Guid.NewGuid ().ToString ("N"));

		public void Dispose ()
		{
			if (Directory.Exists (dataDirectory))
				Directory.Delete (dataDirectory, true);
		}

		string Run (string arguments, string input)
		{
			var host = Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll");
			var start = new ProcessStartInfo ("dotnet", "\"" + host + "\" " + arguments) {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false,
			};
			start.Environment ["GAME_DATA_DIR"] = dataDirectory;
			using (var process = Process.Start (start)) {
				process.StandardInput.Write (input);
				process.StandardInput.Close ();
				var output = process.StandardOutput.ReadToEnd ();
				Assert.True (process.WaitForExit (120000), "the host did not end");
				Assert.Equal (0, process.ExitCode);
				return output;
			}
		}

		[Fact]
		public void FlowScriptsFromTheBundleOpenTheCheatsMenuAndClickThroughByName ()
		{
			// The intro is skipped first (F1, Skip), so the next starts come to the main menu.
			Run ("", "frames 600\nkey F1\ntap Skip\nframes 10\nquit\n");

			var cheats = Run ("--testscript:cheats_menu.txt --testlocal", "frames 900\nquit\n");
			var play = Run ("--testscript:main_menu.txt --testlocal", "frames 900\nscreen\nquit\n");

			Assert.Contains ("cheats_menu: done", cheats);
			Assert.Contains ("Clicking `MainMenu/.*BtnPlay`", play);
			Assert.Contains ("main_menu: done", play);
			Assert.Contains ("DialogFrame \"CityMapScreen\"", play);
			Assert.DoesNotContain ("[ERROR]", cheats + play);
		}

		// A script that fails (here an unknown function) is reported and the host runs on to its end.
		[Fact]
		public void AFailingFlowScriptIsReportedAndTheRunGoesOn ()
		{
			var script = Path.Combine (AppContext.BaseDirectory, "Assets/Assets.Google.Data.Android/Testing/Tests/failing.txt");
			File.WriteAllText (script, "(print \"failing: start\")\n(no_such_function 1)\n(wait 1)\n");
			try {
				var output = Run ("--testscript:failing.txt --testlocal", "frames 600\nquit\n");
				Assert.Contains ("[ERROR]:2:2:", output);
				Assert.Contains ("no_such_function is undefined", output);
				Assert.Contains ("Activity: OnDestroy", output);
			} finally {
				File.Delete (script);
			}
		}
	}
}

namespace Game.Tests
{
	// A profile past the intro, made once: as it is, and with France's bundle downloaded through the
	// main menu's debug menu (the developers' levels tools ask for it) and the tips off.
	public sealed class ToolsProfiles : IDisposable
	{
		public readonly string Fresh = Path.Combine (Path.GetTempPath (), "tools-fresh-" + Guid.NewGuid ().ToString ("N"));
		public readonly string WithFrance = Path.Combine (Path.GetTempPath (), "tools-france-" + Guid.NewGuid ().ToString ("N"));

		public ToolsProfiles ()
		{
			DevelopersToolsTests.RunHost (Fresh, "frames 600\nkey F1\ntap Skip\nframes 30\nquit\n");
			DevelopersToolsTests.Copy (Fresh, WithFrance);
			DevelopersToolsTests.RunHost (WithFrance, "frames 60\nkey F1\ntap France  -\nframes 30\ntap BtnOk\nuntil download content complete\nquit\n");
			var file = Path.Combine (WithFrance, "files", "AppData");
			var data = Newtonsoft.Json.Linq.JObject.Parse (File.ReadAllText (file));
			foreach (var setting in data.Descendants ().OfType<Newtonsoft.Json.Linq.JProperty> ().Where (p => p.Name == "ShowTutorials").ToList ())
				setting.Value = false;
			File.WriteAllText (file, data.ToString ());
			File.Delete (file + ".bak");
		}

		public void Dispose ()
		{
			foreach (var dir in new [] { Fresh, WithFrance })
				if (Directory.Exists (dir))
					Directory.Delete (dir, true);
		}
	}

	// 008_Match: the developers' tools run through the host as a player would, with the
	// game server's sandbox levels and QA scripts (008_Match/Assets/GameServer).
	public class DevelopersToolsTests : IClassFixture<ToolsProfiles>, IDisposable
	{
		readonly ToolsProfiles profiles;
		readonly string dataDirectory = Path.Combine (Path.GetTempPath (), "tools-run-" + Guid.NewGuid ().ToString ("N"));

		public DevelopersToolsTests (ToolsProfiles profiles)
		{
			this.profiles = profiles;
		}

		public void Dispose ()
		{
			if (Directory.Exists (dataDirectory))
				Directory.Delete (dataDirectory, true);
		}

		public static void Copy (string from, string to)
		{
			foreach (var file in Directory.GetFiles (from, "*", SearchOption.AllDirectories)) {
				var target = Path.Combine (to, Path.GetRelativePath (from, file));
				Directory.CreateDirectory (Path.GetDirectoryName (target));
				File.Copy (file, target);
			}
		}

		// The host with the input given line by line; a line "until TEXT" gives it 30 frames and a
		// screen at a time, each once the last screen is out, until its output holds the text
		// (the game's server answers in real time).
		public static string RunHost (string dataDirectory, string input, string workingDirectory = null)
		{
			var start = new ProcessStartInfo ("dotnet", "\"" + Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll") + "\"") {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				UseShellExecute = false,
				WorkingDirectory = workingDirectory ?? AppContext.BaseDirectory,
			};
			start.Environment ["GAME_DATA_DIR"] = dataDirectory;
			var output = new System.Text.StringBuilder ();
			Func<string> text = () => { lock (output) return output.ToString (); };
			using (var process = Process.Start (start)) {
				process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine (e.Data); };
				process.BeginOutputReadLine ();
				var error = process.StandardError.ReadToEndAsync ();
				foreach (var line in input.Split ('\n')) {
					if (!line.StartsWith ("until ")) {
						process.StandardInput.WriteLine (line);
						continue;
					}
					var deadline = DateTime.UtcNow.AddSeconds (120);
					while (!text ().Contains (line.Substring (6))) {
						Assert.True (DateTime.UtcNow < deadline && !process.HasExited, "the game did not get to \"" + line.Substring (6) + "\":\n" + text ());
						var screens = text ().Split ("LetterboxingWindowWidget").Length;
						process.StandardInput.WriteLine ("frames 30\nscreen");
						while (text ().Split ("LetterboxingWindowWidget").Length == screens && DateTime.UtcNow < deadline && !process.HasExited)
							System.Threading.Thread.Sleep (100);
					}
				}
				process.StandardInput.Close ();
				Assert.True (process.WaitForExit (180000), "the host did not end");
				process.WaitForExit ();
				Assert.True (process.ExitCode == 0, "the host failed: " + error.Result + text ());
				return text ();
			}
		}

		// The map opened and left first: a level reads the map's sandwich tracker, as the tools'
		// levels do.
		const string ThroughTheMap = "frames 600\ntap BtnPlay\nframes 300\ntap CloseBtn\nframes 300\ntap StartLevelDialog/BtnBack\nframes 60\nkey Back\nframes 300\n";

		string Run (string input, string workingDirectory = null)
		{
			Copy (profiles.WithFrance, dataDirectory);
			return RunHost (dataDirectory, input, workingDirectory);
		}

		[Fact]
		public void TheLevelsToolsAskForFrancesBundleFirst ()
		{
			Copy (profiles.Fresh, dataDirectory);
			var output = RunHost (dataDirectory, "frames 60\nkey F1\ntap Levels Sandbox\nframes 30\nscreen\nquit\n");

			Assert.Contains ("Please download France assets first", output);
			Assert.DoesNotContain ("Button \"Reload\"", output);
		}

		[Fact]
		public void LevelsSandboxListsTheServedLevelsByFolderAndALevelWonOrLostReturnsToIt ()
		{
			var output = Run (ThroughTheMap + "key F1\ntap Levels Sandbox\nuntil Button \"FirstKind.txt\"\nframes 30\nscreen\n" +
				"tap Short.txt\nframes 300\nkey F1\ntap Win\nframes 600\nscreen\n" +
				"tap FirstKind.txt\nframes 300\nkey F1\ntap Lose\nframes 600\nscreen\ntap LoseLevel/BtnBack\nframes 300\nscreen\nquit\n");
			// The last four screens, from 1 (the wait's own come before them).
			var screens = output.Split ("LetterboxingWindowWidget") [^5..];

			Assert.Matches ("SimpleText \"Score\": Score\\s+Button \"Long.txt\"\\s+Button \"Short.txt\"\\s+SimpleText \"Marbles\": Marbles\\s+Button \"FirstKind.txt\"", screens [1]);
			Assert.Contains ("Music: Win", screens [1]);
			Assert.DoesNotContain ("\"GameScreen\"", screens [2]);
			Assert.Contains ("Button \"Short.txt\"", screens [2]);
			Assert.Contains ("DialogFrame \"LoseLevel\"", screens [3]);
			Assert.DoesNotContain ("\"GameScreen\"", screens [4]);
			Assert.Contains ("Button \"FirstKind.txt\"", screens [4]);
		}

		[Fact]
		public void LevelsBotRunsItsBatchFromTheTypedFieldsToTheEndOfEachTry ()
		{
			var work = Path.Combine (dataDirectory, "work");
			Directory.CreateDirectory (work);
			// The fields stand right of the menu: from, to, tries per level (a letter is refused).
			var output = Run (ThroughTheMap + "key F1\ntap Levels Bot\nuntil Button \"Batch Play\"\nframes 30\n" +
				"tap 774 46\nkey BackSpace\ntype 2x\ntap 774 128\nkey BackSpace\ntype 3\ntap 774 210\nkey BackSpace\ntype 2\nscreen\n" +
				"tap Batch Play\nframes 30000\nscreen\nquit\n", work);
			// The last two screens, from 1 (the wait's own come before them).
			var screens = output.Split ("LetterboxingWindowWidget") [^3..];

			Assert.Contains ("Button \"[1-1-1-5a9d0c3e-7b21-4e6f-9c80-000000000301]\"", screens [1]);
			Assert.Matches ("SimpleText: from: \\s+SimpleText: 2\\s", screens [1]);
			Assert.DoesNotContain ("\"GameScreen\"", screens [2]);
			var stats = File.ReadAllLines (Directory.GetFiles (work, "*batch_stats.txt").Single ());
			Assert.Equal (new [] { "[3-2-2-5a9d0c3e-7b21-4e6f-9c80-000000000202]", "[4-3-1-5a9d0c3e-7b21-4e6f-9c80-000000000101]" },
				stats.Select (s => s.Split (',') [0]));
			Assert.All (stats, s => Assert.Contains ("total: 2,", s));
		}

		[Fact]
		public void FlowTestToolRunsTheServersAndTheBundlesTestsAndStashesTheNodesItFinds ()
		{
			var output = Run ("frames 60\nkey F1\ntap Flow test menu\nframes 120\ntap BtnDownloadTests\nuntil \"Text\": visit_options\n" +
				"tap ItemTemplate\nframes 900\nuntil QA server: report of visit_options#\nkey Back\nframes 60\ntap BtnDownloadBundle\nframes 120\ntap ItemTemplate\nframes 600\n" +
				"until QA server: report of utils#\nkey F7\nframes 60\ntap BtnInspector\nframes 60\ntap TextSearch\ntype BtnPlay\nframes 60\nscreen\nkey F8\nuntil QA server: stash 1 kept\nquit\n");

			Assert.Contains ("visit_options: done", output);
			Assert.Contains ("QA server: report of visit_options#Pass#", output);
			Assert.Contains ("Testing/Tests/main_menu.txt", output);
			Assert.Contains ("QA server: report of utils#Pass#", output);
			Assert.Contains ("RichText \"TextInfo\": /MainMenu/BtnPlay", output);
			Assert.Contains ("QA server: stash 1 kept: [MousePosition]", output);
			Assert.Contains ("/SKIP_tree_navigator/TextSearch$", output);
		}

		[Fact]
		public void ShowFirstCharacterTutorialReopensTheMapBuildingTheFirstKeyBuilding ()
		{
			var output = Run ("frames 60\ntap BtnPlay\nframes 300\ntap CloseBtn\nframes 300\ntap StartLevelDialog/BtnBack\nframes 60\n" +
				"key F1\ntap Show First character tutorial\nframes 600\nscreen\nquit\n");

			Assert.Contains ("DialogFrame \"CityMapScreen\"", output);
			var italy = Newtonsoft.Json.Linq.JObject.Parse (File.ReadAllText (Path.Combine (dataDirectory, "files", "AppData"))) ["Progress"] ["CityDataMap"] ["1"];
			Assert.Equal (10, italy ["Levels"].Count ());
			Assert.True ((bool) italy ["KeyBuildings"] [0] ["IsBuilt"]);
			Assert.Equal (italy ["KeyBuildings"].Count (), italy ["ShownKeyBuildingsInvitations"].Count ());
		}
	}
}
