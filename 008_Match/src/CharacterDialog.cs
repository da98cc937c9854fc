/*
 * Shows a collectible's character with its name and a speech bubble. Until the collectible reaches
 * Reward status, the bubble holds its initial line. At Reward it holds the thank-you line plus the
 * coin reward group and a claim button. Claiming runs a single tagged task that flies the reward
 * toward the coins icon. The coins are added to the resource bar when the animation hits its
 * AddResources marker, and the task waits for the counter to finish rolling before it closes the
 * dialog.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
	public class CharacterDialog : DialogResBar
	{
		public bool RewardClaimed { get; private set; }
		 
		private readonly LetsEat.Scenes.CharacterDialogue kumquatRoot;
		private readonly CollectibleDesc collectibleDesc;
		private readonly ScreensAndDialogs.Map.Map.BasicCollectible.Status status;
		private readonly ScreensAndDialogs.SceneElements.ResourcesBar resourcesBar;
		/// <summary>
		/// Tags the claim task so that repeated taps start it only once.
		/// </summary>
		private readonly object claimRewardAndCloseTaskTag;

		/// <summary>
		/// Opens the story of the collectible's character: its greeting while it is still being
		/// collected, its thanks and the coin reward to claim once it is collected.
		/// </summary>
		public CharacterDialog(City city, ScreensAndDialogs.Map.Map.BasicCollectible collectible) : base("Shell/CharacterDialogue")
		{
			kumquatRoot = new LetsEat.Scenes.CharacterDialogue(Root);
			collectibleDesc = collectible.Cfg;
			status = collectible.GetStatus();
			claimRewardAndCloseTaskTag = new object();
			resourcesBar = new ScreensAndDialogs.SceneElements.ResourcesBar(ResBar, city, ScreensAndDialogs.SceneElements.TopBarDisplayModes.CoinsAndLives);
			Root["NameGroup"]["Name"].Text = collectible.GetLocalizableName();
			var rewardReady = status == ScreensAndDialogs.Map.Map.BasicCollectible.Status.Reward;
			kumquatRoot._Bubble._Text.It.Text = rewardReady ? collectible.GetGratutideString() : collectible.GetInitialString();
			if (rewardReady) {
				SetupCollectibleBubbleRewardGroup(Root, collectibleDesc.Reward, 0);
				ShowRewardGroup();
				Root["BtnClaim"].Clicked = BtnClaim_Click;
			}
			kumquatRoot._BtnExit.It.Clicked = Close;
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			Root["Window"].Scale = Vector2.One;
			Root["Window"].DownscaleIfOutOfScreenInclusive(Root["NameGroup"], Root["BubbleStoryReward"]);
		}

		void BtnClaim_Click()
		{
			var claimRewardAndCloseTaskRunning = Root.Tasks.AnyTagged(claimRewardAndCloseTaskTag);
			if (!claimRewardAndCloseTaskRunning)
			{
				Root.Tasks.Add(ClaimRewardAndCloseTask, claimRewardAndCloseTaskTag);
			}
		}

		private IEnumerator<object> ClaimRewardAndCloseTask()
		{
			CustomizeSpline();
			// The spline end is recomputed on each orientation change while the task runs, because
			// the coins icon moves with the layout. The finally block unsubscribes even if the
			// task is stopped early.
			The.Application.OrientationChanged += CustomizeSpline;

			try
			{
				RewardClaimed = true;

				kumquatRoot._Bubble._ResGroup.It.Markers["AddResources"].CustomAction = AddRewardCoins;

				kumquatRoot._Bubble._ResGroup.It.Layer = 12;
				yield return kumquatRoot._Bubble._ResGroup.RunAnimationFly();
				yield return Task.WaitWhile(IsCoinsUpdaterPlaying);

				Close();

				yield return WaitForDisappear();
			}
			finally
			{
				The.Application.OrientationChanged -= CustomizeSpline;
			}
		}

		void CustomizeSpline()
		{
			// The finish point is stored relative to the spline's size, so the icon's position in
			// spline space is divided by that size.
			kumquatRoot._Bubble._Spline.It.Find<SplinePoint>("Finish").Position = ResBar["CoinsIcon"].CalcPositionInSpaceOf(kumquatRoot._Bubble._Spline.It) / kumquatRoot._Bubble._Spline.It.Size;
		}

		static void SetupCollectibleBubbleRewardGroup(Widget characterRoot, int gold, int level)
		{
			// Does nothing when the scene has no BubbleStoryReward widget.
			var bubbleStoryReward = characterRoot.TryFind<Widget>("BubbleStoryReward");
			if (bubbleStoryReward != null)
			{
				bubbleStoryReward.RunAnimation("Coins");
				bubbleStoryReward["Reward"].Text = gold.Localize();
			}
		}

		void ShowRewardGroup()
		{
			kumquatRoot._RewardGroup.RunAnimationShow();
		}

		/// <summary>
		/// Used as callback in the bubble flying animation.
		/// </summary>
		void AddRewardCoins()
		{
			// Only the bar's counter is rolled up by the reward amount. This dialog writes no gold
			// to The.Progress.
			resourcesBar.CoinsUpdater.RollTo(resourcesBar.CoinsUpdater.Value + collectibleDesc.Reward);
		}

		bool IsCoinsUpdaterPlaying()
		{
			return resourcesBar.CoinsUpdater.Playing;
		}
	}
}
