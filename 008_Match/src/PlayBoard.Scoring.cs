using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	/// <summary>
	/// Matches found in a frame, the points they give, and the random marble colours of the level.
	/// </summary>
	public partial class PlayBoard
	{
		List<MatchRec> matches;

		/// <summary>
		/// Called by MatchProcessor.FindMatches for each line or square it finds; the match takes
		/// the colour of its first cell.
		/// </summary>
		private void OnFoundMatch(IntVector2 lt, IntVector2 rb)
		{
			if (matches == null) {
				matches = new List<MatchRec>();
			}
			matches.Add(new MatchRec(lt, rb, cells[lt.X, lt.Y].Item.kind));
		}

		/// <summary>
		/// Where the bonus of a match appears: the swapped cell when the swap made the match, else
		/// the middle of the match.
		/// </summary>
		private IntVector2 GetMatchSpawnPoint(MatchRec m)
		{
			var p = m.swapPoint;
			if (p != LogicBoard.InvalidCell && p.X >= m.lt.X && p.X <= m.rb.X && p.Y >= m.lt.Y && p.Y <= m.rb.Y) {
				return p;
			}
			return new IntVector2((m.lt.X + m.rb.X) / 2, (m.lt.Y + m.rb.Y) / 2);
		}

		private void AddScore(IntVector2 coord, int score, int combo = 0, ItemKind color = ItemKind.ItemRandom, CellScoreType type = CellScoreType.Cell)
		{
			AddScore(coord.X, coord.Y, score, combo, color, type);
		}

		/// <summary>
		/// Adds the points, times the level's multiplier, to Score, and shows them over the cell.
		/// </summary>
		private void AddScore(int x, int y, int score, int combo = 0, ItemKind color = ItemKind.ItemRandom, CellScoreType type = CellScoreType.Cell)
		{
			if (score == 0) {
				return;
			}
			score *= ScoreMultiplier;
			Score += score;
			cellScores.Add(new CellScore { coord = new IntVector2(x, y), score = score, combo = combo, color = color, type = type });
		}

		/// <summary>
		/// Points that belong to no single cell (a found hidden object, a hit match-around), shown
		/// over the cell under the given board position (the board's centre when none is given).
		/// </summary>
		public void AddScoreGeneric(int score, Vector2? position = null)
		{
			AddScore(GetCellCoords(position ?? boardCenter), score);
		}

		/// <summary>
		/// The points of a match by its number of marbles: Match3Score for three, up to Match7Score
		/// for seven or more.
		/// </summary>
		private void AddScoreByMarbleCount(int x, int y, int count, ItemKind color)
		{
			var config = The.Config;
			int score;
			if (count <= 3) {
				score = config.Match3Score;
			} else if (count == 4) {
				score = config.Match4Score;
			} else if (count == 5) {
				score = config.Match5Score;
			} else if (count == 6) {
				score = config.Match6Score;
			} else {
				score = config.Match7Score;
			}
			AddScore(x, y, score, comboCounter > 0 ? comboCounter : 0, color, CellScoreType.Cell);
		}

		/// <summary>
		/// A random allowed marble colour (weighted by the helper when it is set), other than
		/// except when another colour is allowed.
		/// </summary>
		private ItemKind RandomMarbleKind(ItemKind except = ItemKind.ItemRandom)
		{
			var kinds = allowedItemsReweightedByHelper ?? allowedItems;
			var candidates = kinds.Where(k => k != except).ToList();
			if (candidates.Count == 0) {
				candidates = kinds;
			}
			return candidates[Mathf.RandomInt(candidates.Count)];
		}
	}
}
