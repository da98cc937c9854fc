/*
 * Shows a list of chest rewards in the shared reward layout, with tap-to-describe enabled and an
 * optional title replacement. The OK and back buttons both go through Close, which runs the
 * optional onClose callback before the base dialog closes.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.RewardDialogs
{
	public class RandomReward : RewardDialog
	{
		Action onClose;

		public RandomReward(List<ChestBonus> rewards, BoxType boxType, string customTitle = null, Action onClose = null)
		:base("Shell/RandomReward", "Show")
		{
			this.onClose = onClose;

			((Root["Title"] as IText).OverflowMode) = TextOverflowMode.Minify;
			((Root["TextForReward"] as IText).OverflowMode) = TextOverflowMode.Minify;
			((Root["TextForResources"] as IText).OverflowMode) = TextOverflowMode.Minify;

			Root["BtnOk"].Clicked = Close;
			// A null or empty title keeps the title already in the scene.
			if (!string.IsNullOrEmpty(customTitle)) {
				Root["Title"].Text = customTitle;
			}
			SetupRewards(Root, rewards, boxType, true);
		}

		public override void Close()
		{
			// The callback runs before the base dialog is closed.
			onClose.SafeInvoke();
			base.Close();
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}
	}
}
