/*
 * Left passport page for a time-limited event city. It shows the city name, either the objective
 * or a completion badge, a countdown and a play button, along with three tier reward boxes and a
 * full-completion box. A per-frame task refreshes the countdown until the promo window closes,
 * then locks the page. A second task keeps unclaimed boxes at the front of their parent's
 * children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.RewardDialogs;

namespace Match.Passport
{
	internal class EventCityLeftPage : Page
	{
		public City City { get; private set; }
		/// <summary>
		/// Slots 0–2 hold the tier rewards and slot 3 holds the 100-percent reward. SetupClaims
		/// fills all four, so the count queries below need it to have run.
		/// </summary>
		private RewardBox[] rewardBoxes = new RewardBox[4];

		public override int UnclaimedRewardCount => rewardBoxes.Count(box => box.CanClaim);

		private bool HaveSomethingToClaim => rewardBoxes.Any(box => box.CanClaim);

		public bool ClaimingSomething => rewardBoxes.Any(box => box.IsClaiming);

		private RewardBox RewardBox100Percent { set => rewardBoxes[3] = value; }

		public EventCityLeftPage(City city, PassportController passport) : base(passport, "EventLeftPage")
		{
			City = city;
			Root.RunAnimation("Shown");
			((IText)Root["CityName"]).OverflowMode = TextOverflowMode.Minify;
			Root["CityName"].Text = city.GetLocalizationName();
			Root["EventCityDecor"].RunAnimation(City.Id());
			Root["Complete"].RunAnimation(City.Id());
			Root["CityNameGroup"].RunAnimation("TemporraryUnlocked");
			Root["BtnPlayGroup"].RunAnimation("Promo");

			Root["GoalsText"].Text = city.GetEventCityObjectiveForPassport();
			((IText)Root["GoalsText"]).OverflowMode = TextOverflowMode.Minify;
			Root["BtnPlay"].Clicked = () => TryLoadCity(City);
			RefreshCompletionState();
			SetupClaims();
			Update();
			Root.Tasks.Add(UpdateTask());
		}

		private void RefreshCompletionState()
		{
			var completed = CityTools.IsCompleted(City);
			Root["GoalsText"].Visible = !completed;
			Root["Complete"].Visible = completed;
		}

		private IEnumerator<object> UpdateTask()
		{
			while (Update()) { 
				yield return null;
			}
		}

		/// <summary>
		/// While the promo window is open, writes the remaining seconds to the timer and returns
		/// true. At or past the end, locks the name group, hides the play button, refreshes
		/// completion and returns false so UpdateTask stops. The constructor calls it once so the
		/// page starts in the right state.
		/// </summary>
		private bool Update()
		{
			var endTime = City.PromoUnlock().End;
			var now = TimeServer.GetTime();
			if (now < endTime) {
				Root["Timer"].Text = Toolbox.GetFormattedTime((long)(endTime - now).TotalSeconds, true);
				return true;
			}
			Root["CityNameGroup"].RunAnimation("Locked");
			Root["BtnPlayGroup"].RunAnimation("Hidden");
			RefreshCompletionState();
			return false;
		}

		private void TryLoadCity(City city)
		{
			new ScreenCrossfade(() => {
				Passport.Close.SafeInvoke();
				// A city without a bundle needs none. Other cities fall back to the global map when
				// their bundle fails to attach.
				if (city.GetBundle() == null || TryAttachBundle(city)) {
					new MapLoader(city, null, null, true);
				} else {
					var map = new GlobalMap();
					map.SelectCity(map.GetCityInfo(city));
				}
			}, true, true);
		}

		public void SetupClaims()
		{
			for (int i = 0; i < 3; i++) {
				rewardBoxes[i] = new TierReward(Root[$"Tier0{i + 1}Btn"], City, i, Passport);
			}
			RewardBox100Percent = new Reward100Percent(Root[$"100PercentBtn"], City, Passport);
			Root.Tasks.Add(ReorderRewardsTask(Root["100PercentBtn"].Parent)).Advance(0);
		}

		/// <summary>
		/// Every frame, moves each unclaimed box to index 0 in array order. The unclaimed boxes
		/// therefore end up reversed, with the 100-percent box first, ahead of all claimed ones.
		/// </summary>
		private IEnumerator<object> ReorderRewardsTask(Node root)
		{
			while(true) {
				var nodes = root.Nodes;
				foreach (var rewardBox in rewardBoxes.Where(rewardBox => !rewardBox.IsClaimed)) {
					rewardBox.Root.Unlink();
					nodes.Insert(0, rewardBox.Root);
				}
				yield return 0;
			}
		}

		private static bool TryAttachBundle(City city)
		{
			var bundle = city.GetBundle();
			return bundle != null && bundle.Attach();
		}
	}
}
