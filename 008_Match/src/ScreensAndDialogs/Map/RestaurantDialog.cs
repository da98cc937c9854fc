/*
 * Dialog that shows the player's name in possessive form and closes on a tap anywhere on its root.
 */
using Lime;

namespace Match.ScreensAndDialogs.Map
{
	public class RestaurantDialog : Dialog
	{
		public RestaurantDialog() : base("Shell/Restaurant")
		{
			Root["PlayerName"].OverflowMode = TextOverflowMode.Ellipsis;
			// Marked non-localizable because it holds the player's own name.
			Root["PlayerName"].Localizable = false;
			Root["PlayerName"].Text = The.Progress.PlayerName + "'s";
			Root.HitTestTarget = true;
			Root.Clicked = Close;
		}
	}
}
