/*
 * Bit set of diagonals: each member owns one bit, None is empty.
 */
using System;

namespace Match
{
	[Flags]
	public enum Diagonals
	{
		None,
		LeftTop = 1,
		RightTop = 2,
		RightBottom = 4,
		LeftBottom = 8,
	}
}
