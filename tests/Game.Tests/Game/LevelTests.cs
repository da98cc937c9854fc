using System;
using System.IO;
using System.Linq;
using Lime;
using Match;
using Match.ScreensAndDialogs.GameScreen;
using Match.Testing;
using Xunit;

namespace Game.Tests
{
	// The board reads the game's config and sounds, so the game runs in this process.
	[Collection ("Game")]
	public class LevelTests
	{
		readonly AndroidHost.Host host;

		public LevelTests(RunningGame game) { host = game.Host; }

		// Three marbles of kind 1 ('z') in row 0 except column 2, which holds a kind-1 marble one
		// row down: swapping (2,1) up makes a line of three. Everything else is kind 2/3/4 in a
		// pattern with no line ('x','c','v').
		const string Board =
			" --------- \n" +
			"|zzxcvxcvx|\n" +
			"|cvzvxcvxc|\n" +
			"|xcvxcvxcv|\n" +
			"|vxcvxcvxc|\n" +
			"|cvxcvxcvx|\n" +
			"|xcvxcvxcv|\n" +
			"|vxcvxcvxc|\n" +
			"|cvxcvxcvx|\n" +
			"|xcvxcvxcv|\n" +
			" --------- \n";

		static LevelInfo Level(int turns, string extra = "") =>
			LevelInfo.LoadLevel($"turnLimit: {turns}\nitems: 1234\n{extra}Board:\n{Board}End\n");

		// Set up as GameScreen sets its board: attached to a frame that drives its updates, and
		// as many swaps allowed in flight as turns are left.
		static PlayBoard NewBoard(LevelInfo info)
		{
			var board = info.GetBoard<PlayBoard>(Match.Board.VersionFromCity(City.Italy), b => { b.EnableTestMode(); b.SetAllowedItems(info.items); });
			var frame = new Frame();
			new Widget().AddNode(frame);
			board.Attach(frame);
			board.MaxSwappingPairs = info.turnLimit;
			return board;
		}

		static void Run(PlayBoard board, float seconds)
		{
			for (float t = 0; t < seconds; t += 0.05f)
				board.Frame.Update(0.05f);
		}

		[Fact]
		public void ShippedLevelPackLoadsThreeTiers()
		{
			var path = Path.Combine(AppContext.BaseDirectory, "Assets/Assets.Google.Data.Android/Levels/Pool/6f1c2a1e-0c1d-4b7a-9a51-000000000001.txt");
			using (var s = File.OpenRead(path)) {
				var pack = LevelInfoTierPack.LoadTiers(s);
				Assert.Equal(3, pack.Count);
				Assert.Equal(20, pack[0].turnLimit);
				Assert.Equal(16, pack[2].turnLimit);
			}
		}

		[Fact]
		public void MatchOfThreeClearsAndScores()
		{
			var board = NewBoard(Level(20));
			Assert.True(board.TrySwap(new IntVector2(2, 1), 0, -1));
			Run(board, 3);
			Assert.True(board.Score > 0);
			Assert.Equal(1, board.TurnsMade);
		}

		[Fact]
		public void SwapWithoutMatchIsUndone()
		{
			var board = NewBoard(Level(20));
			var before = board.SaveToString();
			board.TrySwap(new IntVector2(8, 8), -1, 0);
			Run(board, 3);
			Assert.Equal(0, board.Score);
			Assert.Equal(0, board.TurnsMade);
			Assert.Equal(before, board.SaveToString());
		}

		// A horizontal line of four made by moving the kind-1 marble at (2,1) up: a vertical line
		// bomb of that kind is left where the swapped marble landed.
		[Fact]
		public void MatchOfFourLeavesALineBombAtTheSwappedCell()
		{
			var four = Board.Replace("|zzxcvxcvx|\n|cvzvxcvxc|", "|zzxzvcxvc|\n|cvzcxvcxv|");
			var board = NewBoard(LevelInfo.LoadLevel($"turnLimit: 20\nitems: 1234\nBoard:\n{four}End\n"));
			Assert.True(board.TrySwap(new IntVector2(2, 1), 0, -1));
			Run(board, 0.5f);
			var item = board.GetCell(2, 0).Item;
			Assert.Equal(BonusType.VerticalBomb, item.bonus);
			Assert.Equal(ItemKind.ItemMarble1, item.kind);
		}

