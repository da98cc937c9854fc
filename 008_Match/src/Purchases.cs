/*
 * Maps in-app product ids to game rewards and keeps the latest store prices. The static
 * constructor builds the price cache and the infinite-lives duration table, and subscribes to
 * ZalveLinManager's purchase and price events. Register then passes the starter pack, coin pack
 * and product pack ids to ZalveLinManager.Init, marking only the starter pack as non-consumable.
 * Store prices arrive through ProductPriceUpdated and fill productPrices, which GetPrice and the
 * purchase handler read. ProductPurchased grants the rewards, updates spending and purchase
 * statistics in The.Progress, saves, and may then extend infinite lives.
 */
using System;
using System.Collections.Generic;
using Lime;
using Match.ScreensAndDialogs.GameScreen;
using System.Climbing;
using System.Text.RegularExpressions;

namespace Match
{
	internal static class Purchases
	{
		/// <summary>
		/// Latest price per full product id, written only by ProductPriceUpdated; ZalveLinManager
		/// also reads it to log purchase value. Ids whose prices have not arrived are absent.
		/// </summary>
		public readonly static Dictionary<string, ProductPriceInfo> productPrices;
		/// <summary>
		/// Per product id, a delegate that reads the infinite-lives bonus seconds from The.Config
		/// when called, so the value follows the current config rather than the one at startup.
		/// </summary>
		private readonly static Dictionary<string, Func<int>> infiniteLivesDurationAccessors;

		#region Purchases.Info

		public static string StarterPackProductId
		{
			get { return GetFullSKU("starterpack"); }
		}

		public static string[] ProductPackProductIds
		{
			get
			{
				// Each of these properties builds a new array on every access; indexes 0 to 5 are
				// the pack numbers passed to Shop.GetCoinPackAmount and
				// The.Config.GetProductPackConfig.
				return new[] {
					GetFullSKU("pack1"), GetFullSKU("pack2"), GetFullSKU("pack3"),
					GetFullSKU("pack4"), GetFullSKU("pack5"), GetFullSKU("pack6"),
				};
			}
		}


		public static string[] CoinPacksProductIds
		{
			get
			{
				return new[] { GetFullSKU("tier1"), GetFullSKU("tier2"), GetFullSKU("tier3"),
					GetFullSKU("tier4"), GetFullSKU("tier5"), GetFullSKU("tier6")};
			}
		}

		public static string[] CoinPacksProductIdsPH
		{
			get
			{
				return new[] { GetFullSKU("phtier1"), GetFullSKU("phtier2"), GetFullSKU("phtier3"),
					GetFullSKU("phtier4"), GetFullSKU("phtier5"), GetFullSKU("phtier6")};
			}
		}
		public static string[] CoinPacksProductIdsPHa
		{
			get
			{
				// Only indexes 1 and 2 have alternative ids; the null slots keep this array
				// aligned with CoinPacksProductIds, so GetCoinPack can test all three arrays with
				// one index.
				return new[] { null, GetFullSKU("phtier2a"), GetFullSKU("phtier3a"), null, null, null };
			}
		}


		public static string AbilityLifeProductId
		{
			get { return GetFullSKU("abilitylife"); }
		}

		public static string[] VoucherPacksProductIds
		{
			get
			{
				return new[] { GetFullSKU("vouchers1"), GetFullSKU("vouchers2"), GetFullSKU("vouchers3"),
					GetFullSKU("vouchers4"), GetFullSKU("vouchers5"), GetFullSKU("vouchers6")};
			}
		}

		/// <summary>
		/// Every product id is a short name under one fixed prefix; GetShortId strips the prefix
		/// again at the last dot.
		/// </summary>
		private static string GetFullSKU(string value)
		{
			return "com.dalrivel.letscookgooglef2p." + value;
		}

		#endregion

		private static System.Text.RegularExpressions.Regex PriceFixer;

		static Purchases()
		{
			// Matches a comma and any two characters after it; ProductPriceUpdated deletes every
			// such match from ruble price strings, so 75,00 followed by a currency sign becomes 75
			// followed by the sign.
			PriceFixer = new System.Text.RegularExpressions.Regex(",..", RegexOptions.Compiled);
			productPrices = new Dictionary<string, ProductPriceInfo>();
			infiniteLivesDurationAccessors = new Dictionary<string, Func<int>>();
			// Subscribing here means the handlers exist as soon as the class is first used, which
			// Register ensures before ZalveLinManager.Init starts billing.
			ZalveLinManager.ProductPurchased += ProductPurchased;
			ZalveLinManager.ProductPriceUpdated += ProductPriceUpdated;
			for (int i = 0; i < CoinPacksProductIds.Length; i++) {
				// Copy of the loop counter: a for loop has one shared variable, so capturing i
				// directly would make every delegate see its final value 6.
				var pack = i;
				infiniteLivesDurationAccessors[CoinPacksProductIds[pack]] =
					() => The.Config.GetInfiniteLivesDurationForCoinPack(pack);
			}
			// Only the six main coin packs and the starter pack earn infinite lives; product packs
			// and alternative coin-pack ids have no entry and get 0 from
			// GetInfiniteLivesDurationFor.
			infiniteLivesDurationAccessors[StarterPackProductId] =
				() => The.Config.InfiniteLivesDurationForStarterPack;
		}

