/*
 * Keys naming the reasons bullets on the map can be locked, such as tutorials, arrivals or
 * resource drops.
 */
using Lime;
using Yuzu;

namespace Match.ScreensAndDialogs.Map
{
	public enum BulletLockKey
	{
		AnimationSequence,
		NewBonus,
		KeyBuildingTutorial,
		Arrival,
		MoscowBookPresentation,
		ResourceDrop,
	}
} // namespace Match.ScreensAndDialogs.Map
