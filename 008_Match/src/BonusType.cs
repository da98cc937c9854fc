/*
 * Lists bonus kinds; None is zero, so it is the default value.
 */
namespace Match
{
	public enum BonusType
	{
		None,
		HorizontalBomb,
		VerticalBomb,
		AreaBomb,
		Kite,
		MysteryBag,
	}
}
