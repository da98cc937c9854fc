/*
 * Simulates, without moving anything on the board, what one candidate swap or one shovel strike
 * would hit, and decides whether that single action would complete every open level goal. A
 * simulation starts with ResetState. A match handler then fills per-cell hit counters and
 * decrements copied wall counters, mostly through the recursive ItemWillBeDestroyed; for swaps
 * that handler is CalculateAffectedItems, and for the shovel it is the loop in CalculateHammer.
 * CheckGoals then turns those counters into per-goal tallies. All grids are instance state shared
 * by every method, so a simulation and its CheckGoals must run back to back. After a true result
 * the grids, SwapPair and HammerUseCellPosition are left describing the winning action.
 */
using System;
using System.Linq;
using Lime;
using Yuzu;
using System.Collections.Generic;
using Match.ScreensAndDialogs.GameScreen;

namespace Match.Source.Game
{
	/// <summary>
	/// Keeps one set of analysis grids sized to the board. Items and hit counters use the board's
	/// [x, y] indexing. For walls, HorizontalWalls[x, y] is the edge between (x, y) and (x, y + 1),
	/// and VerticalWalls[x, y] is the edge between (x, y) and (x + 1, y), as CalculateBlastWave and
	/// NormalMatch show.
	/// </summary>
	public class BoardAnalyzer
	{
		/// <summary>
		/// Used only to ask whether the shovel power-up is available, in CalculateHammer.
		/// </summary>
		private readonly PowerUpsController powerUpsController;
		private readonly PlayBoard board;
		/// <summary>
		/// CheckGoals skips goals that are already completed; every other goal must be met for a
		/// true result.
		/// </summary>
		private readonly List<BoardGoal> goals;

		/// <summary>
		/// Snapshot of items taken after ResetState. After an ordinary match its two swapped
		/// entries are exchanged, so it shows the layout after the swap.
		/// </summary>
		public Item[,] ItemsAfterSwap { get; private set; }
		/// <summary>
		/// Destruction power per cell, written at each item's own board cell by
		/// ItemWillBeDestroyed. CheckGoals and checkDrop also write it to mark cleared trash,
		/// stickers and dropping cornerstones.
		/// </summary>
		public byte[,] DestroyedItems { get; private set; }
		/// <summary>
		/// Direct hits per cell, weighted by power. A hit that makes the count exactly 1 is what
		/// fires an item's own bonus in ItemWillBeDestroyed.
		/// </summary>
		public byte[,] AffectedCells { get; private set; }
		/// <summary>
		/// Splash hits on neighbours of matched cells. CheckGoals adds these to direct hits for
		/// trash, obstacles, ice, eggs and desert.
		/// </summary>
		public byte[,] AffectedNearCells { get; private set; }
		/// <summary>
		/// Working copy of the board's vertical walls that simulated hits decrement. A value above
		/// Wall.None means the wall still stands, which is what checkWall and CalculateBlastWave
		/// test.
		/// </summary>
		public Wall[,] VerticalWalls { get; private set; }
		public Wall[,] HorizontalWalls { get; private set; }
		/// <summary>
		/// Kites released but not yet spent. Each fired kite item adds one, and UseKites spends one
		/// per target.
		/// </summary>
		public int Kites { get; private set; }

		/// <summary>
		/// Board extent read once from the cell grid; every analysis grid is allocated with these
		/// sizes.
		/// </summary>
		private readonly int width;
		private readonly int height;
		/// <summary>
		/// The two swapped positions, with leftTop first. GetAfterMatchPosition maps each one to
		/// the other, and DropToExit reads them when a bonus was spawned.
		/// </summary>
		public List<IntVector2> SwapPair;
		/// <summary>
		/// The cell currently struck in CalculateHammer; after a true result it names the cell
		/// whose strike completes the goals.
		/// </summary>
		public IntVector2 HammerUseCellPosition;
		/// <summary>
		/// Filled by CheckMatchForTip during a swap analysis and read by DropToExit; ResetState
		/// replaces it with a fresh instance.
		/// </summary>
		private PlayBoard.BonusSpawnResult bonusSpawnResult;

		public BoardAnalyzer(
			PlayBoard board, PowerUpsController powerUpsController,
			List<BoardGoal> goals)
		{
			this.board = board;
			this.powerUpsController = powerUpsController;
			this.goals = goals;
			// GetLength(0) is the x extent and GetLength(1) the y extent, matching the [x, y]
			// indexing used throughout.
			width = board.Cells.GetLength(0);
			height = board.Cells.GetLength(1);
			VerticalWalls = new Wall[width, height];
			HorizontalWalls = new Wall[width, height];
			// The board's BaffleWalls are only read; all wall damage during analysis goes to these
			// copies, which ResetState rebuilds before every simulation.
			Array.Copy(board.BaffleWalls.verticalWalls, VerticalWalls, board.BaffleWalls.horizontalWalls.Length);
			Array.Copy(board.BaffleWalls.horizontalWalls, HorizontalWalls,
				board.BaffleWalls.verticalWalls.Length);
		}

