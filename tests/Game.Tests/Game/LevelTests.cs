// DRAFT for tests/Game.Tests/LevelTests.cs (issue 9). Not in the tree yet: Game.Tests compiles
// **/*.cs and has no reference to 008_Match, and 008_Match's board/level files don't build yet.
// Needs: <ProjectReference Include="../../008_Match/008_Match.csproj" /> in Game.Tests.csproj.
using System.IO;
using Lime;
using Match;
using Xunit;

namespace Game.Tests
{
	public class LevelTests
	{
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

		static PlayBoard NewBoard(LevelInfo info) =>
			info.GetBoard<PlayBoard>(Match.Board.VersionFromCity(City.Italy), b => { b.EnableTestMode(); b.SetAllowedItems(info.items); });

		static void Run(PlayBoard board, float seconds)
		{
			for (float t = 0; t < seconds; t += 0.05f)
				board.Frame.Update(0.05f);
		}

		[Fact]
		public void ShippedLevelPackLoadsThreeTiers()
		{
			var path = Path.Combine(AppContext.BaseDirectory, "../../../../../008_Match/Data/Levels/Pool/6f1c2a1e-0c1d-4b7a-9a51-000000000001.txt");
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
