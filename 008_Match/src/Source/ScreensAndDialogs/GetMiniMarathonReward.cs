/*
 * Shows the mini marathon reward dialog, which always grants the configured gold and, only when
 * lives are neither full nor infinite, also shows lives. Clicking claim starts one coroutine. That
 * coroutine attaches the real progress changes to the AddResources markers of the coin and lives
 * animations and starts the fly animations. Each frame it keeps each spline's End point on its
 * target, which is the resource bar coin icon or the lives widget passed in. When both animations
 * have stopped it closes the dialog. LivesAdded fires from the lives marker action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Passport;
using Match.ScreensAndDialogs;
using Match.ScreensAndDialogs.GameScreen;
namespace Match.Source.ScreensAndDialogs
{
	internal class GetMiniMarathonReward : DialogResBar
	{
		private readonly LetsEat.Scenes.GetMiniMarathonReward kumquatRoot;
		public event Action LivesAdded;
		private readonly ScoreUpdater goldScore;
		private readonly Widget livesWidget;
		private readonly object closeTaskTag;
		private readonly bool giveLives;

		public GetMiniMarathonReward(ScoreUpdater goldScore, Widget livesWidget) : base("Shell/GetMiniMarathonReward")
		{
			closeTaskTag = new object();
			this.goldScore = goldScore;
			this.livesWidget = livesWidget;
			// Decided once at construction: lives are shown and flown only when below the maximum
			// and infinite lives are not active; otherwise the coins-only layout is used.
			giveLives = The.Progress.Lives != The.Progress.GetMaxLives() && !The.Progress.InfiniteLives();
			kumquatRoot = new LetsEat.Scenes.GetMiniMarathonReward(Root);
			Customize();
			kumquatRoot._BtnClaim.It.Clicked += BtnClaim_Click;
			kumquatRoot._Host02.RunAnimationHappy02();
		}

		private void Customize()
		{
			if (giveLives)
			{
				kumquatRoot._RewardsGroup.RunAnimationDef();
				if (The.Config.MiniMarathonLivesReward > 1)
				{
					kumquatRoot._Lives._Heart.RunAnimationMany();
					kumquatRoot._Lives._Amount.It.Text = The.Config.MiniMarathonLivesReward.Localize();
				}
				else
				{
					kumquatRoot._Lives._Heart.RunAnimationOne();
				}
			}
			else
			{
				kumquatRoot._RewardsGroup.RunAnimationCoinsOnly();
			}
			kumquatRoot._Coins._Amount.It.Text = The.Config.MiniMarathonGoldReward.Localize();
		}

		private void BtnClaim_Click()
		{
			// The tag stops a repeated claim click from starting a second CloseTask while the
			// first is still running.
			if (Root.Tasks.AnyTagged(closeTaskTag))
			{
				return;
			}
			Root.Tasks.Add(CloseTask, closeTaskTag);
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			var elem = Root["Window"];
			// Lays the window out at the Shown marker and unit scale, so the downscale that keeps
			// Title on screen uses the final layout; the original animation time is then restored.
			var oldAnimationTime = elem.AnimationTime;
			elem.AnimationTime = elem.Markers["Shown"].Time;
			elem.Scale = Vector2.One;
			elem.DownscaleIfOutOfScreenInclusive(elem["Title"]);
			elem.AnimationTime = oldAnimationTime;
		}

		private IEnumerator<object> CloseTask()
		{
			// Rewards are applied only when each animation reaches its AddResources marker; the
			// gold roll targets current gold plus the reward.
			kumquatRoot._Coins.It.Markers["AddResources"].CustomAction = () => goldScore.RollTo(The.Progress.Gold + The.Config.MiniMarathonGoldReward);
			kumquatRoot._Lives.It.Markers["AddResources"].CustomAction = () =>
			{
				// State is checked again here because it may have changed since construction:
				// active infinite lives are extended, and full lives become infinite lives counted
				// from now.
				if (The.Progress.InfiniteLives())
				{
					The.Progress.InfiniteLivesUntil = The.Progress.InfiniteLivesUntil.AddSeconds(The.Config.MiniMarathonEndlessLivesReward);
				}
				else
				{
					if (The.Progress.Lives == The.Progress.GetMaxLives())
					{
						The.Progress.InfiniteLivesUntil = TimeServer.GetTime().AddSeconds(The.Config.MiniMarathonEndlessLivesReward);
					}
					else
					{
						The.Progress.AddLives(The.Config.MiniMarathonLivesReward);
						// Clamps to the maximum, e.g. max 5, lives 4 and reward 2 end at 5.
						The.Progress.Lives = Math.Min(The.Progress.Lives, The.Progress.GetMaxLives());
					}
				}
				LivesAdded?.Invoke();
			};
			// Moves both flying items to render layer 12 for the flight.
			kumquatRoot._Coins.It.Layer = 12;
			kumquatRoot._Lives.It.Layer = 12;
			kumquatRoot._Coins.RunAnimationFly();
			if (giveLives)
			{
				kumquatRoot._Lives.RunAnimationFly();
				kumquatRoot._Plus.RunAnimationHide();
			}
			var icon = ResBar["CoinsIcon"];
			var goldSpline = kumquatRoot._Coins._Spline.It;
			var goldEnd = goldSpline.Find<SplinePoint>("End");
			var livesSpline = kumquatRoot._Lives._Spline.It;
			var livesEnd = livesSpline.Find<SplinePoint>("End");
			// End points are in the spline's normalized space, so target positions are divided by
			// the spline size, e.g. a target at (50,100) in a 200x400 spline gives (0.25,0.25);
			// updating every frame lets the flight follow moving targets.
			while (kumquatRoot._Coins.It.IsRunning || kumquatRoot._Lives.It.IsRunning)
			{
				goldEnd.Position = icon.CalcPositionInSpaceOf(goldSpline) / goldSpline.Size;
				livesEnd.Position = livesWidget.CalcPositionInSpaceOf(livesSpline) / livesSpline.Size;
				yield return null;
			}
			Close();
		}
	}
}
