/*
 * Older save format, read under its former type name; each booster and power-up count defaults to
 * 3 when its field is absent. ApplyToNewerVersion moves it into a GameProgress: it copies the
 * version, name, intro flag and gold, and adds the item counts to the newer instance's counts. It
 * also sets GoldNeedAfterWipeCheck, so Upgrade adds start gold instead of overwriting the gold.
 */
namespace Match
{
	using Yuzu;

	[Yuzu.YuzuAlias("Match.GameProgress, LetsEat")]
	class GameProgressLegacyV2 : GameProgressBase
	{
		[YuzuOptional]
		public bool IntroShown = false;
		[YuzuOptional]
		public int Gold = 0;

		/// <summary>
		/// Counts are summed rather than replaced, so items held in both instances are kept;
		/// SinceVersion records the legacy version.
		/// </summary>
		public void ApplyToNewerVersion(GameProgress newerInstance)
		{
			newerInstance.GoldNeedAfterWipeCheck = true;
			newerInstance.Version = Version;
			newerInstance.SinceVersion = Version;
			newerInstance.IntroShown = IntroShown;
			newerInstance.PlayerName = PlayerName;
			newerInstance.Gold = Gold;
			newerInstance.BoosterEnergyCount = BoosterEnergyCount + newerInstance.BoosterEnergyCount;
			newerInstance.BoosterLightningCount = BoosterLightningCount + newerInstance.BoosterLightningCount;
			newerInstance.PowerUpShovelCount = PowerUpShovelCount + newerInstance.PowerUpShovelCount;
			newerInstance.PowerUpEarthquakeCount = PowerUpEarthquakeCount + newerInstance.PowerUpEarthquakeCount;
			newerInstance.PowerUpWindCount = PowerUpWindCount + newerInstance.PowerUpWindCount;
			newerInstance.PowerUpWaterfallCount = PowerUpWaterfallCount + newerInstance.PowerUpWaterfallCount;
			newerInstance.PowerUpStripesCount = PowerUpStripesCount + newerInstance.PowerUpStripesCount;
			newerInstance.PowerUpShuffleCount = PowerUpShuffleCount + newerInstance.PowerUpShuffleCount;
		}

		[YuzuOptional]
		public string Version = string.Empty;
		[YuzuOptional]
		public string PlayerName = "[]Blaine";


		[YuzuOptional]
		public int BoosterEnergyCount = 3;
		[YuzuOptional]
		public int BoosterLightningCount = 3;

		[YuzuOptional]
		public int PowerUpShovelCount = 3;
		[YuzuOptional]
		public int PowerUpEarthquakeCount = 3;
		[YuzuOptional]
		public int PowerUpWindCount = 3;
		[YuzuOptional]
		public int PowerUpWaterfallCount = 3;
		[YuzuOptional]
		public int PowerUpStripesCount = 3;
		[YuzuOptional]
		public int PowerUpShuffleCount = 3;
	}
}
