/*
 * Lets the player spend vouchers to unlock a city for one of three tiers: one day, seven days or
 * permanently. Each Slot wraps a pack widget and finds the first effective configured promo for
 * its tier and city. From that promo it derives the live price and duration. UpdateSlotPrice
 * redraws the pack from the same lookup on every update. A click goes through the bundle check and
 * then TrySpend, which either deducts vouchers and extends the city's unlock time or offers a
 * compact voucher shop. Every close path passes a spent flag to the optional callback.
 */
using System;
using System.Collections.Generic;
using Lime;
using Match.Tutorial;

namespace Match
{
	class SpendVouchersDialog : Dialog
	{
		private City city;
		private Action<bool> closed;
		/// <summary>
		/// A duration of 0 hours means a permanent unlock. The third slot has 0 default days, so
		/// its duration is always 0 hours, because GetPromoType ignores duration promos when
		/// DefaultDays is 0.
		/// </summary>
		private const int Infinite = 0;
		class Slot
		{
			public int Tier;
			public int DefaultDays;
			public int DefaultPrice;
			public Action<int> Spend;
			public Widget Root;
			public City city;

			public Slot(int days, int price)
			{
				DefaultDays = days;
				DefaultPrice = price;
			}

			/// <summary>
			/// The checks run in order, so a changed price wins over a changed duration. Invalid is
			/// returned for another tier, another city, or a promo that only repeats the defaults.
			/// Example for tier 2 (7 days): DurationInDays 14 gives DurationInDays, but
			/// DurationInHours 168 equals 7*24 and gives Invalid.
			/// </summary>
			public PromoType GetPromoType(TravelPromoObj promo)
			{
				if (promo == null || promo.Tier != Tier)
					return PromoType.Invalid;
				if (promo.City.HasValue && promo.City.Value != city)
					return PromoType.Invalid;
				if (promo.Vouchers > 0 && promo.Vouchers != DefaultPrice)
					return PromoType.Price;
				if (promo.DurationInDays > 0 && promo.DurationInDays != DefaultDays && DefaultDays != 0)
					return PromoType.DurationInDays;
				if (promo.DurationInHours > 0 && promo.DurationInHours != DefaultDays * 24 && DefaultDays != 0)
					return PromoType.DurationInHours;
				return PromoType.Invalid;
			}

			/// <summary>
			/// Returns the first promo, in config order, that applies to this slot and is effective
			/// at server time. Returns null when promotions are off or nothing matches.
			/// </summary>
			public TravelPromoObj GetEffectivePromo()
			{
				if (The.Config.TravelPromotionsEnabled != 0 && The.Config.TravelPromo != null) {
					foreach (var p in The.Config.TravelPromo) {
						if (GetPromoType(p) != PromoType.Invalid && p.IsEffective(TimeServer.GetTime(), null)) {
							return p;
						}
					}
				}
				return null;
			}

			/// <summary>
			/// Example: with a default price of 10 and a price promo of 7 vouchers, the slot costs
			/// 7. Any other promo type leaves the default price.
			/// </summary>
			public int RequiredVouchers
			{
				get {
					var promo = GetEffectivePromo();
					if (GetPromoType(promo) == PromoType.Price) return promo.Vouchers;
					return DefaultPrice;
				}
			}

			/// <summary>
			/// Examples: tier 1 with a 48-hour promo gives 48, tier 2 with a 14-day promo gives
			/// 336, and tier 3 gives 0 (permanent).
			/// </summary>
			public int TravelDurationInHours
			{
				get {
					var promo = GetEffectivePromo();
					var type = GetPromoType(promo);
					if (type == PromoType.DurationInDays) return promo.DurationInDays * 24;
					if (type == PromoType.DurationInHours) return promo.DurationInHours;
					return DefaultDays * 24;
				}
			}

			public enum PromoType
			{
				Price,
				DurationInDays,
				DurationInHours,
				Invalid,
			}
		}

