/*
 * The left passport page for one city. It shows the city name, its stamps, its lock and
 * temporary-unlock state with a countdown, and four reward boxes. The constructor fills the texts,
 * runs UpdatePlayButton and calls SetupClaims. Tasks on Root refresh the passport when a timer
 * expires and keep unclaimed boxes at the front every frame. The static unlockedJustNow links the
 * voucher flow to the next UpdatePlayButton, so the "Unlock" animation plays once after a voucher
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match.Passport
{
	class CityRewards : Page
	{
		/// <summary>
		/// Static, so it is shared by every instance. It is set after the voucher dialog closes,
		/// just before Passport.Refresh, and cleared at the end of the next UpdatePlayButton.
		/// </summary>
		static bool unlockedJustNow = false;

		public City City { get; private set; }
		/// <summary>
		/// Slots 0 to 2 hold the three tier rewards and slot 3 holds the 100% reward. All four are
		/// filled in SetupClaims.
		/// </summary>
		RewardBox[] rewardBoxes = new RewardBox[4];
		RewardBox RewardBox100Percent { set { rewardBoxes[3] = value; } }
		public override int UnclaimedRewardCount { get { return rewardBoxes.Count(box => box.CanClaim); } }

		bool HaveSomethingToClaim { get { return rewardBoxes.Any(box => box.CanClaim); } }

		public bool ClaimingSomething
		{
			get { return rewardBoxes.Any(box => box.IsClaiming); }
		}

		public ArrivalStamp ArrivalStamp { get; private set; }
		public DepartureStamp DepartureStamp { get; private set; }

		public CityRewards(City city, PassportController passport) : base(passport, "LeftPage")
		{
			City = city;

			Root.RunAnimation("Shown");
			((IText)Root["CityName"]).OverflowMode = TextOverflowMode.Ellipsis;
			((IText)Root["Tip/Tip"]).OverflowMode = TextOverflowMode.Ellipsis;
			((IText)Root["Tip/TipCS"]).OverflowMode = TextOverflowMode.Ellipsis;
			((IText)Root["TipPortrait/Tip"]).OverflowMode = TextOverflowMode.Ellipsis;
			((IText)Root["TipPortrait/TipCS"]).OverflowMode = TextOverflowMode.Ellipsis;
			Root["CityName"].Text = City.GetLocalizationName(false);
			ArrivalStamp = new ArrivalStamp(Root["ArrivalStampGroup"], city);
			DepartureStamp = new DepartureStamp(Root["DepartureStampGroup"], city);
			Root["WaterMarkGroup"].RunAnimation(passport.Intro ? "Intro" : City.ToString());
			UpdatePlayButton();
			Root["Tip"]["Tip"].Text = City.CompletePreviousCityToUnlockMessage();
			Root["TipPortrait"]["Tip"].Text = City.CompletePreviousCityToUnlockMessage();

			SetupClaims();

			Root["BtnPlay"].Clicked += () => TryLoadCity(City);

			foreach (var button in Root.DescendantsOf<Widget>("BtnUseTravelVouchers"))
				(button["Title"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			Root["Tip"]["BtnUseTravelVouchers"].Clicked = BtnUseTravelVouchers_Clicked;
			Root["TipPortrait"]["BtnUseTravelVouchers"].Clicked = BtnUseTravelVouchers_Clicked;
		}

		void BtnUseTravelVouchers_Clicked()
		{
			Root.Tasks.Add(OpenVoucherDialogTask());
		}

		void UpdatePlayButton()
		{
			var isUnlocked = PassportDialog.IsCityUnlocked(City);
			if (isUnlocked) {
				Root["Tip"].RunAnimation("Unlocked");
			} else if (Toolbox.IsTravellingEnabled()) {
				Root["Tip"].RunAnimation("Locked");
			} else {
				Root["Tip"].RunAnimation("None");
			}
			Root["TipPortrait"].RunAnimation(isUnlocked ? "Unlocked" : "Locked");
			var unlockedUntil = City.Data(The.Progress).UnlockedUntil;
			// A timer applies only to an unlock that is neither from the normal flow nor
			// permanent, and only while not every city is unlocked.
			var hasTemporaryUnlockWithTimer = isUnlocked && 
				!GlobalMap.AllCitiesAreUnlocked && 
				!City.IsUnlockedInFlow(The.Progress) && 
				!Toolbox.Permanently(unlockedUntil);
			// The city's own timed unlock has run out, so the promo window decides. A countdown
			// runs only if the promo has not ended.
			if (hasTemporaryUnlockWithTimer && TimeServer.GetTime() >= unlockedUntil)
			{
				Root["BtnPlayGroup"].RunAnimation("Promo");
				var promoInfo = City.PromoUnlock();
				if (TimeServer.GetTime() < promoInfo.End)
				{
					Root["CityNameGroup"].RunAnimation("TemporraryUnlocked");
					UpdateUnlockTimer(promoInfo.End);
					Root.Tasks.Add(UnlockTimerTask(promoInfo.End));
				} else {
					Root["CityNameGroup"].RunAnimation("Unlocked");
				}
			} else {
				// "Unlock" plays only when the flag was set by the voucher flow. Otherwise an
				// unlocked city shows "Unlocked".
				Root["BtnPlayGroup"].RunAnimation(isUnlocked ? unlockedJustNow ? "Unlock" : "Unlocked" : "Locked");
				if (hasTemporaryUnlockWithTimer)
				{
					Root["CityNameGroup"].RunAnimation("TemporraryUnlocked");
					UpdateUnlockTimer(unlockedUntil);
					Root.Tasks.Add(UnlockTimerTask(unlockedUntil));
				}
				else if (isUnlocked)
				{
					Root["CityNameGroup"].RunAnimation("Unlocked");
				}
				else
				{
					Root["CityNameGroup"].RunAnimation("Locked");
				}
			}
			unlockedJustNow = false;
		}

		/// <summary>
		/// Ticks once per frame. When the expiry passes, it refreshes the passport so the page is
		/// rebuilt in its new state, and then ends.
		/// </summary>
		IEnumerator<object> UnlockTimerTask(DateTime expiryDate)
		{
			while (true)
			{
				if (!UpdateUnlockTimer(expiryDate)) {
					Passport.Refresh();
					yield break;
				}
				yield return null;
			}
		}

		bool UpdateUnlockTimer(DateTime expiryDate)
		{
			var currentTime = TimeServer.GetTime();
			if (currentTime < expiryDate)
			{
				// The cast drops fractions, so 90.7 seconds left shows as 90.
				Root["Timer"].Text = Toolbox.GetFormattedTime((long)(expiryDate - currentTime).TotalSeconds);
				return true;
			}
			return false;
		}

		IEnumerator<object> OpenVoucherDialogTask()
		{
			if (Toolbox.IsTravellingEnabled())
			{
				var spendVouchersDialog = new SpendVouchersDialog(City, SpendVouchersDialog.Mode.Default);
				yield return spendVouchersDialog.WaitForDisappear();
				unlockedJustNow = true;
				Passport.Refresh();
			}
		}

		void TryLoadCity(City city)
		{
			new ScreenCrossfade(() => {
				Passport.Close.SafeInvoke();
				// Loads the city's map when the city has no bundle or its bundle attaches.
				// Otherwise it opens the global map with the city selected.
				if (city.GetBundle() == null || TryAttachBundle(city))
				{
					// Start normal map
					new MapLoader(city);
				} else {
					var map = new GlobalMap();
					var position = map.GetCityInfo(city);
					map.SelectCity(position, true);
				}
			});
		}

		static bool TryAttachBundle(City city)
		{
			var dlcBundle = city.GetBundle();
			return dlcBundle != null && dlcBundle.Attach();
		}

		public void SetupClaims()
		{
			for (int i = 0; i < 3; ++i)
				rewardBoxes[i] = new TierReward(Root["Tier0{0}Btn", i + 1], City, i, Passport);
			RewardBox100Percent = new Reward100Percent(Root["100PercentBtn"], City, Passport);
			Root.Tasks.Add(ReorderRewardsTask(Root["100PercentBtn"].Parent)).Advance(0);
		}

		/// <summary>
		/// Every frame, each unclaimed box is moved to the front in array order. Unclaimed boxes
		/// therefore end up reversed ahead of the claimed ones: with 0, 1 and 3 unclaimed, the
		/// order is 3, 1, 0, then 2.
		/// </summary>
		IEnumerator<object> ReorderRewardsTask(Node root)
		{
			while (true)
			{
				var children = root.Nodes;
				foreach (var rewardBox in rewardBoxes.Where(rewardBox => !rewardBox.IsClaimed))
				{
					rewardBox.Root.Unlink();
					children.Insert(0, rewardBox.Root);
				}
				yield return 0;
			}
		}

		public override void RunClaimRewardAnimation(float speed, ClaimRewardCutScene cutScene)
		{
			if (rewardBoxes == null)
				return;
			// Where is lazy: Any and the foreach each evaluate it separately, and the boxes are
			// claimed only in the foreach.
			var claimableBoxes = rewardBoxes.Where(rb => rb.CanClaim);
			if (!claimableBoxes.Any())
				return;
			// The coin and booster amounts are drawn once, whatever the number of boxes claimed.
			var coinAmount = Mathf.RandomInt(15, 35);
			var boosterAmount = Mathf.RandomInt(1, 3);

			var flyZone = new Rectangle();
			var spawnBox = Root["SpawnBox"];
			// The fly zone is the SpawnBox rectangle, given by its global position and its size.
			flyZone.A = spawnBox.GlobalPosition;
			flyZone.B = spawnBox.Size + flyZone.A;

			foreach (var box in claimableBoxes)
				box.Claim();

			cutScene.FlyCoins(flyZone, coinAmount, cutScene.CoinsPerCity);
			cutScene.FlyBoosters(flyZone, boosterAmount, cutScene.BoostersPerCity);
		}
	}
}
