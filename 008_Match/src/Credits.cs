/*
 * Shows credits text that scrolls up by itself, can be dragged vertically and wraps around when it
 * leaves its parent area. The constructor sizes the scroll group from the measured rich text and
 * hooks Update to Root.Updating. The OK button and the Android back button both log the close,
 * close the dialog and call onClose.
 */
using System;
using Lime;
using Yuzu;

namespace Match
{
	public class Credits : Dialog
	{
		Action onClose;
		Widget scrollGroup;

		Vector2? draggingStartMousePos = null;

		public Credits(Action onClose = null) : base("Shell/Credits", layer: Layer.OverTutorial)
		{
			FtueTracker.Instance.Log(FtueTracker.Screen.Credits);
			this.onClose = onClose;
			// For Japanese, every text style shrinks by 10% and gains spacing before the text is
			// measured below, so the measured height includes that change.
			if (Lime.AssetBundle.CurrentLanguage == "JP") {
				foreach (var ts in Root.DescendantsOf<TextStyle>()) {
					ts.Size *= 0.9f;
					ts.SpaceAfter += 1;
				}
			}
			scrollGroup = Root["CreditsScrollGroup"];
			scrollGroup.Height = (Root["CreditsAll"] as RichText).MeasureText().Height + 200;
			Root["BtnOk"].Clicked = OkButton_Clicked;
			Root.Updating += Update;
		}

		void Update(float delta)
		{
			// Every mouse release is logged as a drag, whether or not the pointer moved.
			if (Input.WasMouseReleased()) {
				FtueTracker.Instance.Log(FtueTracker.Action.Drag_Text);
				draggingStartMousePos = null;
			} else if (Input.WasMousePressed()) {
				// Not sure why but 'AssertHasValue()' is there in MousePosition.
				// MousePosition could be empty(no data) when this method is called.
				draggingStartMousePos = Input.MousePosition;
			}

			if (draggingStartMousePos.HasValue) {
				// drag the text.
				var newMousePos = Input.MousePosition;
				// Moves the group by the pointer's vertical change since the last frame, then
				// makes the current position the new reference.
				scrollGroup.Y += newMousePos.Y - draggingStartMousePos.Value.Y;
				draggingStartMousePos = newMousePos;
			} else {
				// Scroll up
				scrollGroup.Y -= delta * 200;
			}

			// return to top/bottom based on the position.
			var parent = scrollGroup.Parent.AsWidget;
			// Wraps by one full cycle. With parent height 1000 and group height 3000, Y = 1001
			// becomes -2999, just inside the lower limit of -3000.
			if (scrollGroup.Y > parent.Height)
				scrollGroup.Y -= (parent.Height + scrollGroup.Height);
			else if (scrollGroup.Y < -scrollGroup.Height)
				scrollGroup.Y += (parent.Height + scrollGroup.Height);

			// keep X to center.
			scrollGroup.X = parent.Width / 2;
		}

		void OkButton_Clicked()
		{
			FtueTracker.Instance.Log(FtueTracker.Action.Tap_Close);
			Close();
			onClose.SafeInvoke();
		}

		protected override bool HandleAndroidBackButton()
		{
			OkButton_Clicked();
			return true;
		}
	}
}
