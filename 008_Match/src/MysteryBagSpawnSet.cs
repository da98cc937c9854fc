/*
 * Builds the weighted list of mystery-bag spawns from each MysteryBagSpawn value that is unlocked,
 * either in the player's progress or at a given city and level. Only positive default weights are
 * kept, and the blocker and bonus weights come from config. Equals compares the two weights and
 * the positive-weight spawns, regardless of order.
 */
using System.Collections.Generic;
using System.Text;
using System;

namespace Match
{
	public class MysteryBagSpawnSet
	{
		public List<Tuple<MysteryBagSpawn, float>> Spawns = new List<Tuple<MysteryBagSpawn, float>>();
		public float BlockerSpawnWeight;
		public float BonusSpawnWeight;

		public static MysteryBagSpawnSet FromProgress(GameProgress progress)
		{
			return FromDefaults((unlock) => unlock.UnlockedInProgress(progress) );
		}

		public static MysteryBagSpawnSet FromLevel(City city, int level)
		{
			return FromDefaults((unlock) => unlock.UnlockedInLevel(city, level) );
		}

		private static MysteryBagSpawnSet FromDefaults(Func<UnlockInfo, bool> IsUnlocked)
		{
			var spawnSet = new MysteryBagSpawnSet();
			spawnSet.BlockerSpawnWeight = The.Config.MysteryBagBlockerSpawnWeight;
			spawnSet.BonusSpawnWeight = The.Config.MysteryBagBonusSpawnWeight;

			foreach (MysteryBagSpawn spawn in Toolbox.GetEnumValues<MysteryBagSpawn>())
			{
				if (IsUnlocked(MysteryBagHelpers.GetUnlock(spawn)))
				{
					float weight = MysteryBagHelpers.GetDefaultWeight(spawn);
					if (weight > 0)
					{
						spawnSet.Spawns.Add(Tuple.Create(spawn, weight));
					}
				}
			}

			return spawnSet;
		}

		public bool Equals(MysteryBagSpawnSet other)
		{
			// Checking both directions means each positive-weight spawn in either set must appear
			// in the other with an equal weight.
			return BlockerSpawnWeight == other.BlockerSpawnWeight && BonusSpawnWeight == other.BonusSpawnWeight
				&& HasSameSpawns(other) && other.HasSameSpawns(this);
		}

		private bool HasSameSpawns(MysteryBagSpawnSet other)
		{
			foreach (Tuple<MysteryBagSpawn, float> spawn1 in Spawns)
			{
				if (spawn1.Item2 > 0)
				{
					Tuple<MysteryBagSpawn, float> spawn2 = other.Spawns.Find(s => s.Item1 == spawn1.Item1);
					if (spawn2 == null || spawn2.Item2 != spawn1.Item2)
					{
						return false;
					}
				}
			}

			return true;
		}
		
		/// <summary>
		/// Concatenates values in list order with no separators, so unlike Equals it depends on
		/// order and includes non-positive weights.
		/// </summary>
		public string GetHashString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(BlockerSpawnWeight);
			sb.Append(BonusSpawnWeight);

			foreach (var spawn in Spawns)
			{
					sb.Append(spawn.Item1);
					sb.Append(spawn.Item2);
			}

			return sb.ToString();
		}
	}
}
