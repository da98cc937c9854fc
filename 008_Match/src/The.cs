/*
 * Global access to game-wide services. Each property forwards to its service's Instance at the
 * moment of access, so nothing is cached here and a replaced instance is seen at once. Config is a
 * plain field that stays null until something assigns it.
 */
using Lime;
using Match.Social;
using Match.BradeRen;
using Match.SocialManager;

namespace Match
{
	/// <summary>
	/// Global object. That may be used in any place of the game.
	/// </summary>
	static class The
	{
		public static Config Config;
		public static LetterboxingWindowWidget World => Application.World;
		public static IWindow Window => Application.Instance.Window;
		public static Application Application => Application.Instance;
		public static ApplicationData ApplicationData => ApplicationData.Instance;
		public static GameProgress Progress => ApplicationData.Instance.Progress;
		public static SoundManager SoundManager => SoundManager.Instance;
		public static SocialActionsManager SocialActionsManager => SocialActionsManager.Instance;
		public static SocialDatabase SocialDatabase => SocialDatabase.Instance;
		public static ISocialManager SocialManager => CommonSocialManager.Instance;
		public static BFGServiceManager BFGManager => BFGServiceManager.Instance;
	}
}
