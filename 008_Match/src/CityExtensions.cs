/*
 * Extension methods on City that map a city to its bundle, config file name, asset paths,
 * localized texts and per-city progress data, and decide availability and unlock state. Per-city
 * data is created on demand in GameProgress.CityDataMap and padded with key buildings to match the
 * city config. Availability combines a cheat override, a server limit capped at three cities, and
 * a cached last available city that the cheats recompute. Unlocking in flow is a chain in which
 * each city needs the previous one completed. The file also prepares a board's hidden-object frame
 * and its match-around widget.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lime;
using Match.ScreensAndDialogs.Map;
using Match.Passport;
using System.IO;

namespace Match
{

	public static class CityExtensions
	{
		/// <summary>
		/// A pseudo city with value -1. Id maps it to "PoolCity", ConfigName to "LevelsPool.json",
		/// and FolderName falls back to Italy's folder for it.
		/// </summary>
		const City PoolCity = (City)(-1);

		/// <summary>
		/// Every city whose value is below this number counts as available, whatever the server
		/// limit. Zero means there is no override.
		/// </summary>
		static int AvailableCitiesOverrideCheat = 0;

		public static DLCBundle GetBundle(this City city)
		{
			if (city == City.France)
				return DLCBundles.France;
			else
				return null;
		}

		public static bool IsInMainBundle(this City city)
		{
			return city == City.Tutorial || city == City.Italy;
		}

		public static int GetBundleSize(this City city)
		{
			// Only a city with a bundle can be asked for its size, and GetBundle returns one only
			// for France.
			return city.GetBundle().Size;
		}

		public static string GetConfigBase(this City city)
		{
			return $"{city.FolderName()}/{city.Id()}";
		}

		/// <summary>
		/// The last city of the available-in-flow enumeration, computed once when the type
		/// initializes. IsComingSoon compares against it, which is why each cheat below recomputes
		/// it after changing the override.
		/// </summary>
		static City lastAvailableCityInFlow = Toolbox.EnumerateAvailableCitiesInFlow().Last();

		public static void ForceCityAvailableCheat(City city)
		{
			// Raising the override to city + 1 makes that city and every lower one available.
			// Math.Max keeps a larger override set earlier.
			CityExtensions.AvailableCitiesOverrideCheat = Math.Max(CityExtensions.AvailableCitiesOverrideCheat, (int)city + 1);
			lastAvailableCityInFlow = Toolbox.EnumerateAvailableCitiesInFlow().Last();
		}

		public static void ForceComingSoonCityAvailableCheat()
		{
			// Overwrites the override with "last available + 2", which makes the former
			// coming-soon city (last + 1) available. Recomputing the cached city then moves the
			// coming-soon mark one city further.
			CityExtensions.AvailableCitiesOverrideCheat = (int)lastAvailableCityInFlow + 2;
			lastAvailableCityInFlow = Toolbox.EnumerateAvailableCitiesInFlow().Last();
		}

		public static bool IsComingSoon(this City city)
		{
			// Exactly one city, the one right after the cached last available city, is reported as
			// coming soon.
			return (int)city == (int)lastAvailableCityInFlow + 1;
		}

		public static bool IsAvailable(this City city)
		{
			if ((int)city < CityExtensions.AvailableCitiesOverrideCheat)
				return true;

			// The server limit is capped at 3. A limit of zero or less makes every city available.
			// For example, a limit of 2 makes only values 0 and 1 available, unless the cheat
			// override reaches higher.
			int availableCities = Math.Min(3, The.Config.MaxServerAvailableCities);
			return availableCities <= 0 || (int)city < availableCities;
		}

		public static City Next(this City city)
		{
			return city + 1;
		}


		public static City Previous(this City city)
		{
			return city - 1;
		}

		public static string Id(this City city)
		{
			switch (city) {
				case PoolCity:
					return "PoolCity";
				default:
					return city.ToString();
			}			
		}

		/// <summary>
		/// Works as get-or-create. A new CityData is stored in the progress map so later calls
		/// return the same instance. Both paths pad key buildings to the config count.
		/// </summary>
		public static CityData Data(this City city, GameProgress progress)
		{
			CityData data;

			if (progress.CityDataMap.TryGetValue((int)city, out data)) {
				InitKBDataIfRequired(city, data);
				return data;
			}

			data = new CityData();
			progress.CityDataMap.Add((int)city, data);
			InitKBDataIfRequired(city, data);
			return data;
		}

		static void InitKBDataIfRequired(City city, CityData data)
		{
			var config = city.GetConfig();
			if (config != null) {
				var numKBs = config.KeyBuildings.Count;
				// Only grows the list to the config count and never removes extra entries. With no
				// config, the data is left unchanged.
				while (data.KeyBuildings.Count < numKBs) {
					data.KeyBuildings.Add(new KeyBuilding());
				}
			}
		}

		public static void CheatResetCurrentProgress(this City city, GameProgress progress) {
			// Replaces the city data with a blank instance. Its key buildings are padded again on
			// the next Data call.
			progress.CityDataMap[(int) city] = new CityData();
		}

		public static CityCompletionData CompletionData(this City city)
		{
			var count = new CityCompletionData();
			var data = city.Data(The.Progress);
			var config = city.GetConfig();

			count.KbsComplete = data.KeyBuildings.Count(kb => kb.IsBuilt);
			count.KbsRequired = data.KeyBuildings.Count;

			count.HtlsComplete = data.RewardedCollectibles.Count;
			count.HtlsRequired = config.Collectibles.Count;

			// Sums the ratings of the played levels. The required total assumes three tiers per
			// configured level.
			count.LevelTiersComplete = data.Levels.Aggregate(0, (acc, stats) => acc + stats.rating);
			count.LevelTiersRequired = config.Levels.Count * 3;
			return count;
		}

		public static string FolderName(this City city)
		{
			if ((int)city < 0) {
				city = City.Italy;
			}
			// Two-digit value followed by the Id; Italy, with value 1, gives "01Italy". Negative
			// values such as the pool city use Italy's folder.
			return $"{(int)city:00}{city.Id()}";
		}

		public static string ConfigName(this City city)
		{
			switch (city) {
				case PoolCity:
					return "LevelsPool.json";
				default:
					return $"{(int)city:00}_{city.Id()}.json";
			}	
		}

		public static bool TryCustomLoad(this City city)
		{
			// The tutorial is entered by constructing VNIntro. Returning false tells the caller to
			// load any other city its usual way.
			if (city == City.Tutorial) {
				new VNIntro();
				return true;
			}
			return false;
		}

		public static SerializableTexture CreateMapMask(this City city, int bId)
		{
			return new SerializableTexture("Game/Levels/{0}/Data/BG/MapMasks/{1}", city.Id(), bId);
		}

		public static string GetLocalizationName(this City city, bool applyBrackets = false)
		{
			return Toolbox.LocalizeEx(applyBrackets ? "ApplyBr" : "", city.GetLocalizationNameBase());
		}

		public static string GetLocalizationName(this City city, string @case)
		{
			return Toolbox.LocalizeEx(@case, city.GetLocalizationNameBase());
		}

		public static string GetLocalizationNameBase(this City city)
		{			
			switch (city) {
				case City.Italy:
					return "Italy";
				case City.France:
					return "France";
				default:
					throw new NotImplementedForCityException(city);
			}		
		}

		public static string KeyBuildingName(this City city, int kbId)
		{
			switch (city) {
				case City.Italy:
					return Italy.KeyBuildingNames[kbId];
				case City.France:
					return France.KeyBuildingNames[kbId];
				default:
					throw new NotImplementedForCityException(city);
			}			
		}

		public static string BuildingHelperMessage(this City city, int kbId)
		{
			switch (city) {
				case City.Italy:
					return Italy.KeyBuildingHelperMessages[kbId];
				case City.France:
					return France.KeyBuildingHelperMessages[kbId];
				default:
					return null;
			}
		}

		public static string CollectibleItemIconPath(this City city, int id)
		{
			return $"Game/Countries/{city.FolderName()}/Data/QuestIcons/{id}";
		}

		public static string ResourceIconPath(this City city, int id)
		{
			// Resource id 12 maps to icon "00", and every other id shifts up by one, so id 0 gives
			// "01" and id 11 gives "12".
			return $"Game/Countries/{city.FolderName()}/Data/ResourceIcons/{(id == 12 ? 0 : id + 1):00}";
		}

		public static string KontagentName(this City city)
		{
			switch (city) {
				case City.Tutorial:
					return "tutorial";
				case City.Italy:
					return "italy";
				case City.France:
					return "france";
				default:
					throw new NotImplementedForCityException(city);
			}
		}

		public static string MapScenePath(this City city)
		{
			return $"Game/Countries/{city.FolderName()}/{city.Id()}Scene";
		}

		public static string ExtraAnimationsScenePath(this City city, string name)
		{
			return $"{city.GetPath()}SO/{name}";
		}

		public static string GetPath(this City city)
		{
			return $"Game/Countries/{city.FolderName()}/";
		}

		public static string GetCornerstonePrefix(this City city)
		{
			return $"Game/Countries/{city.FolderName()}/Data/CornerStones/CornerStone";
		}

		public static string GetHtlCharactersPath(this City city, string name)
		{
			return Path.Combine(city.GetPath(), $"LocalChars/{name}");
		}

		public static string GetKBPresentationScenePath(this City city)
		{
			return Path.Combine(city.GetPath(), "KBPresent");
		}

		public static string GetKBResIconsScenePath(this City city)
		{
			return Path.Combine(city.GetPath(), "ResIcons");
		}

		/// <summary>
		/// Returns a non-null template unchanged. Otherwise it loads the city's HiddenObject scene,
		/// falls back to the tutorial's scene, and throws if neither path resolves.
		/// </summary>
		public static Frame SetupHiddenObjectFrame(this City city, LevelInfo info, LevelIdentity levelIdentity, Frame hiddenObjectTemplate)
		{
			if (hiddenObjectTemplate != null)
				return hiddenObjectTemplate;

			string hoPath = null;
			Func<City, string> getScenePath = c => Node.ResolveScenePath(c.GetPath() + "HiddenObject");
			hoPath = getScenePath(city);
			if (!hoPath.IsNullOrWhiteSpace())
				return (Frame)Node.CreateFromAssetBundle(hoPath);

			hoPath = getScenePath(City.Tutorial);
			if (hoPath.IsNullOrWhiteSpace())
				throw new InvalidOperationException("No HiddenObject scene found");
			return (Frame)Node.CreateFromAssetBundle(hoPath);
		}

		public static void SetupMatchAroundWidget(this City city, Board board, LevelInfo info, LevelIdentity levelIdentity, Widget matchAroundTemplate)
		{
			// The seed is tied to the level, so the same level always gets the same random
			// match-around (a level of no identity, a tool's, gets seed 0).
			var requiredRandomSeed = levelIdentity == null ? 0 : info.IsKbLevel ? levelIdentity.KbIndex : levelIdentity.Index;
			// The widget is set up only when the board has match-arounds.
			if (board.NumMatchArounds() > 0) {
				var config = city.GetConfig();
				var desiredHitCount = 0;
				foreach (var item in board.MatchArounds) {
					// All match-arounds on the board must share one DesiredHitCount. The first
					// item sets the reference value and any mismatch throws InvalidDataException.
					if (desiredHitCount == 0) {
						desiredHitCount = item.DesiredHitCount;
						continue;
					}
					else if (desiredHitCount != item.DesiredHitCount) {
						throw new InvalidDataException($"matcharounds with different hit count on level {levelIdentity.Index} in city {city}");
					}
				}
				MatchAroundConfig maCfg = null;
				// Falls back to the tutorial config's regular match-around with the wanted hit
				// count. First throws if none has that count.
				Action chooseDefaultItMaCfg = () => {
					maCfg = City.Tutorial.GetConfig().RegularMatchArounds.First(i => i.HitCount == desiredHitCount);
					matchAroundTemplate = (Frame)Node.CreateFromAssetBundle(maCfg.ScenePath);
				};
				if (info.IsKbLevel) {
					if (matchAroundTemplate != null) {
						int numHits = 0;
						// Counts consecutive markers named "0", "1", and so on. A template with
						// markers 0 through 3 stops at numHits 4, which means 3 hits.
						while (matchAroundTemplate.Markers.TryFind(numHits.ToString()) != null) {
							numHits++;
						}
						if (numHits - 1 != desiredHitCount) {
							chooseDefaultItMaCfg();
						}
						// to avoid picking matcharounds with various numbers of hits
						// in event they are available for both modes at different times of a tournament
						// we explicitly check that matcharound displayed on the kb level has desired number of hits
						// and use a default city matcharound if it doesn't
					}
					else {
						chooseDefaultItMaCfg();
					}
				}
				else {
					var nonItConfig = City.Italy.GetConfig();
					// Non-KB levels choose among this city's and Italy's match-arounds with the
					// wanted hit count. The level-based seed makes the pick repeat for the same
					// level.
					var allAvailableMatchArounds = config.RegularMatchArounds.Union(nonItConfig.RegularMatchArounds).Where(i => i.HitCount == desiredHitCount);
					if (allAvailableMatchArounds.Count() != 0) {
						maCfg = allAvailableMatchArounds.GetRandom(new System.Random(requiredRandomSeed));
						matchAroundTemplate = (Frame)Node.CreateFromAssetBundle(maCfg.ScenePath);
					}
					else {
						chooseDefaultItMaCfg();
					}
				}

				board.MatchAroundWidget = matchAroundTemplate;
				board.MatchAroundWidget.Pivot = Vector2.Half;
				// maCfg stays null when a given KB template already had the right hit count, and
				// the widget Id is then empty.
				board.MatchAroundWidget.Id = Path.GetFileNameWithoutExtension(maCfg?.ScenePath ?? string.Empty);
				foreach (var item in board.MatchArounds) {
					item.UpdateVisual(board, false);
					item.UpdateVisualPosition(board);
				}
			}
		}

		public static bool IsUnlockedInProgress(this City city, GameProgress progress)
		{
			// This one should be called to determine if a player has full access to the city
			// in general. This method is used for shop deal display, for money collection rewards,
			// for determining presence of various effects in the city (such as diamonds or timers
			// to match around elements), for determining whether the city is to be displayed in
			// the cities list at the main screen (so it includes timers from non-flow cities
			// e.g. event cities) etc. If in doubt use this variant.
			
			if (city.IsUnlockedInFlow(progress))
				return true;
			// Outside the flow, a city is unlocked when its unlock is permanent or has not yet
			// expired by server time.
			var now = TimeServer.GetTime();
			var data = city.Data(progress);
			return data.UnlockedUntil.Permanently() || now < data.UnlockedUntil;
		}

		static bool IsCompletedInFlow(this City city, GameProgress progress)
		{
			return city.Data(progress).IsCityCompleted() && city.IsUnlockedInFlow(progress);
		}

		public static bool IsUnlockedInFlow(this City city, GameProgress progress)
		{
			// This one should be called to determine how many cities are unlocked
			// e.g. for building the city selector, for determining if a city can
			// be shown for sale at all, for comparing city with The.Progress.CityId
			// and so on. If you are unsure use IsUnlocked instead.

			if (!city.IsInFlow()) {
				// Tutorial and every non-positive value are never in flow.
				return false;
			}
			if (!city.IsDefined()) {
				throw new NotImplementedForCityException(city);
			}
			// Italy heads the chain. Every later city requires the previous city to be completed
			// and itself unlocked in flow, so the check recurses down to Italy.
			if (city == City.Italy) {
				return true;
			}
			return ((City)((int)city - 1)).IsCompletedInFlow(progress);
		}

		public static CityUnlockRange PromoUnlock(this City city)
		{
			// Returns a default range whose Begin and End are both DateTime.MinValue, so
			// IsEffective is false for every time.
			return default(CityUnlockRange);
		}

		static Dictionary<City, Dictionary<int, string>> KbFacts = new Dictionary<City, Dictionary<int, string>>() {
			{ City.Italy, new Dictionary<int, string>() {
				{ 0, "[]KB_Italy_Fact_1" },
				{ 1, "[]KB_Italy_Fact_2" },
				{ 2, "[]KB_Italy_Fact_3" },
				{ 3, "[]KB_Italy_Fact_4" },
				{ 4, "[]KB_Italy_Fact_5" },
				{ 5, "[]KB_Italy_Fact_6" },
				{ 6, "[]KB_Italy_Fact_7" },
				{ 7, "[]KB_Italy_Fact_8" },
				{ 8, "[]KB_Italy_Fact_9" },
				{ 9, "[]KB_Italy_Fact_10" },
				{ 10, "[]KB_Italy_Fact_11" },
				{ 11, "[]KB_Italy_Fact_12" },
				{ 12, "[]KB_Italy_Fact_Pesto" }
			} },
			{ City.France, new Dictionary<int, string>() {
				{ 0, "[]KB_France_Fact_1" },
				{ 1, "[]KB_France_Fact_2" },
				{ 2, "[]KB_France_Fact_3" },
				{ 3, "[]KB_France_Fact_4" },
				{ 4, "[]KB_France_Fact_5" },
				{ 5, "[]KB_France_Fact_6" },
				{ 6, "[]KB_France_Fact_7" },
				{ 7, "[]KB_France_Fact_8" },
				{ 8, "[]KB_France_Fact_9" },
				{ 9, "[]KB_France_Fact_10" },
				{ 10, "[]KB_France_Fact_11" },
				{ 11, "[]KB_France_Fact_12" }
			} }
		};

		public static string GetKeyBuildingFact(this City city, int kbIdx)
		{
			Dictionary<int, string> citySpecificKBFacts;
			string l = null;

			// Yields null when the city has no fact table or the index is missing from it. Only
			// Italy has an entry for index 12.
			var res = (KbFacts.TryGetValue(city, out citySpecificKBFacts) && citySpecificKBFacts.TryGetValue(kbIdx, out l));
			return l?.Localize();
		}

		public static string CrossfadeToGameScenePath(this City city)
		{
			return $"Game/Countries/{city.FolderName()}/CrossFadeToMach3";
		}

		public static string CrossfadeFromGameScenePath(this City city)
		{
			return $"Game/Countries/{city.FolderName()}/CrossFadeFromMach3";
		}

		public static string GetMatch3BGPath(this City city)
		{
			return city.GetPath() + "Data/Match3Back/";
		}

		public static bool IsInFlow(this City city)
		{
			// Only positive values count as in flow, which excludes the tutorial and the pool
			// city.
			return city > 0; //City.Tutorial
		}

		public static string PlayLevelToUnlockBoosterMessage(this City city, int level)
		{
			if (city == City.Italy || city == City.France) {
				return "[517]Play Level {0} to unlock!".Localize(level);
			}
			else {
				throw new NotImplementedForCityException(city);
			}
		}

		public static bool IsEventCity(this City city)
		{
			return false;
		}

		public static string GetMapBorderTexturePath(this City city)
		{
			return $"Game/Countries/01Italy/Data/BG/Tile";
		}

		public static List<ChestBonusConfig> GetEventCityCompletionBonuses(this City city)
		{
			// IsEventCity always returns false, so this method always throws
			// InvalidOperationException.
			if (city.IsEventCity()) {
				throw new NotImplementedForCityException(city);
			}
			throw new InvalidOperationException();
		}

		public static void SetupBGImage(this City city, Image image, int level, bool transition = false)
		{
			int index;
			if (city == City.Italy) {
				// Italy's background changes at levels 40 and 80, while other cities always use
				// image 1. For example, Italy at level 45 gets "Back02Blurred" outside a
				// transition and "Back02" during one.
				if (level < 40) {
					index = 1;
				}
				else if (level < 80) {
					index = 2;
				}
				else {
					index = 3;
				}
			}
			else {
				index = 1;
			}
			image.Texture = new SerializableTexture("{0}Back{1:00}{2}", city.GetMatch3BGPath(), index, transition ? "" : "Blurred");
		}

		public static string[] GetRecipes(this City city, int kbId)
		{
			switch (city) {
				case City.Italy:
					return Italy.Recipes[kbId];
				case City.France:
					return France.Recipes[kbId];
				default:
					throw new NotImplementedForCityException(city);
			}
		}

		public static Map CreateMap(this City city)
		{
			switch (city) {
				case City.Italy:
					return new Italy();
				case City.France:
					return new France();
				default:
					return null;
			}
		}

		public static void SetupKBTransition(this City city, Widget frame)
		{
			var prefix = city.GetPath() + "Data/KBTransition/";
			for (int i = 0; i < 3; i++) {
				// Fills the children ChangebleKB_01 to ChangebleKB_03 with the textures 01 to 03
				// under the city's KBTransition folder.
				frame[$"ChangebleKB_{(i + 1):00}"].Texture = new SerializableTexture(prefix + $"{(i + 1):00}");
			}
		}

		public static MapRegionInfo GetTargetRegion(this City city)
		{
			var data = city.Data(The.Progress);
			var levelsComplete = data.Levels.Count;
			var kbs = data.KeyBuildings;

			// At exactly 40 completed levels, the region stays 1 until key building index 3 is
			// built; the same holds at 80 with index 7. For example, 40 levels with index 3 built
			// gives region 2. This needs at least eight key buildings in the data.
			if (levelsComplete < 40 || levelsComplete == 40 && !kbs[3].IsBuiltInContext) {
				return new MapRegionInfo(city, 1);
			}
			if (levelsComplete < 80 || levelsComplete == 80 && !kbs[7].IsBuiltInContext) {
				return new MapRegionInfo(city, 2);
			}
			if ((levelsComplete > 80 || levelsComplete == 80 && kbs[7].IsBuiltInContext)) {
				return new MapRegionInfo(city, 3);
			}

			return MapRegionInfo.Invalid;
		}

		public static bool NewRegionUnlocked(this City city)
		{
			var data = city.Data(The.Progress);
			// Requires a previously recorded region lower than the target and a config LastRegion
			// at or beyond the target. The main-bundle check short-circuits before GetBundle, so
			// Tutorial and Italy never reach the bundle lookup.
			return data.LastUnlockedRegion > 0 
				&& data.LastUnlockedRegion < city.GetTargetRegion().Region
				&& The.Config.LastRegion >= GetTargetRegion(city) 
				&& !IsInMainBundle(city) && !city.GetBundle().UpdatePending;
		}

		public static int GetLastKbId(this City city)
		{
			// Italy's last key building id is fixed at 11. Other cities use the last index of
			// their config list.
			if (city == City.Italy)
				return 11;
			return city.GetConfig().KeyBuildings.Count - 1;
		}

		/// <summary>
		/// The helper character of a secondary (Helping Hands) level, by its override name.
		/// </summary>
		public static string GetSOCharScenePath(this City city, string secretaryOverride)
		{
			return $"Game/Countries/{city.FolderName()}/SO/{secretaryOverride}";
		}

		public static string GetSOAvatarsScenePath(this City city)
		{
			return $"Game/Countries/{city.FolderName()}/SO/Avatars";
		}

		public static string GetSOCompletionFacebookShareIconPath(this City city, LevelInfo info)
		{
			return $"Game/Countries/{city.FolderName()}/SO/Share_{info.secretaryOverride}.png";
		}

		/// <summary>
		/// The wall post after beating a friend's score: {0} is the player, {1} the level.
		/// </summary>
		public static string FacebookBeatByScoreMessage(this City city)
		{
			return "{0} just beat your score on level {1} in " + city.GetLocalizationName() + "!";
		}

		public static string NextCityId(this City city)
		{
			return city.Next().Id();
		}

		/// <summary>
		/// The avatar a completed city grants.
		/// </summary>
		public static string GetAvatarPath(this City city)
		{
			return "Shell/Avatars/Cities/" + city.Id();
		}

		public static string CompleteToUnlockAvatarMessage(this City city)
		{
			return "Complete {0} to unlock this avatar!".Localize(city.GetLocalizationName());
		}

		public static string CompletePreviousCityToUnlockMessage(this City city)
		{
			// Names the previous city by value as the one to complete.
			return "Complete {0} to unlock {1}!".Localize(city.Previous().GetLocalizationName(), city.GetLocalizationName());
		}

		/// <summary>
		/// Told when a timed unlock of the city ran out while the player was away.
		/// </summary>
		public static string UnlockTimeoutMessage(City city, City currentCity)
		{
			return "Your vacation to {0} is over! Do you want to fly back to {1} or extend your vacation? Your resources and city progress will be saved if you want to come back another time!"
				.Localize(city.GetLocalizationName(), currentCity.GetLocalizationName());
		}

		public static string UnlockTimeoutMessageForEventCity(City city, int vouchers)
		{
			// No city is an event city, so this always throws.
			if (!city.IsEventCity()) {
				throw new NotImplementedForCityException(city);
			}
			return "Your visit to {0} is over! You earned {1} vouchers there.".Localize(city.GetLocalizationName(), vouchers);
		}

		public static string GetEventCityObjectiveForPassport(this City city)
		{
			// No city of this build is an event city.
			throw new NotImplementedForCityException(city);
		}
	}
}
