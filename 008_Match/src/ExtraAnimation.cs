/*
 * Drives a goal's staged animation, advancing through numbered markers as the goal progresses. The
 * stage count is read from markers "1", "2" and so on that fall before the board's end marker.
 * Update advances one stage per call when the previous stage animation has finished. A chained
 * instance continues from the previous one's stage.
 */
using System.Linq;
using Lime;
using Yuzu.Util;

namespace Match
{
	public class ExtraAnimation
	{
		private readonly Widget view;
		private readonly BoardGoal goal;
		private int extraAnimationStages;
		private int currentExtraAnimationStage;
		private int targetOffset;

		public ExtraAnimation(Widget extraAnimation, BoardGoal goal, int boardIndex, ExtraAnimation prevExtraAnimation = null)
		{
			this.goal = goal;
			view = extraAnimation;
			GetExtraAnimationStages(boardIndex);
			if (prevExtraAnimation != null) {
				currentExtraAnimationStage = prevExtraAnimation.currentExtraAnimationStage;
				// Stages reached on the previous board are treated as already done, so the target
				// stage is added on top of them.
				targetOffset = currentExtraAnimationStage;
				if (currentExtraAnimationStage == 0) {
					view.RunAnimation("0");
				}
			}
		}

		public Widget View { get { return view; } }

		private int CalcTargetStage()
		{
			if (!goal.IsDiscrete) {
				// A continuous goal maps its progress onto the remaining stages; example: 30 of
				// 100 with 5 stages and offset 0 gives floor(1.5) = 1. A discrete goal advances
				// one stage per unit, capped at the target.
				return (goal.Current() / (float)goal.Target * (extraAnimationStages - targetOffset)).Floor();
			} else {
				return Mathf.Min(goal.Current(), goal.Target);
			}
		}

		public void Update()
		{
			if (view.IsRunning) {
				return;
			}
			// Suspended items are subtracted so stages wait until those items arrive.
			var currentComplitedStage = CalcTargetStage() - goal.GetSuspendedCount();
			if (currentExtraAnimationStage < currentComplitedStage + targetOffset && currentExtraAnimationStage < extraAnimationStages) {
				++currentExtraAnimationStage;
				view.RunAnimation(currentExtraAnimationStage.ToString());
			}
		}

		public Widget GetDropTarget()
		{
			return view.TryFind<Widget>("DropTarget");
		}

		public Widget BoardPivot()
		{
			return ((view.Parent.TryFindNode("BoardPivot")))?.AsWidget;
		}

		public Widget BoardRestrictedArea()
		{
			return ((view.Parent.TryFindNode("BoardRestrictedArea")))?.AsWidget;
		}

		public Widget BoardPlaceholder()
		{
			return ((view.Parent.TryFindNode("BoardPlaceholder")))?.AsWidget;
		}

		public void StopMusic()
		{
			foreach (var audio in view.DescendantsOf<Audio>("LevelMusic")) {
				audio.Stop();
			}
		}

		public bool IsRunning()
		{
			return view.IsRunning || goal.GetSuspendedCount() > 0;
		}

		private void GetExtraAnimationStages(int boardIndex)
		{
			var boardEndMarker = view.Markers.TryFind(string.Format("Board{0}End", boardIndex + 1));
			for (;;) {
				var m = view.Markers.TryFind((extraAnimationStages + 1).ToString());
				// Counting stops at the first missing number or at a marker placed after
				// "Board{index+1}End", so each board only uses its own stages.
				if (m == null || boardEndMarker != null && boardEndMarker.Frame < m.Frame) {
					break;
				}
				++extraAnimationStages;
			}
		}
	}
}
