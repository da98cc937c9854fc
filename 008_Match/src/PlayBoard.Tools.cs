using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	/// <summary>
	/// The board's calls made by the in-game tutorial and by the bot: holding play to a few
	/// cells, picking cells, and finding moves in one go rather than a pair a frame.
	/// </summary>
	public partial class PlayBoard
	{
		/// <summary>
		/// Every cell but the given ones is squeezed, so only they can be swapped until
		/// UnsqeezePlay.
		/// </summary>
		public void SqeezePlayToCells(params IntVector2[] playableCells)
		{
			foreach (var cell in EnumerateCells()) {
				cell.isSqueezed = !playableCells.Contains(cell.Coordinate);
			}
			IsSqueezed = true;
		}

		public void UnsqeezePlay()
		{
			foreach (var cell in EnumerateCells()) {
				cell.isSqueezed = false;
			}
			IsSqueezed = false;
		}

		public void ResetSelectedCell()
		{
			selectedCell = LogicBoard.InvalidCell;
		}

		public void SelectCell(IntVector2 cell)
		{
			selectedCell = cell;
		}

		public bool FindMatchToActivateBonus(params BonusType[] bonusTypes)
		{
			return FindMatchToActivateBonus(out _, out _, out _, bonusTypes);
		}

		/// <summary>
		/// A lightning next to a paper that can be swapped with it: the pair's left or top cell,
		/// and whether the pair lies side by side.
		/// </summary>
		public bool FindFlashAndPaperMove(out IntVector2 leftTop, out bool horizontal)
		{
			foreach (var cell in EnumerateCells().Where(c => c.Item != null && c.Item.kind == ItemKind.ItemFlashBombKind)) {
				foreach (var direction in Toolbox.PrimeDirections) {
					var other = GetCellSafe(cell.Coordinate + direction);
					if (other != null && other.Item != null && other.Item.IsFakePaper && CanSwap(cell.Coordinate, direction)) {
						horizontal = direction.Y == 0;
						leftTop = direction.X < 0 || direction.Y < 0 ? other.Coordinate : cell.Coordinate;
						return true;
					}
				}
			}
			leftTop = LogicBoard.InvalidCell;
			horizontal = false;
			return false;
		}

		/// <summary>
		/// Runs a whole pass of the move search at once; foundMoves then holds every move.
		/// </summary>
		public bool HasMoves()
		{
			tipCheckCounter = 0;
			while (true) {
				int before = tipCheckCounter;
				AdvanceTipCounter();
				// The search has ended its pass (or is stopped) when the counter no longer grows.
				if (tipCheckCounter <= before) {
					break;
				}
			}
			return foundMoves.Count > 0;
		}

		public void FindAllMoves()
		{
			HasMoves();
		}

		/// <summary>
		/// While blocked, no new items fall in; the board still counts as settled. A block lasts
		/// till the turn ends (the bot's test move), so the next turn spawns again.
		/// </summary>
		public void BlockSpawn(bool block)
		{
			blockSpawnTimer = block ? -1f : 0f;
			if (block) {
				Action unblock = null;
				unblock = () => {
					OnEndTurn -= unblock;
					blockSpawnTimer = 0f;
				};
				OnEndTurn += unblock;
			}
		}

		/// <summary>
		/// The bot plays without the board's move tips.
		/// </summary>
		public void ConfigFast()
		{
			SuppressMatchTips = true;
		}
	}
}
