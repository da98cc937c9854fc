/*
 * Converts between the four-way Direction and Diagonal enums, their flag sets, unit vectors and
 * angles, and rotates or inverts them. The mappings treat y as growing downward: ToDirection reads
 * negative Y as Up, and LeftTop is (-1, -1). Undefined, and any vector that is zero or not
 * axis-aligned, map to Undefined, None or zero, except in ToAngleDeg, which throws.
 */
using System.Collections.Generic;
using Lime;
using Yuzu;

namespace Match
{
	public static class DirectionHelpers
	{
		public static Vector2 ToVector(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return Vector2.Left;
				case Direction.Up: return Vector2.Up;
				case Direction.Right: return Vector2.Right;
				case Direction.Down: return Vector2.Down;
				default: return Vector2.Zero;
			}
		}

		public static IntVector2 ToIntVector(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return IntVector2.Left;
				case Direction.Up: return IntVector2.Up;
				case Direction.Right: return IntVector2.Right;
				case Direction.Down: return IntVector2.Down;
				default: return IntVector2.Zero;
			}
		}

		/// <summary>
		/// Only purely horizontal or vertical vectors get a direction, whatever their length, so
		/// (0, 5) is Down and (1, 1) is Undefined.
		/// </summary>
		public static Direction ToDirection(this IntVector2 vec)
		{
			if (vec.X < 0 && vec.Y == 0) {
				return Direction.Left;
			} else if (vec.X > 0 && vec.Y == 0) {
				return Direction.Right;
			} else if (vec.X == 0 && vec.Y < 0) {
				return Direction.Up;
			} else if (vec.X == 0 && vec.Y > 0) {
				return Direction.Down;
			} else {
				return Direction.Undefined;
			}
		}

		/// <summary>
		/// Angles go clockwise from the positive X axis on a y-down screen, so Down is 90 and Up is
		/// 270.
		/// </summary>
		public static float ToAngleDeg(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return 180;
				case Direction.Up: return 270;
				case Direction.Right: return 0;
				case Direction.Down: return 90;
				default: throw new Lime.Exception($"ToAngleDeg({dir})");
			}
		}

		public static Direction Inverse(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return Direction.Right;
				case Direction.Up: return Direction.Down;
				case Direction.Right: return Direction.Left;
				case Direction.Down: return Direction.Up;
				default: return Direction.Undefined;
			}
		}

		/// <summary>
		/// Steps one quarter turn clockwise through Left, Up, Right, Down; RotateCCW walks the same
		/// cycle backwards.
		/// </summary>
		public static Direction RotateCW(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return Direction.Up;
				case Direction.Up: return Direction.Right;
				case Direction.Right: return Direction.Down;
				case Direction.Down: return Direction.Left;
				default: return Direction.Undefined;
			}
		}

		public static Direction RotateCCW(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return Direction.Down;
				case Direction.Up: return Direction.Left;
				case Direction.Right: return Direction.Up;
				case Direction.Down: return Direction.Right;
				default: return Direction.Undefined;
			}
		}

		/// <summary>
		/// Maps each direction to its single flag so that sets can be combined; Undefined maps to
		/// None, which Enumerate turns into an empty sequence.
		/// </summary>
		public static Directions GetFlag(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return Directions.Left;
				case Direction.Up: return Directions.Up;
				case Direction.Right: return Directions.Right;
				case Direction.Down: return Directions.Down;
				default: return Directions.None;
			}
		}

		/// <summary>
		/// Yields the set flags in the fixed order Left, Up, Right, Down, whatever order they were
		/// combined in; None yields nothing.
		/// </summary>
		public static IEnumerable<Direction> Enumerate(this Directions flags)
		{
			if ((flags & Directions.Left) != 0) {
				yield return Direction.Left;
			}
			if ((flags & Directions.Up) != 0) {
				yield return Direction.Up;
			}
			if ((flags & Directions.Right) != 0) {
				yield return Direction.Right;
			}
			if ((flags & Directions.Down) != 0) {
				yield return Direction.Down;
			}
		}

		/// <summary>
		/// Lists the four directions in the same clockwise order used by Enumerate and RotateCW.
		/// </summary>
		public static Direction[] All = new[] { Direction.Left, Direction.Up, Direction.Right, Direction.Down };

		/// <summary>
		/// Turns an eighth clockwise, to the diagonal between this direction and the next one
		/// clockwise: Left gives LeftTop, Up gives RightTop.
		/// </summary>
		public static Diagonal Rotate45CW(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return Diagonal.LeftTop;
				case Direction.Up: return Diagonal.RightTop;
				case Direction.Right: return Diagonal.RightBottom;
				case Direction.Down: return Diagonal.LeftBottom;
				default: return Diagonal.Undefined;
			}
		}

		/// <summary>
		/// An eighth turn counterclockwise: Left gives LeftBottom, Right gives RightTop.
		/// </summary>
		public static Diagonal Rotate45CCW(this Direction dir)
		{
			switch (dir) {
				case Direction.Left: return Diagonal.LeftBottom;
				case Direction.Up: return Diagonal.LeftTop;
				case Direction.Right: return Diagonal.RightTop;
				case Direction.Down: return Diagonal.RightBottom;
				default: return Diagonal.Undefined;
			}
		}

		/// <summary>
		/// Each component is plus or minus one with y down, so LeftTop is (-1, -1) and RightBottom
		/// is (1, 1).
		/// </summary>
		public static IntVector2 ToIntVector(this Diagonal dir)
		{
			switch (dir) {
				case Diagonal.LeftTop: return new IntVector2(-1, -1);
				case Diagonal.RightTop: return new IntVector2(+1, -1);
				case Diagonal.RightBottom: return new IntVector2(+1, +1);
				case Diagonal.LeftBottom: return new IntVector2(-1, +1);
				default: return IntVector2.Zero;
			}
		}

		/// <summary>
		/// Returns the opposite corner, which is the vector negated.
		/// </summary>
		public static Diagonal Inverse(this Diagonal dir)
		{
			switch (dir) {
				case Diagonal.LeftTop: return Diagonal.RightBottom;
				case Diagonal.RightTop: return Diagonal.LeftBottom;
				case Diagonal.RightBottom: return Diagonal.LeftTop;
				case Diagonal.LeftBottom: return Diagonal.RightTop;
				default: return Diagonal.Undefined;
			}
		}

		public static Diagonals GetFlag(this Diagonal dir)
		{
			switch (dir) {
				case Diagonal.LeftTop: return Diagonals.LeftTop;
				case Diagonal.RightTop: return Diagonals.RightTop;
				case Diagonal.RightBottom: return Diagonals.RightBottom;
				case Diagonal.LeftBottom: return Diagonals.LeftBottom;
				default: return Diagonals.None;
			}
		}

		/// <summary>
		/// Yields the set flags clockwise starting from LeftTop, however the set was built.
		/// </summary>
		public static IEnumerable<Diagonal> Enumerate(this Diagonals flags)
		{
			if ((flags & Diagonals.LeftTop) != 0) {
				yield return Diagonal.LeftTop;
			}
			if ((flags & Diagonals.RightTop) != 0) {
				yield return Diagonal.RightTop;
			}
			if ((flags & Diagonals.RightBottom) != 0) {
				yield return Diagonal.RightBottom;
			}
			if ((flags & Diagonals.LeftBottom) != 0) {
				yield return Diagonal.LeftBottom;
			}
		}
	}
}