		// Moving the kind-1 marble at (2,1) down makes a line of three in row 1: the marbles
		// above fall into it, and one that lands while its Fall still plays runs its Drop.
		[Fact]
		public void AFallenMarbleLandsWithItsDrop()
		{
			var board = NewBoard(Level(20));
			Assert.True(board.TrySwap(new IntVector2(2, 1), 0, 1));
			var dropped = false;
			for (int i = 0; i < 180 && !dropped; i++) {
				board.Frame.Update(1 / 60f);
				dropped = board.EnumerateCells().Any(c => c.Item != null && c.Item.justLanded);
			}
			Assert.True(dropped);
		}

		// After a win the finishing cascade may turn marbles into flash bombs; firing the power-ups
		// left must set them off, or the win waits on them for ever.
		[Fact]
		public void FlashBombLeftAfterAWinGoesOff()
		{
			var board = NewBoard(Level(20));
			board.ConvertRandomMarbleToCleaver(new IntVector2(4, 4));
			Assert.True(board.FireAllPowerUps());
			Run(board, 6);
			Assert.Equal(1, board.ExplodedLightningBombs);
		}

		// The game screen of a level of Italy, opened as the map's level tracker opens it (a life
		// taken on the way in); "won", or "lost" when the lost level's dialog shows, once the host
		// has run it for at most the given frames.
		string Play(string settings, Action<GameScreen> play, int frames = 1200) =>
			Play(LevelInfo.LoadLevel($"{settings}items: 1234\nBoard:\n{Board}End\n"), play, frames);

		string Play(LevelInfo info, Action<GameScreen> play, int frames, int? seed = null)
		{
			// A fresh profile starts with the intro, which the player skips.
			if (Dialog.VisibleDialogs.Any(d => d.Root.Id == "Tutorial")) {
				host.Execute("key F1");
				host.Execute("tap Skip");
			}
			// A level is opened from the map, whose sandwich event EndOfLimits reads.
			if (SandwichTowerTracker.Instance == null) {
				Match.ScreensAndDialogs.Map.Map.Create(City.Italy);
				host.Frames(300);
			}
			// The board is filled from the game's generators; with a seed, the same each time (in
			// test mode the board then reseeds them itself each frame).
			var logicRng = Match.Toolbox.LogicRng;
			var rng = Mathf.RandomGenerator;
			if (seed != null) {
				Match.Toolbox.LogicRng = new Random(seed.Value);
				Mathf.RandomGenerator = new Random(seed.Value);
			}
			var screen = new GameScreen(City.Italy, new[] { info }, 0, true, "1", false, true, new LevelIdentity(City.Italy, City.Italy.Data(The.Progress).Levels.Count), isTestMode: true);
			Match.Toolbox.LogicRng = logicRng;
			Mathf.RandomGenerator = rng;
			LevelCompleteArgs result = null;
			screen.LevelCompleted += (s, e) => result = e;
			host.Frames(120);
			// The level's opening hints, which the player closes.
			for (int i = 0; i < 5 && Dialog.Top is TutorialDialog; i++) {
				host.Execute("key Back");
				host.Frames(60);
			}
			play(screen);
			for (int i = 0; i < frames && result == null && !(Dialog.Top is LoseLevel); i++)
				host.Frames(1);
			Bot.Stop();
			var lost = Dialog.Top is LoseLevel;
			if (lost)
				Dialog.Top.Close();
			screen.Close();
			host.Frames(10);
			return result != null && result.IsWon ? "won" : lost ? "lost" : null;
		}

		[Fact]
		public void ReachingTheScoreGoalWinsAndGivesTheLifeBack()
		{
			var lives = The.Progress.Lives;
			Assert.Equal("won", Play("turnLimit: 5\nscoreGoal: 50\n", s => s.board.TrySwap(new IntVector2(2, 1), 0, -1)));
			Assert.Equal(lives, The.Progress.Lives);
		}

		// The goal reached on the last move: a perfect match, whose big message the game screen
		// builds letter by letter.
		[Fact]
		public void ReachingTheScoreGoalOnTheLastMoveWinsWithAPerfectMatch()
		{
			Assert.Equal("won", Play("turnLimit: 1\nscoreGoal: 50\n", s => s.board.TrySwap(new IntVector2(2, 1), 0, -1)));
		}

