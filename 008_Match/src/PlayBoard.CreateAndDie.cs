/*
 * Builds the playable board when a level starts, removes items from cells as they die, and draws
 * extra render passes over the board. OnCreate runs the setup helpers in a fixed order, then fills
 * the board and removes waffles that are already full. Die is the central exit for an item: it
 * handles scoring and collection callbacks, trash downgrades, match and collapse animations, and
 * delayed breaks of neighbouring cells. Each item that dies can also feed a blocker bomb of the
 * same kind; CollectBlockerBombItemTask flies it over and sets the bomb off once it reaches
 * BlockerBombCapacity. Every render hook follows one pattern: push the Matrix2 state, fill the
 * shared renderChain, draw, reset blending, pop the state, and clear the chain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// Sets both remembered previous spawn kinds of every spawn cell back to ItemRandom.
		/// </summary>
		void ResetPreviousSpawns()
		{
			foreach (IntVector2 spawn in spawns) {
				GetCell(spawn).previousSpawn1 = ItemKind.ItemRandom;
				GetCell(spawn).previousSpawn2 = ItemKind.ItemRandom;
			}
		}

		/// <summary>
		/// Rebuilds the list from scratch each call, in column order (x outer, y inner), and skips
		/// null cells.
		/// </summary>
		public void InitDeepDeserts()
		{
			deepDeserts = new List<IntVector2>();

			for (var x = 0; x < width; x++) {
				for (var y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].blocked == CellBlocker.DeepDesert) {
						deepDeserts.Add(new IntVector2(x, y));
					}
				}
			}
		}

		/// <summary>
		/// Runs three passes: drop old-format waffle objects, regroup connected waffle cells into
		/// shared objects, then count each group's cells. New-format waffles are left untouched
		/// throughout.
		/// </summary>
		public void FindWaffles()
		{
			// Cleanup
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					Cell cell = cells[x, y];
					if (cell != null && cell.waffle != null && cell.waffle.UsesOldFormat) {
						cell.waffle = null;
					}
				}
			}

			// Find all old format waffles
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					Cell cell = cells[x, y];
					if (cell != null && cell.IsWaffle && cell.waffle == null) {
						// The scan runs x outer and y inner, so the cell above (y-1) and the cell
						// to the left (x-1) have both been handled already. A cell can therefore
						// join a group that was built earlier in the scan.
						Waffle topWaffle = IsValidCell(x, y - 1) ? cells[x, y-1].waffle : null;
						Waffle leftWaffle = IsValidCell(x - 1, y) ? cells[x-1, y].waffle : null;
						if (topWaffle != null && !topWaffle.UsesOldFormat) {
							topWaffle = null;
						}
						if (leftWaffle != null && !leftWaffle.UsesOldFormat) {
							leftWaffle = null;
						}
						if (topWaffle != null && leftWaffle != null) {
							// The neighbours belong to different groups, so the left group is
							// merged into the top one. Example: waffle cells (0,1), (1,0) and
							// (1,1). (0,1) creates A and (1,0) creates B. At (1,1) the top is B
							// and the left is A, so all A cells become B and the three cells share
							// B.
							ReplaceWaffles(leftWaffle, topWaffle);
							cell.waffle = topWaffle;
						} else if (leftWaffle != null) {
							cell.waffle = leftWaffle;
						} else if (topWaffle != null) {
							cell.waffle = topWaffle;
						} else {
							// We're a new waffle, assigning default value
							cell.waffle = new Waffle(){UsesOldFormat = true};
						}
					}
				}
			}

			// The counts begin from the Waffle object's own starting values. The object
			// initializer above sets only UsesOldFormat, and the old objects were dropped in the
			// first pass, so cells are not counted twice.
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					Cell cell = cells[x, y];
					if (cell != null && cell.IsWaffle && cell.waffle != null && cell.waffle.UsesOldFormat) {
						cell.waffle.NumTotalCells++;
						if (cell.IsWaffleFull) {
							cell.waffle.NumFilledCells++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Scans the whole grid on every merge, so each call costs width × height checks.
		/// </summary>
		private void ReplaceWaffles(Waffle from, Waffle to)
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].waffle == from) {
						cells[x, y].waffle = to;
					}
				}
			}
		}

		/// <summary>
		/// Setup order matters: FindWaffles must fill the waffle counts before the removal loop at
		/// the end reads them. The tip and wave timers are reset after Fill, and waveTimer starts
		/// at 7 only when the board has a modified fall direction.
		/// </summary>
		protected override void OnCreate()
		{
			base.OnCreate();
			possibleBoosterLocations = GetPossibleBoosterPositions();
			UpdateCellPositions();
			UpdateTeleportFlags();
			UpdateFallSources();
			MarkCornerstoneTargets();
			InitSpawns();
			InitDeepDeserts();
			FindWaffles();

			foreach (var i in MatchArounds) {
				i.UpdateCellsOnBoard(this);
			}
			Fill();
			CleanUpSpawns();
			tipCheckCounter = 0;
			matchTipTimer = 0;
			choosedMatchTip = null;
			waveTimer = haveModifiedFallDirection ? 7 : 0;

			IntVector2 minPos, maxPos;
			// If the occupied bounds can't be computed, the full grid is used. boardCenter is the
			// midpoint of the two corner cell centres, for example the centre of cell (4,4) for
			// bounds (0,0)–(8,8).
			if (!CalcBoardMaxMins(out minPos, out maxPos, true)) {
				minPos = IntVector2.Zero;
				maxPos = new IntVector2(Width - 1, Height - 1);
			}
			boardCenter = (CellCenter(minPos) + CellCenter(maxPos)) * 0.5f;
			EnsureBoosterLocationAfterSpawn();

			// A waffle whose filled count already reaches its total at creation is removed before
			// play begins.
			foreach (Waffle waffle in GetAllWaffles()) {
				if (waffle.NumFilledCells >= waffle.NumTotalCells) {
					RemoveWaffle(waffle);
				}
			}
		}

		public void HideTeleports()
		{
			frame.Tasks.Add(HideTeleportsTask());
		}

		/// <summary>
		/// Fades the TeleportEffects container from 1 to 0 over 0.25 seconds, one step per frame,
		/// then removes its children. Opacity stays at 0 until ShowTeleports fades it back in.
		/// </summary>
		IEnumerator<object> HideTeleportsTask()
		{
			var container = anims["TeleportEffects"];
			foreach (float opacity in Task.SinMotion(0.25f, 1, 0)) {
				container.Opacity = opacity;
				yield return null;
			}
			container.Nodes.Clear();
		}

		IEnumerator<object> ShowTeleportsTask(Widget container)
		{
			foreach (float opacity in Task.SinMotion(0.25f, 0, 1)) {
				container.Opacity = opacity;
				yield return null;
			}
		}

		/// <summary>
		/// Rebuilds all teleport visuals. A source cell gets TeleportOut half a cell behind its
		/// fall direction, and a target cell gets TeleportIn half a cell ahead of it. Both are
		/// rotated 90° less than the direction angle. If a cell is both a source and a target, only
		/// the source visual is made.
		/// </summary>
		public void ShowTeleports()
		{
			var container = anims["TeleportEffects"];
			container.Nodes.Clear();
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (IsValidCell(x, y)) {
						var cell = cells[x, y];
						if (cell.teleportSource != InvalidCell) {
							var w = BoardAnimsFrame["TeleportOut"].Clone() as Widget;
							w.Position = CellCenter(x, y) + DirectionHelpers.ToVector(cell.FallDirection) * -0.5f * CellSize;
							w.Rotation = DirectionHelpers.ToAngleDeg(cell.FallDirection) - 90;
							w["Teleport"].RunAnimation("Start");
							container.AddNode(w);
							cell.teleportVisual = w;
						} else if (cell.teleportTarget != InvalidCell) {
							var w = BoardAnimsFrame["TeleportIn"].Clone() as Widget;
							w.Position = CellCenter(x, y) + DirectionHelpers.ToVector(cell.FallDirection) * 0.5f * CellSize;
							w.Rotation = DirectionHelpers.ToAngleDeg(cell.FallDirection) - 90;
							w["Teleport"].RunAnimation("Start");
							container.AddNode(w);
							cell.teleportVisual = w;
						}
						// Visuals on cells held by a longboard are hidden rather than left out, so
						// cell.teleportVisual is still set and can be shown later.
						if (cell.teleportVisual != null) {
							cell.teleportVisual.Visible = !cell.isLockedByLongboard;
						}
					}
				}
			}
			frame.Tasks.Add(ShowTeleportsTask(container));
		}

		/// <summary>
		/// The break animation starts only when the chain is idle, so repeated calls don't restart
		/// it halfway through.
		/// </summary>
		void DestroyBlockerBombChain(Item blocker, bool secondLevel)
		{
			Widget chain = blocker.widget["Chain"];
			if (chain.CurrentAnimation == null) {
				chain.RunAnimation(secondLevel ? "Level2Break" : "Break");
			}
		}

		/// <summary>
		/// The blocker item is read before the state changes. With explode set, one bomb fires
		/// along x and one along y from the blocker's cell, and AfterBlockerBombBlast is raised.
		/// Without it, only the Blast animation plays and the bomb leaves blockerBombs.
		/// </summary>
		void DieBlockerBomb(Cell cell, bool explode)
		{
			Item blocker = cell.Item;
			cell.state = CellState.Dying;
			cell.Item.widget.RunAnimation("Blast");
			if (explode) {
				FireBombBonus(GetCellCoords(blocker), new Lime.IntVector2(1, 0), false);
				FireBombBonus(GetCellCoords(blocker), new Lime.IntVector2(0, 1), false);
			}
			blockerBombs.Remove(cell.Item);
			if (explode) {
				AfterBlockerBombBlast.SafeInvoke();
			}
		}

		/// <summary>
		/// A blocker bomb returns at once through DieBlockerBomb, and a shovel stops it from
		/// exploding. A FlashBomb hit returns early as well: frozen items stay, and others switch
		/// to DyingSpiral with a random speed between ComboHighlightTime and 3.5. Neither early
		/// return scores the item or feeds another blocker bomb. A Tornado hit skips only the
		/// scoring block.
		/// </summary>
		void Die(Cell cell, DamageReason damageReason, BreakType attribute = BreakType.Default, MatchInfo info = null, IntVector2? spawnBonus = null)
		{
			bool fromLightning = (attribute == BreakType.FlashBomb);
			bool fromTornado = (attribute == BreakType.Tornado);
			bool fromFlashTask = (attribute == BreakType.FlashBombFinish);
			bool fromShovel = (attribute == BreakType.Shovel);

			// Only a positive timer is cleared; a negative value stays as it is, and its absolute
			// value still feeds the highlight in OnAfterBoardRendered.
			if (cell.afterDeathEffectTimer > 0) {
				cell.afterDeathEffectTimer = 0.0f;
			}
			cell.agonyToDeath = false;

			if (cell.Item != null) {

				if (cell.Item.kind == ItemKind.ItemBlockerBombKind) {
					DieBlockerBomb(cell, !fromShovel);
					return;
				}

				if (fromLightning) {
					if (cell.IsItemFrozen) {
						return;
					} else {
						cell.state = CellState.DyingSpiral;
						cell.timer = 0;
						cell.spiralDyingSpeed = Mathf.RandomFloat(ComboHighlightTime, 3.5f);
						return;
					}
				} else if( !fromTornado )  {
					// process the score
					Item item = cell.Item;

					// Scoring applies only to items without a turn limit and not frozen.
					// MatchedMarbles is indexed by kind only when the kind is inside its bounds. A
					// soup drop always counts in progress, but its widget is handed to
					// CollectedSoupDrop only when that handler exists and CanCollectSoupDrop is
					// absent or returns true. Other items are marked collected when
					// CollectedResource returns true.
					if (item.turnLimit == 0) {
						if (item.IsMarble || item.kind == ItemKind.ItemTrash1Kind) {
							if (!cell.IsItemFrozen) {
								if (cell.Item.kind >= 0 && (int)cell.Item.kind < MatchedMarbles.Length) {
									MatchedMarbles[(int)cell.Item.kind]++;
								}
								if (item.montpensier) {
									The.Progress.CollectedSoupDrops++;
									if (CollectedSoupDrop != null && (CanCollectSoupDrop == null || CanCollectSoupDrop != null && CanCollectSoupDrop())) {
										AnimateItem(item, GetMarbleAnimationWidget(item.kind), "Dropped");
										Widget widget = item.widget;
										widget.Unlink();
										item.widget = null;
										item.FallAnimationAdjusters = null;
										item.IsCollected = true;
										var chainBlocker = widget.TryFindNode("ChainBlocker");
										if (chainBlocker != null) {
											chainBlocker.AsWidget.Visible = false;
										}
										CollectedSoupDrop(item.position, widget);
									}
								} else if (CollectedResource != null && CollectedResource(item.position, cell.Item.kind)) {
									item.IsCollected = true;
									if (item.bonus == BonusType.AreaBomb) {
										HideMarble(item);
									} else {
										UnAnimateItem(item);
									}
								}
							}
						}
					}

					// The flag is cleared before the handler runs, so each item grants its time
					// bonus once.
					if (item.timeBonus) {
						item.timeBonus = false;
						if (OnTimeBonus != null) {
							OnTimeBonus(item.position);
						}
					}
				}

				TutorialConditionDone.SafeInvoke();

				// FlashBombFinish and frozen items skip all state and animation changes here, but
				// they still reach the blocker bomb feeding below.
				if (!fromFlashTask) {
					if (!cell.IsItemFrozen) {
						if (cell.Item.IsTrash) {
							Widget trashRemoveFx = FireEffect("TrashRemoveFX", cell.Item.position);
							if (cell.Item.kind == ItemKind.ItemTrash1Kind) {
								trashRemoveFx["Trash"].RunAnimation("One");
							} else if (cell.Item.kind == ItemKind.ItemTrash2Kind) {
								trashRemoveFx["Trash"].RunAnimation("Two");
							} else {
								trashRemoveFx["Trash"].RunAnimation("Three");
							}

							// The damage level is read from the reason's name after the
							// FlashTaskTrashLv prefix; for example, FlashTaskTrashLv2 gives 2, and
							// any other reason counts as 1. If the trash is above that level and
							// has no bonus, the cell survives and its kind drops by lvl. Otherwise
							// the cell dies, RemovedTrashCount goes up, and falling stays locked
							// for at least 0.25 seconds.
							int lvl = 1;
							if (damageReason != null && damageReason.ToString().StartsWith("FlashTaskTrashLv")) {
								lvl = int.Parse(damageReason.ToString().Substring("FlashTaskTrashLv".Length));
							}
							var trashLvl = Item.GetTrashLevel(cell.Item.kind);
							if (trashLvl > lvl && cell.Item.bonus == BonusType.None) {
								cell.Item.kind -= lvl;
							} else {
								cell.state = CellState.Dying;
								RemovedTrashCount++;
								cell.timer = 0;
								cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, 0.25f);
							}
							playPaperTrashRemoveSound = true;

						} else {
							cell.state = CellState.Dying;
							cell.timer = 0;

							// Timed and ice-bomb marbles play Matched on their own animation
							// widget instead of a marble match.
							if (cell.Item.turnLimit > 0) {
								AnimateItem(cell.Item, cell.Item.iceBomb ? "IceBombMarble" : "TimedMarble", "Matched");
								playBombOffSound = true;

							} else if (spawnBonus != null && !Match.Testing.Bot.FrameSkipMode && !isTestMode) {
								IntVector2 offset = spawnBonus.Value - new IntVector2(cell.X, cell.Y);
								IntVector2 nOff = offset.Sign();
								string anim = null;
								bool useCollapseAdjustment = true;
								if (nOff == IntVector2.Right) {
									anim = "CollapseRight";
								} else if (nOff == IntVector2.Left) {
									anim = "CollapseLeft";
								} else if (nOff == IntVector2.Up) {
									anim = "CollapseTop";
								} else if (nOff == IntVector2.Down) {
									anim = "CollapseBottom";
								} else if (nOff == IntVector2.Right + IntVector2.Down) {
									anim = "CollapseBotRight";
								} else if (nOff == IntVector2.Left + IntVector2.Up) {
									anim = "CollapseTopLeft";
								} else if (nOff == IntVector2.Left + IntVector2.Down) {
									anim = "CollapseBotLeft";
								} else if (nOff == IntVector2.Right + IntVector2.Up) {
									anim = "CollapseTopRight";
								} else if (nOff == IntVector2.Zero) {
									anim = "CollapseMiddle";
									useCollapseAdjustment = false;
								} else {
									anim = "Match";
									useCollapseAdjustment = false;
								}
								AnimateItem(cell.Item, GetMarbleAnimationWidget(cell.Item.kind), anim, true);
								// The animation is adjusted only if AnimateItem actually started
								// it on a widget. Adjusted collapses are un-animated when they
								// stop; the others right away.
								if (cell.Item.widget != null && cell.Item.widget.CurrentAnimation == anim) {
									if (useCollapseAdjustment) {
										AdjustCollapseAnimation(cell.Item.widget, offset);
										cell.Item.widget.AnimationStopped += () => UnAnimateItem(cell.Item);
									} else {
										UnAnimateItem(cell.Item);
									}
								}
								// Starts the bomb-style highlight: it waits 0.1 seconds, then
								// fades from 0.5 in OnAfterBoardRendered.
								cell.afterDeathEffectTimerByBombDelay = 0.1f;
								cell.afterDeathEffectTimerByBomb = 0.5f;

							} else if (cell.Item.kind >= 0 && !cell.Item.IsCollected) {
								string anim = null;
								switch (attribute) {
									case BreakType.LineVertical:
									case BreakType.LineHorizontal:
										shouldPlaySliceSound = true;
										anim = string.Format("Match{0}", attribute);
										break;
									case BreakType.Waterfall:
									case BreakType.Shovel:
										anim = string.Format("Match{0}", attribute);
										break;
									case BreakType.Earthquake:
										// Earthquake effect use LineVertical animation
										anim = "MatchLineVertical";
										break;
									default:
										if (cell.Item.boltHit) {
											anim = "MatchLightning";
											shouldPlaySliceSound = true;
										} else {
											anim = cell.Item.justLanded ? "MatchFalling" : "Match";
										}
										break;
								}
								if (cell.Item.IsResourceMarble) {
									anim = cell.Item.justLanded ? "MatchFalling" : "Match";
								}
								AnimateItem(cell.Item, GetMarbleAnimationWidget(cell.Item.kind), anim, true);
							}

							// Neighbours break after 0.1 seconds, in a task that respects walls.
							// Cornerstones and the Explode and FlashTask reasons don't set off
							// this chain.
							if (cell.Item.kind != ItemKind.ItemCornerstoneKind &&
								damageReason.ToString() != "Explode" &&
								damageReason.ToString() != "FlashTask") {
								IntVector2 position = new IntVector2(cell.X, cell.Y);
								tasks.Add(DelayedBreakNearbyTask(position, damageReason, 0.1f,
									true, info, GetBlockedByWallDirections(position)));
							}
						}
					}
				}

				// A prioritized blocker bomb is chosen first if it is still listed, has this
				// item's kind as its basis, isn't full and isn't on ice. Otherwise the first bomb
				// in the list that meets the same rules is used. Progress goes up at once, which
				// reserves a slot before the flight lands, so items still in flight can't push a
				// bomb past capacity.
				Item blocker = null;
				if (prioritizedBlockerBomb != null &&
					blockerBombs.Contains(prioritizedBlockerBomb) &&
					prioritizedBlockerBomb.blockerBombBasisItemKind == cell.Item.kind &&
					prioritizedBlockerBomb.blockerBombProgress != BlockerBombCapacity &&
					!prioritizedBlockerBomb.cell.IsIce) {
					blocker = prioritizedBlockerBomb;
				}

				if (blocker == null) {
					blocker = blockerBombs.FirstOrDefault(i =>
						i.blockerBombBasisItemKind == cell.Item.kind &&
						i.blockerBombProgress != BlockerBombCapacity &&
						!i.cell.IsIce);
				}

				if (blocker != null) {
					blocker.blockerBombProgress++;
					tasks.Add(CollectBlockerBombItemTask(blocker, cell.Item));
				}
			}
		}

		/// <summary>
		/// Stretches a collapse so the marble ends on the target cell. The animation runs from the
		/// current animation's marker to the next marker that isn't Play; if there is none, an
		/// exception is thrown. The end key of the MarbleGroup position moves to start + offset ×
		/// CellSize. Earlier keys within 1 unit of the old end move by the same delta. Example:
		/// CellSize 80 with start (0,0), old end (80,0) and offset (2,0) gives a new end (160,0),
		/// and a hold key at (80.5,0) becomes (160.5,0).
		/// </summary>
		void AdjustCollapseAnimation(Widget widget, IntVector2 offset)
		{
			var markers = widget.Markers;
			var markerStart = markers.Find(widget.CurrentAnimation);
			Marker markerEnd = null;
			for (int i = markers.IndexOf(markerStart) + 1; i < markers.Count; i++) {
				if (markers[i].Action != MarkerAction.Play) {
					markerEnd = markers[i];
					break;
				}
			}
			if (markerEnd == null) {
				throw new Lime.Exception("No stop marker for {0}", widget.CurrentAnimation);
			}
			var keys = (((Animator<Vector2>)widget["MarbleGroup"].Animators["Position"])).Keys;
			int startIdx = keys.FindLastIndex(kf => kf.Frame == markerStart.Frame);
			int endIdx = keys.FindLastIndex(kf => kf.Frame <= markerEnd.Frame && kf.Frame > markerStart.Frame);
			if (startIdx == -1 || endIdx == -1) {
				throw new Lime.Exception("Incorrect \"MarbleGroup\" position animation for {0}", widget.CurrentAnimation);
			}
			var startPos = keys[startIdx].Value;
			var endPos = keys[endIdx].Value;
			var newEnd = startPos + (Vector2)offset * CellSize;
			var delta = newEnd - endPos;
			keys[endIdx].Value = newEnd;
			for (int i = endIdx - 1; i > startIdx; i--) {
				var pos = keys[i].Value;
				if ((pos.X - endPos.X).Abs() < 1 && (pos.Y - endPos.Y).Abs() < 1) {
					keys[i].Value += delta;
				}
			}
		}

		/// <summary>
		/// The spline points use coordinates relative to the spline's size. The end point is
		/// updated every frame, so the flight follows a blocker that moves while it flies.
		/// </summary>
		IEnumerator<object> CollectBlockerBombItemTask(Item blocker, Item item)
		{
			Widget flying = BoardAnimsFrame["BlockerBombMarbleFly"].Clone<Widget>();
			Widget spline = flying["Spline"];
			var start = spline.Find<SplinePoint>("Start");
			var end = spline.Find<SplinePoint>("End");
			start.Position = item.position / spline.Size;
			TexturizeMarble(flying, GetMarbleTexture(item.kind), 1);
			flying.PushToNode(overlays);
			flying.RunAnimation("Fly");
			while (flying.IsRunning) {
				end.Position = blocker.position / spline.Size;
				yield return null;
			}
			// The collected count, unlike the progress count, goes up only on landing. For
			// example, 3 items with a capacity of 6 show a half-full bar.
			blocker.blockerBombCollectedItems++;
			var progressBar = blocker.widget.TryFindNode("FillGroup") as Widget;
			if (progressBar != null) {
				progressBar.SetProgressBar("Start", "End", (double)blocker.blockerBombCollectedItems / BlockerBombCapacity);
			}

			flying.UnlinkAndDispose();
			// Once the bomb is full, it waits for the blocker to stop falling, then locks falling
			// for the Active-to-Blast span. The bombs fire at the Blast marker, unless the cell
			// has since entered DyingSpecial; AfterBlockerBombBlast is raised either way.
			if (blocker.blockerBombCollectedItems == BlockerBombCapacity) {
				blockerBombs.Remove(blocker);
				while (blocker.cell.state == CellState.Falling) {
					yield return null;
				}
				double from = blocker.widget.Markers["Active"].Time;
				double to = blocker.widget.Markers["Blast"].Time;
				blocker.cell.lockedFromFallingTimer = (float)(to - from);
				blocker.cell.state = CellState.Dying;
				blocker.widget.RunAnimation("Active");
				DestroyBlockerBombChain(blocker, false);

				var marker = blocker.widget.Markers["Blast"];
				marker.CustomAction += () => {
					if (blocker.cell.state != CellState.DyingSpecial) {
						blocker.blockerBombBlast = true;
						FireBombBonus(GetCellCoords(blocker), new Lime.IntVector2(0, 1), false);
						FireBombBonus(GetCellCoords(blocker), new Lime.IntVector2(1, 0), false);
					}
					AfterBlockerBombBlast.SafeInvoke();
				};
			}
		}

		/// <summary>
		/// Tries GetPosForTornado(true) first, then false. If neither gives a valid cell, no
		/// tornado spawns. The spawn cell is broken, and any item on it dies with the Tornado type,
		/// which skips scoring.
		/// </summary>
		public void SpawnTornado()
		{
			IntVector2 position = GetPosForTornado(true);
			if (!IsValidCell(position)) {
				position = GetPosForTornado(false);
				if (!IsValidCell(position)) {
					return;
				}
			}
			Tornado tornado = new Tornado();
			tornado.currentCell = position;
			tornado.previousCell = LogicBoard.InvalidCell;
			tornado.widget = BoardAnimsFrame.FindNode("Tornado").Clone() as Widget;
			tornado.widget.Position = CellCenter(position);
			tornado.widget.RunAnimation("Run");
			overlays.AddNode(tornado.widget);
			tornados.Add(tornado);

			var tornadocell = cells[position.X, position.Y];
			tornadocell.blockedByTornado = 2;

			var damageReason = new DamageReason("SpawnTornado");
			BreakCellHelper(tornado.currentCell.X, tornado.currentCell.Y, true, damageReason, BreakType.Tornado);
			if (tornadocell.Item != null) {
				Die(tornadocell, damageReason, BreakType.Tornado);
			}
		}

		/// <summary>
		/// For each cell, highlight time is |afterDeathEffectTimer| + DefaultShakeEffectTime, and a
		/// dying cell in agony is forced to 0 (full brightness). Opacity is 3 × (1 − t / 1.4),
		/// clamped and scaled by frame opacity; for example, t = 1.17 gives about 0.49. The bomb
		/// highlight uses 9 × timer / 1.4 after its delay, so a timer of 0.07 gives 0.45.
		/// </summary>
		protected override void OnAfterBoardRendered()
		{
			const float DarkeningTime = 1.4f;
			float alpha = DefaultShakeEffectTime;

			bool HaveProjectileUnderMarble()
			{
				foreach (Projectile item in projectiles) {
					if (item.UnderMarbles) {
						return true;
					}
				}
				return false;
			}

			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; ++y) {
					if (IsValidCell(x, y)) {
						var cell = cells[x, y];

						float highlightTime = cell.afterDeathEffectTimer.Abs() + alpha;
						if (cell.agonyToDeath) {
							if (cell.autoBreakTimer <= 0) {
								cell.agonyToDeath = false;
							}
							highlightTime = 0.0f;
						}
						if (highlightTime < DarkeningTime) {
							float alt = 3 * (1 - highlightTime / DarkeningTime);
							Color4 fadedHighlightColor = Color4.White;
							fadedHighlightColor.A = (byte)((frame.Opacity * alt.Clamp(0, 1) * 255).Clamp(0, 255));
							RendererWrapper.Current.DrawSprite(highlightTextures[0], fadedHighlightColor,
								CellSize * new Vector2(x, y), CellSize, Vector2.Zero, Vector2.One);
						}
						if (cell.afterDeathEffectTimerByBombDelay <= 0 && cell.afterDeathEffectTimerByBomb + alpha > 0) {
							float alt = 9 * (cell.afterDeathEffectTimerByBomb / DarkeningTime);
							Color4 fadedHighlightColor = Color4.White;
							fadedHighlightColor.A = (byte)((frame.Opacity * alt.Clamp(0, 1) * 255).Clamp(0, 255));
							RendererWrapper.Current.DrawSprite(highlightTextures[0], fadedHighlightColor,
								CellSize * new Vector2(x, y), CellSize, Vector2.Zero, Vector2.One);
						}
					}
				}
			}

			if (IsValidCell(selectedCell) && GetCell(selectedCell).Item != null) {
				Color4 selectionaColor = Color4.White;
				selectionaColor.A = (byte)((frame.Opacity * 255).Clamp(0, 255));
				RendererWrapper.Current.DrawSprite(selectionTexture, selectionaColor,
					CellSize * (Vector2)selectedCell, CellSize, Vector2.Zero, Vector2.One);
			}

			// Breaks, under-marble projectiles and energetic highlights are drawn with the frame's
			// world transform. Blending is reset to Alpha before the state pops, and the shared
			// renderChain is cleared so the next pass starts empty.
			if (breakAnims.Count > 0 || energeticHighlights.Count > 0 || HaveProjectileUnderMarble()) {
				RendererWrapper.Current.PushState(RenderState.Matrix2);
				RendererWrapper.Current.Transform2 = this.frame.LocalToWorldTransform;
				foreach (Lime.Widget widget in breakAnims) {
					widget.RenderChainBuilder.AddToRenderChain(renderChain);
				}
				foreach (var item in projectiles) {
					if (item.UnderMarbles) {
						item.AddToRenderChain(renderChain);
					}
				}
				foreach (var item in energeticHighlights) {
					item.Value.AddToRenderChain(renderChain);
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
				RendererWrapper.Current.Blending = Blending.Alpha;
				RendererWrapper.Current.PopState();
				renderChain.Clear();
			}

			RenderCellHighlight();
		}

		/// <summary>
		/// Same pass pattern, for break animations that must appear above the items.
		/// </summary>
		protected override void OnAfterItemsRendered()
		{
			if (breakAnimsTop.Count > 0) {
				RendererWrapper.Current.PushState(RenderState.Matrix2);
				RendererWrapper.Current.Transform2 = this.frame.LocalToWorldTransform;
				foreach (Widget item in breakAnimsTop) {
					item.RenderChainBuilder.AddToRenderChain(renderChain);
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
				RendererWrapper.Current.Blending = Blending.Alpha;
				RendererWrapper.Current.PopState();
				renderChain.Clear();
			}
			base.OnAfterItemsRendered();
		}

		/// <summary>
		/// Same pass pattern, for animations drawn after the item animations.
		/// </summary>
		protected override void RenderAfterItemAnimations()
		{
			if (overItemAnims.Count > 0) {
				RendererWrapper.Current.PushState(RenderState.Matrix2);
				RendererWrapper.Current.Transform2 = this.frame.LocalToWorldTransform;
				foreach (Widget widget in overItemAnims) {
					widget.RenderChainBuilder.AddToRenderChain(renderChain);
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
				RendererWrapper.Current.Blending = Blending.Alpha;
				RendererWrapper.Current.PopState();
				renderChain.Clear();
			}
			base.RenderAfterItemAnimations();
		}

		protected override void OnAfterDesertRendered()
		{
			// kites effects should be rendered over marbles but with kite matrix state to support the kite effect
			if (HasAnyProjectileOverMarbles()) {
				RendererWrapper.Current.PushState(RenderState.Matrix2);
				RendererWrapper.Current.Transform2 = this.frame.LocalToWorldTransform;
				foreach (Projectile item in projectiles) {
					if (!item.UnderMarbles) {
						item.AddToRenderChain(renderChain);
					}
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
				RendererWrapper.Current.Blending = Blending.Alpha;
				RendererWrapper.Current.PopState();
				renderChain.Clear();
			}

			// kites animations should be rendered over the kites but with matrix of the kite effect
			if (kiteAnims.Count > 0) {
				RendererWrapper.Current.PushState(RenderState.Matrix2);
				RendererWrapper.Current.Transform2 = this.frame.LocalToWorldTransform;
				foreach (Widget widget in kiteAnims) {
					widget.RenderChainBuilder.AddToRenderChain(renderChain);
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
				RendererWrapper.Current.Blending = Blending.Alpha;
				RendererWrapper.Current.PopState();
				renderChain.Clear();
			}
			base.OnAfterDesertRendered();
		}

		/// <summary>
		/// The prototype's width and height are swapped for vertical fall directions, so the
		/// rotated effect still covers one cell. The widget disposes itself when its animation
		/// stops.
		/// </summary>
		void ShowBlowEffect(Cell cell)
		{
			Widget blow = blowPrototype.Clone<Widget>();
			if (cell.FallDirection == Direction.Right || cell.FallDirection == Direction.Left) {
				blow.Size = CellSize;
			} else {
				blow.Size = new Vector2(CellSize.Y, CellSize.X);
			}
			blow.Position = CellCenter(cell.Position);
			blow.Rotation = DirectionHelpers.ToAngleDeg(cell.FallDirection);
			blow.AddToNode(overlays);
			blow.RunAnimation("Blow");
			blow.AnimationStopped += () => blow.UnlinkAndDispose();
		}


		bool HasAnyProjectileOverMarbles() {
			foreach (var projectile in projectiles) {
				if (!projectile.UnderMarbles) {
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Crane swaps need a valid cell that holds an item, has no blocker and isn't squeezed.
		/// </summary>
		bool CanSwapWithCrane(IntVector2 pos)
		{
			if (!IsValidCell(pos)) {
				return false;
			}
			Cell targetCell = GetCell(pos);
			return targetCell.Item != null && targetCell.blocked == CellBlocker.None && !targetCell.isSqueezed;
		}

		/// <summary>
		/// flyingOffset points from the target cell back to the source, so the item starts drawn at
		/// the source. The wind effect is created only once per item.
		/// </summary>
		void StartFlyingEffect(IntVector2 from, IntVector2 to)
		{
			Cell cell = GetCell(to);
			cell.state = CellState.FlyingTo;
			cell.timer = 0;
			cell.flyingOffset = CellCenter(from) - CellCenter(to);
			if (cell.Item.WindFx == null) {
				cell.Item.WindFx = BoardAnimsFrame["WindFX"].Clone() as Widget;
				cell.Item.WindFx.RunAnimation("ForkShow");
			}
		}

		/// <summary>
		/// Start shovel effect
		/// </summary>
		float FireShovelEffect(Vector2 position)
		{
			var shovel = FireEffect("ShovelActGroup", position);
			shovel["HammerAni"].AnimationSpeed = 2.5f;
			// Returns the StartMarbleMatch marker time of the group itself; the 2.5 speed applies
			// only to the HammerAni child, not to this value.
			return (float)shovel.Markers.Find("StartMarbleMatch").Time;
		}
	}
}
