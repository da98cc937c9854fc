/*
 * Resolves a swap of two special items. CheckSwap first lets ItemSwapping handlers cancel the
 * swap, in which case the pair is stored and the next call goes ahead without asking again. It
 * then picks one combination branch: flash with an ordinary or trash item, flash with flash, line
 * with line, area with area, line with area, kite with a bonus, or kite with kite. Branches
 * schedule breaks through auto-break timers and falling locks, add score, and raise the explosion
 * counters. The flash-with-item branch calls StartFlash to count its targets and convert them,
 * then queues FlashTask to chain a bolt through them. Branches that set dieReason share a closing
 * block that begins the turn and kills both swapped cells.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Yuzu;
#pragma warning disable 0169, 0414, CS0626

namespace Match
{
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// Scans every cell and counts those the flash will hit, returning the count in maxJumps.
		/// When the destroyed item carried a bonus, each plain coloured target is given that bonus,
		/// and bonusSpawnTimer returns the accumulated stagger that FlashTask waits out before the
		/// first bolt. Example: three plain targets with a line bomb get highlight timers 0.2, 0.3
		/// and 0.4, and bonusSpawnTimer ends at 0.3.
		/// </summary>
		private void StartFlash(ItemKind destroyKind, BonusType destroyBonus, out int maxJumps, out float bonusSpawnTimer)
		{
			maxJumps = 0;
			bonusSpawnTimer = 0f;
			// A trash level above zero switches the target test from "same kind as the destroyed
			// item" to "any trash item".
			int destroyTrashLevel = Item.GetTrashLevel(destroyKind);

			for (int i = 0; i < width; ++i)
				for (int j = 0; j < height; ++j) {
					var cell = cells[i, j];
					// Cells that are not idle, locked by a longboard, empty, not a target, or
					// galantine are neither counted nor converted.
					if (cell == null || cell.state != CellState.Idle || cell.isLockedByLongboard || cell.Item == null || !((destroyTrashLevel <= 0 && cell.Item.kind == destroyKind) || (destroyTrashLevel > 0 && cell.Item.IsTrash)) || cell.IsGalantine)
						continue;

					maxJumps++;
					var item = cell.Item;
					var oldbonus = item.bonus;
					// kind >= 0 limits conversion to coloured items, and items that already hold a
					// bonus keep it. A line bomb takes either orientation with even odds from the
					// logic RNG.
					if (item.bonus == BonusType.None && item.kind >= 0) {
						if (destroyBonus == BonusType.HorizontalBomb || destroyBonus == BonusType.VerticalBomb) {
							item.bonus = Mathf.RandomFloat(Toolbox.LogicRng) < 0.5f
								? BonusType.HorizontalBomb
								: BonusType.VerticalBomb;
							item.bonusSpawnedByFlash = true;
							// Each conversion is highlighted 0.1 s after the previous one, so the
							// new bonuses appear one by one.
							item.bonusHighlightTimer = 0.2f + bonusSpawnTimer;
							bonusSpawnTimer += 0.1f;
						}
					}

					// Each conversion check requires the bonus to still be None, so at most one of
					// the three checks changes a given item.
					if (item.bonus == BonusType.None && item.kind >= 0 && destroyBonus == BonusType.AreaBomb) {
						item.bonus = BonusType.AreaBomb;
						item.bonusSpawnedByFlash = true;
						item.bonusHighlightTimer = 0.2f + bonusSpawnTimer;
						bonusSpawnTimer += 0.1f;
					}

					if (item.bonus == BonusType.None && item.kind >= 0 && destroyBonus == BonusType.Kite) {
						item.bonus = BonusType.Kite;
						item.bonusSpawnedByFlash = true;
						// Kite sets a fixed 0.8 s wait instead of adding to the stagger, and sets
						// no highlight timer.
						bonusSpawnTimer = 0.8f;
					}
					
					// Only cells whose bonus was just changed get a highlight. The
					// energeticHighlights key stops a second effect from being created on the same
					// position.
					if (oldbonus != item.bonus) {
						var xy = new IntVector2(i, j);
						if (!energeticHighlights.ContainsKey(xy)) {
							var effect = energeticCleaverFxProto.Clone<Widget>();
							effect.Position = CellCenter(xy);
							effect.RunAnimation("Show");
							energeticHighlights[xy] = effect;
							Frame.Tasks.Add(ControlCleaverHighlightTask(cell, effect));
						}
					}
				}
		}

		/// <summary>
		/// Polls once per frame until the cell holds a different item or a different blocker from
		/// the ones captured at the start, then plays the effect's Hide animation.
		/// </summary>
		private static IEnumerator<object> ControlCleaverHighlightTask(Cell cell, Widget effect)
		{
			var item = cell.Item;
			var blocker = cell.blocked;
			while (cell.Item == item && cell.blocked == blocker) {
				yield return null;
			}
			effect.RunAnimation("Hide");
		}

		/// <summary>
		/// Coroutine that plays the flash. It waits for the spawned bonuses to show, breaks the
		/// flash cell, then on each jump picks a random eligible cell, schedules its break and
		/// draws a bolt to it from the previous hit. It waits about 0.16 s between jumps and stops
		/// after maxJumps jumps or when no eligible cell is left.
		/// </summary>
		private IEnumerator<object> FlashTask(IntVector2 boltStart, ItemKind destroyKind, bool butter, int maxJumps, float bonusSpawnTimer)
		{
			if (bonusSpawnTimer > 0f) {
				// Waits out the bonus stagger computed by StartFlash, plus one more frame.
				yield return bonusSpawnTimer;
				yield return null;
			}
			var destroyTrashLevel = Item.GetTrashLevel(destroyKind);
			var destroyTrash = destroyTrashLevel > 0;

			// Breaks the four neighbours of a hit cell after 0.1 s, skipping directions closed by
			// walls. This happens only when no bonus was spawned, the flash is not aimed at trash,
			// and the cell is unblocked.
			Action<IntVector2> matchAround = (IntVector2 xy) => {
				if (bonusSpawnTimer <= 0f && !destroyTrash && GetCell(xy).blocked == CellBlocker.None) {
					tasks.Add(DelayedBreakNearbyTask(xy, new DamageReason("FlashTask"), 0.1f, false, null, GetBlockedByWallDirections(xy)));
				}
			};

			var damageReasonName = "FlashTask";
			if (destroyTrash) {
				// The damage reason names the trash level, for example level 2 gives
				// "FlashTaskTrashLv2".
				damageReasonName = "FlashTaskTrashLv" + destroyTrashLevel;
			}
			var damageReason = new DamageReason(damageReasonName);
			{
				var first = GetCell(boltStart);
				first.SetAutoBreakTimer(0.1f, damageReason);
				// The flash cell must stay in place for the whole chain: one bob time per jump
				// plus the die time.
				first.lockedFromFallingTimer = maxJumps * DefaultBobEffectTime + DieTime;
				matchAround(boltStart);
			}
			yield return 0.1f;
			yield return null;
			// Called before the jump loop, which relies on boltHit to avoid striking the same cell
			// twice.
			ResetBoltHitState();
			IntVector2 prevCell = boltStart;
			int currentJumps = 1;
			float currentDelta = Task.Current.Delta;
			// Uses the same target test as StartFlash, but also rejects items already struck in
			// this flash and items marked autoDestroyBonus.
			Board.CellPositionChecker checker = (IntVector2 pos) => {
				var cell = GetCell(pos);
				if (cell.state == CellState.Idle && cell.Item != null && (cell.Item.kind == destroyKind || (destroyTrash && cell.Item.IsTrash)) && !cell.Item.boltHit && !cell.Item.autoDestroyBonus && !cell.isLockedByLongboard && !cell.IsGalantine) {
					return true;
				} else {
					return false;
				}
			};
			// The loop ends once currentJumps exceeds maxJumps or ForRandomIn returns false.
			while (currentJumps <= maxJumps && Toolbox.ForRandomIn(SpecificCellPositions(checker), pos => {
				var cell = GetCell(pos);
				cell.Item.boltHit = true;
				cell.SetAutoBreakTimer(0.1f, damageReason);
				if (butter) {
					cell.autoBreakWithButter = true;
					cell.autoBreakWithButterCondition = null;
				}
				matchAround(pos);
				// Later hits need shorter locks because fewer jumps remain after them. Example:
				// with maxJumps 5, jump 2 and a carried delta of 0, the lock is 3 bob times plus
				// DieTime.
				cell.lockedFromFallingTimer = (maxJumps - currentJumps + currentDelta) * DefaultBobEffectTime + DieTime;
				// prevCell advances after each bolt, so the bolts form one connected path across
				// the board.
				Bolt(prevCell, pos, GetColorSafe(pos), !cell.IsIce);
				prevCell = pos;
				return;
			})) {
				float passedTime = currentDelta;
				// Waits at least 0.16 s of frame time. The amount by which that exceeds
				// DefaultBobEffectTime is carried into the next jump's lock calculation.
				while (passedTime < 0.16)
				{
					yield return null;
					passedTime += Task.Current.Delta;
				}
				currentDelta = passedTime - DefaultBobEffectTime;
				++currentJumps;
			}

			// Counts one lightning bomb per finished flash, after the whole chain has run.
			ExplodedLightningBombs++;
			
			yield return 0.7f;
		}

		/// <summary>
		/// After the delay, calls BreakNearby on each of the four orthogonal neighbours of xy
		/// except the ignored directions. With galantineOnly set, only galantine or galantine-egg
		/// neighbours are hit. Neighbours already listed in info.OpenedMysteryBoxes are skipped.
		/// </summary>
		private IEnumerator<object> DelayedBreakNearbyTask(IntVector2 xy, DamageReason damageReason, float delay = 0.1f, bool galantineOnly = false, MatchInfo info = null, List<Direction> ignoredDirections = null)
		{
			yield return delay;

			Action<IntVector2> forEachCell = (IntVector2 pos) => {
				int i = pos.X;
				int j = pos.Y;
				// IsValidCell guards the cells array read for neighbours that lie past the board
				// edge.
				var yummy = IsValidCell(i, j) && (cells[i, j].IsGalantine || cells[i, j].IsGalantineEgg);
				var alreadyInInfo = yummy && info != null && info.OpenedMysteryBoxes.SafeContains(pos);
				if ((!galantineOnly || yummy) && !alreadyInInfo)
					this.BreakNearby(i, j, true, false, damageReason);
			};
			
			// A null list becomes empty so that Except can run on it.
			ignoredDirections = ignoredDirections ?? new List<Direction>();
			foreach (var dir in new[] { Direction.Right, Direction.Left, Direction.Up, Direction.Down }.Except(ignoredDirections)) {
				forEachCell(xy + dir.ToIntVector());
			}
		}

		/// <summary>
		/// Returns false only when an ItemSwapping handler cancels the swap. It returns true
		/// otherwise, including when either cell is empty or when no combination matched and
		/// nothing was done. Only the flash-with-item branch sets freezeMatched to a non-zero
		/// value.
		/// </summary>
		private bool CheckSwap(IntVector2 p1, IntVector2 p2, out float freezeMatched, HashSet<TurnEvent> events)
		{
			freezeMatched = 0f;
			Cell cell1 = cells[p1.X, p1.Y];
			Cell cell2 = cells[p2.X, p2.Y];
			if (cell1.Item == null || cell2.Item == null) {
				return true;
			}
			bool butter = cell1.hasButter || cell2.hasButter;
			// InvalidCell here means no cancelled swap is pending, so handlers are asked. Any
			// other value means one was stored; this call clears it and goes ahead without raising
			// ItemSwapping again.
			if (savedSwapItem1 == InvalidCell) {
				var args = new PlayBoard.SwapArgs(cell1.Item, cell2.Item);
				args.Events = events;
				ItemSwapping?.Invoke(this, args);
				if (args.Cancel) {
					savedSwapItem1 = p1;
					savedSwapItem2 = p2;
					savedTurnEvents = args.Events;
					return false;
				}
			} else {
				savedSwapItem1 = InvalidCell;
				savedSwapItem2 = InvalidCell;
				savedTurnEvents = null;
			}
			// Uses the swap target's position, or p2 when cell1 is not the target. Combos are
			// centred there and score is credited there.
			IntVector2 xyStatistics = cell1.swapTarget ? new IntVector2(p1.X, p1.Y) : new IntVector2(p2.X, p2.Y);
			DamageReason dieReason = null;
			bool shouldBeginTurn = false;
			bool rotateParticles = false;
			BreakType breakType = BreakType.Default;
			if (cell1.Item.kind == ItemKind.ItemFlashBombKind && (cell2.Item.kind >= 0 || cell2.Item.IsTrash) || cell2.Item.kind == ItemKind.ItemFlashBombKind && (cell1.Item.kind >= 0 || cell1.Item.IsTrash)) {
				var damageReason = new DamageReason("Flash+Marble");
				ItemKind destroyKind;
				BonusType destroyBonus;
				IntVector2 flashPosition;
				// The flash item is marked as dying. The other item supplies the kind and bonus to
				// spread, and if it holds a bonus it is flagged as flash-spawned.
				if (cell1.Item.kind == ItemKind.ItemFlashBombKind) {
					cell1.Item.dyingFlashBonus = true;
					cell1.state = CellState.Idle;
					cell2.state = CellState.Idle;
					destroyKind = cell2.Item.kind;
					destroyBonus = cell2.Item.bonus;
					flashPosition = p1;
					if (destroyBonus != BonusType.None)
						cell2.Item.bonusSpawnedByFlash = true;
				}
				else {
					cell2.Item.dyingFlashBonus = true;
					cell2.state = CellState.Idle;
					cell1.state = CellState.Idle;
					destroyKind = cell1.Item.kind;
					destroyBonus = cell1.Item.bonus;
					flashPosition = p2;
					if (destroyBonus != BonusType.None)
						cell1.Item.bonusSpawnedByFlash = true;
				}
				// Non-standard bonuses are dropped, so StartFlash only counts and converts
				// nothing.
				if (!destroyBonus.IsStandard())
					destroyBonus = BonusType.None;
				int maxJumps;
				float bonusSpawnTimer;
				StartFlash(destroyKind, destroyBonus, out maxJumps, out bonusSpawnTimer);
				// Adds one jump so the timing covers the flash's own cell as well as the targets.
				maxJumps++;

				tasks.Add(FlashTask(flashPosition, destroyKind, butter, maxJumps, bonusSpawnTimer));
				// freezeMatched is the full chain duration. Kite adds a further 1.2 s on top of
				// it.
				freezeMatched = maxJumps * DefaultBobEffectTime + DieTime;

				if (destroyBonus == BonusType.Kite)
					freezeMatched += 1.2f;

				// Any bonus other than None or AreaBomb, including line bombs and kite, scores as
				// a line-bomb flash.
				if (destroyBonus == BonusType.None) {
					AddScore(xyStatistics, The.Config.FireFlashBombScore, 0, destroyKind, CellScoreType.Cell);
				} else if (destroyBonus == BonusType.AreaBomb) {
					AddScore(xyStatistics, The.Config.FireFlashAnd3x3BombScore, 0, destroyKind, CellScoreType.Cell);
				} else {
					AddScore(xyStatistics, The.Config.FireFlashAndLineBombScore, 0, destroyKind, CellScoreType.Cell);
				}
				// BeginTurn runs here directly and dieReason stays null, so the shared closing
				// block is skipped. The flash cell breaks through the auto-break timer that
				// FlashTask sets on it.
				BeginTurn(false, events);
				The.SoundManager.PlaySound("Lightning", null, 0f, 50, 1f, 0.5f, 1f, false);
			} else if (cell1.Item.kind == ItemKind.ItemFlashBombKind && cell2.Item.kind == ItemKind.ItemFlashBombKind) {
				// The black hole centre is the effect group's position in Frame space if that
				// group exists, otherwise boardCenter.
				var flashHoleEffectGroup = Frame?.ParentWidget?.ParentWidget?.TryFind<Widget>(">FlashHoleEffectGroup");
				var center = flashHoleEffectGroup != null
					? flashHoleEffectGroup.CalcPositionInSpaceOf(Frame)
					: boardCenter;
				var dieReasonLocal = new DamageReason("Flash+Flash");
				var targets = new List<Cell>();
				// 4.6 s is the floor for how long every target stays locked.
				float maximumTime = 4.6f;
				
				for (int i = 0; i < width; ++i)
					for (int j = 0; j < height; ++j) {
						var cell = cells[i, j];
						// Targets are: coloured or trash items, blocked or armoured cells, and
						// cornerstones in an idle, falling, landed or dying state; empty
						// butter-free cells when butter is spreading; never longboard-locked
						// cells. The two swapped cells are always included.
						var action = cell?.Item != null && (cell?.Item?.kind >= 0 || cell.Item.IsTrash);
						var ingredient = cell != null && (cell.Item == null) && !cell.hasButter;
						var cornerstone = cell?.Item != null && cell.Item.kind == ItemKind.ItemCornerstoneKind;
						var right = action || (cell != null && (cell.blocked != CellBlocker.None || cell.armour > 0)) || cornerstone;
						var rightState = cell != null && (cell.state == CellState.Idle || cell.state == CellState.Falling || cell.state == CellState.Landed || cell.state == CellState.Dying);
						if (cell != null && 
							((right && rightState || ingredient && butter) && !cell.isLockedByLongboard ||
							cell == cell1 || cell == cell2)) {
							var direction = center - CellCenter(i, j);
							// Break delay grows with distance from the centre. Example: 460 px
							// away breaks at 0.01 + 2 = 2.01 s, and delayedTime is 1.84 s, giving
							// 3.85 s, which stays under the 4.6 s floor.
							var delayedTime = Mathf.Max(0.1f, direction.Length / 250f);
							cell.SetAutoBreakTimer(0.010f + direction.Length / 230, dieReasonLocal);
							cell.autoBreakAttribute = BreakType.FlashBomb;
							if (butter) {
								cell.autoBreakWithButter = true;
								cell.autoBreakWithButterCondition = null;
							}
							cell.lockedFromFallingTimer = 0.8f + DieTime;
							cell.flyingOffset = direction;
							maximumTime = Mathf.Max(maximumTime, cell.autoBreakTimer + delayedTime);
							targets.Add(cell);
						}
					}
				// Wall destruction by the black hole can extend the lock beyond the longest cell
				// break.
				maximumTime = maximumTime.Max(DestroyWallsWithBlackHole(center));
				// Every target and both swapped cells share the one longest time, so nothing falls
				// while the effect is still running.
				foreach (Cell target in targets) {
					target.lockedFromFallingTimer = maximumTime;
				}
				cell1.lockedFromFallingTimer = maximumTime;
				cell2.lockedFromFallingTimer = maximumTime;
				AddScore(xyStatistics, The.Config.FireDoubleFlashBombScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);
				dieReason = dieReasonLocal;
				shouldBeginTurn = true;
				rotateParticles = true;
				// In bot frame-skip mode the effect task is not started and the counter is raised
				// once for each flash bomb here instead.
				if (!Testing.Bot.FrameSkipMode)
					Frame.Tasks.Add(HeavenNinjaEffectTask(targets, center));
				else {
					++ExplodedLightningBombs;
					++ExplodedLightningBombs;
				}
			} else if ((cell1.Item.bonus == BonusType.HorizontalBomb || cell1.Item.bonus == BonusType.VerticalBomb) && (cell2.Item.bonus == BonusType.HorizontalBomb || cell2.Item.bonus == BonusType.VerticalBomb)) {
				// Clears the whole row and the whole column through the centre, starting
				// immediately. Each axis is locked for its longer arm. Example: arms of 3 and 5
				// cells lock for 5 × LineBreakSpeed + DieTime + 0.1.
				IntVector2 direction = new IntVector2(1, 0);
				var damageReason = new DamageReason("Line+Line");
				int forwardCount = AutoBreakInDirection(xyStatistics, direction, 0f, LineBreakSpeed, damageReason, false, false, butter, false);
				int backwardCount = AutoBreakInDirection(xyStatistics, direction * -1, 0f, LineBreakSpeed, damageReason, false, false, butter, false);
				float horizontalLockTime = (float)Math.Max(forwardCount, backwardCount) * LineBreakSpeed + DieTime + 0.1f;
				LockFromFallInDirection(xyStatistics, direction, forwardCount, horizontalLockTime);
				LockFromFallInDirection(xyStatistics, direction * -1, backwardCount, horizontalLockTime);
				direction = new IntVector2(0, 1);
				forwardCount = AutoBreakInDirection(xyStatistics, direction, 0f, LineBreakSpeed, damageReason, false, false, butter, false);
				backwardCount = AutoBreakInDirection(xyStatistics, direction * -1, 0f, LineBreakSpeed, damageReason, false, false, butter, false);
				float verticalLockTime = (float)Math.Max(forwardCount, backwardCount) * LineBreakSpeed + DieTime + 0.1f;
				LockFromFallInDirection(xyStatistics, direction, forwardCount, verticalLockTime);
				LockFromFallInDirection(xyStatistics, direction * -1, backwardCount, verticalLockTime);
				Cell cell = cells[xyStatistics.X, xyStatistics.Y];
				// The centre lies on both lines, so it keeps the longer of the two locks.
				cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, Mathf.Max(horizontalLockTime, verticalLockTime));
				ItemKind destroyKindLocal = GetColorSafe(xyStatistics);
				AddScore(xyStatistics, The.Config.FireDoubleLineBombScore, 0, destroyKindLocal, CellScoreType.Cell);
				++ExplodedLineBombs;
				++ExplodedLineBombs;
				dieReason = damageReason;
				shouldBeginTurn = true;
				The.SoundManager.PlaySound("LineExp", "LineBonusExplosion", 0f, 10, 1f, 0.6f, 1f, false);
				bonusPitch = 1f;
				bonusPitchTimer = 0f;
				Cell centerCell = GetCell(xyStatistics);
				// The centre cell breaks at once, with default attributes and no butter.
				centerCell.SetAutoBreakTimer(0f, dieReason);
				centerCell.autoBreakAttribute = BreakType.Default;
				centerCell.autoBreakWithButter = false;
			} else if (cell1.Item.bonus == BonusType.AreaBomb && cell2.Item.bonus == BonusType.AreaBomb) {
				// Butter must be animated before hasButter is set, because AnimateButterShowing
				// skips cells that already have butter. The flag also feeds
				// RunBigAreaBombExplosion.
				if (butter) {
					AnimateButterShowing(cell1);
					AnimateButterShowing(cell2);
					cell1.hasButter = true;
					cell2.hasButter = true;
				}
				RunBigAreaBombExplosion(xyStatistics);
				++ExplodedAreaBombs;
				++ExplodedAreaBombs;
				breakType = BreakType.MatchTwoAreaBombs;
				// bombLeft is the swap-target cell at xyStatistics and boxCell is the other one.
				Cell boxCell = cell1.swapTarget ? cell2 : cell1;
				IntVector2 boxLocation = cell1.swapTarget ? p2 : p1;
				Cell bombLeft = cell1.swapTarget ? cell1 : cell2;
				// dieReason stays null, so the shared closing block does not run Die a second
				// time.
				BeginTurn(false, events);
				DamageReason dieReasonLocal = new DamageReason("MatchTwoAreaBombs");
				Die(cell1, dieReasonLocal);
				Die(cell2, dieReasonLocal);
				boxCell.ClearAutoBreak();
				boxCell.autoBreakAttribute = BreakType.Default;
				boxCell.autoBreakWithButter = false;
				BreakCell(boxLocation.X, boxLocation.Y, false, dieReasonLocal, breakType);
				bombLeft.autoBreakAttribute = BreakType.Default;
				bombLeft.autoBreakWithButter = false;
				BreakCell(bombLeft.X, bombLeft.Y, false, dieReasonLocal, breakType);
				// These flags are set after BreakCell, on whatever item the cell holds at that
				// point. They turn it into a hidden, unmatchable big area bomb that destroys
				// itself.
				Cell bombCell = bombLeft;
				bombCell.Item.bonus = BonusType.AreaBomb;
				bombCell.Item.bigAreaBomb = true;
				bombCell.state = CellState.Idle;
				bombCell.Item.autoDestroyBonus = true;
				bombCell.Item.unmatchableItem = true;
				bombCell.Item.montpensier = false;
				bombCell.Item.DoesTransmitButter = butter;
				bombCell.ClearAutoBreak();
				bombCell.autoBreakAttribute = BreakType.Default;
				bombCell.autoBreakWithButter = false;
				HideMarble(bombCell.Item);
			} else if (((cell1.Item.bonus == BonusType.HorizontalBomb || cell1.Item.bonus == BonusType.VerticalBomb) && cell2.Item.bonus == BonusType.AreaBomb) || ((cell2.Item.bonus == BonusType.HorizontalBomb || cell2.Item.bonus == BonusType.VerticalBomb) && cell1.Item.bonus == BonusType.AreaBomb)) {
				var damageReason = new DamageReason("Line+Bomb");
				var destroyKind = GetColorSafe(xyStatistics);
				var vfx = FireEffect("ComboBombLineAdditional", CellCenter(xyStatistics), "Start");
				Colorize(vfx, destroyKind);
				// The h-markers time the middle, top and bottom row sweeps; the v-markers time the
				// middle, left and right column sweeps.
				float t1 = (float)vfx.Markers.Find("hcnt").Time;
				float t2 = (float)vfx.Markers.Find("hcnt1").Time;
				float t3 = (float)vfx.Markers.Find("hcnt2").Time;
				float s1 = (float)vfx.Markers.Find("vcnt").Time;
				float s2 = (float)vfx.Markers.Find("vcnt1").Time;
				float s3 = (float)vfx.Markers.Find("vcnt2").Time;
				var pinLeftTop = xyStatistics - new IntVector2(1, 1);
				var pinRightBottom = xyStatistics + new IntVector2(1, 1);
				var processedHorWalls = new HashSet<IntVector2>();
				var processedVertWalls = new HashSet<IntVector2>();
				for (int x = pinLeftTop.X; x <= pinRightBottom.X; ++x) {
					for (int y = pinLeftTop.Y; y <= pinRightBottom.Y; ++y) {
						if (IsValidCell(x, y)) {
							var target = cells[x, y];
							target.autoBreakWithButter = butter;
							target.AutoBreak(t1, damageReason);
							if (target.autoBreakTimer > 0) {
								target.lockedFromFallingTimer = 2f;
							}
						}
						var pos = new IntVector2(x, y);
						var diff = pos - xyStatistics;
						// Top-row cells check only walls below them and bottom-row cells only
						// walls above, so only walls inside the block break. The sets stop a wall
						// reached from two neighbouring cells from being added twice.
						if (diff.Y >= 0 && IsWallAbove(pos, LogicBoard.WallDetectionMode.OnlyBreakable) && processedHorWalls.Add(pos + IntVector2.Up)) {
							baffleWallsBoard.horizontalBreakList.Add(pos + IntVector2.Up, t1);
						}
						if (diff.Y <= 0 && IsWallBelow(pos, LogicBoard.WallDetectionMode.OnlyBreakable) && processedHorWalls.Add(pos)) {
							baffleWallsBoard.horizontalBreakList.Add(pos, t1);
						}
						if (diff.X >= 0 && IsWallOnLeft(pos, LogicBoard.WallDetectionMode.OnlyBreakable) && processedVertWalls.Add(pos + IntVector2.Left)) {
							baffleWallsBoard.verticalBreakList.Add(pos + IntVector2.Left, t1);
						}
						if (diff.X <= 0 && IsWallOnRight(pos, LogicBoard.WallDetectionMode.OnlyBreakable) && processedVertWalls.Add(pos)) {
							baffleWallsBoard.verticalBreakList.Add(pos, t1);
						}
						
					}
				}
				// Each arm starts at an edge cell of the block and runs away from the centre. The
				// top and left-up arms pass true as the extra flag.
				int leftCount = AutoBreakInDirection(xyStatistics + new IntVector2(-1, 0), new IntVector2(-1, 0), t1, LineBreakSpeed, damageReason, true, false, butter, false);
				int rightCount = AutoBreakInDirection(xyStatistics + new IntVector2(1, 0), new IntVector2(1, 0), t1, LineBreakSpeed, damageReason, true, false, butter, false);
				int topLeftCount = AutoBreakInDirection(xyStatistics + new IntVector2(-1, -1), new IntVector2(-1, 0), t2, LineBreakSpeed, damageReason, true, true, butter, false);
				int topRightCount = AutoBreakInDirection(xyStatistics + new IntVector2(1, -1), new IntVector2(1, 0), t2, LineBreakSpeed, damageReason, true, true, butter, false);
				int bottomLeftCount = AutoBreakInDirection(xyStatistics + new IntVector2(-1, 1), new IntVector2(-1, 0), t3, LineBreakSpeed, damageReason, true, false, butter, false);
				int bottomRightCount = AutoBreakInDirection(xyStatistics + new IntVector2(1, 1), new IntVector2(1, 0), t3, LineBreakSpeed, damageReason, true, false, butter, false);
				// The middle row uses its longest arm. An offset row that broke any cells adds one
				// extra LineBreakSpeed. Example: left 4, right 2, top-left 3 gives max(4, 3 + 1) =
				// 4 × LineBreakSpeed, before DieTime + 0.1 is added.
				float horizontalLockTime = (float)Math.Max(leftCount, rightCount) * LineBreakSpeed;
				if (topLeftCount > 0) {
					horizontalLockTime = Mathf.Max(horizontalLockTime, (float)topLeftCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				if (topRightCount > 0) {
					horizontalLockTime = Mathf.Max(horizontalLockTime, (float)topRightCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				if (bottomLeftCount > 0) {
					horizontalLockTime = Mathf.Max(horizontalLockTime, (float)bottomLeftCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				if (bottomRightCount > 0) {
					horizontalLockTime = Mathf.Max(horizontalLockTime, (float)bottomRightCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				horizontalLockTime += DieTime + 0.1f;
				// Locks are measured from the middle of each swept row: the centre and the cells
				// directly above and below it.
				LockFromFallInDirection(xyStatistics, new IntVector2(-1, 0), leftCount, horizontalLockTime);
				LockFromFallInDirection(xyStatistics, new IntVector2(1, 0), rightCount, horizontalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(0, -1), new IntVector2(-1, 0), topLeftCount, horizontalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(0, -1), new IntVector2(1, 0), topRightCount, horizontalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(0, 1), new IntVector2(-1, 0), bottomLeftCount, horizontalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(0, 1), new IntVector2(1, 0), bottomRightCount, horizontalLockTime);
				int upCount = AutoBreakInDirection(xyStatistics + new IntVector2(0, -1), new IntVector2(0, -1), s1, LineBreakSpeed, damageReason, true, false, butter, false);
				int downCount = AutoBreakInDirection(xyStatistics + new IntVector2(0, 1), new IntVector2(0, 1), s1, LineBreakSpeed, damageReason, true, false, butter, false);
				int leftUpCount = AutoBreakInDirection(xyStatistics + new IntVector2(-1, -1), new IntVector2(0, -1), s2, LineBreakSpeed, damageReason, true, true, butter, false);
				int leftDownCount = AutoBreakInDirection(xyStatistics + new IntVector2(-1, 1), new IntVector2(0, 1), s2, LineBreakSpeed, damageReason, true, true, butter, false);
				int rightUpCount = AutoBreakInDirection(xyStatistics + new IntVector2(1, -1), new IntVector2(0, -1), s3, LineBreakSpeed, damageReason, true, false, butter, false);
				int rightDownCount = AutoBreakInDirection(xyStatistics + new IntVector2(1, 1), new IntVector2(0, 1), s3, LineBreakSpeed, damageReason, true, false, butter, false);
				// Built the same way as the horizontal lock, using the column arms.
				float verticalLockTime = (float)Math.Max(upCount, downCount) * LineBreakSpeed;
				if (leftUpCount > 0) {
					verticalLockTime = Mathf.Max(verticalLockTime, (float)leftUpCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				if (leftDownCount > 0) {
					verticalLockTime = Mathf.Max(verticalLockTime, (float)leftDownCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				if (rightUpCount > 0) {
					verticalLockTime = Mathf.Max(verticalLockTime, (float)rightUpCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				if (rightDownCount > 0) {
					verticalLockTime = Mathf.Max(verticalLockTime, (float)rightDownCount * LineBreakSpeed + LineBreakSpeed * 1f);
				}
				verticalLockTime += DieTime + 0.1f;
				LockFromFallInDirection(xyStatistics, new IntVector2(0, -1), upCount, verticalLockTime);
				LockFromFallInDirection(xyStatistics, new IntVector2(0, 1), downCount, verticalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(-1, 0), new IntVector2(0, -1), leftUpCount, verticalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(-1, 0), new IntVector2(0, 1), leftDownCount, verticalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(1, 0), new IntVector2(0, -1), rightUpCount, verticalLockTime);
				LockFromFallInDirection(xyStatistics + new IntVector2(1, 0), new IntVector2(0, 1), rightDownCount, verticalLockTime);
				// A single score is added, and one line bomb and one area bomb are counted.
				AddScore(xyStatistics, The.Config.FireLineAnd3x3BombScore, 0, destroyKind, CellScoreType.Cell);
				++ExplodedLineBombs;
				++ExplodedAreaBombs;
				dieReason = damageReason;
				shouldBeginTurn = true;
			} else if (cell1.Item.bonus == BonusType.Kite && (cell2.Item.bonus == BonusType.HorizontalBomb || cell2.Item.bonus == BonusType.VerticalBomb || cell2.Item.bonus == BonusType.AreaBomb) || cell2.Item.bonus == BonusType.Kite && (cell1.Item.bonus == BonusType.HorizontalBomb || cell1.Item.bonus == BonusType.VerticalBomb || cell1.Item.bonus == BonusType.AreaBomb)) {
				dieReason = new DamageReason("Kite+Bonus");
				if (butter) {
					AnimateButterShowing(cell1);
					AnimateButterShowing(cell2);
					cell1.hasButter = true;
					cell2.hasButter = true;
				}
				ItemKind destroyKind;
				if (cell1.Item.bonus == BonusType.Kite) {
					destroyKind = cell1.Item.kind;
					FireKite(p1, cell2.Item.bonus, ItemKind.ItemRandom, true);
				} else {
					destroyKind = cell2.Item.kind;
					FireKite(p2, cell1.Item.bonus, ItemKind.ItemRandom, true);
				}
				BreakCell(xyStatistics.X, xyStatistics.Y, true, dieReason);
				AddScore(xyStatistics, The.Config.FireKiteAndOtherBonusScore, 0, destroyKind, CellScoreType.Cell);
			} else if (cell1.Item.bonus == BonusType.Kite && cell2.Item.bonus == BonusType.Kite) {
				if (butter) {
					AnimateButterShowing(cell1);
					AnimateButterShowing(cell2);
					cell1.hasButter = true;
					cell2.hasButter = true;
				}
				// Fires the bonus at p1 once and at p2 twice.
				FireBonus(p1, false);
				FireBonus(p2, false);
				FireBonus(p2, false);
				dieReason = new DamageReason("Kite+Kite");
				BreakCell(xyStatistics.X, xyStatistics.Y, true, dieReason);
			}
			// Shared ending for branches that set dieReason: begin the turn, clear both bonuses,
			// then kill both cells. Butter is reapplied only where shouldBeginTurn is set, that is
			// flash with flash, line with line, and line with area.
			if (dieReason != null) {
				BeginTurn(false, events);
				cell1.Item.bonus = BonusType.None;
				cell2.Item.bonus = BonusType.None;
				Die(cell1, dieReason);
				Die(cell2, dieReason);
				if (butter && shouldBeginTurn) {
					AnimateButterShowing(cell1);
					AnimateButterShowing(cell2);
					cell1.hasButter = true;
					cell2.hasButter = true;
				}
			}
			// Set only by the flash-with-flash branch.
			if (rotateParticles) {
				chainReactionCounter = -1;
			}
			return true;
		}

		/// <summary>
		/// Returns early if a grow animation is already running for the cell or the cell already
		/// has butter. Callers therefore call this before setting hasButter. When the animation
		/// stops, the clone is disposed and its slot is cleared.
		/// </summary>
		private void AnimateButterShowing(Cell cell)
		{
			if (animatedButterShowing[cell.X, cell.Y] != null || cell.hasButter) {
				return;
			}
			var clone = BoardAnimsFrame["ButterAnimated"].Clone<Widget>();
			marbleAnims.AddNode(clone);
			clone.Position = CellCenter(cell.Coordinate);
			animatedButterShowing[cell.X, cell.Y] = clone;
			clone.Presenter = PlayBoard.SkipPresenter.Instance;
			clone.RunAnimation("Grow");
			clone.AnimationStopped += () => {
				clone.UnlinkAndDispose();
				animatedButterShowing[cell.X, cell.Y] = null;
			};
		}
		
		/// <summary>
		/// Plays the marble's Match animation, then hides the item's own widget if there is one.
		/// </summary>
		private void HideMarble(Item item) {
			AnimateItem(item, GetMarbleAnimationWidget(item.kind), "Match");
			if (item.widget != null) {
				item.widget.Visible = false;
			}
		}

		/// <summary>
		/// Butter is read from the centre cell only. In the area-with-area branch it has already
		/// been set on both swapped cells before this call.
		/// </summary>
		private void RunBigAreaBombExplosion(IntVector2 center)
		{
			bool hasButter = cells[center.X, center.Y].hasButter;
			OnBigExplosion.SafeInvoke();
			Explode(center, 2, 0.1f, hasButter);
			ItemKind destroyKind = GetColorSafe(center);
			AddScore(center, The.Config.FireDouble3x3BombScore, 0, destroyKind, CellScoreType.Cell);
		}
	}
}
