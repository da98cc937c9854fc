/*
 * Dialog that spends gold on the trade offers count upgrade, setting the progress flag and saving.
 * With too little gold, OK opens the compact shop asking for the price, and its callback completes
 * the purchase if the shop returns automatically with enough gold. The coins button opens the shop
 * asking for nothing. Close(bool) sends an analytics event for success or cancel, then reports the
 * result through Closed.
 */
using System;
using BFG;
using LetsEat;
using Lime;

namespace Match
{
	public class BuyUpgradeOffers : Dialog
	{
		private City city;

		public Action<bool> Closed;

		public BuyUpgradeOffers(City city)
			: base("Shell/BuyUpgradeOffers", "Show", Layer.Dialog)
		{
			this.city = city;

			Root["BtnOk/Price"].Text = The.Config.UpgradeOffersCountPrice.Localize();

			Root["OurCoins"].Text = The.Progress.Gold.Localize();

			Root["BtnBuyCoins"].Clicked = () => OpenShop(false);

			Root["BtnOk"].Clicked = BtnOkClick;
			Root["BtnCancel"].Clicked = BtnCancelClick;
		}

		private void OpenShop(bool autoBuy)
		{
			Shop.Prepare(delegate {
				ShopCompact.ShowOrDefault(city, autoBuy ? The.Config.UpgradeOffersCountPrice : 0, delegate(Dialog sender, bool auto) {
					// Refresh the coin label after any shop visit, even when no upgrade follows.
					Root["OurCoins"].Text = The.Progress.Gold.Localize();
					if (auto && The.Progress.Gold >= The.Config.UpgradeOffersCountPrice)
					{
						The.Progress.Gold -= The.Config.UpgradeOffersCountPrice;
						The.Progress.UpgradeSellOffersCount = true;
						The.ApplicationData.Save();
						Close(true);
					}
				});
			});
		}

		private void BtnOkClick()
		{
			if (The.Progress.Gold < The.Config.UpgradeOffersCountPrice) {
				OpenShop(true);
				return;
			}

			The.Progress.Gold -= The.Config.UpgradeOffersCountPrice;
			The.Progress.UpgradeSellOffersCount = true;
			The.ApplicationData.Save();

			Close(true);
		}

		private void BtnCancelClick()
		{
			Close(false);
		}

		private void Close(bool success)
		{
			if(success)
				Kontagent.FireEvent("tc_upgraded", The.Config.UpgradeOffersCountPrice, 0, "economy", "soft_currency_spend", city.KontagentName(), null, null, false);
			else
				Kontagent.FireEvent("tc_upgrade_close", 0, 0, "tradecenter", city.KontagentName(), "", null, null, false);
			
			Closed.SafeInvoke(success);

			Close();
		}
	}
}