		/// <summary>
		/// Returns true as soon as any available move, taken as the next swap, would complete all
		/// open goals.
		/// </summary>
		public bool CheckMonetizationPoint()
		{
			board.SuppressOnAllMovesFound = true;
			board.FindAllMoves();
			board.SuppressOnAllMovesFound = false;
			// Each move is tried with oppDir false first. The oppDir pass differs only for
			// two-bonus swaps, where it makes the partner bonus the blast origin; for any other
			// move it returns false right after the match lookup.
			for (int i = 0; i < board.foundMoves.Count; i++) {
				if (CheckMonetizationPoint(i, false)) {
					return true;
				}

				if (CheckMonetizationPoint(i, true)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The &amp;&amp; short-circuits. CalculateAffectedItems returns false only on the early
		/// oppDir exit, so in every other case the outcome comes from CheckGoals.
		/// </summary>
		public bool CheckMonetizationPoint(int moveIndex, bool oppDir)
		{
			return CalculateAffectedItems(moveIndex, oppDir) && CheckGoals();
		}

		/// <summary>
		/// Fills the grids for move moveIndex. A two-item match result is treated as a
		/// bonus-plus-bonus swap and dispatched on the first bonus found, in the order flash bomb,
		/// kite, line bomb, area bomb. Every other result goes to NormalMatch.
		/// </summary>
		private bool CalculateAffectedItems(int moveIndex, bool oppDir)
		{
			// Сбрасываем предыдущее состояние
			ResetState();

			// Анализируем движение
			var swapMove = board.foundMoves[moveIndex];

			var items = new HashSet<Item>();
			// Collects the items this move would match into items; the bonus-spawn result it
			// records is kept for DropToExit.
			board.CheckMatchForTip(swapMove.leftTop, swapMove.horizontal, items, bonusSpawnResult);
			if (items.Count != 2 && oppDir) return false;

			// Example: a horizontal move with leftTop (2, 3) gives SwapPair {(2, 3), (3, 3)}; a
			// vertical move adds IntVector2.Down instead of Right.
			SwapPair = new List<IntVector2> {swapMove.leftTop, swapMove.leftTop + (swapMove.horizontal ? IntVector2.Right : IntVector2.Down)};
			// Получаем ситуацию на игровом поле
			for (int i = 0; i < width; i++) {
				for (int j = 0; j < height; j++)
					ItemsAfterSwap[i, j] = board.Cells[i, j]?.Item;
			}

			// The bonus handlers below work from the board's current item positions, not from the
			// post-swap snapshot.
			if (items.Count == 2) {
				// A flash bomb on either swapped cell takes precedence over every other bonus.
				Item item = SwapPair.Select(p => board.Cells[p.X, p.Y].Item).FirstOrDefault(p => p.kind == ItemKind.ItemFlashBombKind);

				if (item != null) {
					// Removing the flash bomb's own position from the pair leaves its partner's
					// position.
					IntVector2 otherPos = SwapPair.Except(GetPosition(item).Enumerate()).First();
					// A flash bomb with any other item goes to HatchetMatch; two flash bombs take
					// the whole-board branch below.
					if (board.Cells[otherPos.X, otherPos.Y].Item.kind != ItemKind.ItemFlashBombKind)
						HatchetMatch(item);
					else {
						for (int i = 0; i < width; i++) {
							for (int j = 0; j < height; j++) {
								var cell = board.Cells[i, j];
								if (cell == null)
									continue;
								// Trash gets three direct hits at once, which is the highest level
								// CheckGoals tests, and nothing fires. Cells whose blocker lies
								// between MarbleGenerator01 and MarbleGenerator04 (this relies on
								// that enum order) only gain one hit. Every other cell is
								// destroyed normally, walls included.
								if (ItemIsTrash(cell.Item))
									AffectedCells[i, j] = 3;
								else if (cell.blocked < CellBlocker.MarbleGenerator01 || cell.blocked > CellBlocker.MarbleGenerator04)
									ItemWillBeDestroyed(cell.Item, cell);
								else
									AffectedCells[i, j]++;
							}
						}
					}
					// Flash-bomb swaps return here without calling UseKites, so kites counted
					// during these blasts get no targets.
					return true;
				}
				// Kite swaps come next. The partner may carry any bonus, but only a second kite
				// adds work here.
				item = SwapPair.Select(p => board.Cells[p.X, p.Y].Item).FirstOrDefault(p => p.bonus == BonusType.Kite);
				if (item != null) {
					IntVector2 otherPos = SwapPair.Except(GetPosition(item).Enumerate()).First();
					Item item2 = board.Cells[otherPos.X, otherPos.Y].Item;
					// Example with two unhit kites: each ItemWillBeDestroyed fires that item's
					// Kite bonus and adds one, and the Kites++ below adds a third, so UseKites has
					// three targets.
					ItemWillBeDestroyed(item, GetAfterMatchCell(GetPosition(item)));
					switch (item2.bonus) {
						// A kite paired with an item that has no bonus throws, and the exception
						// leaves CheckMonetizationPoint.
						case BonusType.None:
							throw new ArgumentException("check match 2 items: kite bonus + None");
						case BonusType.Kite:
							ItemWillBeDestroyed(item2, GetAfterMatchCell(GetPosition(item2)));
							Kites++;
							break;
					}
					// Spends every kite gathered above before the early return.
					UseKites();
					return true;
				}

				// Flash and kite partners were handled above, so a line bomb here pairs with
				// another line bomb or an area bomb; anything else throws.
				item = SwapPair.Select(p => board.Cells[p.X, p.Y].Item).FirstOrDefault(p => p.bonus == BonusType.HorizontalBomb || p.bonus == BonusType.VerticalBomb);

				if (item != null) {
					// bomb + line matches
					IntVector2 otherPos = SwapPair.Except(GetPosition(item).Enumerate()).First();
					Item item2 = board.Cells[otherPos.X, otherPos.Y].Item;
					switch (item2.bonus) {
						case BonusType.VerticalBomb:
						case BonusType.HorizontalBomb:
							// oppDir picks the blast origin: the partner item when true, the
							// first-found bonus item when false.
							LineLineMatch(oppDir ? item2 : item);
							break;
						default:
							throw new ArgumentException("check match 2 items: line bonus + None");
						case BonusType.AreaBomb:
							LineBombMatch(oppDir ? item2 : item);
							break;
					}
					return true;
				}

				// Reached only when neither swapped item is a flash bomb, a kite or a line bomb,
				// so the partner must also be an area bomb or the switch throws.
				item = SwapPair.Select(p => board.Cells[p.X, p.Y].Item).FirstOrDefault(p => p.bonus == BonusType.AreaBomb);

				if (item != null) {
					// bomb + bomb
					IntVector2 otherPos = SwapPair.Except(GetPosition(item).Enumerate()).First();
					Item item2 = board.Cells[otherPos.X, otherPos.Y].Item;
					switch (item2.bonus) {
						case BonusType.AreaBomb:
							BombBombMatch(oppDir ? item2 : item);
							break;
						default:
							throw new ArgumentException("check match 2 items: bomb bonus + None");
					}
					return true;
				}
			} else {
				// NormalMatch places hits at post-swap positions through GetAfterMatchPosition,
				// but ItemWillBeDestroyed writes DestroyedItems at each item's pre-swap cell.
				NormalMatch(items);

				// Exchanging the two swapped entries in both DestroyedItems and ItemsAfterSwap
				// re-indexes them by post-swap position, matching AffectedCells. Example: an item
				// moving from (2, 3) to (3, 3) has its destruction written at (2, 3), and it is
				// moved to (3, 3) here, where the snapshot now also holds that item.
				byte temp = DestroyedItems[SwapPair[0].X, SwapPair[0].Y];
				DestroyedItems[SwapPair[0].X, SwapPair[0].Y] = DestroyedItems[SwapPair[1].X, SwapPair[1].Y];
				DestroyedItems[SwapPair[1].X, SwapPair[1].Y] = temp;
				Item tempItem = ItemsAfterSwap[SwapPair[0].X, SwapPair[0].Y];
				ItemsAfterSwap[SwapPair[0].X, SwapPair[0].Y] = ItemsAfterSwap[SwapPair[1].X, SwapPair[1].Y];
				ItemsAfterSwap[SwapPair[1].X, SwapPair[1].Y] = tempItem;
			}
			// Kites are spent only after all blasts are recorded, so they target cells that are
			// still untouched.
			UseKites();
			return true;
		}

		/// <summary>
		/// Must run before every simulation. It allocates new zeroed arrays instead of clearing the
		/// old ones, so arrays a caller read earlier from the properties keep their previous
		/// results.
		/// </summary>
		private void ResetState()
		{
			// Сбрасывем предыдущее состояние
			DestroyedItems = new byte[width, height];
			AffectedCells = new byte[width, height];
			AffectedNearCells = new byte[width, height];
			ItemsAfterSwap = new Item[width, height];
			Kites = 0;
			bonusSpawnResult = new PlayBoard.BonusSpawnResult();
			// Walls are copied again from the board because every simulation decrements them.
			VerticalWalls = new Wall[width, height];
			HorizontalWalls = new Wall[width, height];
			Array.Copy(board.BaffleWalls.verticalWalls, VerticalWalls, board.BaffleWalls.horizontalWalls.Length);
			Array.Copy(board.BaffleWalls.horizontalWalls, HorizontalWalls,
				board.BaffleWalls.verticalWalls.Length);
		}

		/// <summary>
		/// The flash bomb is destroyed without wall damage, then every cell holding an item of the
		/// partner's kind is hit. Unblocked ones are destroyed with the partner's bonus forced on
		/// them and splash their neighbours; blocked ones only gain one direct hit.
		/// </summary>
		private void HatchetMatch(Item hatchet)
		{
			// обход выбранного предмета
			IntVector2 otherPos = SwapPair.Except(GetPosition(hatchet).Enumerate()).First();
			Item otherItem = board.Cells[otherPos.X, otherPos.Y].Item;
			if (otherItem == null) return;
			// The flash bomb is recorded at the cell it moves into after the swap.
			ItemWillBeDestroyed(hatchet, GetAfterMatchCell(GetPosition(hatchet)), shouldDestroyWalls: false);
			// Цикл по всем ячейкам доски
			for (int i = 0; i < board.Cells.GetLength(0); i++) {
				for (int j = 0; j < board.Cells.GetLength(1); j++) {
					var cell = board.Cells[i, j];
					if (cell?.Item?.kind == otherItem.kind) {
						if (cell.blocked == CellBlocker.None) {
							// Passing otherItem.bonus as forcedBonus makes each matching item fire
							// that bonus even if it was already hit. When the partner has no bonus
							// this is BonusType.None, and each item's own bonus fires only on a
							// first hit.
							ItemWillBeDestroyed(cell.Item, GetAfterMatchCell(GetPosition(cell)), otherItem.bonus, shouldDestroyWalls: false);
							SetAffectedNearCells(i, j);
						} else
							AffectedCells[i, j]++;
					}
				}
			}
		}

		/// <summary>
		/// Combines two line bombs into a cross through the target's post-swap cell. It first
		/// weakens the edges around both swapped cells, then fires a vertical and a horizontal line
		/// from that cell without further wall damage around it.
		/// </summary>
		private void LineLineMatch(Item target)
		{
			// Обход обоих ячеек и уменьшение вокруг них стены на 1
			foreach (var swapped in SwapPair) {
				// Weakens each cell's own two edges, plus the shared edges of its x - 1 and y - 1
				// neighbours when those are inside the grid.
				HorizontalWalls[swapped.X, swapped.Y]--;
				VerticalWalls[swapped.X, swapped.Y]--;
				if (swapped.X - 1 >= 0)
					VerticalWalls[swapped.X - 1, swapped.Y]--;
				if (swapped.Y - 1 >= 0)
					HorizontalWalls[swapped.X, swapped.Y - 1]--;
			}
			ItemWillBeDestroyed(target, GetAfterMatchCell(GetPosition(target)), BonusType.VerticalBomb, 1, false);
			// This second call still fires although the first already hit the cell, because a
			// forced bonus bypasses the first-hit rule.
			ItemWillBeDestroyed(target, GetAfterMatchCell(GetPosition(target)), BonusType.HorizontalBomb, 1, false);
		}

		/// <summary>
		/// A line bomb with an area bomb makes a three-wide cross centred on the target's current
		/// cell, not its post-swap cell. Up to three cells in its row each fire a vertical line,
		/// and up to three in its column each fire a horizontal line; the centre is used by both
		/// loops. Example: a target at (0, 4) gives row cells x = 0..1 and column cells y = 3..5 on
		/// a board taller than 5.
		/// </summary>
		private void LineBombMatch(Item target)
		{
			var cell = target.cell;
			// 3х3 area + отмечаем линии
			for (int i = Math.Max(0, cell.X - 1); i < Math.Min(cell.X + 2, width); i++) {
				// Missing cells are skipped. An existing empty cell still goes through
				// ItemWillBeDestroyed with a null item, which records only hits and wall damage.
				var cellProceed = board.Cells[i, cell.Y];
				if (cellProceed == null) continue;
				ItemWillBeDestroyed(cellProceed.Item, cellProceed, BonusType.VerticalBomb);
			}
			for (int i = Math.Max(0, cell.Y - 1); i < Math.Min(cell.Y + 2, height); i++) {
				var cellProceed = board.Cells[cell.X, i];
				if (cellProceed == null) continue;
				ItemWillBeDestroyed(cellProceed.Item, cellProceed, BonusType.HorizontalBomb);
			}
		}

		/// <summary>
		/// Two area bombs make a radius-2 blast around the target's post-swap cell: up to 5 x 5
		/// cells, minus cells cut off by standing walls.
		/// </summary>
		private void BombBombMatch(Item target)
		{
			var cell = GetAfterMatchCell(GetPosition(target));
			List<IntVector2> cells;
			CalculateBlastWave(new IntVector2(cell.X, cell.Y), 2, out cells);
			foreach (var t in cells) {
				var cellProceed = board.Cells[t.X, t.Y];
				if (cellProceed == null) continue;
				// Galantine, egg and obstacle cells get power 3, above the highest threshold of 2
				// used in CheckGoals; all other cells get one hit. Because AffectedCells then
				// jumps from 0 to 3 and never equals 1, an item in such a cell never fires its own
				// bonus here.
				if (cellProceed.IsGalantine || cellProceed.IsGalantineEgg || cellProceed.IsObstacle) {
					ItemWillBeDestroyed(cellProceed.Item, cellProceed, power: 3, shouldDestroyWalls: true);
				} else {
					ItemWillBeDestroyed(cellProceed.Item, cellProceed, power: 1, shouldDestroyWalls: true);
				}
			}
		}

		/// <summary>
		/// Handles an ordinary match. It first finds the edges inside the matched group and weakens
		/// each once. It then destroys or damages each matched item at its post-swap position and
		/// splashes that item's neighbours.
		/// </summary>
		private void NormalMatch(HashSet<Item> items)
		{
			// Post-swap positions of all matched items; being a set, duplicates collapse.
			var itemsPos = new HashSet<IntVector2>();
			var verticalWallsHit = new HashSet<IntVector2>();
			var horizontalWallsHit = new HashSet<IntVector2>();
			foreach (var item in items) {
				var targetForSearch = GetAfterMatchPosition(GetPosition(item.cell));
				itemsPos.Add(targetForSearch);
			}

			// Only the +x and +y neighbours are tested, so each internal edge is found once.
			// Example: matched cells (1, 2), (2, 2) and (3, 2) weaken and record VerticalWalls[1,
			// 2] and VerticalWalls[2, 2].
			foreach (var pos in itemsPos) {
				// x second match
				if (itemsPos.Contains(new IntVector2(pos.X, pos.Y + 1))) {
					HorizontalWalls[pos.X, pos.Y]--;
					var readyToAdd = new IntVector2(pos.X, pos.Y);
					if (!horizontalWallsHit.Contains(readyToAdd)) horizontalWallsHit.Add(readyToAdd);
				}
				// x second match
				if (itemsPos.Contains(new IntVector2(pos.X + 1, pos.Y))) {
					VerticalWalls[pos.X, pos.Y]--;
					var readyToAdd = new IntVector2(pos.X, pos.Y);
					if (!verticalWallsHit.Contains(readyToAdd)) verticalWallsHit.Add(readyToAdd);
				}
			}

			foreach (var item in items) {
				// обработка нужных ячеек
				var targetForSearch = GetAfterMatchPosition(GetPosition(item.cell));
				// Splash is applied for every matched item, including chained or iced ones that
				// are not destroyed below.
				SetAffectedNearCells(targetForSearch.X, targetForSearch.Y);

				// удаление в указанной ячейке + ожидание удаления стен
				if (item.cell.blocked != CellBlocker.DoubleChain &&
					!item.cell.IsIce && !item.iceBomb) {
					// Items destroyed here also weaken the edges around their cell through
					// ItemWillBeDestroyed.
					ItemWillBeDestroyed(item, board.Cells[targetForSearch.X, targetForSearch.Y]);
				}

				// A double-chained item weakens its own edges itself, skipping any edge already
				// weakened as an internal match edge. It weakens the x - 1 and y - 1 neighbours'
				// shared edges only when that neighbour is outside the match and has no direct
				// hit.
				if (item.cell.blocked == CellBlocker.DoubleChain) {
					// удаление стен только там, где был второй матч
					if (!horizontalWallsHit.Contains(new IntVector2(targetForSearch.X, targetForSearch.Y))) {
						HorizontalWalls[targetForSearch.X, targetForSearch.Y]--;
					}
					if (!verticalWallsHit.Contains(new IntVector2(targetForSearch.X, targetForSearch.Y))) {
						VerticalWalls[targetForSearch.X, targetForSearch.Y]--;
					}
					var posLeft = new IntVector2(targetForSearch.X - 1, targetForSearch.Y);
					if (targetForSearch.X - 1 >= 0 && !verticalWallsHit.Contains(posLeft) &&
						!itemsPos.Contains(posLeft) && AffectedCells[targetForSearch.X - 1, targetForSearch.Y] == 0) {
						VerticalWalls[targetForSearch.X - 1, targetForSearch.Y]--;
					}
					var posUp = new IntVector2(targetForSearch.X, targetForSearch.Y - 1);
					if (targetForSearch.Y - 1 >= 0 && !horizontalWallsHit.Contains(posUp) &&
						!itemsPos.Contains(posUp) && AffectedCells[targetForSearch.X, targetForSearch.Y - 1] == 0) {
						HorizontalWalls[targetForSearch.X, targetForSearch.Y - 1]--;
					}
				}
			}
		}

		/// <summary>
		/// Adds one splash hit to each neighbour whose shared edge has no wall on the board. It
		/// reads the board's walls, not the analysis copies, so walls weakened in this simulation
		/// still count here.
		/// </summary>
		private void SetAffectedNearCells(int x, int y)
		{
			if (board.BaffleWalls.verticalWalls[Math.Max(x - 1, 0), y] == Wall.None)
				SetAffectedNearCell(x - 1, y);
			if (board.BaffleWalls.verticalWalls[x, y] == Wall.None)
				SetAffectedNearCell(x + 1, y);
			if (board.BaffleWalls.horizontalWalls[x, y] == Wall.None)
				SetAffectedNearCell(x, y + 1);
			if (board.BaffleWalls.horizontalWalls[x, Math.Max(y - 1, 0)] == Wall.None)
				SetAffectedNearCell(x, y - 1);
		}

		/// <summary>
		/// Clamps coordinates into the grid instead of rejecting them, so an off-board neighbour is
		/// counted on the nearest edge cell: (-1, 3) becomes (0, 3), and (width, 3) becomes (width
		/// - 1, 3). Whether a cell exists there is not checked.
		/// </summary>
		private void SetAffectedNearCell(int x, int y)
		{
			int row = Math.Max(x, 0);
			int col = Math.Max(y, 0);
			row = Math.Min(row, width - 1);
			col = Math.Min(col, height - 1);
			AffectedNearCells[row, col]++;
		}

		// Проверяем, есть ли над нами уголок последнего сбора
		private bool UpCellIsCorner(int cx, int cy)
		{
			// Row 0 has no cell at y - 1. That cell counts only if this simulation left it
			// untouched and it holds a cornerstone item.
			if (cy == 0) return false;
			if (DestroyedItems[cx, cy - 1] != 0 || AffectedCells[cx, cy - 1] != 0) return false;
			var upCell = board.Cells[cx, cy - 1];
			if (upCell?.Item != null && upCell.Item.kind == ItemKind.ItemCornerstoneKind) {
				return true;
			}
			return false;
		}

		// Пересчет всех змеев
		private void UseKites()
		{
			// Scans x in the outer loop and y in the inner one, so scarce kites go to the smallest
			// x first, then the smallest y.
			for (int cx = 0; cx < width; cx++) {
				for (int cy = 0; cy < height; cy++) {
					// Если больше нет змейв для использования
					if (Kites == 0) return;

					// Если ячейка свободна, то по ней нет смысла запускать змея
					if (DestroyedItems[cx, cy] == 0 && AffectedCells[cx, cy] == 0) {
						Cell cell = board.Cells[cx, cy];

						// Проверка на существования ячейки и то верно, что ее нельзя перепрыгнуть
						if (cell != null && cell.Item?.kind != ItemKind.ItemCornerstoneKind &&
							(cell.armour > 0 || cell.IsObstacle || cell.IsGalantineEgg || cell.IsIce ||
								UpCellIsCorner(cx, cy))) {
							// Уничтожаем змеем
							Kites--;
							// The target gets a first hit, so a kite item found there fires and
							// adds a kite that this same scan can spend on later cells.
							ItemWillBeDestroyed(cell.Item, cell);
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps a swapped position to its partner and leaves any other position unchanged; SwapPair
		/// must already be set. Example: with SwapPair {(2, 3), (3, 3)}, (2, 3) maps to (3, 3) and
		/// (5, 5) stays (5, 5).
		/// </summary>
		private IntVector2 GetAfterMatchPosition(IntVector2 position) {
			return SwapPair.Contains(position) ? SwapPair.Except(position.Enumerate()).First() : position;
		}

		private Cell GetAfterMatchCell(IntVector2 position) {
			var newPos = GetAfterMatchPosition(position);
			return board.Cells[newPos.X, newPos.Y];
		}

		/// <summary>
		/// Positions come from the item's current board cell, which is its place before the swap.
		/// </summary>
		private IntVector2 GetPosition(Item item) {
			return GetPosition(item.cell);
		}

		private IntVector2 GetPosition(Cell cell) {
			return new IntVector2(cell.X, cell.Y);
		}

		/// <summary>
		/// Records one hit and applies what follows from it recursively. power goes to
		/// DestroyedItems at the item's own cell and to AffectedCells at affectedCell. The bonus
		/// fires only when forcedBonus is set or this hit made the cell's count exactly 1.
		/// ignoredBonus keeps a line from re-firing its own direction on bombs it walks over.
		/// </summary>
		private void ItemWillBeDestroyed(Item item, Cell affectedCell, BonusType forcedBonus = BonusType.None, byte power = 1, bool shouldDestroyWalls = true, BonusType ignoredBonus = BonusType.None)
		{
			// Отмечаем предмет как уничтоженный
			if (item != null)
				DestroyedItems[item.cell.X, item.cell.Y] += power;

			// Проставляем на обоих сторонах указанной ячейки что она была повреждена
			// устанавливаем, что стена была разрушена
			if (shouldDestroyWalls) {
				// The cell's own two edges are always weakened. An edge shared with the x - 1 or y
				// - 1 neighbour is weakened only while that neighbour has no direct hit recorded.
				HorizontalWalls[affectedCell.X, affectedCell.Y]--;
				VerticalWalls[affectedCell.X, affectedCell.Y]--;
				if (affectedCell.X - 1 >= 0 && AffectedCells[affectedCell.X - 1, affectedCell.Y] == 0)
					VerticalWalls[affectedCell.X - 1, affectedCell.Y]--;
				if (affectedCell.Y - 1 >= 0 && AffectedCells[affectedCell.X, affectedCell.Y - 1] == 0)
					HorizontalWalls[affectedCell.X, affectedCell.Y - 1]--;
			}

			// Проверяем был ли предмет уже поврежден, каждый предмет может быть поврежден
			// только один раз, помимо этого не повреждаем трэш предмет при силе в 1, потому что
			// сила 1 обозначает только что проявившую стену - препятствие
			AffectedCells[affectedCell.X, affectedCell.Y] += power;
			// Example: a fresh cell hit with power 1 reaches 1 and fires. A second hit reaches 2
			// and does not. A fresh cell hit with power 3 reaches 3 and fires only if a bonus is
			// forced.
			if (forcedBonus != BonusType.None || AffectedCells[affectedCell.X, affectedCell.Y] == 1) {
				if (item != null) {
					// forcedBonus replaces the item's own bonus, so a plain item can be made to
					// fire a line or area blast.
					switch (forcedBonus == BonusType.None ? item.bonus : forcedBonus) {
						case BonusType.HorizontalBomb: {
							if (ignoredBonus == BonusType.HorizontalBomb) 
								break;

							// обход правой части хиро
							for (int i = affectedCell.X; i < width; i++) {
								// Walks toward increasing x, starting with the origin itself. A
								// standing wall on a cell's right edge ends the walk after hitting
								// that cell and loses one point; trash absorbs the line.
								Cell nextCell = board.Cells[i, affectedCell.Y];
								// проверка на выход за пределы матрицы
								if (nextCell == null) break;

								// Проверяем если стена, то завершаем обход сей линии
								if (VerticalWalls[i, affectedCell.Y] > 0) {
									// Recursive hits pass ignoredBonus, so a horizontal bomb met
									// on this row does not start another row walk, while a
									// vertical bomb met here still fires.
									ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
										shouldDestroyWalls: false, ignoredBonus: BonusType.HorizontalBomb);
									VerticalWalls[i, affectedCell.Y]--;
									break;
								}
								ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
									shouldDestroyWalls: false, ignoredBonus: BonusType.HorizontalBomb);

								// проверяем, если встретился трэш, то останавливаемся
								if (ItemIsTrash(nextCell.Item))
									break;
							}

							// обход левой части хиро
							for (int i = affectedCell.X; i >= 0; i--) {
								// проверка на выход за пределы матрицы
								if (i < 0) break;

								// Walks toward decreasing x and skips the origin, which the first
								// walk already hit. A wall between i - 1 and i still ends the walk
								// and loses one point, even at the origin.
								Cell nextCell = board.Cells[i, affectedCell.Y];
								if (nextCell == null) break;

								// Проверяем если стена, то завершаем обход линии
								if (i - 1 >= 0 && VerticalWalls[i - 1, affectedCell.Y] > 0) {
									// помечаем предыдущую ячейку от стены
									if (i != affectedCell.X)
										ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
											shouldDestroyWalls: false, ignoredBonus: BonusType.HorizontalBomb);
									VerticalWalls[i - 1, affectedCell.Y]--;
									break;
								} else if (i != affectedCell.X) {
									ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
										shouldDestroyWalls: false, ignoredBonus: BonusType.HorizontalBomb);
									// проверяем, если встретился трэш, то останавливаемся
									if (ItemIsTrash(nextCell.Item)) break;
								}
							}
						}
							break;
						case BonusType.VerticalBomb: {
							// Mirrors the horizontal case along y using HorizontalWalls. The
							// increasing walk stops at a standing edge between i and i + 1 after
							// hitting cell i, and the decreasing walk checks the edge between i -
							// 1 and i.
							if (ignoredBonus == BonusType.VerticalBomb) 
								break;
							// обход верхней части хиро
							for (int i = affectedCell.Y; i < height; i++) {
								Cell nextCell = board.Cells[affectedCell.X, i];
								// проверка на выход за пределы матрицы
								if (nextCell == null) break;

								// Проверяем есть ли еще ячейки над хиро
								if (HorizontalWalls[affectedCell.X, i] > 0) {
									ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
										shouldDestroyWalls: false, ignoredBonus: BonusType.VerticalBomb);
									HorizontalWalls[affectedCell.X, i]--;
									break;
								}
								ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
									shouldDestroyWalls: false, ignoredBonus: BonusType.VerticalBomb);

								// проверяем, если встретился трэш, то останавливаемся
								if (ItemIsTrash(nextCell.Item))
									break;
							}

							// обход нижней части хиро
							for (int i = affectedCell.Y; i >= 0; i--) {
								Cell nextCell = board.Cells[affectedCell.X, i];
								// проверка на выход за пределы матрицы
								if (i < 0) break;
								if (nextCell == null) break;

								// Проверяем если стена, то завершаем обход линии
								if (i - 1 >= 0 && HorizontalWalls[affectedCell.X, i - 1] > 0) {
									if (i != affectedCell.Y)
										ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
											shouldDestroyWalls: false, ignoredBonus: BonusType.VerticalBomb);
									HorizontalWalls[affectedCell.X, i - 1]--;
									break;
								} else if (i != affectedCell.Y) {
									ItemWillBeDestroyed(nextCell.Item, nextCell, forcedBonus: BonusType.None,
										shouldDestroyWalls: false, ignoredBonus: BonusType.VerticalBomb);
									// проверяем, если встретился трэш, то останавливаемся
									if (ItemIsTrash(nextCell.Item)) break;
								}
							}
						}
							break;
						case BonusType.AreaBomb: {
							List<IntVector2> cells;
							// Radius-1 blast around the hit cell, up to 3 x 3 cells, with the same
							// power split as BombBombMatch; every cell hit here also takes wall
							// damage.
							CalculateBlastWave(new IntVector2(affectedCell.X, affectedCell.Y), 1, out cells);
							foreach (var t in cells) {
								Cell nextCell = board.Cells[t.X, t.Y];
								if (nextCell == null)
									continue;
								if (nextCell.IsGalantine || nextCell.IsGalantineEgg || nextCell.IsObstacle) {
									ItemWillBeDestroyed(nextCell.Item, nextCell, power: 3,
										shouldDestroyWalls: true);
								} else {
									ItemWillBeDestroyed(nextCell.Item, nextCell, power: 1,
										shouldDestroyWalls: true);
								}
							}
							break;
						}
						// Kites are only counted here; UseKites picks their targets later.
						case BonusType.Kite:
							Kites++;
							break;
					}
				}
			}
		}


		/// <summary>
		/// Trash stops line blasts, and CheckGoals judges it by hit counts.
		/// </summary>
		private bool ItemIsTrash(Item item)
		{
			return item != null && (item.kind == ItemKind.ItemTrash1Kind || item.kind == ItemKind.ItemTrash2Kind ||
				item.kind == ItemKind.ItemTrash3Kind);
		}

		/// <summary>
		/// Only cells whose snapshot item carries destruction power count toward marble and bonus
		/// goals. Trash, stickers, blockers and butter are judged by hit counts. It also writes
		/// DestroyedItems for cleared trash and stickers and, in checkDrop, for cornerstones, which
		/// DropToExit then reads.
		/// </summary>
		private bool CheckGoals()
		{
			// подсчет
			int redMarbles = 0;
			int greenMarbles = 0;
			int blueMarbles = 0;
			int purpleMarbles = 0;
			int orangeMarbles = 0;
			int pinkMarbles = 0;
			int beigeMarbles = 0;
			int grayMarbles = 0;
			int redCubeMarbles = 0;
			int blueCubeMarbles = 0;
			int purpleCubeMarbles = 0;
			int bonusLines = 0;
			int bonusBomb = 0;
			int bonusKite = 0;
			int bonusFlash = 0;
			int tiledCell = 0;
			int trash = 0;
			int obstaclesAndStickersCount = 0;
			int eggCount = 0;
			int iceCount = 0;
			int desertCount = 0;
			int butterCount = 0;
			foreach (var cell in board.EnumerateCells()) {
				if (ItemsAfterSwap[cell.X, cell.Y] != null) {
					if (DestroyedItems[cell.X, cell.Y] > 0) {
						switch (ItemsAfterSwap[cell.X, cell.Y].bonus) {
							case BonusType.None:
								// ничего не делаем :)
								break;
							case BonusType.HorizontalBomb:
							case BonusType.VerticalBomb:
								// линейная бомба
								bonusLines++;
								break;
							case BonusType.AreaBomb:
								// квадратная бомба
								bonusBomb++;
								break;
							case BonusType.Kite:
								// воздушный змей
								bonusKite++;
								break;
						}

						// Подсчитываем собранные предметы и предметы под ин-куб
						switch (ItemsAfterSwap[cell.X, cell.Y].kind) {
							case ItemKind.ItemFlashBombKind:
								bonusFlash++;
								break;
							case ItemKind.ItemMarble1:
								redMarbles++;
								break;
							case ItemKind.ItemMarble2:
								blueMarbles++;
								break;
							case ItemKind.ItemMarble3:
								greenMarbles++;
								break;
							case ItemKind.ItemMarble4:
								purpleMarbles++;
								break;
							case ItemKind.ItemMarble5:
								orangeMarbles++;
								break;
							case ItemKind.ItemMarble6:
								pinkMarbles++;
								break;
							case ItemKind.ItemMarble7:
								beigeMarbles++;
								break;
							case ItemKind.ItemMarble8:
								grayMarbles++;
								break;
							case ItemKind.ItemMarble9:
								redCubeMarbles++;
								break;
							case ItemKind.ItemMarble10:
								blueCubeMarbles++;
								break;
							case ItemKind.ItemMarble11:
								purpleCubeMarbles++;
								break;
						}

						// если это обычные плитки, но ее пересекли
						if (cell.armour > 0 && !cell.IsChained &&
							AffectedCells[cell.X, cell.Y] > cell.armour - 1) {
							// A tile counts when its direct hits reach its armour, since
							// AffectedCells > armour - 1 (armour 2 needs at least 2 hits); chained
							// cells never count here.
							tiledCell++;
						}

					}

					// Если целью является количество трэша, то проверяем его
					switch (ItemsAfterSwap[cell.X, cell.Y].kind) {
						// Trash levels 1 to 3 need more than 0, 1 or 2 hits, with splash and
						// direct hits summed. Example: Trash2 with one splash and one direct hit
						// totals 2 and clears. Clearing writes the level into DestroyedItems, so
						// DropToExit sees the cell as emptied.
						case ItemKind.ItemTrash1Kind:
							if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 0) {
								trash++;
								DestroyedItems[cell.X, cell.Y] = 1;
							}
							break;
						case ItemKind.ItemTrash2Kind:
							if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 1) {
								trash++;
								DestroyedItems[cell.X, cell.Y] = 2;
							}
							break;
						case ItemKind.ItemTrash3Kind:
							if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 2) {
								trash++;
								DestroyedItems[cell.X, cell.Y] = 3;
							}
							break;
						// Stickers compare splash and direct hits separately instead of summing
						// them, so Sticker2 with one of each does not clear.
						case ItemKind.ItemSticker1Kind:
							if (AffectedNearCells[cell.X, cell.Y] > 0 || AffectedCells[cell.X, cell.Y] > 0) {
								trash++;
								DestroyedItems[cell.X, cell.Y] = 1;
							}
							break;
						case ItemKind.ItemSticker2Kind:
							if (AffectedNearCells[cell.X, cell.Y] > 1 || AffectedCells[cell.X, cell.Y] > 1) {
								trash++;
								DestroyedItems[cell.X, cell.Y] = 2;
							}
							break;
						case ItemKind.ItemSticker3Kind:
							if (AffectedNearCells[cell.X, cell.Y] > 2 || AffectedCells[cell.X, cell.Y] > 2) {
								trash++;
								DestroyedItems[cell.X, cell.Y] = 3;
							}
							break;
					}
				}

