/*
 * Dialog that shows a localized "finished level" line built from the given level title. OK opens a
 * ComingSoon dialog whose callback closes this one. Cancel and the Android back button close it
 * directly.
 */
using Lime;

namespace Match
{
	public class FinallyDoneLevel : Dialog
	{
		/// <summary>
		/// Kept so the title can be used again after construction.
		/// </summary>
		string lvlTitle;

		public FinallyDoneLevel(string lvlTitle) : base("Shell/FBFinallyDoneLevel", "Show", Layer.Dialog)
		{
			((IText)Root["Title"]).OverflowMode = TextOverflowMode.Minify;
			this.lvlTitle = lvlTitle;
			Root["Title"].Text = "[36]Yeah! I've just finished level {0}!".Localize(lvlTitle);
			Root["BtnOk"].Clicked = BtnOkClick;
			Root["BtnCancel"].Clicked = BtnCancelClick;
		}

		protected override bool HandleAndroidBackButton()
		{
			BtnCancelClick();
			return true;
		}

		private void BtnOkClick()
		{
			new ComingSoon((dialog, reward) =>
			{
				Close();
			});
		}

		private System.Collections.Generic.IEnumerator<object> PostUserWallTask()
		{
			if (The.SocialDatabase.AccessToken == null)
			    The.SocialManager.RequestFacebookConnection();
			else {
				var caption = "[37]Yeah!".Localize();
				var message = "[38]I've just finished level {0}!".Localize(lvlTitle);
				yield return The.SocialManager.PostUserWall(caption, message, null, "Cup.png");
				Close();
			}
		}

		private void BtnCancelClick()
		{
			Close();
		}
	}
}
