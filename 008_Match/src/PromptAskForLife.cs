/*
 * Asks the player to confirm requesting a life from a friend, sends a local request on Yes, and
 * widens the window until the message fits legibly.
 */
using Lime;
using Match.BradeRen;
using Match.Social;

namespace Match
{
	public class PromptAskForLife : Dialog
	{
		public PromptAskForLife(SocialUser friend, string confirmationMessage) : base("Shell/AskForLife", "Show", Layer.Dialog)
		{
			Root["Text"].Text = confirmationMessage + "  " + "[6495]Would you like to ask {0} for a life?".Localize(friend.Name);

			var win = Root["Dialog"];
			win["IconGroup"].RunAnimation("Normal");

			var text = (SimpleText)Root["Text"];
			text.OverflowMode = TextOverflowMode.Minify;

			var fontHeight = text.FontHeight;
			var spacing = text.Spacing;

			// Five sixths of the original height is the smallest font accepted before the window
			// widens, e.g. 30 gives 25.
			var maroFontHeight = fontHeight / 6.0f * 5.0f;

			var step = 0;
			// Each pass resets the font, refits and, if the text is still too small, plays the
			// next WiderN animation (Wider1, then Wider2); Update(0) applies the new size before
			// the refit. The loop stops at the first missing marker.
			while (true) {

				text.FontHeight = fontHeight;
				text.Spacing = spacing;
				text.FitTextInsideWidgetArea (10.0f);
				if (text.FontHeight >= maroFontHeight) {
					break;
				}

				step++;
				var marker = string.Format ("Wider{0}", step);
				if (win.Markers.TryFind(marker) == null) {
					break;
				}

				win.RunAnimation (marker);
				win.Update (0.0f);
			}

			Root ["BtnYes"].Clicked = () => 
			{
				BFGServiceManager.SendLocalRequest (SocialRequestType.AskForLife, new []{ friend }, dialog: this);
				Close ();
			};

			Root ["BtnNo"].Clicked = () => 
			{
				Close ();
			};
		}
	}
}
