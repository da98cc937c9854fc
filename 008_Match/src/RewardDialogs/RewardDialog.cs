/*
 * Base class for reward dialogs that opens a scene on the dialog layer and fills reward slots.
 * SetupRewards shows at most five rewards. It picks the "Get"+count layout and an optional box
 * style, then clones the reward template into the slots numbered Reward01 upward.
 * SetupRewardTemplate sets each clone's animation and counters from the bonus type and amount.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.RewardDialogs
{
	public class RewardDialog : Dialog
	{
		public enum BoxType
		{
			Small,
			Medium,
			Large,
			Super
		}

		private const int MaximumRewardCount = 5;

		protected RewardDialog(string scenePath, string animation)
		: base(scenePath, animation, Layer.Dialog)
		{
		}

		protected RewardDialog(string scenePath) : this(scenePath, "Show") { }

		protected static void SetupRewards(Widget root, List<ChestBonus> rewards, BoxType boxType, bool setupDescriptions = false)
		{
			// The cap of 5 matches the slot names Reward01 to Reward05. With no rewards, no layout
			// animation runs and no slots are filled.
			int rewardCount = Math.Min(rewards.Count, MaximumRewardCount);
			if (rewardCount > 0) {
				root["Rewards"].RunAnimation("Get" + rewardCount);
			}

			// BoxGroup is optional, so scenes without it skip the box style.
			var boxGroup = root.TryFindNode("BoxGroup");
			if (boxGroup != null) {
				boxGroup.RunAnimation(boxType.ToString());
			}

			for (int i = 0; i < rewardCount; i++) {
				var rewardWidget = (root["RewardTemplate"].Clone().AsWidget);
				rewardWidget.Visible = true;
				var rewardSlot = root["Reward0" + (i + 1)];
				rewardSlot.AddNode(rewardWidget);
				rewardWidget.CenterOnParent();
				var reward = rewards[i];
				string tipName = reward.Type.ToString();

				SetupRewardTemplate(rewardWidget, reward.Type, reward.Amount);

				if (setupDescriptions) {
					// tipName is captured for each reward, so tapping a slot plays the description
					// animation named after that reward's type.
					rewardSlot.Clicked += () => root["DescriptionGroup"].RunAnimation(tipName);
				}
			}
		}

		public static void SetupRewardTemplate(Widget widget, ChestBonus bonus)
		{
			SetupRewardTemplate(widget, bonus.Type, bonus.Amount);
		}

		protected static void SetupRewardTemplate(Widget widget, ChestBonusType type, int amount)
		{
			switch (type) {
				case ChestBonusType.Coins:
					widget.RunAnimation(type.ToString());
					widget["Value"].Text = amount.Localize();
					break;
				case ChestBonusType.Lives:
					widget.RunAnimation(amount == 1 ? "SingleLife" : "Lives");
					widget["Counter"].Text = amount.Localize();
					break;
				case ChestBonusType.BronzeChest:
				case ChestBonusType.SilverChest:
				case ChestBonusType.GoldChest:
					widget.RunAnimation(type.ToString());
					break;
				case ChestBonusType.DiamondChest:
					// Scenes without a DiamondChest animation log a warning and show the gold
					// chest instead.
					if (!widget.TryRunAnimation(type.ToString())) {
						Logger.Write("[WARNING] Trying to play diamond chest animation in reward dialog, but no animation found! Using gold chest animation instead. (" + widget + ")");
						widget.RunAnimation(ChestBonusType.GoldChest.ToString());
					}
					break;
				// Every other bonus type is drawn as a booster whose texture animation is named
				// after the type, with a single-item variant when the amount is 1.
				default:
					widget.RunAnimation(amount == 1 ? "SingleBooster" : "Booster");
					widget["BoosterType"]["Texture"].RunAnimation(type.ToString());
					widget["Counter"].Text = amount.Localize();
					break;
			}
		}
	}
}
