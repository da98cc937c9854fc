/*
 * Shows a paged help dialog whose page count comes from "Page1", "Page2", … markers in the window.
 * Next and previous buttons change the page, and RefreshPage clamps it and plays that page's
 * animation. Button taps and closing are logged to the first-time-user tracker.
 */
using System;
using Lime;
using Yuzu.Util;

namespace Match
{
	public class Help : Dialog
	{
		private int numPages;
		private int currentPage;
		private Button btnNext;
		private Button btnPrev;

		public Help() : base("Shell/Help", "Show", Layer.Options)
		{
			FtueTracker.Instance.Log(FtueTracker.Screen.Help);
			var win = Root["Win"];
			numPages = 0;
			// Counts consecutive page markers from 1, stopping at the first gap.
			while (win.Markers.TryFind("Page" + (numPages + 1)) != null) {
				numPages++;
			}
			btnNext = Root["BtnNext"] as Button;
			btnPrev = Root["BtnPrev"] as Button;
			Root["BtnClose"].Clicked = Close;
			currentPage = 0;
			btnNext.Clicked = () => {
				FtueTracker.Instance.Log(FtueTracker.Action.Tap_Next);
				currentPage++;
				RefreshPage();
			};
			btnPrev.Clicked = PrevButton_Clicked;
			for (var i = 1; i <= 3; ++i) {
				// Fills the three coin labels from the configured coin values for indexes 1 to 3.
				Root[String.Format("Coin{0}/Text2", i)].Text = (The.Config.GetCoins(i)).ToString();
			}
			Toolbox.LogCustomPlacement("help_screen");
			RefreshPage();
		}

		private void PrevButton_Clicked()
		{
			FtueTracker.Instance.Log(FtueTracker.Action.Tap_Previous);
			currentPage--;
			RefreshPage();
		}

		protected override bool HandleAndroidBackButton()
		{
			// Goes through Close so the back button is logged like the close button.
			Close();
			return true;
		}

		private void RefreshPage()
		{
			// Clamping keeps next on the last page and previous on the first page from leaving the
			// range, so those presses replay the same page.
			currentPage = currentPage.Clamp(0, numPages - 1);
			Root["Win"].RunAnimation("Page" + (currentPage + 1));
		}

		public override void Close()
		{
			FtueTracker.Instance.Log(FtueTracker.Action.Tap_Close);
			base.Close();
		}
	}
}
