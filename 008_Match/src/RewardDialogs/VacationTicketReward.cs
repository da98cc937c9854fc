/*
 * A promo dialog that grants a configured bundle of bonuses and one universal ticket. CanBeShown
 * gates it on a config flag, on not having shown it this session, on the promo being unclaimed, on
 * this not being the first session, and on either a current city or a rated required level.
 * Construction marks it as shown and fills the reward slots. OK applies the rewards and saves.
 */
using System.Collections.Generic;
using System.Linq;

namespace Match.RewardDialogs
{
	sealed class VacationTicketReward : RewardDialog
	{
		public static bool IsShownInThisSession = false;
		public static bool CanBeShown
		{
			get
			{
				var hasConfig = The.Config.ChooseYourCityPromoGoogle == 1;
				var currentCity = The.Progress.GetCurrentCity();
				var cityData = currentCity.Data(The.Progress);
				// The && keeps the index in range. For example, with the setting at 5 it needs at
				// least 5 levels and Levels[4].rating above 0.
				var passedRequiredLevels = cityData.Levels.Count >= The.Config.DontShowPromosBeforeLevel &&
					cityData.Levels[The.Config.DontShowPromosBeforeLevel - 1].rating > 0;
				return !IsShownInThisSession && hasConfig && !The.Progress.IsSevenDayPromoClaimed && !The.ApplicationData.FirstSession &&
					(currentCity != City.None || passedRequiredLevels);
			}
		}

		/// <summary>
		/// Static, so each new dialog replaces the list that BtnOk_Clicked applies.
		/// </summary>
		static List<ChestBonus> rewards = null;
		public bool IsAccepted;

		public VacationTicketReward() : base("Shell/VacationTicketReward", "Show")
		{
			IsShownInThisSession = true;

			rewards = The.Config.ChooseYourCityPromoBundle.Select(config => new ChestBonus {
				Amount = config.MinAmount,
				Type = config.Type
			}).ToList();

			for (int i = 0; i < rewards.Count; i++)
			{
				var bonus = rewards[i];
				// Slots are looked up as "Reward0" plus the index and stop at the first missing
				// node. Bonuses beyond the last slot are not shown but are still applied on OK.
				var rewardNode = Root.TryFindNode("Reward0" + (i + 1))?.AsWidget;
				if (rewardNode == null)
					break;
				SetupRewardTemplate(rewardNode["RewardTemplate"], bonus.Type, bonus.Amount);
			}

			Root["BtnOk"].Clicked = BtnOk_Clicked;
			Root["BtnXRed"].Clicked = Close;
		}

		void BtnOk_Clicked()
		{
			foreach (var reward in rewards)
				reward.Apply(The.Progress);
			The.Progress.IsSevenDayPromoClaimed = true;
			The.Progress.UniversalTicketCount++;
			The.Progress.UniversalTicketKept = false;
			The.ApplicationData.Save();
			IsAccepted = true;
			Close();
		}
	}
}