		// Out of moves: the notice, then EndOfLimits. Five moves bought with coins, the second
		// time dearer; with too few coins the shop opens and nothing is taken; declined, the level
		// is lost with a life spent.
		[Fact]
		public void OutOfMovesOffersMovesForCoinsThenLosesWhenDeclined()
		{
			var lives = The.Progress.Lives;
			The.Progress.Gold = 199 + 298;
			// The wheel's tip, shown at the first EndOfLimits, has been seen.
			Match.Tutorial.TutorialTypeExtensions.SetAsShown(Match.Tutorial.TutorialType.WheelOfFortune);
			Assert.Equal("lost", Play("turnLimit: 1\nscoreGoal: 100000\n", s => {
				s.board.TrySwap(new IntVector2(2, 1), 0, -1);
				for (int n = 0; n < 3; n++) {
					for (int i = 0; i < 600 && !(Dialog.Top is EndOfLimits); i++)
						host.Frames(1);
					Assert.True(Dialog.Top is EndOfLimits);
					host.Execute("tap BtnBuy");
					host.Frames(30);
					Assert.Equal(n == 0 ? 298 : 0, The.Progress.Gold);
					if (n == 2) {
						Assert.True(Dialog.Top is Shop);
						Dialog.Top.Close();
						host.Frames(30);
						host.Execute("tap BtnCancel");
					} else {
						Assert.Equal(5, s.TurnsLeft);
						s.board.TurnsMade += 5;
					}
				}
			}));
			Assert.Equal(lives - 1, The.Progress.Lives);
		}

		// Out of time, the time bought at EndOfLimits is added to the clock: the level goes on
		// that long before it runs out again.
		[Fact]
		public void OutOfTimeTheBoughtTimeIsAddedToTheClock()
		{
			The.Progress.Gold = The.Config.ExtraTimeMediumPrice;
			Match.Tutorial.TutorialTypeExtensions.SetAsShown(Match.Tutorial.TutorialType.WheelOfFortune);
			Play("timeLimit: 2\nscoreGoal: 100000\n", s => {
				for (int i = 0; i < 600 && !(Dialog.Top is EndOfLimits); i++)
					host.Frames(1);
				host.Execute("tap BtnBuy");
				host.Frames(30);
				var frames = 0;
				for (; frames < 3000 && !(Dialog.Top is EndOfLimits); frames++)
					host.Frames(1);
				Assert.True(frames / 60f >= The.Config.ExtraTimeMediumGain);
				host.Execute("tap BtnCancel");
			});
		}

		// Out of moves, the wheel: its first spin gives five moves and the level goes on; at the
		// next EndOfLimits its free spin is refused till its recharge time (a stop spins nothing,
		// a paid spin with too few coins opens the shop); declined, the level is lost.
		[Fact]
		public void OutOfMovesTheWheelGivesItsPrizeThenWaitsForItsRecharge()
		{
			The.Progress.LastWheelOfFortuneUseTime = null;
			The.ApplicationData.FreeTurnsOnWheelCount = 0;
			The.Progress.Gold = 0;
			Match.Tutorial.TutorialTypeExtensions.SetAsShown(Match.Tutorial.TutorialType.WheelOfFortune);
			Assert.Equal("lost", Play("turnLimit: 1\nscoreGoal: 100000\n", s => {
				s.board.TrySwap(new IntVector2(2, 1), 0, -1);
				for (int n = 0; n < 2; n++) {
					for (int i = 0; i < 600 && !(Dialog.Top is EndOfLimits); i++)
						host.Frames(1);
					Assert.True(Dialog.Top is EndOfLimits);
					host.Execute("tap BtnWoF");
					host.Frames(60);
					host.Execute("tap BtnStop");
					host.Frames(600);
					if (n == 1) {
						Assert.Equal(0, s.TurnsLeft);
						host.Execute("tap BtnSpin");
						host.Frames(30);
						Assert.True(Dialog.Top is Shop);
						Dialog.Top.Close();
						host.Frames(30);
						host.Execute("tap WoF/BtnCancel");
						host.Frames(60);
						host.Execute("tap BtnCancel");
						break;
					}
					host.Execute("tap BtnClaim");
					host.Frames(300);
					Assert.NotNull(The.Progress.LastWheelOfFortuneUseTime);
					Assert.Equal(The.Config.ExtraMovesMediumGain, s.TurnsLeft);
					s.board.TurnsMade += s.TurnsLeft;
				}
			}));
		}

