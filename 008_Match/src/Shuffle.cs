/*
 * Rearranges the items on a PlayBoard by swapping disjoint pairs of movable cells, then checks
 * that the result has a move and, depending on the flags, has or lacks ready matches. Do picks a
 * strategy, and each strategy calls TryShuffle repeatedly. TryShuffle first places a few
 * pattern-based swaps that set up a move near goal cells, then pairs every remaining movable cell
 * at random, applies all swaps, and undoes them if the board check fails. Pattern placement reads
 * the point grids filled by FindGoalCellsAndCheckPoint and FindItemsFlashBombKind, so those must
 * run before TryShuffle asks for pattern moves. The reservedForShuffle flag on each cell is shared
 * state that marks cells already assigned in the current attempt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	/// <summary>
	/// Instances are built only by Do, one per request, so the point grids start all false for each
	/// request.
	/// </summary>
	public class Shuffle
	{
		private readonly PlayBoard board;
		/// <summary>
		/// Anchor cells for the match patterns: goal cells that can be swapped, or the swappable
		/// cells found around other goal cells. Set by FindGoalCellsAndCheckPoint and never
		/// cleared, so later calls only add points.
		/// </summary>
		private readonly bool[,] isGoalCellsAndCheckPoints;
		/// <summary>
		/// Swappable flash bomb cells usable as anchors. FindValidPosition clears an entry once it
		/// picks a placement anchored there.
		/// </summary>
		private readonly bool[,] isItemFlashBombKindPoints;
		/// <summary>
		/// Counts every flash bomb item, including ones not marked as anchors.
		/// FindItemsForValidMatch decrements it each time it sends a bonus item toward a flash
		/// bomb.
		/// </summary>
		private int countItemFlashBombKindPoints;

		/// <summary>
		/// The four orthogonal neighbours used by the check-point flood fill.
		/// </summary>
		private static readonly IntVector2[] offsetNeighbor = new IntVector2[]
		{
			new IntVector2(-1,  0),
			new IntVector2( 1,  0),
			new IntVector2( 0, -1),
			new IntVector2( 0,  1)
		};

		/// <summary>
		/// A move pattern. Scheme rows are indexed Scheme[y][x], and every row must share the first
		/// row's length. Forms lists the mirrorings under which the pattern is also tried.
		/// </summary>
		struct Map
		{
			public string[]                                     Scheme;
			public List<Func<IntVector2, IntVector2, IntVector2>> Forms;
		}

		private IntVector2 DefaultForm(IntVector2 xy, IntVector2 size)
		{
			return xy;
		}

		/// <summary>
		/// Mirrors a pattern cell horizontally inside a box of the given size. For a 3x2 pattern,
		/// (0,1) maps to (2,1). YForm mirrors vertically, and XYForm mirrors both ways.
		/// </summary>
		private IntVector2 XForm(IntVector2 xy, IntVector2 size)
		{
			return new IntVector2(size.X - xy.X - 1, xy.Y);
		}

		private IntVector2 YForm(IntVector2 xy, IntVector2 size)
		{
			return new IntVector2(xy.X, size.Y - xy.Y - 1);
		}

		private IntVector2 XYForm(IntVector2 xy, IntVector2 size)
		{
			return new IntVector2(size.X - xy.X - 1, size.Y - xy.Y - 1);
		}

		/// <summary>
		/// Returns whether a shuffle was applied. With preferBonus set, each attempt places five
		/// pattern moves and favours bonus-forming patterns. Without it, cells are paired purely at
		/// random until the last fallback.
		/// </summary>
		public static bool Do(PlayBoard board, bool allowMatches, bool preferBonus)
		{
			Shuffle shuffle = new Shuffle(board);
			if (preferBonus)
			{
				return shuffle.ShuffleSmart(allowMatches);
			}
			return shuffle.ShuffleRandom(allowMatches);
		}

		private Shuffle(PlayBoard board)
		{
			this.board = board;
			isGoalCellsAndCheckPoints = new bool[board.Width, board.Height];
			isItemFlashBombKindPoints = new bool[board.Width, board.Height];
			countItemFlashBombKindPoints = 0;
		}

		/// <summary>
		/// Makes up to 10 attempts with no matches (only when matches are disallowed), then up to
		/// 10 that may keep matches, then one with a single pattern move. That is up to 21
		/// attempts, or 11 when matches are allowed.
		/// </summary>
		private bool ShuffleRandom(bool allowMatches)
		{
			if (!allowMatches)
			{
	            for (int i = 0; i < 10; ++i)
	            {
	                if (TryShuffle(false, 0, false))
	                {
	                    return true;
	                }
	            }
			}

            for (int i = 0; i < 10; ++i)
            {
                if (TryShuffle(true, 0, false))
                {
                    return true;
                }
            }

			// Pattern moves need anchor points. The reservation flags seen here are those left by
			// the last failed attempt, since TryShuffle clears them only when it starts.
			FindGoalCellsAndCheckPoint();

			if (TryShuffle(true, 1, false))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Both phases refresh the flash bomb points before every attempt, because a chosen
		/// placement clears its anchor and the count is decremented.
		/// </summary>
		private bool ShuffleSmart(bool allowMatches)
		{
			FindGoalCellsAndCheckPoint();

			if (!allowMatches)
			{
				for (int i = 0; i < 10; ++i)
				{
					FindItemsFlashBombKind();
					if (TryShuffle(false, 5, true))
					{
						return true;
					}
				}
			}

			// Recomputed before the phase that allows matches. Since the grid is never cleared,
			// points found earlier stay set.
			FindGoalCellsAndCheckPoint();

			for (int i = 0; i < 10; ++i)
			{
				FindItemsFlashBombKind();
				if (TryShuffle(true, 5, true))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// One attempt. On success the board keeps the new layout, flying effects start, and a turn
		/// begins. On failure every swap is undone and false is returned.
		/// </summary>
		private bool TryShuffle(bool allowMatches, int validMovesCount, bool preferBonus)
		{
			// Reset reservedForShuffle flag
			for (var x = 0; x < board.Width; x++)
			{
				for (var y = 0; y < board.Height; y++)
				{
					if (board[x, y] != null)
					{
						board[x, y].reservedForShuffle = false;
					}
				}
			}

			List<SwapPair> swapPairs = new List<SwapPair>();

			// Each pass may reserve cells, so later passes and the random pairing use only cells
			// still free.
			for (int i = 0; i < validMovesCount; i++)
			{
				AddValidMoveSwaps(swapPairs, preferBonus);
			}

			SwapPair pair;
			// Pairs free movable cells at random until fewer than two remain, so with an odd count
			// one cell stays in place.
			while (FindSwapPair(out pair))
			{
				swapPairs.Add(pair);
			}

			if (swapPairs.Count == 0)
			{
				return false;
			}

			// Check if we have matches after swaps
			foreach (SwapPair sawpPair in swapPairs)
			{
				// Each cell is reserved when chosen, so it belongs to at most one pair. Applying
				// the same swaps again in the same order therefore restores the board.
				board.SwapItems(sawpPair.pos1, sawpPair.pos2);
			}

			// With matches allowed, the result is rejected only when it has neither a match nor a
			// move. With matches disallowed, it must have no match and at least one move.
			if (allowMatches && !board.HasMatches() && !board.HasMoves() ||
				!allowMatches && (board.HasMatches() || !board.HasMoves()))
			{
				foreach (SwapPair sawpPair in swapPairs)
				{
					board.SwapItems(sawpPair.pos1, sawpPair.pos2);
				}

				return false;
			}

			// Each swapped cell animates in from its partner's centre.
			foreach (SwapPair sawpPair in swapPairs)
			{
				StartShuffleFlyingEffect(sawpPair.pos1, sawpPair.pos2);
				StartShuffleFlyingEffect(sawpPair.pos2, sawpPair.pos1);
			}

			// BeginTurn is skipped when a turn is already being processed.
			if (!board.processingTurn)
			{
				board.BeginTurn(true, null);
			}

			return true;
		}

		/// <summary>
		/// Finds one pattern placement (the target cells) and a set of items to put there, then
		/// pairs the j-th item with the j-th target. A pair is skipped if either cell is already
		/// reserved, or dropped if both are the same cell.
		/// </summary>
		private void AddValidMoveSwaps(List<SwapPair> swapPairs, bool preferBonus)
		{
			IntVector2[] positionsBonuses = FindPositionsBonuses();
			IntVector2[] targetPositions = FindValidPosition(preferBonus, positionsBonuses != null ? positionsBonuses.Length : 0);
			IntVector2[] sortedPositions = FindItemsForValidMatch(positionsBonuses, targetPositions != null ? targetPositions.Length : 0);
			if ( sortedPositions != null && targetPositions != null)
			{
				SwapPair sawpPair = new SwapPair();
				for (var j = 0; j < sortedPositions.Length; j++)
				{
					if (!board.GetCell(sortedPositions[j]).reservedForShuffle &&
						!board.GetCell(targetPositions[j]).reservedForShuffle)
					{
						board.GetCell(sortedPositions[j]).reservedForShuffle = true;
						sawpPair.pos1 = sortedPositions[j];

						board.GetCell(targetPositions[j]).reservedForShuffle = true;
						sawpPair.pos2 = targetPositions[j];

						if (sawpPair.pos1 != sawpPair.pos2)
						{
							swapPairs.Add(sawpPair);
						}
					}
				}
			}
		}

		/// <summary>
		/// Picks two free movable cells at random, reserving each as it is picked so the second
		/// pick cannot repeat the first. If no second cell exists, the first reservation is
		/// released and false is returned.
		/// </summary>
		private bool FindSwapPair(out SwapPair pair)
		{
			var pos1 = LogicBoard.InvalidCell;
			var pos2 = LogicBoard.InvalidCell;

			if (Toolbox.ForRandomIn(board.SpecificCellPositions(CanShuffleCell), pos =>
			{
				pos1 = pos;
				board.GetCell(pos1).reservedForShuffle = true;
			}, null))
			{
				if (Toolbox.ForRandomIn(board.SpecificCellPositions(CanShuffleCell), pos =>
				{
					pos2 = pos;
					board.GetCell(pos2).reservedForShuffle = true;
				}, null))
				{
					pair.pos1 = pos1;
					pair.pos2 = pos2;
					return true;
				}

				board.GetCell(pos1).reservedForShuffle = false;
			}

			pair.pos1 = pos1;
			pair.pos2 = pos2;
			return false;
		}

		/// <summary>
		/// Puts the cell at to into the flying state, with an offset from its own centre back
		/// toward the centre of from and the timer restarted.
		/// </summary>
		private void StartShuffleFlyingEffect(IntVector2 from, IntVector2 to)
		{
			Cell cell = board.GetCell(to);
			cell.state = CellState.FlyingTo;
			cell.timer = 0;
			cell.flyingOffset = board.CellCenter(@from) - board.CellCenter(to);
		}

		/// <summary>
		/// Returns the target cells of one random placement, trying pattern sets in priority order
		/// and moving on only when the previous set yielded nothing. The order is flash bomb
		/// neighbours (needs a bonus item and a flash bomb), adjacent pairs (needs two bonus
		/// items), bonus-forming patterns (if preferred), then plain patterns. Returns null when
		/// none fit.
		/// </summary>
		private IntVector2[] FindValidPosition(bool preferBonusPositions, int bonusCount)
		{
			// Keeps only placements whose every target cell is still free and movable. Because
			// CanShuffleCell rejects flash bombs, placements with a flash bomb in a target slot
			// are dropped here.
			var filter = new Func<IEnumerable<KeyValuePair<IntVector2, IntVector2[]>>, List<KeyValuePair<IntVector2, IntVector2[]>>>(
									enumerable =>
									{
										var result = new List<KeyValuePair<IntVector2, IntVector2[]>>();
										foreach (var kvp in enumerable)
										{
											bool isOk = true;
											for (int i = 0; i < kvp.Value.Length; i++)
											{
												if (!CanShuffleCell(kvp.Value[i]))
												{
													isOk = false;
													break;
												}
											}
											if (isOk)
											{
												result.Add(kvp);
											}
										}

										return result;
									});

			List<KeyValuePair<IntVector2, IntVector2[]>> positions = new List<KeyValuePair<IntVector2, IntVector2[]>>();

			if (bonusCount > 0 && countItemFlashBombKindPoints > 0)
			{
				positions = filter(EnumerateForItemFlashBombKindPoints());
			}

			if (bonusCount >= 2)
			{
				if (positions.Count == 0)
				{
					positions = filter(EnumerateForMatchingBonusesPositions());
				}
			}

			if (preferBonusPositions)
			{
				if (positions.Count == 0)
				{
					positions = filter(EnumerateBonusPositions());
				}
			}

			if (positions.Count == 0)
			{
				positions = filter(EnumeratePositions());
			}
			if (positions.Count <= 0)
			{
				return null;
			}
			var result = Toolbox.Random(positions);
			// Clears the anchor so a later pass in the same attempt does not reuse this flash
			// bomb.
			isItemFlashBombKindPoints[result.Key.X, result.Key.Y] = false;
			return result.Value;
		}

		/// <summary>
		/// Lists free movable cells whose item has a bonus above zero, scanning row by row.
		/// </summary>
		private IntVector2[] FindPositionsBonuses()
		{
			var result = new List<IntVector2>();
			for (var y = 0; y < board.Height; ++y)
			{
				for (var x = 0; x < board.Width; x++)
				{
					if (CanShuffleCell(new IntVector2(x, y)) && board[x, y].Item.bonus > 0)
					{
						result.Add(new IntVector2(x, y));
					}
				}
			}
			return result.ToArray();
		}

		/// <summary>
		/// Chooses the items to move into the targets. With a flash bomb counted and a bonus item,
		/// it returns just the first bonus, matching the one-cell flash bomb pattern. With two
		/// bonuses, it returns the first two for the adjacent-pair pattern. Otherwise it collects
		/// cells by item kind until one kind has targetCount cells.
		/// </summary>
		private IntVector2[] FindItemsForValidMatch(IntVector2[] positionsBonuses, int targetCount)
		{
			var tmpResult = new Dictionary<ItemKind, List<IntVector2>>();
			if (countItemFlashBombKindPoints > 0 && positionsBonuses.Length > 0)
			{
				countItemFlashBombKindPoints--;
				return new[] { positionsBonuses[0] };
			}
			if (positionsBonuses.Length >= 2)
			{
				return new[] { positionsBonuses[0], positionsBonuses[1] };
			}
			for (var y = 0; y < board.Height; ++y)
			{
				for (var x = 0; x < board.Width; x++)
				{
					if (CanShuffleCell(new IntVector2(x, y)))
					{
						ItemKind itemKind = board[x, y].Item.kind;
						// With one bonus item, only cells of the bonus's kind are gathered, and
						// the bonus heads the list, so it lands on the first target.
						if ((positionsBonuses.Length > 0 && board[positionsBonuses[0].X, positionsBonuses[0].Y].Item.kind == itemKind) ||
							 positionsBonuses.Length == 0)
						{
							if (itemKind < 0)
							{
								continue;
							}
							List<IntVector2> cells;
							if (!tmpResult.TryGetValue(itemKind, out cells))
							{
								cells = new List<IntVector2>();
								tmpResult[itemKind] = cells;
								if (positionsBonuses.Length > 0)
								{
									cells.Add(new IntVector2(positionsBonuses[0].X, positionsBonuses[0].Y));
								}
							}

							// Cells sharing the bonus's row or column are not added, which also
							// keeps the bonus itself from being added twice.
							if ((positionsBonuses.Length > 0 && positionsBonuses[0].X != x && positionsBonuses[0].Y != y) || positionsBonuses.Length == 0)
							{
								if (board.GetCell(new IntVector2(x, y)).reservedForShuffle)
								{
									// Meeting a reserved cell stops the scan of the current row
									// only; the next row is still searched.
									break;
								}
								cells.Add(new IntVector2(x, y));
							}

							// Example: for the pattern "..&","##*" the targets are the two # cells
							// and the & cell, so targetCount is 3 and three same-kind items are
							// returned.
							if (cells.Count >= targetCount)
							{
								return cells.ToArray();
							}
						}
					}
				}
			}
			// Fallbacks when no kind reaches targetCount: the lone bonus item, or any kind with at
			// least three cells.
			if (positionsBonuses.Length > 0)
			{
				return new[] { positionsBonuses[0] };
			}
			foreach (var i in tmpResult)
			{
				if (i.Value.Count > 2)
				{
					return i.Value.ToArray();
				}
			}

			return null;
		}

		/// <summary>
		/// A cell may be moved only if it is free this attempt, idle, unblocked, and not held by
		/// timers, a turn limit or a longboard. Its item must also not be trash, a cornerstone, a
		/// flash bomb or a blocker bomb.
		/// </summary>
		private bool CanShuffleCell(IntVector2 cellPos)
		{
			Cell cell = board.GetCell(cellPos);
			return cell != null && !cell.reservedForShuffle && cell.Item != null &&
				cell.state == CellState.Idle &&
				cell.lockedFromFallingTimer <= 0 &&
				cell.autoBreakTimer <= 0 &&
				cell.blocked == CellBlocker.None &&
				cell.Item.kind != ItemKind.ItemCornerstoneKind &&
				cell.Item.kind != ItemKind.ItemFlashBombKind &&
				cell.Item.IsTrash == false &&
				cell.Item.turnLimit <= 0 &&
				cell.Item.kind != ItemKind.ItemBlockerBombKind &&
				cell.isLockedByLongboard == false;
		}

		/*
		 * A map contains schemes for finding positions.
		 * # - cell on the position that meeting the conditions
		 * . - cell on the position that not meeting the conditions
		 * & - cell on a position to which items are swapped
		 * * - cell on the position to which a valid match is found after the swap
		 * % - cell on the position that meeting the conditions but is not swapped (used only for FlashKindBomb)
		 */
		private IEnumerable<KeyValuePair<IntVector2, IntVector2[]>> EnumeratePositions()
		{
			// Plain patterns: the # and & cells are the targets that receive items, and * is where
			// the & item must move to complete a line of three.
			var mapsPositions = new List<Map>
			{
				new Map
				{
					// Example: in "..&" over "##*", moving the & item down onto * lines it up with
					// the two # items. The four forms also try the pattern mirrored.
					Scheme = new [] { "..&", "##*" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new [] { ".&.", "#*#" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, YForm }
				},
				new Map
				{
					Scheme = new [] { "##*&" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm }
				},
				new Map
				{
					Scheme = new [] { "&*", ".#", ".#" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new [] { ".#", "&*", ".#" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm }
				},
				new Map
				{
					Scheme = new [] { "&", "*", "#", "#" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, YForm }
				}
			};
			// Anchored on goal cells and their check points, so the prepared line passes through
			// such a point.
			return EnumerateForCalculatingPositionsByMaps(mapsPositions, isGoalCellsAndCheckPoints);
		}

		/// <summary>
		/// Patterns whose move completes a line of four or five, a two-by-two square, or a T or L
		/// shape.
		/// </summary>
		private IEnumerable<KeyValuePair<IntVector2, IntVector2[]>> EnumerateBonusPositions()
		{
			var mapsForBonusPositions = new List<Map>
			{
				new Map
				{
					Scheme = new [] { "##*#", "..&."},
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new [] { "#.", "*&", "#.", "#." },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new[] { "##*##", "..&.." },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, YForm }
				},
				new Map
				{
					Scheme = new[] { "#.", "#.", "*&", "#.", "#." },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm }
				},
				new Map
				{
					Scheme = new[] { "##.", "#*&" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new[] { ".&", "#*", "##" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new[] { "..#.", "##*&", "..#."},
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new[] { ".&.", "#*#", ".#.", ".#." },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new[] { "##*&", "..#.", "..#." },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				},
				new Map
				{
					Scheme = new[] { "&..", "*##", "#..", "#.." },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm, YForm, XYForm }
				}
			};
			return EnumerateForCalculatingPositionsByMaps(mapsForBonusPositions, isGoalCellsAndCheckPoints);
		}

		/// <summary>
		/// Two adjacent cells, horizontal or vertical, used to place two bonus items side by side.
		/// No mirroring is needed because either cell can be the anchor.
		/// </summary>
		private IEnumerable<KeyValuePair<IntVector2, IntVector2[]>> EnumerateForMatchingBonusesPositions()
		{
			var mapsForMatchingBonusesPositions = new List<Map>
			{
				new Map
				{
					Scheme = new[] { "##" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm }
				},
				new Map
				{
					Scheme = new[] { "#", "#" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm }
				}
			};
			return EnumerateForCalculatingPositionsByMaps(mapsForMatchingBonusesPositions, isGoalCellsAndCheckPoints);
		}

		/// <summary>
		/// Anchored on flash bomb cells. The % cell must hold an item but is not moved; only # is
		/// returned as a target.
		/// </summary>
		private IEnumerable<KeyValuePair<IntVector2, IntVector2[]>> EnumerateForItemFlashBombKindPoints()
		{
			var mapsPositionsForItemFlashBombKindPoints = new List<Map>
			{
				new Map
				{
					// The anchor may fall on # or %, but the filter drops placements whose # is a
					// flash bomb. Surviving placements therefore keep the flash bomb on %, and its
					// neighbour on # receives the bonus item.
					Scheme = new [] { "#%" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, XForm }
				},
				new Map
				{
					Scheme = new [] { "#", "%" },
					Forms  = new List<Func<IntVector2, IntVector2, IntVector2>> { DefaultForm, YForm }
				}
			};
			return EnumerateForCalculatingPositionsByMaps(mapsPositionsForItemFlashBombKindPoints, isItemFlashBombKindPoints);
		}

		/// <summary>
		/// Lazily yields (anchor, target cells) for every map, form and anchor point. It slides the
		/// pattern over every offset that keeps the anchor inside its box, so one placement may be
		/// yielded more than once.
		/// </summary>
		private IEnumerable<KeyValuePair<IntVector2, IntVector2[]>> EnumerateForCalculatingPositionsByMaps(List<Map> maps, bool[,] points)
		{
			foreach (var map in maps)
			{
				// Width comes from the first row and height from the row count.
				var size = new IntVector2(map.Scheme.First().Length, map.Scheme.Length);

				foreach (var form in map.Forms)
				{
					for (var x = 0; x < board.Width; ++x)
					{
						for (var y = 0; y < board.Height; ++y)
						{
							if (!points[x, y])
							{
								continue;
							}
							var xy = new IntVector2(x, y);
							bool isOk = true;
							// The isOk flag is reset for each offset, so a rejected offset only
							// skips that offset for this point.
							for (int deltaX = -size.X + 1; deltaX <= 0; deltaX++)
							{
								for (int deltaY = -size.Y + 1; deltaY <= 0; deltaY++)
								{
									isOk = true;
									// Cells marked #, &, % or * must hold an on-board,
									// non-cornerstone item. Cells marked '.' are not checked and
									// may lie off the board.
									for (var i = 0; i < size.X; ++i)
									{
										for (var j = 0; j < size.Y; ++j)
										{
											var delta = form(new IntVector2(i, j), size) + new IntVector2(deltaX, deltaY);
											if (map.Scheme[j][i] == '#' || map.Scheme[j][i] == '&' || map.Scheme[j][i] == '%' || map.Scheme[j][i] == '*')
											{
												if (!CanSwapWith(xy.X + delta.X, xy.Y + delta.Y))
												{
													isOk = false;
													break;
												}
											}
											if (map.Scheme[j][i] == '&' || map.Scheme[j][i] == '.')
											{
												// This holds only at delta (0,0), so the anchor may
												// sit on #, * or %, but never on & or '.'.
												if (xy.X == delta.X + xy.X && xy.Y == delta.Y + xy.Y)
												{
													isOk = false;
													break;
												}
											}
										}
										if (!isOk)
										{
											break;
										}
									}
									if (!isOk)
									{
										continue;
									}
									// Targets are collected pattern column by pattern column, and
									// this order is the order items are paired with in
									// AddValidMoveSwaps.
									List<IntVector2> swapPositions = new List<IntVector2>();
									for (var i = 0; i < size.X; ++i)
									{
										for (var j = 0; j < size.Y; ++j)
										{
											var delta = form(new IntVector2(i, j), size) + new IntVector2(deltaX, deltaY);
											if (map.Scheme[j][i] == '#' || map.Scheme[j][i] == '&')
											{
												swapPositions.Add(xy + delta);
											}
										}
									}

									yield return new KeyValuePair<IntVector2, IntVector2[]>(xy, swapPositions.ToArray());
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds flash bomb anchors and the count from scratch. Every flash bomb is counted, but
		/// only swappable ones whose goal type is not Trash, Obstacle or MatchAround become
		/// anchors.
		/// </summary>
		private void FindItemsFlashBombKind()
		{
			countItemFlashBombKindPoints = 0;
			for (var x = 0; x < board.Width; ++x)
			{
				for (var y = 0; y < board.Height; ++y)
				{
					var cell = board.GetCell(new IntVector2(x, y));
					if (cell?.Item != null && cell.Item.kind == ItemKind.ItemFlashBombKind)
					{
						var goalType = board.GetGoalTypeForKite(x, y);
						countItemFlashBombKindPoints++;
						if (goalType != GoalType.Trash &&
							goalType != GoalType.Obstacle &&
							goalType != GoalType.MatchAround && 
							CanSwapWith(x, y))
						{
							isItemFlashBombKindPoints[x, y] = true;
						}
						else
						{
							isItemFlashBombKindPoints[x, y] = false;
						}
					}
					else
					{
						isItemFlashBombKindPoints[x, y] = false;
					}
				}
			}
		}

		/// <summary>
		/// For each goal-priority cell, marks the cell itself if it is swappable, unreserved and of
		/// an allowed goal type. Otherwise it floods outward to mark the nearest swappable cells.
		/// </summary>
		private void FindGoalCellsAndCheckPoint()
		{
			for (var x = 0; x < board.Width; ++x)
			{
				for (var y = 0; y < board.Height; ++y)
				{
					if (board.CalcGoalBasedCellPriorityForKite(x, y) > 0)
					{
						// A fresh visited grid per goal cell, so floods from different goals do
						// not block each other.
						bool[,] path = new bool[board.Width, board.Height];
						var goalType = board.GetGoalTypeForKite(x, y);
						if (goalType != GoalType.Trash &&
							goalType != GoalType.Obstacle &&
							goalType != GoalType.MatchAround)
						{
							if (CanSwapWith(x, y) && !board[x, y].reservedForShuffle)
							{
								isGoalCellsAndCheckPoints[x, y] = true;
							}
							else
							{
								FindCheckPoint(x, y, path, isGoalCellsAndCheckPoints);
							}
						}
						else
						{
							FindCheckPoint(x, y, path, isGoalCellsAndCheckPoints);
						}
					}
				}
			}
		}

		/// <summary>
		/// Depth-first flood through filled cells. A swappable neighbour becomes a point and the
		/// flood stops there; other filled neighbours are visited once, as tracked by path. Empty
		/// or off-board cells end the flood.
		/// </summary>
		private void FindCheckPoint(int x, int y, bool[,] path, bool[,] points)
		{
			for (var i = 0; i < offsetNeighbor.Length; ++i)
			{
				var dX = x + offsetNeighbor[i].X;
				var dY = y + offsetNeighbor[i].Y;
				if (IsFilledCell(dX, dY))
				{
					// The reservation test reads the cell being expanded, (x, y), not the
					// neighbour.
					if (CanSwapWith(dX, dY) && !board[x, y].reservedForShuffle)
					{
						path[dX, dY] = true;
						points[dX, dY] = true;
					}
					else if (!path[dX, dY])
					{
						path[dX, dY] = true;
						FindCheckPoint(dX, dY, path, points);
					}
				}
			}
		}

		/// <summary>
		/// Looser than CanShuffleCell: any on-board cell with a non-cornerstone item qualifies,
		/// whatever its timers, blockers or reservation.
		/// </summary>
		private bool CanSwapWith(int x, int y)
		{
			return board.IsValidCell(x, y) && board[x, y].Item != null && !(board[x, y].Item.kind == ItemKind.ItemCornerstoneKind);
		}

		/// <summary>
		/// Blocked cells count as filled even without an item, so floods pass through them.
		/// </summary>
		private bool IsFilledCell(int x, int y)
		{
			return board.IsValidCell(x, y) && (board[x, y].blocked != CellBlocker.None || board[x, y].Item != null);
		}

		/// <summary>
		/// Two cells whose items trade places.
		/// </summary>
		struct SwapPair
		{
			public IntVector2 pos1;
			public IntVector2 pos2;
		}
	}
}
