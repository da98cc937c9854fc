/*
 * Voucher reminder dialog with a checkbox that toggles the DontShowVoucherTooltip progress flag.
 * Closing by button or by the Android back button calls the callback first.
 */
using System;
using Lime;
using Match.Tutorial;
using Yuzu;

namespace Match
{
	public class VoucherReminder : Dialog
	{
		System.Action closed;
		public VoucherReminder(Action closed) : base("Shell/VoucherReminder", "Show", Layer.DialogTutorial)
		{
			this.closed = closed;
			(Root["HelperText"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			(Root["MinifyText"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			Root["CloseBtn"].Clicked = Close;
			Root["Secretary"].RunAnimation("Normal");
			CreateCheckBox(Root["HideReminderCheckGroup"], () => The.Progress.DontShowVoucherTooltip, () => The.Progress.DontShowVoucherTooltip = !The.Progress.DontShowVoucherTooltip);
		}

		/// <summary>
		/// The initial state uses the static Checked/Unchecked animations. Each click toggles the
		/// value, then plays Check or Uncheck according to the new value.
		/// </summary>
		static Lime.Button CreateCheckBox(Widget root, Func<bool> onGetValue, Action onToggleValue)
		{
			root["Check"].RunAnimation(onGetValue() ? "Checked" : "Unchecked");
			root["BtnCheck"].Clicked = () => {
				onToggleValue.SafeInvoke();
				root["Check"].RunAnimation(onGetValue() ? "Check" : "Uncheck");
			};
			return root["BtnCheck"] as Lime.Button;
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		public override void Close()
		{
			closed.SafeInvoke();
			base.Close();
		}
	}
}
