/*
 * Shows the signed-in social user's name; OK closes, and Logout logs out and saves application
 * data before closing.
 */
using BFG;
using Lime;
using Orange;
using WidgetExtensions = Lime.WidgetExtensions;

namespace Match
{
	public class FacebookInfoDialog : Dialog
	{
		public FacebookInfoDialog()
			: base("Shell/FacebookInfo", "Show")
		{
			Root["Name"].Text = The.SocialDatabase.Me.Name;
			Root["BtnOk"].Clicked = Close;
			Root["BtnLogout"].Clicked = () => {
				The.SocialManager.LogOut();
				The.ApplicationData.Save();
				Close();
			};
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}
	}
}
