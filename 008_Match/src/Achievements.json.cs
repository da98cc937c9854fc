/*
 * Holds the achievement ids the game can report, as three single constants and seven per-city
 * arrays, beside static entry points for setup, connection, reporting and reset. All four entry
 * points have empty bodies, so each call returns at once with no effect, and they keep no shared
 * state and need no call order.
 */
using Android.App;
using Android.OS;

namespace Match
{
	public static class Achievements
	{
		public static void Initialize()
		{
		}

		public static void Connect()
		{
		}

		/// <summary>
		/// When a caller omits progress it is 100f; both the id and the progress are accepted but
		/// not used, since the body is empty.
		/// </summary>
		public static void ReportAchievement(string achievementId, float progress = 100f)
		{
		}

		public static void ResetAchievements()
		{
		}

		/// <summary>
		/// These three ids stand alone as constants, apart from the per-city arrays that follow.
		/// </summary>
		public const string ResourceMagnateAchievementId = "worldsagaF2P10_resourcemagnate";
		public const string BrokerAchievementId = "worldsagaF2P10_broker";
		public const string PrivateJetAchievementId = "worldsagaF2P10_privatejet";

		/// <summary>
		/// Twelve ids; the field is public and not readonly, so code outside the class can replace
		/// the whole array as well as change its elements.
		/// </summary>
		public static string[] SydneyCoinAchievementsIds = {
			"worldsagaF2P10_maritimebell", 
			"worldsagaF2P10_chinatown", 
			"worldsagaF2P10_royal", 
			"worldsagaF2P10_flyinghigh", 
			"worldsagaF2P10_regent", 
			"worldsagaF2P10_codex", 
			"worldsagaF2P10_goldenwattle", 
			"worldsagaF2P10_officer", 
			"worldsagaF2P10_flagkeeper", 
			"worldsagaF2P10_setsails", 
			"worldsagaF2P10_stargazer", 
			"worldsagaF2P10_connectingshores"
		};

		public static string[] TokyoCoinAchievementsIds = {
			"worldsagaF2P10_latebloomer", 
			"worldsagaF2P10_spiritualseeker", 
			"worldsagaF2P10_goodcatch", 
			"worldsagaF2P10_blackbelt", 
			"worldsagaF2P10_shoptilyoudrop", 
			"worldsagaF2P10_fasttracker", 
			"worldsagaF2P10_emperorsenvy", 
			"worldsagaF2P10_dancedance", 
			"worldsagaF2P10_highandmighty", 
			"worldsagaF2P10_rainbowbright", 
			"worldsagaF2P10_wheelturner", 
			"worldsagaF2P10_treetopper"
		};

		public static string[] SanFranciscoCoinAchievementsIds = {
			"worldsagaF2P10_artiste", 
			"worldsagaF2P10_balancer", 
			"worldsagaF2P10_peak", 
			"worldsagaF2P10_spectator", 
			"worldsagaF2P10_oaklandraver", 
			"worldsagaF2P10_crabby", 
			"worldsagaF2P10_lostislander", 
			"worldsagaF2P10_hotchocolate", 
			"worldsagaF2P10_artpatron", 
			"worldsagaF2P10_ethereal", 
			"worldsagaF2P10_swimmer", 
			"worldsagaF2P10_tolltaker"
		};

		/// <summary>
		/// Fifteen entries, three more than every other city array here, so code that walks these
		/// arrays must use each array's own Length and not assume twelve.
		/// </summary>
		public static string[] NewYorkCoinAchievementsIds = {
			"worldsagaF2P10_paradeleader", 
			"worldsagaF2P10_elephantapproved", 
			"worldsagaF2P10_showstopper", 
			"worldsagaF2P10_bigattraction", 
			"worldsagaF2P10_persistentpatron", 
			"worldsagaF2P10_onemanband", 
			"worldsagaF2P10_pressedfortime", 
			"worldsagaF2P10_lavieboheme", 
			"worldsagaF2P10_trainspotter", 
			"worldsagaF2P10_droppedtheball", 
			"worldsagaF2P10_skyscraperscholar", 
			"worldsagaF2P10_decadentdecorator", 
			"worldsagaF2P10_goingonce", 
			"worldsagaF2P10_gothicrevivalist", 
			"worldsagaF2P10_friendofliberty"
		};

		/// <summary>
		/// These ids are opaque strings in a different form from the readable ones above; the
		/// trailing comma after the last entry adds no element, so the count stays twelve.
		/// </summary>
		public static string[] ParisCoinAchievementsIds = {
			"CgkIrdqyyu8eEAIQQQ",
			"CgkIrdqyyu8eEAIQQg",
			"CgkIrdqyyu8eEAIQQw",
			"CgkIrdqyyu8eEAIQRA",
			"CgkIrdqyyu8eEAIQRQ",
			"CgkIrdqyyu8eEAIQRg",
			"CgkIrdqyyu8eEAIQRw",
			"CgkIrdqyyu8eEAIQSA",
			"CgkIrdqyyu8eEAIQSQ",
			"CgkIrdqyyu8eEAIQSg",
			"CgkIrdqyyu8eEAIQSw",
			"CgkIrdqyyu8eEAIQTA",
		};

		public static string[] LondonCoinAchievementsIds = {
			"CgkIrdqyyu8eEAIQNA",
			"CgkIrdqyyu8eEAIQNQ",
			"CgkIrdqyyu8eEAIQNg",
			"CgkIrdqyyu8eEAIQNw",
			"CgkIrdqyyu8eEAIQOA",
			"CgkIrdqyyu8eEAIQOQ",
			"CgkIrdqyyu8eEAIQOg",
			"CgkIrdqyyu8eEAIQOw",
			"CgkIrdqyyu8eEAIQPA",
			"CgkIrdqyyu8eEAIQPg",
			"CgkIrdqyyu8eEAIQPw",
			"CgkIrdqyyu8eEAIQQA"
		};

		/// <summary>
		/// Being readonly stops the field from being pointed at another array, but its twelve
		/// elements can still be changed in place.
		/// </summary>
		public static readonly string[] RomeCoinAchievementsIds = {
			"CgkIrdqyyu8eEAIQTQ",
			"CgkIrdqyyu8eEAIQTg",
			"CgkIrdqyyu8eEAIQTw",
			"CgkIrdqyyu8eEAIQUA",
			"CgkIrdqyyu8eEAIQUQ",
			"CgkIrdqyyu8eEAIQUg",
			"CgkIrdqyyu8eEAIQUw",
			"CgkIrdqyyu8eEAIQVA",
			"CgkIrdqyyu8eEAIQVQ",
			"CgkIrdqyyu8eEAIQVg",
			"CgkIrdqyyu8eEAIQVw",
			"CgkIrdqyyu8eEAIQWA"
		};

		private const int ResolveRequestCode = 9001;
	}
}
