/*
 * Finds matches of same-kind matchable items: runs of three or more along a row or column, and 2x2
 * squares. Each match goes to a callback as inclusive left-top and right-bottom corners, and only
 * when at least one of its items is not frozen. FindMatches scans the whole board after filling a
 * per-cell matchability cache that is consulted only during that scan. The tip, per-cell length
 * and existence checks evaluate cells live.
 */
using System;
using Lime;

namespace Match
{
	public class MatchProcessor
	{
		/// <summary>
		/// Corners are inclusive: a row of three from x 2 to 4 arrives as (2, y) and (4, y).
		/// </summary>
		public delegate void MatchCallback(IntVector2 lt, IntVector2 rb);
		readonly Board board;

		bool[,] cellsMatchableCache;
		bool isCacheEnabled;

		public MatchProcessor(Board board)
		{
			this.board = board;
		}

		public void FindMatches(MatchCallback callback, bool dontUseCache = false)
		{
			if (cellsMatchableCache == null)
			{
				cellsMatchableCache = new bool[board.Width, board.Height];
			}

			int left, top, right, bottom;
			board.GetBounds(out left, out top, out right, out bottom);
			for (int y = top; y < bottom; y++)
			{
				for (int x = left; x < right; x++)
				{
					// Filled while isCacheEnabled is still false, so each entry is computed live.
					// While the cache is on, any ignoreCellStates argument has no effect.
					cellsMatchableCache[x, y] = IsMatchableCell(board[x, y], ignoreCellStates: false);
				}
			}

			isCacheEnabled = !dontUseCache;

			for (int y = top; y < bottom; y++)
				FindMatchesInLine(new IntVector2(left, y), IntVector2.Right, right, bottom, callback);

			for (int x = left; x < right; x++)
				FindMatchesInLine(new IntVector2(x, top), IntVector2.Down, right, bottom, callback);

			// Each square is tested separately, so a 3x2 block of one kind reports two 2x2 squares
			// besides its two three-long rows.
			for (int y = top; y < bottom - 1; y++)
				for (int x = left; x < right - 1; x++)
					FindMatches2x2(new IntVector2(x, y), callback);

			isCacheEnabled = false;
		}

		/// <summary>
		/// A ring of the eight neighbours with edge and diagonal entries alternating, and the first
		/// entry repeated to close the loop. An edge, the next diagonal and the next edge, together
		/// with the centre, form a 2x2 square.
		/// </summary>
		static readonly IntVector2[] route2x2 =
		{
			IntVector2.Up, new IntVector2(1, - 1), IntVector2.Right, IntVector2.One,
			IntVector2.Down, new IntVector2(-1, 1), IntVector2.Left, new IntVector2(-1, -1),
			IntVector2.Up
		};

		public bool IsMatchForCellExists(IntVector2 cell, bool ignoreCellStates)
		{
			var bounds = board.GetBounds();
			return IsMatchableCell(board.GetCell(cell), ignoreCellStates) &&
				(IsLineMatchExist(cell, IntVector2.Right, bounds, ignoreCellStates) || IsLineMatchExist(cell, IntVector2.Down, bounds, ignoreCellStates) || Is2x2MatchExist(cell, bounds, ignoreCellStates));
		}

		/// <summary>
		/// Returns the cell count of the largest match covering the cell, or 0; a four-long row
		/// through it gives 4, and so does a 2x2 square.
		/// </summary>
		public int GetMatchLengthForCell(IntVector2 cell, bool ignoreCellStates)
		{
			var maxLength = 0;

			MatchCallback match = (lt, rb) =>
			{
				if (cell.X >= lt.X && cell.X <= rb.X && cell.Y >= lt.Y && cell.Y <= rb.Y)
				{
					var size = rb - lt + IntVector2.One;
					maxLength = Math.Max(maxLength, Math.Abs(size.X) * Math.Abs(size.Y));
				}
			};

			int left, top, right, bottom;
			board.GetBounds(out left, out top, out right, out bottom);

			// Recalculates matches for current row and current column
			FindMatchesInLine(new IntVector2(0, cell.Y), new IntVector2(1, 0), right, bottom, match, ignoreCellStates);
			FindMatchesInLine(new IntVector2(cell.X, 0), new IntVector2(0, 1), right, bottom, match, ignoreCellStates);

			// Recalculates matches for current 2x2 square
			FindAll2x2MatchesForCell(cell, match, ignoreCellStates);

			return maxLength;
		}

