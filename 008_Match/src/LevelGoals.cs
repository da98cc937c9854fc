/*
 * Shows a pre-level goals popup over the game screen and then flies each goal icon along a spline
 * into its matching slot on the game screen. The constructor fills up to four goal panels from the
 * goals panel filler and hides the real slots. Update keeps them hidden and re-aims the splines
 * every frame. AfterShow arms a countdown, and when it runs out or the mouse is pressed, the
 * closing animations start; their timing markers each launch a FlyingGoalTask on the game screen,
 * which reveals its slot when it ends. Once the root animation stops, Close raises Closed.
 * StackLayout places every child in the same padded cell.
 */
using Lime;
using LetsEat.Scenes;
using System.Collections.Generic;
using Yuzu.MemberSerialization;
using System;
using Match.ScreensAndDialogs.GameScreen;
using System.Linq;

namespace Match
{
	public class LevelGoals : Dialog
	{
		/// <summary>
		/// Wrapper built over Root in the constructor; the panel groups, splines, hosts and timing
		/// node below are all reached through it.
		/// </summary>
		readonly LetsEat.Scenes.LevelGoals kumquatRoot;
		readonly GoalsPanelFiller goalsPanelFiller;
		readonly Match.ScreensAndDialogs.GameScreen.GameScreen gameScreen;

		public Action Closed;

		/// <summary>
		/// Builds a new array on every access, holding panels 1 to 4 in order, so index i lines up
		/// with goal i from GetAllGoals.
		/// </summary>
		IEnumerable<GoalTemplate<Frame>> GoalScenes => new[] { kumquatRoot._ToGameScreenPanel1Group._Goal, kumquatRoot._ToGameScreenPanel2Group._Goal,
		                                     kumquatRoot._ToGameScreenPanel3Group._Goal, kumquatRoot._ToGameScreenPanel4Group._Goal };

		/// <summary>
		/// Seconds left before closing starts on its own; zero means not armed, and Close sets it
		/// back to zero so Update cannot start closing again.
		/// </summary>
		float timer;
		/// <summary>
		/// Set once the closing animations start, after which Update only waits for Root to stop
		/// running and then calls Close.
		/// </summary>
		bool closing;


		public LevelGoals(City city, LevelInfo levelInfo, GoalsPanelFiller goalsPanelFiller, Match.ScreensAndDialogs.GameScreen.GameScreen gameScreen)
			: base("Shell/LevelGoals", "Show", Layer.Dialog)
		{
			this.goalsPanelFiller = goalsPanelFiller;
			this.gameScreen = gameScreen;

			kumquatRoot = new LetsEat.Scenes.LevelGoals(Root);
			Root.Updating += Update;
			goalsPanelFiller.FillGoalPanel(Root, preLevel: true);
			((IText)Root["Title"]).OverflowMode = TextOverflowMode.Minify;

			// Only levels with a positive time limit lose the "Hidden" marker from the root
			// timeline; a zero limit keeps it.
			if (levelInfo.timeLimit > 0) {
				Root.Markers.Remove(Root.Markers.Find("Hidden"));
			}

			SetupIcons();
			// Hides the slots now so they are not visible for a frame before Update first runs.
			HideGoalsOnGameScreen();

			foreach (var it in GoalScenes) {
				it.It["GoalGroup"].RunAnimation("InGoals");
			}

			// The panels are not shown at once; their Show animations start when the root
			// animation reaches the ShowGoals marker.
			kumquatRoot.It.Markers["ShowGoals"].CustomAction = () => {
				kumquatRoot._ToGameScreenPanel1Group.RunAnimationShow();
				kumquatRoot._ToGameScreenPanel2Group.RunAnimationShow();
				kumquatRoot._ToGameScreenPanel3Group.RunAnimationShow();
				kumquatRoot._ToGameScreenPanel4Group.RunAnimationShow();
			};

			kumquatRoot._HostPortrait.RunAnimationIdle();
			kumquatRoot._HostLandscape.RunAnimationIdle();
			kumquatRoot._HostLandscapeGroup.RunAnimationShow();
			kumquatRoot._HostPortraitGroup.RunAnimationShow();

			Root["SandwichIconGroup"].Visible = SandwichTowerTracker.Instance.CanPlaySandwich(gameScreen.levelIdentity);
		}


		protected override void AfterShow()
		{
			base.AfterShow();

			// The following animation length is just a guess matching the first part of LevelGoals.PopupDuringLevel (and maybe more).
			timer = 2.18f;
		}


		public override void Close()
		{
			timer = 0;
			base.Close();
			Closed.SafeInvoke();
		}


