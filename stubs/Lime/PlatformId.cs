// Stand-in for Lime.PlatformId (Lime engine): the platform the game runs on.
namespace Lime
{
	public enum PlatformId
	{
		iOS,
		Android,
		Win,
		Mac,
	}
}
