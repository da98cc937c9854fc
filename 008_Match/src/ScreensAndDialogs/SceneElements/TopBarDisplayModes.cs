/*
 * Top bar modes: show coins only, or coins together with lives.
 */
namespace Match.ScreensAndDialogs.SceneElements
{
	public enum TopBarDisplayModes
	{
		OnlyCoins,
		CoinsAndLives,
	}
} // namespace Match.ScreensAndDialogs.SceneElements