		void Update(float delta)
		{
			// Keep resetting the spline in case of our landmarks are not in their final positions yet.
			SetupSplines();

			if (closing) {
				if (!Root.IsRunning) {
					closing = false;
					Close();
				}
			}
			else {
				// Hiding stops once closing starts, because from then on each flying task's
				// finally block makes its slot visible again.
				HideGoalsOnGameScreen();
			}

			if (timer > 0 && !closing) {
				timer -= delta;
				// At a frame delta of 0.016 the 2.18 second countdown runs out on frame 137; a
				// mouse press skips the rest of the wait.
				if (timer <= 0 || Root.Input.WasMousePressed()) {
					// Keep the spline up to date.
					SetupSplines();
					RunClosingAnimations();
					closing = true;
				}
			}
		}


		/// <summary>
		/// Pairs goal i with spline i for the first min(goal count, 4) goals, moving only each
		/// Finish point; Start keeps its authored position.
		/// </summary>
		void SetupSplines()
		{
			Spline[] splines = { kumquatRoot._ToGameScreenPanel1Group._Spline.It, kumquatRoot._ToGameScreenPanel2Group._Spline.It,
				kumquatRoot._ToGameScreenPanel3Group._Spline.It, kumquatRoot._ToGameScreenPanel4Group._Spline.It };
			List<BoardGoal> goals = goalsPanelFiller.GetAllGoals();

			int cnt = Math.Min(goals.Count, splines.Length);
			for (int i = 0; i < cnt; i++) {
				SetupSpline(splines[i], null, GetFlyingGoalDestination(goals[i]));
			}
		}


		/// <summary>
		/// Spline points use coordinates relative to the spline's size: a landmark at (100, 50)
		/// inside a 200 by 100 spline gives (0.5, 0.5). A null landmark leaves its point unchanged.
		/// </summary>
		static void SetupSpline(Spline spline, Widget startLandmark, Widget endLandmark)
		{
			if (startLandmark != null) {
				spline.Find<SplinePoint>("Start").Position = startLandmark.CalcPositionInSpaceOf(spline) / spline.Size;
			}
			if (endLandmark != null) {
				spline.Find<SplinePoint>("Finish").Position = endLandmark.CalcPositionInSpaceOf(spline) / spline.Size;
			}
		}


		Widget GetFlyingGoalDestination(BoardGoal goal)
		{
			// The score goal flies to the scoremeter; every other goal goes to "Goal0N", where N
			// is its index in Goals plus one, so index 2 gives Goal03.
			if (goal.Type == GoalType.Score) {
				return gameScreen.Root["Scoremeter/ArrowGroup/GoalTemplate"];
			}
			else {
				return gameScreen.Root[string.Format("Goals/Goal0{0}/GoalTemplate", goalsPanelFiller.Goals.IndexOf(goal) + 1)];
			}
		}


		void SetupIcons()
		{
			Frame[] goalIconPlaceholders = new[] { kumquatRoot._ToGameScreenPanel1Group._Goal.It, kumquatRoot._ToGameScreenPanel2Group._Goal.It,
				kumquatRoot._ToGameScreenPanel3Group._Goal.It, kumquatRoot._ToGameScreenPanel4Group._Goal.It };
			List<BoardGoal> boardGoals = goalsPanelFiller.GetAllGoals();

			int cnt = Math.Min(boardGoals.Count, goalIconPlaceholders.Length);
			for (int i = 0; i < cnt; i++) {
				BoardGoal.SetupGoalIcon(goalIconPlaceholders[i], boardGoals[i].Type, gameScreen.board);
			}
		}


		void HideGoalsOnGameScreen()
		{
			foreach (var it in goalsPanelFiller.Goals) {
				GetFlyingGoalDestination(it).Visible = false;
			}
			// For the score goal the slot's parent is hidden as well, matching the parent that
			// FlyingGoalTask makes visible again.
			if (goalsPanelFiller.ScoreGoal != null) {
				GetFlyingGoalDestination(goalsPanelFiller.ScoreGoal).ParentWidget.Visible = false;
			}
		}


		void RunClosingAnimations()
		{
			// Root stays running while this animation plays, and Update closes the dialog only
			// after it stops.
			Root.RunAnimation("HideWorkaround");
			var flyAnis = new Func<Frame>[] { kumquatRoot._ToGameScreenPanel1Group.RunAnimationFly, kumquatRoot._ToGameScreenPanel2Group.RunAnimationFly,
				kumquatRoot._ToGameScreenPanel3Group.RunAnimationFly, kumquatRoot._ToGameScreenPanel4Group.RunAnimationFly };
			var goals = goalsPanelFiller.GetAllGoals();
			// Calling flyAnis[idx] starts that panel's fly animation and returns its frame. The
			// task goes onto the game screen's task list, so it keeps running after this dialog
			// closes.
			Action<int> runIthGoal = (idx) => gameScreen.Root.Tasks.Add(FlyingGoalTask(goals[idx], GetFlyingGoalDestination(goals[idx]), flyAnis[idx]()));
			var timings = new List<Marker> { kumquatRoot._AniTIming.It.Markers["1"], kumquatRoot._AniTIming.It.Markers["2"],
				kumquatRoot._AniTIming.It.Markers["3"], kumquatRoot._AniTIming.It.Markers["4"] };
			int cnt = Math.Min(goals.Count, flyAnis.Length);
			for (int i = 0; i < cnt; i++) {
				// A copy of the loop variable, so each marker action keeps its own index rather
				// than the final value of i.
				int locI = i;
				// Timing marker "1" launches goal 0, "2" launches goal 1 and so on; markers past
				// the goal count are left unchanged.
				timings[i].CustomAction = () => runIthGoal(locI);
			}
			kumquatRoot._AniTIming.RunAnimation1();

			kumquatRoot._HostLandscapeGroup.RunAnimationHide();
			kumquatRoot._HostPortraitGroup.RunAnimationHide();
		}


