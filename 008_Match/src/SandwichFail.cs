/*
 * Collapse dialog that shows the sandwich at the current streak and switches to its fail animation
 * at the Drop marker. It keeps the timer text ticking and closes when the root animation stops.
 */
using Lime;

namespace Match
{
	public class SandwichFail : Dialog
	{
		public SandwichFail () : 
			base ("Game/Events/SandwichTower/EpicFall", "Show")
		{
			var progress = The.Progress.SandwichTower;
			Root ["Sandwich"].RunAnimation ($"Static_{progress.CurrentStreak}");
			Root.Markers.Find ("Drop").CustomAction += () => 
				Root ["Sandwich"].RunAnimation ($"Fail_{progress.CurrentStreak}");

			Root.RunAnimation ("Fail");
			Root.AnimationStopped += Close;
			SandwichTowerTracker.AddTimerTask (Root);
		}
	}
}
