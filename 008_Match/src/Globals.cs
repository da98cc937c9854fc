/*
 * Holds game-wide settings: the default city, the client city limit, an app id and the cheats flag
 * read once at startup.
 */
using Lime;
using Yuzu;

namespace Match
{
	internal static class Globals
	{
		public const City DefaultCity = City.Italy;

		public const int MaxClientAvailableCities = 3;

		public const string FacebookAppId = "YOUR_FACEBOOK_APP_ID";

		public static bool CheatsEnabled = Toolbox.CheatsEnabled();
	}
}