		public enum Mode {
			Default,
			AddMoreTime,
			VacationIsOver
		};

		public SpendVouchersDialog(City city, Mode mode, Action<bool> closed = null) : base("Shell/SpendVouchersDialog", "Show", Layer.Dialog)
		{
			this.city = city;
			this.closed = closed;
			Setup(mode);
		}
		
		/// <summary>
		/// Bought time stacks on the time still remaining. With 5 hours left, buying 24 hours ends
		/// the unlock 29 hours from now. Clearing UnlockTimeoutHandled lets the new expiry be
		/// handled again. The extension notice appears only when time was still left.
		/// </summary>
		void AddTravelTime(int hours, int vouchersSpent, int tier)
		{
			var data = The.Progress.GetCityData(city);
			if (hours == Infinite) {
				data.UnlockedUntil = DateTime.MaxValue;
			} else {
				var remTime = city.GetUnlockRemainingTime();
				data.UnlockedUntil = TimeServer.GetTime().AddHours(hours) + remTime;
				data.UnlockTimeoutHandled = false;
				if (remTime > TimeSpan.Zero) {
					new TravelTimeExtended(city, TimeSpan.FromHours(hours));
				}
			}
			The.Progress.OnTravel(city);
			The.Progress.HasTraveled = true;
			The.Progress.TotalVouchersSpent += vouchersSpent;
			The.Progress.TotalVoucherUnlocks++;
			// Hours are rounded up to whole days: 36 hours gives 2, 24 gives 1, and a permanent 0
			// gives 0.
			var transaction = new VoucherSpendTransaction {
				TimeStamp = TimeServer.GetTime(),
				City = (int)city,
				Duration = (hours + 23) / 24,
				Tier = tier,
			};
			The.Progress.RegisterVoucherTransaction(transaction);
		}

