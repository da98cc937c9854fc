/*
 * Treats every bonus type except None and MysteryBag as standard.
 */
namespace Match
{
	public static class BonusTypeExtensions
	{
		public static bool IsStandard(this BonusType type)
		{
			return type != BonusType.None && type != BonusType.MysteryBag;
		}
	}
}
