/*
 * Handles player swaps, the hints for combo and match moves, and the gravity pass that refills
 * empty cells. Input goes from TrySwapOrSwing to TrySwap, which puts both cells in SwappingForward
 * and exchanges their items at once; when the swap is refused, a short swing animation plays
 * instead. Each frame, UpdateComboHighlight shows a combo highlight only after the same move has
 * stayed the candidate for a while, and ShowSwapTip picks and remembers a match hint. Dropping
 * runs either the column-based default pass or the fall-direction list pass, as a timed continuous
 * step or as an instant simulate loop. Both forms finish by turning Landed cells Idle and calling
 * AdvanceIdleSteps, which may end the turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Testing;

namespace Match
{
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// Gives true only when the mouse lies inside the parent widget of frame, measured in that
		/// widget's own coordinates from (0,0) to its size; with no parent it gives false.
		/// </summary>
		private bool IsMouseWithinBoardPlaceholder()
		{
			bool result;
			if (frame.ParentWidget != null)
			{
				result = new Rectangle(Vector2.Zero, frame.ParentWidget.Size).Contains(frame.ParentWidget.CalcMousePositionInWidgetSpace());
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// isValidComboMove becomes true only when a combo move is set, TryGetCombo finds both
		/// cells and GetComboPriority is not negative. The highlight waits for the same leftTop to
		/// stay the candidate for 2 seconds of summed delta. With frames of 0.5 s, the first frame
		/// sets the candidate with timer 0, and the next frames give 0.5, 1.0, 1.5 and 2.0, so the
		/// highlight shows on the fifth frame.
		/// </summary>
		private void UpdateComboHighlight(float delta)
		{
			// With tips suppressed or the bot skipping frames, no highlight state is touched at
			// all.
			if (SuppressMatchTips || global::Match.Testing.Bot.FrameSkipMode)
			{
				return;
			}
			Cell c1 = null;
			Cell c2 = null;
			if (comboMove.leftTop != LogicBoard.InvalidCell && TryGetCombo(comboMove, out c1, out c2))
			{
				if (GetComboPriority(c1.Item, c2.Item) < 0)
				{
					isValidComboMove = false;
				}
				else
				{
					isValidComboMove = true;
				}
			}
			else
			{
				isValidComboMove = false;
			}
			if (comboMove.leftTop == LogicBoard.InvalidCell || !isValidComboMove)
			{
				ClearComboHighlight();
				// After clearing, an unset move leaves isValidComboMove true, so only a combo that
				// was found but rejected reports false.
				if (comboMove.leftTop == LogicBoard.InvalidCell)
				{
					isValidComboMove = true;
				}
			}
			else if (comboMove.leftTop != comboHighlightPosition.leftTop)
			{
				// Only leftTop is compared, so a move at the same corner in the other orientation
				// keeps the running timer. A new corner restarts the wait from zero.
				if (comboMove.leftTop != comboHighlightCandidate.leftTop)
				{
					comboHighlightCandidate = comboMove;
					comboHighlightCandidateTimer = 0f;
				}
				else
				{
					comboHighlightCandidateTimer += delta;
					if (comboHighlightCandidateTimer >= 2f)
					{
						ShowComboHighlight(c1, c2);
					}
				}
			}
		}

		/// <summary>
		/// Puts the arrow on the move's left-top cell, rotated 90 for a horizontal move and 180 for
		/// a vertical one, and sets c1's direction right or down and c2's left or up. Energetic
		/// widgets are keyed by cell coordinates and cloned only when no widget exists for that
		/// key, so calling this again adds no duplicates.
		/// </summary>
		private void ShowComboHighlight(Cell c1, Cell c2)
		{
			comboHighlight.Position = CellCenter(comboMove.leftTop);
			comboHighlight.Rotation = (comboMove.horizontal ? 90 : 180);
			comboHighlight.RunAnimation("Show");
			isComboHighlightShown = true;
			comboHighlightPosition = comboMove;
			c1.Item.comboHighlightTimer = ComboHighlightTime;
			c2.Item.comboHighlightTimer = ComboHighlightTime;
			c1.Item.comboHighlightDirection = (comboMove.horizontal ? IntVector2.Right : IntVector2.Down);
			c2.Item.comboHighlightDirection = (comboMove.horizontal ? IntVector2.Left : IntVector2.Up);
			IntVector2 key = new IntVector2(c1.X, c1.Y);
			if (!energeticHighlights.ContainsKey(key))
			{
				Widget widget = BoardAnimsFrame["EnergeticComboHighlight"].Clone<Widget>();
				widget.Position = CellCenter(key);
				widget.RunAnimation("Show");
				energeticHighlights[key] = widget;
			}
			key = new IntVector2(c2.X, c2.Y);
			if (!energeticHighlights.ContainsKey(key))
			{
				Widget widget2 = BoardAnimsFrame["EnergeticComboHighlight"].Clone<Widget>();
				widget2.Position = CellCenter(key);
				widget2.RunAnimation("Show");
				energeticHighlights[key] = widget2;
			}
		}

		/// <summary>
		/// Resets position, candidate and timer on every call, but plays the Hide animations and
		/// zeroes the item timers only while a highlight is shown. Energetic widgets are chosen by
		/// Id and told to hide; this method leaves them in the dictionary.
		/// </summary>
		private void ClearComboHighlight()
		{
			comboHighlightPosition = PlayBoard.FoundMove.Invalid;
			comboHighlightCandidate = comboHighlightPosition;
			comboHighlightCandidateTimer = 0f;
			if (isComboHighlightShown)
			{
				comboHighlight.RunAnimation("Hide");
				isComboHighlightShown = false;
				foreach (Cell cell in EnumerateCells())
				{
					if (cell != null && cell.Item != null)
					{
						cell.Item.comboHighlightTimer = 0f;
					}
				}
				foreach (KeyValuePair<IntVector2, Widget> v in from h in energeticHighlights
				where h.Value.Id == "EnergeticComboHighlight"
				select h)
				{
					v.Value.RunAnimation("Hide");
				}
			}
		}

		/// <summary>
		/// The candidate and its timer are kept, so if the current move is still the candidate, its
		/// timer already meets the 2-second check and the next UpdateComboHighlight shows the
		/// highlight again at once.
		/// </summary>
		public void InvalidateComboHighlightPos()
		{
			comboHighlightPosition = PlayBoard.FoundMove.Invalid;
		}

		/// <summary>
		/// ScoreMultiplier counts from 1: multiplier 1 reads index 0 and multiplier 3 reads index
		/// 2. Values below 1, or past the array, throw.
		/// </summary>
		private int GradientIdxForScoreMultiplier()
		{
			return textShaderGradientIdxs[ScoreMultiplier - 1];
		}

		/// <summary>
		/// CheckMatchForTip fills hashSet as it works; when it also returns matched items, those
		/// replace what it collected. Each item then stops its current animation and gets a match
		/// highlight of 2.
		/// </summary>
		private void ShowSwapTipHelper(FoundMove fm)
		{
			HashSet<Item> hashSet = new HashSet<Item>();
			MatchTipRec matchTipRec = CheckMatchForTip(fm.leftTop, fm.horizontal, hashSet, null, null);
			if (matchTipRec.MatchedItems != null && matchTipRec.MatchedItems.Count > 0)
			{
				hashSet.Clear();
				matchTipRec.MatchedItems.ForEach(delegate(Item i)
				{
					hashSet.Add(i);
				});
			}
			foreach (Item item in hashSet)
			{
				UnAnimateItem(item);
				item.matchHighlightTimer = 2f;
			}
		}

		/// <summary>
		/// A tip chosen earlier is shown again unchanged; a new one is chosen only when at least
		/// one move was found.
		/// </summary>
		private void ShowSwapTip()
		{
			if (choosedMatchTip.HasValue)
			{
				ShowSwapTipHelper(choosedMatchTip.Value);
			}
			else if (foundMoves.Count > 0)
			{
				ChooseMatchTip();
			}
		}

		/// <summary>
		/// When goal marbles come first and some move qualifies, a random one of the tied best
		/// moves is shown. Otherwise priorities 0 to 7 are tried in order, and the search stops at
		/// the first level for which ForRandomIn reports true. choosedMatchTip keeps the pick so
		/// later tips repeat it.
		/// </summary>
		private void ChooseMatchTip()
		{
			List<PlayBoard.FoundMove> goalMarbleMoves;
			if (IsGoalMarblePriorityHighestForMatchTip && FindBestGoalMarbleMoves(out goalMarbleMoves))
			{
				Toolbox.ForRandomIn(goalMarbleMoves, delegate(PlayBoard.FoundMove fm)
				{
					ShowSwapTipHelper(fm);
					choosedMatchTip = fm;
				}, trashingRng);
				return;
			}
			for (int i = 0; i <= 7; i++)
			{
				if (Toolbox.ForRandomIn(MovesByPriority(i), delegate(PlayBoard.FoundMove fm)
				{
					ShowSwapTipHelper(fm);
					choosedMatchTip = fm;
				}, trashingRng))
				{
					break;
				}
			}
		}

		/// <summary>
		/// Keeps only the moves tied for the highest count of matched items whose kind is in
		/// goalItemKinds. Squeezed moves and moves without matched items are skipped. The best
		/// count starts at 0, so counts 0, 2, 1, 2 give [m0], then [m1], [m1] and [m1, m3]. When no
		/// move matches any goal item, the moves with zero goal items are returned.
		/// </summary>
		private bool FindBestGoalMarbleMoves(out List<PlayBoard.FoundMove> goalMarbleMoves)
		{
			goalMarbleMoves = new List<PlayBoard.FoundMove>();
			int bestGoalItemCount = 0;
			foreach (PlayBoard.FoundMove fm in foundMoves)
			{
				if (!IsMoveSqueezed(fm))
				{
					HashSet<Item> hashSet = new HashSet<Item>();
					MatchTipRec matchTipRec = CheckMatchForTip(fm.leftTop, fm.horizontal, hashSet, null, null);
					if (matchTipRec.MatchedItems != null)
					{
						int goalItemCount = matchTipRec.MatchedItems.Count((Item i) => goalItemKinds.Contains(i.kind));
						if (goalItemCount > bestGoalItemCount)
						{
							bestGoalItemCount = goalItemCount;
							goalMarbleMoves.Clear();
						}
						if (goalItemCount == bestGoalItemCount)
						{
							goalMarbleMoves.Add(fm);
						}
					}
				}
			}
			return goalMarbleMoves.Any<PlayBoard.FoundMove>();
		}

		/// <summary>
		/// Selection is cleared whether or not the swap happens. A refused swap on a valid cell
		/// swings its item only if the item is plain: no bonus, the cell unblocked or chained, idle
		/// and not squeezed.
		/// </summary>
		public void TrySwapOrSwing(IntVector2 cellToSwap, int dirX, int dirY)
		{
			selectedCell = LogicBoard.InvalidCell;
			if (!TrySwap(cellToSwap, dirX, dirY) && IsValidCell(cellToSwap))
			{
				Cell cell = cells[cellToSwap.X, cellToSwap.Y];
				if (cell.Item != null && (cell.blocked == CellBlocker.None || cell.IsChained) && cell.Item.bonus == BonusType.None && cell.state == CellState.Idle && !cell.isSqueezed)
				{
					string gesture = PlayBoard.GetSwingAnimation(dirX, dirY);
					AnimateItem(cell.Item, GetMarbleAnimationWidget(cell.Item.kind), gesture, false);
					if (cell.Item.widget != null)
					{
						// The handler reads cell.Item when the animation stops, not when the
						// handler was attached.
						cell.Item.widget.AnimationStopped += delegate()
						{
							UnAnimateItem(cell.Item);
						};
					}
				}
			}
		}

		/// <summary>
		/// X is checked first, so (1, 1) gives "Right"; (0, 0) and any other step with neither
		/// component at ±1 throw ArgumentException.
		/// </summary>
		private static string GetSwingAnimation(int dirX, int dirY)
		{
			if (dirX == 1)
			{
				return "Right";
			}
			if (dirX == -1)
			{
				return "Left";
			}
			if (dirY == 1)
			{
				return "Down";
			}
			if (dirY != -1)
			{
				throw new ArgumentException();
			}
			return "Up";
		}

		/// <summary>
		/// Rejects any step with a component beyond 1 or with both components set. Both cells must
		/// hold items, be idle, unblocked and not squeezed. Unlike TrySwap, it needs an item in the
		/// second cell and does not check swap capacity, autoDestroyBonus, unmatchableItem or
		/// tornado blocking.
		/// </summary>
		public bool CanSwap(IntVector2 from, IntVector2 dir)
		{
			if (Math.Abs(dir.X) > 1 || Math.Abs(dir.Y) > 1 || Math.Abs(dir.X) + Math.Abs(dir.Y) > 1)
			{
				return false;
			}
			if (!IsValidCell(from.X, from.Y) || !IsValidCell(from.X + dir.X, from.Y + dir.Y))
			{
				return false;
			}
			if (dir.X == 1 && IsWallOnRight(from, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			if (dir.X == -1 && IsWallOnLeft(from, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			if (dir.Y == 1 && IsWallBelow(from, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			if (dir.Y == -1 && IsWallAbove(from, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			Cell cell = cells[from.X, from.Y];
			Cell cell2 = cells[from.X + dir.X, from.Y + dir.Y];
			return !cell.isSqueezed && !cell2.isSqueezed && cell.Item != null && cell.state == CellState.Idle && cell.blocked == CellBlocker.None && cell2.Item != null && cell2.state == CellState.Idle && cell2.blocked == CellBlocker.None;
		}

		public bool TrySwap(IntVector2 cellToSwap, int dirX, int dirY)
		{
			int inFlight = 0;
			for (int i = 0; i < width; i++)
			{
				for (int j = 0; j < height; j++)
				{
					Cell cell = cells[i, j];
					if (cell != null && cell.state == CellState.SwappingForward)
					{
						inFlight++;
					}
				}
			}
			// Each swap marks two cells SwappingForward, so halving gives the pairs in flight:
			// four marked cells are 2 pairs, and with MaxSwappingPairs 2 a new swap is refused.
			inFlight /= 2;
			if (MaxSwappingPairs - inFlight <= 0)
			{
				return false;
			}
			if (!IsValidCell(cellToSwap.X, cellToSwap.Y) || !IsValidCell(cellToSwap.X + dirX, cellToSwap.Y + dirY))
			{
				return false;
			}
			if (dirX == 1 && IsWallOnRight(cellToSwap, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			if (dirX == -1 && IsWallOnLeft(cellToSwap, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			if (dirY == 1 && IsWallBelow(cellToSwap, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			if (dirY == -1 && IsWallAbove(cellToSwap, LogicBoard.WallDetectionMode.Default))
			{
				return false;
			}
			Cell cell2 = cells[cellToSwap.X, cellToSwap.Y];
			Cell cell3 = cells[cellToSwap.X + dirX, cellToSwap.Y + dirY];
			// The second cell may be empty, which lets an item move into a free cell. A tornado
			// blocks only the second cell.
			if (cell2.isSqueezed || cell3.isSqueezed || cell2.Item == null || cell2.state != CellState.Idle || cell2.blocked != CellBlocker.None || cell3.state != CellState.Idle || cell3.blocked != CellBlocker.None || cell2.Item.autoDestroyBonus || (cell3.Item != null && cell3.Item.autoDestroyBonus) || cell2.Item.unmatchableItem || (cell3.Item != null && cell3.Item.unmatchableItem) || cell3.blockedByTornado != 0)
			{
				return false;
			}
			// Both cells start the forward phase with timers reset, and each cell's direction
			// points at the other. swapTarget marks the cell that was swiped into.
			cell2.state = CellState.SwappingForward;
			cell2.timer = 0f;
			cell2.direction = new IntVector2(dirX, dirY);
			cell2.swapTarget = false;
			cell3.state = CellState.SwappingForward;
			cell3.timer = 0f;
			cell3.direction = new IntVector2(-dirX, -dirY);
			cell3.swapTarget = true;
			// Bomb blocker items keep their running animation; all other items are stopped before
			// the exchange.
			if (cell2.Item.kind != ItemKind.ItemBlockerBombKind)
			{
				UnAnimateItem(cell2.Item);
			}
			if (cell3.Item != null && cell3.Item.kind != ItemKind.ItemBlockerBombKind)
			{
				UnAnimateItem(cell3.Item);
			}
			// The items are exchanged in the board data now, before the swap animation plays.
			SwapItems(cell2, cell3);
			selectedCell = LogicBoard.InvalidCell;
			The.SoundManager.PlaySound("Swap", null, 0f, 50, 1f, 0.5f, 1f, false);
			return true;
		}

		/// <summary>
		/// Refuses while the source is idle and the target is still locked by a recent fall, which
		/// spaces items falling one after another by FallInterval. A Landed source passes its timer
		/// to the target; any other source resets the item's speed to ItemFallSpeed. The cell left
		/// behind is then locked.
		/// </summary>
		private bool Drop(Cell target, Cell from, int sideFallFlag)
		{
			if (from.state == CellState.Idle && target.lockedFromIdleFallingTimer > 0f)
			{
				return false;
			}
			target.Item = from.Item;
			SetFallingState(target, false);
			target.sideFall = sideFallFlag;
			if (from.state == CellState.Landed)
			{
				target.timer = from.timer;
			}
			else
			{
				target.Item.fallingSpeed = ItemFallSpeed;
			}
			from.Item = null;
			from.lockedFromIdleFallingTimer = FallInterval;
			return true;
		}

		/// <summary>
		/// Behaves like Drop, but also records in currentFallSource the direction the item came
		/// from, for the fall-direction passes.
		/// </summary>
		private bool MoveItem(Cell from, Cell target, int sideFall, Direction fromDir)
		{
			if (from.state == CellState.Idle && target.lockedFromIdleFallingTimer > 0f)
			{
				return false;
			}
			target.Item = from.Item;
			SetFallingState(target, false);
			target.sideFall = sideFall;
			if (from.state == CellState.Landed)
			{
				target.timer = from.timer;
			}
			else
			{
				target.Item.fallingSpeed = ItemFallSpeed;
			}
			target.currentFallSource = fromDir;
			from.Item = null;
			from.lockedFromIdleFallingTimer = FallInterval;
			return true;
		}

		/// <summary>
		/// Moves the item with no lock check, no timer or speed update and no new lock. It is used
		/// by the instant passes and by the slide step of the continuous pass.
		/// </summary>
		private bool MoveItemSimulate(Cell from, Cell target, int sideFall, Direction fromDir)
		{
			target.Item = from.Item;
			SetFallingState(target, false);
			target.sideFall = sideFall;
			target.currentFallSource = fromDir;
			from.Item = null;
			return true;
		}

		/// <summary>
		/// After one move pass, each Landed cell becomes Idle. Its item plays "Drop" if its widget
		/// was in "Fall", otherwise "SoftDrop", at a random speed of 0.8 to 1; this is skipped
		/// while filling or when the animation can't be overridden. Non-Landed items lose
		/// justLanded.
		/// </summary>
		private void DropItemsContinuous()
		{
			if (haveModifiedFallDirection)
			{
				DropItemsVariableFallDirectionContinuous();
			}
			else
			{
				DropItemsContinuousDefault();
			}
			for (int i = 0; i < width; i++)
			{
				for (int j = 0; j < height; j++)
				{
					Cell cell = cells[i, j];
					if (cell != null)
					{
						Item item = cell.Item;
						if (cell.state == CellState.Landed)
						{
							if (item != null)
							{
								if (!filling && CanOverrideAnimation(item))
								{
									bool wasFalling = item.widget != null && item.widget.CurrentAnimation == "Fall";
									AnimateItem(item, GetMarbleAnimationWidget(item.kind), wasFalling ? "Drop" : "SoftDrop", false);
									if (item.widget != null)
									{
										item.widget.AnimationSpeed = Mathf.RandomFloat(0.8f, 1f);
										Item captured_item = item;
										item.widget.AnimationStopped += delegate()
										{
											UnAnimateItem(captured_item);
										};
									}
									item.justLanded = wasFalling;
								}
								Vector2 vector = CellCenter(i, j);
								// Horizontal offset from the board centre in units of 20 cells,
								// clamped to -1..1: a landing 3 cells right of centre gives 0.15.
								// The scan goes column by column, so the last landed cell scanned
								// sets the value.
								somethingLanded = new float?(((vector.X - boardCenter.X) / (LogicBoard.CellSize.X * 20f)).Clamp(-1f, 1f));
							}
							cell.state = CellState.Idle;
						}
						else if (item != null)
						{
							item.justLanded = false;
						}
					}
				}
			}
			AdvanceIdleSteps();
		}

		/// <summary>
		/// Does one pass per call: straight falls and teleports over all rows, then side slides
		/// from the bottom row up, then spawning. Each column is scanned upward, and the lock on a
		/// vacated cell makes the idle item above it wait instead of following in the same frame.
		/// </summary>
		private void DropItemsContinuousDefault()
		{
			DropColumnsThatHigherThanMaxY(this.height - 1, onDrop);
			for (int i = this.height - 1; i >= 0; i--)
			{
				CalcSideFallsForThisLine(i, onDropSide);
			}
			SpawnItems(false);
		}

		/// <summary>
		/// The teleport is registered only if Drop actually moved the item.
		/// </summary>
		private void OnDrop(IntVector2 target, Cell from, bool isTeleport)
		{
			Cell cell = GetCell(target);
			if (Drop(cell, from, 0) && isTeleport)
			{
				ItemRegisterTeleport(cell.Item, target);
			}
		}

		private void OnDropSide(Cell target, Cell from, int sideFallFlag)
		{
			Drop(target, from, sideFallFlag);
		}

		/// <summary>
		/// Cells still Falling are marked Landed first, so the final sweep turns them Idle together
		/// with the cells that land now. No animations play here.
		/// </summary>
		private void DropItemsSimulate()
		{
			for (int i = 0; i < this.width; i++)
			{
				for (int j = 0; j < this.height; j++)
				{
					if (this.cells[i, j] != null && this.cells[i, j].state == CellState.Falling)
					{
						this.cells[i, j].state = CellState.Landed;
					}
				}
			}
			if (this.haveModifiedFallDirection)
			{
				DropItemsVariableFallDirectionSimulate();
			}
			else
			{
				DropItemsSimulateDefault();
			}
			for (int k = 0; k < this.width; k++)
			{
				for (int l = 0; l < this.height; l++)
				{
					if (this.cells[k, l] != null && this.cells[k, l].state == CellState.Landed)
					{
						if (this.cells[k, l].Item != null)
						{
							Vector2 vector = base.CellCenter(k, l);
							this.somethingLanded = new float?(((vector.X - this.boardCenter.X) / (LogicBoard.CellSize.X * 20f)).Clamp(-1f, 1f));
						}
						this.cells[k, l].state = CellState.Idle;
					}
				}
			}
			AdvanceIdleSteps();
		}

		/// <summary>
		/// Each pass sweeps the rows bottom-up. For each row it drops the columns from that row up,
		/// spawns, slides that row's items sideways and spawns again. Any move clears the shared
		/// nothingChanged flag. Passes stop when one moves nothing, after ten at most.
		/// </summary>
		private void DropItemsSimulateDefault()
		{
			for (int i = 0; i < 10; i++)
			{
				bool nothingChanged = true;
				for (int j = this.height - 1; j >= 0; j--)
				{
					DropColumnsThatHigherThanMaxY(j, delegate(IntVector2 target, Cell from, bool isTeleport)
					{
						Cell cell = this.GetCell(target);
						cell.Item = from.Item;
						SetFallingState(cell, false);
						cell.sideFall = 0;
						from.Item = null;
						nothingChanged = false;
						if (isTeleport)
						{
							this.ItemRegisterTeleport(cell.Item, target);
						}
					});
					SpawnItems(true);
					CalcSideFallsForThisLine(j, delegate(Cell target, Cell from, int sideFallFlag)
					{
						target.Item = from.Item;
						SetFallingState(target, false);
						target.sideFall = sideFallFlag;
						from.Item = null;
						nothingChanged = false;
					});
					SpawnItems(true);
				}
				if (nothingChanged)
				{
					break;
				}
			}
		}

		/// <summary>
		/// Cells that can receive an item form a linked list in top-to-bottom order. The inner loop
		/// fills each listed cell from its chosen fall source or its teleport source, unlinks it,
		/// and links the vacated source if that can be refilled. It repeats until a sweep moves
		/// nothing.
		/// </summary>
		private void DropItemsVariableFallDirectionSimulate()
		{
			Cell emptyCells = null;
			foreach (Cell target in cellsFromTopToBottom)
			{
				if (CanFallTo(target))
				{
					target.AddToList(ref emptyCells);
				}
			}
			bool settled;
			do
			{
				settled = true;
				bool noFall;
				for (;;)
				{
					noFall = true;
					Cell next;
					for (Cell emptyCell = emptyCells; emptyCell != null; emptyCell = next)
					{
						// next is read before the current cell may be unlinked, so unlinking does
						// not break the walk.
						next = emptyCell.ListNext;
						Direction validFall;
						if ((validFall = GetValidFall(emptyCell)) != Direction.Undefined)
						{
							Cell from = GetCell(emptyCell.Position + DirectionHelpers.ToIntVector(validFall));
							MoveItemSimulate(from, emptyCell, 0, validFall);
							noFall = false;
							emptyCell.RemoveFromList(ref emptyCells);
							if (CanFallTo(from))
							{
								from.AddToList(ref emptyCells);
							}
						}
						else if (emptyCell.teleportSource != LogicBoard.InvalidCell)
						{
							Cell teleportFrom = GetCell(emptyCell.teleportSource);
							if (CanFallFrom(teleportFrom))
							{
								MoveItemSimulate(teleportFrom, emptyCell, 0, DirectionHelpers.Inverse(emptyCell.FallDirection));
								noFall = false;
								ItemRegisterTeleport(emptyCell.Item, emptyCell.Position);
								emptyCell.RemoveFromList(ref emptyCells);
								if (CanFallTo(teleportFrom))
								{
									teleportFrom.AddToList(ref emptyCells);
								}
							}
						}
					}
					if (noFall)
					{
						break;
					}
					settled = false;
				}
				// After the falls, spawning fills cells at the top and the filled cells are
				// unlinked. Then at most one diagonal slide runs before the falls are tried again.
				// The outer loop ends after a round with neither a fall nor a slide.
				this.SpawnItemsAndRemoveThemFromTheList(ref emptyCells);
				for (Cell slideTarget = emptyCells; slideTarget != null; slideTarget = slideTarget.ListNext)
				{
					int sideFall;
					Diagonal diagonal;
					if ((diagonal = GetValidSlide(slideTarget, out sideFall)) != Diagonal.Undefined)
					{
						Cell slideFrom = GetCell(slideTarget.Position + DirectionHelpers.ToIntVector(diagonal));
						MoveItemSimulate(slideFrom, slideTarget, sideFall, DirectionHelpers.Inverse(slideFrom.FallDirection));
						slideTarget.RemoveFromList(ref emptyCells);
						if (CanFallTo(slideFrom))
						{
							slideFrom.AddToList(ref emptyCells);
						}
						settled = false;
						this.SpawnItemsAndRemoveThemFromTheList(ref emptyCells);
						break;
					}
				}
			}
			while (!settled);
		}

		/// <summary>
		/// Runs a single sweep per call: vacated sources are not linked back, and at most one slide
		/// happens, so a cascade is spread over later frames. MoveItem applies the fall locks. A
		/// teleport target is unlinked even when its MoveItem is refused.
		/// </summary>
		private void DropItemsVariableFallDirectionContinuous()
		{
			Cell emptyCells = null;
			foreach (Cell target in cellsFromTopToBottom)
			{
				if (CanFallTo(target))
				{
					target.AddToList(ref emptyCells);
				}
			}
			Cell next;
			for (Cell emptyCell = emptyCells; emptyCell != null; emptyCell = next)
			{
				next = emptyCell.ListNext;
				Direction validFall;
				if ((validFall = GetValidFall(emptyCell)) != Direction.Undefined)
				{
					Cell from = GetCell(emptyCell.Position + DirectionHelpers.ToIntVector(validFall));
					MoveItem(from, emptyCell, 0, validFall);
					emptyCell.RemoveFromList(ref emptyCells);
				}
				else if (emptyCell.teleportSource != LogicBoard.InvalidCell)
				{
					Cell teleportFrom = GetCell(emptyCell.teleportSource);
					if (CanFallFrom(teleportFrom))
					{
						if (MoveItem(teleportFrom, emptyCell, 0, DirectionHelpers.Inverse(emptyCell.FallDirection)))
						{
							ItemRegisterTeleport(emptyCell.Item, emptyCell.Position);
						}
						emptyCell.RemoveFromList(ref emptyCells);
					}
				}
			}
			this.SpawnItemsAndRemoveThemFromTheList(ref emptyCells);
			for (Cell slideTarget = emptyCells; slideTarget != null; slideTarget = slideTarget.ListNext)
			{
				int sideFall;
				Diagonal diagonal;
				if ((diagonal = GetValidSlide(slideTarget, out sideFall)) != Diagonal.Undefined)
				{
					Cell slideFrom = GetCell(slideTarget.Position + DirectionHelpers.ToIntVector(diagonal));
					MoveItemSimulate(slideFrom, slideTarget, sideFall, DirectionHelpers.Inverse(slideFrom.FallDirection));
					slideTarget.RemoveFromList(ref emptyCells);
					this.SpawnItemsAndRemoveThemFromTheList(ref emptyCells);
					break;
				}
			}
		}

		/// <summary>
		/// idleSteps counts down only on calls where the field is static, so 2 needs two static
		/// calls. At zero, the delayed auto bombs go off, and the turn ends only if the field is
		/// still static after that.
		/// </summary>
		private void AdvanceIdleSteps()
		{
			if (this.idleSteps > 0 && IsFieldStatic2())
			{
				this.idleSteps--;
				if (this.idleSteps == 0)
				{
					this.PostExplodeAutoBombs();
					if (IsFieldStatic2())
					{
						this.EndTurn();
					}
				}
			}
		}

		/// <summary>
		/// The bottom row is skipped because no row lies below it. A slidable item that is not a
		/// cornerstone tries down-right before down-left; the flag is -1 for a move right and 1 for
		/// a move left.
		/// </summary>
		private void CalcSideFallsForThisLine(int maxy, Action<Cell, Cell, int> onDrop)
		{
			if (maxy < this.height - 1)
			{
				for (int i = 0; i < this.width; i++)
				{
					Cell cell = this.cells[i, maxy];
					if (cell != null && CanSlideFrom(i, maxy) && cell.Item.kind != ItemKind.ItemCornerstoneKind)
					{
						if (i + 1 < this.width && CanFallTo(this.cells[i + 1, maxy + 1]) && CanSlideRight(i, maxy) && CanSlideTo(i + 1, maxy + 1))
						{
							onDrop(this.cells[i + 1, maxy + 1], cell, -1);
						}
						else if (i - 1 >= 0 && CanFallTo(this.cells[i - 1, maxy + 1]) && CanSlideLeft(i, maxy) && CanSlideTo(i - 1, maxy + 1))
						{
							onDrop(this.cells[i - 1, maxy + 1], cell, 1);
						}
					}
				}
			}
		}

		/// <summary>
		/// For each column, rows maxy up to 0 are scanned. A fallable item moves to its teleport
		/// target when one is set, even with no wall below; otherwise it moves to the cell below. A
		/// wall below stops it unless a teleport exists, and the target must be inside the height
		/// and accept the item.
		/// </summary>
		private void DropColumnsThatHigherThanMaxY(int maxy, Action<IntVector2, Cell, bool> onDrop)
		{
			for (int i = 0; i < this.width; i++)
			{
				for (int j = maxy; j >= 0; j--)
				{
					Cell cell = this.cells[i, j];
					if (CanFallFrom(cell) && (!IsWallBelow(i, j, LogicBoard.WallDetectionMode.Default) || (IsWallBelow(i, j, LogicBoard.WallDetectionMode.Default) && cell.teleportTarget != LogicBoard.InvalidCell)))
					{
						IntVector2 target;
						bool isTeleport;
						if (cell.teleportTarget != LogicBoard.InvalidCell)
						{
							target = cell.teleportTarget;
							isTeleport = true;
						}
						else
						{
							target = new IntVector2(i, j + 1);
							isTeleport = false;
						}
						if (target.Y < this.height && CanFallTo(this.GetCell(target)))
						{
							onDrop(target, cell, isTeleport);
						}
					}
				}
			}
		}

		/// <summary>
		/// A lower value is preferred. A cornerstone item gives 1; otherwise the value is the
		/// lowest of each valid fall source's value plus 1, capped at GenericPriority. A source
		/// holding a cornerstone therefore gives 2. A teleport source adds nothing, and its flag
		/// enters the mask, so each teleport is followed at most once along a path.
		/// </summary>
		private int CalcFallPriority(IntVector2 pos, int skipTeleports = 0)
		{
			Cell cell = this.GetCell(pos);
			if (cell.Item != null && cell.Item.kind == ItemKind.ItemCornerstoneKind)
			{
				return 1;
			}
			int num = GenericPriority;
			foreach (Direction dir in DirectionHelpers.Enumerate(cell.FallSources))
			{
				IntVector2 intVector = pos + DirectionHelpers.ToIntVector(dir);
				if (this.CheckFallSource(intVector))
				{
					num = Math.Min(num, this.CalcFallPriority(intVector, skipTeleports) + 1);
				}
			}
			if (cell.teleportSource != LogicBoard.InvalidCell && (skipTeleports & cell.TeleportFlag) == 0)
			{
				num = Math.Min(num, this.CalcFallPriority(cell.teleportSource, skipTeleports | cell.TeleportFlag));
			}
			return num;
		}

		/// <summary>
		/// The neighbour counts as a source only if its item can fall and no wall blocks the side
		/// facing its own fall direction.
		/// </summary>
		private bool CheckFallSource(IntVector2 pos)
		{
			Cell cell = this.GetCell(pos);
			return this.CanFallFrom(cell) && !this.IsWallOnDirection(pos, cell.FallDirection, LogicBoard.WallDetectionMode.Default);
		}

		/// <summary>
		/// Returns the direction from the target toward its source. A single allowed direction is
		/// returned only if that neighbour is a valid source. With several, the lowest
		/// CalcFallPriority wins, and the first one found keeps a tie. A source directly opposite
		/// the target's fall direction, at GenericPriority, is lowered by one, so it beats other
		/// generic sources.
		/// </summary>
		private Direction GetValidFall(Cell target)
		{
			Direction direction;
			if (target.FallSources == Directions.Down)
			{
				direction = Direction.Down;
			}
			else if (target.FallSources == Directions.Up)
			{
				direction = Direction.Up;
			}
			else if (target.FallSources == Directions.Left)
			{
				direction = Direction.Left;
			}
			else if (target.FallSources == Directions.Right)
			{
				direction = Direction.Right;
			}
			else
			{
				if (target.FallSources == Directions.None)
				{
					return Direction.Undefined;
				}
				Direction result = Direction.Undefined;
				int num = int.MaxValue;
				foreach (Direction direction2 in DirectionHelpers.Enumerate(target.FallSources))
				{
					IntVector2 intVector = target.Position + DirectionHelpers.ToIntVector(direction2);
					if (this.CheckFallSource(intVector))
					{
						int num2 = this.CalcFallPriority(intVector, 0);
						if (num2 == GenericPriority && DirectionHelpers.Inverse(direction2) == target.FallDirection)
						{
							num2--;
						}
						if (num2 < num)
						{
							result = direction2;
							num = num2;
						}
					}
				}
				return result;
			}
			if (this.CheckFallSource(target.Position + DirectionHelpers.ToIntVector(direction)))
			{
				return direction;
			}
			return Direction.Undefined;
		}

		/// <summary>
		/// Works only while filling. It records, for each side (0 left and 1 right), the cells an
		/// item has slid from, so during filling an item never slides twice from the same cell on
		/// the same side. Nothing here clears the history.
		/// </summary>
		private bool PreventSlide(Cell source, int id)
		{
			if (this.filling)
			{
				if (source.Item.slideHistory != null && source.Item.slideHistory[id].Contains(source))
				{
					return true;
				}
				if (source.Item.slideHistory == null)
				{
					source.Item.slideHistory = new List<Cell>[]
					{
						new List<Cell>(),
						new List<Cell>()
					};
				}
				source.Item.slideHistory[id].Add(source);
			}
			return false;
		}

		/// <summary>
		/// Left sources are checked before right ones. A source qualifies when its item can fall
		/// and is not a cornerstone, when its own fall would not land where the target's fall
		/// leads, and when it is kept from falling straight: by a wall, by the target having no
		/// cell in its fall direction, or by its fall cell being unable to receive. The slide must
		/// also be allowed. A target that refuses slides ends the search at once.
		/// </summary>
		private Diagonal GetValidSlide(Cell target, out int sideFall)
		{
			sideFall = 0;
			foreach (Diagonal diagonal in DirectionHelpers.Enumerate(target.LeftSlideSources))
			{
				IntVector2 intVector = target.Position + DirectionHelpers.ToIntVector(diagonal);
				Cell cell = this.GetCell(intVector);
				IntVector2 intVector2 = intVector + DirectionHelpers.ToIntVector(cell.FallDirection);
				IntVector2 intVector3 = target.Position + DirectionHelpers.ToIntVector(target.FallDirection);
				bool flag = (this.IsWallOnDirection(intVector, cell.FallDirection, LogicBoard.WallDetectionMode.Default) || !this.IsValidCell(intVector3) || !LogicBoard.CanFallPotentiallyTo(this.GetCell(intVector2))) && this.CanSlideLeft_New(intVector, LogicBoard.WallDetectionMode.Default);
				if (this.CanFallFrom(cell) && cell.Item.kind != ItemKind.ItemCornerstoneKind && intVector2 != intVector3 && flag)
				{
					if (!this.CanSlideTo_New(target.Position, 0))
					{
						return Diagonal.Undefined;
					}
					if (!this.PreventSlide(cell, 0))
					{
						sideFall = 1;
						return diagonal;
					}
				}
			}
			foreach (Diagonal diagonal2 in DirectionHelpers.Enumerate(target.RightSlideSources))
			{
				IntVector2 intVector4 = target.Position + DirectionHelpers.ToIntVector(diagonal2);
				Cell cell2 = this.GetCell(intVector4);
				IntVector2 intVector5 = intVector4 + DirectionHelpers.ToIntVector(cell2.FallDirection);
				IntVector2 intVector6 = target.Position + DirectionHelpers.ToIntVector(target.FallDirection);
				bool flag2 = (this.IsWallOnDirection(intVector4, cell2.FallDirection, LogicBoard.WallDetectionMode.Default) || !this.IsValidCell(intVector6) || !LogicBoard.CanFallPotentiallyTo(this.GetCell(intVector5))) && this.CanSlideRight_New(intVector4, LogicBoard.WallDetectionMode.Default);
				if (this.CanFallFrom(cell2) && cell2.Item.kind != ItemKind.ItemCornerstoneKind && intVector5 != intVector6 && flag2)
				{
					if (!this.CanSlideTo_New(target.Position, 0))
					{
						return Diagonal.Undefined;
					}
					if (!this.PreventSlide(cell2, 1))
					{
						sideFall = -1;
						return diagonal2;
					}
				}
			}
			return Diagonal.Undefined;
		}

		/// <summary>
		/// Spawning may fill cells that are still listed; when SpawnItems reports true, cells that
		/// can no longer receive an item are unlinked, with next saved first.
		/// </summary>
		private void SpawnItemsAndRemoveThemFromTheList(ref Cell emptyCells)
		{
			if (this.SpawnItems(false))
			{
				Cell next;
				for (Cell cell = emptyCells; cell != null; cell = next)
				{
					next = cell.ListNext;
					if (!CanFallTo(cell))
					{
						cell.RemoveFromList(ref emptyCells);
					}
				}
			}
		}
	}
}
