// Stand-in for Tangerine.Core (the engine's scene editor): a game file imports the namespace;
// nothing of it is called.
namespace Tangerine.Core
{
	public static class CoreUserPreferences
	{
	}
}
