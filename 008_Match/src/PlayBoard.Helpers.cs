using System.Collections.Generic;
using Lime;

namespace Match
{
	/// <summary>
	/// Small checks and effects the board's turn logic calls: equal-colour neighbours, squeezed
	/// moves, cells open to a swap, and one-shot effects cloned from the board's animations.
	/// </summary>
	public partial class PlayBoard
	{
		/// <summary>
		/// True when both cells are on the board and hold marbles of one colour.
		/// </summary>
		private bool IsMatchPair(IntVector2 a, IntVector2 b)
		{
			if (!IsValidCell(a.X, a.Y) || !IsValidCell(b.X, b.Y)) {
				return false;
			}
			var i1 = cells[a.X, a.Y].Item;
			var i2 = cells[b.X, b.Y].Item;
			return i1 != null && i2 != null && i1.kind >= 0 && i1.kind == i2.kind;
		}

		/// <summary>
		/// True when the cell and the next two in the direction make a line of one colour.
		/// </summary>
		private bool IsMatchTowards(IntVector2 pos, IntVector2 dir)
		{
			return IsMatchPair(pos, pos + dir) && IsMatchPair(pos, pos + dir * 2);
		}

		/// <summary>
		/// A move is squeezed when either of its cells is squeezed.
		/// </summary>
		private bool IsMoveSqueezed(FoundMove move)
		{
			return move.GetCell1(cells).isSqueezed || move.GetCell2(cells).isSqueezed;
		}

		/// <summary>
		/// A cell the player could swap now: it holds an item, is idle and not squeezed, and is free
		/// of blockers other than a chain.
		/// </summary>
		private bool IsCellInteractableForSwap(Cell cell)
		{
			return cell != null && cell.Item != null && cell.state == CellState.Idle && !cell.isSqueezed &&
				(cell.blocked == CellBlocker.None || cell.IsChained);
		}

		/// <summary>
		/// Cells holding the given blocker; with localOnLongboard, only those in the longboard's
		/// current area.
		/// </summary>
		public int NumBlockedCells(CellBlocker blocker, bool localOnLongboard = false)
		{
			int ret = 0;
			foreach (var cell in EnumerateCells()) {
				if (localOnLongboard && cell.isLockedByLongboard) {
					continue;
				}
				if (cell.blocked == blocker) {
					ret++;
				}
			}
			return ret;
		}

		/// <summary>
		/// No cell can be swapped until UnsqeezePlay (while the level is ending).
		/// </summary>
		public void SqeezeAllCells()
		{
			foreach (var cell in EnumerateCells()) {
				cell.isSqueezed = true;
			}
			IsSqueezed = true;
		}

		/// <summary>
		/// Marks the cells where cornerstones are to be delivered with a short effect.
		/// </summary>
		public void ShowCornerstoneTargets()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (IsValidCell(x, y) && cells[x, y].cornerstoneTarget) {
						FireEffect("CornerstoneTarget", CellCenter(x, y));
					}
				}
			}
		}

		/// <summary>
		/// True when the board holds a line or square of one colour right now.
		/// </summary>
		public bool HasMatches()
		{
			var found = false;
			matchProcessor.FindMatches((lt, rb) => found = true, true);
			return found;
		}

		/// <summary>
		/// Clones the named effect from the board's animations, places it and runs it; the board
		/// updates it over the items and drops it when it stops.
		/// </summary>
		private Widget FireEffect(string name, Vector2 position, string animation = "Start")
		{
			var effect = ((Widget)BoardAnimsFrame[name]).Clone<Widget>();
			effect.Position = position;
			effect.RunAnimation(animation);
			breakAnimsTop.Add(effect);
			return effect;
		}
	}
}