		/// <summary>
		/// Rescans for a swap of leftTop with its right or lower neighbour: the shared line, both
		/// crossing lines, and every square having either cell as a corner. Squares holding both
		/// cells are tested twice, so the callback can see them twice.
		/// </summary>
		public void FindMatchesForTip(IntVector2 leftTop, bool horizontal, MatchCallback matchFunc)
		{
			int left, top, right, bottom;
			board.GetBounds(out left, out top, out right, out bottom);
			if (horizontal)
			{
				// Recalculates matches for two rows and two neighboring cells of the selected tip
				FindMatchesInLine(new IntVector2(0, leftTop.Y), new IntVector2(1, 0), right, bottom, matchFunc);
				FindMatchesInLine(new IntVector2(leftTop.X, 0), new IntVector2(0, 1), right, bottom, matchFunc);
				FindMatchesInLine(new IntVector2(leftTop.X + 1, 0), new IntVector2(0, 1), right, bottom, matchFunc);

				// Recalculates matches for all the neighboring squares of the selected tip
				FindAll2x2MatchesForCell(leftTop, matchFunc);
				FindAll2x2MatchesForCell(leftTop + IntVector2.Right, matchFunc);
			}
			else
			{
				// Recalculates matches for two columns and two neighboring cells of the selected tip
				FindMatchesInLine(new IntVector2(leftTop.X, 0), new IntVector2(0, 1), right, bottom, matchFunc);
				FindMatchesInLine(new IntVector2(0, leftTop.Y), new IntVector2(1, 0), right, bottom, matchFunc);
				FindMatchesInLine(new IntVector2(0, leftTop.Y + 1), new IntVector2(1, 0), right, bottom, matchFunc);

				// Recalculates matches for all the neighboring squares of the selected tip
				FindAll2x2MatchesForCell(leftTop, matchFunc);
				FindAll2x2MatchesForCell(leftTop + IntVector2.Down, matchFunc);
			}
		}

		/// <summary>
		/// Top-left corners at offsets -1 or 0 on each axis give the four squares that have the
		/// cell as a corner.
		/// </summary>
		void FindAll2x2MatchesForCell(IntVector2 cell, MatchCallback matchFunc, bool ignoreCellStates = false)
		{
			// The 2x2 group can have a maximum of 4 combinations, with cell in its corners
			for (var i = -1; i <= 0; i++)
				for (var j = -1; j <= 0; j++)
					FindMatches2x2(new IntVector2(cell.X + i, cell.Y + j), matchFunc, ignoreCellStates);
		}

		void FindMatches2x2(IntVector2 cur, MatchCallback callback, bool ignoreCellStates = false)
		{
			if (!board.IsValidCell(cur))
			{
				return;
			}
			Cell startCell = board[cur.X, cur.Y];
			if (!IsMatchableCell(startCell, ignoreCellStates))
			{
				return;
			}
			var kind = startCell.Item.kind;
			var isSequenceUnfrozen = false;
			for (var i = 0; i < 2; i++)
			{
				for (var j = 0; j < 2; j++)
				{
					if (!board.IsValidCell(cur.X + i, cur.Y + j))
					{
						return;
					}
					var curCell = board[cur.X + i, cur.Y + j];
					if (IsMatchableCell(curCell, ignoreCellStates) && curCell.Item.kind == kind)
					{
						if (!curCell.IsItemFrozen)
						{
							isSequenceUnfrozen = true;
						}
					}
					else
					{
						return;
					}
				}
			}
			if (isSequenceUnfrozen)
			{
				callback(cur, cur + IntVector2.One);
			}
		}

