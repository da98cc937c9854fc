/*
 * Extension methods on MysteryBagSpawn that mark some spawn kinds as bonuses and map each kind to
 * its unlock info and default spawn weight in The.Config. Both lookups read the global config on
 * every call, so a changed config value is seen on the next call. GetUnlock and GetDefaultWeight
 * handle the same twenty kinds and throw a Lime.Exception for any other value, so a kind missing
 * from one switch fails only when that lookup is called.
 */
using System;

namespace Match
{
	public static class MysteryBagHelpers
	{
		/// <summary>
		/// Returns true only for the five line, bomb, kite and lightning kinds, which are also the
		/// last five cases in both lookups. Every other value returns false, including values the
		/// lookups throw on.
		/// </summary>
		public static bool IsBonus(this MysteryBagSpawn spawn)
		{
			switch (spawn) {
				case MysteryBagSpawn.VerLineBonus:
				case MysteryBagSpawn.HorLineBonus:
				case MysteryBagSpawn.AreaBomb:
				case MysteryBagSpawn.Kite:
				case MysteryBagSpawn.Lightning:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Picks the config field that pairs with the spawn kind, one case per kind, and returns it
		/// without checking or copying it here.
		/// </summary>
		public static UnlockInfo GetUnlock(this MysteryBagSpawn spawn)
		{
			switch (spawn) {
				case MysteryBagSpawn.Chain:
					return The.Config.MysteryBagChainUnlock;
				case MysteryBagSpawn.DoubleChain:
					return The.Config.MysteryBagDoubleChainUnlock;
				case MysteryBagSpawn.ObstacleLv1:
					return The.Config.MysteryBagObstacleLv1Unlock;
				case MysteryBagSpawn.ObstacleLv2:
					return The.Config.MysteryBagObstacleLv2Unlock;
				case MysteryBagSpawn.ObstacleLv3:
					return The.Config.MysteryBagObstacleLv3Unlock;
				case MysteryBagSpawn.EvilStickerLv2:
					return The.Config.MysteryBagEvilStickerLv2Unlock;
				case MysteryBagSpawn.EvilStickerLv3:
					return The.Config.MysteryBagEvilStickerLv3Unlock;
				case MysteryBagSpawn.IceCube:
					return The.Config.MysteryBagIceCubeUnlock;
				case MysteryBagSpawn.Desert:
					return The.Config.MysteryBagDesertUnlock;
				case MysteryBagSpawn.GalantineLv1:
					return The.Config.MysteryBagGalantineLv1Unlock;
				case MysteryBagSpawn.GalantineLv2:
					return The.Config.MysteryBagGalantineLv2Unlock;
				case MysteryBagSpawn.GalantineLv3:
					return The.Config.MysteryBagGalantineLv3Unlock;
				case MysteryBagSpawn.Trash1:
					return The.Config.MysteryBagTrash1Unlock;
				case MysteryBagSpawn.Trash2:
					return The.Config.MysteryBagTrash2Unlock;
				case MysteryBagSpawn.Trash3:
					return The.Config.MysteryBagTrash3Unlock;
				case MysteryBagSpawn.VerLineBonus:
					return The.Config.MysteryBagVerLineBonusUnlock;
				case MysteryBagSpawn.HorLineBonus:
					return The.Config.MysteryBagHorLineBonusUnlock;
				case MysteryBagSpawn.AreaBomb:
					return The.Config.MysteryBagAreaBombUnlock;
				case MysteryBagSpawn.Kite:
					return The.Config.MysteryBagKiteUnlock;
				case MysteryBagSpawn.Lightning:
					return The.Config.MysteryBagLightningUnlock;
				default:
					// Any value without a case ends here, such as an integer cast to the enum. The
					// spawn value goes in as the format argument so the message shows which kind
					// was missing.
					throw new Lime.Exception("GetSpawnLevel() is undefined for {0}", spawn);
			}
		}

		/// <summary>
		/// Returns the configured float weight for the spawn kind, read straight from The.Config.
		/// No range check is done, so a zero or negative value in the config reaches the caller
		/// unchanged.
		/// </summary>
		public static float GetDefaultWeight(this MysteryBagSpawn spawn)
		{
			switch (spawn) {
				case MysteryBagSpawn.Chain:
					return The.Config.MysteryBagChainSpawnWeight;
				case MysteryBagSpawn.DoubleChain:
					return The.Config.MysteryBagDoubleChainSpawnWeight;
				case MysteryBagSpawn.ObstacleLv1:
					return The.Config.MysteryBagObstacleLv1SpawnWeight;
				case MysteryBagSpawn.ObstacleLv2:
					return The.Config.MysteryBagObstacleLv2SpawnWeight;
				case MysteryBagSpawn.ObstacleLv3:
					return The.Config.MysteryBagObstacleLv3SpawnWeight;
				case MysteryBagSpawn.EvilStickerLv2:
					return The.Config.MysteryBagEvilStickerLv2SpawnWeight;
				case MysteryBagSpawn.EvilStickerLv3:
					return The.Config.MysteryBagEvilStickerLv3SpawnWeight;
				case MysteryBagSpawn.IceCube:
					return The.Config.MysteryBagIceCubeSpawnWeight;
				case MysteryBagSpawn.Desert:
					return The.Config.MysteryBagDesertSpawnWeight;
				case MysteryBagSpawn.GalantineLv1:
					return The.Config.MysteryBagGalantineLv1SpawnWeight;
				case MysteryBagSpawn.GalantineLv2:
					return The.Config.MysteryBagGalantineLv2SpawnWeight;
				case MysteryBagSpawn.GalantineLv3:
					return The.Config.MysteryBagGalantineLv3SpawnWeight;
				case MysteryBagSpawn.Trash1:
					return The.Config.MysteryBagTrash1SpawnWeight;
				case MysteryBagSpawn.Trash2:
					return The.Config.MysteryBagTrash2SpawnWeight;
				case MysteryBagSpawn.Trash3:
					return The.Config.MysteryBagTrash3SpawnWeight;
				case MysteryBagSpawn.VerLineBonus:
					return The.Config.MysteryBagVerLineBonusSpawnWeight;
				case MysteryBagSpawn.HorLineBonus:
					return The.Config.MysteryBagHorLineBonusSpawnWeight;
				case MysteryBagSpawn.AreaBomb:
					return The.Config.MysteryBagAreaBombSpawnWeight;
				case MysteryBagSpawn.Kite:
					return The.Config.MysteryBagKiteSpawnWeight;
				case MysteryBagSpawn.Lightning:
					return The.Config.MysteryBagLightningSpawnWeight;
				// Any kind not listed above throws, so a new spawn kind needs a case here as well
				// as in GetUnlock.
				default:
					throw new Lime.Exception("GetDefaultWeight() is undefined for {0}", spawn);
			}
		}
	}
}
