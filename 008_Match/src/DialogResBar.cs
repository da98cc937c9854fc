/*
 * Raises the world's resource bar to layer 12 while the dialog is open; after Close, it waits for
 * the dialog to disappear and then puts the bar back on layer 0.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
	/// <summary>
	/// Dialogs that show the resource bar above them
	/// </summary>
	public class DialogResBar : Dialog
	{
		protected readonly Widget ResBar;

		public DialogResBar (string path) : base (path, "Show", Layer.Dialog)
		{
			ResBar = The.World["ResBar"];
			ResBar.Layer = 12;
		}
		

		public override void Close ()
		{
			base.Close ();
			The.World.Tasks.Add (ResetResBarLayerAfterAnimationTask ());
		}

		private IEnumerator<object> ResetResBarLayerAfterAnimationTask()
		{
			yield return WaitForDisappear();
			ResBar.Layer = 0;
		}
	}
}
