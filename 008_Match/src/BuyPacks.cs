/*
 * Offers up to three packs of a booster type, each taking its quantity and coin price from
 * matching array positions. Each pack shows its saving against the first pack, and a discounted
 * price that is used while a discount coupon is active. With enough gold, buying spends it,
 * reports it, calls onPurchase and closes. Otherwise the compact shop opens to auto-buy that pack,
 * and on return the pack is bought if gold now covers the price.
 */
using System;
using System.Linq;
using Lime;
using RainbowDash;
using Yuzu;

namespace Match
{

	public class BuyPacks : DialogCoins
	{
		public delegate void OnPurchaseHandler(int quantity, int price);

		private readonly OnPurchaseHandler onPurchase;
		private readonly string type;

		public BuyPacks(City city, string type, int[] quantity, int[] price, int mostPopular, OnPurchaseHandler onPurchase) : base("Shell/BuyPacks", city, true)
		{
			{
				this.type = type;
				this.onPurchase = onPurchase;

				Root["BonusesDescription"].RunAnimation(type);
				(Root["Description"] as Lime.SimpleText).OverflowMode = Lime.TextOverflowMode.Ellipsis;

				SetupDiscount();

				// Filled in the loop below and read later by the shop and buy callbacks. Those
				// prices therefore use the coupon value as it was at construction.
				int[] discountPrice = new int[3];

				var OpenShop = new Action<int>(autoBuyPackId =>
					{
						Shop.Prepare(() =>
						{
							var discount = The.Progress.HaveDiscountCoupon();
							// A negative pack id opens the shop with no auto-buy amount. Otherwise
							// the amount follows the coupon state at the moment the shop opens.
							var finalPrice = autoBuyPackId < 0 ? 0 : discount ? discountPrice[autoBuyPackId] : price[autoBuyPackId];
							ShopCompact.ShowOrDefault(city, finalPrice, (sender, auto) =>
							{
								Root["OurCoins"].Text = The.Progress.Gold.Localize();
								if (auto && The.Progress.Gold >= finalPrice)
								{
									Purchase(quantity[autoBuyPackId], finalPrice);
								}
								// After an auto-buy return the dialog closes even if gold still
								// falls short of the price.
								if (auto)
								{
									Close();
								}

							});
						});
					});

				// Only packs present in both arrays are shown, and the remaining Pack slots are
				// hidden.
				var max = Math.Min(quantity.Length, price.Length);
				for (int i = 0; i < 3; i++)
				{
					var packRoot = Root[$"Pack{i + 1}"];
					if (i < max)
					{
						var packId = i;
						(packRoot["Discount"] as Lime.IText).OverflowMode = Lime.TextOverflowMode.Ellipsis;
						packRoot.Visible = true;
						packRoot["Bonuses"]["Texture"].RunAnimation(type);
						packRoot["CounterGroup"]["Counter"].Text = quantity[packId].ToString();
						packRoot["MostPopularGroup"].Visible = mostPopular - 1 == packId && !The.Progress.HaveDiscountCoupon();
						int discount = 0;
						if (i > 0)
						{
							// Pack i's unit price compared with pack 1, in whole percent.
							// Quantities 1 and 5 at prices 100 and 400 give 100 -
							// (1*400*100)/(100*5) = 100 - 80 = 20.
							discount = 100 - ((quantity[0] * price[i]) * 100 / (price[0] * quantity[i]));
						}

						packRoot["Discount"].Text = discount > 0 ? "[]Save: {0} %".Localize(discount) : "";
						packRoot["Discount"].Visible =
							packRoot["Ribbon"].Visible = discount > 0 && !The.Progress.HaveDiscountCoupon();

						// Example: price 400 with coupon value 0.25 gives 400 - 100 = 300.
						discountPrice[i] = price[i] - (price[i] * The.Progress.DiscountCouponValue).Round();

						var btnBuys = packRoot.Descendants.Where(n => n.Id == "BtnBuy");

						foreach (var btnBuyNode in btnBuys)
						{
							var btnBuy = btnBuyNode.AsWidget;
							btnBuy["Price"].Text = price[i].Localize();
							btnBuy["SimpleText"].Text = discountPrice[i].Localize();
							btnBuy.Clicked += () =>
							{
								// The coupon is checked again at click time, since it can expire
								// while the dialog is open.
								var amount = The.Progress.HaveDiscountCoupon() ? discountPrice[packId] : price[packId];
								if (The.Progress.Gold < amount)
								{
									OpenShop(packId);
									return;
								}

								Purchase(quantity[packId], amount);
								Close();
							};
						}
					}
					else
					{
						packRoot.Visible = false;
					}
				}
			}

			Root["BtnCancel"].Clicked = Close;
		}

		private void Purchase(int quantity, int finalPrice)
		{
			The.Progress.Gold -= finalPrice;
			Kontagent.FireGoldChangedEvent(Kontagent.Location.BuyPack, -finalPrice, "coins", type.ToLower(), false, false);
			onPurchase?.Invoke(quantity, finalPrice);

			// hacky, but should do the job in most cases
			if (ScreensAndDialogs.GameScreen.GameScreen.Instance != null && Enum.TryParse(type, true, out PowerUpType powerUpType))
			{
				// Reached only while a game screen exists and type parses, ignoring case, as a
				// PowerUpType. The purchase and the gold spent are then added to that session's
				// stats.
				ScreensAndDialogs.GameScreen.GameScreen.Instance.SessionData.RegisterPowerUpPurchase(powerUpType, quantity);
				ScreensAndDialogs.GameScreen.GameScreen.Instance.SessionData.GoldSpent += finalPrice;
			}
		}

		public override void FillDebugMenuItems(Menu menu)
		{
			base.FillDebugMenuItems(menu);
			var discount = menu.Section("Discount");
			var couponDuration = TimeSpan.FromSeconds(The.Config.DiscountCouponDuration);
			discount.Item("Get", () =>
			{
				The.Progress.DiscountCouponUntil = TimeServer.GetTime() + couponDuration;
			});
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		protected override void OnCouponChanged()
		{
			// Only the coupon frame visibility is refreshed. Prices, saving labels and the
			// most-popular tag keep their state from construction.
			for (int i = 0; i < 3; i++) UpdateButton(i);
		}

		void UpdateButton(int i)
		{
			var btnBuys = Root[$"Pack{i + 1}"].Descendants.Where(n => n.Id == "BtnBuy");
			foreach (var btnBuy in btnBuys)
			{
				if (The.Progress.HaveDiscountCoupon())
				{
					btnBuy.AsWidget["FrameGroup"].Visible = true;
				}
				else
				{
					btnBuy.AsWidget["FrameGroup"].Visible = false;
				}
			}
		}
	}
}
