/*
 * Runs the daily reward button for one city view. Update is meant to be polled and flips IsReady
 * once the lottery is available and 24 hours have passed since the last claim. IsReady plays the
 * view's show and hide animations. A click opens the rewards dialog, which gets its prize from
 * ChooseLotteryPrize and reports the claim back through OnRewardsClaimed. That handler stamps the
 * time, saves, routes the won resources to the callbacks and clears IsReady, which otherwise stays
 * set once true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	using SocialRequestType = Match.Social.SocialRequestType;
	using PrizeData = DailyRewardsDialog.PrizeData;
	using PrizeCategory = DailyRewardsDialog.PrizeCategory;

	public class DailyRewardController
	{
		private readonly City city;
		private readonly Widget view;
		private readonly Action<Resources> onResourceGot;
		private readonly Action onResourceSentToCurrent;

		private bool isReady;

		/// <summary>
		/// The setter runs "Show" or "Hide" only when the value actually changes, so setting the
		/// same value again plays no animation.
		/// </summary>
		public bool IsReady
		{
			get { return isReady; }
			set
			{
				if (isReady != value) {
					isReady = value;
					view.RunAnimation(isReady ? "Show" : "Hide");
				}
			}
		}

		public bool IsCheatsOn { get; private set; }

		/// <summary>
		/// A non-null lottery timestamp is required here because Update reads its Value once
		/// availability passes.
		/// </summary>
		public bool IsAvailable
		{
			get
			{
				return
					!The.SocialManager.IsSyncing &&
					(The.SocialDatabase.AccessToken != null || IsCheatsOn) &&
					The.Progress.LatestLotteryTimeStamp != null;
			}
		}


		public DailyRewardController(City city, Widget view, Action<Resources> onResourceGot, Action onResourceSentToCurrent)
		{
			this.city = city;
			this.view = view;
			this.onResourceGot = onResourceGot;
			this.onResourceSentToCurrent = onResourceSentToCurrent;

			view["BtnDailyReward"].Clicked = Btn_Clicked;
			IsCheatsOn = The.Application.InfiniteLotteryTicketsCheat || The.Application.CommandLineFlags[CommandLineFlag.ShowLotteryEachRun];
			if (IsCheatsOn) {
				// Backdating the timestamp by exactly 24 hours makes the Update call below find
				// the reward ready at once.
				The.Progress.LatestLotteryTimeStamp = TimeServer.GetTime(false) - new TimeSpan(24, 0, 0);
			}
			Update();
			// Jumps straight to the final state after Update, replacing any "Show" transition the
			// setter may have just started.
			view.RunAnimation(IsReady ? "Shown" : "Hidden");
		}

		public void Update()
		{
			// Being ready is sticky: only OnRewardsClaimed sets IsReady back to false.
			if (IsReady) {
				return;
			}
			if (!IsAvailable) {
				IsReady = false;
			} else {
				// For example, a claim 23.5 hours ago gives false and one 24 hours ago gives true.
				IsReady = (TimeServer.GetTime(false) - The.Progress.LatestLotteryTimeStamp.Value).TotalHours >= 24;
			}
		}

		private void Btn_Clicked()
		{
			new DailyRewardsDialog(true, ChooseLotteryPrize, false, OnRewardsClaimed);
		}

		private void OnRewardsClaimed(Resources delta)
		{
			The.Progress.LatestLotteryTimeStamp = TimeServer.GetTime(false);
			The.ApplicationData.Save();
			// Only a delta with Tech, Science or Art triggers callbacks, so a gold-only delta
			// reaches neither callback. For another city, onResourceSentToCurrent is notified and
			// only the gold goes on to onResourceGot.
			if (delta.Tech > 0 || delta.Science > 0 || delta.Art > 0) {
				if (city != The.Progress.GetCurrentCity()) {
					onResourceSentToCurrent.Invoke();
					if (delta.Gold > 0) {
						// passing gold to popup
						onResourceGot.Invoke(new Resources(0, 0, 0, delta.Gold));
					}
				} else {
					onResourceGot.Invoke(delta);
				}
			}
			IsReady = false;

			Toolbox.LogCustomPlacement("daily_lottery");
		}

		private static bool IsAPlaceToShowLottery()
		{
			return !The.SocialManager.IsSyncing;
		}

		public static PrizeData FindPrize(List<PrizeData> prizes, string animation, int resourceAmount = 0)
		{
			// Both the animation and the amount must match, and the amount defaults to 0. The
			// result is null when nothing matches.
			return prizes.FirstOrDefault(prize => prize.Animation == animation && prize.ResourceAmount == resourceAmount);
		}

		public static PrizeData FindPrizeSafe(List<PrizeData> prizes, string animation, int resourceAmount = 0)
		{
			// Falls back to the first prize, so the list must not be empty.
			return FindPrize(prizes, animation, resourceAmount) ?? prizes[0];
		}

		/// <summary>
		/// Returns 0 unless have is at least 60% of need, computed in integer math. Otherwise the
		/// lack is rounded up to 200, then to the next multiple of 500 strictly above it, capped at
		/// 9999. For example, have 700 and need 1000 gives 700 &gt;= 600 and a lack of 300, so 500
		/// is returned; a lack of exactly 500 returns 1000.
		/// </summary>
		private static int CalcLotteryResourceBoost(int have, int need)
		{
			if (have >= need * 6 / 10) {
				int lack = need - have;
				if (lack < 200) {
					return 200;
				}
				for (int i = 500; i < 10000; i += 500) {
					if (lack < i) {
						return i;
					}
				}
				return 9999;
			}
			return 0;
		}

		private PrizeData ChooseLotteryPrize(List<PrizeData> prizes)
		{
			var cityData = The.Progress.GetCityData(The.Progress.GetCurrentCity());
			int maxBuiltKeyBuilding = 0;
			foreach (var keyBuilding in cityData.KeyBuildings) {
				if (keyBuilding.IsBuilt)
					maxBuiltKeyBuilding++;
			}
			var cityConfig = CityTools.GetConfig(The.Progress.GetCurrentCity());
			// A boost needs all of these: this controller's city is current, a key building was
			// built since the last boost, at least one key building remains unbuilt, and the
			// activity timestamp exists and is at least 7 days old.
			if (city == The.Progress.GetCurrentCity()
				&& maxBuiltKeyBuilding >= 0 && maxBuiltKeyBuilding > cityData.LastResourceBoostKeyBuildingId
				&& maxBuiltKeyBuilding < cityConfig.KeyBuildings.Count()
				&& The.ApplicationData.ActivityTimestamp != null) {
				if ((TimeServer.GetTime(false) - The.ApplicationData.ActivityTimestamp.Value).TotalDays >= 7) {
					// The count of built key buildings is used as the index of the next one to
					// build; if every building is built, the boost is skipped above.
					var kb = cityConfig.KeyBuildings[maxBuiltKeyBuilding];
					int kbMissing = 0;
					if (cityData.TechResources < kb.CostTech)
						kbMissing++;
					if (cityData.ScienceResources < kb.CostScience)
						kbMissing++;
					if (cityData.ArtResources < kb.CostArt)
						kbMissing++;
					PrizeData prize = null;
					// Two or three short resources give a fixed 500 gold prize. Exactly one short
					// resource gives a boost in that resource, preferring a matching prize from
					// the list and otherwise building one. None short, or a boost of 0, gives no
					// prize here.
					if (kbMissing > 1) {
						prize = new PrizeData(0, "Coins", PrizeCategory.Coins, null, () => The.Progress.Gold += 500, 500);
					} else if (kbMissing == 1) {
						if (cityData.TechResources < kb.CostTech) {
							var give = CalcLotteryResourceBoost(cityData.TechResources, kb.CostTech);
							if (give > 0) {
								prize = FindPrize(prizes, "Tech", give) ?? new PrizeData(0, "Tech", PrizeCategory.Resources,
									null, () => cityData.TechResources += give, give);
							}
						} else if (cityData.ScienceResources < kb.CostScience) {
							var give = CalcLotteryResourceBoost(cityData.ScienceResources, kb.CostScience);
							if (give > 0) {
								prize = FindPrize(prizes, "Science", give) ?? new PrizeData(0, "Science",
									PrizeCategory.Resources, null, () => cityData.ScienceResources += give, give);
							}
						} else if (cityData.ArtResources < kb.CostArt) {
							var give = CalcLotteryResourceBoost(cityData.ArtResources, kb.CostArt);
							if (give > 0) {
								prize = FindPrize(prizes, "Art", give) ?? new PrizeData(0, "Art", PrizeCategory.Resources,
									null, () => cityData.ArtResources += give, give);
							}
						}
					}
					if (prize != null) {
						Console.WriteLine("Used resource boost for key building {0}: {1} {2}", maxBuiltKeyBuilding, prize.Animation, prize.ResourceAmount.Localize());
						// Recording the building index and restarting the activity time blocks
						// another boost for the same building and for the next 7 days.
						cityData.LastResourceBoostKeyBuildingId = maxBuiltKeyBuilding;
						The.ApplicationData.ActivityTimestamp = TimeServer.GetTime(false);
						return prize;
					}
				}
			}
			// Without a boost, the prize is drawn at random with Price as its weight.
			return Toolbox.RandomWeightedOrDefault(prizes, prize => prize.Price);
		}

	}
}
