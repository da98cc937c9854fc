/*
 * An inclusive rectangle lt..rb of matched cells, with a colour, a swap point defaulting to
 * LogicBoard.InvalidCell, and a bonus flag; it enumerates its cells column by column.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	public class MatchSequence : IEnumerable<IntVector2>
	{
		public IntVector2 lt;
		public IntVector2 rb;

		public IntVector2 swapPoint;
		public int color;
		public bool bonusSpawned;

		public MatchSequence(IntVector2 lt, IntVector2 rb, int color)
		{
			this.lt = lt;
			this.rb = rb;
			this.color = color;

			swapPoint = LogicBoard.InvalidCell;
		}

		public int Length
		{
			get
			{
				// For example, lt (2, 1) and rb (4, 1) give 3 × 1 = 3 cells.
				return (rb.X - lt.X + 1) * (rb.Y - lt.Y + 1);
			}
		}

		public bool Horizontal
		{
			get
			{
				return lt.Y == rb.Y;
			}
		}

		public bool Valid
		{
			get
			{
				return lt.X <= rb.X && lt.Y <= rb.Y;
			}
		}

		public bool Intersects(MatchSequence other)
		{
			return lt.X <= other.rb.X && rb.X >= other.lt.X
				&& lt.Y <= other.rb.Y && rb.Y >= other.lt.Y;
		}

		public IntVector2 IntersectionPoint(MatchSequence other)
		{
			// The top-left of the overlap; meaningful only when Intersects is true.
			return new IntVector2(Math.Max(lt.X, other.lt.X), Math.Max(lt.Y, other.lt.Y));
		}

		public IEnumerator<IntVector2> GetEnumerator()
		{
			for (int x = lt.X; x <= rb.X; x++)
			{
				for (int y = lt.Y; y <= rb.Y; y++)
				{
					yield return new IntVector2(x, y);
				}
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
