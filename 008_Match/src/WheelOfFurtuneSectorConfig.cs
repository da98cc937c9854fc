/*
 * One wheel-of-fortune sector: a chest reward config and its float weight.
 */
namespace Match
{
	public class WheelOfFurtuneSectorConfig
	{
		public ChestBonusConfig Reward { get; set; }

		public float Weight { get; set; }
	}
}
