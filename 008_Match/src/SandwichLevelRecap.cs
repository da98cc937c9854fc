/*
 * Recap of a level won during the sandwich event. The public constructor first runs the private
 * one, which loads the scene, wraps it and queues CloseTask. It then applies any prize tied to the
 * new streak and sets up the coins, marker handlers, splines, sandwich and host text, in that
 * order. CloseTask drives what follows: the sandwich grows, the dialog waits for a release and the
 * coins fly to the bar. Then either the prize box opens or the coins hide, and the dialog closes.
 */
using System;
using System.Collections.Generic;
using Lime;
using LetsEat.Scenes;
using Match.ScreensAndDialogs.Map;
using Match.ScreensAndDialogs.SceneElements;

namespace Match
{
	#region Classes

	public class SandwichLevelRecap : Dialog
	{
		#region Constructors

		public SandwichLevelRecap (Rewards rewards, int coinsAmount, City city) :
			this (city)
		{
			this.coinsAmount = coinsAmount;
			// Gives -1 when the streak is not a prize streak; for example, streak 7 gives 2 and
			// streak 5 gives -1.
			prizeIndex = Array.IndexOf (SandwichTowerTracker.PrizeStreaks, The.Progress.SandwichTower.CurrentStreak);

			if (prizeIndex >= 0) {
				// Prizes go into progress here, before any animation, and each config must yield a
				// bonus or construction throws.
				foreach (var rewardConfig in The.Config.GetSandwichReward (prizeIndex)) {
					var bonus = rewardConfig.TryGenerateBonus (false);

					if (bonus != null) {
						bonus.Apply (Kontagent.Location.SandwichTower, The.Progress);
					} else {
						throw new System.Exception ("Invalid Sandwich prize config");
					}
				}
			}

			// Gold-fever gold from a completed daily event is kept out of the coin roll, and is 0
			// otherwise.
			dailyEventGoldReward = rewards.dailyEvent != null && rewards.dailyEvent.IsCompleted() && 
								   rewards.dailyEvent.IsGoldFever ? rewards.dailyEvent.GoldFeverReward : 0;

			// These calls must follow the field assignments above, because InitScoreUpdaters reads
			// coinsAmount and dailyEventGoldReward.
			InitScoreUpdaters ();
			CustomizeForOrdinaryLevel ();
			HookUpHandlers ();
			CustomizeSplines ();
			SetupForSandwich ();
			SetupHost ();

			Root ["Score"].Text = rewards.Score.Localize ();

			Widget timer = Root ["Timer"] ["SimpleText"];
			// Runs every frame, refreshing the event timer and the lives display.
			Root.Updated += _ => {
				// GetTimeLeft returns null outside the Playing state; the timer then keeps its
				// last text.
				var timeLeft = SandwichTowerTracker.Instance.GetTimeLeft ();
				if (timeLeft.HasValue) {
					timer.Text = Toolbox.GetFormattedTime (timeLeft.Value, true);
				}
				resourcesBar.UpdateLives ();
			};
		}


		/// <summary>
		/// Actions rerun after an orientation change; FlyTask keeps CustomizeSplines here only
		/// while coins fly.
		/// </summary>
		readonly List <Action> orientationHandlers = new List <Action> ();

		protected override void OnOrientationChanged ()
		{
			base.OnOrientationChanged ();
			foreach (var handler in orientationHandlers) {
				handler ();
			}
		}

		void SetupHost ()
		{
			Root [">Host02"].RunAnimation (Toolbox.Random (Narrative.LevelComplete.WinAnimation.Happy));
			// -1 means no prize; an index below the last is a safe point that Lose falls back to;
			// the last index completes the sandwich.
			Root ["@Msg"].Text = prizeIndex == -1 ? "[]Keep going with making the biggest sandwich ever!" :
				prizeIndex < SandwichTowerTracker.PrizeStreaks.Length - 1 ? "[]You've reached a safe point. Your sandwich will not collapse beyond this point." :
				"[]Congratulations! Your sandwich is done!";
		}

