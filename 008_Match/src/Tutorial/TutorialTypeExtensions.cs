/*
 * Tracks which tutorials have been seen, stored as integer IDs in the shared progress list.
 */
namespace Match.Tutorial
{
	public static class TutorialTypeExtensions
	{
		public static bool IsShown( this TutorialType tutorialType )
		{
			// Counts as shown when recorded or when tutorials are disabled; a command-line flag
			// overrides both.
			var tutorialShown = The.Progress.ShownTutorials.Contains( ( int )tutorialType ) || !The.ApplicationData.ShowTutorials;

			if( The.Application.CommandLineArguments[ CommandLineFlag.ShowTutorialsEveryTime ] )
				tutorialShown = false;

			return tutorialShown;
		}
		
		public static void SetAsShown( this TutorialType tutorialType )
		{
			if( !The.Progress.ShownTutorials.Contains( ( int )tutorialType ) )
			{
				The.Progress.ShownTutorials.Add( ( int )tutorialType );
				The.ApplicationData.Save();
			}
		}
		
		public static void Reset( this TutorialType tutorialType )
		{
			// Unlike SetAsShown, this does not save.
			The.Progress.ShownTutorials.Remove( ( int )tutorialType );
		}
	}
}
