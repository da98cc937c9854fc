/*
 * Coroutine tutorial for the build dialog. It points an arrow at the build button and disables the
 * exit button. It waits until mouse button 0 is released over the build button. Then it restores
 * the exit button, closes the tutorial and marks it as shown.
 */
using System.Collections.Generic;
using Lime;
using Match.Tutorial;

namespace Match.Source.ScreensAndDialogs.BuildThisBuilding
{
	internal static class FirstKbBuildingTutorial
	{
		public static IEnumerator<object> RunTask(Match.BuildThisBuilding dialog)
		{
			// The arrow position is re-read from the button while the dialog is open; once closed,
			// it is set to (-500, -500).
			var data = new TutorialData
			{
				Highlight = Highlight.Arrow,
				Text = "[]Use your <resTech> </resTech> SALT flavoring to cook your first Italian recipe!",
				HighlightPositionFunc = () =>
					dialog.IsClosed ? new Vector2(-500, -500) : dialog.Root["BtnBuild"].CalcPositionInSpaceOf(dialog.Root),
				Position = TutorialData.PositionMode.Top,
				UnlockHandler = () => {}
			};     

			TutorialDialog tutorial = dialog.NewTutorialDialog(data);
			// Do not let to close this window, wait for 1st building click

			var btnExit = dialog.Root["BtnExit"] as Button;

		    // The earlier Enabled value is kept, so exit returns to its prior state rather than
		    // being forced on.
		    var valToRestore = btnExit.Enabled;
		    btnExit.Enabled = false;
		    yield return Task.WaitWhile(
		        () => !dialog.Root["BtnBuild"].Input.WasMouseReleased(0));

		    btnExit.Enabled = valToRestore;

			tutorial.Close(); // Unlock game
			TutorialType.FirstKbBuilding.SetAsShown();
		}
	}
}
