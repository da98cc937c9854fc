/*
 * Loads a city's tier packs from its CityConfig into two lists, regular levels and key buildings,
 * with the choice made per city. After loading, every pack in the checked list must have the same
 * number of tiers, otherwise a Lime.Exception is thrown. TryLoad turns that exception into a false
 * result. Packs can later be replaced or added at a given index through the bool indexer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Match
{
	public class LevelsGroup
	{
		public List<LevelInfoTierPack> Levels;
		public List<LevelInfoTierPack> KeyBuildings;

		private readonly City city;

		public static bool IsTierLocked(City city, int level, GameProgress progress)
		{
			return false;
		}

		public LevelsGroup(City city)
		{
			this.city = city;
		}

		public void Load(bool onlyLocal = false)
		{
			// The cache is emptied before any pack is loaded again.
			LevelsConfigCache.Instance.Clear();
			var config = CityConfig.Get(city, false, false);
			switch (city) {
				// Italy2 loads only regular levels, and Tutorial loads its key-building entries as
				// regular levels. Both leave KeyBuildings empty.
				case City.Italy2:
					Levels =
						config.Levels.Select(l => CityConfig.LoadTierPack(l, onlyLocal)).ToList();
					KeyBuildings = new List<LevelInfoTierPack>();
					break;
				case City.Tutorial:
					Levels =
						config.KeyBuildings.Select(l => CityConfig.LoadTierPack(l, onlyLocal)).ToList();
					KeyBuildings = new List<LevelInfoTierPack>();
					break;
				default:
					Levels =
						config.Levels.Select(l => CityConfig.LoadTierPack(l, onlyLocal)).ToList();
					KeyBuildings = config.KeyBuildings
						.Select(l => CityConfig.LoadTierPack(l, onlyLocal)).ToList();
					break;
			}
			Verify();
		}

		/// <summary>
		/// Only Lime.Exception is caught, so any other exception from Load still propagates.
		/// </summary>
		public bool TryLoad(bool onlyLocal = false)
		{
			try {
				Load(onlyLocal);
			} catch (Lime.Exception) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only Levels is checked when it has entries, and KeyBuildings is checked only when Levels
		/// is empty. If both are empty, the load fails.
		/// </summary>
		private void Verify()
		{
			if (Levels.Count > 0) {
				var numberOfTiers = Levels[0].Count;
				foreach (var level in Levels) {
					if (level.Count != numberOfTiers) {
						throw new Lime.Exception(
							$"Tiers count in all levels must be equal (L{level.LevelIndex} - {level.Count} tiers instead {numberOfTiers})");
					}
				}
			} else if (KeyBuildings.Count > 0) {
				var numberOfTiers = KeyBuildings[0].Count;
				foreach (var keyBuilding in KeyBuildings) {
					if (keyBuilding.Count != numberOfTiers) {
						throw new Lime.Exception(
							$"Tiers count in all levels must be equal (L{keyBuilding.LevelIndex} - {keyBuilding.Count} tiers instead {numberOfTiers})");
					}
				}
			} else {
				throw new Lime.Exception("No levels loaded");
			}
		}

		/// <summary>
		/// The pack's own index and KB flag are overwritten to match its new slot. If the list is
		/// too short, it is padded with nulls. For example, with 3 entries and levelIndex 5, nulls
		/// are added at 3, 4 and 5, and then slot 5 gets the pack and null is returned.
		/// </summary>
		public LevelInfoTierPack ReplaceTierPack(LevelInfoTierPack pack, int levelIndex, bool isKB)
		{
			pack.LevelIndex = levelIndex;
			pack.IsKBLevel = isKB;
			if (levelIndex >= this[isKB].Count) {
				for (int i = this[isKB].Count; i <= levelIndex; i++) {
					this[isKB].Add(null);
				}
			}
			var prev = this[isKB][levelIndex];
			this[isKB][levelIndex] = pack;
			return prev;
		}

		public List<LevelInfoTierPack> this[bool isKB] => isKB ? KeyBuildings : Levels;

		/// <summary>
		/// Counts only regular levels and leaves out key buildings.
		/// </summary>
		public int Count => Levels.Count;

		public int KeyBuildingsCount => KeyBuildings.Count;

		public int TotalCount => Levels.Count + KeyBuildings.Count;
	}
}
