/*
 * Builds the map dialog's debug menu: sections of cheat items that edit the player's progress, the
 * current city's data, the config and the clock, and then usually rebuild the dialog. Most level
 * cheats append LevelStats entries to cityData.Levels, whose count marks how far the player has
 * progressed. They then call ResetBoostersAndPowerUps over the newly added index range, so items
 * that unlock on those levels are granted, and ResetRegion so LastUnlockedRegion matches the new
 * progress. AddCheatWithReopen and AddCheatWithConditionalReopen wrap actions so the dialog
 * reopens afterwards; the conditional one reopens only when the action reports success. The file
 * also holds the social-sync indicator update and the coin icon lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Yuzu;
using Match.Analytics;
using Match.BradeRen;
using RainbowDash;

namespace Match.ScreensAndDialogs.Map
{
	public partial class Map : Dialog
	{
		/// <summary>
		/// Calls the base first, so inherited debug items come before these. Toggle labels such as
		/// the starter pack and level helper ones read their state once, when the menu is filled.
		/// </summary>
		public override void FillDebugMenuItems(Menu menu)
		{
			base.FillDebugMenuItems(menu);
			var main = menu.Section("Main");
			// Adds 100 resource units to the current key building and 10000 gold, then refreshes
			// the money and resource display.
			main.Item("Get resources", () => {
				AddResourcesToCurrentKB(100f);
				The.Progress.Gold += 10000;
				RefreshMoneyAndResources(false);
			});
			main.Item("Get 500 gold", () => {
				The.Progress.Gold += 500;
				RefreshMoneyAndResources(false);
			});
			main.Item("Refill lives", () => {
				The.Progress.RestoreLives();
				LivesChanged();
			});
			main.Item("Get many Boosts and Power-ups", () => {
				SetBoostsAndPowerUpsCheat(100);
			});
			var generate = menu.Section("Generate");
			AddCheatWithConditionalReopen(generate, "Generate daily event", CheatGenerateDailyEvent);
			// The third argument is a predicate gating the item. Example with LastUnlockedRegion 1
			// and 25 levels: 25 < 39 holds, and key building index Max(0, 25/10 - 1) = 1 must be
			// built. Below 10 levels the Max keeps the index at 0 instead of -1.
			generate.Item("Generate Mini Marathon on next level", () => {
				InitMiniMarathon(cityData.Levels.Count + 1);
				Reopen();
			}, () => cityData.Levels.Count < 40 * cityData.LastUnlockedRegion - 1
				&& cityData.KeyBuildings[Math.Max(0, cityData.Levels.Count / 10 - 1)].IsBuiltInContext);
			var cutscene = menu.Section("Show cutscene");
			FillCutsceneTestMenu(cutscene);
			main.Item("Show locals initial text", () => {
				foreach (var local in basicCollectibles) {
					local.ShowCharacterInitialTextCheat();
				}
			});
			// When forcing the pack on, the "StarterPack" permanent purchase is removed, so an
			// earlier purchase no longer counts.
			main.Item(The.Application.StarterPackActiveForcedly ? "Deactivate starter pack" : "Activate starter pack", () => {
				The.Application.StarterPackActiveForcedly = !The.Application.StarterPackActiveForcedly;
				if (The.Application.StarterPackActiveForcedly) {
					The.Progress.PermanentPurchases.Remove("StarterPack");
				}
				Reopen();
			});
			var reset = menu.Section("Reset...");
			reset.Item("Reset city progress", () => {
				city.CheatResetCurrentProgress(The.Progress);
				Reopen();
			});
			reset.Item("Reset tutorials", () => {
				The.Progress.ShownTutorials.Clear();
			});
			reset.Item("Reset collectible rewards", () => {
				cityData.RewardedCollectibles.Clear();
				Reopen();
			});
			reset.Item("Reset KB", () => {
				for (int i = 0; i < cityData.KeyBuildings.Count; i++) {
					cityData.KeyBuildings[i] = new KeyBuilding();
				}
				Reopen();
			});
			AddCheatWithReopen(reset, "Reset last kb", () => {
				// For Italy the "last" key building is the second-to-last entry;
				// CheatBuildAllKeyBuildings uses the same index. Also clears the city completion
				// reward flag.
				int kbToReset = city == City.Italy ? cityData.KeyBuildings.Count - 2 : cityData.KeyBuildings.Count - 1;
				cityData.KeyBuildings[kbToReset] = new KeyBuilding();
				cityData.CityCompletionRewardClaimed = false;
			});
			reset.Item("Reset mini marathon", () => {
				cityData.MiniMarathon = null;
				Reopen();
			});
			reset.Item("Reset Discount Coupon", () => {
				The.Progress.DiscountCouponUntil = DateTime.MinValue;
			});
			// These helpers add their own sections at this point, so call order sets where they
			// appear. The reset.Item calls below still target the "Reset..." section variable.
			AddRewardCalendarCheats(menu);
			AddSoupEventCheats(menu);
			SandwichTowerTracker.AddCheats(menu);
			reset.Item("Reset WoF", () => {
				The.Progress.LastWheelOfFortuneUseTime = null;
			});
			reset.Item("Reset Soup of the Day", The.Progress.ResetSoupEventCheat);
			reset.Item("Reset Sandwitch Tower", () => {
				The.Progress.SandwichTower = new SandwichTower();
			});
			// Grants boosters and power-ups over levels 0 through Levels.Count after CityTools
			// marks the city complete, then recomputes the region.
			AddCheatWithReopen(main, "Complete", () => {
				CityTools.CheatComplete(city, The.Progress);
				ResetBoostersAndPowerUps(0, cityData.Levels.Count);
				ResetRegion();
			});
			AddCheatWithReopen(main, "Complete 100%", CheatFullCompletion);
			AddCheatWithReopen(main, "Unlock all levels", CheatUnlockAllLevels);
			AddCheatWithReopen(main, "Unlock next KB", CheatUnlockNextKb);
			AddCheatWithReopen(main, "Progress one tier for all levels", CheatProgressAllOneTier);
			AddCheatWithReopen(main, "Regress one tier for all levels", CheatRegressAllOneTier);
			AddCheatWithReopen(main, "Win all tiers of all levels", CheatWinAllLevels);
			AddCheatWithReopen(main, "Win all tiers of ten levels", CheatWinAllTiersTenLevels);
			AddCheatWithConditionalReopen(main, "Win all tiers of current level", CheatWinAllTiersCurrentLevel);
			AddCheatWithReopen(main, "Win ten levels", () => CheatWinNumberOfLevels(10), isAdvanced: true);
			AddCheatWithReopen(main, "Complete region", () => CheatCompleteRegion(true));
			AddCheatWithReopen(main, "Almost complete region", () => CheatCompleteRegion(false));
			AddCheatWithReopen(main, "Force unlock region", () => {
				LiftUpLastRegionIfRequired(true);
				ResetRegion();
			});
			AddCheatWithConditionalReopen(main, "Win current level", CheatWinCurrentLevel, isAdvanced: true);
			AddCheatWithReopen(main, "Make all Key buildings built", () => {
				CheatBuildAllKeyBuildings(false);
			});
			AddCheatWithReopen(main, "Make all KB built except last", () => {
				CheatBuildAllKeyBuildings(true);
			});
			// One ShopDeal instance, 99 percent off and valid for one day from server time, is
			// assigned to every deal slot.
			AddCheatWithReopen(main, "Enable sales", () => {
				var shopDeal = new ShopDeal {
					PercentOff = 99,
					Until = TimeServer.GetTime().Add(TimeSpan.FromDays(1)),
				};
				The.Config.AbilityLifeDeal = shopDeal;
				The.Config.ProductPackDeal1 = shopDeal;
				The.Config.ProductPackDeal2 = shopDeal;
				The.Config.ProductPackDeal3 = shopDeal;
				The.Config.ProductPackDeal4 = shopDeal;
				The.Config.ProductPackDeal5 = shopDeal;
				The.Config.CoinPackDeal1 = shopDeal;
				The.Config.CoinPackDeal2 = shopDeal;
				The.Config.CoinPackDeal3 = shopDeal;
				The.Config.CoinPackDeal4 = shopDeal;
				The.Config.CoinPackDeal5 = shopDeal;
				The.Config.CoinPackDeal6 = shopDeal;
				The.Config.StarterPackDeal = shopDeal;
			});
			main.Item("Allow ask friends for resources", () => {
				// Pushes the last ask timestamp 25 hours into the past. This uses the local
				// DateTime.Now rather than TimeServer.
				The.Progress.LatestAskFriendsForResourcesTimeStamp = DateTime.Now.Subtract(TimeSpan.FromHours(25));
			});
			main.Item("Add friends", () => {
				AddFriendsCheat(10);
				Reopen();
			});
			main.Item(The.Application.LevelHelperDisabled ? "Level Helper Off" : "Level Helper On", () => {
				The.Application.LevelHelperDisabled = !The.Application.LevelHelperDisabled;
			});
			var add = menu.Section("Add...");
			add.Item("Add 1000 Gold", () => {
				The.Progress.Gold += 1000;
				RefreshMoneyAndResources();
			});
			add.Item("Add 500 Gold", () => {
				The.Progress.Gold += 500;
				RefreshMoneyAndResources();
			});
			add.Item("Add 100 Gold", () => {
				The.Progress.Gold += 100;
				RefreshMoneyAndResources();
			});
			add.Item("Add 50 Gold", () => {
				The.Progress.Gold += 50;
				RefreshMoneyAndResources();
			});
			add.Item("Add 10 Gold", () => {
				The.Progress.Gold += 10;
				RefreshMoneyAndResources();
			});
			add.Item("Add 5 Gold", () => {
				The.Progress.Gold += 5;
				RefreshMoneyAndResources();
			});
			add.Item("Add 1 Gold", () => {
				The.Progress.Gold += 1;
				RefreshMoneyAndResources();
			});
			main.Item("Open passport", () => {
				new PassportDialog(new PassportParams { StartCity = city }, city);
			});
			main.Item("Raise city completion event", () => {
				Root.Tasks.Add(CityCompletionTask);
			});
			main.Item("Exit to menu", () => {
				OnBtnExitToMenuClick();
			});
			var remove = menu.Section("Remove...");
			// Decrements only above zero, so lives never go negative, and nothing refreshes or
			// reopens when already at zero.
			remove.Item("Remove one life", () => {
				if (The.Progress.Lives > 0) {
					The.Progress.Lives--;
					RefreshMoneyAndResources(true);
					Reopen();
				}
			});
			remove.Item("Remove all lives", () => {
				The.Progress.Lives = 0;
				RefreshMoneyAndResources(true);
				Reopen();
			});
			remove.Item("Remove gold", () => {
				The.Progress.Gold = 0;
				RefreshMoneyAndResources(true);
				Reopen();
			});
			remove.Item("Remove art", () => {
				ResetKBResources();
				Reopen();
			});
			remove.Item("Remove boosters", () => {
				SetBoostsAndPowerUpsCheat(0);
			});
			remove.Item("Remove infinite lives", () => {
				The.Progress.InfiniteLivesUntil = DateTime.MinValue;
			});
			BFGServiceManager.AddBFGGiftingDebugMenu(menu);

			var profiling = menu.Section("Profiling");
			// Profiling toggles flip update, rendering or visibility of parts of the scene so
			// their cost can be compared.
			profiling.Item("Toggle update", () => {
				Root.IsSkipUpdate = !Root.IsSkipUpdate;
			});
			profiling.Item("Toggle rendering", () => {
				Root.Hidden = !Root.Hidden;
			});
			profiling.Item("Toggle interface", () => {
				Root["UI"].Visible = !Root["UI"].Visible;
			});
			profiling.Item("Toggle map", () => {
				map.Visible = !map.Visible;
			});
			profiling.Item("Toggle map common", () => {
				map["Common"].Visible = !map["Common"].Visible;
			});
			profiling.Item("Toggle map ani", () => {
				map["MapStuffAni"].Visible = !map["MapStuffAni"].Visible;
			});
			profiling.Item("Toggle bullets", () => {
				// profilingState keeps one shared flag per toggle, so every bullet gets the same
				// visibility even if some were out of step before.
				profilingState.IsBulletVisible = !profilingState.IsBulletVisible;
				foreach (var bullet in bullets) {
					bullet.Visible = profilingState.IsBulletVisible;
				}
			});
			profiling.Item("Toggle KBs", () => {
				profilingState.IsKbVisible = !profilingState.IsKbVisible;
				// Key buildings are found by an Id starting with "Build" under map["Common"]. The
				// null check is needed because StartsWith cannot be called on a null Id.
				foreach (var node in map["Common"].Descendants.Where(n => n.Id != null && n.Id.StartsWith("Build"))) {
					node.AsWidget.Visible = profilingState.IsKbVisible;
				}
			});
			profiling.Item("Toggle Buttons", () => {
				profilingState.IsButtonsVisible = !profilingState.IsButtonsVisible;
				foreach (var button in Root.Descendants.Where(n => n is Button)) {
					button.AsWidget.Visible = profilingState.IsButtonsVisible;
				}
			});

			var dailyEventSection = menu.Section("Daily event");
			// Compares each symbol to Last() by reference, so all but the final symbol become
			// collected. An empty list leaves the loop without running.
			AddCheatWithReopen(dailyEventSection, "Collect all symbols except last", () => {
				var dailyEvent = The.Progress.GetCityData(The.Progress.GetCurrentCity()).DailyEvent;
				foreach (var symbol in dailyEvent.Symbols) {
					symbol.Collected = symbol != dailyEvent.Symbols.Last();
				}
			});
			AddCheatWithReopen(dailyEventSection, "Collect some symbols", () => {
				var dailyEvent = The.Progress.GetCityData(The.Progress.GetCurrentCity()).DailyEvent;
				// Forces the first symbol to uncollected, so the event can't end up complete, then
				// randomly collects each of the others.
				dailyEvent.Symbols.First().Collected = false;
				foreach (var symbol in dailyEvent.Symbols.Except(dailyEvent.Symbols.Take(1))) {
					symbol.Collected = Mathf.RandomBool();
				}
			});
		}

		/// <summary>
		/// Each progress change also backdates the last claim by one day and recomputes ranges from
		/// the new progression. The calendar's claim state therefore matches the chosen day.
		/// </summary>
		private void AddRewardCalendarCheats(Menu menu)
		{
			var generate = menu.Section("Reward Calendar");
			generate.Item("Open", ShowRewardCalendar);
			// RewardCalendarEnabled is an int: any positive value counts as enabled and toggles to
			// 0, zero toggles to 1. The auto-popup counter is reset with it.
			generate.Item((The.Config.RewardCalendarEnabled == 0 ? "Enable" : "Disable"), () => {
				The.Config.RewardCalendarEnabled = The.Config.RewardCalendarEnabled > 0 ? 0 : 1;
				The.Progress.DailyRewardAutoPopupCounter = 0;
				RewardCalendar.UpdateProgress();
			});
			var progress = generate.SubSection("Progress");
			progress.Item("Show", () => {
				new AlertDialog(string.Format("{0}", The.Progress.RewardCalendarProgression));
			});
			progress.Item("Reset", () => {
				The.Progress.RewardCalendarProgression = 0;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Advance (1 day)", () => {
				The.Progress.RewardCalendarProgression += 1;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Advance (3 day)", () => {
				The.Progress.RewardCalendarProgression += 3;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Advance (10 day)", () => {
				The.Progress.RewardCalendarProgression += 10;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Advance (15 day)", () => {
				The.Progress.RewardCalendarProgression += 15;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Set one day before Silver Chest", () => {
				The.Progress.RewardCalendarProgression = 2;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Set one day before Gold Chest", () => {
				The.Progress.RewardCalendarProgression = 5;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Set one day before Diamond Chest", () => {
				The.Progress.RewardCalendarProgression = 28;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
			progress.Item("Set Diamond Chest Day", () => {
				The.Progress.RewardCalendarProgression = 29;
				The.Progress.RewardCalendarLastClaim = TimeServer.GetTime().Subtract(TimeSpan.FromDays(1));
				RewardCalendar.UpdateRanges(The.Progress.RewardCalendarProgression);
			});
		}
		/// <summary>
		/// Adds nothing unless the soup event is unlocked. The three boundary times are computed
		/// once, when the menu is filled, so reopening the menu on a later week recomputes them.
		/// </summary>
		private static void AddSoupEventCheats(Menu menu)
		{
			if (!The.Progress.AreSoupEventUnlocked()) {
				return;
			}
			var eventStartTime = The.Config.SoupStartTime.ToDateTimeOnCurrentWeek();
			var eventStartUntilTime = The.Config.SoupStartUntilTime.ToDateTimeOnCurrentWeek();
			var eventEndTime = The.Config.SoupEndTime.ToDateTimeOnCurrentWeek();
			// If the end falls earlier in the week than the start, it belongs to the following
			// week. Example: start on Saturday and end on Monday of the same week puts Monday
			// first, so 7 days are added.
			if (eventEndTime < eventStartTime) {
				eventEndTime = eventEndTime.AddDays(7);
			}
			// Each time jump lands 30 seconds before or after a boundary, so one check on each
			// side of the transition can be observed.
			var step = TimeSpan.FromSeconds(30);
			var generate = menu.Section("Soup Of The Day");
			generate.Item("Display stats", () => {
				string message = "";
				if (The.Progress.SoupEventActive) {
					message = string.Format("Active; Ends at {0}; {1}/{2}", The.Progress.SoupEventEndsAt.ToLocalTime(), The.Progress.CollectedSoupDrops, The.Progress.RewardedSoupDrops);
				} else {
					message = "Deactivated";
				}
				new AlertDialog(message);
			});
			generate.Item("Set time before soup activation", () => {
				TimeServer.SetLocalTime(eventStartTime - step);
			});
			generate.Item("Set time after soup activation", () => {
				TimeServer.SetLocalTime(eventStartTime + step);
			});
			generate.Item("Set time before end of soup activation", () => {
				TimeServer.SetLocalTime(eventStartUntilTime - step);
			});
			generate.Item("Set time after end of soup activation", () => {
				TimeServer.SetLocalTime(eventStartUntilTime + step);
			});
			generate.Item("Set time before soup event end", () => {
				TimeServer.SetLocalTime(eventEndTime - step);
			});
			generate.Item("Set time after soup event end", () => {
				TimeServer.SetLocalTime(eventEndTime + step);
			});
			generate.Item("Set time before week old soup event activation", () => {
				// Lands 30 seconds after the start of the previous week's event.
				TimeServer.SetLocalTime(eventStartTime.AddDays(-7) + step);
			});
		}

		/// <summary>
		/// Sets, not adds: every booster and power-up type gets exactly count. Remove boosters uses
		/// 0.
		/// </summary>
		private static void SetBoostsAndPowerUpsCheat(int count)
		{
			foreach (var boosterType in Enum.GetValues(typeof(BoosterType)).Cast<BoosterType>()) {
				Boosters.SetCount(boosterType, count);
			}
			foreach (var powerUpType in Enum.GetValues(typeof(PowerUpType)).Cast<PowerUpType>()) {
				PowerUps.SetCount(powerUpType, count);
			}
		}
		
		/// <summary>
		/// Clears the daily event of every available city, then raises unrated levels to rating 1
		/// and fills missing levels with rating 1. Levels are prepared this way before generation
		/// is tried. Returns the generation result, so the conditional wrapper reopens only when an
		/// event was started.
		/// </summary>
		private bool CheatGenerateDailyEvent()
		{
			foreach (var c in Toolbox.EnumerateAvailableCities()) {
				The.Progress.GetCityData(c).DailyEvent = null;
			}
			foreach (var level in cityData.Levels.Where(level => level.rating == 0)) {
				level.rating = 1;
			}
			AddMissingLevels(rating: 1);
			if (cityData.GenerateDailyEvent(cityConfig)) {
				The.Progress.HasNewDailyEvent = true;
				cityData.HasNewGoals = true;
				Logger.Write("Started daily event \"{0}\" in {1}", cityData.DailyEvent.Word, city.Id());
				return true;
			}
			return false;
		}

		/// <summary>
		/// Acts only while a level is left. The new entry's index equals the old count. Example:
		/// with 12 entries it becomes index 12, granting items whose UnlockInfo.Level is 13.
		/// </summary>
		private bool CheatWinCurrentLevel()
		{
			if (cityData.Levels.Count < levels.Count) {
				ResetBoostersAndPowerUps(cityData.Levels.Count, cityData.Levels.Count);
				var level = new LevelStats { rating = 1, topScore = 0 };
				cityData.Levels.Add(level);
				ResetRegion();
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Same as CheatWinCurrentLevel, but the new level gets rating 3.
		/// </summary>
		private bool CheatWinAllTiersCurrentLevel()
		{
			if (cityData.Levels.Count < levels.Count) {
				ResetBoostersAndPowerUps(cityData.Levels.Count, cityData.Levels.Count);
				cityData.Levels.Add(new LevelStats { rating = 3 });
				ResetRegion();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Adds up to n levels at rating 1, stopping at the city's level count. The grant range
		/// still spans indices start through start + n - 1.
		/// </summary>
		private void CheatWinNumberOfLevels(int n)
		{
			var startLevelIndex = cityData.Levels.Count;
			for (int i = 0; i < n && cityData.Levels.Count < levels.Count; i++) {
				var level = new LevelStats { rating = 1, topScore = 0 };
				cityData.Levels.Add(level);
			}
			ResetBoostersAndPowerUps(startLevelIndex, startLevelIndex + n - 1);
			ResetRegion();
		}
		
		private void CheatWinAllTiersTenLevels()
		{
			var startLevelIndex = cityData.Levels.Count;
			for (int i = 0; i < 10 && cityData.Levels.Count < levels.Count; i++) {
				cityData.Levels.Add(new LevelStats { rating = 3 });
			}
			ResetBoostersAndPowerUps(startLevelIndex, startLevelIndex + 9);
			ResetRegion();
		}
		
		private void CheatUnlockAllLevels()
		{
			AddMissingLevels();
			dontShowKeyBuildingTutorials = true;
			ResetRegion();
		}
		
		/// <summary>
		/// bound is the next multiple of 10 strictly above the count. Example: 23 entries gives
		/// bound 30, granting over 23..29 and adding 7 levels. At exactly 30 the bound is 40.
		/// </summary>
		private void CheatUnlockNextKb()
		{
			var bound = (cityData.Levels.Count / 10 + 1) * 10;
			ResetBoostersAndPowerUps(cityData.Levels.Count, bound - 1);
			while (cityData.Levels.Count < bound) {
				cityData.Levels.Add(new LevelStats { rating = 1 });
			}
			ResetRegion();
		}
		
		private void CheatProgressAllOneTier()
		{
			// Rating is capped at 3 here and floored at 0 in the regress cheat. The regress cheat
			// does not call ResetRegion.
			ChangeAllProgress(stats => stats.rating = Math.Min(stats.rating + 1, 3));
			ResetRegion();
		}
		
		private void CheatRegressAllOneTier()
		{
			ChangeAllProgress(stats => stats.rating = Math.Max(stats.rating - 1, 0));
		}

		/// <summary>
		/// Fills every missing level with rating 0 first, so the action reaches every level of the
		/// city. It then suppresses key building tutorials.
		/// </summary>
		private void ChangeAllProgress(Action<LevelStats> action)
		{
			AddMissingLevels();
			foreach (var stats in cityData.Levels) {
				action(stats);
			}
			dontShowKeyBuildingTutorials = true;
		}
		
		/// <summary>
		/// Grants over countBefore through the new count, both inclusive. Example: 5 entries and 50
		/// levels grants over 5..50.
		/// </summary>
		private void AddMissingLevels(int rating = 0, int score = 0)
		{
			var countBefore = cityData.Levels.Count;
			while (cityData.Levels.Count < levels.Count) {
				cityData.Levels.Add(new LevelStats { rating = rating, topScore = score });
			}
			ResetBoostersAndPowerUps(countBefore, cityData.Levels.Count);
		}
		
		/// <summary>
		/// The action runs first and the dialog is reopened afterwards, passing isAdvanced through.
		/// </summary>
		private void AddCheatWithReopen(Section section, string name, System.Action action, bool isAdvanced = false)
		{
			section.Item(name, () => {
				action();
				Reopen(isAdvanced, false);
			});
		}
		
		/// <summary>
		/// Marks key buildings 0 through LastKbId as built, or through LastKbId - 1 for the
		/// "almost" variant. Example: LastKbId 3 and false builds indices 0..2. Italy's final entry
		/// is built in both cases. Levels up to LastVisibleLevelNumber are then added at rating 3,
		/// with no booster grant.
		/// </summary>
		private void CheatCompleteRegion(bool completeLastKb)
		{
			var currentRegion = GetCurrentRegion();
			var upToKbNumber = completeLastKb ? currentRegion.LastKbId : currentRegion.LastKbId - 1;
			for (int i = 0; i <= upToKbNumber; i++) {
				cityData.KeyBuildings[i].IsBuilt = true;
			}
			if (city == City.Italy) {
				cityData.KeyBuildings.Last().IsBuilt = true;
			}
			for (int i = cityData.Levels.Count; i < currentRegion.LastVisibleLevelNumber; i++) {
				cityData.Levels.Add(new LevelStats { rating = 3 });
			}
		}
		
		/// <summary>
		/// Reopens only when the action returns true, so a cheat that changed nothing leaves the
		/// dialog as is.
		/// </summary>
		private void AddCheatWithConditionalReopen(Section section, string name, Func<bool> action, bool isAdvanced = false)
		{
			section.Item(name, () => {
				if (action()) {
					Reopen(isAdvanced, false);
				}
			});
		}
		
		/// <summary>
		/// Sets IsBuiltInContext rather than IsBuilt. With exceptLast the same per-city last index
		/// as "Reset last kb" is skipped. LastUnlockedRegion is then set to 3 regardless of
		/// progress.
		/// </summary>
		private void CheatBuildAllKeyBuildings(bool exceptLast)
		{
			var kbIndices = Enumerable.Range(0, cityData.KeyBuildings.Count).ToList();
			if (exceptLast) {
				var lastKbIndex = city == City.Italy ? cityData.KeyBuildings.Count - 2 : cityData.KeyBuildings.Count - 1;
				kbIndices.RemoveAt(lastKbIndex);
			}
			foreach (var i in kbIndices) {
				cityData.KeyBuildings[i].IsBuiltInContext = true;
			}
			cityData.LastUnlockedRegion = 3;
		}
		
		/// <summary>
		/// Extends Levels to the city's level count and rates every entry 3, including entries
		/// beyond that count. It then grants over indices 0 through levels.Count - 1.
		/// </summary>
		private void CheatWinAllLevels()
		{
			for (int i = 0; i < levels.Count; i++) {
				if (i >= cityData.Levels.Count) {
					cityData.Levels.Add(new LevelStats());
				}
				cityData.Levels[i].rating = 3;
			}
			foreach (var stats in cityData.Levels) {
				stats.rating = 3;
			}
			while (cityData.Levels.Count < levels.Count) {
				cityData.Levels.Add(new LevelStats { rating = 3 });
			}
			dontShowKeyBuildingTutorials = true;
			ResetBoostersAndPowerUps(0, levels.Count - 1);
			ResetRegion();
		}
		
		/// <summary>
		/// Recomputes LastUnlockedRegion from current progress. Level cheats call it after changing
		/// Levels so the stored region follows them.
		/// </summary>
		private void ResetRegion()
		{
			cityData.LastUnlockedRegion = GetCurrentRegion().Region;
		}
		
		/// <summary>
		/// Raises the config's LastRegion to the city's target region only when that is higher.
		/// This happens only when the unlock command-line flag is set or force is true.
		/// </summary>
		private void LiftUpLastRegionIfRequired(bool force)
		{
			if ((The.Application.CommandLineArguments[CommandLineFlag.UnlockContentAfterEndOfContent] || force) &&
				city.GetTargetRegion() > The.Config.LastRegion) {
				The.Config.LastRegion = city.GetTargetRegion();
			}
		}
		
		/// <summary>
		/// UnlockInfo.Level is 1-based while the range uses 0-based level indices, hence the -1.
		/// Both bounds are inclusive, amounts are added to current counts, and items of other
		/// cities are skipped. Example: an item unlocking at level 13 falls in range 10..19 as
		/// index 12.
		/// </summary>
		private void ResetBoostersAndPowerUps(int levelStart, int levelEnd)
		{
			foreach (var powerUpType in (PowerUpType[])Enum.GetValues(typeof(PowerUpType))) {
				var unlockInfo = UnlockInfo.Get(powerUpType);
				if (unlockInfo != null &&
					unlockInfo.City == city &&
					unlockInfo.Level - 1 >= levelStart &&
					unlockInfo.Level - 1 <= levelEnd) {
					PowerUps.SetCount(powerUpType, PowerUps.GetCount(powerUpType) + The.Config.StartPowerUpAmount);
				}
			}
			foreach (var boosterType in (BoosterType[])Enum.GetValues(typeof(BoosterType))) {
				var unlockInfo = UnlockInfo.Get(boosterType);
				if (unlockInfo != null &&
					unlockInfo.City == city &&
					unlockInfo.Level - 1 >= levelStart &&
					unlockInfo.Level - 1 <= levelEnd) {
					Boosters.SetCount(boosterType, Boosters.GetCount(boosterType) + The.Config.StartBoosterAmount);
				}
			}
		}
		
		/// <summary>
		/// Wins all levels before building key buildings and collecting each collectible's reward,
		/// so collectibles see the finished progress.
		/// </summary>
		private void CheatFullCompletion()
		{
			CheatWinAllLevels();
			CheatBuildAllKeyBuildings(exceptLast: false);
			foreach (var bl in basicCollectibles) {
				bl.CollectRewardCheat();
			}
		}
		/// <summary>
		/// Checks in priority order: syncing, disconnected, sync error, connected. The button stays
		/// enabled for every state except a healthy connection. While syncing,
		/// ShouldDisplaySyncingProcess chooses between the connecting and disconnected animations.
		/// </summary>
		private void UpdateIndicatorState()
		{
			bool show = true;
			if (The.SocialManager.IsSyncing) {
				fbGroup.SwitchAnimation(The.SocialManager.ShouldDisplaySyncingProcess ? "Connecting" : "Disconnected");
			} else if (!The.SocialManager.IsConnected) {
				fbGroup.SwitchAnimation("Disconnected");
			} else if (RemoteStorage.SyncError != null) {
				fbGroup.SwitchAnimation("Error");
			} else {
				fbGroup.SwitchAnimation("Connect");
				show = false;
			}
			isFbButtonEnabled = show;
		}
		/// <summary>
		/// Looks up the coins icon node in the resource bar under Root on every call.
		/// </summary>
		private Widget GetCollectFXGroup()
		{
			return Root["ResBar/CoinsIcon"];
		}
	}
}
