/*
 * Chest bonus kinds with implicit values counted from Shovel at zero, in declaration order.
 */
namespace Match
{
	public enum ChestBonusType
	{
		Shovel,
		Earthquake,
		Wind,
		Waterfall,
		Stripes,
		Shuffle,
		Energy,
		Lightning,
		Coins,
		Lives,
		BronzeChest,
		SilverChest,
		GoldChest,
		DiamondChest,
		InfiniteLives,
		Vouchers,
		EndlessLives,
		ExtraMoves,
		ExtraTime,
		Cloud,
		BombFreeze
	}
}