		// The shipped second level of Italy (a marble goal), with no tutorial tip: the bot, started
		// with its key (Y) and the board's animations playing, plays it to its end. Its board is
		// seeded: how long the bot's game takes depends on the pieces it gets.
		[Fact]
		public void TheBotPlaysAShippedLevelToItsEnd()
		{
			var path = Path.Combine(AppContext.BaseDirectory, "Assets/Assets.Google.Data.Android/Levels/Pool/6f1c2a1e-0c1d-4b7a-9a51-000000000002.txt");
			LevelInfo info;
			using (var s = File.OpenRead(path))
				info = LevelInfoTierPack.LoadTiers(s)[0];
			var showTutorials = The.ApplicationData.ShowTutorials;
			The.ApplicationData.ShowTutorials = false;
			try {
				Assert.Equal("won", Play(info, s => host.Execute("key Y"), 12000, seed: 2));
			} finally {
				The.ApplicationData.ShowTutorials = showTutorials;
			}
		}

		// Out of moves, the wheel's prize (five moves) closes EndOfLimits: the board takes the
		// player's swaps again, and the tapped line of three wins the level.
		[Fact]
		public void AfterTheWheelsPrizeTheBoardTakesTheTappedSwap()
		{
			The.Progress.LastWheelOfFortuneUseTime = null;
			The.ApplicationData.FreeTurnsOnWheelCount = 0;
			Match.Tutorial.TutorialTypeExtensions.SetAsShown(Match.Tutorial.TutorialType.WheelOfFortune);
			Assert.Equal("won", Play("turnLimit: 1\nscoreGoal: 50\n", s => {
				s.board.TurnsMade++;
				for (int i = 0; i < 600 && !(Dialog.Top is EndOfLimits); i++)
					host.Frames(1);
				host.Execute("tap BtnWoF");
				host.Frames(60);
				host.Execute("tap BtnStop");
				host.Frames(600);
				host.Execute("tap BtnClaim");
				host.Frames(300);
				foreach (var cell in new[] { new IntVector2(2, 1), new IntVector2(2, 0) }) {
					var p = s.board.Frame.LocalToWorldTransform.TransformVector(s.board.CellCenter(cell));
					host.Execute($"tap {(int)p.X} {(int)p.Y}");
				}
			}));
		}

		[Fact]
		public void LevelTextRoundTrips()
		{
			var info = Level(12, "scoreGoal: 900\nMarbleKindGoal: 2\nMarbleCountGoal: 10\n");
			var w = new StringWriter();
			info.SaveLevel(w);
			var again = LevelInfo.LoadLevel(w.ToString());
			Assert.Equal(12, again.turnLimit);
			Assert.Equal(ItemKind.ItemMarble2, LevelInfo.TransformSavedItemKind(again.MarbleKindGoal));
			Assert.Equal(info.StatisticsKey, again.StatisticsKey);
		}

		[Fact]
		public void UnknownLevelSettingIsRefused()
		{
			Assert.Throws<Lime.Exception>(() => LevelInfo.LoadLevel("noSuchSetting: 1\nBoard:\n" + Board + "End\n"));
		}

		// The pause menu opens on BtnMenu and closes on BtnOutside and on BackSpace; its
		// options come back to it on Back, and its exit leaves the level.
		[Fact]
		public void ThePauseMenuOpensAndClosesAndItsExitLeavesTheLevel()
		{
			Play("turnLimit: 5\nscoreGoal: 100000\n", s => {
				LevelCompleteArgs left = null;
				s.LevelCompleted += (_, e) => left = e;
				Func<bool> open = () => s.Root["InGameMenu"]["BtnHelp"].GloballyVisible;
				Action<string> run = line => { host.Execute(line); host.Frames(30); };
				run("tap GameScreen/BtnMenu");
				Assert.True(open());
				run("tap GameScreen/BtnOutside");
				Assert.False(open());
				run("tap GameScreen/BtnMenu");
				run("key BackSpace");
				Assert.False(open());
				run("tap GameScreen/BtnMenu");
				run("tap GameScreen/BtnOptions");
				Assert.IsType<Options>(Dialog.Top);
				run("key Back");
				Assert.True(open());
				run("tap GameScreen/BtnExit");
				Assert.False(left.IsLose);
			});
		}

