/*
 * Full-completion reward box for a city. Its progress is a weighted blend of several completion
 * goals, and its tip lists those goals with counts. Claiming sets a flag in city progress and
 * fires a Kontagent event. Rewards come from the shared generator, using the 100-percent config
 * values and a fixed fallback set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.RewardDialogs;

namespace Match.Passport
{
	internal class Reward100Percent : RewardBox
	{
		private int GoalCount;
		private IEnumerator<Widget> goalWidgets;

		public Reward100Percent(Widget root, City city, PassportController passport) : base(root, city, passport, GetProgressFraction(city), GetClaimState(city))
		{}

		protected override RewardDialog.BoxType BoxType => RewardDialog.BoxType.Super;

		private static bool GetClaimState(City city)
		{
			return The.Progress.GetCityData(city).Claimed100PercentReward;
		}

		/// <summary>
		/// Goals with Total 0 are dropped, and the remaining weights are rescaled to sum to 1. With
		/// all five goals the weights sum to 0.75, so a fully done tier 1 alone gives 0.2 / 0.75 ≈
		/// 0.27. Without key buildings the sum is 0.65 and the same case gives ≈ 0.31. If every
		/// goal is dropped, the sum over an empty list is 0.
		/// </summary>
		public static float GetProgressFraction(City city)
		{
			var status = CityTools.GetCompletionStatus(city);
			var goals = new[] {
				Tuple.Create(status.CompleteLevelsInTier[0], 0.2f),
				Tuple.Create(status.CompleteLevelsInTier[1], 0.15f),
				Tuple.Create(status.CompleteLevelsInTier[2], 0.15f),
				Tuple.Create(status.CompleteAllSecondaryLevels, 0.15f),
				Tuple.Create(status.BuildAllKeyBuildings, 0.1f)
			}.Where(i => i.Item1.Total > 0).ToList();
			var weightSum = goals.Select(i => i.Item2).Sum();
			return goals.Sum(i => i.Item1.CompletionFraction * i.Item2 / weightSum);
		}

		/// <summary>
		/// Fills Goal01, Goal02 and so on in call order, then plays GoalsNN with the number used.
		/// The Paris-only goal therefore shifts the key-buildings line down one slot.
		/// </summary>
		protected override void SetupClaimConditionsTip(Widget tip)
		{
			GoalCount = 0;
			var cityConfig = CityTools.GetConfig(City);
			var status = CityTools.GetCompletionStatus(City);
			goalWidgets = GetGoalWidgets(tip);
			SetupGoal(status.CompleteLevelsInTier[2], "[3994]Completed {0} of {1} levels in GOLD");
			SetupGoal(status.CompleteAllSecondaryLevels, "[3995]Won {0} of {1} Helping Hands levels");
			if (City.ToString() == "Paris") {
				SetupGoal(status.BuildResourceExchange, "[4023]Built Trade Center");
			}
			SetupGoal(status.BuildAllKeyBuildings, "[4011]Built {0} of {1} Key Buildings");
			tip["Goals"].RunAnimation(string.Format("Goals{0:00}", GoalCount));
		}

		private IEnumerator<Widget> GetGoalWidgets(Widget tip)
		{
			var index = 1;
			while (true) {
				yield return tip[string.Format("Goal{0:00}", index++)];
			}
		}
				
		/// <summary>
		/// Takes the next widget from the enumerator set in SetupClaimConditionsTip, so it must run
		/// after that. An incomplete parent overrides the state with SubTask and, when given,
		/// replaces the text with subGoalText.
		/// </summary>
		private void SetupGoal(CityCompletionStatus.Goal goal, string goalText, CityCompletionStatus.Goal parentGoal = null, string subGoalText = null)
		{
			goalWidgets.MoveNext();
			var current = goalWidgets.Current;
			var parentNotCompleted = parentGoal != null && !parentGoal.IsCompleted;
			var animation = "Incompleted";
			if (goal.IsCompleted) {
				animation = "Completed";
			}
			if (parentNotCompleted) {
				animation = "SubTask";
			}

			current.RunAnimation(animation);
			var text = IsSingularGoal(goalText) ? goalText.Localize() : goalText.Localize(goal.Done, goal.Total);
			if (parentNotCompleted && subGoalText != null) {
				text = subGoalText;
			}
			current["Description"].Text = text;
			GoalCount++;
		}

		/// <summary>
		/// Texts containing one of these ids are localized without Done/Total arguments.
		/// </summary>
		private bool IsSingularGoal(string goalText)
		{
			var singularGoals = new [] {
				"3998", "4023", "4024", "4025"
			};
			return singularGoals.Any(goalText.Contains);
		}

		public override void SetClaimedInProgress()
		{
			The.Progress.GetCityData(City).Claimed100PercentReward = true;
			Kontagent.FireEvent("complete", 1, 1, "passport", City.Id(), "tier");
		}

		public override List<ChestBonus> GetRewards()
		{
			return GenerateRewards();
		}

		public static List<ChestBonus> GenerateRewards()
		{
			return RewardBox.GenerateRewards(
				The.Config.City100PercentCompleteVoucherReward,
				The.Config.City100PercentCompleteRewardGoldEquivalent,
				The.Config.City100PercentCompleteCoinPercentage,
				GetRewardTypes(),
				GetDefaultRewards());
		}

		private static List<ChestBonusType> GetRewardTypes()
		{
			return The.Config.City100PercentCompleteRewardBonuses.Select(bonus => bonus.Type).ToList();
		}

		/// <summary>
		/// Fallback set that the shared generator appends when it produces at most one entry.
		/// </summary>
		private static IEnumerable<ChestBonus> GetDefaultRewards()
		{
			return new List<ChestBonus> {
				new ChestBonus { Amount = 500, Type = ChestBonusType.Vouchers },
				new ChestBonus { Amount = 10, Type = ChestBonusType.Earthquake },
				new ChestBonus { Amount = 10, Type = ChestBonusType.Wind }
			};
		}
	}
}
