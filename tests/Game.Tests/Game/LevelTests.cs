using System;
using System.IO;
using Lime;
using Match;
using Xunit;

namespace Game.Tests
{
	// The board reads the game's config and sounds, so the game runs in this process.
	[Collection ("Game")]
	public class LevelTests
	{
		public LevelTests(RunningGame game) { _ = game.Host; }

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
	}
}
