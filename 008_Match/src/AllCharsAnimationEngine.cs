/*
 * Picks a skin-tagged variant of an animation marker, falling back to the plain marker.
 */
using Lime;

namespace Match
{
	public class AllCharsAnimationEngine : DefaultAnimationEngine
	{
		public override bool TryRunAnimation(Animation animation, string markerId, double animationTimeCorrection = 0.0)
		{
			string tag = "";
			if (Toolbox.ChristmasSkin())
			{
				tag = "[ChristmasSkin]";
			}
			else if (Toolbox.HalloweenSkin())
			{
				tag = "[HalloweenSkin]";
			}
			else if (Toolbox.HalloweenMuertosSkin())
			{
				tag = "[HalloweenMuertosSkin]";
			}

			// The tagged marker is tried first, so "Idle" under the Christmas skin tries
			// "Idle[ChristmasSkin]"; with no active skin or no success, plain "Idle" runs.
			return (tag != "" && base.TryRunAnimation(animation, markerId + tag, animationTimeCorrection)) || base.TryRunAnimation(animation, markerId, animationTimeCorrection);
		}
	}
}