		IEnumerator<object> FlyingGoalTask(BoardGoal goal, Widget destination, Frame animation)
		{
			// Change the parent so that the tool bar with the back button doesn't cover the moving goal.
			// The game screen has a rather large overlaying pane for that purpose.
			FetchFrameToGameScreen(animation);
			SetupScaleKeyIdenticallyTo(animation, destination);
			// The label shows what remains of the goal: a target of 30 with 12 already done shows
			// 18.
			animation["GoalGroup/GoalsText"].Text = (goal.Target - goal.Current()).Localize();

			Action onOrientationChanged = null;

			try {
				// Usual case: orientation changed => end point for spline may need to move to different spot.
				onOrientationChanged = () => {
					SetupSpline(animation["@Spline"] as Spline, null, destination);
					animation.Update(0);
				};
				// Subscribed only for the flight and removed in the finally block, so a later
				// orientation change cannot touch the hidden frame.
				The.Application.OrientationChanged += onOrientationChanged;

				animation.Markers["Ani"].CustomAction = () => animation["GoalGroup"].RunAnimation("InGameScreen");

				// The task waits here until the frame's animation ends.
				yield return animation;

				// To ensure the ending sound is played to the end.
				yield return animation["GoalGroup"];
			}
			finally {
				// The finally block also runs when the task is stopped early, so the destination
				// slot is always revealed and the handler removed.
				destination.Visible = true;
				if (goal.Type == GoalType.Score) {
					destination.ParentWidget.Visible = true;
				}
				animation.Visible = false;
				The.Application.OrientationChanged -= onOrientationChanged;
			}
		}


		void FetchFrameToGameScreen(Frame frame)
		{
			frame.Layer = 18; // The layer where the game screen panel with buttons is.
			// The position is taken before Unlink, while the frame still has its old parent, and
			// then reapplied so the frame stays in place on screen.
			var pos = frame.CalcPositionInSpaceOf(gameScreen.Root);
			frame.Unlink();
			frame.PushToNode(gameScreen.Root);
			frame.Position = pos;
		}


		void SetupScaleKeyIdenticallyTo(Widget animation, Widget whatToMimic)
		{
			// Sets the last key of the Scale animator on ">Goal" to the slot's scale, so the
			// flight ends at the slot's size. First throws if that node has no Scale animator.
			animation[">Goal"].Animators.First(a => a.TargetPropertyPath == "Scale").Keys.Last().Value = whatToMimic.Scale;
		}
	}


	/// <summary>
	/// Stacks all children on top of each other in the owner's padded content area, each aligned by
	/// the owner's cell alignment.
	/// </summary>
	public class StackLayout: Layout, ILayout
	{
		List<Rectangle> debugRectangles = new List<Rectangle>();

		public override void MeasureSizeConstraints()
		{
			ConstraintsValid = true;

			List<Widget> children = GetChildren();
			if (children.Count == 0) {
				Owner.MinSize = Vector2.Zero;
				Owner.MaxSize = Vector2.PositiveInfinity;
				return;
			}

			// Per-axis maximum over children: minimum sizes (10, 40) and (30, 20) give (30, 40),
			// and the owner's padding is then added.
			var minSize = new Vector2(children.Max(i => i.MinSize.X), children.Max(i => i.MinSize.Y));
			var maxSize = new Vector2(children.Max(i => i.MaxSize.X), children.Max(i => i.MaxSize.Y));

			Owner.MinSize = minSize + Owner.Padding;
			Owner.MaxSize = maxSize + Owner.Padding;
		}


		public override void ArrangeChildren()
		{
			ArrangementValid = true;
			debugRectangles.Clear();

			// Every child gets the same cell, which starts at the top-left padding and spans the
			// content size. The default LayoutCell is used when the owner has none.
			foreach (Widget child in GetChildren()) {
				LayoutWidgetWithinCell(
					child, new Vector2(Owner.Padding.Left, Owner.Padding.Top), Owner.ContentSize,
					(Owner.LayoutCell ?? LayoutCell.Default).Alignment, debugRectangles);
			}
		}
	}
}
