/*
 * Base for passport reward boxes. The constructor puts a box in one of three states: already
 * claimed, in progress with a bar and a tip on click, or claimable. Clicking a claimable box plays
 * the complete animation, shows the reward dialog, applies and flies the rewards, then lets the
 * subclass record the claim before saving. Subclasses supply the box size, reward list, claim flag
 * and tip contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match;
using Match.RewardDialogs;

namespace Match.Passport
{
	internal abstract class RewardBox
	{
		public Widget Root;
		protected City City;
		protected PassportController Passport;
		public bool CanClaim;
		public bool IsClaiming;
		public bool IsClaimed;
		protected abstract RewardDialog.BoxType BoxType { get; }

		protected CityData CityData => The.Progress.GetCityData(City);

		protected RewardBox(Widget root, City city, PassportController passport, float progressFraction, bool hasBeenClaimed = false)
		{
			Root = root;
			City = city;
			Passport = passport;
			if (hasBeenClaimed) {
				Root.RunAnimation("Completed");
				IsClaimed = true;
				return;
			}
			if (progressFraction < 1) {
				Toolbox.SetProgressBar(Root, "Progress", "Full", progressFraction);
				Root.Clicked = ClaimReward;
				return;
			}
			Root.RunAnimation("Claim");
			CanClaim = true;
			Root.Clicked = ClaimReward;
		}

		/// <summary>
		/// Ignored while passport buttons are locked. A claimable box swaps in an empty click
		/// handler before starting the task, so a second tap cannot start another claim. Otherwise
		/// a tip is cloned from the passport prototype and disposed once its hide animation stops.
		/// </summary>
		private void ClaimReward()
		{
			if (Passport.ButtonsLocked()) {
				return;
			}
			Passport.HideTips();
			if (CanClaim) {
				Root.Clicked = () => {};
				Root.Tasks.Add(ClaimRewardTask());
				return;
			}
			var tipRotation = Passport.TipRotationPrototype.Clone() as Widget;
			Passport.Root.PushNode(tipRotation);
			var tip = tipRotation["Tip"];
			tip.PropagateTextOverflowMode(TextOverflowMode.Minify);
			var closeButton = tip["BtnCloseTip"];
			closeButton.Clicked += () => {
				tip.RunAnimation("Hide");
				tip.AnimationStopped += () => {
					tip.UnlinkAndDispose();
				};
			};
			SetupClaimConditionsTip(tip);
			tip.RunAnimation("Show");
			tipRotation.AdjustOrientation();
		}

		protected virtual void SetupClaimConditionsTip(Widget tip)
		{
			
		}

		public void RunCompleteAnimation()
		{
			Root.Tasks.Add(RunCompleteAnimationTask());
		}

		private IEnumerator<object> RunCompleteAnimationTask()
		{
			Root.RunAnimation("Complete");
			yield return Root;
		}

		/// <summary>
		/// Example: voucherReward 100, gold equivalent 1000 and coinPercentage 0.3 give 300 coins.
		/// A random pack is built from the other 700, and any extra coins it reports are added to
		/// the coin entry, which is placed second, after vouchers. If the result has at most one
		/// entry, the defaults are appended.
		/// </summary>
		protected static List<ChestBonus> GenerateRewards(int voucherReward, int rewardGoldEquivalent, float coinPercentage, List<ChestBonusType> rewardTypes, IEnumerable<ChestBonus> defaultRewards)
		{
			var rewards = new List<ChestBonus>();
			if (voucherReward > 0) {
				rewards.Add(new ChestBonus {
					Amount = voucherReward,
					Type = ChestBonusType.Vouchers
				});
			}
			var coins = (int)(rewardGoldEquivalent * coinPercentage);
			var coinReward = new ChestBonus {
				Type = ChestBonusType.Coins,
				Amount = coins
			};
			rewards.AddRange(The.Config.GenerateRandomPack(rewardGoldEquivalent - coins, rewardTypes, out int extraCoinAmount, 3));
			coinReward.Amount += extraCoinAmount;
			if (coinReward.Amount > 0) {
				// Coins go at index 1, or at the end when the list is shorter than that (no voucher
				// entry and an empty pack).
				rewards.Insert(Math.Min(1, rewards.Count), coinReward);
			}
			if (rewards.Count <= 1) {
				rewards.AddRange(defaultRewards);
			}
			return rewards;
		}

		private IEnumerator<object> AwaitRewardTask()
		{
			var rewards = GetRewards();
			var dialog = new RandomReward(rewards, BoxType);
			yield return dialog.WaitForDisappear();
			Toolbox.Apply(rewards);
			SpawnRewards(rewards);
		}

		/// <summary>
		/// IsClaimed is set first so the reordering task stops pulling this box forward. The claim
		/// flag is recorded and saved only after the dialog closes and the rewards are applied. The
		/// finally block clears IsClaiming even if the task is disposed midway.
		/// </summary>
		private IEnumerator<object> ClaimRewardTask()
		{
			IsClaimed = true;
			IsClaiming = true;
			try {
				yield return RunCompleteAnimationTask();
				yield return AwaitRewardTask();
				CanClaim = false;
				SetClaimedInProgress();
				The.ApplicationData.Save();
				Passport.UpdateVoucherCounter?.Invoke();
			} finally {
				IsClaiming = false;
				IsClaimed = true;
			}
		}

		private void SpawnRewards(List<ChestBonus> rewards)
		{
			var coinAmount = Mathf.RandomInt(15, 35);
			var boosterAmount = rewards.Count;
			Rectangle rectangle;
			rectangle.A = Root.GlobalPosition;
			rectangle.B = Root.Size + rectangle.A;
			Passport.FlyCoinsAction(rectangle, coinAmount, The.Progress.Gold);
			Passport.FlyBoosterAction(rectangle, boosterAmount, rewards.Where(b => b.IsBooster || b.IsPowerUp).Sum(b => b.Amount), rewards);
		}

		/// <summary>
		/// Marks a claimable box as claimed without the dialog, without applying rewards and
		/// without saving.
		/// </summary>
		public void Claim()
		{
			if (!CanClaim) {
				return;
			}
			IsClaiming = true;
			try {
				Root.RunAnimation("Completed");
				CanClaim = false;
				SetClaimedInProgress();
			} finally {
				IsClaiming = false;
				IsClaimed = true;
			}
		}
		public abstract void SetClaimedInProgress();

		public abstract List<ChestBonus> GetRewards();
	}
}
