/*
 * Fills spawn points with new items, turns random-kind placeholders into concrete colors, and
 * keeps per-turn bookkeeping for tornados, deserts, stickers, ice bombs and auto-firing bonuses.
 * BeginTurn takes a snapshot and resets the turn counters, SpawnItems and the fall and slide
 * checks run while items move, and EndTurn applies the end-of-turn board changes and clears
 * teleport state. Random placeholders get their colors after the board has been moved into its
 * post-drop layout by simulated swaps, which are undone afterwards. The color choice tries every
 * allowed kind in the cell and sorts the kinds by how close each comes to forming a match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// Colors are chosen against the layout items will have after landing: the drop is applied
		/// with real swaps, colors are generated, and then the swaps are reverted. In test mode the
		/// simulation is skipped and each placeholder gets RandomMarbleKind directly.
		/// </summary>
		void ReplaceRandomKindItemsWithColoredItems()
		{
			var hasRandom = false;
			// This first scan only detects whether any placeholder exists, so boards without one
			// skip the drop simulation.
			for (int y = height - 1; y >= 0; y--) {
				for (int x = 0; x < width; x++) {
					var cell = cells[x, y];
					if (cell != null && cell.Item != null && cell.Item.kind == ItemKind.ItemRandom) {
						hasRandom = true;
					}
				}
			}
			if (!hasRandom) {
				return;
			}
			if (isTestMode) {
				for (int y = height - 1; y >= 0; y--) {
					for (int x = 0; x < width; x++) {
						var cell = cells[x, y];
						if (cell?.Item != null && cell.Item.kind == ItemKind.ItemRandom) {
							cell.Item.kind = RandomMarbleKind(ItemKind.ItemRandom);
						}
					}
				}
				return;
			}
			List<Tuple<Cell, Cell>> swaps;
			List<Cell> fallingCells;
			IsHelperIntensityInvalidated = true;
			SwapItemsToSimulateDrop(out swaps, out fallingCells);
			GenerateColors(false);
			// Swaps are undone from last to first so each exchange reverses against the state it
			// produced; for A↔B then B↔C, undoing B↔C first and then A↔B restores the original
			// cells.
			for (int i = swaps.Count - 1; i >= 0; i--) {
				SwapItems(swaps[i].Item1, swaps[i].Item2);
			}
			// SwapItemsToSimulateDrop switched these cells to Idle, so their Falling state is put
			// back here.
			fallingCells.ForEach(c => c.state = CellState.Falling);

			void GenerateColors(bool excludeWorst)
			{
				var swapList = new List<Tuple<Cell, Item, int, int>>();
				for (int y = height - 1; y >= 0; y--) {
					for (int x = 0; x < width; x++) {
						var cell = cells[x, y];
						if (cell != null && cell.Item != null && cell.Item.kind == ItemKind.ItemRandom) {
							swapList.Add(new Tuple<Cell, Item, int, int>(cell, cell.Item, x, y));
						}
					}
				}
				// canUseIdleBonus is true when the count of settled non-random items has dropped
				// by more than 6 since BeginTurn's snapshot; for example, 40 at turn start and 33
				// now gives 7 > 6.
				var nonRandomOnBoard = EnumerateCells().Count(c => c.Item != null && c.Item.kind != ItemKind.ItemRandom && c.Item.LifeTimer > 0.5f);
				var canUseIdleBonus = itemsOnBoardBeforeCurrentTurnCount - nonRandomOnBoard > 6;
				var blockMegaDrop = !IsFunMegaDropAllowed;
				var useBestCombination = IsForcedBonusSpawningEnabled;
				
				foreach (var tuple in swapList) {
					var cell = tuple.Item1;
					var item = tuple.Item2;
					var x = tuple.Item3;
					var y = tuple.Item4;
					// The selection below is skipped only when the combo is longer than the
					// configured limit and the cell's recent spawn history is non-empty and
					// uniform. Peek is the oldest queued kind, so any differing entry counts as
					// mixed.
					if (comboCounter <= The.Config.DirectorDisableIfCombosLongerThan || cell.spawnedKinds.Count == 0 ||
						cell.spawnedKinds.Any(@as => @as != cell.spawnedKinds.Peek())) {
						// The first matching rule wins, and && binds tighter than || in the next
						// test. When HelperIntensity is above 0.01 no branch runs and the kind
						// stays ItemRandom, so the fallback below supplies the default kind.
						if (useBestCombination) {
							item.kind = GetPossibleItemColorForCell(x, y, ItemColorSelectionWay.Best);
						} else if (excludeWorst || canUseIdleBonus && blockMegaDrop) {
							item.kind = GetPossibleItemColorForCell(x, y, ItemColorSelectionWay.BadExcludingWorst);
						} else if (canUseIdleBonus) {
							item.kind = item.defaultGeneratedKind;
						} else if (Math.Abs(HelperIntensity) <= 0.01f) {
							item.kind = GetPossibleItemColorForCell(x, y, ItemColorSelectionWay.Bad);
						} else if (HelperIntensity < 0f) {
							item.kind = GetPossibleItemColorForCell(x, y, ItemColorSelectionWay.Worst);
						}
					}
					// GetPossibleItemColorForCell returns ItemRandom when no kind qualifies, so
					// the placeholder never keeps the random kind.
					if (item.kind == ItemKind.ItemRandom) {
						item.kind = item.defaultGeneratedKind;
					}
					// Trimming to 3 before the enqueue caps the history at 4 kinds.
					while (cell.spawnedKinds.Count > 3) {
						cell.spawnedKinds.Dequeue();
					}
					cell.spawnedKinds.Enqueue(item.kind);
				}
			}
		}

		/// <summary>
		/// Falling cells are first set to Idle so the drop passes treat them as resting items, and
		/// they are returned so the caller can restore them. Each move is recorded as a (from,
		/// target) pair and applied at once, so later passes see the moved items.
		/// </summary>
		void SwapItemsToSimulateDrop(out List<Tuple<Cell, Cell>> swaps, out List<Cell> fallingCells)
		{
			List<Tuple<Cell, Cell>> swapList = new List<Tuple<Cell, Cell>>();
			fallingCells = new List<Cell>();
			for (int y = height - 1; y >= 0; y--) {
				for (int x = 0; x < width; x++) {
					if (IsValidCell(x, y) && cells[x, y].state == CellState.Falling) {
						fallingCells.Add(cells[x, y]);
						cells[x, y].state = CellState.Idle;
					}
				}
			}
			bool nothingChanged = false;
			// The drop runs at most 10 passes and stops early after a pass that moves nothing.
			for (int n = 0; n < 10 && !nothingChanged; n++) {
				nothingChanged = true;
				for (int y = height - 1; y >= 0; y--) {
					DropColumnsThatHigherThanMaxY(
						y,
						(target, from, isTeleport) => {
							nothingChanged = false;
							swapList.Add(new Tuple<Cell, Cell>(from, GetCell(target)));
							SwapItems(from, GetCell(target));
						});
					CalcSideFallsForThisLine(
						y,
						(target, from, sideFallFlag) => {
							nothingChanged = false;
							swapList.Add(new Tuple<Cell, Cell>(from, target));
							SwapItems(from, target);
						});
				}
			}
			swaps = swapList;
		}

		/// <summary>
		/// Prints one text row per y: 'x' for an empty cell, a letter offset by the kind's index
		/// for marbles (lowercase while falling), '?' for a random placeholder, '#' for other items
		/// and '.' for cells that are not valid.
		/// </summary>
		void DebugOutputBoardState(string prefix)
		{
			for (int y = 0; y < height; y++) {
				var row = "";
				for (int x = 0; x < width; x++) {
					var cell = cells[x, y];
					if (IsValidCell(x, y)) {
						if (cell.Item == null) {
							row += 'x';
						} else if (cell.Item.IsMarble) {
							if (cell.state == CellState.Falling) {
								row += (char)('a' + (int)cell.Item.kind - 0);
							} else {
								row += (char)('A' + (int)cell.Item.kind - 0);
							}
						} else if (cell.Item.kind == ItemKind.ItemRandom) {
							row += '?';
						} else {
							row += '#';
						}
					} else {
						row += '.';
					}
				}
				Console.WriteLine(prefix + row);
			}
		}

		/// <summary>
		/// Puts each allowed kind into the cell in turn and classifies it. Kinds with no match are
		/// split into "worst" (no near-match nearby either) and the rest, while kinds giving a
		/// match longer than 3 are kept separately. An empty cell gets a temporary item that is
		/// removed again; an existing item keeps the last kind tried, which callers replace with
		/// the returned kind.
		/// </summary>
		ItemKind GetPossibleItemColorForCell(int x, int y, ItemColorSelectionWay selectionWay)
		{
			var pos = new IntVector2(x, y);
			Cell cell = cells[pos.X, pos.Y];
			Item virtualItem = null;
			if (cell.Item == null) {
				virtualItem = new Item();
				virtualItem.kind = ItemKind.ItemRandom;
				cell.Item = virtualItem;
			}
			var possibleItems = new List<ItemKind>();
			var badKinds = new List<ItemKind>();
			var allBadKinds = new List<ItemKind>();
			// The HashSet removes duplicate kinds in allowedItems, so each kind is tested once.
			foreach (var kind in new HashSet<ItemKind>(allowedItems)) {
				cell.Item.kind = kind;
				possibleItems.Add(kind);
				var matchLength = matchProcessor.GetMatchLengthForCell(pos, true);
				if (matchLength == 0) {
					allBadKinds.Add(kind);
				}
				if (matchLength > 3) {
					badKinds.Add(kind);
				}
			}
			var worstKinds = new List<ItemKind>();
			foreach (var kind in allBadKinds) {
				cell.Item.kind = kind;
				// A kind that completes a line toward any neighbour is not a worst kind.
				if (IsMatchTowards(pos, IntVector2.Left) || IsMatchTowards(pos, IntVector2.Right) ||
					IsMatchTowards(pos, IntVector2.Up) || IsMatchTowards(pos, IntVector2.Down)) {
					continue;
				}
				bool anyMatches = false;
				// Anchors from -2 to +1 on each axis, each checked against its right and lower
				// neighbour, cover the pairs within two cells of pos.
				for (int sx = -2; sx < 2 && !anyMatches; sx++) {
					for (int sy = -2; sy < 2 && !anyMatches; sy++) {
						var pos2 = pos + new IntVector2(sx, sy);
						anyMatches = anyMatches || IsMatchPair(pos2, pos2 + IntVector2.Right) || IsMatchPair(pos2, pos2 + IntVector2.Down);
					}
				}
				if (anyMatches) {
					continue;
				}
				// This also checks pairs two and three cells away in a straight line, which one
				// more piece could join through pos.
				anyMatches = anyMatches || IsMatchPair(pos + IntVector2.Left * 2, pos + IntVector2.Left * 3) ||
					IsMatchPair(pos + IntVector2.Right * 2, pos + IntVector2.Right * 3) ||
					IsMatchPair(pos + IntVector2.Up * 2, pos + IntVector2.Up * 3) ||
					IsMatchPair(pos + IntVector2.Down * 2, pos + IntVector2.Down * 3);
				if (!anyMatches) {
					worstKinds.Add(kind);
				}
			}
			if (virtualItem != null) {
				cell.Item = null;
			}
			var worstButNotWorst = allBadKinds.Where(k => !worstKinds.Contains(k)).ToList();
			ItemKind result = ItemKind.ItemRandom;

			// Best prefers kinds giving a match longer than 3 and falls back to near-match kinds.
			// Worst and BadExcludingWorst each pick from their own list. Bad has no branch and
			// falls straight to the check below.
			if (selectionWay == ItemColorSelectionWay.Best && (badKinds.Any() || worstButNotWorst.Any())) {

				result =
					badKinds.Any()
						? Toolbox.GetRandom(badKinds, null)
						: Toolbox.GetRandom(worstButNotWorst, null);

			} else if (selectionWay == ItemColorSelectionWay.Worst && worstKinds.Any()) {
				result = Toolbox.GetRandom(worstKinds, null);
			} else if (selectionWay == ItemColorSelectionWay.BadExcludingWorst && worstButNotWorst.Any()) {
				result = Toolbox.GetRandom(worstButNotWorst, null);
			}
			// Any unresolved way falls back to a random no-match kind. If every kind makes a
			// match, ItemRandom is returned.
			if (result == ItemKind.ItemRandom && allBadKinds.Any()) {
				result = Toolbox.GetRandom(allBadKinds, null);
			}
			return result;
		}

		/// <summary>
		/// Records each teleport target an item passes through. When the same item reaches a target
		/// a second time, that target becomes a teleport spawner and is added to spawns at most
		/// once. CleanUpSpawns and EndTurn undo both changes.
		/// </summary>
		void ItemRegisterTeleport(Item item, IntVector2 target)
		{
			if (item.teleports == null) {
				item.teleports = new List<IntVector2>();
			}
			foreach (var j in item.teleports) {
				if (j == target) {
					var cell = GetCell(target);
					if (!cell.teleportSpawner || !spawns.Contains(target)) {
						cell.teleportSpawner = true;
						spawns.Add(target);
					}
					return;
				}
			}
			item.teleports.Add(target);
		}

		/// <summary>
		/// The first pass fires standard bonuses flagged for auto-destruction and then empties
		/// their cells. The second pass fires ice bombs whose turn countdown has reached zero, and
		/// the freezing sound plays once no matter how many went off.
		/// </summary>
		void PostExplodeAutoBombs()
		{
			for (int i = 0; i < width; i++) {
				for (int j = 0; j < height; j++) {
					if (cells[i, j] == null) {
						continue;
					}
					var item = cells[i, j].Item;
					if (item == null || !item.bonus.IsStandard() || !item.autoDestroyBonus) {
						continue;
					}
					if (item.DoesTransmitButter) {
						Cells[i, j].hasButter = true;
					}
					// The flag is cleared before the bonus is fired.
					item.autoDestroyBonus = false;
					if (item.bigAreaBomb) {
						RunBigAreaBombExplosion(new IntVector2(i, j));
						item.bigAreaBomb = false;
					} else {
						FireBonus(new IntVector2(i, j), false, BreakType.Default, true);
					}
					cells[i, j].Item = null;
				}
			}
			bool freezingBombsPresent = false;
			for (int i = 0; i < width; i++) {
				for (int j = 0; j < height; j++) {
					if (cells[i, j] == null) {
						continue;
					}
					var item = cells[i, j].Item;
					if (item == null || item.turnLimit <= 0 || !item.iceBomb || item.turnsLeft != 0) {
						continue;
					}
					FireIceBomb(i, j);
					freezingBombsPresent = true;
				}
			}
			if (freezingBombsPresent) {
				The.SoundManager.PlaySound("IceFreezingBomb");
			}
		}

		/// <summary>
		/// Walks one step at a time from pos toward center and returns true on reaching center. A
		/// straight step fails on a wall. A diagonal step fails only when both L-shaped routes are
		/// walled; for pos (2,3) and center (1,1), dir is (-1,-1), and the walk goes on while
		/// either the x-then-y or y-then-x route is open.
		/// </summary>
		bool CheckExplosionWave(IntVector2 pos, IntVector2 center)
		{
			IntVector2 dir = new IntVector2(Math.Sign(center.X - pos.X), Math.Sign(center.Y - pos.Y));
			if (dir.X == 0) {
				if (dir.Y == 0) {
					return true;
				} else if (IsWallOnDirection(pos, dir)) {
					return false;
				}
			} else {
				var dirx = new IntVector2(dir.X, 0);
				var diry = new IntVector2(0, dir.Y);
				if (IsWallOnDirection(pos, dirx) || IsWallOnDirection(pos + dirx, diry)) {
					if (IsWallOnDirection(pos, diry) || IsWallOnDirection(pos + diry, dirx)) {
						return false;
					}
				}
			}
			return CheckExplosionWave(pos + dir, center);
		}

		/// <summary>
		/// Freezes the 3x3 area around the bomb. Cells already blocked by a non-ice blocker, or cut
		/// off by walls according to CheckExplosionWave, are skipped.
		/// </summary>
		void FireIceBomb(int cx, int cy)
		{
			Cell cell = cells[cx, cy];
			cell.Item.turnLimit = 0;
			cell.Item.turnsLeft = 0;
			cell.Item.iceBomb = false;
			AnimateItem(cell.Item, "IceBombMarble", "Explosion", false);
			var w = cell.Item.widget;
			if (w != null) {
				w.AnimationStopped += () => UnAnimateItem(cell.Item);
			}
			for (int x = cx - 1; x <= cx + 1; ++x) {
				for (int y = cy - 1; y <= cy + 1; ++y) {
					if (!IsValidCell(x, y)) {
						continue;
					}
					var target = cells[x, y];
					if (target.blocked != CellBlocker.None && !target.IsIce) {
						continue;
					}
					if (!CheckExplosionWave(new IntVector2(x, y), new IntVector2(cx, cy))) {
						continue;
					}
					target.blocked = CellBlocker.IceCube3;
					target.state = CellState.Idle;
					playIceCubeAppearAnimations = true;
					// The delay grows with distance beyond 50 units at 500 units per second, plus
					// 0.01; a cell 100 units away gets (100-50)/500+0.01 = 0.11, and the centre
					// gets 0.01.
					float delay = Math.Max((CellCenter(cx, cy) - CellCenter(x, y)).Length - 50.0f, 0.0f) / 500.0f + 0.01f;
					// When several bombs reach the same cell, the earliest appearance is kept.
					if (target.iceCubeAppearDelay > 0.0f) {
						target.iceCubeAppearDelay = Math.Min(target.iceCubeAppearDelay, delay);
					} else {
						target.iceCubeAppearDelay = delay;
					}
				}
			}
		}

		/// <summary>
		/// A side slide is refused when the cell below (y+1) is reachable through no wall and can
		/// take the item or is locked while it could receive one, because a straight fall takes
		/// priority.
		/// </summary>
		bool CanSlideFrom(int x, int y)
		{
			var cell = cells[x, y];
			if (!CanFallFrom(cell)) {
				return false;
			}
			if (cell.isLockedByLongboard) {
				return false;
			}
			if (IsValidCell(x, y + 1) && !IsWallBelow(x, y)) {
				var cell2 = cells[x, y + 1];
				if (((cell2.lockedFromIdleFallingTimer > 0 && CanFallTo(cell2)) || CanFallPotentiallyTo(cell2))) {
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// A blocker bomb that holds BlockerBombCapacity items cannot fall.
		/// </summary>
		bool CanFallFrom(Cell cell)
		{
			return
				cell != null
				&& !cell.isSqueezed
				&& cell.blocked == CellBlocker.None
				&& (cell.state == CellState.Idle || cell.state == CellState.Landed)
				&& cell.Item != null
				&& !(cell.Item.kind == ItemKind.ItemBlockerBombKind
				&& cell.Item.blockerBombCollectedItems == BlockerBombCapacity)
				&& cell.lockedFromFallingTimer == 0f;
		}

		static bool CanFallTo(Cell cell)
		{
			return CanFallPotentiallyTo(cell) && cell.lockedFromFallingTimer == 0f;
		}

		/// <summary>
		/// Scans upward until a blocking cell or wall; if anything there would drop straight into
		/// (x, y), the slide is refused. It then scans downward and refuses when a side-falling
		/// item is already in flight below, stopping at the first item.
		/// </summary>
		bool CanSlideTo(int x, int y)
		{
			for (int i = y - 1; i >= 0; i--) {
				var cellc = cells[x, i];
				if (cellc == null || StraightFallBlocked(cellc) || IsWallAbove(x, i + 1)) {
					break;
				}
				if (StraightFallDetected(cellc)) {
					return false;
				}
			}
			for (int i = y + 1; i < height; ++i) {
				var cellc = cells[x, i];
				if (cellc == null || StraightFallBlocked(cellc) || IsWallAbove(x, i)) {
					break;
				}
				if (cellc.state == CellState.Falling && cellc.Item != null && cellc.sideFall != 0) {
					return false;
				}
				if (cellc.Item != null) {
					break;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Cells that stop a straight fall passing through them.
		/// </summary>
		static bool StraightFallBlocked(Cell cell)
		{
			return cell.isSqueezed || cell.blocked != CellBlocker.None || cell.blockedByTornado != 0 ||
			cell.isLockedByLongboard;
		}

		/// <summary>
		/// A cell that will feed a straight fall: it holds an item, is locked from falling, or is a
		/// spawner while items can spawn.
		/// </summary>
		bool StraightFallDetected(Cell cell)
		{
			return cell.Item != null || cell.lockedFromFallingTimer > 0 || cell.spawner && allowedItems.Count > 0;
		}

		/// <summary>
		/// Follows FallSources recursively from pos, and also the teleport source. Setting the
		/// teleport's bit in skipTeleports stops the same teleport from being followed twice along
		/// one path.
		/// </summary>
		bool CanSlideTo_New(IntVector2 pos, int skipTeleports = 0)
		{
			var cell = GetCell(pos);
			foreach (var direction in DirectionHelpers.Enumerate(cell.FallSources)) {
				var dirTocell = pos + DirectionHelpers.ToIntVector(direction);
				var cellc = GetCell(dirTocell);
				if (StraightFallBlocked(cellc) || IsWallOnDirection(pos, direction)) {
					continue;
				}
				if (StraightFallDetected(cellc)) {
					return false;
				}
				if (!CanSlideTo_New(dirTocell, skipTeleports)) {
					return false;
				}
			}
			if (cell.teleportSource != LogicBoard.InvalidCell && (skipTeleports & cell.TeleportFlag) == 0) {
				var sourceCell = GetCell(cell.teleportSource);
				if (!StraightFallBlocked(sourceCell)) {
					if (StraightFallDetected(sourceCell)) {
						return false;
					}
					if (!CanSlideTo_New(cell.teleportSource, skipTeleports | cell.TeleportFlag)) {
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Returns true if any spawn point received an item. Nothing spawns while blockSpawnTimer
		/// is non-zero or no item kinds are allowed.
		/// </summary>
		bool SpawnItems(bool noSpecials = false)
		{
			bool result = false;
			if (spawns == null || allowedItems.Count <= 0 || (blockSpawnTimer != 0f)) {
				return result;
			}
			foreach (var spawn in spawns) {
				var cell = GetCell(spawn);
				// A spawn point is skipped when it cannot take an item, or when it is idle-fall
				// locked and is not a teleport spawner.
				if (!CanFallTo(cell) || cell.lockedFromIdleFallingTimer != 0f && !cell.teleportSpawner) {
					continue;
				}
				Item item;
				// Items come from a longboard first, then from a directed spawn, then from random
				// generation.
				if (!TrySpawnItemFromLongboard(spawn, out item)) {
					if (isTestMode || !TrySpawnDirectedItem(spawn, out item)) {
						var excludeKind = ItemKind.ItemRandom;
						// When the last two spawns here match, that kind is excluded, so three in
						// a row cannot come out of one spawner; two reds exclude red.
						if (cell.previousSpawn1 == cell.previousSpawn2) {
							excludeKind = cell.previousSpawn1;
						}
						item = GenerateRandomItem(noSpecials, excludeKind, allowStonesSpawnEverywhere || cell.cornerstoneSpawner);
						if (item.IsMarble && item.bonus != BonusType.MysteryBag) {
							item.defaultGeneratedKind = item.kind;
						}
					}
				}
				item.fallingSpeed = ItemFallSpeed;
				cell.Item = item;
				cell.previousSpawn2 = cell.previousSpawn1;
				// The history records defaultGeneratedKind rather than kind.
				cell.previousSpawn1 = cell.Item.defaultGeneratedKind;
				SetFallingState(cell, true);
				cell.sideFall = 0;
				cell.currentFallSource = DirectionHelpers.Inverse(cell.FallDirection);
				// BeginTurn sets comboCounter to -1; the first spawn of the turn moves it to 0,
				// and EndTurn's -2 is left as it is.
				if (comboCounter == -1) {
					comboCounter = 0;
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Always returns no item, so SpawnItems goes on to GenerateRandomItem.
		/// </summary>
		bool TrySpawnDirectedItem(IntVector2 c, out Item item)
		{
			item = null;
			return false;
		}

		/// <summary>
		/// Scans up the column from the spawn through unblocked longboard-locked cells and moves
		/// the first item found out of its cell.
		/// </summary>
		bool TrySpawnItemFromLongboard(IntVector2 c, out Item item)
		{
			item = null;
			if (IsLongboard) {
				for (int y = c.Y - 1; y >= 0; y--) {
					Cell cell = cells[c.X, y];
					if (cell == null || !cell.isLockedByLongboard || cell.blocked != CellBlocker.None) {
						break;
					}
					if (cell.Item != null) {
						item = cell.Item;
						cell.Item = null;
						break;
					}
				}
			}
			return item != null;
		}

		/// <summary>
		/// Chooses the fall animation. Spawned or teleport-exit items drop any fall animation and
		/// open both teleport ends unless filling. Items entering a teleport play FlyCancel. Other
		/// items start "Fall" paused at speed 0 with two frames skipped.
		/// </summary>
		void SetFallingState(Cell cell, bool forceEffect = false)
		{
			if ((cell.state != CellState.Falling || forceEffect) && cell.Item != null) {
				if (cell.spawner || IsValidCell(cell.teleportSource)) {
					if (cell.Item.widget != null && fallAnimations.Contains(cell.Item.widget.CurrentAnimation)) {
						UnAnimateItem(cell.Item);
					}
					if (IsValidCell(cell.teleportSource) && !filling) {
						OpenTeleport(cell);
						OpenTeleport(GetCell(cell.teleportSource));
					}
				} else if (IsValidCell(cell.teleportTarget)) {
					if (cell.Item.widget != null && cell.Item.widget.CurrentAnimation == "Fall") {
						AnimateItem(cell.Item, GetMarbleAnimationWidget(cell.Item.kind), "FlyCancel", false);
					}
				} else if (cell.Item.widget == null || cell.Item.widget.CurrentAnimation != "Fall") {
					if (CanOverrideAnimation(cell.Item)) {
						AnimateItem(cell.Item, GetMarbleAnimationWidget(cell.Item.kind), "Fall", false);
						if (cell.Item.widget != null) {
							cell.Item.widget.AnimationSpeed = 0f;
							cell.Item.fallAnimationSkipFrames = 2;
						}
					}
				}
			}
			cell.state = CellState.Falling;
			cell.timer = 0.0f;
			if (cell.Item != null) {
				cell.Item.predefined = false;
			}
		}

		/// <summary>
		/// The Open animation plays only if the teleport is closed; each call resets the open time
		/// to 0.2.
		/// </summary>
		void OpenTeleport(Cell cell)
		{
			if (cell.teleportOpenedTimer <= 0.0f && cell.teleportVisual != null) {
				cell.teleportVisual.RunAnimation("Open");
			}
			cell.teleportOpenedTimer = 0.2f;
		}

		/// <summary>
		/// With dontTakeTurn, the turn count, turnsLeft countdowns and OnBeginTurn are skipped.
		/// desertPieceDestroyed is set to true so EndTurn does not grow desert after that turn.
		/// </summary>
		public void BeginTurn(bool dontTakeTurn = false, HashSet<TurnEvent> events = null)
		{
			if (!dontTakeTurn) {
				TurnsMade++;
				allowedItemsReweightedByHelper = null;
			}
			SuppressOnAllMovesFound = true;
			if (AvailableMovesCount() < 3) {
				LackOfMovesCount++;
			}
			SuppressOnAllMovesFound = false;
			// This snapshot is the baseline for canUseIdleBonus in GenerateColors.
			itemsOnBoardBeforeCurrentTurnCount = EnumerateCells().Count(c => c.Item != null);
			dummyTurn = dontTakeTurn;
			chainReactionCounter = 0;
			AtLeastOneTurnMade = true;
			processingTurn = true;
			desertPieceDestroyed = dontTakeTurn;
			comboCounter = -1;
			comboMarbleCounter = 0;
			tipCheckCounter = -1;
			spawnedTimeBonus = false;
			foundMoves.Clear();
			ClearMatchTip();
			waveTimer = -1f;
			anims["SwapHint"].RunAnimation("Stop");
			TurnEvents = events ?? new HashSet<TurnEvent>();
			// Cells blocked by tornados at the previous step are released; EndTurn marks them with
			// 1.
			foreach (var tornado in tornados) {
				if (IsValidCell(tornado.previousCell)) {
					cells[tornado.previousCell.X, tornado.previousCell.Y].blockedByTornado = 0;
				}
			}
			
			if (dontTakeTurn) {
				return;
			}
			
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell == null) {
						continue;
					}
					// Countdowns stop at 0, where PostExplodeAutoBombs fires ice bombs.
					if (cell.Item != null && cell.Item.turnLimit > 0 && cell.Item.turnsLeft > 0) {
						cell.Item.turnsLeft--;
					}
				}
			}

			OnBeginTurn?.Invoke();
		}

		void ClearMatchTip()
		{
			matchTipTimer = -1f;
			choosedMatchTip = null;
			for (int y = 0; y < cells.GetLength(1); y++) {
				for (int x = 0; x < cells.GetLength(0); x++) {
					var cell = cells[x, y];
					if (cell?.Item != null) {
						cell.Item.matchHighlightTimer = 0f;
					}
				}
			}
		}

		/// <summary>
		/// Turn bookkeeping runs only while a turn is being processed. Spawn cleanup and clearing
		/// of item teleport lists run on every call.
		/// </summary>
		void EndTurn()
		{
			if (processingTurn) {
				processingTurn = false;
				OnMulticombo.SafeInvoke(comboCounter);
				chainReactionCounter = 0;
				comboCounter = -2;
				tipCheckCounter = 0;
				matchTipTimer = 0f;
				waveTimer = 0f;
				matchSoundIndex = 0;
				prioritizedBlockerBomb = null;
				foreach (var tornado in tornados) {
					var pos = GetPosForTornado(false);
					if (!IsValidCell(pos)) {
						continue;
					}
					// The tornado's old cell is marked 1 and its new cell -1.
					GetCell(tornado.currentCell).blockedByTornado = 1;
					tornado.previousCell = tornado.currentCell;
					tornado.currentCell = pos;
					GetCell(tornado.currentCell).blockedByTornado = -1;
					tornado.moving = true;
					tornado.moveSource = tornado.widget.Position;
					tornado.moveTarget = CellCenter(pos);
					tornado.moveTime = 0f;
				}
				// deepDesertTurns counts consecutive turns without a desert piece destroyed; at 2
				// it resets and every deep desert spreads, for example after two such turns in a
				// row.
				if (!desertPieceDestroyed) {
					deepDesertTurns++;
				} else {
					deepDesertTurns = 0;
				}
				// When ForRandomIn reports that a candidate became desert, the sand sound is
				// queued.
				if (!desertPieceDestroyed && Toolbox.ForRandomIn(DesertCandidates(), c => c.blocked = CellBlocker.Desert, null)) {
					playSandSound = true;
				}
				if (deepDesertTurns == 2) {
					deepDesertTurns = 0;
					foreach (IntVector2 j in deepDeserts) {
						MarkDesert(j);
						if (Toolbox.ForRandomIn(FlaggedDesertCandidates(), c => c.blocked = CellBlocker.Desert, null)) {
							playSandSound = true;
						}
					}
				}
				if (!dummyTurn) {
					StickersRegerate();
				}
			}
			CleanUpSpawns();
			for (int i = 0; i < width; i++) {
				for (int j = 0; j < height; j++) {
					Cell cell = cells[i, j];
					if (cell == null || cell.Item == null || cell.Item.teleports == null) {
						continue;
					}
					cell.Item.teleports.Clear();
				}
			}
			OnEndTurn?.Invoke();
		}

		/// <summary>
		/// Removes the spawn points that ItemRegisterTeleport added, scanning backward so RemoveAt
		/// does not skip entries.
		/// </summary>
		void CleanUpSpawns()
		{
			for (int i = spawns.Count - 1; i >= 0; i--) {
				Cell cell = GetCell(spawns[i]);
				if (!cell.spawner && cell.teleportSpawner) {
					cell.teleportSpawner = false;
					spawns.RemoveAt(i);
				}
			}
		}

		void ResetBoltHitState()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					Cell cell = cells[x, y];
					if (cell != null && cell.Item != null) {
						cell.Item.boltHit = false;
					}
				}
			}
		}

		void ResetMatchProcessingFlags()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					Cell cell = cells[x, y];
					if (cell != null) {
						cell.matchProcessing = false;
					}
				}
			}
		}

		/// <summary>
		/// Counts down each sticker's regenerateCount. At 0, a damaged sticker goes back up one
		/// level toward Sticker3 with an effect. Reaching Sticker3 sets the count to -1, which
		/// stops further regeneration.
		/// </summary>
		void StickersRegerate()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell == null || !cell.IsSticker) {
						continue;
					}
					if (cell.regenerateCount > 0) {
						cell.regenerateCount--;
						continue;
					}
					if (cell.regenerateCount == 0 && cell.originallyBlocked != cell.blocked) {
						Widget effect = (BoardAnimsFrame.FindNode("Sticker").Clone() as Widget);
						if (effect != null) {
							effect.Position = CellCenter(x, y);
							overlays.AddNode(effect);
							effect.RunAnimation("Regenerate");
							playStickerRegenerateSound = true;
							if (cell.blocked == CellBlocker.Sticker1) {
								(effect["Level"]).RunAnimation("Two");
							} else if (cell.blocked == CellBlocker.Sticker2) {
								(effect["Level"]).RunAnimation("Three");
							}
							cell.stickerRegenerating = true;
							effect.AnimationStopped += () => {
								effect.Unlink();
								cell.stickerRegenerating = false;
							};
						}
						// This relies on the sticker blockers being consecutive enum values up to
						// Sticker3.
						cell.blocked = cell.blocked < CellBlocker.Sticker3 ? ++cell.blocked : CellBlocker.Sticker3;
						if (cell.blocked == CellBlocker.Sticker3) {
							cell.regenerateCount = -1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns ItemRandom for invalid or empty cells, so callers can compare colors without
		/// null checks.
		/// </summary>
		private ItemKind GetColorSafe(IntVector2 center)
		{
			return (IsValidCell(center) && GetCell(center).Item != null) ?
				GetCell(center).Item.kind :
				ItemKind.ItemRandom;
		}
	}
}
