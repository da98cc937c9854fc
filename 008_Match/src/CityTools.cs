/*
 * City extension helpers built on the city config and The.Progress. They cover completion, level
 * tiers, remaining unlock time, promo unlocks, a cheat that completes a city, and the search for
 * the first city with unclaimed passport rewards. Level counts are always ten per configured key
 * building.
 */
using System;
using Lime;
using System.Collections.Generic;
using System.Linq;

namespace Match
{
	public static class CityTools
	{
		public static CityConfig GetConfig(this City city)
		{
			return CityConfig.Get(city, onlyLocal: false);
		}

		public static bool IsCompleted(this City city)
		{
			var data = The.Progress.GetCityData(city);
			return data.IsCityCompleted();
		}

		public static bool IsUnlocked(this City city)
		{
			return city.IsUnlockedInProgress(The.Progress);
		}

		/// <summary>
		/// Takes the longer of the timed unlock's remaining time and the promo window's remaining
		/// time. For example, a timed unlock with 2h left and a promo with 5h left gives 5h. The
		/// timed part counts as zero when permanent or expired.
		/// </summary>
		public static TimeSpan GetUnlockRemainingTime(this City city)
		{
			var result = TimeSpan.Zero;
			var now = TimeServer.GetTime();
			var data = city.Data(The.Progress);
			if (!data.UnlockedUntil.Permanently() && now < data.UnlockedUntil) {
				result = data.UnlockedUntil - now;
			}
			var promoUnlock = city.PromoUnlock();
			if (promoUnlock.IsEffective(now, The.Progress)) {
				var promoUnlockRemaining = promoUnlock.TimeRemaining(now);
				if (promoUnlockRemaining > result) {
					result = promoUnlockRemaining;
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the city's level group, attaching the bundle and retrying once if the first load
		/// fails. Missing levels are added with rating 1, while existing levels keep their ratings.
		/// Key buildings are then replaced by a full set marked built.
		/// </summary>
		public static void CheatComplete(this City city, GameProgress progress)
		{
			var cityData = progress.GetCityData(city);
			var config = city.GetConfig();

			var group = new LevelsGroup(city);
			var loaded = group.TryLoad(false);
			if (!loaded && city.GetBundle() != null && city.GetBundle().Attach()) {
				loaded = group.TryLoad(false);
			}
			if (loaded) {
				var numLevels = group.Count;
				while (cityData.Levels.Count < numLevels) {
					cityData.Levels.Add(new LevelStats { rating = 1 });
				}
			}

			cityData.KeyBuildings = new List<KeyBuilding>();
			for (int i = 0; i < config.KeyBuildings.Count; i++) {
				cityData.KeyBuildings.Add(new KeyBuilding {
					IsBuiltInContext = true
				});
			}
		}

		public static bool[] GetCompletedTiers(this City city)
		{
			var cityData = The.Progress.GetCityData(city);
			var cityConfig = city.GetConfig();
			return CityTools.CalcIncompleteLevelTiers(cityConfig, cityData).Select(count => count == 0).ToArray();
		}

		public static int[] CalcIncompleteLevelTiers(CityConfig config, CityData cityData)
		{
			// counts[i] is the number of levels whose tier is at most i. A level at tier 1 adds to
			// counts[1] and counts[2], and a level at tier 3 adds nothing. Tier i + 1 is complete
			// when counts[i] is zero.
			var counts = new int[3];
			var numLevels = config.KeyBuildings.Count * 10;
			for (int levelIndex = 0; levelIndex < numLevels; levelIndex++) {
				var tier = cityData.GetTier(levelIndex);
				for (int i = 0; i < 3; i++) {
					if (i >= tier) {
						counts[i]++;
					}
				}
			}
			return counts;
		}

		public static int CalcNumberOfLevels(this City city)
		{
			return CalcNumberOfLevels(city.GetConfig());
		}

		public static int CalcNumberOfLevels(CityConfig config)
		{
			return config.KeyBuildings.Count * 10;
		}

		public static bool Is100PercentComplete(this City city)
		{
			return city.GetCompletionStatus().FullCompletion.IsCompleted;
		}

		public static CityCompletionStatus GetCompletionStatus(this City city)
		{
			return new CityCompletionStatus(city);
		}

		public static bool IsUnlockedByPromo(this City city)
		{
			return !city.IsUnlockedInFlow(The.Progress) 
				&& city.PromoUnlock().IsEffective(TimeServer.GetTime(), The.Progress);
		}

		public static bool IsKeybuildingFullyConstructed(this City city, int id)
		{
            // The key building counts as fully constructed exactly when the city data reports it
            // constructed.
            if (!The.Progress.GetCityData(city).IsKeyBuildingConstructed(id)) {
                return false;
            }
			return true;
		}

		public static bool IsDefined(this City city)
		{
			return IsDefined((int) city);
		}

		public static bool IsDefined(int value)
		{
			return Enum.IsDefined(typeof(City), value);
		}

		/// <summary>
		/// The cities the client may open.
		/// </summary>
		public static IEnumerable<City> AvailableCities => Toolbox.EnumerateAvailableCities();

		/// <summary>
		/// The first city in flow with a completed tier (or 100%) whose passport reward is not
		/// yet claimed; null when there is none.
		/// </summary>
		public static City? GetFirstCityWithUnclaimedRewards()
		{
			foreach (var city in Toolbox.EnumerateAvailableCitiesInFlow()) {
				var data = The.Progress.GetCityData(city);
				var tiers = city.GetCompletedTiers();
				var claimed = new[] { data.ClaimedTier1Reward, data.ClaimedTier2Reward, data.ClaimedTier3Reward };
				// The claimed flags line up with tier indices 0 to 2. The first city in flow order
				// with any completed but unclaimed tier, or an unclaimed 100% reward, wins.
				if (tiers.Where((completed, i) => completed && !claimed[i]).Any()
					|| (city.Is100PercentComplete() && !data.Claimed100PercentReward)) {
					return city;
				}
			}
			return null;
		}

		public static IEnumerable<City> EnumerateCities()
		{
			return Enum.GetValues(typeof(City)).Cast<City>();
		}
	}
}