		// On a timed level, the window losing its focus opens the pause menu.
		[Fact]
		public void OnATimedLevelTheWindowsLostFocusOpensThePauseMenu()
		{
			Play("timeLimit: 60\nscoreGoal: 100000\n", s => {
				Match.Application.OnWindowFocusChanged(false);
				try {
					host.Frames(10);
				} finally {
					Match.Application.OnWindowFocusChanged(true);
				}
				Assert.True(s.Root["InGameMenu"]["BtnHelp"].GloballyVisible);
				host.Execute("tap GameScreen/BtnOutside");
			}, 10);
		}

		// Out of moves, the wheel's odds list each sector's chance, which add up to the
		// whole, and its close button closes them. The life the level loses is given back.
		[Fact]
		public void TheWheelsOddsListTheChanceOfEachSectorAndClose()
		{
			var lives = The.Progress.Lives;
			Match.Tutorial.TutorialTypeExtensions.SetAsShown(Match.Tutorial.TutorialType.WheelOfFortune);
			Assert.Equal("lost", Play("turnLimit: 1\nscoreGoal: 100000\n", s => {
				s.board.TurnsMade++;
				for (int i = 0; i < 600 && !(Dialog.Top is EndOfLimits); i++)
					host.Frames(1);
				host.Execute("tap BtnWoF");
				host.Frames(60);
				host.Execute("tap OddsBtn");
				host.Frames(30);
				var odds = Assert.IsType<OddsDialog>(Dialog.Top);
				var chances = odds.Root.Descendants.OfType<SimpleText>().Where(t => t.Id.StartsWith("RewardOdds") && t.Visible);
				Assert.InRange(chances.Sum(t => float.Parse(t.Text.TrimEnd('%'))), 99.9f, 100.1f);
				host.Execute("tap WoFOdds/BtnCancel");
				host.Frames(30);
				Assert.True(odds.IsClosed);
				host.Execute("tap WoF/BtnCancel");
				host.Frames(60);
				host.Execute("tap BtnCancel");
			}));
			The.Progress.Lives = lives;
		}

		// The debug menu's "Switch Debug Cells" shows each cell's coordinates over the
		// board, and the next switch hides them.
		[Fact]
		public void SwitchDebugCellsShowsEachCellsCoordinatesThenHidesThem()
		{
			var board = NewBoard(Level(20));
			Func<string[]> shown = () => board.overlays.Nodes.OfType<SimpleText>().Where(t => t.Id == "DebugCell").Select(t => t.Text).ToArray();
			board.SwitchDebugCells();
			Assert.Equal(81, shown().Length);
			Assert.Contains("8; 0", shown());
			board.SwitchDebugCells();
			Assert.Empty(shown());
		}

		// Over the win screen, the debug menu's "Host Ani" and "Host Text" items run; the
		// tap that chose an item goes to the menu alone, so the recap stays.
		[Fact]
		public void TheWinScreensHostItemsRunWhileTheRecapStays()
		{
			var recap = new Match.ScreensAndDialogs.LevelRecapDialog(new Match.ScreensAndDialogs.Map.Rewards(), 0, City.Italy, "Happy01", "");
			host.Frames(120);
			try {
				host.Execute("key F1");
				host.Execute("tap Eat01");
				host.Frames(30);
				host.Execute("key F1");
				host.Execute("tap []An epic comeback by my protégé!");
				host.Frames(30);
				Assert.False(recap.IsClosed);
				Assert.Equal("Eat01", recap.Root["Host02"].CurrentAnimation);
				Assert.Equal("[]An epic comeback by my protégé!", recap.Root["@Msg"].Text);
			} finally {
				recap.Close();
				host.Frames(30);
			}
		}

		// Breaks queued on a cell at 0.1, 0.5 and 0.3 seconds go off in time order: once the
		// first has gone, the one at 0.3 is next.
		[Fact]
		public void QueuedAutoBreaksOfACellGoOffInTimeOrder()
		{
			var cell = NewBoard(Level(20)).GetCell(4, 4);
			cell.IsMatchAround = true;
			cell.AutoBreak(0.1f, new DamageReason("a"));
			cell.AutoBreak(0.5f, new DamageReason("b"));
			var third = new DamageReason("c");
			cell.AutoBreak(0.3f, third);

			Assert.NotNull(cell.UpdateAutoBreak(0.1f));
			Assert.Same(third, cell.autoBreakReason);
		}

