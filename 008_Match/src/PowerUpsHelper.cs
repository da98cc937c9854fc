/*
 * Finds the board cells a power-up must hit to advance a goal, and checks whether a power-up can
 * break one cell. GetCellsForGoal branches on the goal type, collects the matching cells and wraps
 * them with a required count and an All or Any mode. When finalPowerUp is set, it returns null if
 * the board cannot meet the remaining count in one go. CanBreakItem adds an item's hit points to
 * its blocker's, adjusted per power-up, and accepts the cell only when the sum is at most one. The
 * class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	public static class PowerUpsHelper
	{
		/// <summary>
		/// All is used where RequiredCount equals the number of listed cells; Any is used where
		/// RequiredCount is the goal's remaining amount, which can be below the number of listed
		/// cells.
		/// </summary>
		public enum GoalCellsType
		{
			All,
			Any
		}

		public class GoalCells
		{
			public List<Cell> Cells { get; set; }
			public GoalCellsType Type { get; set; }
			public int RequiredCount { get; set; }
			/// <summary>
			/// Set only for Drop goals: true when a level-1 wall lies below some cell on a
			/// cornerstone's fall path.
			/// </summary>
			public bool NeedBreakWall { get; set; }
		}

		public static GoalCells GetCellsForGoal(BoardGoal goal, PlayBoard board, bool finalPowerUp = false)
		{
			GoalCells cellsInfo = null;
			// Remaining amount of the goal, e.g. target 10 with 7 done gives 3.
			int cnt = goal.Target - goal.Current();
			if (goal.Type == GoalType.Tile)
			{
				// Armoured cells; the mode is All only when exactly the remaining count is left,
				// e.g. 3 armoured cells with 3 still needed.
				var cells = board.EnumerateCells().Where(c => c.armour > 0).ToList();
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = cells.Count == cnt ? GoalCellsType.All : GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.Drop)
			{
				var startCells = board.EnumerateCells().Where(c => c.Item != null && c.Item.kind == ItemKind.ItemCornerstoneKind);
				var cells = new HashSet<Cell>();
				var anchor = new IntVector2(-1);
				var needBreakWall = false;
				// Walks each cornerstone's fall path downward and gathers the cells that must be
				// cleared for it to drop.
				foreach (var cell in startCells)
				{
					var c = cell;
					do
					{
						// Cells that hold no cornerstone, or are blocked, stand in the way;
						// cornerstone cells themselves are not added unless blocked.
						if (c.Item == null || c.Item.kind != ItemKind.ItemCornerstoneKind || c.blocked != CellBlocker.None)
							cells.Add(c);

						// A level-1 wall can be broken, so it only sets the flag; for the final
						// power-up, any other wall below ends the search with null.
						if (board.IsWallBelow(c.Position, LogicBoard.WallDetectionMode.Level1))
							needBreakWall = true;
						else
							if (finalPowerUp && board.IsWallBelow(c.Position, LogicBoard.WallDetectionMode.All))
								return null;

						// The walk stops at a teleport entry (target differs from (-1,-1)) or at a
						// cornerstone target cell; otherwise it follows the cell's fall direction.
						if (c.teleportTarget != anchor || c.cornerstoneTarget)
							break;
						c = board.GetCellSafe(c.Position + c.FallDirection.ToIntVector());
					} while (c != null && !c.isLockedByLongboard);

					// check cornerstone trigger on last cell
					if (finalPowerUp && (c == null || !c.cornerstoneTarget))
						return null;
				}
				// No cells to clear on any path means there is nothing for the power-up to target.
				if (cells.Count == 0) return null;
				cellsInfo = new GoalCells { Cells = cells.ToList(), Type = GoalCellsType.All, RequiredCount = cells.Count, NeedBreakWall = needBreakWall };
			}
			else if (goal.Type == GoalType.HiddenObject)
			{
				// Each hidden object's cells are offsets from its position; only those still
				// armoured or blocked count.
				var cells = board.HiddenObjects.SelectMany(ho => ho.Cells.Select(x => board.GetCell(ho.Position + x)))
					.Where(c => c.armour > 0 || c.blocked != CellBlocker.None).ToList();
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.All,
					RequiredCount = cells.Count
				};
			}
			else if (goal.Type == GoalType.Ice)
			{
				var cells = board.EnumerateCells().Where(c => c.IsIce && (!finalPowerUp || c.blocked == CellBlocker.IceCube1)).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.Obstacle)
			{
				var cells = board.EnumerateCells().Where(c => c.IsObstacle).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.IsGenericMarbleGoal || goal.IsResourceGoal)
			{
				// The item kind is taken from the goal type's numeric value minus 3.
				var itemKind = (ItemKind)((int)goal.Type - 3);
				var cells = board.EnumerateCells().Where(c => c.Item != null && c.Item.kind == itemKind).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.MatchAround)
			{
				// For the final power-up, only match-arounds with a single hit left are
				// considered.
				var matchAroundsList = board.MatchArounds.Where(m => !finalPowerUp || m.HitRemains == 1).ToList();
				if (finalPowerUp && matchAroundsList.Count < cnt) return null;
				int minX = matchAroundsList.Min(m => m.Position.X);
				int maxX = matchAroundsList.Max(m => m.Position.X);
				List<Cell> cell = null;
				// When all entries lie within two adjacent columns, each maps to the cell in the
				// right-hand column, e.g. X values 3 and 4 both give column 4; otherwise each uses
				// its own position.
				if (maxX - minX <= 1)
					cell = matchAroundsList.Select(m => m.Position.X == maxX ? board.GetCell(m.Position) : board.GetCell(m.Position + new IntVector2(1, 0))).ToList();
				else
					cell = matchAroundsList.Select(m => board.GetCell(m.Position)).ToList();
				cellsInfo = new GoalCells
				{
					Cells = cell,
					Type = GoalCellsType.All,
					RequiredCount = cell.Count
				};
			}
			else if (goal.Type == GoalType.BonusLine)
			{
				var cells = board.EnumerateCells().Where(c => c.Item != null && (c.Item.bonus == BonusType.HorizontalBomb || c.Item.bonus == BonusType.VerticalBomb)).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.BonusKite)
			{
				var cells = board.EnumerateCells().Where(c => c.Item != null && c.Item.bonus == BonusType.Kite).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.BonusBomb)
			{
				var cells = board.EnumerateCells().Where(c => c.Item != null && c.Item.bonus == BonusType.AreaBomb).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.Trash)
			{
				// For the final power-up, only trash at level 1 is counted.
				var cells = board.EnumerateCells().Where(c => c.Item != null && c.Item.IsTrash && (!finalPowerUp || c.Item.TrashLevel == 1)).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.Desert)
			{
				var cells = board.EnumerateCells().Where(c => c.blocked == CellBlocker.Desert).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.Waffle)
			{
				var cellsList = board.EnumerateCells().Where(c => c.IsWaffle && !c.IsWaffleFull).ToList();
				cellsInfo = new GoalCells
				{
					Cells = finalPowerUp ? cellsList.Where(c => c.GetWaffleHitPointsLeft == 1).ToList() : cellsList,
					Type = GoalCellsType.All,
					RequiredCount = cellsList.Count
				};
				if (cellsInfo.Cells.Count < cellsInfo.RequiredCount)
					return null;
			}
			else if (goal.Type == GoalType.Eggs)
			{
				var cells = board.EnumerateCells().Where(c => c.IsGalantineEgg).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}
			else if (goal.Type == GoalType.BonusLightning)
			{
				var cells = board.EnumerateCells().Where(c => c.Item != null && c.Item.kind == ItemKind.ItemFlashBombKind).ToList();
				if (finalPowerUp && cells.Count < cnt) return null;
				cellsInfo = new GoalCells
				{
					Cells = cells,
					Type = GoalCellsType.Any,
					RequiredCount = cnt
				};
			}

			return cellsInfo;
		}

		/// <summary>
		/// hitPoints is 1 when the tile must break; otherwise it is the item's hit points, or 0
		/// with no item or with onlyBlocker set.
		/// </summary>
		public static bool CanBreakItem(Cell cell, PowerUpType powerUp, bool needBreakTile, bool onlyBlocker = false)
		{
			var hitPoints = needBreakTile ? 1 : (!onlyBlocker && cell.Item != null ? cell.Item.GetHitPoints() : 0);
			var cellBlockedHitPoints = cell.GetBlockedItemHitPoints();
			switch (powerUp)
			{
				case PowerUpType.Shovel:
					// Chains cost 0, or 1 when the tile must break; a galantine cell costs 1, or
					// 2, so with needBreakTile it gives at least 2+1 and fails. Obstacles pass
					// only when no tile break is needed.
					if (cell.IsChained)
						cellBlockedHitPoints = needBreakTile ? 1 : 0;
					else if (cell.IsGalantine)
						cellBlockedHitPoints = needBreakTile ? 2 : 1;
					else if (cell.IsObstacle)
						return !needBreakTile;
					return cellBlockedHitPoints + hitPoints <= 1;
				case PowerUpType.Earthquake:
					// Flash bombs and armour above 1 are never breakable by an earthquake.
					if ((cell.Item != null && cell.Item.kind == ItemKind.ItemFlashBombKind) || (cell.armour > 1))
						return false;
					if (cell.blocked == CellBlocker.Chain)
						cellBlockedHitPoints = needBreakTile ? 1 : 0;
					else if (cell.blocked == CellBlocker.Desert)
						cellBlockedHitPoints = needBreakTile ? 1 : 0;
					else if (cell.IsObstacle)
						return !needBreakTile;
					return cellBlockedHitPoints + hitPoints <= 1;
				case PowerUpType.Waterfall:
					if (cell.Item != null && cell.Item.kind == ItemKind.ItemFlashBombKind)
						return false;
					// A galantine cell always costs 1 here, and obstacles are not special-cased,
					// so they use the blocker's own hit points.
					if (cell.IsGalantine)
						cellBlockedHitPoints = 1;
					else if (cell.blocked == CellBlocker.Chain)
						cellBlockedHitPoints = needBreakTile ? 1 : 0;
					else if (cell.blocked == CellBlocker.Desert)
						cellBlockedHitPoints = needBreakTile ? 1 : 0;
					return cellBlockedHitPoints + hitPoints <= 1;
			}
			// Any other power-up type breaks nothing.
			return false;
		}
	}
}
