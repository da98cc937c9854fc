/*
 * Keeps per-city level configuration: ordered level tier packs, key building tier packs,
 * match-around scenes and collectibles, stored as Yuzu data and read and written as JSON through
 * CfgManager. Loaded configs are cached statically, one per City in internalConfigs, plus a single
 * slot for a config opened by file name, which ExternalCity routes to; Invalidate drops both.
 * Editing methods change the wrapped data in place and keep each entry's 1-based Order equal to
 * its list position, and Order later picks the tier index when a pack is loaded from disk.
 * Searches walk the pool config, then either the external config or every city, and report matches
 * as TierIdentity values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Yuzu;
using Lime;

namespace Match
{
	public class CityConfig
	{
		/// <summary>
		/// Serialized form of a city config; the wrapping CityConfig exposes these lists read-only
		/// and edits them only through its own methods.
		/// </summary>
		public class CityConfigData
		{
			[YuzuMember]
			public int Version;
			[YuzuMember]
			public List<LevelTierPackConfig> Levels { get; private set; } = new List<LevelTierPackConfig>();
			[YuzuMember]
			public List<KeyBuildingTierPackConfig> KeyBuildings { get; } = new List<KeyBuildingTierPackConfig>();
			[YuzuMember]
			public List<MatchAroundConfig> RegularMatchArounds { get; } = new List<MatchAroundConfig>();
			[YuzuMember]
			public List<CollectibleDesc> Collectibles { get; } = new List<CollectibleDesc>();
		}

		public static readonly int CurrentVersion = 1;

		private static readonly Dictionary<City, CityConfig> internalConfigs = new Dictionary<City, CityConfig>();
		/// <summary>
		/// Pseudo-city values outside the regular City range: PoolCity is searched first by the
		/// FindLevels methods, and ExternalCity redirects Get and Save to the config opened by file
		/// name.
		/// </summary>
		public const City PoolCity = (City) (-1);
		public const City ExternalCity = (City) (-2);
		public const string PoolConfigFilename = "LevelsPool.json";
		public int Version => data.Version;
		public IReadOnlyList<LevelTierPackConfig> Levels => data.Levels;
		public IReadOnlyList<KeyBuildingTierPackConfig> KeyBuildings => data.KeyBuildings;
		public IReadOnlyList<MatchAroundConfig> RegularMatchArounds => data.RegularMatchArounds;
		public IReadOnlyList<CollectibleDesc> Collectibles => data.Collectibles;
		/// <summary>
		/// The Helping Hands levels; no city config of this build lists any.
		/// </summary>
		public IReadOnlyList<ExtraLevelDesc> ExtraLevels { get; } = new List<ExtraLevelDesc>();

		protected CityConfig.CityConfigData data;
		/// <summary>
		/// The single external slot holds the name and config last opened by Get(string) or
		/// SaveExternal; both are null after Invalidate.
		/// </summary>
		static string externalConfigName;
		static CityConfig externalConfig;

		/// <summary>
		/// Both lists are renumbered on construction because Order is not read back from the file,
		/// since the serialized AnOrder setter discards its value.
		/// </summary>
		public CityConfig(CityConfigData cityConfigData)
		{
			data = cityConfigData;
			UpdateOrder(data.Levels);
			UpdateOrder(data.KeyBuildings);
		}

		public bool HasKeyTier(int levelIndex)
		{
			return Levels[levelIndex].HaveKeyTier;
		}

		public int GetLevelFailRait(int levelIndex,int tier) {
			return Levels[levelIndex].FailRate[tier];
		}

		public int GetKBFailRait(int levelIndex) {
			return KeyBuildings[levelIndex].FailRate;
		}

		public int GetKeyTier(int levelIndex) {
			return Levels[levelIndex].KeyTier;
		}

		public int GetSaltTier(int levelIndex) {
			return Levels[levelIndex].TierToUnlockKB;
		}

		/// <summary>
		/// Добавляет уровень в конец
		/// </summary>
		/// <param name="levelId">Идентификатор уровня</param>
		/// <returns>Можно установить дополнительные параметры</returns>
		public LevelTierPackConfig AddLevel(LevelIdentifier levelId)
		{
			// Unlike InsertLevel, which silently ignores such ids, adding a null or Dummy id
			// throws.
			if (levelId == null || levelId.Equals(LevelIdentifier.Dummy)) {
				throw new ArgumentException($"Invalid {nameof(levelId)}", nameof(levelId));
			}

			// Order is Count + 1 before the add, so with 4 levels the new one gets Order 5,
			// matching its 1-based position without a full renumber.
			var tierPackConfig = new LevelTierPackConfig {
				Order = Levels.Count + 1,
				Level = levelId,
				FailRate = new int[] {50,50,50}
			};
			data.Levels.Add(tierPackConfig);
			return tierPackConfig;
		}

		public KeyBuildingTierPackConfig AddKeyBuilding(LevelIdentifier kbLevelId)
		{
			if (kbLevelId == null || kbLevelId.Equals(LevelIdentifier.Dummy)) {
				throw new ArgumentException($"Invalid {nameof(kbLevelId)}", nameof(kbLevelId));
			}

			var tierPackConfig = new KeyBuildingTierPackConfig {
				Order = KeyBuildings.Count + 1,
				Level = kbLevelId,
				FailRate = 0
			};
			data.KeyBuildings.Add(tierPackConfig);
			return tierPackConfig;
		}


		public void InsertLevel(int index, LevelIdentifier levelId)
		{
			if (levelId == null || levelId.Equals(LevelIdentifier.Dummy)) {
				return;
			}

			// Inserting shifts every later entry, so the whole list is renumbered; the new entry
			// keeps LevelTierPackConfig's default fail rates and has no key tier.
			data.Levels.Insert(index, new LevelTierPackConfig {
				Level = levelId
			});
			UpdateOrder(data.Levels);
		}

		public void SetLevelFailRate(int levelIndex, int tierIndex, int Value) {
			data.Levels[levelIndex].FailRate[tierIndex] = Value;
		}

		public void SetKBFailRate(int levelIndex, int Value)
		{
			data.KeyBuildings[levelIndex].FailRate = Value;
		}

		/// <summary>
		/// Удаляет уровень
		/// </summary>
		/// <param name="index">Индекс уровня</param>
		/// <returns>Здесь будет лежать значение</returns>
		public LevelIdentifier RemoveLevelAt(int index)
		{
			// The id is read before removal so it can be returned, and the remaining entries are
			// renumbered to close the gap.
			var level = data.Levels[index].Level;
			data.Levels.RemoveAt(index);
			UpdateOrder(data.Levels);
			return level;
		}
		
		public LevelIdentifier RemoveKeyBuildingAt(int index)
		{
			var level = data.KeyBuildings[index].Level;
			data.KeyBuildings.RemoveAt(index);
			UpdateOrder(data.KeyBuildings);
			return level;
		}

		public LevelIdentifier ReplaceLevelAt(int index, LevelIdentifier levelId)
		{
			// Only the id changes; the entry's position, Order and fail rates stay as they were.
			var levelConfig = data.Levels[index];
			var previous = levelConfig.Level;
			levelConfig.Level = levelId;
			return previous;
		}
		
		public LevelIdentifier ReplaceKeyBuildingAt(int index, LevelIdentifier kbId)
		{
			var keyBuildingConfig = data.KeyBuildings[index];
			var previous = keyBuildingConfig.Level;
			keyBuildingConfig.Level = kbId;
			return previous;
		}

		/// <summary>
		/// Устанавливает ровно столько уровней сколько вы просите
		/// </summary>
		/// <param name="length">Количество уровней</param>
		/// <returns>Возвращает id удалённых уровней</returns>
		public LevelIdentifier[] SetLevelsLength(int length)
		{
			// Shrinking removes from the end: with 5 levels and length 3, index 3 is removed
			// twice, returning the ids of old entries 4 and 5 in that order.
			if (length < data.Levels.Count) {
				var removedLevelsCount = data.Levels.Count - length;
				var removedKeys = new LevelIdentifier[removedLevelsCount];
				for (var i = 0; i < removedLevelsCount; i++) {
					removedKeys[i] = Levels[length].Level;
					data.Levels.RemoveAt(length);
				}
				return removedKeys;
			}
			// Growing appends Dummy placeholders, which searches skip, and the returned array is
			// then empty.
			while (data.Levels.Count < length) {
				data.Levels.Add(new LevelTierPackConfig {
					Order = Levels.Count + 1,
					Level = LevelIdentifier.Dummy
				});
			}
			return new LevelIdentifier[0];
		}

		public LevelIdentifier[] SetKeyBuildingsLength(int length)
		{
			// Same trimming and padding as SetLevelsLength, applied to the key building list;
			// padded entries have FailRate 0.
			if (length < data.KeyBuildings.Count) {
				var removedLevelsCount = data.KeyBuildings.Count - length;
				var removedKeys = new LevelIdentifier[removedLevelsCount];
				for (var i = 0; i < removedLevelsCount; i++) {
					removedKeys[i] = KeyBuildings[length].Level;
					data.KeyBuildings.RemoveAt(length);
				}
				return removedKeys;
			}
			while (data.KeyBuildings.Count < length) {
				data.KeyBuildings.Add(new KeyBuildingTierPackConfig {
					Order = KeyBuildings.Count + 1,
					Level = LevelIdentifier.Dummy
				});
			}
			return new LevelIdentifier[0];
		}

		public static CityConfig Create(
			City city, 
			int configVersion, 
			int numberOfLevels, 
			int numberOfKb
			)
		{
			if (!CityTools.IsDefined(city)) {
				throw new ArgumentException($"The '{nameof(city)}' must be in-game city. See {typeof(City)}");
			}

			// An already cached config is returned as is, and configVersion and both counts are
			// ignored in that case.
			if (internalConfigs.TryGetValue(city, out var cityConfig)) {
				return cityConfig;
			}

			// A new config starts with numberOfLevels and numberOfKb Dummy placeholders and is
			// written to disk before caching; if the write throws an IOException, null is returned
			// and nothing is cached.
			cityConfig = new CityConfig(new CityConfigData {
				Version = configVersion,
			});
			cityConfig.SetLevelsLength(numberOfLevels);
			cityConfig.SetKeyBuildingsLength(numberOfKb);
			try {
				cityConfig.Save(city);
			}
			catch (IOException) {
				return null;
			}
			internalConfigs.Add(city, cityConfig);
			return cityConfig;
		}

		public static CityConfig Get(City city, bool onlyLocal = false, bool forceLoad = false)
		{
			// ExternalCity has no file of its own; it resolves to whatever name was last opened or
			// saved externally.
			if (city == ExternalCity) {
				return Get(externalConfigName, forceLoad);
			}
			// A cache miss or forceLoad reads from disk; if the read yields null or throws, null
			// is returned and any config already cached for the city stays cached.
			if (forceLoad || !internalConfigs.TryGetValue(city, out var config)) {
				try {
					config = ReadConfig(city.ConfigName(), onlyLocal);
					if (config == null) {
						return null;
					}
					internalConfigs[city] = config;
				} catch (System.Exception) {
					return null;
				}
			}
			return config;
		}
		
		public static CityConfig Get(string configName, bool forceLoad = false)
		{
			if (string.IsNullOrEmpty(configName)) {
				return null;
			}
			// The file is reread when forced, when nothing is open, or when a different name is
			// asked for; external configs are always read with onlyLocal set.
			if (forceLoad || externalConfig == null || !externalConfigName.Equals(configName)) {
				try {
					externalConfig = ReadConfig(configName, true);
					if (externalConfig == null) {
						externalConfigName = null;
						return null;
					}
					externalConfigName = configName;
				}
				catch (FileNotFoundException) {
					externalConfig = null;
					externalConfigName = null;
				}
			}
			return externalConfig;
		}

		public static void Invalidate()
		{
			externalConfigName = null;
			externalConfig = null;
			internalConfigs.Clear();
		}

		public void SaveExternal(string configName)
		{
			// Saving under a name also makes this config the open external one, so later
			// Get(ExternalCity) and Save(ExternalCity) use it.
			externalConfigName = configName;
			externalConfig = this;
			WriteConfig(configName, data);
		}

		public void Save(City city)
		{
			if (city == ExternalCity) {
				// With no open external name there is nowhere to write, so the call does nothing.
				if (!string.IsNullOrEmpty(externalConfigName)) {
					WriteConfig(externalConfigName, data);
				}
				return;
			}
			WriteConfig(city.ConfigName(), data);
		}

		public static void SaveConfig(City city)
		{
			// Writes the cached or freshly loaded config back to its file; nothing happens if it
			// cannot be loaded.
			Get(city)?.Save(city);
		}

		private static CityConfig ReadConfig(string configName, bool onlyLocal)
		{
			// A null stream from CfgManager means no such config and is reported as null rather
			// than as an exception.
			using (Stream s = CfgManager.OpenConfigFileRead(configName, onlyLocal)) {
				if (s == null) {
					return null;
				}
				return new CityConfig(YuzuWrapper.ReadObject<CityConfigData>(s, null));
			}
		}

		private static void WriteConfig(string configName, CityConfigData data)
		{
			using (Stream s = CfgManager.OpenConfigFileWrite(configName)) {
				YuzuWrapper.WriteObject(s, data, YuzuWrapper.Format.JSON);
			}
		}

		public static TierPackConfig GetTierPackConfig(LevelIdentity identity)
		{
			// Key building identities index KeyBuildings with KbIndex; all others index Levels
			// with Index.
			if (identity.IsKbLevel) {
				return Get(identity.City).KeyBuildings[identity.KbIndex];
			}
			return Get(identity.City).Levels[identity.Index];
		}

		public static LevelInfoTierPack LoadTierPack(LevelIdentity identity, bool onlyLocal = false)
		{
			return LoadTierPack(GetTierPackConfig(identity), onlyLocal);
		}

		public static LevelInfoTierPack LoadTierPack(TierPackConfig config, bool onlyLocal = false)
		{
			// Goes through the shared cache, which reads the file only when the pack is not held
			// there.
			return LevelsConfigCache.Instance.GetInfoTierPack(config, onlyLocal);
		}

		public static LevelInfoTierPack LoadTierPackFromDisk(LevelIdentity identity, bool onlyLocal = false)
		{
			return LoadTierPackFromDisk(GetTierPackConfig(identity), onlyLocal);
		}

		public static LevelInfoTierPack LoadTierPackFromDisk(TierPackConfig tierPackConfig, bool onlyLocal = false)
		{
			// Order - 1 turns the 1-based Order back into the list index passed to LoadTiers,
			// along with whether this is a key building pack; each tier then records the file it
			// came from.
			var filename = tierPackConfig.Level.GetFilename();
			using (Stream s = CfgManager.OpenLevelFileRead(filename, onlyLocal)) {
				var tierPack = LevelInfoTierPack.LoadTiers(s, tierPackConfig.Order - 1, tierPackConfig is KeyBuildingTierPackConfig);
				tierPack.Identifier = tierPackConfig.Level;
				foreach (LevelInfo levelInfo in tierPack) {
					levelInfo.FileName = filename;
				}
				return tierPack;
			}
		}

		public static IEnumerable<TierIdentity> FindLevels(LevelIdentifier identifier)
		{
			// Matches by equality of the Guid Key only, so a differing Filename does not prevent a
			// match.
			return FindLevels(new Func<LevelIdentifier, bool>(identifier.Equals));
		}

		public static IEnumerable<TierIdentity> FindLevels(Func<LevelIdentifier, bool> predicate)
		{
			return TraverseCities<LevelIdentifier>(TraverseStrategy.ByTierPack, predicate);
		}

		/// <summary>
		/// Compares each tier's StatisticsKey, so tier packs are loaded through the cache as the
		/// search proceeds.
		/// </summary>
		public static IEnumerable<TierIdentity> FindLevelTiers(Func<Guid, bool> predicate)
		{
			return TraverseCities<Guid>(TraverseStrategy.ByTier, predicate);
		}

		private static void UpdateOrder(IEnumerable<TierPackConfig> tierPackConfigs)
		{
			// Numbers entries 1, 2, 3 in enumeration order, so Order - 1 is always the list index.
			var index = 0;
			foreach (var tierPackConfig in tierPackConfigs) {
				tierPackConfig.Order = ++index;
			}
		}

		/// <summary>
		/// Lazy: nothing is loaded until enumerated. The pool config comes first; when an external
		/// config is open only it follows, otherwise every city from CityTools.EnumerateCities is
		/// searched.
		/// </summary>
		private static IEnumerable<TierIdentity> TraverseCities<T>(TraverseStrategy.Traverser<T> traverser, Func<T, bool> predicate)
		{
			foreach (var tierIdentity in TraverseCity(PoolCity, traverser, predicate)) {
				yield return tierIdentity;
			}
			if (externalConfig != null) {
				foreach (var tierIdentity in TraverseCity(ExternalCity, traverser, predicate)) {
					yield return tierIdentity;
				}
			} else {
				foreach (var city in CityTools.EnumerateCities()) {
					foreach (var tierIdentity in TraverseCity(city, traverser, predicate)) {
						yield return tierIdentity;
					}
				}
			}
		}

		private static IEnumerable<TierIdentity> TraverseCity<T>(City city, TraverseStrategy.Traverser<T> traverser, Func<T, bool> predicate)
		{
			// Cities whose config cannot be loaded are skipped without error.
			var config = Get(city);
			if (config == null) {
				yield break;
			}
			foreach (var found in TraverseLevels(config.Levels, traverser, predicate)) {
				// Regular levels report their list index with -1 in the key building slot, and key
				// buildings the reverse.
				yield return new TierIdentity(city, found.Item1, -1, found.Item2);
			}
			foreach (var found in TraverseLevels(config.KeyBuildings, traverser, predicate)) {
				yield return new TierIdentity(city, -1, found.Item1, found.Item2);
			}
		}

		private static IEnumerable<Tuple<int, int>> TraverseLevels<T>(IEnumerable<TierPackConfig> source, TraverseStrategy.Traverser<T> traverser, Func<T, bool> predicate)
		{
			// level counts every entry, matched or not, so it stays equal to the list index.
			var level = 0;
			foreach (var tierPackConfig in source) {
				if (traverser(tierPackConfig, predicate, out var tier)) {
					yield return Tuple.Create(level, tier);
				}
				level++;
			}
		}

		private static class TraverseStrategy
		{
			public delegate bool Traverser<T>(
				TierPackConfig tierPackConfig, 
				Func<T, bool> predicate, 
				out int tier);

			/// <summary>
			/// Compares whole tier packs, so the reported tier is always 0.
			/// </summary>
			public static bool ByTierPack(TierPackConfig tierPackConfig, Func<LevelIdentifier, bool> predicate, out int tier)
			{
				tier = 0;
				return !IsDummy(tierPackConfig) && predicate(tierPackConfig.Level);
			}

			/// <summary>
			/// Reports the first tier whose StatisticsKey matches; a match on the third tier gives
			/// tier 2.
			/// </summary>
			public static bool ByTier(TierPackConfig tierPackConfig, Func<Guid, bool> predicate, out int tier)
			{
				var tierPack = CityConfig.LoadTierPack(tierPackConfig);
				for (var tierIndex = 0; tierIndex < tierPack.Count; tierIndex++) {
					if (!IsDummy(tierPackConfig) && predicate(tierPack[tierIndex].StatisticsKey)) {
						tier = tierIndex;
						return true;
					}
				}
				tier = 0;
				return false;
			}

			private static bool IsDummy(TierPackConfig tierPackConfig)
			{
				// Placeholder entries added by the length setters carry Dummy and never match.
				return tierPackConfig.Level.Equals(LevelIdentifier.Dummy);
			}
		}
	}
}