		/// <summary>
		/// Walks backwards along dir to the first mismatch, then resets i and walks forwards. It
		/// returns true once two same-kind neighbours are found and some item in the run is
		/// unfrozen. For example, with kind A at x 4, 5, 6 and the cell at 5, the walk back finds
		/// 4, fails at 3, then the walk forward finds 6.
		/// </summary>
		bool IsLineMatchExist(IntVector2 current, IntVector2 dir, IntRectangle bounds, bool ignoreCellStates = false)
		{
			// Reads the item directly, so the cell must already be matchable; IsMatchForCellExists
			// checks that first.
			var kind = board.GetCell(current).Item.kind;
			var isSequenceUnfrozen = !board.GetCell(current).IsItemFrozen;
			var count = 0;
			var step = -1;

			// Looping two times, for two parts of the line in different directions.
			for (int i = 1; ; i++)
			{
				var next = current + step * i * dir;
				Cell nextCell = null;
				if (bounds.Contains(next) && IsMatchableCell(nextCell = board.GetCell(next), ignoreCellStates) && nextCell.Item.kind == kind)
				{
					count++;
					isSequenceUnfrozen |= !nextCell.IsItemFrozen; 
					if (count >= 2 && isSequenceUnfrozen)
					{
						return true;
					}
				}
				else
				{
					if (step > 0)
					{
						break;
					}
					else
					{
						step = 1;
						i = 0;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Counts consecutive matching neighbours along route2x2; three together with the centre
		/// make a square. On a mismatch after zero or two matches, the following entry is skipped
		/// and count resets. After three matches that are all frozen, count drops to 1 so the last
		/// match can begin the next square.
		/// </summary>
		bool Is2x2MatchExist(IntVector2 current, IntRectangle bounds, bool ignoreCellStates = false)
		{
			var kind = board.GetCell(current).Item.kind;
			var isSequenceUnfrozen = !board.GetCell(current).IsItemFrozen;
			var count = 0;
			var i = 0;
			for (; i < route2x2.Length; i++)
			{
				var newCell = route2x2[i] + current;
				if (bounds.Contains(newCell))
				{
					Cell matchableCell = board.GetCell(newCell);
					if (IsMatchableCell(matchableCell, ignoreCellStates) && matchableCell.Item.kind == kind)
					{
						count++;
						isSequenceUnfrozen |= !matchableCell.IsItemFrozen;
						if (count == 3)
						{
							if (isSequenceUnfrozen)
							{
								return true;
							}
							count = 1;
						}
					}
					else
					{
						if (count == 0 || count > 1)
						{
							i++;
						}
						count = 0;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Run-length scan from cur to the board edge. A mismatch flushes a run of three or more
		/// that has an unfrozen item, then starts a new run at that cell if it is matchable. Kinds
		/// A A A B from x 0 report (0, y) to (2, y) when x reaches 3.
		/// </summary>
		void FindMatchesInLine(IntVector2 cur, IntVector2 step, int endX, int endY, MatchCallback callback, bool ignoreCellStates = false)
		{
			var kind = ItemKind.ItemRandom;
			var count = 0;
			bool isSequenceUnfrozen = false;

			while (cur.X >= 0 && cur.X < endX && cur.Y >= 0 && cur.Y < endY)
			{
				Cell currentCell = board[cur.X, cur.Y];
				if (IsMatchableCell(currentCell, ignoreCellStates) && (currentCell.Item.kind == kind))
				{
					count++;
					if (!currentCell.IsItemFrozen)
					{
						isSequenceUnfrozen = true;
					}
				}
				else
				{
					if (count > 2 && isSequenceUnfrozen)
					{
						callback(cur - step * count, cur - step);
					}
					if (!IsMatchableCell(currentCell, ignoreCellStates))
					{
						kind = ItemKind.ItemRandom;
						count = 0;
						isSequenceUnfrozen = false;
					}
					else
					{
						kind = currentCell.Item.kind;
						count = 1;
						isSequenceUnfrozen = !currentCell.IsItemFrozen;
					}
				}
				cur += step;
			}

			// The loop leaves cur one step past the end, so the same corner arithmetic closes a
			// run that reaches the edge.
			if (count > 2 && isSequenceUnfrozen)
			{
				callback(cur - step * count, cur - step);
			}
		}

		/// <summary>
		/// While the cache is on, only the cached flag counts. Otherwise the item must be a marble
		/// that is neither an auto-destroy bonus nor unmatchable. The cell must not be
		/// Desert-blocked, Galantine or longboard-locked, and its state must be Idle,
		/// TestingForMatch, Falling or Landed unless ignoreCellStates is set.
		/// </summary>
		bool IsMatchableCell(Cell c, bool ignoreCellStates)
		{
			if (isCacheEnabled)
			{
				return c != null && cellsMatchableCache[c.X, c.Y];
			}

			return c != null
				&& c.Item != null
				&& !c.Item.autoDestroyBonus
				&& !c.Item.unmatchableItem
				&& c.Item.IsMarble
				&& c.blocked != CellBlocker.Desert
				&& !c.IsGalantine
				&& !c.isLockedByLongboard
				&& (ignoreCellStates || c.state == CellState.Idle || c.state == CellState.TestingForMatch
					|| c.state == CellState.Falling || c.state == CellState.Landed);
		}
	}
}
