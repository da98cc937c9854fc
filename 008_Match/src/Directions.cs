/*
 * Bit set of directions: each member owns one bit, so they combine.
 */
using System;

namespace Match
{
	[Flags]
	public enum Directions
	{
		None = 0,
		Left = 1,
		Up = 2,
		Right = 4,
		Down = 8,
	}
}
