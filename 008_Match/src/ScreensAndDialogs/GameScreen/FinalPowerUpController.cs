/*
 * Suggests one final power-up near the end of a level, when exactly one goal remains incomplete.
 * UpdateFinalPowerUp is polled with frame time and, once the turn count is low and a delay has
 * passed with moves available, asks TryGetFinalPowerUp for a power-up and target cells. The result
 * is written into the shared PowerUpsController as FinalPowerUp and FinalPowerUpCandidates.
 * ResetFinalPowerUp clears that suggestion and recomputes the delay from the turns left, so it
 * should run before polling starts again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match.ScreensAndDialogs.GameScreen
{
	public class FinalPowerUpController
	{
		private readonly GameScreen gameScreen;
		private readonly PlayBoard board;
		private readonly PowerUpsController powerUpsController;

		bool finalPowerUpChecked;
		float finalPowerUpTimer;
		/// <summary>
		/// Seconds to wait before suggesting; ResetFinalPowerUp replaces this default.
		/// </summary>
		float finalPowerUpHighlightDelay = 4;	// animation length of appearance
		int earthquakePowerUpDestroyCount = 5;

		public FinalPowerUpController(GameScreen gameScreen)
		{
			this.gameScreen = gameScreen;
			this.board = gameScreen.board;
			this.powerUpsController = gameScreen.powerUpsController;
		}

		public void ResetFinalPowerUp()
		{
			if (powerUpsController.FinalPowerUp != null)
				powerUpsController.FinalPowerUp = null;
			finalPowerUpTimer = 0;
			// Delay is turns left minus one, clamped to 0.5..4 seconds: 3 turns gives 2, 1 turn
			// gives 0.5, 10 turns gives 4.
			finalPowerUpHighlightDelay = (gameScreen.TurnsLeft - 1) * 1.0f;
			finalPowerUpHighlightDelay = finalPowerUpHighlightDelay.Clamp(4 * 0.125f, 4);
			finalPowerUpChecked = false;
		}

		public void UpdateFinalPowerUp(float delta)
		{
			// Nothing happens until five or fewer turns remain.
			if (gameScreen.TurnsLeft > 5)
				return;

			if (board.foundMoves.Count > 0)	//wait for swap will be available
				finalPowerUpTimer += delta;

			// Once a suggestion exists, the timer keeps running but no new search is made.
			if (powerUpsController.FinalPowerUp != null)
				return;

			// A search runs once per delay period; a failed search leaves finalPowerUpChecked
			// false, so it is retried after the next period.
			if (finalPowerUpTimer > finalPowerUpHighlightDelay)
			{
				PowerUpType? powerUp;
				IntVector2[] cells;
				if (finalPowerUpChecked == false && TryGetFinalPowerUp(out powerUp, out cells))
				{
					powerUpsController.FinalPowerUp = powerUp;
					if (cells != null)
						powerUpsController.FinalPowerUpCandidates = cells.ToList();
					finalPowerUpChecked = true;
				}
				finalPowerUpTimer = 0;
			}
		}

		/// <summary>
		/// Tries each power-up in turn and returns the first that can finish the single remaining
		/// goal, with the cells it should target; cells may stay null for Stripes.
		/// </summary>
		bool TryGetFinalPowerUp(out PowerUpType? powerUp, out IntVector2[] cells)
		{
			powerUp = null;
			cells = null;

			var goals = gameScreen.Goals.Where(g => !g.IsCompleted).ToList();
			if (goals.Count != 1)
				return false;
			var goal = goals.First();
			var goalCells = PowerUpsHelper.GetCellsForGoal(goal, board);

			// Power-ups with a positive count come first, then every other available power-up is
			// appended, so stocked ones are preferred.
			var powerUpsInStock = powerUpsController.AvailablePowerUps.Where(p => PowerUps.GetCount(p) > 0).ToList();
			foreach (var p in powerUpsController.AvailablePowerUps)
			{
				if (!powerUpsInStock.Contains(p))
				{
					powerUpsInStock.Add(p);
				}
			}

			foreach (var powerUpType in powerUpsInStock)
			{
				//Create a mock list of cells
				var goalItemCells = new List<Cell>();

				if (powerUpType == PowerUpType.Waterfall && goal.Type == GoalType.Butter)
				{
					//Special case for waterfall and butter goal
					var cellsWithButter = board.SpecificCells((c) => c.hasButter);
					if (!cellsWithButter.Any())
						continue;
					cells = cellsWithButter.Select(c => c.Position).ToArray();
					var row = cells[0].X;
					if (cells.Any(c => c.X != row))
						continue;

					var headCell = true;
					// Scans the column bottom-up: the lowest valid cell must hold butter, and any
					// non-butter cell above must be unblocked, else the whole search returns false
					// without trying other power-ups.
					for (int y = board.Height - 1; y >= 0; y--)
					{
						if (!board.IsValidCell(row, y))
							continue;
						var cell = board.Cells[row, y];
						if (headCell && !cell.hasButter)
							return false;
						headCell = false;
						if (!cell.hasButter && cell.blocked != CellBlocker.None)
							return false;
					}
					powerUp = PowerUpType.Waterfall;
					return true;
				}
				else if (powerUpType == PowerUpType.Wind || powerUpType == PowerUpType.Stripes)
				{
					//no extra cells needed
				}
				else
				{
					if (goalCells == null)
						continue;
					// Tile and hidden-object goals need the tile broken when the cell has armour;
					// blocker goals only count blocker hits. Too few breakable cells skips this
					// power-up.
					goalItemCells = goalCells.Cells.Where(c => PowerUpsHelper.CanBreakItem(c, powerUpType, needBreakTile: c.armour > 0 && (goal.Type == GoalType.Tile || goal.Type == GoalType.HiddenObject), onlyBlocker: goal.IsBlockerGoal)).ToList();
					if (goalItemCells.Count < goalCells.RequiredCount)
						continue;
				}

				switch (powerUpType)
				{
					case PowerUpType.Shovel:
						// Shovel is offered only when a single cell is required.
						if (goalCells.RequiredCount == 1)
						{
							var cell = goalItemCells.FirstOrDefault();
							if (cell != null)
							{
								powerUp = PowerUpType.Shovel;
								cells = new IntVector2[] { cell.Position };
								return true;
							}
						}
						break;
					case PowerUpType.Earthquake:
						// Earthquake handles up to earthquakePowerUpDestroyCount required cells,
						// e.g. 5, with no wall to break.
						if (goal.Type != GoalType.BonusLightning && goalCells.NeedBreakWall == false && goalCells.RequiredCount <= earthquakePowerUpDestroyCount)
						{
							powerUp = PowerUpType.Earthquake;
							cells = goalItemCells.Select(c => c.Position).ToArray();
							return true;
						}
						break;
					case PowerUpType.Waterfall:
						if (goal.Type != GoalType.BonusLightning)
						{
							// Waterfall needs one column holding at least the required count of
							// breakable goal cells; the candidates are then every non-null
							// position in that column.
							var group = goalItemCells.GroupBy(c => c.Position.X);
							foreach (var item in group)
							{
								if (item.Count() >= goalCells.RequiredCount)
								{
									powerUp = PowerUpType.Waterfall;
									var x = item.Key;
									var list = new List<IntVector2>();
									for (int y = 0; y < board.Height; y++)
									{
										if (board[x, y] != null)
										{
											list.Add(new IntVector2(x, y));
										}
									}
									cells = list.ToArray();
									return true;
								}
							}
						}
						break;
					case PowerUpType.Wind:
						IntVector2[] windCells;
						// Wind and Stripes apply only when exactly one unit of their goal is left.
						if (goal.Type == GoalType.Drop && (goal.Target - goal.Current()) == 1 && TryWindPowerUp(out windCells))
						{
							powerUp = PowerUpType.Wind;
							cells = windCells;
							return true;
						}
						break;
					case PowerUpType.Stripes:
						if (goal.Type == GoalType.BonusLine && (goal.Target - goal.Current()) == 1)
						{
							powerUp = PowerUpType.Stripes;
							return true;
						}
						break;
					case PowerUpType.Shuffle:
						break;
				}
			}
			return false;
		}

		/// <summary>
		/// Pairs the first free cornerstone item with the cornerstone target whose X is nearest to
		/// it; the first such target in row-major order wins ties.
		/// </summary>
		bool TryWindPowerUp(out IntVector2[] cells)
		{
			var cornerstone = board.EnumerateCells().FirstOrDefault(c => c.Item != null && c.Item.kind == ItemKind.ItemCornerstoneKind && !c.IsIce && c.blocked == CellBlocker.None);
			if (cornerstone != null)
			{
				var targets = EnumerateCells().Where(c => c.cornerstoneTarget && c.blocked == CellBlocker.None && c.Item != null).ToList();
				var target = targets.FirstOrDefault(c => Math.Abs(c.Position.X - cornerstone.Position.X) == targets.Min(t => Math.Abs(t.Position.X - cornerstone.Position.X)));
				if (target != null)
				{
					cells = new IntVector2[] { cornerstone.Position, target.Position };
					return true;
				}
			}
			cells = null;
			return false;
		}

		/// <summary>
		/// Walks rows then columns, skipping null cells and cells locked by a longboard.
		/// </summary>
		private IEnumerable<Cell> EnumerateCells()
		{
			for (int y = 0; y < board.Height; y++)
				for (int x = 0; x < board.Width; x++)
				{
					Cell cell = board.GetCell(x, y);
					if (cell != null && !cell.isLockedByLongboard)
						yield return cell;
				}
		}
	}
}
