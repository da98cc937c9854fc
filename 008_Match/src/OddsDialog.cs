/*
 * Lists the chance of each reward as a percentage of summed weights, in a scrolling dialog. One
 * constructor builds a row per purchasable product from its configured rewards. The other builds a
 * single wheel-of-fortune row from the available sectors, merging sectors with the same result,
 * and adds a jackpot row with equal odds when power-ups are given. The private constructor loads
 * the scene and wires the cancel button, and both public constructors chain to it.
 */
namespace Match
{
	using Lime;
	using LetsEat.Scenes;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Yuzu;

	public class OddsDialog : Dialog
	{
		const int MaxSlot = 8;

		public class ProductInfo
		{
			public readonly string IconMarker;
			public readonly string DisplayName;
			public readonly string Id;

			public ProductInfo(string id, string displayName, string iconMarker)
			{
				Id = id;
				DisplayName = displayName;
				IconMarker = iconMarker;
			}
		}

		public OddsDialog(IEnumerable<ProductInfo> products) : this()
		{
			var listView = new ListView((Frame)Root["Slots"], Root["SliderGroup"], ScrollDirection.Vertical, false);
			var protoNode = Root[">SlotPrototype"];
			// The prototype is detached so only its clones appear as rows.
			protoNode.Unlink();
			foreach (var p in products) {
				var item = protoNode.Clone<Widget>();
				item["Name"].Text = p.DisplayName;
				item["IcoGroup"].RunAnimation(p.IconMarker);

				var rewards = The.Config.GetRewardsByPurchase(p.Id) ?? The.Config.LegacyPurchaseWheelRewards;
				var weightSum = rewards.Sum(r => r.Weight);
				var chestBonuses = rewards.Select(r => r.Reward.TryGenerateBonus(true) ?? r.Reward.GetMinCoinsEquivalent()).ToArray();
				// Reads rewards[i] for each of the 8 slots, so a product must have at least
				// MaxSlot rewards. With weights 1, 1 and 2 the odds read 25.00%, 25.00% and
				// 50.00%.
				for (int i = 0; i < MaxSlot; i ++) {
					var sectorConfig = rewards[i];
					var bonus = chestBonuses[i];

					var reward = item[string.Format(">Reward{0:00}", i + 1)];
					var odds = item[string.Format("RewardOdds{0:00}", i + 1)];
					odds.Text = string.Format("{0:F2}%", sectorConfig.Weight / weightSum * 100f);

					WheelOfFortuneFree.SetupRewardTemplate(reward, bonus.Type, bonus.Amount);
				}

				listView.Add(item);
			}
		}

		public OddsDialog(WheelOfFortune.SectorContent[] sectors, List<PowerUpType> powerUps, EndOfLimits.Type type) : this()
		{
			var listView = new ListView((Frame)Root["Slots"], Root["SliderGroup"], ScrollDirection.Vertical, false);
			var protoNode = Root[">SlotPrototypeWoF"];
			protoNode.Unlink();
			listView.Add(protoNode);
			// A held discount coupon is listed with weight 0, so it shows as 0.00% without
			// changing the other odds.
			var availableSectors = sectors.Where(r => r.IsAvailable).ToList();
			if (The.Progress.HaveDiscountCoupon()) {
				availableSectors.Add(new WheelOfFortune.SectorContent {
					Result = WheelOfFortune.Result.DiscountCoupon,
					Weight = 0
				});
			}
			var allSectors = MergeEqualSectors(availableSectors);
			var weightSum = allSectors.Sum(r => r.Weight);
			for (int i = 0; i < MaxSlot; i ++) {
				var reward = protoNode[string.Format(">Reward{0:00}", i + 1)];
				var odds = protoNode[string.Format("RewardOdds{0:00}", i + 1)];
				// Slots beyond the merged sector count are hidden.
				if (i < allSectors.Count) {
					var sector = allSectors[i];
					odds.Text = string.Format("{0:F2}%", sector.Weight / (float)weightSum * 100f);
					WheelOfFortune.CustomizeSector(new RewardTemplateWoF<Frame>(reward), sector, type);
				} else {
					reward.Visible = false;
					odds.Visible = false;
				}
			}
			if (powerUps.Any()) {
				SetupJackpot(listView, powerUps);
			}
		}

		private void SetupJackpot(ListView listView, List<PowerUpType> powerUps)
		{
			var item = Root[">SlotPrototype"];
			item.Unlink();
			listView.Add(item);
			item["Name"].Text = "[]Jackpot";
			item["IcoGroup"].RunAnimation("Jackpot");

			// Each power-up gets the same share; with 4 power-ups every shown slot reads 25.00%.
			var odds = 1f / powerUps.Count;
			for (int i = 0; i < MaxSlot; i++) {
				var reward = item[string.Format(">Reward{0:00}", i + 1)];
				var oddsText = item[string.Format("RewardOdds{0:00}", i + 1)];
				if (i < powerUps.Count) {
					var p = powerUps[i];
					oddsText.Text = string.Format("{0:F2}%", odds * 100f);
					reward.RunAnimation("SingleBooster");
					reward["Texture"].RunAnimation(p.ToString());
				} else {
					reward.Visible = false;
					oddsText.Visible = false;
				}
			}
		}

		/// <summary>
		/// Sectors with the same Result collapse into the first one, whose weight grows by the
		/// others', e.g. weights 3 and 2 become one sector of 5; the entry is copied, changed and
		/// stored back into the list.
		/// </summary>
		private static List<WheelOfFortune.SectorContent> MergeEqualSectors(IEnumerable<WheelOfFortune.SectorContent> sectors)
		{
			var res = new List<WheelOfFortune.SectorContent>();
			foreach (var sector in sectors) {
				var i = res.FindIndex(s => s.Result == sector.Result);
				if (i >= 0) {
					var merged = res[i];
					merged.Weight += sector.Weight;
					res[i] = merged;
				} else {
					res.Add(sector);
				}
			}
			return res;
		}

		private OddsDialog() : base("Shell/WoFOdds", "Show", Layer.Dialog)
		{
			Root["BtnCancel"].Clicked += Close;
		}
	}
}