		void Setup(Mode mode)
		{
			// Array order sets each slot's Tier (1 to 3) and its widget name (Pack1 to Pack3).
			var slots = new [] {
				new Slot(1 , The.Config.TravelUnlockTier1Cost),
				new Slot(7 , The.Config.TravelUnlockTier2Cost),
				new Slot(0 , The.Config.TravelUnlockTier3Cost),
			};
			for (int i = 0; i < slots.Length; i++) {
				var slot = slots[i];
				slot.Tier = i + 1;
				slot.city = city;
				// The duration is read when the purchase happens, so a promo effective at that
				// moment applies. The fired event gets -1 days for a permanent unlock.
				slot.Spend = vouchersSpent => {
					var duration = slot.TravelDurationInHours;
					AddTravelTime(duration, vouchersSpent, slot.Tier);
					var durationInDays = duration == 0 ? -1 : (duration + 23) / 24;
					Kontagent.FireEvent(city.KontagentName(), vouchersSpent, slot.Tier, "economy", "voucher_spend", "voucher_unlock", durationInDays);
				};
				slot.Root = Root["Pack{0}".Format(i + 1)];
				SetupSlot(slot);
			}
			// The mode only chooses which window animation plays.
			if (mode == Mode.Default)
				Root["Win"].RunAnimation("Def");
			else if (mode == Mode.AddMoreTime)
				Root["Win"].RunAnimation("AddMoreTime");
			else if (mode == Mode.VacationIsOver)
				Root["Win"].RunAnimation("VacationIsOver");

			(Root["Title"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			foreach (var w in Root.DescendantsOf<SimpleText>("Discount")) {
				w.OverflowMode = TextOverflowMode.Ellipsis;
			}
			Root["BtnCancel"].Clicked = Close;
			Root["BtnBuyVouchers"].Clicked = OpenShop;
			var infoGroup = Root["InfoGroup"];
			Root["BtnInfo"].Clicked = () => infoGroup.RunAnimation("Show");
			Root["BtnCloseTip"].Clicked = () => infoGroup.RunAnimation("Hide");
			RefreshVoucherCounter();

			// The tutorial is queued only if it has not been shown before.
			if (!TutorialType.SpendVouchers.IsShown()) {
				Root.Tasks.Add(ShowTutorialTask);
			}
		}

		void SetupSlot(Slot slot)
		{
			slot.Root["Button"].Clicked = () => SlotClicked(slot);
			// Redrawn on every update, so a promo that starts or ends while the dialog is open
			// shows up at once.
			slot.Root.Updating += delta => UpdateSlotPrice(slot);
			var dealTime = slot.Root.TryFindNode("DealTime");
			if (dealTime != null && dealTime is IText) {
				(dealTime as IText).OverflowMode = TextOverflowMode.Ellipsis;
			}
		}

		void UpdateSlotPrice(Slot slot)
		{
			var promo = slot.GetEffectivePromo();
			var promoType = promo != null ? slot.GetPromoType(promo) : Slot.PromoType.Invalid;
			if (promoType == Slot.PromoType.Price) {
				slot.Root.SwitchAnimation("DealPrice");
				// The percentage uses integer division. Default 10 with promo 7 gives 100-70 =
				// 30%. Default 3 with promo 2 gives 100-66 = 34%.
				slot.Root["Discount"].Text = "[6118]{0}% off!".Localize(100 - promo.Vouchers * 100 / slot.DefaultPrice);
				slot.Root["DealPrice"].Text = promo.Vouchers.Localize();
			} else if (promoType == Slot.PromoType.DurationInDays || promoType == Slot.PromoType.DurationInHours) {
				slot.Root.SwitchAnimation("DealTime");
				string durationText;
				float multiplier;
				if (promoType == Slot.PromoType.DurationInHours) {
					if (AssetBundle.CurrentLanguage == "RU") {
						durationText = Toolbox.FormatHoursForRU(promo.DurationInHours);
					} else {
						durationText = "[643]{0} hours".Localize(promo.DurationInHours);
					}
					// A 48-hour promo on a 1-day slot gives 48/24/1 = 2, shown as "x2".
					// DefaultDays is never 0 here, because a 0-day slot never gets a duration
					// promo type.
					multiplier = (float)promo.DurationInHours / 24 / (float)slot.DefaultDays;
				} else {
					durationText = Toolbox.FormatDays(promo.DurationInDays);
					multiplier = (float)promo.DurationInDays / (float)slot.DefaultDays;
				}
				slot.Root["DealTime"].Text = durationText;
				slot.Root["Discount"].Text = "[6119]x{0:0.#} more!".Localize(multiplier);
			} else {
				slot.Root.SwitchAnimation("Def");
				
			}
			// The default price is struck through only when a price promo is active.
			slot.Root["Price"].Text = promoType == Slot.PromoType.Price
				? "<s>{0}</s>".Format(slot.DefaultPrice.Localize())
				: slot.DefaultPrice.Localize();
		}

		void OpenShop()
		{
			Shop.Prepare(() => {
				The.ApplicationData.StorePage = 3;
				new Shop(city, (sender, auto) => RefreshVoucherCounter(), 0);
			});
		}

		void RefreshVoucherCounter()
		{
			Root["OurVouchers"].Text = The.Progress.Vouchers.Localize();
		}

		/// <summary>
		/// When the balance is short, it returns false and leaves vouchers untouched. Otherwise it
		/// deducts the price, applies the unlock, saves, and closes with spent = true.
		/// </summary>
		bool BuyAndClose(Slot slot)
		{
			var price = slot.RequiredVouchers;
			if (The.Progress.Vouchers >= price) {
				The.Progress.Vouchers -= price;
				slot.Spend(price);
				The.ApplicationData.Save();
				Close(true);
				return true;
			}
			return false;
		}

		public static void CheckBundleBeforeUnlockingTheCity(City city, Action unlockAction)
		{
			var bundle = city.GetBundle();
			// Unlocking goes ahead at once if the city bundle is installed, downloading, or the
			// network is up. Otherwise the action runs only if the player confirms.
			if (bundle.Installed || bundle.Downloading || Toolbox.IsNetworkAvailable()) {
				unlockAction();
				return;
			}
			var conf = new Confirmation("[4410]You will need an internet connection to download the city. Are you sure you want to unlock it now?", () => {
				unlockAction();
			});
		}

		void SlotClicked(Slot slot)
		{
			// The dialog may already be closed when this runs, so the check stops a second spend.
			if (IsClosed)
				return;
			CheckBundleBeforeUnlockingTheCity(city, () => TrySpend(slot));
		}

		void TrySpend(Slot slot)
		{
			// The action can run later from the confirmation, so the dialog is checked again.
			if (IsClosed)
				return;
			if (!BuyAndClose(slot)) {
				// When vouchers are short and context-sensitive purchases are allowed, the compact
				// voucher shop opens. The purchase is retried only when that shop's callback
				// passes true as its second argument.
				if (Toolbox.AllowContextSensitiveIAPs(Toolbox.CSIAPType.Vouchers)) {
					Shop.Prepare(() => {
						ShopCompactVouchers.ShowOrDefault(city, (int)slot.RequiredVouchers, (sender, auto) => {
							if (auto)
								BuyAndClose(slot);
						});
					});
				}
			}
		}

		/// <summary>
		/// The tutorial is marked as shown before it plays, so it appears at most once even if it
		/// is interrupted.
		/// </summary>
		IEnumerator<object> ShowTutorialTask()
		{
			TutorialType.SpendVouchers.SetAsShown();
			var td = new TutorialData {
				Text = "[4475]Choose here how long you'd like to unlock a city! No worries - when time expires, all progress is saved for your next visit!",
				BoardCellsMaskFunc = () =>
				{
					Vector2 mn, mx;
					CalcHighlightArea(Root["LimitedTimeAccessPacks"] as Frame, out mn, out mx);
					return new List<Vector2> { (mn + mx) * 0.5f };
				},
				BoardCellSizeFunc = () =>
				{
					Vector2 mn, mx;
					CalcHighlightArea(Root["LimitedTimeAccessPacks"] as Frame, out mn, out mx);
					return mx - mn;
				}
			};
			yield return NewTutorialDialog(td).WaitForDisappear();

			td = new TutorialData {
				Text = "[4476]If you permanently unlock a city, it will be added to your available travel destinations!",
				BoardCellsMaskFunc = () =>
				{
					Vector2 mn, mx;
					CalcHighlightArea(Root["Pack3"] as Frame, out mn, out mx);
					return new List<Vector2> { (mn + mx) * 0.5f };
				},
				BoardCellSizeFunc = () =>
				{
					Vector2 mn, mx;
					CalcHighlightArea(Root["Pack3"] as Frame, out mn, out mx);
					return mx - mn;
				}
			};
			yield return NewTutorialDialog(td).WaitForDisappear();
		}

		/// <summary>
		/// Maps the frame's local origin and its far corner to world space. Callers use the
		/// midpoint as the highlight centre and the difference as its size.
		/// </summary>
		private void CalcHighlightArea(Frame frame, out Vector2 mins, out Vector2 maxs)
		{
			var m = frame.LocalToWorldTransform;
			mins = m * Vector2.Zero;
			maxs = m * frame.Size;
		}

		protected override bool HandleAndroidBackButton()
		{
			if (!IsClosed)
				Close();
			return true;
		}

		public override void Close()
		{
			Close(false);
		}

		/// <summary>
		/// Close() and the back button both pass false here; only BuyAndClose passes true.
		/// </summary>
		public void Close(bool spent)
		{
			closed.SafeInvoke(spent);
			base.Close();
		}
	}
}
