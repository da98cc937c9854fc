/*
 * Builds a snapshot of a city's progress from GameProgress and CityConfig when it is constructed:
 * per-tier level goals, all levels, secondary levels and key buildings. Each Goal pairs a done
 * count with a total, and the aggregate Done and Total add up every goal in GoalList.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

namespace Match
{
	public class CityCompletionStatus
	{
		/// <summary>
		/// LeftBound holds the done count and RightBound the total.
		/// </summary>
		public class Goal : IntRange
		{
			public int Done { get { return LeftBound; } }
			public int Total { get { return RightBound; } }

			public bool IsCompleted { get { return LeftBound >= RightBound; } }

			/// <summary>
			/// An empty goal counts as complete. Example: 3 of 4 gives 0.75, or 75 percent.
			/// </summary>
			public float CompletionFraction {
				get {
					if (Total == 0) {
						return 1.0f;
					}
					return (float)Done / Total;
				}
			}

			public float CompletionPercent {
				get {
					return CompletionFraction * 100.0f;
				}
			}

			public Goal(int done, int total) : base(done, total) { }
		}

		readonly City city;
		readonly GameProgress progress;
		readonly CityConfig cityConfig;
		readonly CityData cityData;

		public Goal[] CompleteLevelsInTier;
		public Goal CompleteAllLevels;
		public Goal CompleteAllSecondaryLevels;
		public Goal BuildAllKeyBuildings;
		// Paris's Trade Center goal; no city of this version has one, so it stays unset.
		public Goal BuildResourceExchange { get; private set; }
		private List<Goal> goalList;
		/// <summary>
		/// Built once, on first access. Reflection picks only public fields of exact type Goal, so
		/// the tier array is inserted at the front separately and BuildResourceExchange, being a
		/// property, is left out.
		/// </summary>
		public List<Goal> GoalList {
			get {
				if (goalList == null) {
					goalList = GetType().GetFields().
						Where(f => f.FieldType == typeof(Goal)).
						Select(f => f.GetValue(this)).Cast<Goal>().ToList();
					goalList.InsertRange(0, CompleteLevelsInTier);
				}
				return goalList;
			}
		}

		/// <summary>
		/// Sums every goal, so levels count once per tier goal and again through CompleteAllLevels.
		/// </summary>
		public int Done { get { return GoalList.Sum(goal => goal.Done); } }
		public int Total { get { return GoalList.Sum(goal => goal.Total); } }

		public Goal FullCompletion { get { return new Goal(Done, Total); } }

		public CityCompletionStatus(City city) : this(city, The.Progress, CityTools.GetConfig(city))
		{
		}

		public CityCompletionStatus(City city, GameProgress progress, CityConfig cityConfig)
		{
			this.city = city;
			this.progress = progress;
			this.cityConfig = cityConfig;
			
			cityData = progress.GetCityData(city);

			CalculateLevelProgress();
			CalculateKeyBuildingProgress();
			CompleteAllSecondaryLevels = new Goal(
				cityData.SecondaryLevels.Count(level => level.Status == SecondaryLevelStatus.Complete), cityData.SecondaryLevels.Count);
		}

		/// <summary>
		/// Every tier goal has the whole city's level count as its total. Example: 30 levels with
		/// incomplete counts [0, 5, 30] give 30/30, 25/30 and 0/30, so CompleteAllLevels is 55/90.
		/// </summary>
		void CalculateLevelProgress()
		{
			int[] incompleteTierLevelCounts = CityTools.CalcIncompleteLevelTiers(cityConfig, cityData);
			var totalLevelCount = CityTools.CalcNumberOfLevels(cityConfig);
			
			CompleteLevelsInTier = 
				incompleteTierLevelCounts.Select((int levelCount) => new Goal(totalLevelCount - levelCount, totalLevelCount)).ToArray();

			var done = CompleteLevelsInTier.Sum(tierLevels => tierLevels.Done);
			var total = CompleteLevelsInTier.Sum(tierLevels => tierLevels.Total);
			
			CompleteAllLevels = new Goal(done, total);
		}

		void CalculateKeyBuildingProgress()
		{
			var keyBuildingCount = cityConfig.KeyBuildings.Count;
			var constructedCount = Enumerable.Range(0, cityConfig.KeyBuildings.Count)
				.Count(i => CityTools.IsKeybuildingFullyConstructed(city, i));

			BuildAllKeyBuildings = new Goal(constructedCount, keyBuildingCount);
		}
	}
}
