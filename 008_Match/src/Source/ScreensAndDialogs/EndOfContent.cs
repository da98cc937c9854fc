/*
 * Shows the Shell/EndOfContent dialog, and its ExitBtn button closes it.
 */
using Match.ScreensAndDialogs;

namespace Match.Source.ScreensAndDialogs
{
	internal class EndOfContent : Dialog
	{
		public EndOfContent() : base("Shell/EndOfContent", nameof(Show))
		{
			Root["ExitBtn"].Clicked = Close;
		}
	}
}
