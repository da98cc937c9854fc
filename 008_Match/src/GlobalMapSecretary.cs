/*
 * Shows a dialog with text that closes through its close button or the Android back button. When
 * FlyVouchers is on, closing first moves the end of the voucher spline onto VouchersFlyTargetPoint
 * and plays the flight. It then raises VouchersFlyFinished, pauses 0.3 seconds, and only then
 * hides and raises Closed.
 */
using System;
using Lime;

namespace Match
{
	public class GlobalMapSecretary : Dialog
	{
		public Action Closed;
		public Action VouchersFlyFinished;
		public Vector2 VouchersFlyTargetPoint;

		private bool closing;
		private Widget voucherFlyingGroup;

		public bool FlyVouchers
		{
			get { return voucherFlyingGroup.Visible; }

			set { voucherFlyingGroup.Visible = value; }
		}

		public GlobalMapSecretary(string text)
			: base("Shell/GlobalMapSecretary", "Show", Layer.Dialog)
		{
			voucherFlyingGroup = Root["TravelVoucherFlying"];
			(Root["Text"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			Root["Text"].Text = text;
			Root["BtnClose"].Clicked = CloseButton_Clicked;
		}

		protected override bool HandleAndroidBackButton()
		{
			CloseButton_Clicked();
			return true;
		}

		private void CloseButton_Clicked()
		{
			// Guards against repeated clicks while the hide or the flight is already running.
			if (closing) {
				return;
			}
			closing = true;
			if (FlyVouchers) {
				Root.Tasks.Add(FlyVouchersAndCloseTask());
			} else {
				Hide("Hide");
				Closed.SafeInvoke();
			}
		}

		private System.Collections.Generic.IEnumerator<object> FlyVouchersAndCloseTask()
		{
			var spline = voucherFlyingGroup["Spline"];
			var end = spline.Find<SplinePoint>("End");
			var transform = spline.LocalToWorldTransform;
			transform = transform.CalcInversed();
			// Converts the world target into the spline's local space and divides by its size,
			// because the spline point positions are relative to the spline's size.
			end.Position = transform.TransformVector(VouchersFlyTargetPoint) / spline.Size;
			voucherFlyingGroup.RunAnimation("Start");
			// Waits until the flying group's animation finishes.
			yield return voucherFlyingGroup;
			VouchersFlyFinished.SafeInvoke();
			yield return 0.3f;
			Hide("Hide");
			Closed.SafeInvoke();
		}
	}
}
