/*
 * Closing dialog for the sandwich event. It plays the best or the not-finished animation depending
 * on whether the best streak reached the first prize streak, and shows the sandwich at that streak
 * with the timer hidden. It closes on a click after the show animation.
 */
using Lime;

namespace Match
{
	public class SandwichEnd : Dialog
	{
		public SandwichEnd () :
			base ("Game/Events/SandwichTower/EndOfEvent", "Show")
		{
			if (The.Progress.SandwichTower.MaxStreak >= SandwichTowerTracker.PrizeStreaks [0]) {
				Root.RunAnimation ("ShowBest");
			} else {
				Root.RunAnimation ("ShowNotFinished");
				Root ["Title"].Text = "[]You've tried well. You'll definitely succeed next time!";
			}

			var maxStreak = The.Progress.SandwichTower.MaxStreak;
			Root ["Sandwich"]["Sandwich"].RunAnimation ($"Static_{maxStreak}");
			Root["Timer"].Visible = false;

			Root.LateTasks.Add (ExitTask);
		}

		System.Collections.Generic.IEnumerator<object> ExitTask ()
		{
			yield return Root;
			yield return WaitClickTask (Root);
			Close ();
		}
	}
}
