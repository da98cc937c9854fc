/*
 * Computes how much work each kind of board goal still needs by summing per-cell or per-object
 * values, and runs the start of a level. SetupBoosters turns cells into pre-level boosters right
 * away and records their positions in spawnedLightnings and spawnedCombos. After the goals dialog
 * from ShowGoals is hidden, SpawnBoostsTask, reached directly or after the longboard pan in
 * ShowFullLongboardTask, plays animations over those recorded cells. It then clears them, unlocks
 * the board and queues tutorials. Swap handling sorts bonus pairs into chef's-power combos, and
 * goal completion and large combos become board turn events, voice cheers and soup drops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Analytics;
using Match.Analytics.Types;
using Match.ScreensAndDialogs;
using Match.Source.ScreensAndDialogs;
using Match.Testing;
using Match.Tutorial;

namespace Match.ScreensAndDialogs.GameScreen
{
	public partial class GameScreen : Dialog
	{
		public int GetMatchAroundHitPoints()
		{
			// Sums the HitRemains value of every match-around on the board.
			return board.MatchArounds.Sum((MatchAround ma) => ma.HitRemains);
		}

		private int GetIceHitPoints()
		{
			return board.EnumerateCells().Sum((Cell c) => c.GetIceHitPoints());
		}

		private int GetWallHitPoints()
		{
			// Wall levels count as 1 to 3 hits and any other value as 0, so a Level2 wall plus a
			// Level3 wall gives 5.
			return board.BaffleWalls.Enumerate().Sum((Wall w) => w switch
			{
				Wall.Level1 => 1, 
				Wall.Level2 => 2, 
				Wall.Level3 => 3, 
				_ => 0, 
			});
		}

		private int GetObstacleHitPoints()
		{
			return board.EnumerateCells().Sum((Cell c) => c.GetObstacleHitPoints());
		}

		public int GetEggsHitPoints()
		{
			return (from c in board.EnumerateCells()
				where c.IsGalantineEgg
				select c).Sum((Cell cc) => cc.GetGalantineHitPoints());
		}

		public int GetTilesHitPoints()
		{
			return board.EnumerateCells().Sum((Cell c) => c.armour);
		}

		public int GetWafflesHitPoints()
		{
			// Number of waffles still to remove. If it is zero or negative, Take below yields
			// nothing and the method returns 0.
			int waffles = Info.WaffleGoal - board.RemovedWafflesCount;
			Dictionary<Waffle, int> waffleLives = new Dictionary<Waffle, int>();
			foreach (Cell c in board.EnumerateCells())
			{
				// Waffles spanning several cells are grouped by reference, so each waffle gets one
				// entry. Full waffles are skipped.
				if (c.waffle != null && !c.IsWaffleFull)
				{
					if (!waffleLives.ContainsKey(c.waffle))
					{
						waffleLives[c.waffle] = 0;
					}
					// Adds this cell's originallyBlocked minus blocked to its waffle's total.
					waffleLives[c.waffle] += c.originallyBlocked - c.blocked;
				}
			}
			List<int> ll = waffleLives.Values.ToList();
			// Sorts descending, so only the largest totals are counted. With totals {3, 1, 5} and
			// 2 waffles still needed, the sorted list is 5, 3, 1 and the result is 8.
			ll.Sort((int a, int b) => b - a);
			return ll.Take(waffles).Sum();
		}

		public int GetHiddenObjectHitPoints()
		{
			int result = 0;
			for (int i = 0; i < board.HiddenObjects.Count; i++)
			{
				HiddenObject ho = board.HiddenObjects[i];
				for (int j = 0; j < ho.Cells.Count; j++)
				{
					IntVector2 c = ho.Cells[j];
					// Each entry in Cells is an offset from the object's Position, and the covered
					// cell's armour is added.
					result += board.GetCell(ho.Position + c).armour;
				}
			}
			return result;
		}

		private int GetStonesTotalPathLength()
		{
			// Stones not yet spawned are each charged the worst spawn-point path length. Stones
			// already on the board add their own entry from stonesWayToDropMap. With 2 stones
			// pending, a worst length of 6 and one cornerstone on the board at distance 3, the
			// total is 15.
			int total = worstStoneSpawnPointPathLength * board.SpawnMoreStones;
			foreach (Cell cell in from c in board.EnumerateCells()
				where c.Item != null && c.Item.kind == ItemKind.ItemCornerstoneKind
				select c)
			{
				total += stonesWayToDropMap[cell.X, cell.Y];
			}
			return total;
		}

		private void SetupBoosters()
		{
			bool progressNeedsSave = false;
			if (The.Progress.BoosterLightningSelected)
			{
				// Three flash bombs are placed, each at a position that Toolbox.ForRandomIn picks
				// from a strict and a loose set of candidate cells.
				for (int i = 0; i < 3; i++)
				{
					Toolbox.ForRandomIn(board.SpecificCellPositions(CanPlaceInitialBonusHereStrict), board.SpecificCellPositions(CanPlaceInitialBonusHereLoose), delegate(IntVector2 pos)
					{
						Item item = board.GetCell(pos).Item;
						ItemKind kind = item.kind;
						item.kind = ItemKind.ItemFlashBombKind;
						// The cell's previous kind is stored with its position. The list is
						// created on first add and is later read by SpawnBoostsTask.
						Toolbox.CreateListAndAdd(ref spawnedLightnings, Tuple.Create(pos, kind));
					});
				}
				// Clearing the selection and spending the booster makes it apply to this level
				// only. The save is deferred so one save covers both boosters.
				The.Progress.BoosterLightningSelected = false;
				Boosters.Spend(BoosterType.Lightning, Kontagent.Location.Match3);
				progressNeedsSave = true;
				// The investment is the price of the first pack divided by that pack's quantity,
				// i.e. a per-unit price: a pack of 3 priced 300 registers 100.
				Director.RegisterInvestment(Boosters.GetPackPrices(BoosterType.Lightning)[0] / Boosters.GetPackQuantities(BoosterType.Lightning)[0]);
				SessionData.RegisterBoosterUsage(BoosterType.Lightning);
				spendBoosters.Add(BoosterType.Lightning);
			}
			if (The.Progress.BoosterEnergySelected)
			{
				// The energy booster places one area bomb, one horizontal bomb and one vertical
				// bomb. Play statistics count them only when the turn is not a bot test turn.
				Toolbox.ForRandomIn(board.SpecificCellPositions(CanPlaceInitialBonusHereStrict), board.SpecificCellPositions(CanPlaceInitialBonusHereLoose), delegate(IntVector2 pos)
				{
					if (!Bot.MadeTestTurn)
					{
						LevelPlaySummary.EarnedBomb3x3Bonuses++;
					}
					board.GetCell(pos).Item.bonus = BonusType.AreaBomb;
					Toolbox.CreateListAndAdd(ref spawnedCombos, pos);
				});
				Toolbox.ForRandomIn(board.SpecificCellPositions(CanPlaceInitialBonusHereStrict), board.SpecificCellPositions(CanPlaceInitialBonusHereLoose), delegate(IntVector2 pos)
				{
					if (!Bot.MadeTestTurn)
					{
						LevelPlaySummary.EarnedLinearBonuses++;
					}
					board.GetCell(pos).Item.bonus = BonusType.HorizontalBomb;
					Toolbox.CreateListAndAdd(ref spawnedCombos, pos);
				});
				Toolbox.ForRandomIn(board.SpecificCellPositions(CanPlaceInitialBonusHereStrict), board.SpecificCellPositions(CanPlaceInitialBonusHereLoose), delegate(IntVector2 pos)
				{
					if (!Bot.MadeTestTurn)
					{
						LevelPlaySummary.EarnedLinearBonuses++;
					}
					board.GetCell(pos).Item.bonus = BonusType.VerticalBomb;
					Toolbox.CreateListAndAdd(ref spawnedCombos, pos);
				});
				The.Progress.BoosterEnergySelected = false;
				Boosters.Spend(BoosterType.Energy, Kontagent.Location.Match3);
				progressNeedsSave = true;
				Director.RegisterInvestment(Boosters.GetPackPrices(BoosterType.Energy)[0] / Boosters.GetPackQuantities(BoosterType.Energy)[0]);
				SessionData.RegisterBoosterUsage(BoosterType.Energy);
				spendBoosters.Add(BoosterType.Energy);
			}
			if (progressNeedsSave)
			{
				The.ApplicationData.Save();
			}
		}

		private void Board_ItemSwapping(object sender, PlayBoard.SwapArgs e)
		{
			Item obj = e.Item1;
			Item item = e.Item2;
			// No combo handling or statistics once the level summary has been collected or during
			// a bot test turn; the swap then proceeds unchanged.
			if (levelPlaySummaryCollected)
			{
				return;
			}
			if (Bot.MadeTestTurn)
			{
				return;
			}
			bool isCleaver = obj.kind == ItemKind.ItemFlashBombKind;
			bool isSecondCleaver = item.kind == ItemKind.ItemFlashBombKind;
			// Two flash bombs trigger chef's power. Setting e.Cancel stops the ordinary swap from
			// running as well.
			if (isCleaver && isSecondCleaver)
			{
				LevelPlaySummary.UsedLightningOnLightningBonus++;
				PlayChefsPower(obj, item);
				e.AddEventSafe(PlayBoard.TurnEvent.StartedWithCleaverAndCleaverCombo);
				e.AddEventSafe(PlayBoard.TurnEvent.StartedWithChiefsPowerCombo);
				e.Cancel = true;
				return;
			}
			bool isBonus = obj.bonus.IsStandard();
			bool isSecondBonus = item.bonus.IsStandard();
			if (isBonus && isSecondBonus)
			{
				LevelPlaySummary.UsedBonusOnBonus++;
				// Two line bombs, in any mix of horizontal and vertical, fall through to the
				// normal swap. Any other pair of standard bonuses triggers chef's power instead.
				if (!((obj.bonus == BonusType.HorizontalBomb || obj.bonus == BonusType.VerticalBomb) && (item.bonus == BonusType.HorizontalBomb || item.bonus == BonusType.VerticalBomb)))
				{
					PlayChefsPower(obj, item);
					e.AddEventSafe(PlayBoard.TurnEvent.StartedWithChiefsPowerCombo);
					e.Cancel = true;
				}
				return;
			}
			// A flash bomb paired with a standard bonus triggers chef's power, but only when
			// neither item has autoDestroyBonus set. Otherwise a swap involving a flash bomb is
			// only counted as lightning use.
			if ((isBonus || isCleaver) && (isSecondBonus || isSecondCleaver) && !obj.autoDestroyBonus && !item.autoDestroyBonus)
			{
				LevelPlaySummary.UsedLightningOnBonus++;
				PlayChefsPower(obj, item);
				e.AddEventSafe(PlayBoard.TurnEvent.StartedWithChiefsPowerCombo);
				e.Cancel = true;
			}
			else if (isCleaver || isSecondCleaver)
			{
				LevelPlaySummary.UsedLightningBonuses++;
			}
		}

		private int GetMarbleCount(ItemKind gameKind)
		{
			// MatchedMarbles is indexed by the integer value of the item kind.
			return board.MatchedMarbles[(int)gameKind - 0];
		}

		private void Goal_Completed(object sender, EventArgs e)
		{
			// The sender is expected to be a BoardGoal. A summary entry such as "Drop at turn 12,
			// " is appended, except on bot test turns.
			BoardGoal goal = sender as BoardGoal;
			int turns = board.TurnsMade;
			if (!Bot.MadeTestTurn)
			{
				LevelPlaySummary.GoalCompletion += $"{goal.Type} at turn {turns}, ";
			}
			switch (goal.Type)
			{
			case GoalType.Drop:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedDrop);
				break;
			case GoalType.Tile:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedTile);
				break;
			case GoalType.Trash:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedTrash);
				break;
			case GoalType.BonusLine:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedBonusLine);
				break;
			case GoalType.BonusLightning:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedBonusLightning);
				break;
			case GoalType.BonusBomb:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedBonusBomb);
				break;
			case GoalType.BonusKite:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedBonusKite);
				break;
			case GoalType.HiddenObject:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedHiddenObject);
				break;
			case GoalType.Obstacle:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedObstacle);
				break;
			case GoalType.Eggs:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedEggs);
				break;
			case GoalType.Butter:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedButter);
				break;
			case GoalType.Waffle:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedWaffle);
				break;
			case GoalType.Ice:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedIce);
				break;
			case GoalType.Wall:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedWall);
				break;
			// All three resource goal types report the same turn event. Goal types not listed add
			// no event.
			case GoalType.Res1:
			case GoalType.Res2:
			case GoalType.Res3:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedResource);
				break;
			case GoalType.MatchAround:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedMatchAround);
				break;
			case GoalType.Desert:
				board.TurnEvents.Add(PlayBoard.TurnEvent.GoalReachedDesert);
				break;
			default:
				break;
			}
		}

		private IEnumerator<object> FlyNutsMatchAroundTask(Widget visual)
		{
			// Yielding the widget holds the task until its current animation finishes. Then it
			// plays "Grown" and, after that finishes, removes and disposes the widget.
			yield return visual;
			visual.RunAnimation("Grown");
			yield return visual;
			visual.UnlinkAndDispose();
		}

		private static IEnumerator<object> FlyMatchAroundTask(Widget visual, Widget anim)
		{
			yield return visual;
			// World scales are read before unlinking, so the visual keeps its on-screen size once
			// reparented under anim. A visual at world scale 2 under an anim at 0.5 gets local
			// scale 4.
			Vector2 vscale = visual.LocalToWorldTransform.ToTransform2().Scale;
			Vector2 ascale = anim.LocalToWorldTransform.ToTransform2().Scale;
			visual.Unlink();
			anim.Visible = true;
			visual.Scale = vscale / ascale;
			anim["MarbleGroup"].AddNode(visual);
			visual.CenterOnParent();
			// In frame-skip mode the "Start" animation is not run before the task waits on anim.
			if (!Bot.FrameSkipMode)
			{
				anim.RunAnimation("Start");
			}
			yield return anim;
			anim.UnlinkAndDispose();
		}

		private int GetSuspendedCount(BoardGoal goal)
		{
			int res = 0;
			for (int i = 0; i < flyingAnimsContainer.Nodes.Count; i++)
			{
				// Counts flying animations whose Id equals this goal type's name, i.e. items still
				// in flight toward that goal.
				if (flyingAnimsContainer.Nodes[i].Id == goal.Type.ToString())
				{
					res++;
				}
			}
			return res;
		}

		private IEnumerator<object> AnimateHiddenObjectFlyTask(HiddenObject ho, Widget flyAnim)
		{
			DamageReason reason = new DamageReason("AnimateHiddenObjectFlyTask");
			foreach (IntVector2 c in ho.Cells)
			{
				// Cells of the object that fall outside the board are skipped. Trash items are
				// broken with a shovel. Each cell is locked from falling for at least 1 second, so
				// nothing drops in during the wait below.
				if (board.IsValidCell(c + ho.Position))
				{
					Cell cell = board.GetCell(c + ho.Position);
					if (cell.Item != null && cell.Item.IsTrash)
					{
						cell.autoBreakAttribute = BreakType.Shovel;
					}
					cell.AutoBreak(0.01f, reason);
					cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, 1f);
				}
			}
			yield return 1f;
			ho.Visible = false;
			// In frame-skip mode the whole visual flight is skipped and flyAnim is simply
			// disposed.
			if (!Bot.FrameSkipMode)
			{
				Widget anim = board.BoardAnimsFrame["HiddenObjectAniTemplate"].Clone<Widget>();
				Widget container = anim["Container"];
				Widget highLight = anim["Highlight"];
				Node hoVisual = ho.GetVisual(board);
				container.Nodes.Clear();
				highLight.Nodes.Clear();
				Widget lightNode = hoVisual.Clone<Widget>();
				lightNode.Rotation = ho.Rotation.ToDegrees();
				Widget contNode = hoVisual.Clone<Widget>();
				contNode.Rotation = ho.Rotation.ToDegrees();
				container.AddNode(contNode);
				highLight.AddNode(lightNode);
				board.overlays.AddNode(anim);
				// Corner position in board pixels: the object position plus its rotation offset,
				// in cells. The center adds half the rotated size. With position (2,3), a zero
				// offset, a size of (2,1) that the rotation leaves unchanged and a cell size of
				// 10, the corner is (20,30) and the center (30,35).
				Vector2 upperLeftPos = (Vector2)ho.Position * LogicBoard.CellSize + (Vector2)ho.Rotation.Offset() * LogicBoard.CellSize;
				Vector2 hoPosCenterRotated = anim.Position = upperLeftPos + (Vector2)ho.Rotation.Rotate(ho.Size) * LogicBoard.CellSize * 0.5f;
				lightNode.Size = contNode.Size = container.Size = highLight.Size = anim.Size = (Vector2)ho.Size * LogicBoard.CellSize;
				contNode.CenterOnParent();
				lightNode.CenterOnParent();
				container.CenterOnParent();
				highLight.CenterOnParent();
				yield return anim;
				// Captures the world scale before moving anim into flyAnim's container, so it
				// keeps its size there.
				Vector2 animScale = anim.LocalToWorldTransform.ToTransform2().Scale;
				anim.Unlink();
				anim.Position = Vector2.Zero;
				Widget innerAnimFrame = (flyAnim["Container"]).AsWidget;
				innerAnimFrame.Nodes.Clear();
				innerAnimFrame.AddNode(anim);
				innerAnimFrame.Size = anim.Size;
				anim.Scale = animScale;
				anim.CenterOnParent();
				// Flies to the extra animation's drop target if one exists, otherwise to the
				// hidden-object goal's view. If both are missing, PrepareFlyingSpline leaves the
				// spline unchanged.
				Widget target = extraAnimation?.GetDropTarget() ?? Goals.Find((BoardGoal g) => g.Type == GoalType.HiddenObject)?.View;
				flyAnim.Visible = true;
				flyAnim.RunAnimation("Start");
				PrepareFlyingSpline(flyAnim, hoPosCenterRotated, target, flyingAnimsContainer);
				// flyAnim removes and disposes itself when its animation stops.
				flyAnim.AnimationStopped += flyAnim.UnlinkAndDispose;
			}
			else
			{
				flyAnim.UnlinkAndDispose();
			}
		}

		private void PrepareFlyingSpline(Lime.Widget anim, Vector2 pos, Lime.Widget target, Lime.Widget flyingAnimsContainer)
		{
			if (anim != null && target != null)
			{
				Spline spline = anim.TryFind<Spline>("Spline");
				if (spline != null)
				{
					// Spline points are stored relative to the spline size, hence the division.
					// The start point is converted from board-container space and the end point is
					// the target's center, both in flyingAnimsContainer space.
					spline.Find<SplinePoint>("Start").Position = boardContainer.CalcTransitionToSpaceOf(flyingAnimsContainer) * pos / spline.Size;
					spline.Find<SplinePoint>("End").Position = target.CalcTransitionToSpaceOf(flyingAnimsContainer) * (target.Size * 0.5f) / spline.Size;
				}
				// Updating with zero time applies the new spline points before the next frame.
				anim.Update(0f);
			}
		}

		public void ShowGoals()
		{
			// The board stays locked and marked as initializing until SpawnBoostsTask runs or, on
			// KB levels, the dialog's Hidden handler unlocks it.
			board.Locked = true;
			board.SuppressMatchTips = true;
			board.ShowingInitialization = true;
			state = State.Greetings;
			playingStartupAnimations = true;
			if (board.IsLongboard)
			{
				// A longboard starts at its last area so that ShowFullLongboardTask can pan back
				// to area 0.
				board.CurrentLongboardAreaIndex = board.LongboardActiveAreas.Count - 1;
				board.LongboardTransitionFactor = 0f;
			}
			// KB levels skip booster spawning and tutorials queued through SpawnBoostsTask, and
			// show KB tutorials as soon as the dialog hides.
			Dialog dialog = (Info.IsKbLevel ? new Match.Source.ScreensAndDialogs.KbGoals(this) : new LevelGoals(city, Info, goalsPanelFiller, this));
			dialog.Hidden += delegate
			{
				if (board.IsLongboard)
				{
					Root.Tasks.Add(ShowFullLongboardTask());
				}
				else
				{
					board.StartTransition();
					if (Info.IsKbLevel)
					{
						board.Locked = false;
						state = State.Tutorial;
						inGameTutorial.ShowKbTutorialsIfRequired();
					}
					else
					{
						Root.Tasks.Add(SpawnBoostsTask(showTutorials: true));
					}
				}
			};
		}

		private static float SineEaseInOut(float progress)
		{
			// Eases 0..1 onto 0..1 with slow ends: 0 gives (sin(-π/2)+1)/2 = 0, 0.5 gives 0.5 and
			// 1 gives 1.
			return (Mathf.Sin(progress * (float)Math.PI - (float)Math.PI / 2f) + 1f) / 2f;
		}

		private IEnumerator<object> ShowFullLongboardTask()
		{
			board.IsLockedByGameScreenAnimation = true;
			board.IsStartTransitionAnimation = true;
			if (deliverStoneGoal > 0)
			{
				board.ShowCornerstoneTargets();
			}
			board.HideTeleports();
			board.StartTransition();
			yield return 0.5f;
			// The position factor counts in areas, so the pan starts at the last area index.
			board.LongboardPositionFactor = board.LongboardActiveAreas.Count - 1;
			KeyValuePair<float, Vector2>[] checkpoints = new KeyValuePair<float, Vector2>[board.LongboardActiveAreas.Count];
			float sumPathLength = 0f;
			// Each checkpoint holds the running path length up to an area's center, with the
			// longboard offset removed.
			for (int i = 0; i < checkpoints.Length; i++)
			{
				Vector2 vector = CenterPosOn(i) - board.LongboardOffset;
				if (i > 0)
				{
					sumPathLength += (vector - checkpoints[i - 1].Value).Length;
				}
				checkpoints[i] = new KeyValuePair<float, Vector2>(sumPathLength, vector);
			}
			if (sumPathLength > 0f)
			{
				// Rescales keys to fractions of the total path. Segments of 30 and 10 give keys 0,
				// 0.75 and 1.
				for (int j = 1; j < checkpoints.Length; j++)
				{
					Vector2 part = checkpoints[j].Value;
					KeyValuePair<float, Vector2> prev = checkpoints[j - 1];
					float newPathLength = (part - prev.Value).Length / sumPathLength + prev.Key;
					checkpoints[j] = new KeyValuePair<float, Vector2>(newPathLength, part);
				}
			}
			float limit = board.LongboardPositionFactor;
			// Over 2 seconds the factor moves from the last area index to 0. The board frame
			// follows it on each frame.
			foreach (float value in Task.SinMotion(2f, board.LongboardPositionFactor, 0f))
			{
				board.LongboardPositionFactor = value;
				board.Frame.Position = board.DesiredPosition + board.LongboardOffset;
				if (sumPathLength > 0f)
				{
					// Fraction of the path still remaining, running from 1 down to 0. It is only
					// computed when sumPathLength is positive, which needs at least two
					// checkpoints, so limit is never zero here.
					float currentPathLength = value / limit;
					for (int i = 0; i < checkpoints.Length; i++)
					{
						KeyValuePair<float, Vector2> next = checkpoints[i + 1];
						// Picks the first segment whose end key is not below the current fraction,
						// or else the last segment. The loop breaks by then, so i + 1 stays in
						// range.
						if (i == checkpoints.Length - 2 || !(next.Key < currentPathLength))
						{
							KeyValuePair<float, Vector2> prev2 = checkpoints[i];
							float progress = SineEaseInOut((currentPathLength - prev2.Key) / (next.Key - prev2.Key));
							// A zero-length segment divides by zero. The resulting NaN or infinity
							// is replaced with 0 so the container stays at the segment start.
							if (float.IsNaN(progress) || float.IsInfinity(progress))
							{
								progress = 0f;
							}
							boardContainer.Position = Vector2.Lerp(progress, prev2.Value, next.Value) + board.LongboardOffset;
							break;
						}
					}
				}
				yield return null;
			}
			board.IsLockedByGameScreenAnimation = false;
			board.IsStartTransitionAnimation = false;
			if (deliverStoneGoal > 0)
			{
				board.ShowCornerstoneTargets();
			}
			board.ShowTeleports();
			// Booster spawning and tutorials follow the pan, as in the non-longboard branch of
			// ShowGoals.
			yield return SpawnBoostsTask(showTutorials: true);
		}

		private IEnumerator<object> SpawnBoostsTask(bool showTutorials)
		{
			// The transition wait and the 0.3 second pause happen only when there is something to
			// spawn.
			if (spawnedLightnings != null || spawnedCombos != null)
			{
				while (!board.TransitionFinished)
				{
					yield return null;
				}
				yield return 0.3f;
			}
			if (spawnedLightnings != null)
			{
				Widget lightningAnim = CreateBoosterSpawnAnimation(spawnedLightnings.Select((Tuple<IntVector2, ItemKind> t) => t.Item1).ToList(), delegate(Item item)
				{
					item.kind = ItemKind.ItemFlashBombKind;
				});
				// Clearing the field before playing means a second run of this task spawns
				// nothing.
				spawnedLightnings = null;
				// Both animations clone the same PrelevelBooster template. The "Knife" node is
				// removed for lightnings and "Cleaver" for combos.
				lightningAnim["Knife"].Unlink();
				lightningAnim.RunAnimation("Start");
				yield return lightningAnim;
				yield return 0.1;
			}
			if (spawnedCombos != null)
			{
				Widget comboAnim = CreateBoosterSpawnAnimation(spawnedCombos, delegate(Item item)
				{
					item.bonusHighlightTimer = 0.2f;
				});
				spawnedCombos = null;
				comboAnim["Cleaver"].Unlink();
				comboAnim.RunAnimation("Start");
				yield return comboAnim;
				yield return 0.1;
			}
			// Unlocking here ends the start-of-level sequence begun in ShowGoals.
			board.Locked = false;
			board.ShowingInitialization = false;
			playingStartupAnimations = false;
			if (showTutorials)
			{
				state = State.Tutorial;
				yield return DelayedTutorialShow();
			}
		}

		private Widget CreateBoosterSpawnAnimation(List<IntVector2> cells, Action<Item> spawnFunc)
		{
			// Up to three blasts are set up. Blasts beyond the number of cells are hidden and
			// their end effects made transparent.
			var root = Root["PrelevelBooster"].DeepCloneFastInPlace().AsWidget;
			Vector2 windowCenter = root.Size * 0.5f;
			Matrix32 transform = boardContainer.CalcTransitionToSpaceOf(root);
			for (int i = 0; i < 3; i++)
			{
				if (i >= cells.Count)
				{
					Widget blastX = root["Blast" + (i + 1)].AsWidget;
					blastX.Visible = false;
					root["EndFX" + (i + 1)].AsWidget.Opacity = 0f;
					continue;
				}
				// Cell center converted from board-container space into the cloned root's space.
				Vector2 finalBlastPos = transform * board.CellCenter(cells[i]);
				Widget finalEffect = root["EndFX" + (i + 1)].AsWidget;
				finalEffect.Position = finalBlastPos;
				Widget blast = root["Blast" + (i + 1)].AsWidget;
				// Turns each blast to face from the window center toward its cell.
				blast.Rotation = (finalBlastPos - windowCenter).Atan2Deg;
				var blastAnimator = blast.Animators["Position", null] as Animator<Vector2>;
				TypedKeyframeList<Vector2> keyframes = blastAnimator.Keys;
				if (keyframes.Count != 3)
				{
					throw new Lime.Exception("BlastX group in PrelevelBooster must have 3 position animation keys - start, middle, and end point");
				}
				// The middle key goes halfway between the center and the cell. With the center at
				// (100,100) and the cell at (300,500), the middle is (200,300) and the end is
				// (300,500).
				keyframes[1].Value = (windowCenter + finalBlastPos) * 0.5f;
				keyframes[2].Value = finalBlastPos;
				blastAnimator.ResetCache();
				Item item = board.GetCell(cells[i])?.Item;
				var marker = root.Markers[(i + 1).ToString()];
				// When the animation reaches marker "1", "2" or "3", spawnFunc is applied to the
				// item captured for that cell. A cell without an item is skipped.
				marker.CustomAction = (Action)Delegate.Combine(marker.CustomAction, (Action)delegate
				{
					if (item != null)
					{
						spawnFunc(item);
					}
				});
			}
			return root;
		}

		private IEnumerator<object> DelayedTutorialShow()
		{
			// Tutorials wait until no booster is active, no turn is being processed and this
			// screen is the top dialog.
			yield return Task.WaitWhile(() => IsInBoosterActivatedState || board.processingTurn || !IsTopDialog());
			inGameTutorial.ShowIfRequired(Info.tutorials1, Info.tutorials2, !Info.IsKbLevel);
		}

		private void OnBoardMulticombo(int comboCounter, bool ignoreBlockVoiceTimer = false)
		{
			// No announcements once the player is losing or every goal is reached.
			if (!isLosing && !IsAllGoalsReached())
			{
				string announce = null;
				int numComboDrops = comboCounter;
				// The counter is capped at 14. numComboDrops keeps the uncapped value for soup
				// drops.
				if (comboCounter > 14)
				{
					comboCounter = 14;
				}
				// Avoids repeating the last announcement: 14 becomes 13, 4 becomes 5 and any other
				// value moves randomly up or down by one. A second combo of 7 is announced as
				// "Brilliant" (6) or "NowWereCooking" (8) instead of "Inspirational".
				if (comboCounter == lastComboPlayed)
				{
					if (comboCounter > 13)
					{
						comboCounter = 13;
					}
					else if (comboCounter == 4)
					{
						comboCounter = 5;
					}
					else
					{
						comboCounter += (Mathf.RandomBool() ? 1 : (-1));
					}
				}
				if (comboCounter > 13)
				{
					announce = "HailToTheChef";
				}
				else if (comboCounter > 12)
				{
					announce = "Magnificent";
				}
				else if (comboCounter > 11)
				{
					announce = "Mouth-Watering";
				}
				else if (comboCounter > 10)
				{
					announce = "Triumphant";
				}
				else if (comboCounter > 9)
				{
					announce = "Scrumptious";
				}
				else if (comboCounter > 8)
				{
					announce = "Radiant";
				}
				else if (comboCounter > 7)
				{
					announce = "NowWereCooking";
				}
				else if (comboCounter > 6)
				{
					announce = "Inspirational";
				}
				else if (comboCounter > 5)
				{
					announce = "Brilliant";
				}
				else if (comboCounter > 4)
				{
					announce = "Gusto";
				}
				else if (comboCounter > 3)
				{
					announce = "WellDone";
				}
				lastComboPlayed = comboCounter;
				if (announce != null)
				{
					// Soup drops use the uncapped count: ceil((n - 3) / 2), so a combo of 8 gives
					// 3 drops.
					int numSoupDrops = ((numComboDrops - 3 > 0) ? ((int)Math.Ceiling((double)(numComboDrops - 3) / 2.0)) : 0);
					Cheer(announce, ignoreBlockVoiceTimer, numSoupDrops);
				}
				// Uses the adjusted counter, so a repeated 6 that shifts to 5 raises no huge-combo
				// event.
				if (comboCounter > 5)
				{
					board.TurnEvents.Add(PlayBoard.TurnEvent.HugeComboHappened);
				}
			}
		}

		private void Cheer(string message, bool ignoreBlockVoiceTimer, int numSoupDrops)
		{
			if (Bot.FrameSkipMode)
			{
				return;
			}
			// The voice plays only when blockVoiceTimer is at or below zero, or when the caller
			// overrides it, and it restarts the timer at 3. The text animation runs either way.
			if (blockVoiceTimer <= 0f || ignoreBlockVoiceTimer)
			{
				The.SoundManager.PlayVoice(message, oneshot: false, 2f, 0f);
				blockVoiceTimer = 3f;
			}
			Root["Messages"][message].RunAnimation("Start");
			if (SpawnSoupDrops && numSoupDrops > 0 && !inLongBoardTransition)
			{
				Root.Tasks.Add(SpawnSoupDropsTask(numSoupDrops));
			}
		}

		private IEnumerator<object> SpawnSoupDropsTask(int amount)
		{
			// The full amount is added to the counter up front, before any drop exists.
			numSpawningSoupDrops += amount;
			yield return 0.3f;
			// Spreads the drops over about one second: 4 drops are spawned 0.25 seconds apart.
			float interval = 1f / (float)amount;
			while (amount > 0 && !inLongBoardTransition)
			{
				Cell cell = board.FindCellToSpawnSoupDrop();
				if (cell == null)
				{
					break;
				}
				// Locks the chosen cell from falling for at least 0.6 seconds while its drop is
				// spawned.
				cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, 0.6f);
				Root.Tasks.Add(SpawnSoupDropTask(cell));
				yield return interval;
				amount--;
			}
			// Subtracts the drops left unspawned when there was no free cell or a longboard
			// transition began. The count is zero when every drop was spawned.
			numSpawningSoupDrops -= amount;
		}
	}
}
