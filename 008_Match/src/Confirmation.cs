/*
 * Shows a text prompt on the alert layer with OK and an optionally hidden Cancel button; each
 * button closes the dialog before running its callback.
 */
using System;
using Lime;
using Yuzu;

namespace Match
{
	public class Confirmation : Dialog
	{
		public Confirmation(
			string text,
			Action onOk,
			bool cancelButtonVisible = true,
			Action onCancel = null
		) : base("Shell/Confirmation", layer: Layer.Alert)
		{
			Root["Title"].Text = text;

			Root["BtnOk"].Clicked = () => {
				Close();
				onOk.SafeInvoke();
				return;
			};
			Root["BtnCancel"].Visible = cancelButtonVisible;
			Root["BtnCancel"].Clicked = () => {
				Close();
				onCancel.SafeInvoke();
				return;
			};
		}

		/// <summary>
		/// The back button only closes the dialog; neither onOk nor onCancel runs.
		/// </summary>
		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}
	}
}
