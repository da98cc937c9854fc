/*
 * Offers the starter pack in portrait and landscape layouts, filling both from the configured pack
 * contents and showing only the one matching the orientation. Buttons buy the pack through
 * ZalveLinManager. The purchase handler is subscribed on creation and removed in Close, and a
 * successful purchase of this product closes the dialog.
 */
using Lime;
using System;
using System.Collections.Generic;

namespace Match
{
	public class StarterPackOffer : Dialog
	{
		public StarterPackOffer() : base("Shell/StarterPackOffer", "Show")
		{
			Customize(Root[">PackTemplatePortrait"]);
			Customize(Root[">PackTemplateLandscape"]);
			Root["BtnLater"].Clicked = BtnCancelClick;

			ZalveLinManager.ProductPurchased += PurchaseHandler;
		}

		public override void Close()
		{
			ZalveLinManager.ProductPurchased -= PurchaseHandler;

			base.Close();
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			Root[">PackTemplatePortrait"].Visible = The.Application.IsPortraitOrientation;
			Root[">PackTemplateLandscape"].Visible = !The.Application.IsPortraitOrientation;
		}

		/// <summary>
		/// Coins get their own slot. Every other bonus fills the next RewardSlotN in config order,
		/// starting at 1. The layout animation is named by the config count minus one.
		/// </summary>
		private void Customize(Lime.Widget slotWidget)
		{
			List<ChestBonusConfig> bonusConfigs = The.Config.StarterPackContents;
			var coinsBonus = bonusConfigs.Find(m => m.Type == ChestBonusType.Coins);
			slotWidget["CoinsSlot"].Visible = coinsBonus != null;
			if (coinsBonus != null) {
				slotWidget["CoinsSlot/Count"].Text = coinsBonus.MaxAmount.Localize();
			}
			slotWidget.RunAnimation((bonusConfigs.Count - 1).ToString());
			int slotIndex = 1;
			foreach (var m in bonusConfigs) {
				if (m.Type != ChestBonusType.Coins) {
					var slot = slotWidget[$">RewardSlot{slotIndex}"];
					var bonus = m.TryGenerateBonus(false);
					WheelOfFortuneFree.SetupRewardTemplate(slot["RewardTemplateWoF"], bonus.Type, bonus.Amount);
					var counter = slot["RewardTemplateWoF"]["@Counter"];
					Toolbox.AdjustForLength(counter.Parent, counter.Text);
					
					// For infinite lives, the timer plate starts Wide and switches to Narrow only
					// when the measured timer text fits within TimerTextBounds.
					if (bonus.Type == ChestBonusType.InfiniteLives) {
						Lime.SimpleText timer = slot["RewardTemplateWoF"]["@TimeLeftToGet"] as Lime.SimpleText;
						Widget bg = slot["RewardTemplateWoF"][">Time/>Plate"];
						bg.RunAnimation("Wide");
						if ((timer.MeasureText().Width) <= slot["RewardTemplateWoF"]["@TimerTextBounds"].Width)
							bg.RunAnimation("Narrow");
					}

					++slotIndex;
				}
			}
			var price = Purchases.GetPrice(Purchases.StarterPackProductId);
			// Without a price, the button does not purchase. It shows a no-internet dialog or a
			// store-unavailable alert instead.
			if (String.IsNullOrWhiteSpace(price)) {
				slotWidget["Price"].Visible = false;
				slotWidget["Btn"].Clicked += () => {
					if (!IsClosed) {
						if (!Toolbox.IsNetworkAvailable()) {
							new NoInternetConnectionDialog();
						}
						else {
							new AlertDialog("[760]The store is currently unavailable. Please try again later.");
						}
					}
				};
			}
			else {
				slotWidget["Price"].Text = price;
				slotWidget["Btn"].Clicked += BtnOkClick;
			}

			var dealTag = slotWidget["DealTag"];
			var deal = The.Config.StarterPackDeal;
			// The deal tag shows only while the configured deal is active.
			dealTag.Visible = deal.IsActive();
			dealTag["Discount"].Text = "[44]{0} % Off!".Localize(deal.PercentOff);
		}

		private static void BtnOkClick()
		{
			ZalveLinManager.Purchase(Purchases.StarterPackProductId);
		}

		private void BtnCancelClick()
		{
			Close();
		}

		void PurchaseHandler(bool success, string id, string transactionId)
		{
			if (success && id == Purchases.StarterPackProductId) {
				Close();
			}
		}
	}
}
