/*
 * Runs one frame of the play board. In test mode it reseeds the random generators; then it either
 * freezes the overlays while a pause timer runs or processes the frame. A processed frame maps the
 * mouse to a cell and sends input to the active power-up mode or to ordinary select-and-drag
 * swapping. It then advances tasks, falling items, tornado moves and UpdateState, merges and
 * spawns score popups, and drives the match-tip and wave timers. Finally it plays sounds queued
 * through flags and prunes finished animations. selectedCell, mouseHold, windSelectedCell,
 * stripesSelectedCell and cellScores carry state between these steps, so their order matters.
 */
namespace Match
{
	using Lime;
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using Match.Testing;

	// It makes all the logic of matching items in the frame.
	// It handles swapping events and listens to calculate all possible matches.
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// delta is the elapsed frame time. Every timer below counts up or down by it, and nothing
		/// after the pause check runs while PauseTimer is positive.
		/// </summary>
		protected override void OnUpdate(float delta)
		{
			// Each frame draws two fresh seeds from one fixed-seed generator, created on first
			// use. Each frame then starts from a reproducible random state however many numbers
			// the previous frame used.
			if (isTestMode)
			{
				if (testModeFrameRandom == null)
				{
					testModeFrameRandom = new Random(12358);
				}

				Toolbox.LogicRng = new Random(testModeFrameRandom.Next());
				Mathf.RandomGenerator = new Random(testModeFrameRandom.Next());
			}

			// The frame in which PauseTimer drops to zero or below is still paused. The timer is
			// left negative rather than clamped, and the next frame runs normally.
			if (PauseTimer > 0)
			{
				overlays.AnimationSpeed = 0;
				PauseTimer -= delta;
			}
			else
			{
				overlays.AnimationSpeed = 1;
				// tick counts only unpaused frames.
				++tick;

				// The mouse is brought into frame-local space through the inverse transform and
				// then floored to a cell. Floor rather than an int cast keeps positions left of or
				// above the board out of row and column 0. For example, with 80-wide cells, x =
				// -10 gives -1, where a cast would give 0.
				Matrix32 invert = frame.LocalToWorldTransform;
				invert = invert.CalcInversed();
				var mp = invert.TransformVector(frame.Input.MousePosition);
				int mx = (int)Math.Floor(mp.X / LogicBoard.CellSize.X);
				int my = (int)Math.Floor(mp.Y / LogicBoard.CellSize.Y);
				mouseCell = new IntVector2(mx, my);

				// Match-around states are refreshed before input is handled, so the IsCompleted
				// test in the shovel branch reads this frame's state.
				foreach (var i in MatchArounds)
				{
					i.RefreshState();
				}

				if (Bot.Running)
				{
					Bot.OnBoardUpdate(delta, Cells);
				}

				if (LockedByGameScreen && AllowDarkening)
				{
					// The tag check keeps repeated frames under the lock from stacking several
					// darkening tasks.
					if (!frame.Tasks.AnyTagged(darkenBoardTaskTag))
					{
						frame.Tasks.Add(DarkenBoardTask(), darkenBoardTaskTag);
					}
				}

				// Only one of these input branches runs per frame. The lock branch and every
				// power-up branch clear the ordinary selection and hold, so a drag already in
				// progress is dropped.
				if (LockControlExceptIdleSteps() || CheatLocked)
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
				}
				else if (IsInPowerUpMode(PowerUpType.Shovel))
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
					// Shovel needs a press on a valid cell. A cell breakable by shovel gets an
					// auto-break timer equal to the value FireShovelEffect returns, and is held
					// from falling for 0.7. Otherwise an incomplete match-around is broken as a
					// whole, with the effect at its centre. If neither applies, nothing happens
					// and the mode stays active.
					if (frame.Input.WasMousePressed() && IsValidCell(mouseCell))
					{
						Cell cell = GetCell(mouseCell);
						var reason = new DamageReason("Shovel");
						if (IsBreakableByShovel(cell))
						{
							TutorialConditionDone.SafeInvoke();

							cell.autoBreakAttribute = BreakType.Shovel;
							cell.lockedFromFallingTimer = 0.7f;

							// ignore flash bomb until animation is ready for it
							if (cell.Item?.kind == ItemKind.ItemFlashBombKind && !cell.IsIce)
							{
								cell.Item.dyingFlashBonus = true;
								++ExplodedLightningBombs;
							}

							// The power-up is disabled before BeginTurn, and the turn records both
							// the shovel event and the generic power-up event.
							DisablePowerUpMode(PowerUpMode.Value);
							PowerUpActivated.SafeInvoke(mouseCell);
							cell.SetAutoBreakTimer(FireShovelEffect(CellCenter(mouseCell)), reason);
							ShovelBob(mouseCell);
							BeginTurn();
							TurnEvents.Add(TurnEvent.StartedUsingShovel);
							TurnEvents.Add(TurnEvent.StartedUsingPowerUp);
						}
						else if (cell.IsMatchAround)
						{
							var ma = GetMatchAround(mouseCell.X, mouseCell.Y);
							if (ma != null && !ma.IsCompleted)
							{
								ma.AutoBreak(cell, FireShovelEffect(ma.CalcCenter(this)), reason);
								DisablePowerUpMode(PowerUpMode.Value);
								ShovelBob(mouseCell);
								PowerUpActivated.SafeInvoke(mouseCell);
								BeginTurn();
								TurnEvents.Add(TurnEvent.StartedUsingShovel);
								TurnEvents.Add(TurnEvent.StartedUsingPowerUp);
							}
						}
					}
				}
				else if (IsInPowerUpMode(PowerUpType.Waterfall))
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
					if (frame.Input.WasMousePressed() && IsValidCell(mouseCell))
					{
						// Waterfall breaks the whole clicked column. On a longboard whose active
						// area is vertical, only rows First through Last are broken, and the
						// timing base becomes Last + 1 instead of height.
						var x = mouseCell.X;
						var reason = new DamageReason("Waterfall");

						// Power up behaves differently when used on long boards
						// Only works for allowed only Down direction and on whole board
						var firstRow = 0;
						var lastRowPlusOne = height;
						var submitRow = height;
						if (IsLongboard)
						{
							var area = LongboardActiveAreas[CurrentLongboardAreaIndex];
							if (area.Direction == LongboardDirection.Vertical)
							{
								firstRow = area.First;
								lastRowPlusOne = area.Last + 1;
								submitRow = area.Last + 1;
							}
						}

						var hasButter = false;
						// Rows are walked from the last row upward, and t grows by 0.05 per row
						// away from submitRow. With height 9, row 8 breaks at 0.32 and row 0 at
						// 0.72. Once a buttered cell is met, hasButter stays true, so that cell
						// and every cell above it get autoBreakWithButter. Match-around cells
						// never receive the flag.
						for (var y = lastRowPlusOne - 1; y >= firstRow; --y)
						{
							var cell = cells[x, y];
							if (cell != null)
							{
								var t = 0.27f + (submitRow - y) * 0.05f;
								if (cell.hasButter)
								{
									hasButter = true;
								}

								if (cell.IsMatchAround)
								{
									GetMatchAround(x, y).AutoBreak(cell, t, reason);
								}
								else
								{
									cell.SetAutoBreakTimer(t, reason);
									cell.autoBreakAttribute = BreakType.Waterfall;
									cell.autoBreakWithButter = hasButter;
								}

								// Every cell gets the same falling lock, 0.3 + submitRow * 0.05.
								// Since submitRow - y never exceeds submitRow, the lock outlasts
								// the latest break; with height 9 it is 0.75 against 0.72.
								cell.lockedFromFallingTimer = 0.3f + submitRow * 0.05f;
							}
						}

						DisablePowerUpMode(PowerUpMode.Value);
						PowerUpActivated.SafeInvoke(mouseCell);
						var v = CellCenter(mouseCell);
						// The effect stays on the clicked column but is centred vertically between
						// the first row and the row past the last.
						v.Y = (CellCenter(new IntVector2(0, firstRow)) + CellCenter(new IntVector2(0, lastRowPlusOne))).Y / 2;
						FireEffect("WaterfallFX", v, "Start");
						BeginTurn();
						TurnEvents.Add(TurnEvent.StartedUsingWaterfall);
						TurnEvents.Add(TurnEvent.StartedUsingPowerUp);
					}
				}
				else if (IsInPowerUpMode(PowerUpType.Stripes))
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
					// Stripes works as press, drag, release. A press on an eligible cell stores
					// stripesSelectedCell and shows the paint indicator. Because release is tested
					// first, releasing before the mouse leaves the cell cancels the action, and so
					// does moving and releasing in the same frame.
					if (frame.Input.WasMouseReleased())
					{
						if (IsValidCell(stripesSelectedCell))
						{
							anims["PaintStripes"].RunAnimation("Hide");
						}

						stripesSelectedCell = LogicBoard.InvalidCell; // mouseover indicator will show
					}
					else if (IsValidCell(stripesSelectedCell) && mouseCell != stripesSelectedCell)
					{
						// The direction is taken from the first frame in which the mouse leaves
						// the pressed cell. If the mouse column mx is unchanged, the drag was
						// vertical and gives VerticalBomb; any other exit gives HorizontalBomb.
						var bonus = mx == stripesSelectedCell.X ? BonusType.VerticalBomb : BonusType.HorizontalBomb;
						var cell = GetCell(stripesSelectedCell);
						// Eligibility is checked again because the cell may have changed since the
						// press. The cell must not be squeezed, must be unblocked or only chained,
						// and must hold an item of non-negative kind that has no bonus yet.
						if (!cell.isSqueezed && (cell.blocked == CellBlocker.None || cell.IsChained) && cell.Item != null && cell.Item.kind >= 0 && cell.Item.bonus == BonusType.None)
						{
							cell.Item.bonus = bonus;
							cell.Item.bonusHighlightTimer = BonusHighlightTime;
							DisablePowerUpMode(PowerUpMode.Value);
							// Stripes only adds a bonus to the item. It reports no cell and begins
							// no turn.
							PowerUpActivated.SafeInvoke(LogicBoard.InvalidCell);
							anims["PaintStripes"].RunAnimation(bonus == BonusType.VerticalBomb ? "HideVert" : "HideHoriz");
						}
						else
						{
							anims["PaintStripes"].RunAnimation("Hide");
						}

						stripesSelectedCell = LogicBoard.InvalidCell;
					}
					else if (frame.Input.WasMousePressed() && IsValidCell(mouseCell))
					{
						var cell = GetCell(mouseCell);
						if (!cell.isSqueezed && (cell.blocked == CellBlocker.None || cell.IsChained) && cell.Item != null && cell.Item.kind >= 0 && cell.Item.bonus == BonusType.None)
						{
							stripesSelectedCell = mouseCell;
							anims["PaintStripes"].Position = CellCenter(stripesSelectedCell);
							anims["PaintStripes"].RunAnimation("Show");
						}
					}
				}
				else if (IsInPowerUpMode(PowerUpType.Wind))
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
					// Wind works in two presses. The first press selects a cell and attaches a
					// cloned WindFX widget to its item. A second press on another cell swaps the
					// two items, consumes the power-up and begins a turn. A second press on the
					// same cell only hides the effect. Either way, the selection and the crane
					// animation are reset.
					if (frame.Input.WasMousePressed() && CanSwapWithCrane(mouseCell))
					{
						TutorialConditionDone.SafeInvoke();

						if (IsValidCell(windSelectedCell))
						{
							if (windSelectedCell != mouseCell)
							{
								SwapItems(windSelectedCell, mouseCell);
								StartFlyingEffect(windSelectedCell, mouseCell);
								StartFlyingEffect(mouseCell, windSelectedCell);
								DisablePowerUpMode(PowerUpMode.Value);
								windSelectedCell = LogicBoard.InvalidCell;

								PowerUpActivated.SafeInvoke(LogicBoard.InvalidCell);
								BeginTurn();
								TurnEvents.Add(TurnEvent.StartedUsingPowerUp);
							}
							else // disable active crane cell if it is clicked
							{
								var item = GetCell(windSelectedCell).Item;
								if (item?.WindFx != null)
								{
									item.WindFx.RunAnimation("ForkHide");
									// Disposal waits for AnimationStopped so that ForkHide can
									// play out. The handler then also clears the item's WindFx
									// reference.
									item.WindFx.AnimationStopped += () =>
									{
										item.WindFx.UnlinkAndDispose();
										item.WindFx = null;
									};
								}
							}

							windSelectedCell = LogicBoard.InvalidCell;
							anims["CraneSelection"].RunAnimation("Stop");
						}
						else
						{
							windSelectedCell = mouseCell;
							var item = GetCell(windSelectedCell).Item;
							item.WindFx = BoardAnimsFrame["WindFX"].Clone() as Widget;
							item.WindFx.RunAnimation("ForkShow");
							item.WindFx.Position = item.position;
							The.SoundManager.PlaySound("ButtonClick");
						}
					}
				}
				else if (IsInPowerUpMode(PowerUpType.Earthquake))
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
					// Earthquake tries up to five swaps. It prefers the clicked cell, then cells
					// of incomplete goals, then blocked cells, then plain items or trash. The
					// power-up is consumed and a turn begun only if at least one swap happened;
					// otherwise the mode stays active.
					if (frame.Input.WasMousePressed() && IsValidCell(mouseCell) && !GetCell(mouseCell).isLockedByLongboard)
					{
						var damageReason = new DamageReason("Earthquake");
						var isUsefulEarthquake = false;

						// Collect swappable goal cells into goalCells
						// if no swappable goals exist collect all swappable non-empty cells
						var isGoalCell = false;
						var iterations = 5;
						var goalsCells = new HashSet<Cell>();

						// The HashSet counts a cell shared by several goals only once, and
						// longboard-locked cells are filtered out afterwards.
						foreach (var goal in IncompleteGoals())
						{
							var goalProvider = PowerUpsHelper.GetCellsForGoal(goal, this, false);
							goalProvider?.Cells.Do(x => goalsCells.Add(x));
						}

						var allGoalCells = goalsCells.Where(c => !c.isLockedByLongboard).ToList();


						void SwapFromGoal(Cell cell)
						{
							// The partner is the first existing cell in the order (x, y+1), (x,
							// y-1), (x-1, y), (x+1, y). If there is none, nothing is swapped and
							// the call is not counted as useful.
							var targetCell = GetCellSafe(cell.X, cell.Y + 1) ?? GetCellSafe(cell.X, cell.Y - 1) ?? GetCellSafe(cell.X - 1, cell.Y) ?? GetCellSafe(cell.X + 1, cell.Y);
							if (targetCell != null)
							{
								// puts target cell in goal cell
								SwapItems(cell.Coordinate, targetCell.Coordinate);
								FireSwapHint(cell.Coordinate, targetCell.Coordinate);
								StartFlyingEffect(cell.Coordinate, targetCell.Coordinate);
								StartFlyingEffect(targetCell.Coordinate, cell.Coordinate);

								// remove target cell makes sense if target cell is in goal list also
								if (allGoalCells.Contains(targetCell))
								{
									if (targetCell.IsMatchAround)
									{
										allGoalCells.Remove(targetCell);
									}
									else
									{
										var itemInTargetCell = targetCell.Item;
										if (!CanSupplyItem(targetCell, targetCell.blocked))
										{
											if (itemInTargetCell.kind >= 0)
											{
												allGoalCells.RemoveAll(c => c.Item == itemInTargetCell);
											}
											else
											{
												allGoalCells.Remove(targetCell);
											}
										}
									}
								}

								isUsefulEarthquake = true;
							}
						}

						// With a swappable clicked cell, the first iteration swaps it and the
						// remaining four pick random cells. isGoalCell is set even when the
						// clicked cell is not swappable, so the clicked cell is tried only once.
						while (iterations-- > 0)
						{
							if (!isGoalCell && IsValidCell(mouseCell))
							{
								var cell = GetCell(mouseCell);
								isGoalCell = true;
								if (IsCellInteractableForSwap(cell))
								{
									SwapFromGoal(cell);

									// if we have targets to meet there's no need to scan certain cell types
									isUsefulEarthquake = true;
									continue;
								}
							}

							if (allGoalCells.Count > 0)
							{
								isUsefulEarthquake |= Toolbox.ForRandomIn(allGoalCells, SwapFromGoal);
							}
							else
							{
								// Without goal cells, blocked non-match-around cells are tried
								// first. Only if no such swap happens is a random sweet or trash
								// cell used.
								var wasSweetSwapped = Toolbox.ForRandomIn(SpecificCells(cell => cell.blocked != CellBlocker.None && !cell.IsMatchAround && IsCellInteractableForSwap(cell)), SwapFromGoal);
								isUsefulEarthquake |= wasSweetSwapped;

								if (!wasSweetSwapped)
								{
									// last resort only sweets or trash
									isUsefulEarthquake |= Toolbox.ForRandomIn(SpecificCells(cell => cell.Item != null && (cell.Item.kind >= 0 || cell.Item.IsTrash) && !cell.IsMatchAround && IsCellInteractableForSwap(cell)), SwapFromGoal);
								}
							}
						}

						if (isUsefulEarthquake)
						{
							DisablePowerUpMode(PowerUpMode.Value);
							PowerUpActivated.SafeInvoke(mouseCell);
							BeginTurn();
							TurnEvents.Add(TurnEvent.StartedUsingEarthquake);
							TurnEvents.Add(TurnEvent.StartedUsingPowerUp);
						}
					}
				}
				else if (IsInPowerUpMode(PowerUpType.Shuffle))
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
					// Shuffle runs on a press over a valid cell that is not locked by the
					// longboard. It disables the mode but begins no turn here.
					if (frame.Input.WasMousePressed() && IsValidCell(mouseCell) && !GetCell(mouseCell).isLockedByLongboard)
					{
						if (IsInPowerUpMode(PowerUpType.Shuffle))
						{
							ShuffleEffect();
						}

						DisablePowerUpMode(PowerUpMode.Value);
						PowerUpActivated.SafeInvoke(mouseCell);
					}
				}
				else
				{
					// The cell under the mouse counts as swappable when it is unblocked or only
					// chained. This is computed once and shared by the press step, the release
					// step and the lambda.
					var isMouseCellSwappable =
						IsValidCell(mouseCell) &&
						(cells[mouseCell.X, mouseCell.Y].blocked == CellBlocker.None || cells[mouseCell.X, mouseCell.Y].IsChained);

					// the semantics of the function is that it should be applied as a lambda
					// so it can capture parameters by reference correctly
					Func<IntVector2> TryCalcReleaseCellTarget = () =>
					{
						if (IsValidCell(selectedCell) && isMouseCellSwappable)
						{
							var act = cells[selectedCell.X, selectedCell.Y];
							var add = cells[mouseCell.X, mouseCell.Y];
							if (act.Item != null && act.state == CellState.Idle && add.state == CellState.Idle &&
								(act.blocked == CellBlocker.None || act.IsChained))
							{
								var sub = mouseCell - selectedCell;
								for (var a = 0; a < 4; a++)
								{
									if (sub == dirs[a])
									{
										return dirs[a];
									}
								}
							}
						}

						return LogicBoard.InvalidCell;
					};

					// clicking
					if (frame.Input.WasMousePressed() && isMouseCellSwappable && !GetCell(mouseCell).isSqueezed)
					{
						mouseClickPosition = mp;
						mouseHold = true;
						mouseHoldTime = 0;

						// A press on a neighbour that already forms a valid swap keeps the old
						// selection, so the release completes a tap-tap swap. Any other press
						// selects the pressed cell.
						if (selectedCell != mouseCell && TryCalcReleaseCellTarget() == LogicBoard.InvalidCell)
						{
							selectedCell = mouseCell;
							OnCellSelected?.Invoke();

							// dont play if you click at incompatible cell (empty space)
							if (cells[selectedCell.X, selectedCell.Y].Item != null)
							{
								The.SoundManager.PlaySound("MarbleSelect");
							}
						}
					}

					// releasing
					if (frame.Input.WasMouseReleased())
					{
						// If the release lands on a neighbour of the selection, the swap goes in
						// that direction. The hold ends whether or not a swap happens.
						var targetCell = TryCalcReleaseCellTarget();
						if (targetCell != LogicBoard.InvalidCell)
						{
							TrySwapOrSwing(selectedCell, targetCell.X, targetCell.Y);
						}

						mouseHold = false;
					}
				}

				// If wind mode ended elsewhere while a cell was still selected, its effect and
				// selection are cleaned up here in the same way as a cancelling click. A leftover
				// stripes selection is simply cleared.
				if (!IsInPowerUpMode(PowerUpType.Wind) && IsValidCell(windSelectedCell))
				{
					var item = GetCell(windSelectedCell).Item;
					if (item?.WindFx != null)
					{
						item.WindFx.RunAnimation("ForkHide");
						item.WindFx.AnimationStopped += () =>
						{
							item.WindFx.UnlinkAndDispose();
							item.WindFx = null;
						};
					}

					windSelectedCell = LogicBoard.InvalidCell;
					anims["CraneSelection"].RunAnimation("Stop");
				}

				if (!IsInPowerUpMode(PowerUpType.Stripes) && IsValidCell(stripesSelectedCell))
				{
					stripesSelectedCell = LogicBoard.InvalidCell;
				}

				// Tasks advance after input is handled. Each non-null cell then ages its item's
				// LifeTimer and updates its waffle visual.
				tasks.Update(delta);
				for (var x = 0; x < width; x++)
				{
					for (var y = 0; y < height; y++)
					{
						var cell = cells[x, y];
						if (cell != null)
						{
							if (cell.Item != null)
							{
								cell.Item.LifeTimer += delta;
							}

							if (cell.waffleVisual != null)
							{
								cell.waffleVisual.Update(delta);
							}
						}
					}
				}

				// mouseRowStart is the cell under the press position. The drag angle is wrapped to
				// 0 through 360 degrees, and the four diagonal sectors lie strictly between 30 +
				// 90i and 60 + 90i, such as 45 or 135.
				var mouseRowStart = new IntVector2((int)Math.Floor(mouseClickPosition.X / LogicBoard.CellSize.X), (int)Math.Floor(mouseClickPosition.Y / LogicBoard.CellSize.Y));
				var angleRange = 30f;
				var angleRange2 = 90f - angleRange;
				var distance = mp - mouseClickPosition;
				float angle = Mathf.Wrap360(Mathf.RadToDeg * Mathf.Atan2(distance));

				if (mouseHold)
				{
					var mouseRowStartInRange = false;
					for (int i = 0; i < 4; i++)
					{
						if (angle > angleRange + 90 * i && angle < angleRange2 + 90 * i)
						{
							mouseRowStartInRange = true;
							break;
						}
					}

					// A diagonal drag longer than 1.3 cell widths cancels the hold and the
					// selection. A shorter diagonal drag does nothing yet.
					if (mouseRowStartInRange)
					{
						if (distance.Length > LogicBoard.CellSize.X * 1.3)
						{
							mouseHold = false;
							selectedCell = LogicBoard.InvalidCell;
						}
					}
					else
					{
						// In a near-axis drag, horizontal tests come before vertical ones. The
						// drag counts once it crosses into another cell or passes half a cell.
						// With 80-wide cells, a drag of (45, 5) is about 6 degrees, and since 45
						// exceeds 40 it swaps right from the press cell. A zero drag gives angle 0
						// and triggers nothing.
						if (mx > mouseRowStart.X || distance.X > LogicBoard.CellSize.X * 0.5)
						{
							TrySwapOrSwing(mouseRowStart, 1, 0);
							mouseHold = false;
						}
						else if (mx < mouseRowStart.X || distance.X < -LogicBoard.CellSize.X * 0.5)
						{
							TrySwapOrSwing(mouseRowStart, -1, 0);
							mouseHold = false;
						}
						else if (my > mouseRowStart.Y || distance.Y > LogicBoard.CellSize.Y * 0.5)
						{
							TrySwapOrSwing(mouseRowStart, 0, 1);
							mouseHold = false;
						}
						else if (my < mouseRowStart.Y || distance.Y < -LogicBoard.CellSize.Y * 0.5)
						{
							TrySwapOrSwing(mouseRowStart, 0, -1);
							mouseHold = false;
						}
					}

					mouseHoldTime += delta;
				}

				// The expiry runs once, because the timer is clamped to 0. On that frame, every
				// DyingSpecial cell has its item unanimated and removed and goes back to Idle.
				if (blockSpawnTimer > 0)
				{
					blockSpawnTimer -= delta;
					if (blockSpawnTimer <= 0)
					{
						blockSpawnTimer = 0;
						for (var x = 0; x < width; x++)
						{
							for (var y = 0; y < height; y++)
							{
								var cell = cells[x, y];
								if (cell != null && cell.state == CellState.DyingSpecial)
								{
									if (cell.Item != null)
									{
										UnAnimateItem(cell.Item);
									}

									cell.Item = null;
									cell.state = CellState.Idle;
								}
							}
						}
					}
				}

				// When its timer runs out, bonusPitch returns to 1. The timer stays clamped at 0
				// afterwards.
				bonusPitchTimer -= delta;
				if (bonusPitchTimer <= 0)
				{
					bonusPitch = 1;
					bonusPitchTimer = 0;
				}

				// somethingLanded is cleared before the drop and replacement calls. If either sets
				// it, one GemFall sound plays with that value as the third argument.
				somethingLanded = null;

				DropItemsContinuous();

				ReplaceRandomKindItemsWithColoredItems();

				// sound
				if (somethingLanded != null)
				{
					var s = $"GemFall{Mathf.RandomInt(1, 5)}";
					var p = Mathf.RandomFloat(0.9f, 1.1f);
					The.SoundManager.PlaySound(s, null, (float)somethingLanded, 50, p);
				}

				foreach (var t in tornados)
				{
					// Travel time is the distance divided by 1000, with a minimum of 0.245. A move
					// of 80 takes 0.245 and a move of 500 takes 0.5, eased by SineSoftMotion. On
					// arrival, the tornado breaks its cell without changing desertPieceDestroyed,
					// blocks the cell with blockedByTornado = 2 and kills any item left in it.
					if (t.moving)
					{
						float d;
						var dist = t.moveTarget - t.moveSource;
						d = dist.Length / 1000;
						d = Mathf.Max(d, 0.245f);
						t.moveTime += delta;
						if (t.moveTime >= d)
						{
							var damageReason = new DamageReason("Update tornado movement");
							t.widget.Position = t.moveTarget;
							t.moving = false;
							var prevDesertPieceDestroyed = desertPieceDestroyed;
							BreakCell(t.currentCell.X, t.currentCell.Y, true, damageReason, BreakType.Tornado);
							desertPieceDestroyed = prevDesertPieceDestroyed;
							var cell = GetCell(t.currentCell);
							cell.blockedByTornado = 2;
							if (cell.Item != null)
							{
								Die(cell, damageReason, BreakType.Tornado);
							}
						}
						else
						{
							var w = t.moveTime / d;
							w = Toolbox.SineSoftMotion(w);
							t.widget.Position = Vector2.Lerp(w, t.moveSource, t.moveTarget);
						}
					}
				}

				// UpdateState runs after input, drops and tornado moves. A selection whose cell
				// stopped being idle is then dropped.
				UpdateState(delta);

				// Deselect wrong cell
				if (IsValidCell(selectedCell) && cells[selectedCell.X, selectedCell.Y].state != CellState.Idle)
				{
					selectedCell = LogicBoard.InvalidCell;
					mouseHold = false;
				}

				// Wall scores are merged into a cell score at the same coordinate. For a vertical
				// wall the cell to the right is also tried, and for a horizontal wall the cell
				// below. The loop runs backwards so RemoveAt does not skip entries. Unmerged wall
				// scores are drawn at the wall's offset.
				for (var i = cellScores.Count - 1; i >= 0; --i)
				{
					var cs = cellScores[i];
					if (cs.type != CellScoreType.Cell)
					{
						var target = cellScores.FirstOrDefault(c => c.coord == cs.coord && c.type == CellScoreType.Cell) ??
							(cs.type == CellScoreType.VerticalWall ? cellScores.FirstOrDefault(c => c.coord == cs.coord + IntVector2.Right && c.type == CellScoreType.Cell) : null) ??
							(cs.type == CellScoreType.HorizontalWall ? cellScores.FirstOrDefault(c => c.coord == cs.coord + IntVector2.Down && c.type == CellScoreType.Cell) : null);
						if (target != null)
						{
							target.score += cs.score;
							cellScores.RemoveAt(i);
						}
					}
				}

				// skip animations while bot is in frame skip mode
				if (!Bot.FrameSkipMode)
				{
					// Update cell scores
					foreach (var cs in cellScores)
					{
						Widget w;
						// Plain scores get a random scale from 1 to 1.4. A combo shows combo + 1
						// and scales by 1 + (combo - 1) * 0.05, capped at 2; combo 5 gives 1.2.
						// Each popup disposes itself when its animation stops.
						if (cs.combo == 0)
						{
							w = addScoreProto.Clone() as Widget;
							var scaleToApply = Mathf.RandomFloat(1, 1.4f);
							w.Scale = new Vector2(scaleToApply, scaleToApply);
						}
						else
						{
							w = addScoreComboProto.Clone() as Widget;
							w["ColorizeComboText"].Text = "[31]Combo x{0}".Localize(cs.combo + 1);
							var scoreToApply = Mathf.Min(1 + (cs.combo - 1) * 0.05f, 2);
							w.Scale = new Vector2(scoreToApply, scoreToApply);
							(w["ColorizeComboText"] as SimpleText).GradientMapIndex = GradientIdxForScoreMultiplier();
						}

						var txt = w["ColorizeScoreText"] as SimpleText;
						txt.Text = cs.score.Localize();
						txt.GradientMapIndex = GradientIdxForScoreMultiplier();
						txt.RenderMode = SimpleText.RenderingMode.Sdf;
						Colorize(w, cs.color);
						var pos = CellCenter(cs.coord);
						if (cs.type == CellScoreType.HorizontalWall)
						{
							pos.Y += LogicBoard.CellSize.Y / 2;
						}
						else if (cs.type == CellScoreType.VerticalWall)
						{
							pos.X += LogicBoard.CellSize.X / 2;
						}

						w.Position = pos;
						scoreContainer.AddNode(w);
						w.RunAnimation("Start");
						w.AnimationStopped += w.UnlinkAndDispose;
					}
				}

				// The list is cleared even in frame-skip mode, so scores never carry over to the
				// next frame.
				cellScores.Clear();

				// A negative matchTipTimer disables tips. The tip waits for MatchTipAgainTimer
				// once a tip has been chosen and MatchTipTimer before that. It also waits for
				// AreAllMovesFound, and the timer restarts at 0 after a tip is shown.
				if (matchTipTimer >= 0 && !SuppressMatchTips && !isComboHighlightShown && !IsValidCell(comboHighlightCandidate.leftTop))
				{
					// tutorial hand shows no need for match tips
					if (!IsTutorialHandShowing || SuppressHand)
					{
						matchTipTimer += delta;
						if (matchTipTimer > (choosedMatchTip != null ? The.Config.MatchTipAgainTimer : The.Config.MatchTipTimer) && AreAllMovesFound())
						{
							ShowSwapTip();
							matchTipTimer = 0;
						}
					}
				}

				// if the board is modified outside game screen no need to call waves
				var waveInInvalidBoardState = haveModifiedFallDirection && (IsLockedByGameScreenAnimation ||
					isTransitionLocked || ShowingInitialization);

				// A negative waveTimer stops waves. Otherwise a wave fires every 8 when the fall
				// direction is modified and every 20 when it is not.
				if (waveTimer >= 0 && !waveInInvalidBoardState)
				{
					waveTimer += delta;
					if (waveTimer > (haveModifiedFallDirection ? 8 : 20))
					{
						Wave();
						waveTimer = 0;
					}
				}

				wallsWaveTimer += delta;
				if (wallsWaveTimer > 10.0f)
				{
					if (waveTimer < 0) // Do not overlap waves.
					{
						wallsWaveTimer = 9.5f; // Try again in 0.5s
					}
					else
					{
						WallsWave();
						wallsWaveTimer = 0;
					}
				}

				// Run queued sounds
				if (playMatchSound)
				{
					playMatchSound = false;
					var pitch = matchSoundIndex > 4 ? 1 + (Math.Min(matchSoundIndex, 20) - 4) * 0.04f : 1;
					The.SoundManager.PlaySound("Match" + (Math.Min(matchSoundIndex, 4) + 1), null, 0, 50, pitch);
					++matchSoundIndex;
				}

				if (playPaperLayer1Sound)
				{
					playPaperLayer1Sound = false;
					The.SoundManager.PlaySound("PaperLayer1", "PaperCut", 0, 50, 1.0f, 0.2f);
				}

				if (playStickerFallSound)
				{
					playStickerFallSound = false;
					The.SoundManager.PlaySound("BlockerPartlyRemoved", "Sticker", 0, 50, 1.0f, 0.2f);
				}

				if (playGalantineSound)
				{
					playGalantineSound = false;
					The.SoundManager.PlaySound("JellyRemove");
				}

				if (playStickerRegenerateSound)
				{
					playStickerRegenerateSound = false;
					The.SoundManager.PlaySound("PaperStickerBack", "Sticker", 0, 50, 1.0f, 0.2f, 0.8f);
				}

				if (playIceCubeBreakSound)
				{
					playIceCubeBreakSound = false;
					The.SoundManager.PlaySound("IceCracking", null, 0, 50, 1, 0.5f, 0.5f);
					The.SoundManager.PlaySound("GlassBreaking", null, 0, 50, 1, 0.5f, 0.5f);
				}

				if (playChainBreakSound)
				{
					playChainBreakSound = false;
					The.SoundManager.PlaySound("IceBreak");
				}

				if (playSandSound)
				{
					playSandSound = false;
					The.SoundManager.PlaySound("CoffeeGrow");
				}

				if (playWallBreakSound)
				{
					playWallBreakSound = false;
					The.SoundManager.PlaySound("BlockerCrack", null, 0, 20, 1, 0.25f);
				}

				if (playBombOffSound)
				{
					playBombOffSound = false;
					The.SoundManager.PlaySound("BombOff");
				}

				if (playPaperTrashRemoveSound)
				{
					playPaperTrashRemoveSound = false;
					The.SoundManager.PlaySound("PaperTrashRemove", null, 0, 50 , 1, 0.5f, 0.7f);
				}

				if (playWallDestroySound)
				{
					playWallDestroySound = false;
					The.SoundManager.PlaySound($"Cracker{Mathf.RandomInt(1, 2)}", null, 0, 20);
				}

				if (shouldPlaySliceSound)
				{
					shouldPlaySliceSound = false;
					The.SoundManager.PlaySound($"MarbleSlice{Mathf.RandomInt(1, 5)}", null, 0, 50, Mathf.RandomFloat(0.9f, 1.1f));
				}

				if (playRaspberrySound)
				{
					playRaspberrySound = false;
					The.SoundManager.PlaySound("RasperryCollect");
				}

				// Remove dead items
				foreach (var w in breakAnims)
				{
					w.Update(delta);
				}

				breakAnims.RemoveAll(w => w.IsStopped);

				foreach (var w in breakAnimsTop)
				{
					w.Update(delta);
				}

				breakAnimsTop.RemoveAll(w => w.IsStopped);

				foreach (var w in overItemAnims)
				{
					w.Update(delta);
				}

				overItemAnims.RemoveAll(w => w.IsStopped);

				foreach (var w in kiteAnims)
				{
					w.Update(delta);
				}

				kiteAnims.RemoveAll(w => w.IsStopped);

				foreach (var p in projectiles)
				{
					p.Update(delta);
				}

				projectiles.RemoveAll(p => p.Dead());

				var energeticDeleteQueue = new List<IntVector2>();

				// Highlights follow their cell's centre every frame. A highlight is dropped only
				// when its Hide animation has stopped. Keys are collected first because the
				// dictionary cannot change while it is being enumerated.
				foreach (var i in energeticHighlights)
				{
					i.Value.Position = CellCenter(i.Key);
					i.Value.Update(delta);

					if (i.Value.IsStopped && i.Value.CurrentAnimation == "Hide")
					{
						energeticDeleteQueue.Add(i.Key);
					}
				}

				energeticDeleteQueue.ForEach(v => energeticHighlights.Remove(v));

				UpdateComboHighlight(delta);
			}
		}
	}
}
