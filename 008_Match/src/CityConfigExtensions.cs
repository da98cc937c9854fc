/*
 * Writes a tier pack's tiers to the level file named by its identifier.
 */
using System.IO;

namespace Match
{
	public static class CityConfigExtensions
	{
		public static void Save(this LevelInfoTierPack tierPack)
		{
			using (Stream s = CfgManager.OpenLevelFileWrite(tierPack.Identifier.GetFilename())) {
				tierPack.SaveTiers(s);
			}
		}


	}
}
