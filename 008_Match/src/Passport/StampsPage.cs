/*
 * Right-hand passport page holding a city's key-building stamps, in a 12- or 15-stamp layout
 * chosen by Create. The constructor pads the city's claimed-flag list to the configured
 * key-building count, then creates a Stamp for each slot; for a locked city, only slots whose key
 * building is built get one. RunClaimRewardAnimation sets IsClaiming and starts a task that claims
 * every claimable stamp in turn, with a random subset of them spawning vouchers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match.Passport
{
	abstract class StampsPage : Page
	{
		bool isClaiming;
		
		public Stamp[] Stamps { get; private set; }
		public override bool IsClaiming { get { return isClaiming; } }

		protected StampsPage(City city, PassportController passport, string widgetName, int stampCount)
			: base(passport, widgetName)
		{
			Root.RunAnimation("Shown");
			var cityConfig = city.GetConfig();
			var cityData = The.Progress.GetCityData(city);
			var keyBuildings = cityData.KeyBuildingStampsClaimed;
			// Pads with unclaimed flags, so each configured key building has one for Stamp to
			// index.
			int missingKeyBuildingCount = cityConfig.KeyBuildings.Count - keyBuildings.Count;
			keyBuildings.AddRange(Enumerable.Repeat(false, missingKeyBuildingCount));
			bool unlocked = PassportDialog.IsCityUnlocked(city);
			Stamps = Enumerable
				.Range(0, stampCount)
				.Where(index => unlocked ||	index < cityData.KeyBuildings.Count && cityData.KeyBuildings[index].IsBuilt)
				.Select(index => new Stamp(Root["Postage{0:00}", index + 1], city, index, passport))
				.ToArray();
		}

		public override int UnclaimedRewardCount
		{
			get { return Stamps == null ? 0 : Stamps.Count(stamp => stamp.CanClaim); }
		}

		public IEnumerator<object> ClaimEverythingTask(float speed, ClaimRewardCutScene cutScene)
		{
			if (Stamps != null) {
				var canClaim = Stamps.Where(stamp => stamp.CanClaim).ToList();
                // Each spawner gets VouchersPerCity divided by the drawn count, so 60 vouchers
                // over 10 spawners gives 6 each; claims are spaced 0.05 / speed² seconds apart,
                // which is 0.0125 s at speed 2.
                var voucherSpawnerCount = Mathf.RandomInt(7, 12);
                var voucherSpawners = canClaim.GetRandomSubsequence(voucherSpawnerCount).ToList();
                foreach (var stamp in canClaim) {
                    stamp.Claim(voucherSpawners.Contains(stamp),
                        cutScene.VouchersPerCity / voucherSpawnerCount, cutScene);
					yield return 0.05f / Lime.Mathf.Sqr(speed);
				}
				isClaiming = false;
			}
		}

		public static StampsPage Create(City city, PassportController passport, int stampCount)
		{
			// Only 12 and 15 have layouts; any other count throws NotImplementedException.
			switch (stampCount) {
				case 12:
					return new StampsPage12(city, passport);
				case 15:
					return new StampsPage15(city, passport);
				default:
					throw new NotImplementedException();
			}
		}

		public override void RunClaimRewardAnimation(float speed, ClaimRewardCutScene cutScene)
		{
			isClaiming = true;
			Root.Tasks.Add(ClaimEverythingTask(speed, cutScene));
		}
	}

	class StampsPage12 : StampsPage
	{
		public StampsPage12(City city, PassportController passport)
			: base(city, passport, "RightPage12", 12)
		{
		}
	}

	class StampsPage15 : StampsPage
	{
		public StampsPage15(City city, PassportController passport)
			: base(city, passport, "RightPage15", 15)
		{
		}
	}
}
