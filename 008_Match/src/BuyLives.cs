/*
 * Offers to refill lives for the configured coin price. OK pays at once when gold is enough.
 * Otherwise it opens the compact shop set to auto-buy, and the purchase completes on return if
 * gold now covers the price. Closed receives true after a purchase and false on cancel.
 * KontagentEvent, if set, receives the life_refill report.
 */
using System;
using Lime;

namespace Match
{

	public class BuyLives : Dialog
	{
		private City city;

		public Action<bool> Closed;

		public BuyLives.KontagentHandler KontagentEvent;

		public BuyLives(City city)
			: base("Shell/BuyLives", "Show", Layer.Dialog)
		{
			this.city = city;
			Root["PayMoneyTxt"].Text = The.Config.RestoreLivesPrice.Localize();
			Root["OurCoins"].Text = The.Progress.Gold.Localize();
			Root["BtnBuyCoins"].Clicked = () => OpenShop(false);
			Root["BtnOk"].Clicked = BtnOkClick;
			Root["BtnCancel"].Clicked = BtnCancelClick;
		}

		void OpenShop(bool autoBuy)
		{
			Shop.Prepare(() =>
			{
				ShopCompact.ShowOrDefault(city, autoBuy ? The.Config.RestoreLivesPrice : 0, (sender, auto) =>
				{
					// The shop callback can arrive after this dialog has closed, and then it does
					// nothing.
					if (IsClosed)
					{
						return;
					}

					Root["OurCoins"].Text = The.Progress.Gold.Localize();
					if (auto && The.Progress.Gold >= The.Config.RestoreLivesPrice)
					{
						PurchaseLives();
					}
				});
			});
		}

		private void FireBuyLivesEvent(int purchasedLives)
		{
			FireKontagentEvent("life_refill", The.Config.RestoreLivesPrice, purchasedLives, "economy", "premium_currency_spend", "item_purchase");
		}

		public void FireKontagentEvent(string name, int value, int tier, string details1, string details2, string details3)
		{
			if (KontagentEvent != null)
			{
				KontagentEvent(name, value, tier, details1, details2, details3);
			}
		}

		void BtnOkClick()
		{
			if (The.Progress.Gold < The.Config.RestoreLivesPrice)
			{
				OpenShop(true);
				return;
			}

			PurchaseLives();
		}

		private void PurchaseLives()
		{
			// Computed before RestoreLives, so it counts the lives actually granted: a max of 5
			// with 2 left reports 3.
			var purchasedLives = The.Progress.GetMaxLives() - The.Progress.Lives;
			The.Progress.Gold -= The.Config.RestoreLivesPrice;
			Kontagent.FireGoldChangedEvent(Kontagent.Location.BuyLives, -The.Config.RestoreLivesPrice, "coins", "lives", false, false);
			The.Progress.RestoreLives();
			The.ApplicationData.Save();
			FireBuyLivesEvent(purchasedLives);
			Closed.SafeInvoke(true);
			Close();
		}

		void BtnCancelClick()
		{
			Closed.SafeInvoke(false);
			Close();
		}

		public delegate void KontagentHandler(string name, int value, int tier, string details1, string details2, string details3);
	}
}