		public static void Register()
		{
			// Thirteen ids in all: the starter pack, six coin packs and six product packs. Prices
			// are requested only for these, so GetPrice returns an empty string for voucher,
			// alternative and ability-life ids.
			var productIds = new List<string>{ StarterPackProductId };
			productIds.AddRange(CoinPacksProductIds);
			productIds.AddRange(ProductPackProductIds);
			// The starter pack is the only id that ZalveLinManager skips when consuming and the
			// only one it restores.
			var nonconsumableIds = new List<string> { StarterPackProductId };
			ZalveLinManager.Init(productIds, nonconsumableIds);
		}

		public static string GetPrice(string id)
		{
			ProductPriceInfo info;
			// Before prices arrive, or for ids not in the cache, the result is an empty string.
			if (productPrices.TryGetValue(id, out info))
			{
				return info.priceString.Replace('\u00A0', ' '); //replace NON-BREAKING SPACE with a regular one
			}
			return ""; 
		}

		public static int GetCoinPack(string id)
		{
			for (var i = 0; i < CoinPacksProductIds.Length; i++)
			{
				// An id from any of the three parallel arrays maps to the same pack index; the
				// tier3, phtier3 and phtier3a ids all give 2.
				if (id == CoinPacksProductIds[i] || id == CoinPacksProductIdsPH[i] || id == CoinPacksProductIdsPHa[i])
				{
					return i;
				}
			}
			return -1;
		}

		public static int GetProductPack(string id)
		{
			for (var i = 0; i < ProductPackProductIds.Length; i++)
			{
				if (id == ProductPackProductIds[i])
				{
					return i;
				}
			}
			return -1;
		}