		// The debug menu's "Reverse last move", taken twice, leaves one tornado on the
		// board, not one for each time.
		[Fact]
		public void ReversingTheLastMoveTwiceLeavesOneTornado()
		{
			Play("turnLimit: 5\nscoreGoal: 100000\ntornados: 1\n", s => {
				// A tap on a cell saves the checkpoint that the cheat goes back to.
				var p = s.board.Frame.LocalToWorldTransform.TransformVector(s.board.CellCenter(new IntVector2(2, 1)));
				host.Execute($"tap {(int)p.X} {(int)p.Y}");
				for (int i = 0; i < 2; i++) {
					host.Execute("key F1");
					host.Execute("tap Reverse last move");
					host.Frames(30);
				}
				Assert.Single(s.board.overlays.Nodes, n => n.Id == "Tornado");
				host.Execute("tap GameScreen/BtnMenu");
				host.Frames(30);
				host.Execute("tap GameScreen/BtnExit");
			});
		}

		// A level of France, whose boosters are unlocked: the shovel tapped on, off and on again
		// while its hint still hides, then off; once the hint has hidden, the pause menu's button
		// opens the menu again.
		[Fact]
		public void TheBoostersHintShownAgainWhileHidingGivesTheScreensButtonsBack()
		{
			if (Dialog.VisibleDialogs.Any(d => d.Root.Id == "Tutorial")) {
				host.Execute("key F1");
				host.Execute("tap Skip");
			}
			var count = PowerUpType.Shovel.GetCount();
			var unlocked = The.Progress.UnlockedPowerUps.Contains(PowerUpType.Shovel);
			PowerUpType.Shovel.SetCount(3);
			PowerUpType.Shovel.UnlockPowerUp();
			var screen = new GameScreen(City.France, new[] { Level(20, "scoreGoal: 100000\n") }, 0, true, "1", false, true, new LevelIdentity(City.France, 0), isTestMode: true);
			try {
				host.Frames(120);
				for (int i = 0; i < 5 && Dialog.Top is TutorialDialog; i++) {
					host.Execute("key Back");
					host.Frames(60);
				}
				var shovel = screen.powerUpsController.FindButtonForPowerUp(PowerUpType.Shovel);
				foreach (var frames in new[] { 30, 10, 30, 120 }) {
					host.Tap(shovel);
					host.Frames(frames);
				}
				host.Execute("tap GameScreen/BtnMenu");
				host.Frames(30);
				Assert.True(screen.Root["InGameMenu"]["BtnHelp"].GloballyVisible);
			} finally {
				PowerUpType.Shovel.SetCount(count);
				if (!unlocked)
					The.Progress.UnlockedPowerUps.Remove(PowerUpType.Shovel);
				screen.Close();
				host.Frames(10);
			}
		}

		// A desert goal with two desert cells, (5,0) and (8,8); a line bomb in the board's line of
		// three fires along row 0 and clears (5,0) alone, so that move is not one from the win.
		[Fact]
		public void AMoveClearingOneOfTwoDesertCellsIsNotOneMoveFromTheWin()
		{
			var info = LevelInfo.LoadLevel($"turnLimit: 5\nDesertGoal: True\nitems: 1234\nBoard:\n{Board}Extra: desert at 5x0\nExtra: desert at 8x8\nEnd\n");
			Play(info, s => {
				s.board.GetCell(1, 0).Item.bonus = BonusType.HorizontalBomb;
				Assert.False(s.TryGetMonetizationPointForSwap(out _));
			}, 1);
		}