		SandwichLevelRecap (City city) :
			base ("Game/Events/SandwichTower/STEpilogue", "Show")
		{
			this.city = city;
			kumquatRoot = new STEpilogue (Root);
			resourcesBar = new ResourcesBar (Root ["ResBar"], city, TopBarDisplayModes.CoinsAndLives, true);
			Root.Tasks.Add (CloseTask);
		}

		/// <summary>
		/// Runs each frame during GetPrize so the reward box spline follows the basket; the basket
		/// name is one-based and two-digit, so index 0 gives Basket01Top.
		/// </summary>
		void SetBoxKeyframe (float delta)
		{
			var basket = Root ["Sandwich"][$"Basket{prizeIndex + 1:00}Top"]["Basket01Closed"];
			var spline = Root ["SplineRewardBox"];
			spline.Find<SplinePoint> ("SplinePoint").Position = basket.CalcPositionInSpaceOf (spline) / spline.Size;
		}

		void InitScoreUpdaters ()
		{
			// Example: gold 500, 40 coins from this level and 10 from gold fever start the counter
			// at 450, and AddCoins later rolls it to 490.
			resourcesBar.CoinsUpdater.Reset (The.Progress.Gold - coinsAmount - dailyEventGoldReward);
		}

		IEnumerator <object> CloseTask ()
		{
			// Waits for the show animation and one zero-second wait before growing the sandwich.
			yield return Task.WaitWhile (() => Root.IsRunning);
			yield return 0.0F;
			yield return SandwichTask ();
			yield return Task.WaitWhile (() => !Root.Input.WasMouseReleased ());
			Root.RunAnimation (prizeIndex == -1 ? "ResourceFly" : "ResourcesFlyWithRewardBox");
			Root.Tasks.Add (FlyTask ());
			// Both the flight, tracked by isFlying, and the coin count must finish.
			yield return Task.WaitWhile (() => resourcesBar.CoinsUpdater.Playing || isFlying);

			if (prizeIndex >= 0) {
				yield return ShowPrizeTask ();
			} else {
				yield return Root.RunAnimation ("HideOnlyCoins");
			}

			Close ();
		}

		IEnumerator <object> HideResTask ()
		{
			foreach (var alpha in Task.SinMotion (0.5f)) {
				Root ["@RewardGroup"][">Res01"].Opacity = alpha;
				yield return null;
			}
		}

		void CustomizeForOrdinaryLevel ()
		{
			var score = "Res0";

			// With no coins, the Res0Only animation plays and the amount text is left unset.
			if (coinsAmount == 0) {
				score += "Only";
			} else {
				CustomizeCoinsReward ();
			}

			Root ["@Score"].RunAnimation (score);
			kumquatRoot._RewardGroup.RunAnimationDef ();
		}

		void HookUpHandlers ()
		{
			// ShowResources runs when the root animation passes its marker; the coins group's
			// AddResources marker ends up running AddCoins.
			Root.Markers ["ShowResources"].CustomAction = ShowResources;

			kumquatRoot._Coins._ResGroup.It.Markers ["AddResources"].CustomAction = () => {
				resourcesBar.Root ["ResAmountAni"].RunAnimation ("Count");
				resourcesBar.Root ["ResIcon"].RunAnimation ("Collected");
			};

			kumquatRoot._Coins._ResGroup.It.Markers ["AddResources"].CustomAction = AddCoins;
		}

		IEnumerator <object> FlyTask ()
		{
			// Spline ends are recomputed before the flight and on any orientation change during
			// it.
			CustomizeSplines ();
			orientationHandlers.Add (CustomizeSplines);
			isFlying = true;
			if (kumquatRoot._Coins._ResGroup.It.Visible) {
				kumquatRoot._Coins._ResGroup.RunAnimationFly ();
				kumquatRoot._Coins._ResGroup.It.AnimationStopped += StopFly;
			}
			if (kumquatRoot._Coins.It.Visible) {
				kumquatRoot._Coins._ResGroup.RunAnimationFly ();
				yield return kumquatRoot._Coins._ResGroup.It;
				kumquatRoot._Coins._ResGroup.It.Visible = false;
			}

			orientationHandlers.Remove (CustomizeSplines);
			isFlying = false;
		}

