/*
 * Looks up Tech, Science and Art amounts for a city's level, sub-level and tier in a packed binary
 * asset, and can dump them to CSV files. Get parses a city's section once through LoadCity and
 * caches the array by city. A null result is cached too, so a missing city is not read again.
 * LoadCity copies the whole asset into memory, reads an offset table indexed by the city's enum
 * value, then decodes that city's records. ExportAll reparses every city and leaves the cache
 * alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lime;
using Match.ScreensAndDialogs.SceneElements;

namespace Match
{
	public static class ResourceStatistics
	{
		static Dictionary<City, LevelResources[]> stats = new Dictionary<City, LevelResources[]>();

		public static Resources Get(City city, int level, int subLevel, int tier)
		{
			LevelResources[] levels;
			if (!stats.TryGetValue(city, out levels)) {
				levels = LoadCity(city);
				stats.Add(city, levels);
			}
			if (levels != null) {
				foreach (LevelResources state in levels) {
					if (state.Level == level && state.SubLevel == subLevel && state.Tier == tier) {
						return state.Resources;
					}
				}
			}
			// If no record matches, or the city has no data, this returns a new default Resources
			// instead of null.
			return new Resources();
		}

		struct LevelResources
		{
			public int Level;
			public int SubLevel;
			public int Tier;
			public Resources Resources;
		}

		static LevelResources[] LoadCity(City city)
		{
			using (var memstream = new MemoryStream()) {
				using (var assetStream = AssetBundle.Instance.OpenFile("Levels/LevelsResStats.raw")) {
					assetStream.CopyTo(memstream);
				}
				memstream.Seek(0, SeekOrigin.Begin);
				using (var r = new BinaryReader(memstream)) {
					var offsets = new uint[r.ReadInt32()];
					for (int i = 0; i < offsets.Length; i++)
						offsets[i] = r.ReadUInt32();
					int cityIndex = (int)city;
					// An offset of zero marks a city with no section, and so does an index past
					// the end of the table.
					if (cityIndex >= offsets.Length || offsets[cityIndex] == 0) {
						Logger.Write("Warning: no resource statistics for " + city.ToString());
						return null;
					}
					memstream.Seek(offsets[cityIndex], SeekOrigin.Begin);
					var levels = new LevelResources[r.ReadInt32()];
					for (int i = 0; i < levels.Length; i++) {
						// Example: packed 0x1A020005 gives Level 4 and SubLevel 1, because both
						// are stored plus one and a stored 0 becomes -1. Top byte 0x1A gives Tier
						// 3 with only flag bit 1 set, so one Science value follows. Each set flag
						// bit adds one Int32, read in Tech, Science, Art order.
						uint packedLevel = r.ReadUInt32();
						levels[i].Level = (int)(packedLevel & 0xffff) - 1;
						levels[i].SubLevel = (int)((packedLevel >> 16) & 0xff) - 1;
						uint packedFlagsAndTier = (packedLevel >> 24) & 0xff;
						levels[i].Tier = (int)((packedFlagsAndTier >> 3) & 3);
						if ((packedFlagsAndTier & 1) != 0)
							levels[i].Resources.Tech = r.ReadInt32();
						if ((packedFlagsAndTier & 2) != 0)
							levels[i].Resources.Science = r.ReadInt32();
						if ((packedFlagsAndTier & 4) != 0)
							levels[i].Resources.Art = r.ReadInt32();
					}
					return levels;
				}
			}
		}

		public static void ExportAll(int tier)
		{
			foreach (City city in Toolbox.GetEnumValues<City>()) {
				LevelResources[] levels = LoadCity(city);
				if (levels != null) {
					Export(levels, city.ToString() + "_Resources.csv", tier);
				}
			}
		}

		static void Export(LevelResources[] levels, string path, int tier)
		{
			using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
			using (var w = new StreamWriter(fs)) {
				// Writes at most one row for each level 0..999 and sub-level -1..19, in that
				// order, taking the first matching record. A sub-level of -1 is printed as the
				// bare level number.
				for (int i = 0; i < 1000; i++) {
					for (int j = -1; j < 20; j++) {
						foreach (var l in levels) {
							if (l.Level == i && l.SubLevel == j && l.Tier == tier) {
								if (l.SubLevel >= 0) {
									w.WriteLine("{3}-{4},{0},{1},{2}", l.Resources.Tech, l.Resources.Science, l.Resources.Art, 1 + l.Level, 1 + l.SubLevel);
								} else {
									w.WriteLine("{3},{0},{1},{2}", l.Resources.Tech, l.Resources.Science, l.Resources.Art, 1 + l.Level);
								}
								break;
							}
						}
					}
				}
			}
		}
	}
}
