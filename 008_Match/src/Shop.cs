/*
 * Builds and runs the coin shop dialog. It lists a starter pack, product packs, coin packs and a
 * show-more button as cloned template widgets in one scroll view, and starts store purchases from
 * them. The constructor sets needCoinsAmount and contextSensitiveIAP before SetupSlotsScheme,
 * which fixes the order and first visibility of the Slot list. InitSlots turns each Slot into a
 * widget, and OnOrientationChanged rebuilds them all from that same list. Purchases leave through
 * Purchase and return through PurchaseHandler, which is subscribed in the constructor,
 * unsubscribed in Close, and reads selectedSlot to know which slot was bought. The exiting flag,
 * shared by every click handler and close path, stops all reactions once the dialog is leaving,
 * and a purchase that covers needCoinsAmount closes the dialog by itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lime;
using RainbowDash;
using Yuzu;
using LetsEat.Scenes;
using ShopT = LetsEat.Scenes.Shop;
using Match.ScreensAndDialogs.SceneElements;

namespace Match
{
	public class Shop : DialogCoins
	{
		/// <summary>
		/// Index of the coins page in The.ApplicationData.StorePage; currentPage is compared
		/// against it to log entering and leaving the coins page.
		/// </summary>
		public const int PageCoins = 0;
		public const int NumberOfPages = 1;
		/// <summary>
		/// Coin packs 0 through 5 are offered; GetCoinPackDeal has a case for each of these
		/// indexes.
		/// </summary>
		public const int CoinPackCount = 6;
		public const int ProductPackCount = 6;
		
		/// <summary>
		/// Display order of the shop: starter and product packs first, then coin packs, then the
		/// show-more button last. SetupSlotsScheme relies on this grouping when it sorts index
		/// ranges.
		/// </summary>
		readonly List<Slot> slotScheme = new List<Slot> ();
		/// <summary>
		/// Only assigned in the constructor, so OnOrientationChanged uses a null check on it to
		/// tell whether construction has reached this point.
		/// </summary>
		readonly Dictionary<SlotTemplate, Widget> slotTemplates;
		readonly ResourcesBar resourcesBar;
		readonly ShopT kumquatRoot;
		/// <summary>
		/// Rebuilt by InitScrollViews on every orientation change; index 0 is the coins page.
		/// </summary>
		List<ScrollView> pageScrollViews;
		int currentPage;
		readonly City city;

		/// <summary>
		/// Starts a product-info request only when the network is up and some price is still
		/// missing, then continues immediately without waiting for the reply. It never creates a
		/// dialog and always returns null.
		/// </summary>
		public static Dialog Prepare (Action onContinue)
		{
			if (Toolbox.IsNetworkAvailable () && !AreAllRequiredPricesReceived ()) {
				ZalveLinManager.RequestProductsInfo ();
			}
			onContinue.SafeInvoke ();
			return null;
		}

		/// <summary>
		/// Returns false as soon as any starter, product or coin pack price is null or empty,
		/// checking in that order.
		/// </summary>
		public static bool AreAllRequiredPricesReceived ()
		{
			if (string.IsNullOrEmpty (Purchases.GetPrice (Purchases.StarterPackProductId))) {
				return false;
			}
			for (int i = 0; i < Purchases.ProductPackProductIds.Length; i++) {
				if (string.IsNullOrEmpty (Purchases.GetPrice (Purchases.ProductPackProductIds[i]))) {
					return false;
				}
			}
			for (int i = 0; i < Purchases.CoinPacksProductIds.Length; i++) {
				if (string.IsNullOrEmpty (Purchases.GetPrice (Purchases.CoinPacksProductIds[i]))) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The assignments below must come before SetupSlotsScheme, which reads needCoinsAmount and
		/// contextSensitiveIAP while building the slot list.
		/// </summary>
		public Shop (City city, Action<Dialog, bool> onExit, int needCoinsAmount = 0, bool contextSensitiveIAP = false) : base ("Shell/Shop", city, hideShopButton: true)
		{
			this.city = city;
			this.needCoinsAmount = needCoinsAmount;
			this.onExit = onExit;
			this.contextSensitiveIAP = contextSensitiveIAP;
			kumquatRoot = new LetsEat.Scenes.Shop (Root);
			resourcesBar = new ResourcesBar (kumquatRoot._ResBar.It, city, TopBarDisplayModes.OnlyCoins, false);

			// Korean, Chinese and Japanese get 8 extra letter spacing on the upgrade texts; any
			// other language leaves this at 0, so isAsian is false.
			int tooWideTopBar = 0;
			switch (AssetBundle.CurrentLanguage) {
				case "KR":
				case "CN":
				case "JP":
					tooWideTopBar = 8;
					break;
			}
			bool isAsian = tooWideTopBar > 0;
			foreach (Widget widget in Root.DescendantsOf<Widget> ("Description")) {
				if (widget is IText) {
					var text = (IText)widget;
					text.OverflowMode = TextOverflowMode.Minify;
				}
			}
			foreach (var widget in Root.DescendantsOf<SimpleText> ("Discount")) {
				widget.OverflowMode = TextOverflowMode.Minify;
			}

			// One ScoreUpdater per OurCoins label. Update keeps them in step with
			// The.Progress.Gold, and UpdatePromo checks whether any of them is still animating.
			foreach (var widget in Root.DescendantsOf<Widget> ("OurCoins")) {
				var moneyLabel = new ScoreUpdater (widget);
				moneyLabel.Reset (The.Progress.Gold);
				moneyLabels.Add (moneyLabel);
			}

			foreach (var text in Root.Descendants.Where (n => n.Id == "Name").OfType<IText> ()) {
				text.OverflowMode = TextOverflowMode.Minify;
			}

			// Baseline for Update, which refreshes the labels only when gold differs from this
			// value.
			oldGold = The.Progress.Gold;

			if (isAsian) {
				foreach (var text in Root["UpgradesContent/SlotGroup"].Descendants.OfType<SimpleText>()) {
					text.Spacing += tooWideTopBar;
				}
			}

			Root["BtnOk"].Clicked = SafeClose;

			boostersManager = new BoostersManager {
				UnlockedItems = Boosters.GetUnlocked (city),
				PurchaseHandler = (t, quantity) => OnBoosterPurchased?.Invoke (t, quantity)
			};
			powerUpsManager = new PowerUpsManager {
				UnlockedItems = PowerUps.GetUnlocked (city),
				PurchaseHandler = (t, quantity) => OnPowerUpsPurchased?.Invoke (t, quantity)
			};

			slotTemplates = new Dictionary<SlotTemplate, Widget> {
				[SlotTemplate.Coins_FreeSpinPromoPortrait] = Root["Coins/WOFPromoPortrait/PromoWoFPortrait"],
				[SlotTemplate.Coins_FreeSpinPromoLandscape] = Root["Coins/WOFPromoLandscape/PromoWoFLandscape"],
				[SlotTemplate.Coins_Portrait] = Root["Coins/CoinsTemplatePortrait"],
				[SlotTemplate.Coins_Landscape] = Root["Coins/CoinsTemplateLandscape"],
				[SlotTemplate.Coins_AbilitiesPortrait] = Root["Coins/AbilitiesTemplatePortrait"],
				[SlotTemplate.Coins_AbilitiesLandscape] = Root["Coins/AbilitiesTemplateLandscape"],
				[SlotTemplate.Coins_PackPortrait] = Root["Coins/>PackTemplatePortrait"],
				[SlotTemplate.Coins_PackLandscape] = Root["Coins/>PackTemplateLandscape"],
				[SlotTemplate.Coins_BtnMorePortrait] = Root["Coins/BtnMorePortrait"],
				[SlotTemplate.Coins_BtnMoreLandscape] = Root["Coins/BtnMoreLandscape"],
				[SlotTemplate.Upgrades_BoosterPortrait] = Root["Upgrades/BoosterTemplatePortrait"],
				[SlotTemplate.Upgrades_BoosterLandscape] = Root["Upgrades/BoosterTemplateLandscape"],
			};
			// Order matters: the slot scheme must exist before InitSlots creates widgets for it,
			// and the widgets must exist before UpdateCoinsColor and the promo task touch the
			// labels.
			SetupSlotsScheme ();
			InitSlots ();
			UpdatePage ();
			UpdateCoinsColor ();
			coinsPurchased = false;
			Root.Updating += Update;
			Root.Tasks.Add (UpdatePromo);
			// Paired with the unsubscribe in Close, so purchase results reach this dialog only
			// while it is open.
			ZalveLinManager.ProductPurchased += PurchaseHandler;
			// Set after UpdatePage has already run, so that first UpdatePage call used the
			// previously stored page, clamped.
			The.ApplicationData.StorePage = PageCoins;

			if (contextSensitiveIAP) {
				Toolbox.LogCustomPlacement ("context_iap_coins");
			}
		}

		/// <summary>
		/// Builds slotScheme in group order, optionally drops packs too small for needCoinsAmount,
		/// sorts part of each group, and chooses which slots start visible. Every slot starts
		/// hidden except the show-more button and those made visible here.
		/// </summary>
		void SetupSlotsScheme ()
		{
			if (!The.Progress.IsPurchased (GameProgress.Purchase.StarterPack)) {
				slotScheme.Add (new Slot (SlotKind.StarterPack));
			}

			// Product packs start at index 1, so ProductPackCount 6 yields five product slots with
			// indexes 1 to 5.
			for (int i = 1; i < ProductPackCount; i++) {
				slotScheme.Add (new Slot (SlotKind.ProductPack, i));
			}

			for (int i = 0; i < CoinPackCount; i++) {
				slotScheme.Add (new Slot (SlotKind.CoinPack, i));
			}

			slotScheme.Add (new Slot (SlotKind.ButtonMore, 0) {
				Hidden = false
			});

			// Walking backwards keeps the remaining indexes valid while removing. A slot with
			// Coins 0 is kept, so the show-more button and product packs without a coin bonus
			// always survive. Example: need 500 drops a coin pack of 300 but keeps one of 800.
			if (needCoinsAmount > 0) {
				for (int i = slotScheme.Count - 1; i >= 0; i--) {
					Slot slot = slotScheme[i];
					if (slot.Coins != 0 && slot.Coins < needCoinsAmount) {
						slotScheme.RemoveAt (i);
					}
				}
			}

			// Removals keep the order, so the first numberOfProductPackSlotsToSort entries are
			// starter and product packs and the next numberOfCoinPackSlotsToSort entries are coin
			// packs. The index arithmetic below depends on this.
			var numberOfProductPackSlotsToSort = slotScheme.Count (s => s.Kind == SlotKind.ProductPack || s.Kind == SlotKind.StarterPack);
			var numberOfCoinPackSlotsToSort = slotScheme.Count (s => s.Kind == SlotKind.CoinPack);
			int lastTier = The.Progress.LastPurchaseTier;

			Slot contextSlotProductPack = null, contextSlotCoinPack = null;
			// The context lookup runs only for context-sensitive opens with a real last tier and
			// at least three slots in each group.
			if (contextSensitiveIAP && lastTier != -1 && lastTier != (int)ShopDeal.Tier.None && numberOfProductPackSlotsToSort >= 3 && numberOfCoinPackSlotsToSort >= 3) {
				contextSlotProductPack = slotScheme.Find (s => s.Tier == lastTier && s.Kind == SlotKind.ProductPack);
				contextSlotCoinPack = slotScheme.Find (s => s.Tier == lastTier && s.Kind == SlotKind.CoinPack);
				if (contextSlotProductPack != null && contextSlotCoinPack != null) {
					slotScheme.IndexOf (contextSlotProductPack);
					slotScheme.IndexOf (contextSlotCoinPack);
				}
			}

			// Product packs sort by coin bonus, descending once the player has any transaction and
			// ascending before that.
			Comparer<Slot> productPackProductIdComparer = Comparer<Slot>.Create ((x, y) => {
				return (The.Progress.NumTransactions > 0 ? -1 : 1) * x.Coins.CompareTo (y.Coins);
			});
			Comparer<Slot> coinPackProductIdComparer = Comparer<Slot>.Create ((x, y) => x.Coins.CompareTo (y.Coins));

			// With no transactions yet, one extra leading slot of each group stays out of the sort
			// and keeps its place.
			var productPackSwapPlaceholders = The.Progress.NumTransactions > 0 ? 0 : 1;

			var starterPackPurchased = !The.Progress.IsPurchased (GameProgress.Purchase.StarterPack);

			// Example with no transactions and the starter pack shown (6 product slots): the sort
			// starts at 1 + 1 = 2 and covers 6 - 2 = 4 slots, so the starter pack and the first
			// product pack stay in front. After a transaction it starts at 1 and covers 5 slots.
			if (numberOfProductPackSlotsToSort > 3) {
				slotScheme.Sort (
					productPackSwapPlaceholders + (starterPackPurchased ? 1 : 0),
					numberOfProductPackSlotsToSort - productPackSwapPlaceholders - (starterPackPurchased ? 1 : 0),
					productPackProductIdComparer
				);
			}
			if (numberOfCoinPackSlotsToSort > 3) {
				// The coin range starts after all product slots. Example: 6 product and 6 coin
				// slots with no transactions gives a start of 7 and a count of 5, so the first
				// coin pack keeps its place.
				slotScheme.Sort (numberOfProductPackSlotsToSort + productPackSwapPlaceholders, numberOfCoinPackSlotsToSort - productPackSwapPlaceholders, coinPackProductIdComparer);
			}

			// The second slot of each group gets tagged when its tier equals the last purchased
			// tier. This tag is the per-slot context later sent by SendKontangentEventForCSIAP.
			if (numberOfProductPackSlotsToSort > 2 && slotScheme[1].Tier == lastTier) {
				slotScheme[1].ContextName = "last_purchased_tier";
			}

			if (numberOfCoinPackSlotsToSort > 2 && slotScheme[numberOfProductPackSlotsToSort + 1].Tier == lastTier) {
				slotScheme[numberOfProductPackSlotsToSort + 1].ContextName = "last_purchased_tier";
			}

			// The first two slots of each group start visible; the others wait for the show-more
			// button.
			for (int i = 0; i < numberOfProductPackSlotsToSort && i < 2; i++)
				slotScheme[i].Hidden = false;
			for (int i = numberOfProductPackSlotsToSort; i < numberOfProductPackSlotsToSort + numberOfCoinPackSlotsToSort && i < numberOfProductPackSlotsToSort + 2; i++)
				slotScheme[i].Hidden = false;

			// The third coin pack is also shown in landscape but stays hidden in portrait;
			// OnOrientationChanged repeats this rule.
			if (slotScheme.Count (s => s.Kind == SlotKind.CoinPack) > 2)
				slotScheme[numberOfProductPackSlotsToSort + 2].Hidden = The.Application.IsPortraitOrientation;
		}

		/// <summary>
		/// Disposes all nodes under each old scroll frame, which includes the previous slot
		/// widgets, and then creates fresh scroll views. Slot.Widget must therefore be reassigned
		/// afterwards, which InitCoinsSlots does.
		/// </summary>
		void InitScrollViews ()
		{
			if (pageScrollViews != null) {
				for (int i = 0; i < pageScrollViews.Count; i++) {
					foreach (Node nodeToRemove in pageScrollViews[i].Frame.Nodes.ToList ()) {
						nodeToRemove.UnlinkAndDispose ();
					}
				}
			}

			List<Frame> frames = new List<Frame> {
				(Frame)Root["CoinsFrame"],
			};
			pageScrollViews = new List<ScrollView> (frames.Count);
			// Portrait scrolls vertically with slots flowing left to right; landscape scrolls
			// horizontally with slots stacked top to bottom.
			ScrollDirection scrollView = The.Application.IsPortraitOrientation ? ScrollDirection.Vertical : ScrollDirection.Horizontal;
			foreach (var frame in frames) {
				var scrollViewWithLayout = new ScrollView (frame, scrollView) {
					CenterWhenContentFits = true
				};

				pageScrollViews.Add (scrollViewWithLayout);
				scrollViewWithLayout.Content.Layout = new FlowLayout (
					The.Application.IsPortraitOrientation ? LayoutDirection.LeftToRight : LayoutDirection.TopToBottom);
			}

		}

		/// <summary>
		/// Scroll views come first because the slot setup measures
		/// pageScrollViews[0].Content.Height. OnCouponChanged must follow, since it scans the slot
		/// widgets already added to the content.
		/// </summary>
		void InitSlots ()
		{
			InitScrollViews ();
			InitCoinsSlots ();
			OnCouponChanged ();
			Root.Layout.InvalidateConstraintsAndArrangement ();
			Root.LayoutManager.Layout ();
		}

		/// <summary>
		/// Starter and product packs share the pack template, coin packs use the coins template,
		/// and the button uses its own template, each picked for the current orientation. Assigning
		/// slot.Widget applies the slot's current Hidden state to the new widget.
		/// </summary>
		void InitCoinsSlots ()
		{
			Widget template = The.Application.IsPortraitOrientation ? slotTemplates[SlotTemplate.Coins_PackPortrait] : slotTemplates[SlotTemplate.Coins_PackLandscape];
			Widget templateCoins = The.Application.IsPortraitOrientation ? slotTemplates[SlotTemplate.Coins_Portrait] : slotTemplates[SlotTemplate.Coins_Landscape];
			Widget templateBtnMore = The.Application.IsPortraitOrientation ? slotTemplates[SlotTemplate.Coins_BtnMorePortrait] : slotTemplates[SlotTemplate.Coins_BtnMoreLandscape];

			foreach (var slot in slotScheme) {
				switch (slot.Kind) {
					case SlotKind.StarterPack:
						slot.Widget = SetupProductPackSlot (template, slot);
						break;
					case SlotKind.ProductPack:
						slot.Widget = SetupProductPackSlot (template, slot);
						break;
					case SlotKind.CoinPack:
						slot.Widget = SetupCoinsSlot (templateCoins, slot);
						break;
					case SlotKind.ButtonMore:
						// The more button is fitted to half the content height, like coin packs;
						// product packs get the full height.
						slot.Widget = CloneTemplate (templateBtnMore, pageScrollViews[0].Content.Height * 0.5f);
						slot.Widget.Clicked += () => {
							Root.Tasks.Add (ButtonShowMoreClickedTask);
						};
						break;
					default:
						throw new ArgumentOutOfRangeException ();
				}
			}

			AddSlotsToPage (PageCoins, slotScheme.Select (s => s.Widget));
		}

		bool wasButtonShowMorePressed;

		/// <summary>
		/// Reveals every hidden slot and grows each one from a thin strip (0.1 along the scroll
		/// axis) to its MinSize over 0.2 s. The spline parameter time / 0.2 reaches 0.5 at 0.1 s
		/// and is clamped to 1. The repeat runs while the lambda returns true, and MinMaxSize
		/// follows Size on each frame so the layout tracks the growth.
		/// </summary>
		IEnumerator<object> ButtonShowMoreClickedTask ()
		{
			wasButtonShowMorePressed = true;
			// Centering is turned off so the scroll view does not recentre while the content
			// grows.
			pageScrollViews[currentPage].CenterWhenContentFits = false;
			bool isPortrait = The.Application.IsPortraitOrientation;
			foreach (var slot in slotScheme) {
				if (slot.Hidden) {
					float time = 0;
					var finalSize = slot.Widget.MinSize;
					var initialSize = new Vector2 (
						                  isPortrait ? finalSize.X : 0.1f,
						                  isPortrait ? 0.1f : finalSize.Y
					                  );
					Widget w = slot.Widget;
					w.Tasks.Add (Task.Repeat (() => {
						time += Task.Current.Delta;
						w.Size = Mathf.CatmullRomSpline (Mathf.Min (time / (0.1f + 0.1f), 1), initialSize, initialSize, finalSize, finalSize);
						w.MinMaxSize = w.Size;
						return time <= 0.1f + 0.1f;
					}));
				}
				slot.Hidden = false;
			}
			// The show-more button is always the last slot, so this hides it once everything else
			// is shown.
			slotScheme.Last ().Hidden = true;
			yield break;
		}

		void AddSlotsToPage (int page, params Widget[] widgets)
		{
			pageScrollViews[page].Content.Nodes.AddRange (widgets);
		}

		void AddSlotsToPage (int page, IEnumerable<Widget> slots)
		{
			pageScrollViews[page].Content.Nodes.AddRange (slots);
		}

		/// <summary>
		/// Base handling runs first, then the whole page is rebuilt. If any slot other than the
		/// button is still hidden (the more button was not used), the third coin pack's visibility
		/// is first reset for the new orientation.
		/// </summary>
		protected override void OnOrientationChanged ()
		{
			base.OnOrientationChanged ();			
			if (slotTemplates != null) {
				if (!slotScheme.All(s => s.Kind == SlotKind.ButtonMore || !s.Hidden)) {
					var slots = slotScheme.Where(s => s.Kind == SlotKind.CoinPack).ToList();
					if (slots.Count > 2) {
						slots[2].Hidden = The.Application.IsPortraitOrientation;
					}
				}

				InitSlots ();
			}
		}

		/// <summary>
		/// Called after each rebuild in InitSlots as well as on coupon changes. It shows the
		/// FrameGroup of every slot only while a discount coupon is held; slots without a
		/// FrameGroup are skipped.
		/// </summary>
		protected override void OnCouponChanged ()
		{
			foreach (var scrollView in pageScrollViews) {
				foreach (var item in scrollView.Content.Nodes) {
					var frame = item.TryFind<Widget> ("FrameGroup");
					if (frame != null) {
						frame.Visible = The.Progress.HaveDiscountCoupon ();
					}
				}
			}
		}

		/// <summary>
		/// The exiting check makes this run at most once and blocks it after ExitAutomatically has
		/// been scheduled. Logging with page -1 records leaving the coins page before onExit is
		/// told the close was not automatic.
		/// </summary>
		void SafeClose ()
		{
			if (!exiting) {
				exiting = true;
				if (!coinsPurchased) {
					Toolbox.LogCustomPlacement ("hc_exit_no_purchase_coins");
				}
				LogPlacements (newPage: -1);
				if (onExit != null) {
					onExit (this, false);
				}
				Close ();
			}
		}

		/// <summary>
		/// Coin labels turn red only while a target amount is set and gold is still below it;
		/// otherwise they are white.
		/// </summary>
		void UpdateCoinsColor ()
		{
			var redFont = false;
			if (needCoinsAmount > 0 && The.Progress.Gold < needCoinsAmount)
				redFont = true;

			foreach (var moneyLabel in moneyLabels)
				moneyLabel.GetWidget ().Color = redFont ? Color4.Red : Color4.White;
		}

		/// <summary>
		/// Takes the same guarded close path as BtnOk and returns true.
		/// </summary>
		protected override bool HandleAndroidBackButton ()
		{
			SafeClose ();
			return true;
		}

		/// <summary>
		/// Clamps the stored page between PageCoins and NumberOfPages, then runs the 1-based
		/// animation for that page, so page 0 plays "Page1".
		/// </summary>
		void UpdatePage ()
		{
			The.ApplicationData.StorePage = The.ApplicationData.StorePage.Clamp (PageCoins, NumberOfPages);
			Root["Slots"].RunAnimation ("Page" + (The.ApplicationData.StorePage + 1));
			LogPlacements (The.ApplicationData.StorePage);
		}

		/// <summary>
		/// Runs each frame for the dialog's life. The free-spin promo shows only when its config is
		/// valid, the infinite-lives promo is off and no coin counter is animating. The checks on
		/// CurrentAnimation keep a running Show or Hide from being restarted every frame.
		/// </summary>
		IEnumerator<object> UpdatePromo ()
		{
			var freeSpinPromo = Root["WheelOfFortuneFreeSpinPromo"];
			var infiniteLivesPromo = Root["WheelOfFortuneInfiniteLivesPromo"];

			while (true) {
				bool infiniteLivesPromoValid = The.Config.InfiniteLivesPromoEnabled != 0;
				bool freeSpinPromoValid = The.Config.IsFreeSpinPromoValid;
				bool freeSpinPromoAvailable = freeSpinPromoValid && !infiniteLivesPromoValid;

				freeSpinPromo.Visible = true;

				var moneyUpdaterPlaying = false;
				foreach (var moneyLabel in moneyLabels) {
					moneyUpdaterPlaying = moneyUpdaterPlaying || moneyLabel.Playing;
				}

				if (freeSpinPromoAvailable && !moneyUpdaterPlaying) {
					if (freeSpinPromo.CurrentAnimation != "Show" && freeSpinPromo.CurrentAnimation != "Shown") {
						freeSpinPromo.RunAnimation ("Show");
						if (The.Progress.HaveDiscountCoupon ()) {
						}
					}
				} else if (freeSpinPromo.CurrentAnimation != "Hide" && freeSpinPromo.CurrentAnimation != "Hidden") {
					freeSpinPromo.RunAnimation ("Hide");
					The.Progress.HaveDiscountCoupon ();
				}

				infiniteLivesPromo.Visible = infiniteLivesPromoValid;

				yield return null;
			}
		}

		/// <summary>
		/// Logs hc_exit when leaving the coins page and hc_enter when arriving on it. Because
		/// currentPage starts at 0, a first call with page 0 logs nothing, and page -1 marks the
		/// dialog as closed.
		/// </summary>
		void LogPlacements (int newPage)
		{
			if (currentPage != newPage) { // Page changed?
				if (currentPage == PageCoins) {
					Toolbox.LogCustomPlacement ("hc_exit");
				}
				currentPage = newPage;
				if (currentPage == PageCoins) {
					Toolbox.LogCustomPlacement ("hc_enter");
				}
			}
		}

		void MoreCoinsClicked ()
		{
			The.ApplicationData.StorePage = PageCoins;
			UpdatePage ();
		}

		/// <summary>
		/// Called on every frame by each slot's Updating handler, so the tag follows the deal as it
		/// becomes active or expires.
		/// </summary>
		void UpdateSlotDealTag (Widget dealTag, Func<ShopDeal> getDeal)
		{
			var dealActive = getDeal ().IsActive ();
			if (dealActive) {
				dealTag["Discount"].Text = "[44]{0} % Off!".Localize (getDeal ().PercentOff);
			}
			dealTag.Visible = dealActive;
		}

		/// <summary>
		/// No unlock info means level -1, which SetupUpgradeSlot treats as always unlocked.
		/// </summary>
		Widget SetupUpgradeSlot (Widget slot, PowerUpType type)
		{
			var info = UnlockInfo.Get (type);
			return SetupUpgradeSlot (slot, type, powerUpsManager, info?.City, info?.Level ?? -1);
		}

		Widget SetupUpgradeSlot (Widget slot, BoosterType type)
		{
			var info = UnlockInfo.Get (type);
			return SetupUpgradeSlot (slot, type, boostersManager, info?.City, info?.Level ?? -1);
		}

		/// <summary>
		/// Fills a clone of the template, so the template stays untouched. The slot is unlocked
		/// when there is no unlock level or the item is in the manager's unlocked list. The first
		/// pack's price and quantity are shown, and discountPrice subtracts the rounded coupon
		/// share: a price of 100 with a coupon of 0.2 shows 80.
		/// </summary>
		Widget SetupUpgradeSlot<T> (Widget slot, T type, UpgradesManager<T> m, City? unlockingCity, int unlockingLevel)
		{
			var unlocked = unlockingLevel < 0 || m.UnlockedItems.Contains (type);
			var displayPrice = m.GetPackPrices (type)[0];
			var discountPrice = displayPrice - (displayPrice * The.Progress.DiscountCouponValue).Round ();
			var quantity = m.GetPackQuantities (type)[0];

			slot = slot.Clone<Widget> ();
			slot["Ico"].RunAnimation (unlocked ? "Def" : "Locked");
			slot["Ico/CounterGroup"].Visible = unlocked;
			if (unlocked) {
				slot["Ico/Counter"].Text = quantity.ToString ();
				// The counter plate is picked by digit count: 5 uses OneDigit, 42 TwoDigits, 250
				// ThreeDigits, and 1000 or more FourDigits.
				if (quantity < 10) {
					slot["Ico/CounterGroup"].RunAnimation ("OneDigit");
				} else if (quantity < 100) {
					slot["Ico/CounterGroup"].RunAnimation ("TwoDigits");
				} else if (quantity < 1000) {
					slot["Ico/CounterGroup"].RunAnimation ("ThreeDigits");
				} else {
					slot["Ico/CounterGroup"].RunAnimation ("FourDigits");
				}
			}

			slot["Ico/PlusGroup"].Visible = false;
			slot["Ico/IcoGroup"]["Texture"].RunAnimation (type.ToString ());
			slot["NameGroup"].RunAnimation (type.ToString ());
			slot["DescriptionGroup"].RunAnimation (type.ToString ());
			slot["BtnBonus"].HitTestTarget = false;
			slot.Updated += delta => {
				slot["Btn/Price"].Text = displayPrice.Localize ();
				slot["SimpleText"].Text = discountPrice.Localize ();
			};
			slot["Btn"].Clicked = () => {
				if (exiting) {
					return;
				}
				// A locked item with a known unlocking city shows where to play to unlock it
				// instead of opening the purchase dialog.
				if (!unlocked && unlockingCity.HasValue) {
					new AlertDialog(unlockingCity.Value.PlayLevelToUnlockBoosterMessage (unlockingLevel));
					return;
				}
				m.ShowPackPurchaseDialog (type, city, (quantity__, price) => HandleUpgradePurchase(type, m, quantity__, price));
			};
			return slot;
		}

		/// <summary>
		/// SetCount receives the new total, and the managers turn it back into a delta of quantity
		/// before adding it. Progress is saved before listeners and the coin bar are notified.
		/// </summary>
		void HandleUpgradePurchase<T> (T type, UpgradesManager<T> m, int quantity, int price)
		{
			m.SetCount (type, m.GetCount (type) + quantity);
			The.ApplicationData.Save ();
			m.PurchaseHandler?.Invoke (type, quantity);
			resourcesBar.ShowCoinsSubstraction (price);
			resourcesBar.SyncWithProgress ();
		}

		/// <summary>
		/// Clones the template and plays the animation named after the purchase. A slot that is
		/// always purchased is shown bought at once and gets no price, update or click wiring.
		/// Otherwise each frame either switches to the bought state or refreshes the deal tag.
		/// </summary>
		Widget SetupAbilitySlot (Widget template, GameProgress.Purchase name, string productId, bool alwaysPurchased, Func<ShopDeal> getDeal)
		{
			var slot = template.Clone<Widget> ();
			Action onPurchased = () => {
				slot["State"].RunAnimation ("Bought");
				slot["Btn"].HitTestTarget = false;
			};
			slot.RunAnimation (name.ToString ());
			if (alwaysPurchased) {
				onPurchased.Invoke ();
				return slot;
			}
			{
				var textWidget = slot.TryFind<Widget> ("Price");
				if (textWidget != null)
					textWidget.Text = Purchases.GetPrice (productId);
			}
			slot.Updating += delta => {
				if (The.Progress.IsPurchased (name)) {
					onPurchased.Invoke ();
				} else {
					UpdateSlotDealTag (slot["DealTag"], getDeal);
				}
			};
			switch (name) {
				case GameProgress.Purchase.StarterPack:
					slot["State"].RunAnimation ("Buy");
					break;
			}
			// Clicks do nothing while exiting or once bought. The starter pack opens its offer
			// dialog; any other product goes straight to the store.
			slot["Btn"].Clicked = () => {
				if (exiting || The.Progress.IsPurchased (name))
					return;
				switch (name) {
					case GameProgress.Purchase.StarterPack:
						new StarterPackOffer ();
						break;
					default:
						Purchase (productId);
						break;
				}
			};
			return slot;
		}

		/// <summary>
		/// Clones the template and moves its children into a wrapper that keeps the template's size
		/// and scale, so the clone itself can be reset and sized by layout. In landscape the
		/// wrapper is scaled to fit heightToFit, minus 0.0001 to stay just under it: a 400-high
		/// wrapper fitted to 200 gets a scale of 0.4999.
		/// </summary>
		Widget CloneTemplate (Widget template, float heightToFit)
		{
			var templateCloned = template.Clone<Widget> ();
			var wrapper = new Widget {
				Size = templateCloned.Size,
				Scale = templateCloned.Scale
			};

			if (!The.Application.IsPortraitOrientation) {
				float scale = heightToFit / wrapper.Size.Y - 0.0001f;
				wrapper.Scale = Vector2.One * scale;
			}

			foreach (var node in templateCloned.Nodes.ToList ()) {
				node.Unlink ();
				wrapper.AddNode (node);
			}

			// transfer animations and markers
			var animator = new Animator<string> ();
			animator.TargetPropertyPath = "Trigger";
			foreach (var marker in templateCloned.Markers) {
				wrapper.Markers.Add (marker.Clone ());
				animator.Keys.Add (marker.Frame, marker.Id);
			}
			wrapper.Animators.Add (animator);

			templateCloned.Nodes.Add (wrapper);
			templateCloned.Position = Vector2.Zero;
			templateCloned.Pivot = Vector2.Zero;
			templateCloned.Scale = Vector2.One;

			// The outer widget's fixed size equals the wrapper's scaled size: 300x400 scaled by
			// 0.5 becomes 150x200.
			templateCloned.MinMaxSize = wrapper.Size*wrapper.Scale;
			templateCloned.Size = templateCloned.MinSize;
			templateCloned.Layout = new SizeToScaleLayout();
			return templateCloned;
		}

		/// <summary>
		/// Product and starter pack slots are fitted to the full content height. The slot animation
		/// is chosen by the bonus count minus one, and the coin bonus shows its MaxAmount in a
		/// separate coins slot.
		/// </summary>
		Widget SetupProductPackSlot (Widget template, Slot slot)
		{
			var config = slot.Config;
			var productId = slot.ProductId;
			var slotWidget = CloneTemplate (template, pageScrollViews[0].Content.Height);
			string priceText = Purchases.GetPrice (productId);
			var coinsBonus = config.Find(m => m.Type == ChestBonusType.Coins);
			var hasCoins = coinsBonus != null;
			slotWidget["CoinsSlot"].Visible = hasCoins;
			slotWidget["IcoGroup"].RunAnimation (slot.SpecialAnimationName);
			if (coinsBonus != null)
				slotWidget["CoinsSlot/Count"].Text = coinsBonus.MaxAmount.Localize ();
			slotWidget.RunAnimation ((config.Count - 1).ToString ());
			// Non-coin bonuses fill RewardSlot1, RewardSlot2 and so on in config order. For a
			// config of coins, A and B, A goes to slot 1 and B to slot 2.
			int rewardSlotIndex = 1;
			for (var i = 0; i < config.Count; i++) {
				var bonus = config[i];
				if (bonus.Type == ChestBonusType.Coins) {
					continue;
				}

				var rewardSlot = slotWidget[$">RewardSlot{rewardSlotIndex}"];
				var bonusCooked = bonus.TryGenerateBonus (false);
				WheelOfFortuneFree.SetupRewardTemplate (rewardSlot["RewardTemplateWoF"], bonusCooked.Type, bonusCooked.Amount);
				var counter = rewardSlot["RewardTemplateWoF"]["@Counter"];
				Toolbox.AdjustForLength (counter.Parent, counter.Text);
				// The infinite-lives timer plate starts wide and switches to narrow only if the
				// measured time text fits the timer bounds.
				if (bonusCooked.Type == ChestBonusType.InfiniteLives) {
					var text = rewardSlot["RewardTemplateWoF"]["@TimeLeftToGet"] as SimpleText;
					var plate = rewardSlot["RewardTemplateWoF"][">Time/>Plate"];
					plate.RunAnimation ("Wide");
					if (text.MeasureText ().Width <= rewardSlot["RewardTemplateWoF"]["@TimerTextBounds"].Width) {
						plate.RunAnimation ("Narrow");
					}
				}

				++rewardSlotIndex;
			}

			// An empty price means the store has not returned one yet, so the price label is
			// hidden.
			if (priceText.Equals ("")) {
				slotWidget["Price"].Visible = false;
				slotWidget["Btn"].Clicked = () => {
					if (!exiting) {
						if (!Toolbox.IsNetworkAvailable ()) {
							new NoInternetConnectionDialog ();
						} else {
							new AlertDialog ("[760]The store is currently unavailable. Please try again later.");
						}
					}
				};
			} else {
				slotWidget["Price"].Text = Purchases.GetPrice (productId);
			}

			slotWidget["DescriptionGroup"].RunAnimation (slot.SpecialAnimationName);

			slotWidget.Updating += delta => {
				UpdateSlotDealTag (slotWidget["DealTag"], slot.GetDeal);
			};
			// Config pack numbers are 1-based, so a setting of 3 marks the slot with Index 2. The
			// starter pack has Index -1, and its LimitedOffer tag is applied last, so it wins.
			if (slot.Index + 1 == The.Config.ShopMostPopularProductPack) {
				slotWidget["Special"].Visible = true;
				slotWidget["Special"].RunAnimation ("MostPopular");
			}
			if (slot.Index + 1 == The.Config.ShopBestValueProductPack) {
				slotWidget["Special"].Visible = true;
				slotWidget["Special"].RunAnimation ("BestValue");
			}

			if (slot.Kind == SlotKind.StarterPack) {
				slotWidget["Special"].Visible = true;
				slotWidget["Special"].RunAnimation ("LimitedOffer");
			}

			// Storing selectedSlot lets PurchaseHandler find this slot's button for the coin
			// effect and decide whether to remove the starter pack.
			slotWidget["Btn"].Clicked = () => {
				if (!exiting) {
					selectedSlot = slot;
					Purchase (productId);
				}
			};
			return slotWidget;
		}

		/// <summary>
		/// Coin slots are fitted to half the content height and show the configured amount. An
		/// amount of 0, from an index beyond the config, or an empty price hides the price label.
		/// </summary>
		Widget SetupCoinsSlot (Widget template, Slot slot)
		{
			int amount = GetCoinPackAmount (slot.Index);
			var slotWidget = CloneTemplate (template, pageScrollViews[0].Content.Height * 0.5f);
			string productId = slot.ProductId;
			string priceText = Purchases.GetPrice (productId);
			if (amount == 0 || priceText.Equals ("")) {
				slotWidget["Price"].Visible = false;
				slotWidget["Btn"].Clicked = () => {
					if (!exiting) {
						if (!Toolbox.IsNetworkAvailable ()) {
							new NoInternetConnectionDialog ();
						} else {
							new AlertDialog ("[760]The store is currently unavailable. Please try again later.");
						}
					}
				};
			} else {
				slotWidget["Price"].Text = Purchases.GetPrice (productId);
			}

			slotWidget["DescriptionGroup"].RunAnimation (slot.SpecialAnimationName);

			slotWidget["Value"].Text = amount.Localize ();
			slotWidget["IcoGroup"].RunAnimation ("2");

			slotWidget.Updating += delta => {
				UpdateSlotDealTag (slotWidget["DealTag"], slot.GetDeal);
			};
			// Best value and most popular config values are 1-based pack numbers, compared with
			// Index + 1.
			slotWidget["BestValueGroup"].Visible = slot.Index + 1 == The.Config.ShopBestValueCoinPack;
			slotWidget["MostPopularGroup"].Visible = slot.Index + 1 == The.Config.ShopMostPopularCoinPack;
			slotWidget["Btn"].Clicked = () => {
				if (!exiting) {
					selectedSlot = slot;
					Purchase (productId);
				}
			};
			return slotWidget;
		}

		/// <summary>
		/// An index past the configured amounts yields 0, for example pack 7 with six amounts. A
		/// negative index passes the check and indexes the array out of range.
		/// </summary>
		public static int GetCoinPackAmount (int pack)
		{
			var amounts = The.Config.ShopCoinPackAmounts;
			if (pack < amounts.Length) {
				return amounts[pack];
			}
			return 0;
		}

		public static int GetVouchersPackAmount (int pack)
		{
			var amounts = The.Config.ShopVoucherPackAmounts;
			if (pack < amounts.Length) {
				return amounts[pack];
			}
			return 0;
		}

		/// <summary>
		/// Maps pack indexes 0 to 5 to their configured deals and throws for any other index; the
		/// two methods below follow the same pattern.
		/// </summary>
		public static ShopDeal GetVouchersPackDeal (int pack)
		{
			switch (pack) {
				case 0:
					return The.Config.VoucherPackDeal1;
				case 1:
					return The.Config.VoucherPackDeal2;
				case 2:
					return The.Config.VoucherPackDeal3;
				case 3:
					return The.Config.VoucherPackDeal4;
				case 4:
					return The.Config.VoucherPackDeal5;
				case 5:
					return The.Config.VoucherPackDeal6;
				default:
					throw new Lime.Exception ("Invalid voucher pack id: " + pack);
			}
		}

		public static ShopDeal GetCoinPackDeal (int pack)
		{
			switch (pack) {
				case 0:
					return The.Config.CoinPackDeal1;
				case 1:
					return The.Config.CoinPackDeal2;
				case 2:
					return The.Config.CoinPackDeal3;
				case 3:
					return The.Config.CoinPackDeal4;
				case 4:
					return The.Config.CoinPackDeal5;
				case 5:
					return The.Config.CoinPackDeal6;
				default:
					throw new Lime.Exception ("Invalid coin pack id: " + pack);
			}
		}

		public static ShopDeal GetProductPackDeal (int pack)
		{
			switch (pack) {
				case 0:
					return The.Config.ProductPackDeal1;
				case 1:
					return The.Config.ProductPackDeal2;
				case 2:
					return The.Config.ProductPackDeal3;
				case 3:
					return The.Config.ProductPackDeal4;
				case 4:
					return The.Config.ProductPackDeal5;
				case 5:
					return The.Config.ProductPackDeal6;
				default:
					throw new Lime.Exception ("Invalid coin pack id: " + pack);
			}
		}

		public override void FillDebugMenuItems (Menu menu)
		{
			base.FillDebugMenuItems (menu);
			menu.Section ("Main").Item ("Reset permanent purchases", () => The.Progress.PermanentPurchases.Clear ());
		}

		/// <summary>
		/// Coin labels from the constructor, updated by Update and recoloured by UpdateCoinsColor.
		/// </summary>
		List<ScoreUpdater> moneyLabels = new List<ScoreUpdater> ();
		int oldGold;
		Action<Dialog, bool> onExit;
		/// <summary>
		/// Set by a successful purchase; SafeClose logs a no-purchase exit when it is still false.
		/// </summary>
		bool coinsPurchased;
		int needCoinsAmount;
		readonly bool contextSensitiveIAP;
		/// <summary>
		/// Makes SendKontangentEventForCSIAP fire at most once, whether it is reached from a
		/// purchase or from Close.
		/// </summary>
		bool sentKontagentEvent;
		/// <summary>
		/// Set by SafeClose or when an automatic exit is scheduled; every click handler returns
		/// early once it is true.
		/// </summary>
		bool exiting;

		/// <summary>
		/// Runs each frame and pushes a changed gold balance to every coin label, so purchases made
		/// elsewhere also show up.
		/// </summary>
		void Update (float delta)
		{
			if (The.Progress.Gold != oldGold) {
				oldGold = The.Progress.Gold;
				foreach (var moneyLabel in moneyLabels) {
					moneyLabel.Set (oldGold, false);
				}
			}
		}

		/// <summary>
		/// The analytics event is sent before the purchase handler is detached and the dialog is
		/// closed.
		/// </summary>
		public override void Close ()
		{
			SendKontangentEventForCSIAP ();

			ZalveLinManager.ProductPurchased -= PurchaseHandler;
			base.Close ();
			The.SocialManager.TrySync ();
		}

		private Slot selectedSlot;

		/// <summary>
		/// Product ids handed to the store and not yet answered; PurchaseHandler removes the first
		/// match.
		/// </summary>
		private List<string> pendingPurchases = new List<string>();

		void Purchase (string productId)
		{
			ZalveLinManager.Purchase (productId);
			pendingPurchases.Add(productId);
		}

		/// <summary>
		/// Receives every store result while the dialog is open. The coin bar is synced on any
		/// result, but effects run only on success with a selected slot. selectedSlot is cleared
		/// afterwards in every case, so each click handles one result.
		/// </summary>
		void PurchaseHandler (bool success, string id, string transactionId)
		{
			int indexOf = pendingPurchases.IndexOf(id);
			if (indexOf >= 0) {
				pendingPurchases.RemoveAt(indexOf);
			}

			resourcesBar.SyncWithProgress ();
			if (success) {
				if (selectedSlot != null) {
					// Sent before the starter pack is removed, so the reported slot index refers
					// to the list the player saw.
					SendKontangentEventForCSIAP ();

					var posCs = selectedSlot.Widget["Btn"].CalcPositionInSpaceOf (Root["CoinsAni"]);
					var effect = Root["CoinEffect"];
					effect.Position = posCs;
					effect.RunAnimation ("Start");

					switch (selectedSlot.Kind) {
						case SlotKind.StarterPack:
							// A bought starter pack is hidden and dropped from the scheme, so
							// later rebuilds and analytics no longer include it.
							selectedSlot.Hidden = true;
							slotScheme.Remove (selectedSlot);
							break;
						case SlotKind.ProductPack:
						case SlotKind.CoinPack:
							break;
						default:
							throw new ArgumentOutOfRangeException ();
					}

					coinsPurchased = true;
					UpdateCoinsColor ();
					// Once gold reaches the requested amount, a single automatic exit is
					// scheduled, and exiting blocks further clicks and SafeClose.
					if (!exiting && needCoinsAmount > 0 && The.Progress.Gold >= needCoinsAmount) {
						// Close after minimal amount of coins is recieved
						if (!exiting) {
							Root.Tasks.Add (ExitAutomatically ());
						}
						exiting = true;
					}
				}
			}
			selectedSlot = null;
		}

		/// <summary>
		/// Runs only in context-sensitive mode and only once. It joins the short ids and context
		/// names of all non-button slots in display order, hidden ones included. The chosen slot's
		/// index is -1 when none is selected, as when closing without a purchase.
		/// </summary>
		void SendKontangentEventForCSIAP ()
		{
			if (!sentKontagentEvent && contextSensitiveIAP) {
				var productPacksToShow = slotScheme.Where (s => s.Kind != SlotKind.ButtonMore);
				string customOffer = string.Join (",", productPacksToShow.Select (s => Purchases.GetShortId (s.ProductId)));
				string customContext = string.Join (",", productPacksToShow.Select (s => s.ContextName));

				Kontagent.FireEvent (
					Kontagent.Category.ContextOffer,
					"",
					"",
					Kontagent.StatsAction.End,
					0,
					// Custom stats
					new Kontagent.StatGroup[] {
						new Kontagent.StatStandard (),
						Kontagent.StatLocation.FetchFromGameScreen (),
						Kontagent.StatUserStats.Fetch (),
						new Kontagent.StatBalances (),
						new Kontagent.StatFlags (),
						new Kontagent.StatAbTest (),
						new Kontagent.StatContextOffer (customOffer, customContext, slotScheme.IndexOf (selectedSlot), wasButtonShowMorePressed)
					}
				);
				sentKontagentEvent = true;
			}
		}

		bool CanExitAutomatically ()
		{
			return IsTopDialog ();
		}

		/// <summary>
		/// Waits 1 s, then waits until this is the top dialog, waits 0.3 s more, and repeats if
		/// another dialog has come on top meanwhile. It then reports an automatic exit and closes
		/// without passing through SafeClose.
		/// </summary>
		IEnumerator<object> ExitAutomatically ()
		{
			yield return 1f;
			do {
				while (!CanExitAutomatically ()) {
					yield return null;
				}
				yield return 0.3f;
			} while (!CanExitAutomatically ());
			LogPlacements (newPage: -1);
			if (onExit != null) {
				onExit (this, true);
			}

			Close ();
		}

		private PowerUpsManager powerUpsManager;
		private BoostersManager boostersManager;

		/// <summary>
		/// One shop entry: its kind and pack index decide its config, product id, tier, coin value
		/// and deal. Its Hidden state is mirrored onto whatever widget is attached.
		/// </summary>
		private class Slot
		{
			public readonly SlotKind Kind;
			/// <summary>
			/// -1 for the starter pack. Pack slots use 0-based indexes into the product id and
			/// config tables.
			/// </summary>
			public readonly int Index;
			public string ContextName { get; set; } = "regular";

			/// <summary>
			/// Slots start hidden; SetupSlotsScheme and the more button reveal them.
			/// </summary>
			bool hidden = true;

			public bool Hidden {
				get {
					return hidden;
				}
				set {
					hidden = value;
					if (widget != null) {
						widget.Visible = !hidden;
					}
				}
			}

			Widget widget;

			/// <summary>
			/// Applying the stored Hidden state here lets visibility survive rebuilds: a new widget
			/// picks up the slot's current state.
			/// </summary>
			public Widget Widget {
				get {
					return widget;
				}
				set {
					widget = value;
					widget.Visible = !hidden;
				}
			}

			public List<ChestBonusConfig> Config {
				get {
					switch (Kind) {
						case SlotKind.StarterPack:
							return The.Config.StarterPackContents;
						case SlotKind.ProductPack:
							return The.Config.GetProductPackConfig (Index);
						case SlotKind.CoinPack:
							return null;
						case SlotKind.ButtonMore:
							return null;
						default:
							throw new ArgumentOutOfRangeException ();
					}
				}
			}

			public string SpecialAnimationName {
				get {
					switch (Kind) {
						case SlotKind.StarterPack:
							return "StarterPack";
						default:
							return (Index + 1).ToString ();
					}
				}
			}

			public string ProductId {
				get {
					switch (Kind) {
						case SlotKind.StarterPack:
							return Purchases.StarterPackProductId;
						case SlotKind.ProductPack:
							return Purchases.ProductPackProductIds[Index];
						case SlotKind.CoinPack:
							return Purchases.CoinPacksProductIds[Index];
						default:
							throw new ArgumentOutOfRangeException ();
					}
				}
			}

			/// <summary>
			/// -1 for the show-more button, which has no product id.
			/// </summary>
			public int Tier {
				get {
					switch (Kind) {
						case SlotKind.StarterPack:
						case SlotKind.ProductPack:
						case SlotKind.CoinPack:
							return Purchases.GetPurchaseTier (ProductId);
						default:
							return -1;
					}
				}
			}

			public Slot (SlotKind kind, int index = -1)
			{
				Kind = kind;
				Index = index;
			}

			/// <summary>
			/// The show-more button reports 0, which keeps it through the needCoinsAmount filter.
			/// </summary>
			public int Coins {
				get {
					switch (Kind) {
						case SlotKind.StarterPack:
						case SlotKind.ProductPack:
							// Takes the first coin bonus's minimum; a product pack config with no
							// coin bonus reports 0.
							return Config.Where (c => c.Type == ChestBonusType.Coins).FirstOrDefault ()?.MinAmount ?? 0;
						case SlotKind.CoinPack:
							return Shop.GetCoinPackAmount (Index);
						default:
							return 0;
					}
				}
			}

			public ShopDeal GetDeal ()
			{
				switch (Kind) {
					case SlotKind.StarterPack:
						return The.Config.StarterPackDeal;
					case SlotKind.ProductPack:
						return Shop.GetProductPackDeal (Index);
					case SlotKind.CoinPack:
						return Shop.GetCoinPackDeal (Index);
					default:
						throw new ArgumentOutOfRangeException ();
				}
			}
		}

		enum SlotTemplate
		{
			Coins_FreeSpinPromoPortrait,
			Coins_FreeSpinPromoLandscape,
			Coins_Portrait,
			Coins_Landscape,
			Coins_AbilitiesPortrait,
			Coins_AbilitiesLandscape,
			Coins_PackPortrait,
			Coins_PackLandscape,
			Coins_BtnMorePortrait,
			Coins_BtnMoreLandscape,
			Upgrades_BoosterPortrait,
			Upgrades_BoosterLandscape,
		}

		enum SlotKind
		{
			StarterPack,
			ProductPack,
			CoinPack,
			ButtonMore,
		}

		/// <summary>
		/// Lets SetupUpgradeSlot and HandleUpgradePurchase serve boosters and power-ups with one
		/// generic path. UnlockedItems and PurchaseHandler are filled by the constructor's
		/// initializers.
		/// </summary>
		private abstract class UpgradesManager<T>
		{
			public List<T> UnlockedItems;
			public Action<T, int> PurchaseHandler;

			public abstract int GetCount (T item);
			public abstract void SetCount (T item, int value);
			public abstract string GetKontagentName (T item);
			public abstract void ShowPackPurchaseDialog(T item, City city, BuyPacks.OnPurchaseHandler purchaseHandler);
			public abstract int[] GetPackQuantities (T item);
			public abstract int[] GetPackPrices (T item);
			public abstract int GetPopularPack (T item);
		}

		private class BoostersManager : UpgradesManager<BoosterType>
		{
			public override int GetCount (BoosterType item)
			{
				return Boosters.GetCount (item);
			}

			/// <summary>
			/// Converts the new total into the difference from the current count before adding it.
			/// </summary>
			public override void SetCount (BoosterType item, int value)
			{
				Boosters.Add (item, value - Boosters.GetCount (item), Kontagent.Location.Shop, "coins", false, false);
			}

			public override string GetKontagentName (BoosterType item)
			{
				return Boosters.GetKontagentName (item);
			}

			public override int[] GetPackQuantities (BoosterType item)
			{
				return Boosters.GetPackQuantities (item);
			}

			public override int[] GetPackPrices (BoosterType item)
			{
				return Boosters.GetPackPrices (item);
			}

			public override int GetPopularPack (BoosterType item)
			{
				return Boosters.GetPopularPack (item);
			}

			public override void ShowPackPurchaseDialog(BoosterType item, City city, BuyPacks.OnPurchaseHandler purchaseHandler)
			{
				Boosters.ShowPacksPurchaseDialog(city, item, purchaseHandler);
			}
		}

		private class PowerUpsManager : UpgradesManager<PowerUpType>
		{
			public override int GetCount (PowerUpType item)
			{
				return PowerUps.GetCount (item);
			}

			/// <summary>
			/// Converts the new total into the difference from the current count before adding it.
			/// </summary>
			public override void SetCount (PowerUpType item, int value)
			{
				PowerUps.Add (item, value - PowerUps.GetCount (item), Kontagent.Location.Shop, "coins", false, false);
			}

			public override string GetKontagentName (PowerUpType item)
			{
				return PowerUps.GetKontagentName (item);
			}

			public override int[] GetPackQuantities (PowerUpType item)
			{
				return PowerUps.GetPackQuantities (item);
			}

			public override int[] GetPackPrices (PowerUpType item)
			{
				return PowerUps.GetPackPrices (item);
			}

			public override int GetPopularPack (PowerUpType item)
			{
				return PowerUps.GetPopularPack (item);
			}

			public override void ShowPackPurchaseDialog(PowerUpType item, City city, BuyPacks.OnPurchaseHandler purchaseHandler)
			{
				PowerUps.ShowPacksPurchaseDialog(city, item, purchaseHandler);
			}
		}

		/// <summary>
		/// Raised through the managers' PurchaseHandler after an upgrade purchase, with the item
		/// type and the quantity bought.
		/// </summary>
		public static Action<BoosterType, int> OnBoosterPurchased;
		public static Action<PowerUpType, int> OnPowerUpsPurchased;

		/// <summary>
		/// Orders items with no unlock info first, then by unlocking city, then by unlocking level.
		/// Any argument that is neither a booster nor a power-up throws.
		/// </summary>
		private class BoosterAndPowerupUnlockComparer : Comparer<object>
		{
			public override int Compare(object x, object y)
			{
				var xInfo = GetInfo(x);
				var yInfo = GetInfo(y);
				if (xInfo == null && yInfo == null)
				{
					return 0;
				}
				else if (xInfo == null && yInfo != null)
				{
					return -1;
				}
				else if (xInfo != null && yInfo == null)
				{
					return 1;
				}
				else
				{
					if (xInfo.City == yInfo.City)
					{
						return xInfo.Level.CompareTo(yInfo.Level);
					}

					return xInfo.City.CompareTo(yInfo.City);
				}
			}

			private static UnlockInfo GetInfo(object x)
			{
				if (x is BoosterType)
				{
					return UnlockInfo.Get((BoosterType)x);
				}
				else if (x is PowerUpType)
				{
					return UnlockInfo.Get((PowerUpType)x);
				}

				throw new InvalidOperationException();
			}
		}
	}
}
