namespace Match
{
	/// <summary>
	/// Numbers give draw order: a higher layer is drawn above a lower one. Locking uses 98, which
	/// puts it above every other layer.
	/// </summary>
	public enum Layer
	{
		CityMapTouchArea = 1,
		CityMapInner = 2,
		CityMapKbBuildBtnAni = 3,
		CityMapCharacterBubbles = 4,
		CityHelicopter = 5,
		CityTopMost = 6,
		Screen = 7,
		ScreenOverlay = 8,
		ScreenTutorial = 9,
		CityTransition = 10,
		Dialog = 11,
		DialogResBar = 12,
		DialogTutorial = 13,
		OverTutorial = 14,
		Options = 15,
		PurchaseWheelOfFortune = 16,
		Alert = 17,
		OverInterface = 18,
		Crossfade = 19,
		Cheat = 20,
		Debug = 21,
		// Tutorial overlays go above the dialog they explain: TutorialRedesign above ordinary
		// dialogs, Tutorial2 above that.
		TutorialRedesign = 30,
		Tutorial2 = 31,
		// Advertisement dialogs cover everything but the locking frame.
		Advertisements = 90,
		Locking = 98,
	}
} // namespace Match
