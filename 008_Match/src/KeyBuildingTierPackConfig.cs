/*
 * Key building tier pack settings: a cost and a single fail rate.
 */
using Yuzu;

namespace Match
{
	public class KeyBuildingTierPackConfig : TierPackConfig
	{
		[YuzuMember]
		public float Cost;

		[YuzuMember]
		public int FailRate;
    }
}