		public static int GetVoucherPack(string id)
		{
			for (var i = 0; i < VoucherPacksProductIds.Length; i++)
			{
				if (id == VoucherPacksProductIds[i])
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Gives one number for statistics: 0 for the starter pack, otherwise the coin or product
		/// pack index. The values overlap, so 0 may mean the starter pack, the first coin pack or
		/// the first product pack; voucher ids give -1.
		/// </summary>
		public static int GetPurchaseTier(string id)
		{
			if (id == StarterPackProductId)
			{
				return 0;
			}

			var coinPack = GetCoinPack(id);
			if (coinPack != -1)
			{
				return coinPack;
			}

			var productPack = GetProductPack(id);
			if (productPack != -1)
			{
				return productPack;
			}

			return -1;
		}

		public static string GetShortId(string id)
		{
			// Keeps the text after the last dot, so a full id ending in .tier3 becomes tier3; an
			// id with no dot is returned unchanged.
			var slashIdx = id.LastIndexOf('.');
			if (slashIdx >= 0)
			{
				id = id.Substring(slashIdx + 1);
			}
			return id;
		}

		private static void ProductPurchased(bool success, string id, string transactionId)
		{
			var productId = GetShortId(id);
			#region Kontagent event
			// Price in the store's unit, or 0 when unknown; the event receives it in hundredths,
			// truncated, so 2.5 becomes 250.
			var productPrice = productPrices.ContainsKey(id) ? productPrices[id].value : 0.0;
			Kontagent.FireEvent(
				Kontagent.Category.Iap, "", success ? "complete" : "fail",
				Kontagent.StatsAction.End, (int)(productPrice * 100),
				new Kontagent.StatStandard(),
				Kontagent.StatLocation.FetchFromGameScreen(),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest(),
				new Kontagent.StatTransaction("iap", productId, false, true),
				new Kontagent.StatCurrency(id));
			#endregion
			// A failed purchase only sends the analytics event above and changes nothing else.
			if (success)
			{
				bool completed = false;
				if (id == StarterPackProductId)
				{
					// The progress flag makes the starter pack grant its contents once. A repeated
					// success, such as from a restore, leaves completed false, so no spending,
					// transaction count or infinite lives are added, though the purchase time and
					// tier below are still written.
					if (!The.Progress.IsPurchased(GameProgress.Purchase.StarterPack))
					{
						The.Progress.SetPurchased(GameProgress.Purchase.StarterPack);
                        foreach (var bonusConfig in The.Config.StarterPackContents)
                        {
                            var bonus = bonusConfig.TryGenerateBonus();
                            if (bonus != null)
                            {
								BoosterType boosterType;
								PowerUpType powerUpType;
                                // Applying the bonus adds it to progress; power-ups and boosters
                                // are also unlocked through PowerUps or Boosters when their type
                                // maps.
                                bonus.Apply(Kontagent.Location.Shop, The.Progress);
								if(bonus.IsPowerUp)
                                {
                                    if (ChestBonus.TryGetPowerUpType(bonus.Type, out powerUpType))
                                    {
                                        PowerUps.UnlockPowerUp(powerUpType);
                                    }
                                }
                                else if(bonus.IsBooster)
                                {
                                    if (ChestBonus.TryGetBoosterType(bonus.Type, out boosterType))
                                    {
                                        Boosters.UnlockBooster(boosterType);
                                    }
                                }
                            }
                        }
						The.Progress.CalcTotalLevelsCompleted();
						var playerTime = The.Progress.InitializedTimeStamp;
						double days = playerTime != null ? (TimeServer.GetTime() - playerTime.Value).TotalDays : 0;
						completed = true;
					}
				}
				else
				{
					var coinPack = GetCoinPack(id);
					var productPack = GetProductPack(id);

					if (coinPack >= 0)
					{
						// The amount comes from Shop by pack index; it is added to saved gold and,
						// when a game screen exists, to that session's bought-gold total.
						The.Progress.Gold += Shop.GetCoinPackAmount(coinPack);
						Kontagent.FireGoldChangedEvent(Kontagent.Location.Shop,
							Shop.GetCoinPackAmount(coinPack), "", "coins",
							false, true);
						completed = true;
                        if (GameScreen.Instance != null)
                            GameScreen.Instance.SessionData.GoldBought += Shop.GetCoinPackAmount(coinPack);
					}

					// Every id is checked as both a coin pack and a product pack; the two id lists
					// share no entries, so at most one branch runs.
					if (productPack >= 0)
					{
						foreach (var bonusConfig in The.Config.GetProductPackConfig(productPack))
						{
							var bonus = bonusConfig.TryGenerateBonus();
                            bonus.Apply(Kontagent.Location.Shop, The.Progress);
							PowerUpType powerUpType;
							BoosterType boosterType;
							if (bonus.IsPowerUp && ChestBonus.TryGetPowerUpType(bonus.Type, out powerUpType))
							{
								PowerUps.UnlockPowerUp(powerUpType);
							}
							if (bonus.IsBooster && ChestBonus.TryGetBoosterType(bonus.Type, out boosterType))
							{
								Boosters.UnlockBooster(boosterType);
							}
						}
						completed = true;
					}
				}
				if (completed)
				{
					ProductPriceInfo priceInfo;
					// Spending is accumulated per currency code, and only when a positive price
					// with a currency is known; two purchases at 0.99 EUR make the EUR entry 1.98.
					if (productPrices.TryGetValue(id, out priceInfo) &&
						priceInfo.currency != null && priceInfo.value > 0.0)
					{
						{
							double moneySpent;
							if (!The.Progress.RealMoneySpent.TryGetValue(priceInfo.currency, out moneySpent))
							{
								moneySpent = 0.0;
							}
							The.Progress.RealMoneySpent[priceInfo.currency] = moneySpent + priceInfo.value;
						}
					}
					The.Progress.NumTransactions++;
				}
				// Saved before the infinite-lives step, so the rewards persist even when that step
				// is skipped.
				The.Progress.LastPurchaseTimeStamp = TimeServer.GetTime();
				The.Progress.LastPurchaseTier = GetPurchaseTier(id);
				The.ApplicationData.Save();

                // Restored purchases skip the infinite-lives bonus; RestoringPurchases is set by
                // ZalveLinManager.RestorePurchases and cleared when a new purchase begins.
                if (completed && !ZalveLinManager.RestoringPurchases)
                { 
                    var infiniteLivesDuration = GetInfiniteLivesDurationFor(id);
                    if (The.Config.InfiniteLivesPromoEnabled != 0 && infiniteLivesDuration > 0)
                    {
                        // An expired period restarts from now and an active one is extended: with
                        // 3600 seconds, an end already passed becomes now plus one hour, and an
                        // end two hours ahead becomes three hours ahead.
                        if (The.Progress.InfiniteLivesUntil < TimeServer.GetTime())
                        {
                            The.Progress.InfiniteLivesUntil = TimeServer.GetTime();
                        }
                        The.Progress.InfiniteLivesUntil = The.Progress.InfiniteLivesUntil.AddSeconds(infiniteLivesDuration);
                        The.ApplicationData.Save();
                    }
                }
				
			}
		}

		private static void ProductPriceUpdated(string productId, string priceString, string currency, double value)
		{
			var res = new ProductPriceInfo();
			// Only ruble strings are rewritten; strings in all other currencies are stored as
			// given.
			if (currency == "RUB") {
				res.priceString = PriceFixer.Replace(priceString, string.Empty);
			}
			else {
				res.priceString = priceString;
			}
			res.currency = currency;
			res.value = value;
			// A later update for the same id replaces the earlier entry.
			productPrices[productId] = res;
		}

		/// <summary>
		/// Returns 0 for ids without an accessor, which turns the bonus off for them in
		/// ProductPurchased.
		/// </summary>
		private static int GetInfiniteLivesDurationFor(string productId)
		{
			Func<int> accessor;
			if (!infiniteLivesDurationAccessors.TryGetValue(productId, out accessor))
			{
				return 0;
			}
			return accessor();
		}

		/// <summary>
		/// The price as the store displays it, its currency code and its numeric value; currency is
		/// null and value is 0 when ZalveLinManager could not parse the price.
		/// </summary>
		public struct ProductPriceInfo
		{
			public string priceString;
			public string currency;
			public double value;
		}
	}
}
