/*
 * Asks the player to confirm leaving a level and shows what they would lose: the sandwich streak
 * first, else a life, else the chosen boosters. OK may play a loss animation before calling onOk
 * and closing. Cancel, Escape and the Android back button call onCancel. The closed flag lets only
 * the first of these paths run.
 */
using System;
using System.Collections.Generic;
using BFG;
using BFG.Yuzu.Android;
using Lime;
using WidgetExtensions = Lime.WidgetExtensions;
using Match.ScreensAndDialogs.GameScreen;
using Match.Source.ScreensAndDialogs.ScenesExtensions;
using Orange;
using The = Orange.The;

namespace Match
{
	public class ExitConfirmation : Dialog
	{
		private readonly Action onOk;
		private readonly Action onCancel;
		private bool closed;
		private readonly bool canLoseSandwich;

		public ExitConfirmation(bool loseLife, List<BoosterType> boosters, bool animate, Action onOk, Action onCancel)
			: base("Shell/ExitConfirmation", "Show", Layer.Alert)
		{
			this.onOk = onOk;
			this.onCancel = onCancel;
			// The old count is shown as the current lives plus one, next to the current count.
			Root["OldLivesCount"].Text = (The.Progress.Lives + 1).ToString();
			Root["NewLivesCount"].Text = The.Progress.Lives.ToString();
			canLoseSandwich = CanLoseSandwich();
			if (canLoseSandwich) {
				Root["Win"].RunAnimation("Sandwich");
				var s = Root["Sandwich"];
				s.RunAnimation($"Static_{The.Progress.SandwichTower.CurrentStreak}");
				s.AnimationStopped += () => s.RunAnimation("InDanger");
				SandwichTowerTracker.AddTimerTask(s.AsWidget);
			} else if(loseLife) {
				Root["Win"].RunAnimation("LoseLife");
			}
			else {
				var boosterTypeGroup = Root["BoosterTypeGroup"];
				for(int i = 0; i < boosters.Count; ++i) {
					new LetsEat.Scenes.BoosterType<Frame>(boosterTypeGroup.Nodes[i]).SetBooster(boosters[i]);
				}
				// The group animation is named by the booster count clamped to 1..3, so 0 boosters
				// picks "1" and 5 picks "3"; the Win animation still says JustExit when there are
				// none.
				boosterTypeGroup.RunAnimation(boosters.Count.Clamp(1, 3).ToString());
				Root["Win"].RunAnimation(boosters.Count > 0 ? "LoseBooster" : "JustExit");
			}
			Root["TextLose"].AsText()?.Minify();
			Root["BtnOk"].Clicked = () => {
				if(closed) {
					return;
				}
				closed = true;
				// Without animate, or with no sandwich or life at stake, onOk and Close run at
				// once; otherwise they wait for the Fail or LoseLifeFX animation, or a tap.
				if(!animate) {
					OkClose();
					return;
				}
				if (canLoseSandwich) {
					var sandwich = Root["Sandwich"];
					sandwich.RunAnimation($"Fail_{The.Progress.SandwichTower.CurrentStreak}");
					sandwich.AnimationStopped += OkClose;
				}
				else if(loseLife) {
					var win = Root["Win"];
					win.RunAnimation("LoseLifeFX");
					Root.Tasks.Add(AfterAnimationOrTap(win, OkClose));
				}
				else {
					OkClose();
				}
			};

			Root["BtnCancel"].Clicked = CancelButton_Clicked;

			Root.Updating += delta => {
				if(Root.Input.WasKeyPressed(Key.Escape) && !closed) {
					// The key is consumed so other handlers this frame do not react to the same
					// Escape.
					Root.Input.ConsumeKey(Key.Escape);
					closed = true;
					onCancel.SafeInvoke();
					Close();
				}
			};
		}

		protected override bool HandleAndroidBackButton()
		{
			CancelButton_Clicked();
			return true;
		}

		private void CancelButton_Clicked()
		{
			if(!closed) {
				closed = true;
				onCancel.SafeInvoke();
				Close();
			}
		}

		private void OkClose()
		{
			onOk?.Invoke();
			Close();
		}

		private bool CanLoseSandwich()
		{
			var levelIdentity = GameScreen.Instance.levelIdentity; 
			return SandwichTowerTracker.Instance.CanLose(levelIdentity);
		}
	}
}