		void CustomizeCoinsReward ()
		{
			kumquatRoot._Coins._Amount.It.Text = coinsAmount.Localize ();
		}

		void CustomizeSplines ()
		{
			CustomizeSpline (kumquatRoot._Coins._Spline.It, Root ["CoinsIcon"]);
		}

		static void CustomizeSpline (Spline spline, Widget target)
		{
			// The point is stored as a fraction of spline size; a target at 150,60 in a 300 by 120
			// spline gives 0.5,0.5.
			spline.Find<SplinePoint> ("End").Position = target.CalcPositionInSpaceOf (spline) / spline.Size;
		}

		void AddCoins ()
		{
			resourcesBar.CoinsUpdater.RollTo (The.Progress.Gold - dailyEventGoldReward);
			resourcesBar.Root ["OurCoinsGroup"].RunAnimation ("Count");
			resourcesBar.Root ["CoinsIcon"].RunAnimation ("Collected");
		}

		void SetupForSandwich ()
		{
			var streak = The.Progress.SandwichTower.CurrentStreak;
			// Starts one layer short so SandwichTask can play the gain; streak 4 shows Static_3,
			// then Gain_4.
			Root ["Sandwich"].RunAnimation ($"Static_{streak-1}");
		}

		IEnumerator <object> SandwichTask ()
		{
			var win = The.Progress.SandwichTower.CurrentStreak.ToString ();
			Root ["Sandwich"].RunAnimation ("Gain_" + win);

			yield return Root ["Sandwich"];
		}

		IEnumerator <object> ShowPrizeTask ()
		{
			// SetupRewards must run first; it fills the box and returns the claim animation name.
			var claimAni = SetupRewards ();
			SetBoxKeyframe (0);
			Root.Updated += SetBoxKeyframe;

			Root ["Sandwich"][$"Basket{prizeIndex + 1:00}Top"].RunAnimation ("FlyToCenter");

			yield return Root.RunAnimation ("GetPrize");
			Root.Updated -= SetBoxKeyframe;
			yield return WaitClickTask (Root ["BtnClaim"]);
			yield return Root ["RewardGroup"].RunAnimation (claimAni);
			yield return Root.RunAnimation ("HideRewardBox");
		}

		string SetupRewards ()
		{
			var box = Root ["RewardBoxGroup"];
			box ["IcoGroup"].RunAnimation ($"{prizeIndex + 1}");

			var configs = The.Config.GetSandwichReward (prizeIndex);

			var i = 0;
			foreach (var rewardConfig in configs) {
				i++;
				var rewardTemplate = box [">Reward" + i];
				// This bonus is generated only to show its type and amount; the constructor
				// applied its own.
				var bonus = rewardConfig.TryGenerateBonus (false);

				WheelOfFortuneFree.SetupRewardTemplate (rewardTemplate, bonus.Type, bonus.Amount);
				rewardTemplate ["Button"].Visible = false;
			}

			var marker = box.Markers.Find ("ShowRewardHere");
			// Animation names carry the reward count, so two configs give Get2 and Claim2.
			marker.CustomAction += () => box ["RewardGroup"].RunAnimation ($"Get{configs.Count}");


			return  $"Claim{configs.Count}";
		}

		void ShowResources ()
		{
			kumquatRoot._Coins._ResGroup.RunAnimationShow ();
		}

		void AddResources ()
		{
			resourcesBar.Root ["ResAmountAni"].RunAnimation ("Count");
			resourcesBar.Root ["ResIcon"].RunAnimation ("Collected");
		}

		void StopFly ()
		{
			kumquatRoot._Coins._ResGroup.It.Visible = false;
		}
		#endregion

		#region Fields

		readonly int coinsAmount;
		readonly City city;
		readonly int dailyEventGoldReward;
		readonly ResourcesBar resourcesBar;
		readonly STEpilogue kumquatRoot;
		/// <summary>
		/// -1 when the current streak is not in PrizeStreaks.
		/// </summary>
		readonly int prizeIndex;
		/// <summary>
		/// True while FlyTask runs; CloseTask waits on it.
		/// </summary>
		bool isFlying;

		#endregion
	}

	#endregion
}
