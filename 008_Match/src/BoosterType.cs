/*
 * Two booster kinds; Energy is zero, so it is the default.
 */
namespace Match
{
	public enum BoosterType
	{
		Energy,
		Lightning,
	}
}
