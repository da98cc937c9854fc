/*
 * Pairs a power-up type with its widget and sets the widget's Id to "PowerUpButton" followed by
 * the type's name.
 */
using Lime;

namespace Match.ScreensAndDialogs.GameScreen
{
	public class PowerUpButton
	{
		public PowerUpType PowerUp { get; private set; }

		public Widget View { get; private set; }

		public PowerUpButton(Widget view, PowerUpType type)
		{
			View = view;
			View.Id = "PowerUpButton" + type;
			PowerUp = type;
		}
	}
}
