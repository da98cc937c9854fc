/*
 * Level tier pack settings: KeyTier -1 means no key tier, and FailRate holds one value per tier,
 * 50 each by default.
 */
using Yuzu;

namespace Match
{
	public class LevelTierPackConfig : TierPackConfig
	{
		public bool HaveKeyTier => KeyTier != -1;

		[YuzuMember]
		public PowerUpType? FreePowerUp;
        [YuzuMember]
		public int KeyTier = -1;

		[YuzuMember]
		public int[] FailRate = new int[] { 50, 50, 50 };
		[YuzuMember]
        public int TierToUnlockKB = 0;

	}
}
