/*
 * A single direction, valued one to four; Undefined, zero, means unset.
 */
namespace Match
{
	public enum Direction
	{
		Undefined = 0,
		Left = 1,
		Up = 2,
		Right = 3,
		Down = 4,
	}
}
