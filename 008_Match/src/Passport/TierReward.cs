/*
 * Reward box for one of a city's three completion tiers, numbered 0–2. The tier decides every
 * value: description text, tip title, stored claim flag, dialog box size, and the config values
 * for vouchers, gold equivalent, coin share and bonus types. It also selects a fixed fallback set,
 * and any other tier throws NotImplementedException. Progress comes from the tier's
 * level-completion goal. The static GenerateRewards lets rewards be built without a box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match;
using Match.RewardDialogs;

namespace Match.Passport
{
	internal class TierReward : RewardBox
	{
		private readonly int tier;

		/// <summary>
		/// The base constructor runs first and reads progress and claim state through static
		/// helpers, because tier is not yet assigned. Goal depends on tier, so it is read only
		/// after the assignment.
		/// </summary>
		public TierReward(Widget root, City city, int tier, PassportController passport) : base(root, city, passport, GetProgressFraction(city, tier), GetClaimStatus(city, tier))
		{
			this.tier = tier;
			string title;
			switch (tier) {
				case 0:
					title = "[4007]Completed {0} of {1} levels at 1st Tier";
					break;
				case 1:
					title = "[4008]Completed {0} of {1} levels at 2nd Tier";
					break;
				case 2:
					title = "[4009]Completed {0} of {1} levels at 3rd Tier";
					break;
				default:
					throw new NotImplementedException();
			}

			Root["Description"].Text = title.Localize(Goal.Done, Goal.Total);
		}

		/// <summary>
		/// Recomputed from the city's completion status on every access.
		/// </summary>
		CityCompletionStatus.Goal Goal => CityTools.GetCompletionStatus(City).CompleteLevelsInTier[tier];

		/// <summary>
		/// Shows a one-goal tip: Goal01 is marked completed or incompleted and shows done over
		/// total levels for this tier.
		/// </summary>
		protected override void SetupClaimConditionsTip(Widget tip)
		{
			string title;
			switch (tier) {
				case 0:
					title = "[3999]1st Tier Completion";
					break;
				case 1:
					title = "[4000]2nd Tier Completion";
					break;
				case 2:
					title = "[4001]3rd Tier Completion";
					break;
				default:
					throw new NotImplementedException();
			}
			tip.RunAnimation("Show");
			tip["Goals"].RunAnimation("Goals01");
			tip["Title"].Text = title;
			var goalTip = tip["Goal01"];
			goalTip.RunAnimation(Goal.IsCompleted ? "Completed" : "Incompleted");
			var goalText = "[4002]Completed {0} of {1} levels";
			goalTip["Description"].Text = goalText.Localize(Goal.Done, Goal.Total);
		}

		private static bool GetClaimStatus(City city, int tier)
		{
			switch (tier) {
				case 0:
					return The.Progress.GetCityData(city).ClaimedTier1Reward;
				case 1:
					return The.Progress.GetCityData(city).ClaimedTier2Reward;
				case 2:
					return The.Progress.GetCityData(city).ClaimedTier3Reward;
				default:
					throw new NotImplementedException();
			}
		}

		protected override RewardDialog.BoxType BoxType
		{
			get {
				switch(tier) {
					case 0:
						return RewardDialog.BoxType.Small;
					case 1:
						return RewardDialog.BoxType.Medium;
					case 2:
						return RewardDialog.BoxType.Large;
					default:
						throw new NotImplementedException();
				}
			}
		}

		/// <summary>
		/// When 1 to 10 levels are done, LeftBound is set to 10 on the goal before its completion
		/// fraction is read. With 0 or more than 10 done, the goal is left unchanged.
		/// </summary>
		private static float GetProgressFraction(City city, int tier)
		{
			var goal = CityTools.GetCompletionStatus(city).CompleteLevelsInTier[tier];
			if (goal.Done > 0 && goal.Done <= 10) {
				goal.LeftBound = 10;
			}
			return goal.CompletionFraction;
		}

		/// <summary>
		/// Stores the tier's claim flag and fires a Kontagent event named by the one-based tier,
		/// "1" to "3".
		/// </summary>
		public override void SetClaimedInProgress()
		{
			The.Progress.GetCityData(City).SetClaimedTierReward(tier, true);
			Kontagent.FireEvent((tier + 1).ToString(), 1, 1, "passport", City.Id(), "tier", null);
		}

		public override List<ChestBonus> GetRewards()
		{
			return GenerateRewards(tier);
		}

		/// <summary>
		/// Feeds the shared generator the tier's config values; the fixed defaults below are used
		/// when that yields at most one entry.
		/// </summary>
		public static List<ChestBonus> GenerateRewards(int tier)
		{
			return RewardBox.GenerateRewards(GetVoucherReward(tier), GetRewardGoldEquivalent(tier), GetCoinPercentage(tier), GetRewardTypes(tier), GetDefaultRewards(tier));
		}

		private static int GetVoucherReward(int tier)
		{
			switch (tier) {
				case 0:
					return The.Config.CityTier1CompleteVoucherReward;
				case 1:
					return The.Config.CityTier2CompleteVoucherReward;
				case 2:
					return The.Config.CityTier3CompleteVoucherReward;
				default:
					throw new NotImplementedException();
			}
		}

		private static float GetCoinPercentage(int tier)
		{
			switch (tier) {
				case 0:
					return The.Config.CityTier1CoinPercentage;
				case 1:
					return The.Config.CityTier2CoinPercentage;
				case 2:
					return The.Config.CityTier3CoinPercentage;
				default:
					throw new NotImplementedException();
			}
		}

		private static int GetRewardGoldEquivalent(int tier)
		{
			switch (tier) {
				case 0:
					return The.Config.CityTier1CompleteRewardGoldEquivalent;
				case 1:
					return The.Config.CityTier2CompleteRewardGoldEquivalent;
				case 2:
					return The.Config.CityTier3CompleteRewardGoldEquivalent;
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Only the bonus types are taken from config; amounts are left to the random pack.
		/// </summary>
		private static List<ChestBonusType> GetRewardTypes(int tier)
		{
			List<ChestBonusConfig> bonuses;
			switch (tier) {
				case 0:
					bonuses = The.Config.CityTier1CompleteRewardBonuses;
					break;
				case 1:
					bonuses = The.Config.CityTier2CompleteRewardBonuses;
					break;
				case 2:
					bonuses = The.Config.CityTier3CompleteRewardBonuses;
					break;
				default:
					throw new NotImplementedException();
			}
			return bonuses.Select(bonus => bonus.Type).ToList();
		}

		/// <summary>
		/// Fallback sets grow with tier: 100, 250 and 450 vouchers, plus three or four other
		/// bonuses each.
		/// </summary>
		private static IEnumerable<ChestBonus> GetDefaultRewards(int tier)
		{
			switch(tier) {
				case 0:
					return new List<ChestBonus> {
						new ChestBonus { Amount = 100, Type = ChestBonusType.Vouchers },
						new ChestBonus { Amount = 4, Type = ChestBonusType.Shovel },
						new ChestBonus { Amount = 2, Type = ChestBonusType.Cloud },
						new ChestBonus { Amount = 1, Type = ChestBonusType.Wind }
					};
				case 1:
					return new List<ChestBonus> {
						new ChestBonus { Amount = 250, Type = ChestBonusType.Vouchers },
						new ChestBonus { Amount = 5, Type = ChestBonusType.Shovel },
						new ChestBonus { Amount = 2, Type = ChestBonusType.Shuffle },
						new ChestBonus { Amount = 2, Type = ChestBonusType.Earthquake },
						new ChestBonus { Amount = 2, Type = ChestBonusType.Waterfall }
					};
				case 2:
					return new List<ChestBonus> {
						new ChestBonus { Amount = 450, Type = ChestBonusType.Vouchers },
						new ChestBonus { Amount = 5, Type = ChestBonusType.Shovel },
						new ChestBonus { Amount = 3, Type = ChestBonusType.Earthquake },
						new ChestBonus { Amount = 4, Type = ChestBonusType.Cloud },
						new ChestBonus { Amount = 3, Type = ChestBonusType.BombFreeze }
					};
				default:
					throw new NotImplementedException();
			}
		}
	}
}
