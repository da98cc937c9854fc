/*
 * Dialog base that hooks an optional buy-coins button to the shop and refreshes the "OurCoins"
 * label from the player's gold every frame. Once a subclass calls SetupDiscount, a per-frame task
 * keeps the coupon group's timer and visibility in step with the discount coupon, and calls
 * OnCouponChanged on each switch.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
	/// <summary>
	/// Dialogs with coins balance
	/// </summary>
	public class DialogCoins : Dialog
	{
		protected readonly City city;

		public DialogCoins (string path, City city, bool hideShopButton = false) : base (path, "Show", Layer.Dialog)
		{
			this.city = city;
			// With hideShopButton set, the button is hidden and gets no click handler; a scene
			// without "BtnBuyCoins" is left as it is.
			Widget btn = Root.TryFind<Widget> ("BtnBuyCoins");
			if (btn != null) {
				if (hideShopButton) {
					btn.Visible = false;
				} else {
					btn.Clicked = BtnBuyCoins_Clicked;
				}
			}

			Root.Updating += Root_Updating;
		}

		void BtnBuyCoins_Clicked ()
		{
			// Clicks after the dialog has closed are ignored; the shop opens inside the callback
			// given to Shop.Prepare, after the store page is reset to 0.
			if (!IsClosed) {
				Shop.Prepare (() => {
					The.ApplicationData.StorePage = 0;
					new Shop (
						city,
						null,
						0,
						false);
				});
			}
		}

		void Root_Updating (float delta)
		{
			// The label is looked up each frame, so a scene without "OurCoins" just skips the
			// update.
			Widget ourCoins = Root.TryFind<Widget> ("OurCoins");
			if (ourCoins != null) {
				ourCoins.Text = The.Progress.Gold.Localize ();
			}
		}

		/// <summary>
		/// Setups the discount.
		/// </summary>
		protected void SetupDiscount ()
		{
			Widget couponGroup = Root.TryFind<Widget>("CouponGroup");
			
			if (couponGroup != null && The.Progress.HaveDiscountCoupon()) {
				couponGroup.RunAnimation("Shown");
				// A coupon value of 0.25 is shown as "25%".
				couponGroup["Percent"].Text = (The.Progress.DiscountCouponValue * 100.0f).ToString("F0") + "%";
				isCouponShown = true;
			}
			// Called even when no coupon is shown, so a subclass gets one initial call.
			OnCouponChanged();

			Root.Tasks.Add(CouponUpdateTask);
		}

		bool isCouponShown;
		IEnumerator<object> CouponUpdateTask ()
		{
			Widget couponGroup = Root.TryFind<Widget>("CouponGroup");
			Widget timer = couponGroup?["TimeLeftToGet"];
			while (true) {
				if (timer != null) {
					timer.Text = Toolbox.GetFormattedTime (The.Progress.DiscountCouponUntil - TimeServer.GetTime (false), true);
				}
				// The cached flag is compared with the live coupon state, so an animation runs
				// only on a change, such as the coupon running out while the dialog is open.
				if (isCouponShown && !The.Progress.HaveDiscountCoupon()) {
					couponGroup?.RunAnimation("Hide");
					isCouponShown = false;
					OnCouponChanged();
				} else if (!isCouponShown && The.Progress.HaveDiscountCoupon()) {
					couponGroup?.RunAnimation("Show");
					isCouponShown = true;
					OnCouponChanged();
				}	
				yield return null;
			}
		}

		/// <summary>
		/// Invoked after the discount setup and whenever the coupon state changes. Implementation can
		/// override this method for rescaling or other changes.
		/// </summary>
		protected virtual void OnCouponChanged ()
		{ }
	}
}
