namespace Match.ScreensAndDialogs.GameScreen
{
	/// <summary>
	/// Where the game screen draws: as the screen itself, or over another screen (shaded) when it
	/// opens as a dialog; its in-game menu and pause screen go above the board.
	/// </summary>
	public static class GameScreenLayers
	{
		public const Layer Game = Layer.Screen;
		public const Layer DOWN_FX_AND_SHADE = Layer.Dialog;
		public const int HUD = (int)Layer.ScreenOverlay;
	}
}
