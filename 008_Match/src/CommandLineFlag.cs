/*
 * Flags read from the command line; the members have plain sequential values from zero, not
 * separate bits, so they cannot be combined into one value.
 */
namespace Match
{
	public enum CommandLineFlag
	{
		ShowAllFriendsAsStuck,
		AllowToAskForResourcesAnyTime,
		ShowTutorialsEveryTime,
		AlwaysBeginWithTutorialCity,
		InitializeTesting,
		EnableStatsLogging,
		ResetGameProgress,
		TestFast,
		TestLocal,
		EnableDictionaryEditor,
		ResetMatch3EditorSettings,
		UseLocalServer,
		UnlockContentAfterEndOfContent,
	}
}
