/*
 * Dialog that sells the extra-life ability as a store purchase. It fills in the price and
 * description, and switches to the deal layout when the configured deal is active. It listens to
 * the purchase manager's static ProductPurchased event from construction until Close, and calls
 * the supplied callback only when the matching product succeeds.
 */
using System;
using BFG;
using LetsEat;
using Lime;

namespace Match
{
	public class BuyLifeLifter : Dialog
	{
		private Action purchased;

		public BuyLifeLifter(Action purchased)
			: base("Shell/BuyLifeLifter", "Show", Layer.Dialog)
		{
			this.purchased = purchased;

			Root["Price"].Text = Purchases.GetPrice(Purchases.AbilityLifeProductId);

			Root["Description"].Text = Root["Description"].Text.Localize(The.Config.MaxLivesNormal, The.Config.MaxLivesLifter);

			Root["BtnOk"].Clicked = Buy;
			Root["BtnCancel"].Clicked = Close;
			
			ShopDeal deal = The.Config.AbilityLifeDeal;
			if (deal.IsActive())
			{
				Root["WinGroup"].RunAnimation("Deal");

				Root["DealTag/Discount"].Text = "[44]{0} % Off!".Localize(deal.PercentOff);
			}
			else
			{
				Root["WinGroup"].RunAnimation("Def");
			}

			// Static event subscription; Close must run to remove it, otherwise the static event
			// keeps referencing this dialog.
			ZalveLinManager.ProductPurchased += ProductPurchased;
		}

		private void Buy()
		{
			if (IsClosed)
				return;

			ZalveLinManager.Purchase(Purchases.AbilityLifeProductId);
		}

		private void ProductPurchased(bool success, string productId, string transactionId)
        {
            // Failed purchases and other products leave the dialog open for another try.
            if (success && productId == Purchases.AbilityLifeProductId)
            {
            	purchased.SafeInvoke();
                Close();
            }
        }

        public override void Close()
        {
        	ZalveLinManager.ProductPurchased -= ProductPurchased;
            base.Close();
        }
	}
}
