/*
 * Twenty kinds of item a mystery bag can spawn, from chains, obstacles and trash to line, area and
 * other bonuses.
 */
namespace Match
{
	public enum MysteryBagSpawn
	{
		Chain,
		DoubleChain,
		ObstacleLv1,
		ObstacleLv2,
		ObstacleLv3,
		EvilStickerLv2,
		EvilStickerLv3,
		IceCube,
		Desert,
		GalantineLv1,
		GalantineLv2,
		GalantineLv3,
		Trash1,
		Trash2,
		Trash3,
		VerLineBonus,
		HorLineBonus,
		AreaBomb,
		Kite,
		Lightning,
	}
} // namespace Match
