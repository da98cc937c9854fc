/*
 * Popup that shows either a free reward or, when the reward is null, an invite-friends prompt. OK
 * starts the invite flow. Cancel or back closes the popup.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
	public class FreeGiftPopup : Dialog
	{
		public bool FriendsInvited { get; private set; }

		public FreeGiftPopup(ChestBonus reward) : base("Shell/FreeGiftPopup", "Show", Layer.Dialog)
		{
			if (reward != null)
			{
				SetupRewardTemplate(Root["RewardTemplate"], reward.Type, reward.Amount);
				Root["Dialog"].RunAnimation("FreeGift");
			}
			else
				Root["Dialog"].RunAnimation("InviteFriends");
			Root["BtnCancel"].Clicked = Close;
			Root["BtnOk"].Clicked = () => Root.Tasks.Add(InviteFriendsTask());
		}

		private IEnumerator<object> InviteFriendsTask()
		{
			yield return The.SocialManager.InviteFriendsViaRequest(() =>
			{
				// Set before Close so code reading it after the popup closes sees the invite
				// result.
				FriendsInvited = true;
				Close();
			});
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

	    /// <summary>
	    /// Coins use the type name as the animation. Lives and boosters switch between a single and
	    /// a plural pose when amount is 1. Boosters also play the type name on their texture.
	    /// </summary>
	    private static void SetupRewardTemplate(Widget widget, ChestBonusType type, int amount)
		{
			switch (type)
			{
				case ChestBonusType.Coins:
					widget.RunAnimation(type.ToString());
					widget["Value"].Text = amount.Localize();
					break;
				case ChestBonusType.Lives:
					widget.RunAnimation(amount == 1 ? "SingleLife" : "Lives");
					widget["Counter"].Text = amount.Localize();
					break;
				default:
					widget.RunAnimation(amount == 1 ? "SingleBooster" : "Booster");
					widget["BoosterType"]["Texture"].RunAnimation(type.ToString());
					widget["Counter"].Text = amount.Localize();
					break;
			}
		}
	}
}