				// Если целью является уничтожение препятствия, то проверяем это
				switch (cell.blocked) {
					// Blockers use the summed count with thresholds by level: more than 0, 1 or 2
					// hits for levels 1, 2 and 3.
					case CellBlocker.Obstacle1:
					case CellBlocker.Sticker1:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 0) {
							obstaclesAndStickersCount++;
						}
						break;
					case CellBlocker.Obstacle2:
					case CellBlocker.Sticker2:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 1) {
							obstaclesAndStickersCount++;
						}
						break;
					case CellBlocker.Obstacle3:
					case CellBlocker.Sticker3:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 2) {
							obstaclesAndStickersCount++;
						}
						break;
					case CellBlocker.IceCube1:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 0) {
							iceCount++;
						}
						break;
					case CellBlocker.IceCube2:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 1) {
							iceCount++;
						}
						break;
					case CellBlocker.IceCube3:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 2) {
							iceCount++;
						}
						break;
					case CellBlocker.Galantine1Egg:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 0) {
							eggCount++;
						}
						break;
					case CellBlocker.Galantine2Egg:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 1) {
							eggCount++;
						}
						break;
					case CellBlocker.Galantine3Egg:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 2) {
							eggCount++;
						}
						break;
					case CellBlocker.Desert:
						if (AffectedNearCells[cell.X, cell.Y] + AffectedCells[cell.X, cell.Y] > 0) {
							desertCount++;
						}
						break;
				}

				// проверка на масло
				if (!cell.hasButter && AffectedCells[cell.X, cell.Y] > 0) {
					// Any direct hit on a cell without butter counts toward the butter goal;
					// splash does not.
					butterCount++;
				}
			}

			// needToDestroy is how many waffles are still missing. Each waffle's remaining work is
			// summed over its cells that are not full. The goal passes when the needToDestroy
			// waffles with the least remaining work would all be at zero.
			Func<BoardGoal, bool> checkWaffle = goal => {
				int needToDestroy = goal.Target - goal.Current();

				var waffles = new Dictionary<Waffle, int>();
				foreach (Cell cell in board.EnumerateCells()) {
					if (cell.waffle != null && !cell.IsWaffleFull) {
						if (!waffles.ContainsKey(cell.waffle))
							waffles[cell.waffle] = 0;
						// Per cell, remaining work is the enum distance between originallyBlocked
						// and blocked, minus this simulation's hits, floored at 0.
						waffles[cell.waffle] += Math.Max((int)cell.originallyBlocked - (int)cell.blocked - AffectedNearCells[cell.X, cell.Y] - AffectedCells[cell.X, cell.Y], 0);
					}
				}
				var list = waffles.Values.ToList();
				list.Sort((a, b) => a - b);
				// Example: remaining work [0, 0, 2] passes with needToDestroy 2 (sum 0) and fails
				// with 3 (sum 2); a value of 0 or less takes nothing and passes.
				return list.Take(needToDestroy).Sum() <= 0;
			};

			Func<BoardGoal, bool> checkDrop = goal => {
				int needToDrop = goal.Target - goal.Current();

				int dropped = 0;
				// Rows run from height - 1 down to 0, so a cornerstone with larger y is marked
				// first. A cornerstone at smaller y can then pass through that cell in DropToExit,
				// which recurses toward y + 1.
				for (int cy = height - 1; cy >= 0; cy--) {
					for (int cx = 0; cx < width; cx++) {
						if (ItemsAfterSwap[cx, cy]?.kind == ItemKind.ItemCornerstoneKind) {
							// The mark lets DropToExit pass the cornerstone's own occupied cell.
							// It is undone when no path is found, so that cornerstone still blocks
							// the ones scanned after it.
							DestroyedItems[cx, cy] = 1;
							if (DropToExit(cx, cy))
								dropped++;
							else
								DestroyedItems[cx, cy] = 0;
						}
					}
				}
				return dropped >= needToDrop;
			};

			// Passes only when no wall in either analysis grid is left above Wall.None.
			Func<BoardGoal, bool> checkWall = goal => {
				var verticalWalls = VerticalWalls;
				for (int i = verticalWalls.GetLowerBound(0); i <= verticalWalls.GetUpperBound(0); ++i)
				for (int j = verticalWalls.GetLowerBound(1); j <= verticalWalls.GetUpperBound(1); ++j) 
					if (verticalWalls[i, j] > Wall.None) return false;
				var horizontalWalls = HorizontalWalls;
				for (int i = horizontalWalls.GetLowerBound(0); i <= horizontalWalls.GetUpperBound(0); ++i)
					for (int j = horizontalWalls.GetLowerBound(1); j <= horizontalWalls.GetUpperBound(1); ++j) 
						if (horizontalWalls[i, j] > Wall.None) return false;

				return true;
			};

			#region Monetization point analysis

			// Every open goal must pass; the first failing one returns false.
			foreach (var goal in goals.Where(g => !g.IsCompleted)) {
				switch (goal.Type) {
					case GoalType.Drop:
						if (!checkDrop(goal))
							return false;
						break;
					case GoalType.Res1:
						if (goal.Current() + redMarbles < goal.Target)
							return false;
						break;
					case GoalType.Res2:
						if (goal.Current() + greenMarbles < goal.Target)
							return false;
						break;
					case GoalType.Res3:
						if (goal.Current() + blueMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble1:
						if (goal.Current() + purpleMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble2:
						if (goal.Current() + orangeMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble3:
						if (goal.Current() + pinkMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble4:
						if (goal.Current() + beigeMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble5:
						if (goal.Current() + grayMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble6:
						if (goal.Current() + redCubeMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble7:
						if (goal.Current() + blueCubeMarbles < goal.Target)
							return false;
						break;
					case GoalType.Marble8:
						if (goal.Current() + purpleCubeMarbles < goal.Target)
							return false;
						break;
					case GoalType.BonusLine:
						if (goal.Current() + bonusLines < goal.Target)
							return false;
						break;
					case GoalType.BonusBomb:
						if (goal.Current() + bonusBomb < goal.Target)
							return false;
						break;
					case GoalType.BonusKite:
						if (goal.Current() + bonusKite < goal.Target)
							return false;
						break;
					case GoalType.BonusLightning:
						if (goal.Current() + bonusFlash < goal.Target)
							return false;
						break;
					case GoalType.Trash:
						if (goal.Current() + trash < goal.Target)
							return false;
						break;

					case GoalType.Obstacle:
						if (goal.Current() + obstaclesAndStickersCount < goal.Target)
							return false;
						break;

					case GoalType.Tile:
						if (goal.Current() + tiledCell < goal.Target)
							return false;
						break;

					case GoalType.Eggs:
						if (goal.Current() + eggCount < goal.Target)
							return false;
						break;

					case GoalType.Waffle:
						if (!checkWaffle(goal))
							return false;
						break;

					case GoalType.Desert:
						if (goal.Current() + desertCount < goal.Target)
							return false;
						break;

					case GoalType.HiddenObject:
						// Every cell of every uncollected hidden object, given as an offset plus
						// the object's position, needs direct hits at least equal to its armour.
						foreach (var hiddenObject in board.HiddenObjects.Where(h => !h.IsCollected)) {
							foreach (var item in hiddenObject.Cells.Select(c => c + hiddenObject.Position)) {
								if (board.GetCell(item).armour > AffectedCells[item.X, item.Y])
									return false;
							}
						}
						break;
					case GoalType.MatchAround:
						// Each open match-around group needs its remaining hits covered by direct
						// plus splash hits summed over its cells.
						foreach (var matchAround in board.MatchArounds.Where(m => !m.IsCompleted)) {
							int cnt = 0;
							foreach (var cell in matchAround.Cells) {
								cnt += AffectedCells[cell.X, cell.Y];
								cnt += AffectedNearCells[cell.X, cell.Y];
							}
							if (matchAround.HitRemains > cnt)
								return false;
						}
						break;
					case GoalType.Butter:
						if (goal.Current() + butterCount < goal.Target)
							return false;
						break;
					case GoalType.Wall:
						if (!checkWall(goal))
							return false;
						break;
					case GoalType.Ice:
						if (goal.Current() + iceCount < goal.Target)
							return false;
						break;
					// must be handled by CheckMoves and CheckScore
					case GoalType.Score:
					// Score and Moves goals never block a result here.
					case GoalType.Moves:
						break;
					// A goal type not listed fails the whole check.
					default:
						return false;
				}
			}
			#endregion

			// Все цели покрыты, значит точка промонитизации найдена
			return true;
		}

		/// <summary>
		/// Reports whether a cornerstone at (x, y) could reach an exit, recursing into the cell at
		/// y + 1 or into a teleport target. It depends on the current grids and on the
		/// DestroyedItems marks set by checkDrop.
		/// </summary>
		private bool DropToExit(int x, int y)
		{
			var cell = board.Cells[x, y];
			if (cell == null)
				return false;

			// An item not marked as destroyed blocks the path.
			if (cell.Item != null && DestroyedItems[x, y] == 0)
				return false;

			// Cells modifiers
			switch (cell.blocked) {
				// Blockers let the path through only when hit enough, with each counter tested
				// alone: level 1 needs any hit, level 2 more than 1, level 3 more than 2.
				// DeepDesert always blocks.
				case CellBlocker.Desert:
				case CellBlocker.Chain:
				case CellBlocker.Obstacle1:
				case CellBlocker.Sticker1:
				case CellBlocker.IceCube1:
				case CellBlocker.Galantine1:
				case CellBlocker.Galantine1Egg:
					if (AffectedNearCells[x, y] == 0 && AffectedCells[x, y] == 0)
						return false;
					break;
				case CellBlocker.Obstacle2:
				case CellBlocker.Sticker2:
				case CellBlocker.IceCube2:
				case CellBlocker.Galantine2:
				case CellBlocker.Galantine2Egg:
				case CellBlocker.DoubleChain:
					if (AffectedNearCells[x, y] <= 1 && AffectedCells[x, y] <= 1)
						return false;
					break;
				case CellBlocker.Obstacle3:
				case CellBlocker.Sticker3:
				case CellBlocker.IceCube3:
				case CellBlocker.Galantine3:
				case CellBlocker.Galantine3Egg:
					if (AffectedNearCells[x, y] <= 2 && AffectedCells[x, y] <= 2)
						return false;
					break;
				case CellBlocker.DeepDesert:
					return false;
			}

			// A waffle cell ends the search. The answer is whether the whole waffle would be
			// cleared, using checkWaffle's remaining-work formula, and no further cells are
			// followed.
			if (cell.originallyBlocked >= CellBlocker.Waffle1 && cell.originallyBlocked <= CellBlocker.Waffle3) {
				// check waffles
				int needToDestroy = 0;
				foreach (var c in board.EnumerateCells()) {
					if (c.waffle == cell.waffle)
						needToDestroy += Math.Max((int)c.originallyBlocked - (int)c.blocked - AffectedNearCells[c.X, c.Y] - AffectedCells[c.X, c.Y], 0);
				}

				return needToDestroy <= 0;
			}

			// Where the board reports a wall below, the path fails if the board's own horizontal
			// wall at (x, y) is set. It also fails if neither this cell nor the cell at y + 1
			// (clamped to the last row) carries destruction.
			if (board.IsWallBelow(x, y, LogicBoard.WallDetectionMode.Default)) {
				if (board.BaffleWalls.horizontalWalls[x, y] != Wall.None || (DestroyedItems[x, y] == 0 && DestroyedItems[x, Math.Min(height - 1, y+1)] == 0))
					return false;
			}

			// A route through either swapped cell fails when the match recorded a spawned bonus.
			if (SwapPair != null && bonusSpawnResult != null && SwapPair.Contains(new IntVector2(x, y)) &&
				bonusSpawnResult.IsBonusSpawned()) {
				return false;
			}
				
			// Succeeds when this cell is a cornerstone target. Otherwise a teleport target other
			// than (-1, -1) continues there, and any other cell continues at y + 1, failing past
			// the last row.
			return cell.cornerstoneTarget || (cell.teleportTarget != new IntVector2(-1, -1) ? DropToExit(cell.teleportTarget.X, cell.teleportTarget.Y) : y+1 < height && DropToExit(x, y+1));
		}

		/// <summary>
		/// Tries the shovel on each cell in turn and returns true at the first strike that
		/// completes every open goal, leaving the grids and HammerUseCellPosition describing it.
		/// Returns false at once when the Shovel power-up is unavailable.
		/// </summary>
		public bool CalculateHammer()
		{
			if (!powerUpsController.IsAvailable(PowerUpType.Shovel)) {
				return false;
			}
			
			// Check butter target
			bool butterNotCompleted = goals.Any(g => g.Type == GoalType.Butter && !g.IsCompleted);
			
			foreach (var cell in board.EnumerateCells ()) {
				//Резет состояния каждый раз при проверке хамера
				ResetState();
				
				// Сохранение текущей ситуации доске
				for (int i = 0; i < width; i++) {
					for (int j = 0; j < height; j++)
						ItemsAfterSwap[i, j] = board.Cells[i, j]?.Item;
				}
				
				HammerUseCellPosition = new IntVector2(cell.X, cell.Y);

				if (PlayBoard.IsBreakableByShovel(cell)) {
					// While a butter goal is open, shovel cells that are empty or hold a plain
					// item are skipped, so only cells with a bonus item are tried.
					if (butterNotCompleted && (cell.Item == null || cell.Item.bonus == BonusType.None))
						continue;
				
					// Items are struck like any other hit, walls included. On ice, galantine,
					// desert or an empty cell, only the edges around the cell are weakened,
					// without checking whether neighbours were hit.
					if (cell.Item != null && !cell.IsIce && !cell.IsGalantine && cell.blocked != CellBlocker.Desert) {
						// Уничтожение предмета,сгенерированного на клетке
						ItemWillBeDestroyed(cell.Item, cell);
					}
					else {
						// Уничтоженение плитки
						HorizontalWalls[HammerUseCellPosition.X, HammerUseCellPosition.Y]--;
						VerticalWalls[HammerUseCellPosition.X, HammerUseCellPosition.Y]--;
						if (HammerUseCellPosition.X - 1 >= 0)
							VerticalWalls[HammerUseCellPosition.X - 1, HammerUseCellPosition.Y]--;
						if (HammerUseCellPosition.Y - 1 >= 0)
							HorizontalWalls[HammerUseCellPosition.X, HammerUseCellPosition.Y - 1]--;
					}

					// для препятствий принудительно пишем хардкод
					int armour = Math.Max(1, cell.armour);
					// Raises the hit count to at least the cell's armour, and to 3 for blockers
					// and trash, which is above the highest level threshold of 2.
					if (cell.IsIce || cell.IsGalantine || cell.IsGalantineEgg || cell.IsChained || cell.IsObstacle || cell.IsSticker) {
						armour = 3;
					}
					// если трэш принудительно пишем хардкод
					if (ItemIsTrash(cell.Item)) {
						armour = 3;
					}
					// Example: armour 0 gives 1, a tile with armour 2 gives 2, and an iced cell
					// gives 3; a larger existing count is kept.
					AffectedCells[cell.X, cell.Y] = (byte)Math.Max(AffectedCells[cell.X, cell.Y], armour);

					// Проверка целей
					if (CheckGoals()) {
						// Цели покрыты, говорим, что нашли точку промонитизации
						return true;
					}
				}
				else if (cell.IsMatchAround){
					// A cell of an open match-around group gets one direct hit on the group's
					// first cell only, then the goals are checked.
					MatchAround matchAround = board.GetMatchAround(cell.X, cell.Y);
					if (matchAround != null && !matchAround.IsCompleted) {
						
						AffectedCells[matchAround.Cells[0].X, matchAround.Cells[0].Y] = 1;
						
						// Проверка целей
						if (CheckGoals()) {
							// Цели покрыты, говорим, что нашли точку промонитизации
							return true;
						}
					}
				}
			}
			return false;
		}

		// Вычисление ячеек из точки блаштана и радиуса
		private void CalculateBlastWave(IntVector2 pointBlast, int radiusWave, out List<IntVector2> positionCells)
		{
			// Collects the existing cells in the square of side 2 * radiusWave + 1 around
			// pointBlast, clipped to the board. It then drops every cell whose centre is cut off
			// from the blast centre by a standing wall inside that same square.
			positionCells = new List<IntVector2>();
			var lines = new List<Line>();
			for (int i = Math.Max(0, pointBlast.X - radiusWave); i < Math.Min(width, pointBlast.X + radiusWave + 1); ++i) {
				for (int j = Math.Max(0, pointBlast.Y - radiusWave);
					j < Math.Min(height, pointBlast.Y + radiusWave + 1); ++j) {
					var cell = board.Cells[i, j];
					// Walls become segments in corner coordinates: a horizontal wall at (i, j)
					// runs from (i, j + 1) to (i + 1, j + 1), and a vertical one from (i + 1, j)
					// to (i + 1, j + 1).
					if (HorizontalWalls[i, j] > Wall.None) {
						lines.Add(new Line { A = new Vector2(i, j + 1), B = new Vector2(i + 1, j + 1) });
					}
					if (VerticalWalls[i, j] > Wall.None) {
						lines.Add(new Line { A = new Vector2(i + 1, j), B = new Vector2(i + 1, j + 1) });
					}
					if (cell != null) {
						positionCells.Add(new IntVector2(i, j));
					}
				}
			}
			// Iterating backwards keeps indices valid while RemoveAt shrinks the list.
			for (int i = positionCells.Count - 1; i >= 0; i--) {
				var posCell = positionCells[i];
				foreach (var ln in lines) {
					Vector2 res;
					// The sight line joins the two cell centres (position plus 0.5 on each axis);
					// one crossing with any wall segment removes the cell.
					if (GeometryUtils.CalcLinesIntersection(ln.A, ln.B, (Vector2)posCell + new Vector2(0.5f, 0.5f),
						(Vector2)pointBlast + new Vector2(0.5f, 0.5f), out res)) {
						positionCells.RemoveAt(i);
						break;
					}
				}
			}
		}

		/// <summary>
		/// A wall segment between two grid corners, used only by CalculateBlastWave.
		/// </summary>
		struct Line {
			public Vector2 A;
			public Vector2 B;
		}
	}
}
