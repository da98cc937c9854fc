namespace Match.ScreensAndDialogs.GameScreen
{
	/// <summary>
	/// Where the game screen draws: as the screen itself, or over another screen (shaded) when it
	/// opens as a dialog; its in-game menu and pause screen go above the board. The screen itself
	/// opens over dialogs that only hide while it plays (the intro, the levels sandbox, the levels
	/// bot), so it takes their layer to be the top dialog.
	/// </summary>
	public static class GameScreenLayers
	{
		public const Layer Game = Layer.Dialog;
		public const Layer DOWN_FX_AND_SHADE = Layer.Dialog;
		public const int HUD = (int)Game + 1;
	}
}
