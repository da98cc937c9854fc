/*
 * Cell states with explicit values zero to nine; Idle is zero, the enum's default.
 */
namespace Match
{
	public enum CellState
	{
		Idle = 0,
		Falling = 1,
		Landed = 2,
		SwappingForward = 3,
		TestingForMatch = 4,
		SwappingBackward = 5,
		Dying = 6,
		DyingSpecial = 7,
		DyingSpiral = 8,
		FlyingTo = 9,
	}
}
