/*
 * Break kinds with explicit values zero to ten; Default is zero.
 */
namespace Match
{
	public enum BreakType
	{
		Default = 0,
		Earthquake = 1,
		Waterfall = 2,
		Kite = 3,
		Shovel = 4,
		FlashBomb = 5,
		Tornado = 6,
		FlashBombFinish = 7,
		LineVertical = 8,
		LineHorizontal = 9,
		MatchTwoAreaBombs = 10,
	}
}
