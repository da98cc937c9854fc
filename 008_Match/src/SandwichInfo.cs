/*
 * Info dialog opened from the map's sandwich button. It shows the sandwich at the current streak
 * and a ticking event timer, and closes from the cancel button or from a click after the show
 * animation.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	#region Classes

	public class SandwichInfo : Dialog
	{
		public SandwichInfo () :
			base ("Game/Events/SandwichTower/SandwichTimer", "Show")
		{
			var progress = The.Progress.SandwichTower;
			Root ["Sandwich"].RunAnimation ($"Static_{progress.CurrentStreak}");

			Widget btnCancel = Root ["BtnCancel"];
			btnCancel.Clicked += Close;

			Root.LateTasks.Add (ExitTask);

			SandwichTowerTracker.AddTimerTask (Root);
		}

		IEnumerator <object> ExitTask ()
		{
			yield return Root;
			yield return WaitClickTask (Root);
			Close ();
		}
	}

	#endregion
}
