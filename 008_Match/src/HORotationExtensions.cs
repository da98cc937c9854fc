/*
 * Extension helpers for the four quarter-turn rotations of a hidden object: rotating vectors,
 * stepping between rotations, and converting to degrees and offsets.
 */
using System;
using Lime;

namespace Match
{
	public static class HORotationExtensions
	{
		static readonly IntVector2[] rotationToOffset = { IntVector2.Zero, IntVector2.Down, IntVector2.One, IntVector2.Right };

		public static IntVector2 Offset(this HiddenObject.HORotation r)
		{
			// Indexes by the enum's numeric value, so values must run 0 to 3 in table order.
			return rotationToOffset[(int)r];
		}

		public static IntVector2 Rotate(this HiddenObject.HORotation r, IntVector2 v)
		{
			switch (r) {
			case HiddenObject.HORotation.CW0:
				return v;
			case HiddenObject.HORotation.CW90:
				// A quarter turn maps (x, y) to (y, -x), so (1, 0) becomes (0, -1).
				return new IntVector2(v.Y, -v.X);
			case HiddenObject.HORotation.CW180:
				return -v;
			case HiddenObject.HORotation.CW270:
				return new IntVector2(-v.Y, v.X);
			default:
				throw new ArgumentOutOfRangeException(nameof(r), r, null);
			}
		}

		public static float ToDegrees(this HiddenObject.HORotation r)
		{
			return -90 * (int)r;
		}

		public static HiddenObject.HORotation Next(this HiddenObject.HORotation r)
		{
			int next = ((int)r + 1) % 4;
			if (next < 0) { next += 4; }
			return (HiddenObject.HORotation)next;
		}

		public static HiddenObject.HORotation Prev(this HiddenObject.HORotation r)
		{
			// The C# remainder keeps the sign, so starting from 0 this gives -1, and the
			// correction turns it into 3.
			int prev = ((int)r - 1) % 4;
			if (prev < 0) { prev += 4; }
			return (HiddenObject.HORotation)prev;
		}
	}// class HORotationExtensions

}// namespace Match
