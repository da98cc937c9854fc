/*
 * A compact voucher shop that offers two consecutive packs, starting at the smallest pack that
 * covers the shortfall. ShowOrDefault falls back to the full shop's page 3 when no voucher need is
 * given, context IAPs are off, or no pack fits. The dialog subscribes to per-frame updates and to
 * purchase results, and Close unsubscribes from purchases. A successful pack purchase that covers
 * the need schedules an automatic exit. onExit receives false on cancel and true on the automatic
 * exit, and the exiting flag keeps it to a single call.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	public class ShopCompactVouchers : Dialog
	{
		public static void ShowOrDefault(City city, int needVouchers, Action<Dialog, bool> onExit)
		{
			// -1 means no pack suits the need.
			int min = GetMinNecessaryPackIndex(needVouchers);
			if (needVouchers > 0 && Toolbox.AllowContextSensitiveIAPs(Toolbox.CSIAPType.Vouchers) && min != -1) {
				new ShopCompactVouchers(city, onExit, needVouchers, min);
			} else {
				The.ApplicationData.StorePage = 3;
				new Shop(city, onExit, 0);
			}
		}

		private string[] packsNames = new string[] {
			"[3733]Small Spender!",
			"[3734]Bigger spender!",
			"[3735]Huge Spender!",
			"[3736]Giant Spender!"
		};

		private int selectedSlot = -1;
		private List<ScoreUpdater> labels = new List<ScoreUpdater>();
		
		public ShopCompactVouchers(City city, Action<Dialog, bool> onExit, int needVouchers, int minPack) : base ("Shell/ShopCompactVouchers", "Show", Layer.Dialog)
		{
			this.city = city;
			this.needVouchers = needVouchers;
			this.onExit = onExit;
			this.minPack = minPack;
			// Korean and Chinese text gets 8 units of extra spacing after the styled paragraphs.
			bool delta = Lime.AssetBundle.CurrentLanguage == "KR" || Lime.AssetBundle.CurrentLanguage == "CN";

			foreach (var txt in Root.DescendantsOf<RichText> ("DescriptionText")) {
				txt.OverflowMode = TextOverflowMode.Ellipsis;
				if (delta) {
					txt.Find<TextStyle> ("def").SpaceAfter += 8;
					txt.Find<TextStyle> ("name").SpaceAfter += 8;
				}
			}

			foreach (var frame in Root.DescendantsOf<Frame> ("DealTag")) {
				frame.Find<SimpleText> ("Discount").OverflowMode = TextOverflowMode.Ellipsis;
			}

			foreach (var txt in Root.DescendantsOf<SimpleText> ("SubTitle")) {
				txt.OverflowMode = TextOverflowMode.Ellipsis;
			}

			(Root["Title"] as SimpleText).OverflowMode = TextOverflowMode.Ellipsis;

			foreach (var txt in Root.DescendantsOf<Widget> ("TxtMoney")) {
				var sc = new ScoreUpdater (txt);
				sc.Reset (The.Progress.Vouchers);
				labels.Add (sc);
			}

			oldVouchers = The.Progress.Vouchers;

			Root ["BtnCancel"].Clicked = SafeClose;
			Root["WheelOfFortuneInfiniteLivesPromo"].Visible = The.Config.InfiniteLivesPromoEnabled != 0;
			Root["FreeSpinPromo"].Visible = The.Config.InfiniteLivesPromoEnabled == 0 && The.Config.IsFreeSpinPromoValid;

			// setup slots
			SetupVouchersSlot (1, minPack);
			// GetMinNecessaryPackIndex guarantees this next pack has a positive amount.
			SetupVouchersSlot (2, minPack + 1);
			UpdateVouchersColor ();

			Root.Updating += Update;
			ZalveLinManager.ProductPurchased += PurchaseHandler;
			Toolbox.LogCustomPlacement ("context_iap_vouchers");
		}

		/// <summary>
		/// Finds the first pack whose amount plus the current vouchers reaches the need. For
		/// example, with 10 vouchers, a need of 40 and packs of 20 and 50, the result is index 1.
		/// The result is then rejected when the following pack's amount is not positive, since two
		/// slots are shown. When no pack suffices, the result stays -1.
		/// </summary>
		private static int GetMinNecessaryPackIndex(int needVouchers)
		{
			int result = -1;
			for (int j = The.Config.ShopVoucherPackAmounts.Length, i = 0; i < j; ++i) {
				if (Shop.GetVouchersPackAmount(i) + The.Progress.Vouchers >= needVouchers) {
					result = i;
					break;
				}
			}
			if (Shop.GetVouchersPackAmount(result + 1) <= 0) {
				result = -1;
			}
			return result;
		}

		private void SafeClose()
		{
			// Later calls do nothing, and slot buttons also check exiting, so no purchase starts
			// during closing.
			if (!exiting) {
				exiting = true;
				if (onExit != null) {
					onExit(this, false);
				}
				Close ();
			}
		}

		private bool exiting;
		private int needVouchers;
		private int oldVouchers;
		private Action<Dialog, bool> onExit;
		private int minPack;
		private bool sentKontagentEvent;
		private City city;


		private void UpdateVouchersColor()
		{
			// set red font if not enough vouchers
			bool warning = false;
			// Labels turn red only while a positive need exceeds the current vouchers.
			if (needVouchers > 0 && The.Progress.Vouchers < needVouchers) {
				warning = true;
			}
			foreach (var label in labels) {
				label.GetWidget().Color = warning ? Lime.Color4.Red : Lime.Color4.White;
			}
			Root ["VouchersGroup"].Color = warning ? new Color4 (255, 200, 200) : Color4.White;
		}

		protected override bool HandleAndroidBackButton()
		{
			SafeClose();
			return true;
		}

		private void UpdateSlotFunc(Widget slot, Func<ShopDeal> GetDeal)
		{
			// Runs every frame from the slot's Updating handler, so a deal starting or ending
			// switches the slot between "Deal" and "Def".
			ShopDeal deal = GetDeal();
			if (deal.IsActive()) {
				slot.RunAnimation ("Deal");
				var iapDeal = GetDeal ();
				slot ["Discount"].Text = "[44]{0} % Off!".Localize(iapDeal.PercentOff);
			} else {
				slot.RunAnimation ("Def");
			}
		}

		private void SetupVouchersSlot(int slotId, int pack)
		{
			int vouchers = Shop.GetVouchersPackAmount (pack);
			var slot = Root ["SlotVouchers0" + slotId.ToString()];

			// The icon frame is the IcoGroup marker whose index equals the pack index.
			slot ["IcoGroup"].AnimationFrame = slot ["IcoGroup"].Markers[pack].Frame;
			slot ["Price"].Text = Purchases.GetPrice (Purchases.VoucherPacksProductIds [pack]);
			slot ["DescriptionText"].Text = string.Format("<name>{0}</name>\n{1}", packsNames[pack].Localize(), vouchers.Localize());

			slot.Updating += delta => {
				UpdateSlotFunc(slot, () => Shop.GetVouchersPackDeal(pack));
			};

			// The config stores pack numbers starting at 1, hence pack + 1.
			slot ["BestValueGroup"].Visible = (pack + 1 == The.Config.ShopBestValueVoucherPack);
			slot ["MostPopularGroup"].Visible = (pack + 1 == The.Config.ShopMostPopularVoucherPack);

			if (!string.IsNullOrEmpty (Lime.AssetBundle.CurrentLanguage) && Lime.AssetBundle.CurrentLanguage != "EN") {
				(slot ["BestValueGroup"] ["Text1"] as SimpleText).FontHeight *= 0.7f;
				(slot ["MostPopularGroup"] ["Text1"] as SimpleText).FontHeight *= 0.8f;
			}

			slot ["Btn"].Clicked = () => {
				if (!exiting) {
					// Remembered so PurchaseHandler can animate the chosen slot. It is reset after
					// every purchase result.
					selectedSlot = slotId;
					ZalveLinManager.Purchase (Purchases.VoucherPacksProductIds [pack]);
				}
			};
		}

		public override void FillDebugMenuItems(RainbowDash.Menu menu)
		{
			base.FillDebugMenuItems(menu);
			menu.Section("Main").Item("Reset permanent purchases", () => The.Progress.PermanentPurchases.Clear());
		}

		private void Update(float delta)
		{
			// Polls the voucher count each frame. Only a rise plays "Collected", but the labels
			// roll to the new value in either direction.
			if (The.Progress.Vouchers != oldVouchers) {
				if (The.Progress.Vouchers > oldVouchers) {
					Root ["VouchersGroup/Vouchers"].RunAnimation("Collected");
				}
				oldVouchers = The.Progress.Vouchers;
				foreach (var label in labels) {
					label.RollTo (oldVouchers);
				}
			}
		}

		public override void Close()
		{
			// Unsubscribing here keeps a closed dialog from handling later purchases.
			ZalveLinManager.ProductPurchased -= PurchaseHandler;
			base.Close();
			The.SocialManager.TrySync();
		}

		private void PurchaseHandler(bool success, string id, string transactionId)
		{
			if (success) {
				bool purchased = false;
				// Only product ids that map to a voucher pack count as a purchase here.
				int vpack = Purchases.GetVoucherPack(id);
				if (vpack >= 0) {
					purchased = true;
					sentKontagentEvent = true;
				}
				if (purchased) {
					// update vouchers warning
					UpdateVouchersColor();
				}
				// Setting exiting here also disables Cancel and the slot buttons while the
				// automatic exit is pending.
				if (purchased && !exiting && needVouchers > 0 && The.Progress.Vouchers >= needVouchers) {
					if (!exiting) {
						Root.Tasks.Add(ExitAutomatically());
					}
					exiting = true;
				}

				if (selectedSlot != -1) {
					Root ["VouchersAni"].RunAnimation($"Slot{selectedSlot}");
				}

			}
			selectedSlot = -1;
		}

		private bool waitingForAutomaticExit;

		private bool CanExitAutomatically()
		{
			return IsTopDialog();
		}

		/// <summary>
		/// Waits 1 second, then until this is the top dialog, then 0.3 seconds more. It rechecks
		/// and loops again if another dialog covered it during that pause. Only then does it report
		/// success through onExit and close.
		/// </summary>
		private System.Collections.Generic.IEnumerator<object> ExitAutomatically()
		{
			waitingForAutomaticExit = true;
			yield return 1f;
			do {
				while (!CanExitAutomatically()) {
					yield return 0;
				}
				yield return 0.3f;
			} while (!CanExitAutomatically());
			waitingForAutomaticExit = false;
			if (onExit != null) {
				onExit(this, true);
			}
			Close();
		}
	}
}
