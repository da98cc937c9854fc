using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	/// <summary>
	/// Board effects and move queries that the other PlayBoard pieces call: waves, kites, bolts,
	/// area bobs, blocker bomb registration and the combo search over the found moves.
	/// </summary>
	public partial class PlayBoard
	{
		/// <summary>
		/// Shows the swap hint between two cells that the earthquake power up swapped.
		/// </summary>
		void FireSwapHint(IntVector2 from, IntVector2 to)
		{
			var hint = anims["SwapHint"];
			hint.Position = (CellCenter(from) + CellCenter(to)) * 0.5f;
			hint.RunAnimation("Start");
		}

		/// <summary>
		/// A cell supplies its item to a swap only when it holds one and no blocker holds it.
		/// </summary>
		bool CanSupplyItem(Cell cell, CellBlocker blocker)
		{
			return cell.Item != null && blocker == CellBlocker.None && !cell.isLockedByLongboard;
		}

		/// <summary>
		/// The shuffle power up: mixes the items, preferring an arrangement with bonus moves.
		/// </summary>
		void ShuffleEffect()
		{
			Shuffle.Do(this, false, true);
			The.SoundManager.PlaySound("Shuffle");
		}

		/// <summary>
		/// A wobble running over the board diagonally from the top-left corner, a tenth of a
		/// second per step.
		/// </summary>
		public void Wave()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell != null && !cell.isLockedByLongboard) {
						cell.WaveTimer = 0.01f + (x + y) * 0.1f;
					}
				}
			}
		}

		/// <summary>
		/// The same diagonal wave over the baffle walls.
		/// </summary>
		public void WallsWave()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					baffleWallsBoard.waveTimers[x, y] = 0.01f + (x + y) * 0.1f;
				}
			}
		}

		/// <summary>
		/// Kite targets by priority, lowest first: blocked cells (0), then plain items (1).
		/// Cells that can't be hit get int.MaxValue; locked longboard cells too unless
		/// includeLocked.
		/// </summary>
		int[,] GetKitePrioritiesMap(bool includeLocked)
		{
			var map = new int[width, height];
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell == null || !IsValidCell(x, y) || (cell.isLockedByLongboard && !includeLocked)) {
						map[x, y] = int.MaxValue;
					} else if (cell.blocked != CellBlocker.None) {
						map[x, y] = 0;
					} else if (cell.Item != null) {
						map[x, y] = 1;
					} else {
						map[x, y] = int.MaxValue;
					}
				}
			}
			return map;
		}

		/// <summary>
		/// Bonus items that spawned in cells locked by the longboard are moved to a random
		/// unlocked cell holding a plain item, so they can be used.
		/// </summary>
		void EnsureBoosterLocationAfterSpawn()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					var cell = cells[x, y];
					if (cell == null || !cell.isLockedByLongboard || cell.Item == null || cell.Item.bonus == BonusType.None) {
						continue;
					}
					var free = EnumerateCells().Where(c => !c.isLockedByLongboard && c.blocked == CellBlocker.None &&
						c.Item != null && c.Item.bonus == BonusType.None).ToList();
					if (free.Count == 0) {
						return;
					}
					var target = Toolbox.GetRandom(free);
					var item = target.Item;
					target.Item = cell.Item;
					cell.Item = item;
				}
			}
		}

		/// <summary>
		/// A move is a combo when both of its cells hold a bonus item.
		/// </summary>
		bool TryGetCombo(FoundMove move, out Cell c1, out Cell c2)
		{
			c1 = null;
			c2 = null;
			if (!IsValidCell(move.leftTop)) {
				return false;
			}
			var lengthVector = move.horizontal ? IntVector2.Right : IntVector2.Down;
			if (!IsValidCell(move.leftTop + lengthVector)) {
				return false;
			}
			c1 = move.GetCell1(cells);
			c2 = move.GetCell2(cells);
			return c1 != null && c2 != null && c1.Item != null && c2.Item != null &&
				c1.Item.bonus != BonusType.None && c2.Item.bonus != BonusType.None;
		}

		/// <summary>
		/// -1 when the pair is no combo; otherwise a flash is worth most, then a kite, then the
		/// area bomb, then the line bombs; the pair's priority is the sum of both.
		/// </summary>
		int GetComboPriority(Item item1, Item item2)
		{
			int p1 = GetBonusComboPriority(item1);
			int p2 = GetBonusComboPriority(item2);
			if (p1 < 0 || p2 < 0) {
				return -1;
			}
			return p1 + p2;
		}

		static int GetBonusComboPriority(Item item)
		{
			if (item == null) {
				return -1;
			}
			if (item.kind == ItemKind.ItemFlashBombKind) {
				return 4;
			}
			switch (item.bonus) {
				case BonusType.Kite: return 3;
				case BonusType.AreaBomb: return 2;
				case BonusType.HorizontalBomb:
				case BonusType.VerticalBomb: return 1;
				default: return -1;
			}
		}

		/// <summary>
		/// The found combo move whose pair has the highest priority, or FoundMove.Invalid.
		/// </summary>
		FoundMove FindHighestPriorityCombo()
		{
			var best = FoundMove.Invalid;
			int bestPriority = -1;
			foreach (var move in foundMoves) {
				Cell c1, c2;
				if (TryGetCombo(move, out c1, out c2)) {
					int priority = GetComboPriority(c1.Item, c2.Item);
					if (priority > bestPriority) {
						bestPriority = priority;
						best = move;
					}
				}
			}
			return best;
		}

		/// <summary>
		/// An item's animation may be replaced while it runs, save the turn counter's arrow; a
		/// paused one runs on only while its item falls (the fall resumes it). A stopped one is
		/// done, and the board update drops its widget. An area bomb's marble is animated only
		/// while the bomb moves (a fall drops it cell by cell): the update never drops it once
		/// done, so one at rest in its cell takes none.
		/// </summary>
		bool CanOverrideAnimation(Item item)
		{
			if (item == null) {
				return true;
			}
			var cell = item.cell;
			if (item.bonus == BonusType.AreaBomb && !item.autoDestroyBonus && cell != null && cell.state == CellState.Idle &&
				(item.position - CellCenter(cell.X, cell.Y)).Length < LogicBoard.CellSize.X / 2) {
				return false;
			}
			if (item.widget == null) {
				return true;
			}
			var paused = item.widget.AnimationSpeed == 0 && (cell == null || cell.state != CellState.Falling);
			return item.widget.IsRunning && !paused && item.widget.CurrentAnimation != "TurnCountArrow";
		}

		/// <summary>
		/// Runs a whole move search and gives the number of moves found.
		/// </summary>
		int AvailableMovesCount()
		{
			HasMoves();
			return foundMoves.Count;
		}

		/// <summary>
		/// Draws one bolt of a flash chain from one cell to the next; hit marks the target.
		/// </summary>
		void Bolt(IntVector2 from, IntVector2 to, ItemKind color, bool hit)
		{
			var bolt = BoardAnimsFrame.FindNode("Bolt")?.Clone() as Widget;
			if (bolt == null) {
				return;
			}
			var a = CellCenter(from);
			var b = CellCenter(to);
			bolt.Position = a;
			bolt.Rotation = (b - a).Atan2Deg;
			bolt.RunAnimation(hit ? "Hit" : "Start");
			overItemAnims.Add(bolt);
		}

		/// <summary>
		/// Sends a kite from src to the cell of lowest kite priority (ties at random); the bonus it
		/// carries goes off where it lands.
		/// </summary>
		void FireKite(IntVector2 src, BonusType bonus, ItemKind color, bool isCombo)
		{
			var priorities = GetKitePrioritiesMap(false);
			var candidates = new List<IntVector2>();
			int lowest = int.MaxValue;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if ((x == src.X && y == src.Y) || priorities[x, y] == int.MaxValue) {
						continue;
					}
					var cell = cells[x, y];
					if (cell.autoBreakTimer > 0 || cell.state != CellState.Idle) {
						continue;
					}
					if (priorities[x, y] < lowest) {
						lowest = priorities[x, y];
						candidates.Clear();
					}
					if (priorities[x, y] == lowest) {
						candidates.Add(new IntVector2(x, y));
					}
				}
			}
			if (candidates.Count == 0) {
				return;
			}
			if (color == ItemKind.ItemRandom) {
				color = GetColorSafe(src);
			}
			DestroyCellWithKite(src, Toolbox.GetRandom(candidates), color, bonus);
		}

		/// <summary>
		/// The sticker effect played where a sticker is torn off.
		/// </summary>
		Widget StickerFallEffect(string name, Vector2 position)
		{
			var effect = BoardAnimsFrame.FindNode(name).Clone() as Widget;
			effect.Position = position;
			overlays.AddNode(effect);
			effect.RunAnimation("Fall");
			return effect;
		}

		/// <summary>
		/// The items around a broken cell bob away from it (their drawing wobbles for
		/// BobEffectTime).
		/// </summary>
		void AreaBob(int x, int y)
		{
			for (int i = x - 1; i <= x + 1; i++) {
				for (int j = y - 1; j <= y + 1; j++) {
					var cell = GetCellSafe(i, j);
					if (cell?.Item != null && (i != x || j != y)) {
						cell.Item.bobEffectAngle = new Vector2(i - x, j - y).Atan2Deg;
						cell.Item.bobEffectTimer = BobEffectTime;
					}
				}
			}
		}

		/// <summary>
		/// An area bomb that a kite carried goes off: a 3x3 blast around its cell.
		/// </summary>
		void ExplodeAreaBomb(IntVector2 center, Cell cell, bool destroyDirect, bool butter)
		{
			if (destroyDirect && cell.autoBreakTimer <= 0) {
				cell.SetAutoBreakTimer(0.01f, new DamageReason("AreaBomb"));
			}
			Explode(center, 1, 0.1f, butter);
		}

		/// <summary>
		/// Flies a kite from src to dst; onDied runs on arrival. Returns the flight time.
		/// </summary>
		float BuildKiteFlightAnimationUniversal(IntVector2 src, IntVector2 dst, ItemKind color, BonusType bonus, Action onDied)
		{
			var from = IsValidCell(src) ? CellCenter(src) : CellCenter(dst);
			var to = CellCenter(dst);
			float time = 0.4f + (to - from).Length * 0.001f;
			var kite = BoardAnimsFrame.FindNode("Kite")?.Clone() as Widget;
			if (kite != null) {
				kite.Position = from;
				if (kite.Nodes.Count > 0) {
					ColorizeKite(kite, color);
				}
				kite.RunAnimation("Fly");
				overItemAnims.Add(kite);
			}
			tasks.Add(KiteFlightTask(kite, from, to, time, onDied));
			return time;
		}

		IEnumerator<object> KiteFlightTask(Widget kite, Vector2 from, Vector2 to, float time, Action onDied)
		{
			float t = 0;
			while (t < time) {
				t += Task.Current.Delta;
				if (kite != null) {
					kite.Position = Vector2.Lerp(Mathf.Min(1f, t / time), from, to);
				}
				yield return null;
			}
			if (kite != null) {
				kite.Unlink();
			}
			onDied();
		}

		/// <summary>
		/// A flash bomb broken without a swap chains through the items of the commonest colour
		/// next to it.
		/// </summary>
		void FireFlashBombOnItsOwn(IntVector2 pos)
		{
			var destroyKind = GetColorSafe(pos);
			if (destroyKind == ItemKind.ItemRandom || destroyKind == ItemKind.ItemFlashBombKind) {
				var kinds = EnumerateCells().Where(c => c.Item != null && c.Item.IsNotResourceMarble && c.Item.kind != ItemKind.ItemFlashBombKind)
					.Select(c => c.Item.kind).ToList();
				if (kinds.Count == 0) {
					return;
				}
				destroyKind = kinds.GroupBy(k => k).OrderByDescending(g => g.Count()).First().Key;
			}
			int maxJumps;
			float bonusSpawnTimer;
			StartFlash(destroyKind, BonusType.None, out maxJumps, out bonusSpawnTimer);
			tasks.Add(FlashTask(pos, destroyKind, GetCell(pos).hasButter, maxJumps, bonusSpawnTimer));
		}

		/// <summary>
		/// Registers a blocker bomb item so deaths route items to it.
		/// </summary>
		void InitBlockerBomb(Item item)
		{
			if (!blockerBombs.Contains(item)) {
				blockerBombs.Add(item);
			}
		}

		void RemoveBlockerBomb(Item item)
		{
			blockerBombs.Remove(item);
		}
		/// <summary>
		/// Breakable (level 1 to 3) walls left; cells locked by the longboard count only when
		/// countLocked.
		/// </summary>
		public int NumBreakableWalls(bool countLocked)
		{
			int count = 0;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (!countLocked && cells[x, y] != null && cells[x, y].isLockedByLongboard) {
						continue;
					}
					var h = baffleWallsBoard.horizontalWalls[x, y];
					var v = baffleWallsBoard.verticalWalls[x, y];
					if (h == Wall.Level1 || h == Wall.Level2 || h == Wall.Level3) {
						count++;
					}
					if (v == Wall.Level1 || v == Wall.Level2 || v == Wall.Level3) {
						count++;
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Whether any waffle cell is on the board; with unfilledOnly, any not yet filled.
		/// </summary>
		public bool AreWafflesOnBoard(bool unfilledOnly)
		{
			return EnumerateCells().Any(c => c.IsWaffle && (!unfilledOnly || !c.IsWaffleFull));
		}
	}
}