		// The wheel opened again while it is still hiding turns at its own speed, not
		// twice as fast. The host runs 60 frames a second; a degree is 4/30 s of the wheel's
		// timeline, which wraps at 360 degrees.
		[Fact]
		public void TheWheelOpenedAgainWhileHidingTurnsAtItsOwnSpeed()
		{
			var lives = The.Progress.Lives;
			// With lives to spare, its Cancel loses the level at once.
			The.Progress.Lives = The.Progress.GetMaxLives();
			Match.Tutorial.TutorialTypeExtensions.SetAsShown(Match.Tutorial.TutorialType.WheelOfFortune);
			Assert.Equal("lost", Play("turnLimit: 1\nscoreGoal: 100000\n", s => {
				s.board.TurnsMade++;
				for (int i = 0; i < 600 && !(Dialog.Top is EndOfLimits); i++)
					host.Frames(1);
				host.Execute("tap BtnWoF");
				host.Frames(60);
				// Closed and opened again in one frame, before its hiding ends.
				var wheel = Dialog.Top.Root.Find<Widget>("WoF");
				wheel.Find<Widget>("BtnCancel").Clicked();
				Dialog.Top.Root.Find<Widget>("BtnWoF").Clicked();
				host.Frames(60);
				var before = wheel.AnimationTime;
				host.Frames(1);
				var degrees = ((wheel.AnimationTime - before) * 30 / 4 + 360) % 360;
				Assert.Equal(The.Config.WheelOfFortuneSpeed / 60, degrees, 1);
				host.Execute("tap WoF/BtnCancel");
				host.Frames(60);
				host.Execute("tap BtnCancel");
			}));
			The.Progress.Lives = lives;
		}

		// The goals dialog hides the score meter's arrow group while the score goal flies there;
		// once it has landed, the goal shows.
		[Fact]
		public void TheScoreGoalShowsInTheScoreMeterOnceItHasFlownThere()
		{
			if (Dialog.VisibleDialogs.Any(d => d.Root.Id == "Tutorial")) {
				host.Execute("key F1");
				host.Execute("tap Skip");
			}
			if (SandwichTowerTracker.Instance == null) {
				Match.ScreensAndDialogs.Map.Map.Create(City.Italy);
				host.Frames(300);
			}
			var info = LevelInfo.LoadLevel($"turnLimit: 5\nscoreGoal: 50\nitems: 1234\nBoard:\n{Board}End\n");
			var screen = new GameScreen(City.Italy, new[] { info }, 0, true, "1", true, true, new LevelIdentity(City.Italy, City.Italy.Data(The.Progress).Levels.Count), isTestMode: true);
			try {
				var goals = Dialog.VisibleDialogs.OfType<LevelGoals>().Single();
				for (int i = 0; i < 600 && !goals.IsClosed; i++)
					host.Frames(1);
				Assert.True(goals.IsClosed);
				host.Frames(120);
				Assert.True(screen.Root["Scoremeter/ArrowGroup"].AsWidget.Visible);
			} finally {
				// The level's opening hints, which the player closes.
				for (int i = 0; i < 5 && Dialog.Top is TutorialDialog; i++) {
					host.Execute("key Back");
					host.Frames(60);
				}
				screen.Close();
				host.Frames(10);
			}
		}

		// A key building's level whose first goal is its ice: that goal drives the level's extra
		// animation, which asks whether it counts in whole steps.
		[Fact]
		public void AKeyBuildingLevelWhoseFirstGoalIsIcePlays()
		{
			var info = LevelInfo.LoadLevel($"turnLimit: 5\nIceGoal: 1\nitems: 1234\nBoard:\n{Board}End\n");
			info.IsKbLevel = true;
			Play(info, s => { }, 60);
		}

		// A colour blocker on a random marble ('\u00bc', as the editor saves it) takes its colour as
		// the board is filled, from the fourth colour on; a level of three colours has none to give
		// it, and its setup gives up with an error instead of running on for ever.
		[Fact]
		public void ColourBlockerOfRandomColourInAThreeColourLevelEndsTheSetup()
		{
			var rows = string.Concat(Enumerable.Repeat("|OOOOOOOOO|\n", 9)).Remove(12 * 4 + 5, 1).Insert(12 * 4 + 5, "\u00bc");
			var info = LevelInfo.LoadLevel($"turnLimit: 20\nitems: 123\nBoard:\n --------- \n{rows} --------- \nExtra: color blocker at 4x4\nEnd\n");
			var setup = System.Threading.Tasks.Task.Run(() => NewBoard(info));
			Assert.True(setup.ContinueWith(t => { }).Wait(TimeSpan.FromSeconds(30)), "the setup never ended");
			Assert.IsType<Lime.Exception>(setup.Exception?.InnerException);
		}
	}
}
