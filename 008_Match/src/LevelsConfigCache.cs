/*
 * Shared cache of loaded tier packs keyed by LevelIdentifier, so repeated loads of a level avoid
 * rereading its file. The most recently used packs are held strongly in levelInfoTierPacks with
 * their use order in history, and older ones are demoted to weak references the garbage collector
 * may reclaim. A weak hit promotes the pack back to strong. Only a miss in both makes
 * GetInfoTierPack call CityConfig.LoadTierPackFromDisk, and each config-driven path refreshes the
 * pack's LevelIndex from Order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Match
{
	public class LevelsConfigCache
	{
		private const int MaxCountElementsInContainer = 3;
		private readonly static Lazy<LevelsConfigCache> instanceHolder = new Lazy<LevelsConfigCache>(()  => new LevelsConfigCache());
		public static LevelsConfigCache Instance => instanceHolder.Value;

		/// <summary>
		/// An identifier is in at most one of the strong and weak dictionaries, and history lists
		/// exactly the strong keys, oldest first.
		/// </summary>
		private readonly Dictionary<LevelIdentifier, LevelInfoTierPack> levelInfoTierPacks;
		private readonly Dictionary<LevelIdentifier, WeakReference<LevelInfoTierPack>> weakLevelInfoTierPacks;
		private readonly LinkedList<LevelIdentifier> history;

		private LevelsConfigCache()
		{
			levelInfoTierPacks = new Dictionary<LevelIdentifier, LevelInfoTierPack>();
			weakLevelInfoTierPacks = new Dictionary<LevelIdentifier, WeakReference<LevelInfoTierPack>>();
			history = new LinkedList<LevelIdentifier>();
		}


		public LevelInfoTierPack GetInfoTierPack(TierPackConfig config, bool onlyLocal)
		{
			//check strong references
			if (levelInfoTierPacks.ContainsKey(config.Level)) {
				var levelInfoTierPack = levelInfoTierPacks[config.Level];
				AddToActual(levelInfoTierPack, config);
				return levelInfoTierPack;
			}

			//check weak references
			LevelInfoTierPack info;
			if (weakLevelInfoTierPacks.TryGetValue(config.Level, out var weakKey)) {
				if (weakKey.TryGetTarget(out info)) {
					AddToActual(info, config);
					return info;
				}
				// A dead weak entry triggers a sweep of every reclaimed entry, not just this one.
				CleanWeakDictionary();
			}

			info = CityConfig.LoadTierPackFromDisk(config, onlyLocal);
			AddToActual(info, config);
			return info;
		}

		public void Put(LevelInfoTierPack levelInfoTierPack)
		{
			AddToActual(levelInfoTierPack, null);
		}

		public void Remove(LevelIdentifier identifier)
		{
			levelInfoTierPacks.Remove(identifier);
			weakLevelInfoTierPacks.Remove(identifier);
			history.Remove(identifier);
		}

		public void Clear()
		{
			levelInfoTierPacks.Clear();
			weakLevelInfoTierPacks.Clear();
			history.Clear();
		}

		private void AddToActual(LevelInfoTierPack levelInfoTierPack, TierPackConfig config)
		{
			if (config != null) {
				levelInfoTierPack.LevelIndex = config.Order - 1;
			}
			// Removing first keeps each identifier once in history and out of the weak dictionary
			// before it becomes strong.
			weakLevelInfoTierPacks.Remove(levelInfoTierPack.Identifier);
			history.Remove(levelInfoTierPack.Identifier);

			history.AddLast(levelInfoTierPack.Identifier);
			levelInfoTierPacks[levelInfoTierPack.Identifier] = levelInfoTierPack;
			// Eviction runs once history reaches three, so at most two packs stay strong: adding
			// A, B, C demotes A, leaving B and C.
			if (history.Count < MaxCountElementsInContainer) {
				return;
			}

			//move old element from active queue to weak reference queue
			var oldestIdentifier = history.First.Value;
			var outdatedInfoTierPack = levelInfoTierPacks[oldestIdentifier];
			levelInfoTierPacks.Remove(oldestIdentifier);
			history.RemoveFirst();
			weakLevelInfoTierPacks.Add(oldestIdentifier, new WeakReference<LevelInfoTierPack>(outdatedInfoTierPack));
		}

		private void CleanWeakDictionary()
		{
			foreach (var identifier in weakLevelInfoTierPacks.Keys.ToList()) {
				if (!weakLevelInfoTierPacks[identifier].TryGetTarget(out var infoTierPack)) {
					weakLevelInfoTierPacks.Remove(identifier);
				}
			}
		}
	}
}
