/*
 * Shows the game screen's first goal as an intro dialog and hides the screen's goal panel while it
 * is open; Close shows the panel again and raises Closed. After the show animation it waits one
 * second or for a mouse press, runs the hide animation, and closes once the root animation stops.
 * A spline is aimed at the screen's goal icon, and round numbers above 1 select AfterRound
 * animations.
 */
using System;
using System.Linq;
using Lime;
using LetsEat.Scenes;
using Match.Passport;
using Match.ScreensAndDialogs;

namespace Match.Source.ScreensAndDialogs {
	internal class KbGoals : Dialog {
		public Action Closed;
		private readonly KBGoals kumquatRoot;
		private readonly BoardGoal goal;
		private readonly Match.ScreensAndDialogs.GameScreen.GameScreen gs;
		private float timer = 0;
		private bool closing = false;

		public KbGoals(Match.ScreensAndDialogs.GameScreen.GameScreen gs) : base("Shell/KBGoals", nameof(Show)) {
			this.gs = gs;
			goal = gs.Goals.First();
			kumquatRoot = new KBGoals(Root);
			Root.Updating += Update;
			kumquatRoot._Title.It.OverflowMode = TextOverflowMode.Ellipsis;
			kumquatRoot._GoalText.It.OverflowMode = TextOverflowMode.Ellipsis;
			if (gs.Info.timeLimit > 0) {
				Root.Markers.Remove(Root.Markers.Find("Hidden"));
			}
			gs.KumquatRoot._SOGoalGroup.RunAnimationHidden();
			Customize();
		}

		protected override void AfterShow() {
			base.AfterShow();
			timer = 1;
		}

		public override void Close() {
			timer = 0;
			base.Close();
			Closed.SafeInvoke();
			gs.KumquatRoot._SOGoalGroup.RunAnimationShow();
		}

		private void Update(float delta) {
			// Close waits until the hide animation has stopped; closing is cleared first so Close
			// runs only once.
			if (closing && !Root.IsRunning) {
				closing = false;
				Close();
			}
			if (timer > 0 && !closing) {
				timer -= delta;
				// AfterShow sets timer to 1, giving a one-second auto-dismiss that a mouse press
				// cuts short; while timer is 0, before show or after close, nothing counts down.
				if (timer <= 0 || Root.Input.WasMousePressed()) {
					kumquatRoot.RunAnimationHideWorkaround();
					closing = true;
				}
			}
		}

		private void Customize() {
			SetupGoal();
			SetupSpline();
		}

		private void SetupGoal() {
			Root["Win"].RunAnimation((gs.kbRound > 1 ? "AfterRound" : "Def"));
			Root["GoalGroup"].RunAnimation("InGoals");
			BoardGoal.SetupGoalText(Root["@GoalText"] as IText, goal);
			BoardGoal.SetupGoalIcon(kumquatRoot._Goal.It, goal.Type, gs.board);
		}

		private void SetupSpline() {
			var spline = kumquatRoot._ToGoalPanel.It;
			var end = spline.Find<SplinePoint>("Finish");
			var goalItem = gs.KumquatRoot._SOGoalGroup._GoalGroup._Goal.It["GoalIco"];
			// Spline points are normalized to the spline size, hence the division.
			end.Position = goalItem.CalcPositionInSpaceOf(spline) / spline.Size;
			if (gs.kbRound > 1) {
				kumquatRoot._ToGoalPanel.RunAnimationAfterRound();
			} else {
				kumquatRoot._ToGoalPanel.RunAnimationDef();
			}
		}
	}
}
