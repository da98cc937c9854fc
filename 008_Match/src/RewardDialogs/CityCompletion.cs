/*
 * Shows the city-completion reward dialog: the OK button closes it, rewards are laid out unless
 * noRewards hides the Rewards node, and endOfContent picks the Win animation, NoContent or
 * HasContent.
 */
using System.Collections.Generic;
using Lime;

namespace Match.RewardDialogs
{
	class CityCompletion : RewardDialog
	{
		public CityCompletion(List<ChestBonus> rewards, BoxType boxType, bool endOfContent, bool noRewards) : base("Shell/CityComplete", "Show")
		{
			Root["BtnOk"].Clicked = Close;
			if (!noRewards) {
				SetupRewards (Root, rewards, boxType, true);
			} else {
				Root ["Rewards"].Visible = false;
			}
			Customize(endOfContent);
		}

		/// <summary>
		/// The back button closes the dialog, and returning true marks the press as handled.
		/// </summary>
		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		private void Customize(bool endOfContent)
		{
			Root ["HeaderText"].As<IText> ().OverflowMode = TextOverflowMode.Minify;
			Root ["Rays"].RunAnimation("Start");
			string animation = endOfContent ? "NoContent" : "HasContent";
			Root ["Win"].RunAnimation(animation);
		}
	}
}
