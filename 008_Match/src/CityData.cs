/*
 * Per-city save state kept as Yuzu members: stats for completed levels, key buildings, claimed and
 * reduced rewards, resources, promo unlock timing and the current daily event. Levels holds one
 * entry per completed level, so its Count is both the number of completed levels and the index of
 * the current level, and the level queries all rest on that. GenerateDailyEvent reads a word list
 * tagged by language, filters it by the number of eligible levels, payer status and The.Progress
 * history, then places each letter of the chosen word on a different eligible level drawn at
 * random. AddPromoUnlockTime extends UnlockedUntil by a promo's length while recording how much
 * time was already credited.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lime;
using Yuzu;

namespace Match
{
	public class CityData
	{
		[YuzuMember]
		public int TopLevelAttempts;

		[YuzuMember]
		public Vector2 MapViewPos;

		[YuzuMember]
		public float MapViewScale;

		[YuzuMember]
		public DailyEvent DailyEvent;

		[YuzuMember]
		public bool ClaimedTier1Reward;

		[YuzuMember]
		public bool ClaimedTier2Reward;

		[YuzuMember]
		public bool ClaimedTier3Reward;

		[YuzuMember]
		public bool Claimed100PercentReward;

		[YuzuMember]
		public bool ArrivalShown;

		[YuzuMember]
		public bool LessTier1Reward;

		[YuzuMember]
		public bool LessTier2Reward;

		[YuzuMember]
		public bool LessTier3Reward;

		[YuzuMember]
		public bool Less100PercentReward;

		[YuzuMember]
		public int LessKeyBuildingsRewards;

		[YuzuMember]
		public bool CityCompletionRewardClaimed;

		[YuzuMember]
		public MiniMarathon MiniMarathon;

		[YuzuMember]
		public bool AtLeastOneDailyEventHasBeenComplete;

		[YuzuMember]
		public int LastUnlockedRegion;

		/// <summary>
		/// Works only while the promo is in effect, the city is not permanently unlocked and its
		/// unlock has not yet expired. Time already credited counts only if this promo begins
		/// before the last credited promo ends; otherwise it is treated as zero. The extension is
		/// the promo length minus that credit, so overlapping promos are not counted twice: with a
		/// 48-hour promo and 24 hours already credited, UnlockedUntil grows by 24 hours and 48
		/// hours is returned. When the credit already covers the promo length, nothing changes and
		/// zero is returned.
		/// </summary>
		public TimeSpan AddPromoUnlockTime(DateTime now, CityUnlockRange promo)
		{
			if (promo.IsEffective(now, The.Progress) && !Toolbox.Permanently(this.UnlockedUntil) && now < this.UnlockedUntil)
			{
				TimeSpan timeSpan = this.AddedTimeFromPromoUnlock;
				if (promo.Begin > this.PromoForWhichTimeWasAddedEnds)
				{
					timeSpan = TimeSpan.Zero;
				}
				TimeSpan span = promo.End - promo.Begin;
				if (timeSpan < span)
				{
					this.AddedTimeFromPromoUnlock = span;
					this.PromoForWhichTimeWasAddedEnds = promo.End;
					this.UnlockedUntil += span - timeSpan;
					return span;
				}
			}
			return TimeSpan.Zero;
		}

		public bool LessAnyReward()
		{
			return this.LessTier1Reward || this.LessTier2Reward || this.LessTier3Reward || this.Less100PercentReward || this.LessKeyBuildingsRewards > 0;
		}

		public int GetLevelAttempts(int level)
		{
			// The current level has no entry in Levels yet, so its attempts come from
			// TopLevelAttempts; any other index reads Levels and must be a completed level.
			return (!this.IsLevelCurrent(level)) ? this.Levels[level].attempts : this.TopLevelAttempts;
		}

		/// <summary>
		/// Tier 0 and tier 1 select the first two flags, and any other value, including a negative
		/// one, selects the third tier flag.
		/// </summary>
		public bool HasClaimedTierReward(int tier)
		{
			if (tier == 0)
			{
				return this.ClaimedTier1Reward;
			}
			if (tier == 1)
			{
				return this.ClaimedTier2Reward;
			}
			return this.ClaimedTier3Reward;
		}

		public void SetClaimedTierReward(int tier, bool value)
		{
			if (tier == 0)
			{
				this.ClaimedTier1Reward = value;
			}
			else if (tier == 1)
			{
				this.ClaimedTier2Reward = value;
			}
			else
			{
				this.ClaimedTier3Reward = value;
			}
		}

		/// <summary>
		/// Levels that are not completed report tier 0, and completed levels report their stored
		/// rating.
		/// </summary>
		public int GetTier(int level)
		{
			if (!this.IsLevelCompleted(level))
			{
				return 0;
			}
			return this.Levels[level].rating;
		}

		public bool IsLevelCompleted(int level)
		{
			// With 5 entries in Levels, levels 0 to 4 are completed, level 5 is current and level
			// 6 onward is locked.
			return level < this.Levels.Count;
		}

		public bool IsLevelCurrent(int level)
		{
			return level == this.Levels.Count;
		}

		public bool IsLevelUnlocked(int level)
		{
			return this.IsLevelCompleted(level) || this.IsLevelCurrent(level);
		}

		public LevelStats GetLevel(int level)
		{
			return this.Levels[level];
		}

		public bool IsCityCompleted()
		{
			// The Any check is needed because All is true for an empty list, and a city with no
			// key buildings must not count as completed.
			return this.KeyBuildings.Any<KeyBuilding>() && this.KeyBuildings.All((KeyBuilding b) => b.IsBuilt);
		}

		public bool IsKeyBuildingConstructed(int id)
		{
			// An id at or beyond the list length gives false instead of an index error. This check
			// reads IsBuiltInContext, while the other building checks read IsBuilt.
			return this.KeyBuildings.Count > id && this.KeyBuildings[id].IsBuiltInContext;
		}

		public bool IsAllAvailableLevelsCompleted()
		{
			// Requires four built key buildings for each unlocked region: region 2 needs at least
			// 8. With region 0 the result is false.
			return LastUnlockedRegion > 0 && KeyBuildings.Count(kb => kb.IsBuilt) >= 4 * LastUnlockedRegion;
		}

		public bool GenerateDailyEvent(CityConfig config)
		{
			// The first count leaves out 3-star levels; replays are allowed only if that count
			// falls short of the configured minimum, and the chosen allowOnReplays then also
			// governs where the letters are placed.
			bool allowOnReplays = false;
			int eventLevels = 0;
			foreach (var i in SymbolPlaceableLevels(config, allowOnReplays)) eventLevels++;
			if (eventLevels < The.Config.NumReplayableLevelsForDailyEvent)
			{
				// Not enough non-replay levels available, try replays.
				allowOnReplays = true;
				eventLevels = 0;
				foreach (var i in SymbolPlaceableLevels(config, allowOnReplays)) eventLevels++;
				if (eventLevels < The.Config.NumReplayableLevelsForDailyEvent) return false; // Not enough levels even then, give up.
			}

			// The current language becomes a section header such as "[EN]", and "[EN]" is used
			// when no language is set.
			var langTag = AssetBundle.CurrentLanguage != null
				? string.Format("[{0}]", AssetBundle.CurrentLanguage)
				: "[EN]";

			var eventLines = ReadConfigLines("DailyEventsLoc.txt");
			eventLines = FilterLinesByTag(eventLines, langTag);

			// Use generic list if localization is missing
			if (eventLines.Count == 0) {
				eventLines = ReadConfigLines("DailyEvents.txt");
			}

			// Each letter needs its own level, so any word longer than the number of eligible
			// levels is dropped before choosing.
			eventLines.RemoveAll(line => line.Length > eventLevels);

			// The first daily event is limited to words of at most 3 letters, and payers are
			// limited to at most 4 letters.
			if (FirstDailyEvent) {
				eventLines.RemoveAll(line => line.Length > 3);
			}
			if (The.Progress.IsPayer()) {
				eventLines.RemoveAll(line => line.Length > 4);
			}

			var filteredEvents = The.Progress.FilterDailyEvents(eventLines);

			// When every candidate is filtered out, the history is cut to its newest
			// eventLines.Count / 2 entries and the filter runs again: with 10 candidate lines and
			// 7 past events, the newest 5 are kept. If that still leaves nothing, the history is
			// cleared completely.
			if (filteredEvents.Count == 0) {
				int pastEventsCount = The.Progress.PastDailyEvents.Count;
				int indexToRemoveFrom = eventLines.Count / 2;

				if (pastEventsCount > indexToRemoveFrom) {
					The.Progress.PastDailyEvents =
						The.Progress.PastDailyEvents.GetRange(
							pastEventsCount - indexToRemoveFrom, indexToRemoveFrom);
				}

				filteredEvents = The.Progress.FilterDailyEvents(eventLines);
			}

			if (filteredEvents.Count == 0) {
				The.Progress.PastDailyEvents = new List<string>();
				filteredEvents = The.Progress.FilterDailyEvents(eventLines);
			}

			if (filteredEvents.Count == 0) {
				Console.WriteLine("Failed to generate daily event.");
				return false;
			}

			string newWord = filteredEvents[Mathf.RandomInt(filteredEvents.Count)];

			List<int> selectedLevels = new List<int>();
			// Placing a letter passes selectedLevels as the ignore list, so each letter lands on a
			// different level. If Toolbox.ForRandomIn reports false, generation stops before
			// DailyEvent is replaced.
			for (int i = 0; i < newWord.Length; i++)
			{
				if (!Toolbox.ForRandomIn(SymbolPlaceableLevels(config, allowOnReplays, selectedLevels), level => { selectedLevels.Add(level); }, null))
				{
					Console.WriteLine("Failed to generate daily event #2.");
					return false;
				}
			}

			DailyEvent = new DailyEvent();
			DailyEvent.StartTime = TimeServer.GetTime(false);
			DailyEvent.Word = newWord;
			DailyEvent.IsGoldFever = The.Progress.TriggerGoldFever();
			FirstDailyEvent = false;
			The.Progress.PastDailyEvents.Add(newWord);

			DateTime localTime = DailyEvent.StartTime.ToLocalTime();
			// The event lasts until the next local midnight, in seconds: an event started at 18:00
			// local time gets 21600.
			DailyEvent.Duration = (int)(localTime.Date.AddDays(1) - localTime).TotalSeconds;

			if (DailyEvent.IsGoldFever)
				Console.WriteLine("Generated daily event with word {0} (Gold fever)", newWord);
			else
				Console.WriteLine("Generated daily event with word {0}", newWord);

			// Letter i goes to the i-th level that was picked, so the letters follow the order of
			// selection, not the order of the levels.
			for (int i = 0; i < selectedLevels.Count; ++i) {
				var symbol = new DailyEventSymbol();
				symbol.LevelIndex = selectedLevels[i];
				symbol.Symbol = newWord[i];
				symbol.Collected = false;
				DailyEvent.Symbols.Add(symbol);
			}

			Kontagent.FireEvent(
				Kontagent.Category.Progression,
				"quest",
				"",
				Kontagent.StatsAction.Start,
				0,
				new Kontagent.StatStandard(),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest(),
				Kontagent.StatQuest.FromDailyEvent(DailyEvent));

			return true;
		}

		/// <summary>
		/// The stream is disposed by the using block once its lines are read. Blank and
		/// whitespace-only lines are then removed, so the tag search and the length filters see
		/// only real entries.
		/// </summary>
		private static List<string> ReadConfigLines (string configName)
		{
			List<string> result;
			using (Stream stream = CfgManager.OpenConfigFileRead(configName, false)) {
				result = Toolbox.ReadStrings(stream);
			}
			result.RemoveAll(line => StringExtensions.IsNullOrWhiteSpace(line));
			return result;
		}

		/// <summary>
		/// Returns the lines between the exact tag line and the next bracketed header, or the end
		/// of the list: for "[EN]", "CAT", "DOG", "[FR]", "CHAT" with tag "[EN]", the result is
		/// "CAT" and "DOG". A missing tag, or a tag on the last line, gives an empty list.
		/// </summary>
		private static List<string> FilterLinesByTag(List<string> lines, string tag)
		{
			int beginIndex = lines.FindIndex(line => line == tag);

			if (beginIndex < 0 || beginIndex == lines.Count - 1) {
				return new List<string>();
			}

			int endIndex = lines.FindIndex(beginIndex + 1, line => line.StartsWith("[") && line.EndsWith("]"));
			if (endIndex < 0) {
				endIndex = lines.Count;
			}

			return lines.GetRange(beginIndex + 1, endIndex - beginIndex - 1);
		}

		/// <summary>
		/// Returns the first uncollected symbol placed on this level, and null if there is no event
		/// or all of its symbols on the level are collected.
		/// </summary>
		public char? GetDailyEventSymbolForLevel(int levelIndex)
		{
			if (DailyEvent != null) {
				foreach (var symbol in DailyEvent.Symbols) {
					if (symbol.LevelIndex == levelIndex && !symbol.Collected) {
						return symbol.Symbol;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// One entry per completed level, in level order; IsLevelCompleted, IsLevelCurrent and
		/// GetLevelAttempts rely on Count being the index of the current level.
		/// </summary>
		[YuzuMember]
		public List<LevelStats> Levels = new List<LevelStats>();

		[YuzuMember]
		public List<KeyBuilding> KeyBuildings = new List<KeyBuilding>();

		/// <summary>
		/// One flag per key building: its passport stamp has been claimed.
		/// </summary>
		[YuzuMember]
		public List<bool> KeyBuildingStampsClaimed = new List<bool>();

		/// <summary>
		/// The Helping Hands levels of the city, each locked, unlocked or complete.
		/// </summary>
		[YuzuMember]
		public List<SecondaryLevel> SecondaryLevels = new List<SecondaryLevel>();

		[YuzuMember]
		public int TechResources;

		[YuzuMember]
		public int ScienceResources;

		[YuzuMember]
		public int ArtResources;

		/// <summary>
		/// The city's resources together with the player's gold.
		/// </summary>
		public Resources Resources => new Resources(TechResources, ScienceResources, ArtResources, The.Progress.Gold);

		[YuzuMember]
		public Dictionary<int, LevelStats> KbLevels = new Dictionary<int, LevelStats>();

		[YuzuMember]
		public List<bool> ShownKeyBuildingsInvitations = new List<bool>();

		[YuzuMember]
		public int LastResourceBoostKeyBuildingId = -1;

		[YuzuMember]
		public HashSet<string> RewardedCollectibles = new HashSet<string>();

		[YuzuMember]
		public bool HasNewGoals = true;

		/// <summary>
		/// Starting at DateTime.MinValue makes the now &lt; UnlockedUntil test in
		/// AddPromoUnlockTime fail until an unlock time is set.
		/// </summary>
		[YuzuMember]
		public DateTime UnlockedUntil = DateTime.MinValue;

		[YuzuMember]
		public bool UnlockTimeoutHandled = true;

		/// <summary>
		/// Together with PromoForWhichTimeWasAddedEnds, records how much promo time
		/// AddPromoUnlockTime has already credited, and until when that credit applies.
		/// </summary>
		[YuzuMember]
		public TimeSpan AddedTimeFromPromoUnlock = TimeSpan.Zero;

		[YuzuMember]
		public DateTime PromoForWhichTimeWasAddedEnds = DateTime.MinValue;

		[YuzuMember]
		public List<DateTime> SeenPromoPopups = new List<DateTime>();

		[YuzuMember]
		public DateTime AnnouncementOmissionDate = DateTime.MinValue;

		/// <summary>
		/// GenerateDailyEvent clears this flag after its first success, and until then it limits
		/// words to 3 letters.
		/// </summary>
		[YuzuMember]
		public bool FirstDailyEvent = true;

		/// <summary>
		/// Levels with a rating of 0 or equal to their key tier are skipped, and 3-star levels only
		/// qualify when replays are allowed. Only levels below both LastUnlockedRegion * 40 and
		/// Levels.Count are considered.
		/// </summary>
		private IEnumerable<int> SymbolPlaceableLevels(CityConfig config, bool allowOnReplays, List<int> ignoreLevels = null)
		{
			// With LastUnlockedRegion 2 and 100 entries in Levels, only indices 0 to 79 are
			// scanned.
			int lastLevelInRegion = this.LastUnlockedRegion * 40;
			// Because this is an iterator, the scan runs again each time it is enumerated, so the
			// placement loop in GenerateDailyEvent sees the levels that earlier picks added to
			// ignoreLevels.
			for (int i = 0; i < lastLevelInRegion && i < this.Levels.Count; ++i) {
				int stars = this.Levels[i].rating;
				int tier = config.GetKeyTier(i);
				if (stars > 0 && (allowOnReplays || stars < 3) && stars != tier
						&& (ignoreLevels == null || !ignoreLevels.Contains(i))) {
					yield return i;
				}
			}
		}

	}
}
