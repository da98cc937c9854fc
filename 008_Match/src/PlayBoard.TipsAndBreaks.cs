/*
 * Finds hint moves and applies damage to blockers, walls and waffles on the play board.
 * AdvanceTipCounter tests one adjacent swap per call, with tipCheckCounter as the cursor.
 * CheckMatchForTip swaps the two items, collects matches from matchProcessor, ranks the bonus they
 * would spawn, and swaps them back. When a pass ends, the best combo is stored and OnAllMovesFound
 * fires. BreakNearby and the BreakWall wrappers lower blocker and wall levels and add score,
 * calling AnimateBlockedDestroy before each level drops. Sound needs are recorded in play*Sound
 * flags rather than played here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Source.Game;
using Match.Source.Game.ConfluentMesh;
using Match.Testing;
using Yuzu;

namespace Match
{
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// Walks the match rectangle column by column, with both corners inclusive, and returns at
		/// the first fitting cell. That cell must hold an unfrozen line bomb whose direction
		/// matches the match type. A null cell fails the comparison, so the frozen check is never
		/// reached for it.
		/// </summary>
		BreakType GetBreakType(MatchRec match)
		{

			for (int i = match.lt.X; i <= match.rb.X; i++)
			{
				for (int j = match.lt.Y; j <= match.rb.Y; j++)
				{
					if (match.Type == MatchType.Horizontal && cells[i, j]?.Item.bonus == BonusType.HorizontalBomb  && !cells[i, j].IsItemFrozen)
					{
						return BreakType.LineHorizontal;
					}
					if (match.Type == MatchType.Vertical && cells[i, j]?.Item.bonus == BonusType.VerticalBomb && !cells[i, j].IsItemFrozen)
					{
						return BreakType.LineVertical;
					}
				}
			}
			return BreakType.Default;
		}

		private void AdvanceTipCounter()
		{
			// A negative counter stops the scan entirely. Otherwise every call handles one
			// candidate pair, so a full pass is spread over total calls.
			if (tipCheckCounter >= 0)
			{
				// Допустимо не производить проверку всех вариантов, если
				// процедура завершения уровня уже запущена
				int activeWidth = width;
				int activeHeight = height;
				IntVector2 offset = IntVector2.Zero;
				if (IsLongboard)
				{
					LongboardActiveArea activeArea = LongboardActiveAreas[CurrentLongboardAreaIndex];
					activeWidth = GetActiveWidth(activeArea);
					activeHeight = GetActiveHeight(activeArea);
					offset = LogicBoard.GetActiveAreaOffset(activeArea);
				}

				// countX counts vertically adjacent pairs and countY counts horizontally adjacent
				// pairs. For an 8-wide, 9-high active area, countX = 8*8 = 64, countY = 9*7 = 63
				// and total = 127.
				int countX = activeWidth * (activeHeight - 1);
				int countY = activeHeight * (activeWidth - 1);
				int total = countX + countY;
				// Each pass starts from an empty list, so moves found in an earlier pass are
				// dropped.
				if (tipCheckCounter == 0)
				{
					foundMoves.Clear();
				}
				if (tipCheckCounter < countX)
				{
					IntVector2 lt = new IntVector2();
					// The counter is decoded column-major. With activeHeight 9 and counter 20, X =
					// 20/8 = 2 and Y = 4, which tests cell (2,4) against the cell below it.
					lt.X = tipCheckCounter / (activeHeight - 1);
					lt.Y = tipCheckCounter - (lt.X * (activeHeight - 1));
					lt = lt + offset;
					// Passing false pairs lt with the cell below it. A pair is kept only if its
					// priority casts to a non-negative value.
					int priority = (int)CheckMatchForTip(lt, false).Priority;
					if (priority >= 0)
					{
						foundMoves.Add(new FoundMove(lt, false, priority));
					}
				}
				else if (tipCheckCounter < total)
				{
					int i = tipCheckCounter - countX;
					IntVector2 lt = new IntVector2();
					// The index is decoded row-major over horizontal pairs. With activeWidth 8 and
					// i = 15, Y = 15/7 = 2 and X = 1, which tests (1,2) against its right
					// neighbour.
					lt.Y = i / (activeWidth - 1);
					lt.X = i - (lt.Y * (activeWidth - 1));
					lt = lt + offset;
					int priority = (int)CheckMatchForTip(lt, true).Priority;
					if (priority >= 0)
					{
						foundMoves.Add(new FoundMove(lt, true, priority));
					}
				}
				else
				{
					// Restart the search if no moves were found
					if (foundMoves.Count == 0)
					{
						// When moves were found the counter stays at total and the method returns
						// early, so later calls do nothing until the counter is reset elsewhere.
						// AreAllMovesFound reports true in that state.
						tipCheckCounter = 0;
					}
					return;
				}
				tipCheckCounter++;
				// This runs once per pass, on the call that handles the last candidate.
				if (tipCheckCounter == total)
				{
					if (!SuppressOnAllMovesFound)
					{
						FoundMove comboMove = FindHighestPriorityCombo();
						// The combo highlight is cleared and replaced only when the best combo
						// moves to another cell. An unchanged combo keeps its current highlight.
						if (this.comboMove.leftTop != comboMove.leftTop)
						{
							ClearComboHighlight();
							this.comboMove = comboMove;
						}
						// The argument is true when the finished pass found no move at all.
						OnAllMovesFound.SafeInvoke(foundMoves.Count == 0);
					}
				}
			}
		}

		/// <summary>
		/// Must derive total exactly as AdvanceTipCounter does, or a finished pass would not be
		/// seen as finished. No offset is applied because only counts matter here.
		/// </summary>
		private bool AreAllMovesFound()
		{
			int activeWidth = width;
			int activeHeight = height;
			if (IsLongboard)
			{
				LongboardActiveArea activeArea = LongboardActiveAreas[CurrentLongboardAreaIndex];
				activeWidth = GetActiveWidth(activeArea);
				activeHeight = GetActiveHeight(activeArea);
			}

			int countX = activeWidth * (activeHeight - 1);
			int countY = activeHeight * (activeWidth - 1);
			int total = countX + countY;

			return tipCheckCounter == total;
		}

		/// <summary>
		/// Rates swapping leftTop with its right neighbour (horizontal) or with the cell below it.
		/// The three optional arguments receive details. madeMatches is refilled and
		/// bonusSpawnResult is set, but item lists exist only when matchedItems is given. Without
		/// matchedItems, the MatchTipRec carries a null item list.
		/// </summary>
		public MatchTipRec CheckMatchForTip(IntVector2 leftTop, bool horizontal, HashSet<Item> matchedItems = null, BonusSpawnResult bonusSpawnResult = null, Dictionary<MatchRec, List<Item>> madeMatches = null)
		{
			var cell1 = GetCell(leftTop);
			Cell cell2;
			if (horizontal)
				cell2 = cells[leftTop.X + 1, leftTop.Y];
			else
				cell2 = cells[leftTop.X, leftTop.Y + 1];
			// A swap is rejected if either cell is missing, blocked, locked by the longboard or
			// held by a tornado, or if a wall separates the two cells.
			if (cell1 == null || cell2 == null)
				return new MatchTipRec(SwapPriority.None);
			if (cell1.blocked != CellBlocker.None || cell2.blocked != CellBlocker.None)
				return new MatchTipRec(SwapPriority.None);
			if (cell1.isLockedByLongboard || cell2.isLockedByLongboard)
				return new MatchTipRec(SwapPriority.None);
			if (cell1.blockedByTornado != 0 || cell2.blockedByTornado != 0)
				return new MatchTipRec(SwapPriority.None);
			if (horizontal && IsWallOnRight(leftTop) || !horizontal && IsWallBelow(leftTop))
				return new MatchTipRec(SwapPriority.None);


			if (cell1.Item != null && cell2.Item != null)
			{
				// swap flashbomb with regular item
				bool doubleBonus = cell1.Item.kind == ItemKind.ItemFlashBombKind && (cell2.Item.kind >= 0 || cell2.Item.IsTrash || cell2.Item.kind == ItemKind.ItemFlashBombKind)
					|| cell2.Item.kind == ItemKind.ItemFlashBombKind && (cell1.Item.kind >= 0 || cell1.Item.IsTrash);
				bool bothWithStandardBonus = cell1.Item.bonus.IsStandard() && cell2.Item.bonus.IsStandard();
				if (doubleBonus || bothWithStandardBonus)
				{
					if (matchedItems != null)
					{
						matchedItems.Add(cell1.Item);
						matchedItems.Add(cell2.Item);
					}
					return new MatchTipRec(SwapPriority.DoubleBonusOrLightningFire);
				}
			}

			List<MatchRec> matches = null;
			Dictionary<MatchRec, List<Item>> matchItemReferences = matchedItems == null ? null : new Dictionary<MatchRec, List<Item>>();
			// The swap lasts only while matches are searched. Every path between here and the
			// second SwapItems falls through to it, so the board is back in its first state before
			// any return below.
			SwapItems(cell1, cell2);
			matchProcessor.FindMatchesForTip(leftTop, horizontal, (lt, rb) =>
			{
				if (matches == null)
					matches = new List<MatchRec>();
				// The match colour is read at its left-top cell after the swap.
				matches.Add(new MatchRec(lt, rb, GetColorSafe(lt)));
			});
			MatchRec squareMatch = null;
			MatchRec lightningMatch = null;
			MatchRec lineMatch = null;
			MatchRec kiteMatch = null;
			MatchRec goalMatch = null;
			Tuple<MatchRec, MatchRec> areaMatches = null;
			if (matches != null)
			{
				// Detect spawns
				List<MatchRec>[,] map = new List<MatchRec>[width, height];

				// Marks every match that shares a cell with m as used. Once a match helped spawn a
				// higher bonus, it cannot also spawn a lower one. Each cell of m is in map,
				// because m itself was registered.
				void registerBonusSpawn(MatchRec m)
				{
					for (int i = m.lt.X; i <= m.rb.X; i++)
					{
						for (int j = m.lt.Y; j <= m.rb.Y; j++)
						{
							map[i, j].ForEach(om => om.usedInBonusSpawn = true);
						}
					}
				}

				foreach (MatchRec match in matches)
				{
					for (int i = match.lt.X; i <= match.rb.X; i++)
					{
						for (int j = match.lt.Y; j <= match.rb.Y; j++)
						{
							if (map[i, j] == null)
							{
								map[i, j] = new List<MatchRec>();
							}
							map[i, j].Add(match);
						}
					}
				}

				foreach (MatchRec matchRec in matches)
				{
					// A run of five or more becomes the lightning candidate. If there are several,
					// the last one wins.
					if (matchRec.Length >= 5)
					{
						lightningMatch = matchRec;
						registerBonusSpawn(matchRec);
					}
				}

				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						List<MatchRec> locMatches = map[x, y];
						if (locMatches != null)
						{
							int count = 0;
							// Counts, stopping at two, the non-square matches shorter than five
							// that cover this cell. Two of them mean a cross, which spawns an area
							// bomb.
							for (int i = 0; i < locMatches.Count && count < 2; i++)
							{
								if (locMatches[i].Type != MatchType.Square && locMatches[i].Length < 5)
								{
									count++;
								}
							}
							if (count >= 2 && !cells[x, y].IsItemFrozen)
							{
								// The first two matches in the list become the pair and are
								// flagged crossSpawn even when already used. They become
								// areaMatches only if neither has already spawned a bonus.
								MatchRec m1 = locMatches[0];
								MatchRec m2 = locMatches[1];
								m1.crossSpawn = true;
								m2.crossSpawn = true;
								if (!m1.usedInBonusSpawn && !m2.usedInBonusSpawn)
								{
									areaMatches = new Tuple<MatchRec, MatchRec>(m1, m2);
									registerBonusSpawn(m1);
									registerBonusSpawn(m2);
								}
							}
						}
					}
				}

				for (int i = 0; i < matches.Count; i++)
				{
					MatchRec match = matches[i];
					// An unused straight run of exactly four becomes the line candidate. Since
					// this runs after the lightning and cross steps, those take precedence.
					if (match.Length == 4 && match.Type != MatchType.Square && !match.usedInBonusSpawn)
					{
						lineMatch = match;
						registerBonusSpawn(match);
					}
				}

				for (int i = 0; i < matches.Count; i++)
				{
					MatchRec match = matches[i];
					// An unused square becomes the kite candidate. The same loop picks goalMatch,
					// a match holding a standard bonus, and squareMatch, a match with a cell whose
					// goal-based kite priority is positive.
					if (match.Type == MatchType.Square && !match.usedInBonusSpawn)
					{
						kiteMatch = match;
					}
					for (int j = match.lt.X; j <= match.rb.X; j++)
					{
						for (int k = match.lt.Y; k <= match.rb.Y; k++)
						{
							Cell cell = cells[j, k];
							if (cell.Item.bonus.IsStandard())
							{
								goalMatch = match;
							}
							if (CalcGoalBasedCellPriorityForKite != null && CalcGoalBasedCellPriorityForKite(j, k) > 0)
							{
								squareMatch = match;
							}
							if (matchedItems != null)
							{
								if (!matchItemReferences.ContainsKey(match))
								{
									matchItemReferences[match] = new List<Item>();
								}
								// Each match's items are recorded under that match and also added
								// to the shared matchedItems set.
								matchItemReferences[match].Add(cell.Item);
								matchedItems.Add(cell.Item);
							}
						}
					}
				}
			}
			SwapItems(cell1, cell2);

			// The swap makes no match, so the pair is reported as no move.
			if (matches == null)
			{
				return new MatchTipRec(SwapPriority.None);
			}

			if (madeMatches != null)
			{
				// madeMatches is emptied first, so on return it holds only this swap's matches.
				madeMatches.Clear();
				foreach (var mu in matchItemReferences)
				{
					madeMatches.Add(mu.Key, mu.Value);
				}
			}

			if (bonusSpawnResult != null)
			{
				bonusSpawnResult.IsAreaBombSpawned = areaMatches != null;
				bonusSpawnResult.IsLightningSpawned = lightningMatch != null;
				bonusSpawnResult.IsLineSpawned = lineMatch != null;
				bonusSpawnResult.IsKiteSpawned = kiteMatch != null;
			}

			// Spawning a bonus that an unmet goal asks for outranks everything else. The goal
			// checks run in the order lightning, bomb, line, kite.
			if (IsGoalNotAchieved != null && IsGoalNotAchieved(GoalType.BonusLightning) && lightningMatch != null)
			{
				return new MatchTipRec(SwapPriority.GoalBonusSpawn, matchItemReferences?[lightningMatch]);
			}
			if (IsGoalNotAchieved != null && IsGoalNotAchieved(GoalType.BonusBomb) && areaMatches != null)
			{
				// For an area bomb, the item lists of both crossing matches are joined.
				return new MatchTipRec(SwapPriority.GoalBonusSpawn, matchItemReferences?[areaMatches.Item1].Concat(matchItemReferences?[areaMatches.Item2]).ToList());
			}
			if (IsGoalNotAchieved != null && IsGoalNotAchieved(GoalType.BonusLine) && lineMatch != null)
			{
				return new MatchTipRec(SwapPriority.GoalBonusSpawn, matchItemReferences?[lineMatch]);
			}
			if (IsGoalNotAchieved != null && IsGoalNotAchieved(GoalType.BonusKite) && kiteMatch != null)
			{
				return new MatchTipRec(SwapPriority.GoalBonusSpawn, matchItemReferences?[kiteMatch]);
			}

			// With no goal in play, the order is lightning, bomb, line or kite, goal cell,
			// standard bonus in the match, and finally a regular match. A regular match reports
			// the items of the first match found.
			if (lightningMatch != null)
			{
				return new MatchTipRec(SwapPriority.LightningSpawn, matchItemReferences?[lightningMatch]);
			}

			if (areaMatches != null)
			{
				return new MatchTipRec(SwapPriority.BombSpawn, matchItemReferences?[areaMatches.Item1].Concat(matchItemReferences?[areaMatches.Item2]).ToList());
			}

			if (lineMatch != null)
			{
				return new MatchTipRec(SwapPriority.LineOrKiteSpawn, matchItemReferences?[lineMatch]);
			}

			if (kiteMatch != null)
			{
				return new MatchTipRec(SwapPriority.LineOrKiteSpawn, matchItemReferences?[kiteMatch]);
			}

			if (squareMatch != null)
			{
				return new MatchTipRec(SwapPriority.GoalAchieving, matchItemReferences?[squareMatch]);
			}

			if (goalMatch != null)
			{
				return new MatchTipRec(SwapPriority.SingleBonusFire, matchItemReferences?[goalMatch]);
			}

			return new MatchTipRec(SwapPriority.Regular, matchItemReferences?[matches[0]]);
		}

		/// <summary>
		/// Chooses effects from the cell's current blocker level, so callers must invoke it before
		/// lowering that level.
		/// </summary>
		private void AnimateBlockedDestroy(int x, int y)
		{
			// Animate destroyed obstacle
			Cell toDestroy = cells[x, y];
			if (toDestroy.IsObstacle)
			{
				// Match-around obstacles use their own effect. Other obstacles get a randomly
				// numbered fall variant.
				string ps = toDestroy.IsMatchAround ? "SOObstacleFX" : $"Obstacle{Mathf.RandomInt(1, 3)}Fall";
				// In frame-skip mode the obstacle visuals are skipped, but the falling lock below
				// is still applied.
				if (!Bot.FrameSkipMode)
				{
					Widget effect = FireEffect(ps, CellCenter(x, y), "Start");

					if (!toDestroy.IsMatchAround)
					{
						if (toDestroy.blocked == CellBlocker.Obstacle1)
						{
							effect["Level"].RunAnimation("One");
							playWallBreakSound = true;
						}
						else if (toDestroy.blocked == CellBlocker.Obstacle2)
						{
							effect["Level"].RunAnimation("Two");
							playStickerFallSound = true;
						}
						else if (toDestroy.blocked == CellBlocker.Obstacle3)
						{
							effect["Level"].RunAnimation("Three");
							playStickerFallSound = true;
						}
					}
				}

				// Holds the cell for at least 0.25 without shortening a longer lock that is
				// already set.
				toDestroy.lockedFromFallingTimer = Mathf.Max(toDestroy.lockedFromFallingTimer, 0.25f);
			}

			if (toDestroy.IsGalantine || toDestroy.IsGalantineEgg)
			{
				string ps = $"Galantine{Mathf.RandomInt(1, 3)}Fall";
				Widget effect = FireEffect(ps, CellCenter(x, y), "Start");
				if (IsFPSMayBeLow())
				{
					// When the frame rate may be low, one emitter is removed from the galantine
					// effect to lighten it.
					effect.TryFind<Node>("ParticleEmitter10")?.UnlinkAndDispose();
				}
				if (!toDestroy.IsMatchAround)
				{
					if (toDestroy.blocked == CellBlocker.Galantine1 || toDestroy.blocked == CellBlocker.Galantine1Egg)
					{
						effect["Level"].RunAnimation("One");
						playGalantineSound = true;
					}
					else if (toDestroy.blocked == CellBlocker.Galantine2 || toDestroy.blocked == CellBlocker.Galantine2Egg)
					{
						effect["Level"].RunAnimation("Two");
						playGalantineSound = true;
					}
					else if (toDestroy.blocked == CellBlocker.Galantine3 || toDestroy.blocked == CellBlocker.Galantine3Egg)
					{
						effect["Level"].RunAnimation("Three");
						playGalantineSound = true;
					}
				}

				toDestroy.lockedFromFallingTimer = Mathf.Max(toDestroy.lockedFromFallingTimer, 0.25f);
			}

			if (toDestroy.IsSticker)
			{
				Widget sticker = StickerFallEffect("Sticker", CellCenter(x, y));
				if (toDestroy.blocked == CellBlocker.Sticker1)
				{
					sticker["Level"].RunAnimation("One");
					sticker["PaperClipGroup"].RunAnimation("Remove");
					playWallBreakSound = true;
				}
				else if (toDestroy.blocked == CellBlocker.Sticker2)
				{
					sticker["Level"].RunAnimation("Two");
					playStickerFallSound = true;
				}
				else if (toDestroy.blocked == CellBlocker.Sticker3)
				{
					sticker["Level"].RunAnimation("Three");
					playStickerFallSound = true;
				}
				// The wall-break sound flag is set for every sticker level, on top of the
				// level-specific flag.
				playWallBreakSound = true;

				toDestroy.lockedFromFallingTimer = Mathf.Max(toDestroy.lockedFromFallingTimer, 0.25f);
			}

			if (toDestroy.IsIce)
			{
				playWallBreakSound = true;

				toDestroy.lockedFromFallingTimer = Mathf.Max(toDestroy.lockedFromFallingTimer, 0.25f);
			}
		}

		/// <summary>
		/// Applies one hit to the blocker and trash at (x, y). Cells outside the board are ignored.
		/// galan is read before any change, so trash under a galantine that this hit removes is not
		/// destroyed on the same hit.
		/// </summary>
		private void BreakNearby(int x, int y, bool hitMatchAround, bool ignoreGalantine, DamageReason damageReason)
		{
			if (IsValidCell(x, y))
			{
				Cell cell = cells[x, y];

				bool galan = cell.IsGalantine;

				// The else-if branch for Desert can only be reached because Desert sorts at or
				// below None in CellBlocker.
				if (cell.blocked > CellBlocker.None)
				{
					if (!cell.unremovableBlocker && !cell.IsMatchAround)
					{
						// Level-one obstacles and galantines, and level-one eggs, are cleared
						// outright. Higher levels drop one enum step, which assumes the levels are
						// numbered consecutively.
						if (cell.IsObstacle || (!ignoreGalantine && (cell.IsGalantine || cell.IsGalantineEgg)))
						{
							AnimateBlockedDestroy(x, y);

							if (cell.blocked == CellBlocker.Obstacle1 || cell.blocked == CellBlocker.Galantine1 || cell.blocked == CellBlocker.Galantine1Egg)
							{
								if (cell.blocked == CellBlocker.Galantine1Egg)
								{
									cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, 0.5f);
									// Reward for egg
									if (EggCollected != null)
									{
										playRaspberrySound = true;
										AddScore(new IntVector2(x, y), The.Config.BerryScore);
										RemovedRaspberry++;
										AddEggCollectedAnimation(EggCollected(CellCenter(x, y)));
									}
								}
								else if (cell.blocked == CellBlocker.Obstacle1)
								{
									++RemovedObstacleCount;
								}
								cell.blocked = CellBlocker.None;
								AddScore(x, y, The.Config.DestroyWallScore);
							}
							else
							{
								cell.blocked = cell.blocked - 1;
								AddScore(x, y, The.Config.HitWallScore);
							}
						}
					}

					// Damage matchAround walls
					if (cell.IsMatchAround && cell.blocked == CellBlocker.Obstacle1 && hitMatchAround)
					{
						MatchAround matchAround = GetMatchAround(x, y);
						// Hit matchAround
						matchAround.Hit(this, damageReason);
					}

					// Grow the waffle if the cell is not full yet
					if (cell.IsWaffle && !cell.IsWaffleFull && cell.waffle != null)
					{
						AnimateBlockedDestroy(x, y);
						AddScore(x, y, HitWaffle(cell));
					}

					// Break cell blocked with sticker
					if (cell.IsSticker)
					{
						AnimateBlockedDestroy(x, y);

						cell.blocked = cell.blocked - 1;
						// Any hit resets the sticker's regeneration count to two, whatever level
						// remains.
						cell.regenerateCount = 2; // After being hit, a sticker regenerates after the second match

						if (cell.blocked < CellBlocker.Sticker1)
						{
							cell.blocked = CellBlocker.None;
							AddScore(x, y, The.Config.RemoveStickerBlockerScore);
						}
					}

					//Break cell blocked with ice cube
					if (cell.IsIce && (cell.state == CellState.Idle || cell.state == CellState.TestingForMatch) && !cell.matchProcessing)
					{
						AnimateBlockedDestroy(x, y);

						cell.blocked = cell.blocked - 1;
						if (cell.blocked < CellBlocker.IceCube1)
						{
							cell.blocked = CellBlocker.None;
							RemovedIceCount++;
							AddScore(x, y, The.Config.RemoveIceCubeBlockerScore);
							return;
						}
					}
				}
				else if (cell.blocked == CellBlocker.Desert)
				{
					cell.blocked = CellBlocker.None;
					desertPieceDestroyed = true;
					playSandSound = true;
					// Stores the current tick with the cleared desert cell.
					cell.DesertClearedTick = tick;
				}

				if (cell.Item != null)
				{
					// Trash is destroyed only in an idle or testing cell that is not chained and
					// was not galantine-blocked when the hit began.
					if ((cell.state == CellState.Idle || cell.state == CellState.TestingForMatch) && (cell.Item.IsTrash && !cell.IsChained) && !galan)
					{
						// Switch on trash type to score calc
						int score = 0;
						if (cell.Item.kind == ItemKind.ItemTrash1Kind)
							score = The.Config.RemoveTrashLv1ItemScore;
						else if (cell.Item.kind == ItemKind.ItemTrash2Kind)
							score = The.Config.RemoveTrashLv2ItemScore;
						else if (cell.Item.kind == ItemKind.ItemTrash3Kind)
							score = The.Config.RemoveTrashLv3ItemScore;

						// Handle breakable trash dead like a standard item dead
						Die(cell, new DamageReason("Breakable Trash"), attribute: BreakType.Default);
						AreaBob(x, y);
						AddScore(x, y, score);
					}
				}
			}
		}

		/// <summary>
		/// Creates the fill visual the first time it is needed, choosing a template by the offset
		/// of originallyBlocked from Waffle1 and scaling it to one cell. Each hit raises blocked by
		/// one step. At two steps above WaffleEmpty, for example, it plays "Grow2". Score is
		/// returned only on the hit that fills the cell.
		/// </summary>
		private int HitWaffle(Cell cell)
		{
			if (cell.waffleVisual == null)
			{
				cell.waffleVisual = waffleAnimTemplates[(int)cell.originallyBlocked - (int)CellBlocker.Waffle1].Clone<Widget>();
				cell.waffleVisual.Position = CellCenter(cell.X, cell.Y);
				cell.waffleVisual.Scale = LogicBoard.CellSize / cell.waffleVisual.Size;
			}

			cell.blocked = cell.blocked + 1;

			cell.waffleVisual.RunAnimation($"Grow{(int)cell.blocked - (int)CellBlocker.WaffleEmpty}");

			if (cell.IsWaffleFull)
			{
				cell.waffle.NumFilledCells++;

				// The whole waffle is removed once all of its cells are filled.
				if (cell.waffle.NumFilledCells >= cell.waffle.NumTotalCells)
				{
					RemoveWaffle(cell.waffle);
				}

				return The.Config.FillWaffleCellScore;
			}

			return 0;
		}

		private void RemoveWaffle(Waffle waffle)
		{
			RemovedWafflesCount++;
			tasks.Add(RemoveWaffleTask(waffle));
		}

		/// <summary>
		/// Runs as a task. The waffle's cells are collected at the start, and the task waits until
		/// every grow animation on them has stopped. It then plays the mesh effect to its end,
		/// clears the waffle state from each cell and drops the waffle mesh, with a short trailing
		/// delay.
		/// </summary>
		private IEnumerator<object> RemoveWaffleTask(Waffle waffle)
		{
			List<Cell> waffleCells = SpecificCells(c => c.waffle == waffle).ToList();

			while (waffleCells.Any(c => c.waffleVisual != null && c.waffleVisual.IsRunning))
			{
				yield return null;
			}

			The.SoundManager.PlaySound("BakingMoldCollect", "BakingMoldCollect");
			var effect = new SheetMeshEffect();
			ConfluentMeshesForWaffles.AddEffect(waffle, effect);

			while (ConfluentMeshesForWaffles.HasEffect(waffle, effect))
			{
				yield return null;
			}

			foreach (Cell cell in waffleCells)
			{
				cell.blocked = CellBlocker.None;
				cell.originallyBlocked = CellBlocker.None;
				cell.waffle = null;
				cell.waffleVisual = null;
			}

			ConfluentMeshesForWaffles.RemoveConfluentMeshe(waffle);

			const float WaffleRemovalSequenceDelay = 0.1f;
			yield return WaffleRemovalSequenceDelay;
		}

		private void RunWallAnimation(int x, int y, bool horizontal, string widget, string anim = "Start")
		{
			// A horizontal wall sits on the lower edge of cell (x, y), and a vertical wall on its
			// right edge. Fixed pixel offsets then align the effect.
			Vector2 pos = horizontal
				? (new Vector2(x, y + 1) * LogicBoard.CellSize) + new Vector2(1.0f, -8.0f)
				: (new Vector2(x + 1, y) * LogicBoard.CellSize) + new Vector2(-9.0f, 2.0f);

			FireEffect(widget + (horizontal ? "_Hor" : "_Ver"), pos, anim);
		}

		/// <summary>
		/// Returns true when the position is off the board or has no wall, meaning the hit may pass
		/// through. After hitting a breakable wall it returns false. Any other kind of wall also
		/// returns false without change. The hit lowers the wall one level, and its animation and
		/// score use the level before the hit.
		/// </summary>
		private bool BreakWallHelper(int x, int y, bool horizontal, ref int score)
		{
			if (x < 0 || x >= width || y < 0 || y >= height)
				return true;
			Wall[,] walls = horizontal ? baffleWallsBoard.horizontalWalls : baffleWallsBoard.verticalWalls;
			if (walls[x, y] == Wall.Level1 || walls[x, y] == Wall.Level2 || walls[x, y] == Wall.Level3)
			{
				Wall wl = walls[x, y];
				walls[x, y] = wl - 1;
				RunWallAnimation(x, y, horizontal, "BreakableWallFX", $"Hit{(int)wl}");
				playWallDestroySound = true;
				switch (wl)
				{
					case Wall.Level1: score += The.Config.HitBreakableWallLv1Score; break;
					case Wall.Level2: score += The.Config.HitBreakableWallLv2Score; break;
					case Wall.Level3: score += The.Config.HitBreakableWallLv3Score; break;
				}
				if (wl == Wall.Level1)
					RemovedWallCount++;
				return false;
			}
			return walls[x, y] == Wall.None;
		}

		/// <summary>
		/// The horizontal wall at [x, y] lies below cell (x, y), so the wall above it is at y - 1.
		/// The vertical wall at [x, y] lies to its right, so the wall on its left is at x - 1.
		/// </summary>
		private bool BreakWallAbove(int x, int y, ref int score) => BreakWallHelper(x, y - 1, horizontal: true, ref score);

		private bool BreakWallBelow(int x, int y, ref int score) => BreakWallHelper(x, y, horizontal: true, ref score);

		private bool BreakWallOnLeft(int x, int y, ref int score) => BreakWallHelper(x - 1, y, horizontal: false, ref score);

		private bool BreakWallOnRight(int x, int y, ref int score) => BreakWallHelper(x, y, horizontal: false, ref score);

		private bool BreakWall(int x, int y, bool horizontal)
		{
			int score = 0;
			bool isBreakingAllowed = BreakWallHelper(x, y, horizontal, ref score);
			// Score is added only when a breakable wall was actually hit, and its type is set by
			// the wall's orientation.
			if (score > 0)
			{
				AddScore(x, y, score, type: horizontal ? CellScoreType.HorizontalWall : CellScoreType.VerticalWall);
			}
			return isBreakingAllowed;
		}

		private void BreakCell(int x, int y, bool bonus, DamageReason damageReason, BreakType attribute = BreakType.Default)
		{
			// Adds whatever score BreakCellHelper returns for the cell.
			AddScore(x, y, BreakCellHelper(x, y, bonus, damageReason, attribute));
		}
	}
}
