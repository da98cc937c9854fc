/*
 * Builds analytics events for the game and passes them to BfgKontagent.LogCustomEvent. The fire
 * methods read the player's progress, wallet and current game screen through nested StatGroup
 * subclasses, and each subclass fills a named Json dictionary when it is constructed. FireEvent
 * merges those dictionaries by group name, converts them into nested Java hashtables and sends
 * them. Every send first checks the Rave ID, and an event with no usable ID is only logged.
 * Several group factories read GameScreen state and call UpdateLevelPlaySummary first, so their
 * numbers describe the screen at the moment of the call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using BFG;
using Com.Dalrivel.Belvadex.Veltavo;
using Lime;
using Match.Analytics.Types;
using Match.Social;
using Newtonsoft.Json;
using Yuzu;
using Match;
using Match.ScreensAndDialogs.GameScreen;
using Match.ScreensAndDialogs.SceneElements;

namespace Match
{
	/// <summary>
	/// Static entry point for all analytics events: its enums, helpers, the shared SessionStash and
	/// the stat group classes.
	/// </summary>
	public static class Kontagent
	{
		// Custom events
		public enum Category
		{
			Ftue,
			Progression,
			WheelSpin,
			ContextOffer,
			Social,
			Iap,
			Economy,
			Session,
			Download,
			AbTest,
			Share,
		}

		public enum Location
		{
			EndLevelRecap,
			Shop,
			Map,
			CookBook,
			BuyLives,
			BuyPack,
			WheelOfFortune,
			EndOfLimits,
			Fb,
			StartGame,
			Match3,
			BuildKb,
			SoupOfTheDay,
			RewardCalendar,
			DailyEvent,
			CityComplete,
			InviteFriend,
			SandwichTower,
		}

		/// <summary>
		/// The event's first slot gets the name lowered, so Collect is sent as "collect".
		/// </summary>
		public enum StatsAction
		{
			Start,
			End,
			Login,
			Logout,
			Send,
			Receive,
			Collect,
			Spend,
			Add,
			Remove
		}

		public static TimeSpan SessionKeepAliveTimout
		{
			// The config value is a count of minutes, turned into a TimeSpan here.
			get { return TimeSpan.FromMinutes(The.Config.SessionKeepAliveTimout); }
		}

		/// <summary>
		/// FireSessionEnd reads this and then clears it, so it must be set again before the next
		/// session end is fired.
		/// </summary>
		public static SessionStash SessionStash { get; set; }

		public static string GetRaveId()
		{
			// A missing ID becomes an empty string, so the callers' blank checks never see null.
			return The.SocialDatabase.Me.RaveId ?? "";
		}

		// Economy event
		public static void FireEconomyEvent(string type, Location location, int value, string spend, string collect, bool isFree, bool isIap)
		{
			// The sign of value picks the action, and only its magnitude is sent: -50 is sent as
			// Spend with 50, and 30 as Collect with 30. A zero value falls into Spend; the three
			// wrappers below filter zero out before calling.
			FireEvent(Category.Economy, type, location.ToSnakeCase(), value > 0 ? StatsAction.Collect : StatsAction.Spend, System.Math.Abs(value),
					new StatStandard(),
					StatLocation.FetchFromGameScreen(),
					StatUserStats.Fetch(),
					new StatBalances(),
					new StatFlags(),
					new StatAbTest(),
					new StatTransaction(spend, collect, isFree, isIap)
			);
		}

		public static void FireBoosterOrPowerupChangedEvent(Location location, int value, string spend, string collect, bool isFree, bool isIap)
		{
			// A change of zero fires no event.
			if (value != 0)
			{
				FireEconomyEvent("powerup", location, value, spend, collect, isFree, isIap);
			}
		}

		public static void FireGoldChangedEvent(Location location, int value, string spend, string collect, bool isFree, bool isIap)
		{
			if (value != 0)
			{
				FireEconomyEvent("premium", location, value, spend, collect, isFree, isIap);
			}
		}

		public static void FireSaltChangedEvent(Location location, int value, string spend, string collect, bool isFree, bool isIap)
		{
			if (value != 0)
			{
				FireEconomyEvent("soft", location, value, spend, collect, isFree, isIap);
			}
		}

		public static void FireSessionEnd()
		{
			// Needs SessionStash to be set, since its Location and Payload become the event's name
			// and groups.
			FireEvent(Category.Session, string.Empty, SessionStash.Location, StatsAction.End, 0, SessionStash.Payload);
			// Cleared after sending so the same session cannot be ended twice from the stash.
			SessionStash = null;
		}

		public static void TryFireAddABTest(string test, ABTestGroup group)
		{
			// Fires only when the test is new to the saved progress or its stored group differs,
			// so repeated calls with the same group stay silent.
			if (!The.Progress.AbTestGroups.ContainsKey(test) || The.Progress.AbTestGroups[test] != (int)group)
			{
				// The group is recorded before firing, so the StatAbTest group built for the event
				// already reflects the progress state.
				The.Progress.AbTestGroups[test] = (int)group;
				FireEvent(Category.AbTest, string.Empty, test, StatsAction.Add, 0,
						new StatStandard(),
						StatUserStats.Fetch(),
						new StatBalances(),
						new StatFlags(),
						new StatAbTest()
				);
			}
		}

		/// <summary>
		/// A custom event given by name, value and level, then up to three subtypes and two data
		/// values; sent as the custom events below are, the data as its parameters.
		/// </summary>
		public static void FireEvent(string name, int value, int level, string subtype1, string subtype2 = null, string subtype3 = null, object data = null, object data2 = null, bool isDebug = false)
		{
			Logger.Write("Kontagent event: {0} {1} {2} {3} {4} {5} {6} {7}", name, value, level, subtype1, subtype2, subtype3, data, data2);
			var raveid = GetRaveId();
			// The event is dropped unless the ID is non-blank and contains at least one character
			// from the listed set.
			if (raveid.IsNullOrWhiteSpace() || raveid.IndexOfAny("123456789abcdef".ToCharArray()) == -1) {
				Logger.Write("Kontagent event not sent due to Rave ID is null.");
				return;
			}
			var parms = new Dictionary<string, object>();
			// Null data values are left out of the parameters, not sent as empty keys.
			if (data != null) {
				parms["data"] = data;
			}
			if (data2 != null) {
				parms["data2"] = data2;
			}
			try {
				// Any exception from the native call is swallowed, so a failed send never reaches
				// gameplay code.
				BfgKontagent.LogCustomEvent(name, new Java.Lang.Integer(value), new Java.Lang.Integer(level), subtype1, subtype2, subtype3, JavaHashtableFromDictionary(parms));
			} catch {
			}
		}

		// Custom events
		public static void FireEvent(Category category, string type, string name, StatsAction statsAction, int value, params StatGroup[] groups)
		{
			var groupsData = new Dictionary<string, object>();
			foreach (var group in groups)
			{
				if (group != null && group.Json.Any()) {
					groupsData[group.Name] = group.Json;
				}
			}

			// The fields are sent in the same slots as the string overload's name, value, level
			// and subtypes, so the action lands where that overload puts the event name. The
			// second numeric slot is always 0.
			var hierarchy = statsAction.ToString().ToLower();
			var kingdom = value;
			var phylum = 0;
			var @class = category.ToString().ToLower();
			var order = type.ToLower();
			var family = name.ToLower();
			// The full event is logged before the ID check, so dropped events still show in the
			// log.
			Logger.Write("Kontagent event: {0} {1} {2} {3} {4} {5} {6}", hierarchy, kingdom, phylum, @class, order, family, Toolbox.DictionaryToString(groupsData));
			var raveid = GetRaveId();
			if (raveid.IsNullOrWhiteSpace() || raveid.IndexOfAny("123456789abcdef".ToCharArray()) == -1) {
				Logger.Write("Kontagent event not sent due to Rave ID is null.");
				return;
			}

			// Conversion happens only once the ID check has passed.
			var sentParms = JavaHashtableFromDictionary(groupsData);
			try {
				BfgKontagent.LogCustomEvent(hierarchy, new Java.Lang.Integer(kingdom), new Java.Lang.Integer(phylum), @class, order, family, sentParms);
			} catch {
			}
		}

		/// <summary>
		/// Copies a dictionary into a Java hashtable and recurses into nested Dictionary&lt;string,
		/// object&gt; values, which is how group sections such as premium or powerup become nested
		/// tables. Int, float and double keep their numeric type. Any other value is sent as its
		/// ToString text, so an enum such as the city in StatCookVideo arrives as its name.
		/// </summary>
		private static Java.Util.Hashtable JavaHashtableFromDictionary(Dictionary<string, object> dict)
		{
			var result = new Java.Util.Hashtable();
			foreach (var pair in dict)
			{
				if (pair.Value is Dictionary<string, object>)
				{
					result.Put(pair.Key, JavaHashtableFromDictionary((Dictionary<string, object>)pair.Value));
				}
				else if (pair.Value is int)
				{
					result.Put(pair.Key, (int)pair.Value);
				}
				else if (pair.Value is float)
				{
					result.Put(pair.Key, (float)pair.Value);
				}
				else if (pair.Value is Double)
				{
					result.Put(pair.Key, (Double)pair.Value);
				}
				else
				{
					result.Put(pair.Key, pair.Value.ToString());
				}
			}

			return result;
		}

		public static string KontagenizeName(string name)
		{
			// Spaces become underscores after lowering, so "Buy Lives" gives "buy_lives".
			name = String.Join("_", name.ToLower().Split(' '));
			if (name.Length > 32)
			{
				// A name longer than 32 characters keeps its first 29 and gains "__": a
				// 40-character name becomes 31 characters.
				name = name.Substring(0, 29) + "__";
			}
			return name;
		}

		/// <summary>
		/// Keeps letters, digits, '-' and '_' and replaces every other character with '-'. Both
		/// kinds count toward maxLen, so "Hello World!" becomes "Hello-World-" and only the first
		/// 31 characters are read by default.
		/// </summary>
		public static string Format(string s, int maxLen = 31)
		{
			int i = 0;
			var builder = new StringBuilder(s.Length);
			foreach (char c in s)
			{
				if (char.IsLetterOrDigit(c) || c == '-' || c == '_')
				{
					builder.Append(c);
				}
				else
				{
					builder.Append('-');
				}
				i++;
				if (i >= maxLen)
				{
					break;
				}
			}
			return builder.ToString();
		}

		public static string ToSnakeCase(string value)
		{
			// An underscore is put before each uppercase letter except the first, then the whole
			// string is lowered: "DoubleHammer" becomes "double_hammer".
			var result = value.Select((x, i) => i > 0 && Char.IsUpper(x) ? "_" + x : x.ToString());
			return String.Concat(result).ToLower();
		}

		public static Dictionary<string, string> GetBalancesDataForKontagent(City city)
		{
			// Only the coin balance is reported, as text.
			return new Dictionary<string, string> {
				{ "coins", The.Progress.Gold.ToString() }
			};
		}


		/// <summary>
		/// Running total of finished levels across cities; default(CityStats) starts it at zero.
		/// </summary>
		private struct CityStats
		{
			public int LevelsComplete;

			public void Update(CityData cityData)
			{
				// Adds the number of level entries in the city's progress data.
				LevelsComplete += cityData.Levels.Count;
			}
		}

		/// <summary>
		/// Base of every parameter group: Name becomes the group's key in the event and Json its
		/// contents. The reference is readonly, but subclasses fill its entries in their
		/// constructors. The parameterless constructor leaves Name null.
		/// </summary>
		public class StatGroup
		{
			[YuzuMember]
			public readonly string Name;
			[YuzuMember]
			public readonly Dictionary<string, object> Json = new Dictionary<string, object>();

			public StatGroup()
			{
			}

			protected StatGroup(string name)
			{
				Name = name;
			}
		}

		public class StatStandard : StatGroup
		{
			public StatStandard() : base("standard")
			{
				// Every event carrying this group reports the current config version.
				Json["server"] = CfgManager.GetCurrentVersion();
			}
		}

		public class StatUserStats : StatGroup
		{
			public StatUserStats()
			{
			}

			public StatUserStats(string name) : base(name)
			{
			}

			/// <summary>
			/// Computes game-wide level and world progress across all cities in the flow. Besides
			/// the completed-level total, it adds one level when the current level has been
			/// started, or a tenth-point fraction from the score of the building whose unlock point
			/// the player has reached.
			/// </summary>
			public static StatUserStats Fetch()
			{
				var result = new StatUserStats("userstats");

				CityStats userCityStats = default(CityStats);

				foreach (var city in Toolbox.EnumerateAvailableCitiesInFlow()) {
					userCityStats.Update(The.Progress.GetCityData(city));
				}

				var currentCity = The.Progress.GetCurrentCity();
				var data = currentCity.Data(The.Progress);
				// The current level counts as started once it has top-level attempts, or below
				// when the open game screen shows that level in the current city.
				var initializedCurrentLevel = data.TopLevelAttempts > 0;
				var levelScreen = GameScreen.Instance;
				if (levelScreen?.levelIdentity != null && levelScreen.levelIdentity.City == currentCity) {
					if (data.IsLevelCurrent(levelScreen.levelIdentity.Index)) {
						initializedCurrentLevel = true;
					}
				}

				// Once every configured level of the city is done there is no next level, so
				// nothing is counted as started.
				if (data.Levels.Count == currentCity.GetConfig().Levels.Count) {
					initializedCurrentLevel = false;
				}

				// An open building level (KbIndex >= 0) is never counted as starting a main level.
				if (levelScreen?.levelIdentity != null && levelScreen.levelIdentity.KbIndex >= 0) {
					initializedCurrentLevel = false;
				}

				var kbId = TryGetCurrentKBId(currentCity, data.Levels.Count);
				if (kbId >= 0 && data.KbLevels.ContainsKey(kbId) && !initializedCurrentLevel) {
					// Example: 40 levels done across cities and a building with topScore 3 gives
					// 40.3.
					result.Json["max_game_level_start"] = userCityStats.LevelsComplete + data.KbLevels[kbId].topScore * 0.1f;
				} else {
					// Example: 40 levels done and the current level started gives 41; not started
					// gives 40.
					result.Json["max_game_level_start"] = userCityStats.LevelsComplete + (initializedCurrentLevel ? 1 : 0);
				}

				if (kbId >= 0 && data.KbLevels.ContainsKey(kbId)) {
					// Same sum with the building's rating: 40 levels and rating 2 give 40.2.
					result.Json["max_game_level_complete"] = userCityStats.LevelsComplete + data.KbLevels[kbId].rating * 0.1f;
				} else {
					result.Json["max_game_level_complete"] = userCityStats.LevelsComplete;
				}
				int counter = 0;
				foreach (var city in Toolbox.EnumerateAvailableCitiesInFlow()) {
					// Counts the cities in the flow that are unlocked, which becomes
					// max_game_world.
					counter += city.IsUnlockedInFlow(The.Progress) ? 1 : 0;
				}
				result.Json["max_game_world"] = counter;
				return result;
			}
		}

		/// <summary>
		/// Returns the first building id whose unlock level equals completedLevels, or -1 when none
		/// matches. Ids 0 to 11 are tried in order; for Italy, 12 is put at the front and checked
		/// first.
		/// </summary>
		public static int TryGetCurrentKBId(City city, int completedLevels) {
			var kbExists = new List<int>(Enumerable.Range(0, 12));
			if (city == City.Italy) {
				kbExists.Insert(0, 12);
			}
			foreach (var kbId in kbExists) {
				var levelToUnlock = LockedKB.GetLevelForKbId(city, kbId);
				if (completedLevels == levelToUnlock) {
					return kbId;
				}
			}
			return -1;
		}


		public class StatLocation : StatGroup
		{
			/// <summary>
			/// Tier is 0 for a level that is not completed or whose tier is locked; otherwise it is
			/// the stored rating capped at 2, so the range is 0 to 2.
			/// </summary>
			private static int CalcTier(City city, int levelIndex)
			{
				CityData cityData = city.Data(The.Progress);
				if (!cityData.IsLevelCompleted(levelIndex) || LevelsGroup.IsTierLocked(city, levelIndex, The.Progress)) {
					return 0;
				} else {
					return System.Math.Min(cityData.Levels[levelIndex].rating, 2);
				}
			}

			private static int CalcAttempt(City city, int levelIndex)
			{
				CityData cityData = city.Data(The.Progress);
				// A past level reports its stored attempts plus one; the current level uses the
				// city's top-level attempt counter plus one.
				if (!cityData.IsLevelCurrent(levelIndex)) {
					return cityData.Levels[levelIndex].attempts + 1;
				} else {
					return cityData.TopLevelAttempts + 1;
				}
			}

			private static int CalcKbAttempt(City city, int kbIndex)
			{
				CityData cityData = city.Data(The.Progress);
				// A building with no progress entry reports zero attempts.
				if (!cityData.KbLevels.ContainsKey(kbIndex)) {
					return 0;
				} else {
					return cityData.KbLevels[kbIndex].attempts;
				}
			}

			public StatLocation()
			{

			}

			/// <summary>
			/// Describes where the player is. The world and max_world_level_start are always set;
			/// the level details are set only when both a level identity and level info are
			/// present. A tier or attempt of -1 means it is calculated from progress. Otherwise
			/// attempt is taken as a previous count and reported plus one.
			/// </summary>
			public StatLocation(LevelIdentity levelIdentity, LevelInfo levelInfo, bool hasSalt, int tier = -1, int attempt = -1) : base("location")
			{
				// With no level identity (a level the tools open) the location defaults to Italy
				// with index -1, and has no level's details.
				City city = levelIdentity != null ? levelIdentity.City : City.Italy;
				bool isKbLevel = levelIdentity?.IsKbLevel ?? false;
				int levelIndex = levelIdentity != null ? levelIdentity.Index : -1;
				int kbIndex = levelIdentity != null ? levelIdentity.KbIndex : -1;

				CityData cityData = city.Data(The.Progress);

				Json["world"] = city.ToString().ToLower();
				// A level counts as in progress when the top level has attempts, or when the
				// opened main level is the next unplayed one: with 7 levels done, index 7
				// qualifies and max_world_level_start becomes 8.
				bool inProgress = cityData.TopLevelAttempts > 0 || levelIndex == cityData.Levels.Count && !isKbLevel;
				var kbId = TryGetCurrentKBId(city, cityData.Levels.Count);
				// City value 0 reports the building index in place of the level count, here and
				// for level and overall_game_level below.
				if ((int)city == 0) {
					Json["max_world_level_start"] = kbIndex;
				} else {
					if (kbId >= 0 && cityData.KbLevels.ContainsKey(kbId) && !inProgress) {
						Json["max_world_level_start"] = cityData.Levels.Count + cityData.KbLevels[kbId].topScore * 0.1f;
					} else {
						Json["max_world_level_start"] = cityData.Levels.Count + (inProgress ? 1 : 0);
					}
				}

				if (levelInfo != null && levelIdentity != null) {
					if ((int)city == 0) {
						Json["level"] = kbIndex;
					} else {
						if (isKbLevel) {
							// A building level is reported as its unlock level plus a tenth per
							// index: unlock level 10 and index 2 give 10.2.
							Json["level"] = LockedKB.GetLevelForKbId(city, kbIndex) + levelIndex * 0.1f;
						} else {
							Json["level"] = levelIndex + 1;
						}
					}

					int progress = 0;
					// Adds the levels done in every city before this one in flow order; if the
					// city is not found, all cities are summed.
					foreach (var c in Toolbox.EnumerateAvailableCitiesInFlow()) {
						if (c == city) {
							break;
						}
						progress += The.Progress.GetCityData(c).Levels.Count;
					}
					if ((int)city == 0) {
						Json["overall_game_level"] = progress + kbIndex;
					} else {
						if (isKbLevel) {
							Json["overall_game_level"] = progress + LockedKB.GetLevelForKbId(city, kbIndex) + levelIndex * 0.1f; ;
						} else {
							Json["overall_game_level"] = progress + levelIndex + 1;
						}
					}
					string levelSerial = levelInfo.StatisticsKey.ToString();
					int levelAttempts;
					if (!isKbLevel) {
						levelAttempts = CalcAttempt(city, levelIndex);
					} else {
						levelAttempts = CalcKbAttempt(city, kbIndex);
					}
					// An explicit attempt value (previous attempts) overrides the calculated count
					// and is reported plus one.
					Json["attempts"] = attempt < 0 ? levelAttempts : attempt + 1;
					if (tier < 0) {
						tier = !isKbLevel ? CalcTier(city, levelIndex) : 0;
					}
					// Sent one-based, so calculated tiers appear as 1 to 3.
					Json["tier"] = tier + 1;
					Json["motivation"] = hasSalt || isKbLevel ? "objective" : "grinding";
					Json["class"] = isKbLevel ? "cooking" : "main";
					Json["design_failrate"] = isKbLevel ? CityConfig.Get(city).GetKBFailRait(kbIndex) : CityConfig.Get(city).GetLevelFailRait(levelIndex, tier);
					Json["dbname"] = levelSerial;
					int levelCompletions = 0;
					// The completion count is read only for a completed main level whose tier
					// index exists in TierCompletionCount.
					if (!isKbLevel && cityData.IsLevelCompleted(levelIndex) && tier >= 0 && tier < cityData.Levels[levelIndex].TierCompletionCount.Count) {
						levelCompletions = cityData.Levels[levelIndex].TierCompletionCount[tier];
					}
					if (isKbLevel && cityData.KbLevels.ContainsKey(kbIndex)) {
						levelCompletions = cityData.KbLevels[kbIndex].alreadyCompleteReplays;
					}
					Json["completes"] = levelCompletions;
					Json["hassalt"] = hasSalt ? 1 : 0;
					Json["level_version"] = levelInfo.Hash;
				}
			}

			/// <summary>
			/// Returns null when no game screen exists, and FireEvent then leaves the location
			/// group out.
			/// </summary>
			public static StatLocation FetchFromGameScreen(GameScreen instance = null)
			{
				var gameScreen = instance ?? GameScreen.Instance;
				if (gameScreen != null) {
					return new StatLocation(gameScreen.levelIdentity, gameScreen.Info, gameScreen.HasSaltOnStart, gameScreen.Tier, gameScreen.previousAttempts);
				}
				return null;
			}
		}

		public class StatFlags : StatGroup
		{
			public StatFlags() : base("flags")
			{
				Json["unlimitedlives"] = The.Progress.InfiniteLives() ? 1 : 0;
				// ToList copies the requests before they are counted.
				var socialRequestsCount = The.SocialDatabase.Requests.ToList().Count(r => r.RequestType.HasValue && r.RequestType.Value == SocialRequestType.SendLife);
				// Extra lives means lives are at their maximum and at least one pending request is
				// of type SendLife.
				bool isExtraLives = The.Progress.Lives == The.Progress.GetMaxLives() && socialRequestsCount > 0;
				Json["extralives"] = isExtraLives ? 1 : 0;
			}
		}

		public class StatDownload : StatGroup
		{
			public StatDownload(string name, int seconds, int order) : base("download")
			{
				Json["name"] = name;
				Json["seconds"] = seconds;
				Json["order"] = order;
			}
		}

		public class StatFtue : StatGroup
		{
			public StatFtue(int seconds, int order) : base("ftue")
			{
				// Set overwrites both values, so one instance can be updated and sent again.
				Set(seconds, order);
			}

			public void Set(int seconds, int order)
			{
				Json["seconds"] = seconds;
				Json["order"] = order;
			}
		}

		public class StatTransaction : StatGroup
		{
			public StatTransaction(string spend, string collect, bool isfree, bool isiap) : base("transaction")
			{
				// A blank spend or collect text leaves that key out; the two flags are always sent
				// as 1 or 0.
				if (!spend.IsNullOrWhiteSpace())
				{
					Json["spend"] = spend;
				}
				if (!collect.IsNullOrWhiteSpace())
				{
					Json["collect"] = collect;
				}
				Json["isfree"] = isfree ? 1 : 0;
				Json["isiap"] = isiap ? 1 : 0;
			}
		}

		public class StatContextOffer : StatGroup
		{
			public StatContextOffer(string offerSequence, string contextSequence, int choice, bool isButtonShowMoreClicked) : base("contextoffer")
			{
				Json["offerseq"] = offerSequence;
				Json["contextseq"] = contextSequence;
				// A choice of -1 leaves the choice key out.
				if (choice != -1)
				{
					Json["choice"] = choice;
				}
				Json["hitplus"] = isButtonShowMoreClicked ? 1 : 0;
			}
		}

		public class StatQuest : StatGroup
		{
			public StatQuest(string type, string name, int required, int completed, DateTime? start = null, DateTime? end = null) : base("quest")
			{
				Json["type"] = type;
				Json["name"] = name;
				Json["required"] = required;
				Json["completed"] = completed;
				if (start.HasValue)
				{
					// Dates are sent as year-month-day text with no time part.
					Json["start"] = start.Value.ToString("yyyy-MM-dd");
				}
				if (end.HasValue)
				{
					Json["end"] = end.Value.ToString("yyyy-MM-dd");
				}
			}

			public static StatQuest FromMiniMarathon(MiniMarathon miniMarathon, City city)
			{
				// Example: StartLevel 20, Level 25 and 23 levels done give required 5 and
				// completed 3; once finished, completed equals required.
				var required = miniMarathon.Level - miniMarathon.StartLevel;
				var completed = miniMarathon.WasFinished ? required : city.Data(The.Progress).Levels.Count - miniMarathon.StartLevel;
				return new StatQuest("mini_marathon", "", required, completed, start: miniMarathon.StartTimeStamp, end: miniMarathon.EndTimestamp);
			}

			public static StatQuest FromDailyEvent(DailyEvent dailyEvent)
			{
				return new StatQuest(
						"daily_event",
						"",
						dailyEvent.Symbols.Count,
						dailyEvent.Symbols.Count(s => s.Collected),
						start: dailyEvent.StartTime,
						end: dailyEvent.StartTime.Add(TimeSpan.FromSeconds(dailyEvent.Duration))
				);
			}
		}

		public class StatBalances : StatGroup
		{
			public StatBalances() : base("balances")
			{
				var powerups = new Dictionary<string, object>();
				int powerupsCount = 0;
				// Only power-ups with a positive count are listed, and powerups holds their total.
				foreach (PowerUpType powerup in Enum.GetValues(typeof(PowerUpType)))
				{
					if (PowerUps.GetCount(powerup) > 0)
					{
						powerupsCount += PowerUps.GetCount(powerup);
						powerups[powerup.ToString().ToLower()] = PowerUps.GetCount(powerup);
					}
				}

				var premium = new Dictionary<string, object>();
				premium["coins"] = The.Progress.Gold;

				var soft = new Dictionary<string, object>();
				int saltCount;
				int saltChance;
				// The salt balance is the amount collected toward the first not-yet-built building
				// in the current city.
				int firstKbId = LockedKB.CalcFirstNotBuiltKeyBuildingId(The.Progress.GetCurrentCity());
				LockedKB.CalcCollectedResources(The.Progress.GetCurrentCity(), firstKbId, out saltCount, out saltChance);
				soft["salt"] = saltCount;

				Json["premium"] = premium;
				Json["soft"] = soft;
				Json["powerup"] = powerups;
				Json["lives"] = The.Progress.Lives;
				Json["powerups"] = powerupsCount;
			}
		}

		public class StatSpend : StatGroup
		{
			/// <summary>
			/// Gold, salt and lives are included only when positive, and power-ups only when at
			/// least one is given. Power-up keys are snake-cased with ToSnakeCase, so "ExtraMoves"
			/// becomes "extra_moves".
			/// </summary>
			public StatSpend(Dictionary<string, int> powerups = null, int gold = 0, int salt = 0, int lives = 0) : base("spend")
			{
				var powerupsSection = new Dictionary<string, object>();
				if (powerups != null)
				{
					foreach (var pair in powerups)
					{
						powerupsSection[ToSnakeCase(pair.Key)] = pair.Value;
					}
				}

				var premium = new Dictionary<string, object>();
				premium["coins"] = gold;

				var soft = new Dictionary<string, object>();
				soft["salt"] = salt;

				if (gold > 0)
					Json["premium"] = premium;
				if (salt > 0)
					Json["soft"] = soft;
				if (powerupsSection.Count > 0)
					Json["powerup"] = powerupsSection;
				if (lives > 0)
					Json["lives"] = lives;
			}
		}

		public class StatCollect : StatGroup
		{
			/// <summary>
			/// Unlike StatSpend, gold and salt are written whenever they are non-zero, negative
			/// values included. Lives and endless lives are written only when positive.
			/// </summary>
			public StatCollect(Dictionary<string, int> powerups = null, int gold = 0, int salt = 0, int lives = 0, int endlessLives = 0) : base("collect")
			{
				var powerupsSection = new Dictionary<string, object>();
				if (powerups != null)
				{
					foreach (var pair in powerups)
					{
						powerupsSection[ToSnakeCase(pair.Key)] = pair.Value;
					}
				}

				var premium = new Dictionary<string, object>();
				if (gold != 0)
				{
					premium["coins"] = gold;
				}
				var soft = new Dictionary<string, object>();
				if (salt != 0)
				{
					soft["salt"] = salt;
				}

				if (premium.Count > 0)
					Json["premium"] = premium;
				if (soft.Count > 0)
					Json["soft"] = soft;
				if (powerupsSection.Count > 0)
					Json["powerup"] = powerupsSection;
				if (lives > 0)
					Json["lives"] = lives;
				if (endlessLives > 0)
					Json["endless_lives"] = endlessLives;
			}
		}

		public class StatReward : StatGroup
		{
			/// <summary>
			/// Boosters and power-ups share the powerup section under lowered enum names; boosters
			/// are written second, so on equal names the booster count wins. Gold and salt follow
			/// StatCollect's non-zero rule.
			/// </summary>
			public StatReward(Dictionary<BoosterType, int> boosters = null, Dictionary<PowerUpType, int> powerups = null, int gold = 0, int salt = 0, int lives = 0, int endlessLives = 0) : base("reward")
			{
				var powerupsSection = new Dictionary<string, object>();
				if (powerups != null)
				{
					foreach (var pair in powerups)
					{
						powerupsSection[pair.Key.ToString().ToLower()] = pair.Value;
					}
				}
				if (boosters != null)
				{
					foreach (var pair in boosters)
					{
						powerupsSection[pair.Key.ToString().ToLower()] = pair.Value;
					}
				}

				var premium = new Dictionary<string, object>();
				if (gold != 0)
				{
					premium["coins"] = gold;
				}
				var soft = new Dictionary<string, object>();
				if (salt != 0)
				{
					soft["salt"] = salt;
				}

				if (premium.Count > 0)
					Json["premium"] = premium;
				if (soft.Count > 0)
					Json["soft"] = soft;
				if (powerupsSection.Count > 0)
					Json["powerup"] = powerupsSection;
				if (lives > 0)
					Json["lives"] = lives;
				if (endlessLives > 0)
					Json["endless_lives"] = endlessLives;
			}
		}

		public class StatDirector : StatGroup
		{
			private StatDirector(LevelPlaySummary levelPlaySummary) : base("director")
			{
				Json["scenario"] = levelPlaySummary.DirectorScenario;
			}

			public static StatDirector FromGameScreen(GameScreen gameScreen)
			{
				// The summary is refreshed first so the scenario reflects the current board.
				gameScreen.UpdateLevelPlaySummary();
				return new StatDirector(gameScreen.LevelPlaySummary);
			}
		}

		public class StatBoard : StatGroup
		{
			private StatBoard(LevelPlaySummary levelPlaySummary, int reshufflesCount) : base("board")
			{
				Json["near_miss_fail"] = levelPlaySummary.OneTurnOrHammerToWin;
				Json["lack_of_moves"] = levelPlaySummary.LackOfMovesCount;
				Json["wall_clock_seconds"] = levelPlaySummary.RealWorldElapsedTimeSeconds;
				Json["game_clock_seconds"] = levelPlaySummary.GameClockElapsedTimeSeconds;
				Json["reshuffles"] = reshufflesCount;
			}

			public static StatBoard FromGameScreen(GameScreen gameScreen)
			{
				// Refreshed before reading, like every FromGameScreen factory here.
				gameScreen.UpdateLevelPlaySummary();
				return new StatBoard(gameScreen.LevelPlaySummary, gameScreen.GetNumShuffles());
			}
		}

		public class StatSgf : StatGroup
		{
			private StatSgf(LevelPlaySummary levelPlaySummary) : base("sgf")
			{
				Json["moves_left"] = levelPlaySummary.TurnsLeft;
				// The creation date is added only when progress exists and has an initialisation
				// time.
				if (The.Progress != null && The.Progress.InitializedTimeStamp != null)
				{
					Json["profile_creation_date"] = The.Progress.InitializedTimeStamp.Value.ToString("yyyy-MM-dd");
				}
			}

			public static StatSgf FromGameScreen(GameScreen gameScreen)
			{
				gameScreen.UpdateLevelPlaySummary();
				return new StatSgf(gameScreen.LevelPlaySummary);
			}
		}

		public class StatNetCoins : StatGroup
		{
			private StatNetCoins(int investments, int goldReward) : base("netcoins")
			{
				// Example: a reward of 100 and investments of 30 give net 70, sink 30 and source
				// 100.
				Json["net"] = goldReward - investments;
				Json["sink"] = investments;
				Json["source"] = goldReward;
			}

			public static StatNetCoins FromGameScreen(GameScreen gameScreen, int goldReward)
			{
				gameScreen.UpdateLevelPlaySummary();
				return new StatNetCoins(gameScreen.Director.Investments, goldReward);
			}
		}

		public class StatBonus : StatGroup
		{
			private StatBonus(LevelPlaySummary levelPlaySummary) : base("bonus")
			{
				Json["totalseen"] = levelPlaySummary.TotalSeenBonuses;
				// Bonus combinations count twice: 3 on marble, 1 lightning and 2 bonus-on-bonus
				// give 3 + 1 + 4 = 8.
				Json["totalused"] = levelPlaySummary.UsedBonusOnMarble + levelPlaySummary.UsedLightningBonuses + (levelPlaySummary.UsedBonusOnBonus * 2
					+ levelPlaySummary.UsedLightningOnLightningBonus * 2 + levelPlaySummary.UsedLightningOnBonus * 2);
				Json["bonus_on_bonus"] = levelPlaySummary.UsedBonusOnBonus;
				Json["bonus_on_marble"] = levelPlaySummary.UsedBonusOnMarble;
				Json["cleaver_on_cleaver"] = levelPlaySummary.UsedLightningOnLightningBonus;
				Json["cleaver_on_bonus"] = levelPlaySummary.UsedLightningOnBonus;
				Json["used"] = new Dictionary<string, object> {
						{ "line", levelPlaySummary.UsedLineBonuses },
						{ "spinner", levelPlaySummary.UsedKiteBonuses },
						{ "bomb", levelPlaySummary.UsedBombBonuses },
						{ "cleaver", levelPlaySummary.UsedLightningBonuses }
				};
			}

			public static StatBonus FromGameScreen(GameScreen gameScreen)
			{
				gameScreen.UpdateLevelPlaySummary();
				return new StatBonus(gameScreen.LevelPlaySummary);
			}
		}

		public class StatCloseness : StatGroup
		{
			private StatCloseness(Dictionary<string, float> goalClosenesses) : base("closeness")
			{
				foreach (var pair in goalClosenesses) {
					Json[pair.Key] = pair.Value;
				}
			}

			/// <summary>
			/// Builds a 0-to-1 style score per goal under its snake-cased type, plus time and moves
			/// ratios when the level has those limits. A turnLimitOverride of 0 or more replaces
			/// the level's turn limit as the divisor.
			/// </summary>
			public static StatCloseness FromGameScreen(GameScreen gameScreen, int turnLimitOverride = -1)
			{
				var goalClosenesses = new Dictionary<string, float>();
				foreach (var goal in gameScreen.Goals)
				{
					// A completed goal is 1; a goal with a positive target uses its hit-point
					// completion rounded to two places; any other goal is 0.
					if (goal.IsCompleted)
					{
						goalClosenesses[goal.Type.ToSnakeCase()] = 1f;
					}
					else if (goal.Target > 0)
					{
						float closeness = goal.CompletionInHitPoints;
						goalClosenesses[goal.Type.ToSnakeCase()] = (float)System.Math.Round(closeness, 2);
					}
					else
					{
						goalClosenesses[goal.Type.ToSnakeCase()] = 0f;
					}
				}

				if (gameScreen.Info.timeLimit > 0)
				{
					float closenessTime = (float)gameScreen.LevelPlaySummary.ElapsedTime / gameScreen.Info.timeLimit;
					goalClosenesses["time"] = (float)System.Math.Round(closenessTime, 2);
				}

				if (gameScreen.Info.turnLimit > 0)
				{
					int usedTurnLimit = turnLimitOverride >= 0 ? turnLimitOverride : gameScreen.Info.turnLimit;
					// Example: 15 turns used of 20 gives 0.75.
					float closenessMoves = (float)gameScreen.LevelPlaySummary.TurnsUsed / usedTurnLimit;
					goalClosenesses["moves"] = (float)System.Math.Round(closenessMoves, 2);
				}

				return new StatCloseness(goalClosenesses);
			}
		}

		public class StatAbTest : StatGroup
		{
			public StatAbTest() : base("abtest")
			{
				// Each key reports the player's test group for their Rave ID, snake-cased.
				Json["daily_reward_and sotd_on_off"] = DailyRewardAndSoupOfTheDayABCDTest.GetGroup(GetRaveId()).ToSnakeCase();
				Json["starter_pack_placement_11_22"] = StarterPackPlacementABTest.GetGroup(GetRaveId()).ToSnakeCase();
			}
		}

		public class StatCurrency : StatGroup
		{
			public StatCurrency(string purchaseId) : base("currency")
			{
				// Price fields are sent only for a known purchase id, and missing text becomes an
				// empty string.
				if (Purchases.productPrices.ContainsKey(purchaseId))
				{
					var product = Purchases.productPrices[purchaseId];
					Json["price"] = product.value;
					Json["price_string"] = product.priceString ?? "";
					Json["currency"] = product.currency ?? "";
				}
			}
		}

		public class StatCookVideo : StatGroup
		{
			public StatCookVideo(City city, int kbId, string error) : base("cookvideo")
			{
				// The city enum is sent as its name by the hashtable conversion; the building id
				// is sent as text.
				Json["city"] = city;
				Json["kb_id"] = kbId.ToString();
				Json["error"] = error;
			}
		}

		public class StatSharing : StatGroup
		{
			public StatSharing(City city, int kbId) : base("sharing")
			{
				// Same format as StatCookVideo, without the error field.
				Json["city"] = city;
				Json["kb_id"] = kbId.ToString();
			}
		}
	}
}
