/*
 * Drives one level of a city map from the start dialog, through play, to its results. The
 * constructor reads the player's progress for the level and picks a booster or free power-up to
 * grant on the first win. ShowStartLevelDialog and Play lead to PlayHelper, which builds the game
 * screen, fills its scoremeter with friend scores, saves a level stash and fires a start event.
 * When the screen raises LevelCompleted, the handler updates ratings, attempts, gold and daily
 * event progress, saves, and fires an end event. It then either reopens the start dialog for a
 * replay or shows a recap and crossfades back to the map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Debug;
using Match.ScreensAndDialogs;
using Match.ScreensAndDialogs.GameScreen;
using Match.ScreensAndDialogs.Map;
using Match.ScreensAndDialogs.SceneElements;
using Match.ScreensAndDialogs.StartLevelDialog;
using Match.Social;
using Yuzu;
using static Match.Kontagent;
using static Match.Kontagent.Location;

namespace Match
{
	/// <summary>
	/// Represents particular level from a particular city, its completion state and behavior.
	/// </summary>
	public class NormalLevelTracker
	{
		/// <summary>
		/// Set in the constructor only for an uncompleted level outside an event city; granted and
		/// cleared on the first win, so it is given at most once per tracker.
		/// </summary>
		PowerUpType? powerUpToPresent;
		BoosterType? boosterToPresent;

		/// <summary>
		/// Completed rating capped at 2 and fixed at construction; later wins do not refresh it.
		/// </summary>
		public int Tier { get; private set; }

		private readonly City city;
		private readonly CityConfig cityConfig;
		private readonly SandwichTowerTracker sandwichEvent;
		private LevelsGroup levels;
		private int level;
		private bool processDailyEvents;
		private GameScreen gameScreen; // set only while playing!
		private string lvlTitle;
		private Func<int, ITexture> storyIconSelectFunc;

		/// <summary>
		/// processDailyEvents gates the daily event symbol shown in the start dialog and symbol
		/// collection on a win; storyIconSelectFunc is only forwarded to StartLevelDialog.
		/// </summary>
		public NormalLevelTracker(City city, LevelsGroup levels, int level, bool processDailyEvents, Func<int, ITexture> storyIconSelectFunc, SandwichTowerTracker sandwichEvent)
		{
			this.city = city;
			this.cityConfig = city.GetConfig();
			this.levels = levels;
			this.level = level;
			this.processDailyEvents = processDailyEvents;
			this.storyIconSelectFunc = storyIconSelectFunc;
			this.sandwichEvent = sandwichEvent;

			Tier = Math.Min(GetTier(), 2);
			// The title shows the 1-based level number, so index 0 displays as "1".
			lvlTitle = $"{(level + 1)}";

			if (!city.IsEventCity() && !cityData.IsLevelCompleted(level)) {
				InitBoosterToPresent();
				InitPowerUpToPresent();
			}
		}

		/// <summary>
		/// The reopen action calls the caller's onReopen and then builds a fresh dialog with the
		/// same callbacks, so each reopen can chain into another.
		/// </summary>
		public Dialog ShowStartLevelDialog(Action onPlay, Action onGoldChanged, Action onCancel, Action onReopen)
		{
			Action reopen = () => {
				onReopen.SafeInvoke();
				ShowStartLevelDialog(onPlay, onGoldChanged, onCancel, onReopen);
			};
			return ShowStartLevelDialogHelper(onPlay, onGoldChanged, onCancel, reopen);
		}

		void InitBoosterToPresent()
		{
			foreach (BoosterType booster in Toolbox.GetEnumValues<BoosterType>()) {
				UnlockInfo unlockInfo = UnlockInfo.Get(booster);
				// UnlockInfo.Level is compared one above the zero-based level index, and the first
				// booster in enum order that matches is chosen.
				if (unlockInfo != null && level == unlockInfo.Level - 1 && city == unlockInfo.City) {
					boosterToPresent = booster;
					break;
				}
			}
		}

		void InitPowerUpToPresent()
		{
			powerUpToPresent = cityConfig.Levels[level].FreePowerUp;
		}

		Dialog ShowStartLevelDialogHelper(Action onPlay, Action onGoldChanged, Action onCancel, Action onReopen)
		{
			// A tier-locked level passes -1 as the tier instead of its rating, and the daily event
			// symbol is passed only when processDailyEvents is set.
			int keyTier = cityConfig.GetKeyTier(level);
			return new StartLevelDialog(
				city,
				levels,
				GetInfo(),
				level,
				LevelsGroup.IsTierLocked(city, level, The.Progress) ? -1 : GetTier(),
				keyTier,
				processDailyEvents ? cityData.GetDailyEventSymbolForLevel(level) : null,
				cityData.DailyEvent,
				onPlay,
				onGoldChanged,
				onCancel,
				onReopen,
				storyIconSelectFunc
				);
		}

		public void Play()
		{
			PlayHelper(replay: false);
		}

		/// <summary>
		/// Looked up from the global progress on every access rather than cached, so it follows
		/// changes made during play.
		/// </summary>
		CityData cityData { get { return The.Progress.GetCityData(city); } }

		bool HaveDailyEventSymbol() { return processDailyEvents && cityData.GetDailyEventSymbolForLevel(level) != null; }

		#region level results
		int GetTier(int level, bool ignoreTierLock)
		{
			// An uncompleted level is tier 0; a completed one reports its stored rating, which can
			// reach 3, unless the tier lock applies and ignoreTierLock is false.
			if (!cityData.IsLevelCompleted(level) || !ignoreTierLock && LevelsGroup.IsTierLocked(city, level, The.Progress)) {
				return 0;
			} else {
				return cityData.Levels[level].rating;
			}
		}

		int GetTier() => GetTier(level, false);

		/// <summary>
		/// Each level has three variants indexed by tier, so ratings above 2 reuse the last
		/// variant.
		/// </summary>
		LevelInfo GetInfo() => levels.Levels[level][Math.Min(GetTier(), 2)];

		#endregion

		bool soupDropsEnabled;
		void PlayHelper(bool replay)
		{
			// Throws for a locked level, so callers must check the unlock state first.
			if (!cityData.IsLevelUnlocked(level)) {
				throw new Lime.Exception("Can't play locked level");
			}

			bool topLevel = cityData.IsLevelCurrent(level);
			int attempt = cityData.GetLevelAttempts(level);

			// Soups are allowed below rating 3 while the soup event is on; the value is kept in a
			// field so CrossfadeToMap and Replay can later offer pending soup rewards.
			soupDropsEnabled = GetTier() < 3 && The.Progress.AreSoupEventEnabled();

			LevelIdentity levelIdentity = new LevelIdentity(city, level);
			int tierIndex = Math.Min(GetTier(), 2);
			LevelInfo levelInfo = GetInfo();
			// Runs 1 to 3 by tier index: for example, rating 2 or 3 gives tier index 2 and a
			// multiplier of 3.
			levelInfo.scoreMultiplier = tierIndex + 1;
			gameScreen = new GameScreen(city, new LevelInfo[] { levelInfo }, attempt, topLevel, lvlTitle, !replay, true, levelIdentity, false, false, tierIndex);

			AddFriendScoresToGameScreen();
			if (Cheats.AddFakeFriendsToGsScoremeter) {
				AddFakeFriendsToGameScreen();
			}

			gameScreen.GetScoremeter().Initialize(gameScreen.board, gameScreen.Goals);

			// we need to respect daily event "no soups" setting.
			gameScreen.SpawnSoupDrops = soupDropsEnabled;

			// This handler does all result handling and the return to the map once the level ends.
			gameScreen.LevelCompleted += GameScreen_LevelCompleted;

			// Record level start kontagent event.
			Dictionary<string, int> usedBoosters = new Dictionary<string, int>();
			if (The.Progress.BoosterEnergySelected) {
				usedBoosters.Add(BoosterType.Energy.ToString(), 1);
			}
			if (The.Progress.BoosterLightningSelected) {
				usedBoosters.Add(BoosterType.Lightning.ToString(), 1);
			}
			LevelStash stash = new LevelStash {
				LocationStats = Kontagent.StatLocation.FetchFromGameScreen(null),
				UserStats = Kontagent.StatUserStats.Fetch()
			};
			// The stash is saved before the start event and cleared when the level ends, so the
			// saved data records a level in progress.
			The.Progress.LevelStash = stash;
			The.ApplicationData.Save();

			FireEvent(Kontagent.Category.Progression, "level", "", StatsAction.Start, 0, new StatStandard(), stash.LocationStats, stash.UserStats, new StatBalances(), new StatSpend(usedBoosters), new StatFlags(), new StatAbTest());
		}

		void GameScreen_LevelCompleted(object sender, LevelCompleteArgs e)
		{
			bool won = e.IsWon;
			bool lose = e.IsLose;
			bool replay = e.IsReplay;

			if (won) {
				The.ApplicationData.GiveFreeMovesTimeStamp = TimeServer.GetTime();
			}

			// Read before any result is stored, so on a first win this is still true; that selects
			// the new-level branch and the finish display on the map.
			bool topLevel = cityData.IsLevelCurrent(level);
			Rewards rewards = new Rewards {
				level = level,
				HasResource = LockedKB.IsUnlocksKbInProgress(city, level),
				Score = gameScreen.GetScore()
			};

			if (!cityData.IsLevelUnlocked(level)) {
				// level was unlocked while we played, we don't register results, nor give rewards, nor make kontagent fire, whatever...
				won = false;
				lose = false;
				replay = false;
			}

			LevelInfo info = GetInfo();
			int coinReward = 0;
			int attemptNumber = 0;
			if (won) {
				if (powerUpToPresent != null) {
					The.Progress.UnlockedPowerUpsData.Add(new PowerUpUnlockedData((PowerUpType) powerUpToPresent, The.Config.StartPowerUpAmount, false));
					powerUpToPresent = null;
				}

				if (boosterToPresent != null) {
					The.Progress.UnlockedBoostersData.Add(new BoosterUnlockedData((BoosterType) boosterToPresent, The.Config.StartBoosterAmount, false));
					boosterToPresent = null;
				}

				MiniMarathon miniMarathon = cityData.MiniMarathon;
				if (miniMarathon != null && miniMarathon.IsRunning()) {
					if (miniMarathon.Level - 1 == level) {
						cityData.MiniMarathon.WasFinished = true;
					}
				}

				int tierCompletionCount;
				LevelStats stats;

				// Replaying a completed level: the old rating picks the gold bunch, with ratings
				// 0, 1 and 2 giving 1, 2 and 3 bunches; at rating 3 nothing here sets goldBunch.
				if (!topLevel) {
					stats = cityData.Levels[level];

					if (!LevelsGroup.IsTierLocked(city, level, The.Progress)) {
						switch (stats.rating) {
							case 0:
								rewards.goldBunch = 1;
								break;
							case 1:
								rewards.goldBunch = 2;
								break;
							case 2:
								rewards.goldBunch = 3;
								break;
						}

						coinReward = The.Config.GetCoins(rewards.goldBunch);

						if (info.IsHard && stats.rating < 3) {
							coinReward += The.Config.HardLevelReward;
						}

						// Example: a stored rating of 1 gives tierCompletionCount 2 and raises the
						// rating to 2. At rating 3 the count is 4, the rating stays 3, and the win
						// counts as an already-complete replay.
						tierCompletionCount = stats.rating + 1;
						stats.rating = Math.Min(stats.rating + 1, 3);
						attemptNumber = stats.attempts + 1;
						if (tierCompletionCount == 4) {
							stats.alreadyCompleteReplays++;
						}
					} else {
						// Emulating level completion in Fast mode
						tierCompletionCount = 1;
						attemptNumber = stats.attempts + 1;
						stats.alreadyCompleteReplays++; // Forbid Ridicously fast mode for this iteration (won't allow skipping), next replay it'll be available.
					}

					// A win resets this level's failed-attempt counter after it has been used for
					// the attempt number.
					stats.attempts = 0;

					stats.topScore = Math.Max(stats.topScore, gameScreen.GetScore());
				} else {
					// First win of the current top level: a new stats entry with rating 1 is
					// appended to the city's level list, the top-level attempt counter is reset,
					// and the base tier gold is paid.
					stats = new LevelStats();
					stats.rating = 1;
					stats.topScore = gameScreen.GetScore();
					stats.alreadyCompleteReplays++;
					tierCompletionCount = 1;
					attemptNumber = cityData.TopLevelAttempts + 1;

					cityData.Levels.Add(stats);
					cityData.TopLevelAttempts = 0;

					coinReward = The.Config.GoldRewardTier;
					rewards.goldBunch = 1;

					The.Progress.LastProgressAdvanceTimestamp = TimeServer.GetTime();

					if (info.IsHard) {
						coinReward += The.Config.HardLevelReward;
					}
				}

				// Pads the per-tier counters so the index below exists; that index is capped at 2,
				// so a count of 4 grows the list to four entries but increments the third.
				while (stats.TierCompletionCount.Count < tierCompletionCount) {
					stats.TierCompletionCount.Add(0);
				}

				stats.TierCompletionCount[Math.Min(2, tierCompletionCount - 1)]++;

				gameScreen.LevelPlaySummary.Coins = coinReward;
				The.Progress.Gold += coinReward;

				Kontagent.FireGoldChangedEvent(EndLevelRecap, coinReward, "", "coins", true, false);

				if (processDailyEvents) {
					HandleDailyEvent(rewards);
				}
			} else {
				// A loss bumps either the top-level counter or the stored level's counter; an
				// abandoned level changes neither.
				if (lose) {
					if (topLevel) {
						cityData.TopLevelAttempts++;
						attemptNumber = cityData.TopLevelAttempts;
					} else {
						LevelStats stats = cityData.Levels[level];
						stats.attempts++;
						attemptNumber = stats.attempts;
					}
					sandwichEvent.Lose();
				}
			}

			LevelAttempt la = new LevelAttempt() {
				IsPunishedForGreediness = gameScreen.Director.LiverScenario == LiverScenario.ML,
				IsPlayerGreedy = e.IsOneTurnOrHammerLeftToWin && !e.IsInvested,
				Attempt = attemptNumber
			};
			// These checks use the event's own flags, not the local flags cleared above.
			if (e.IsWon) {
				The.Progress.LastLevelWinInfo = la;
				The.Progress.LastLevelLoseInfo = null;
			}
			if (e.IsLose) {
				The.Progress.LastLevelWinInfo = null;
				The.Progress.LastLevelLoseInfo = la;
			}
			// Clearing the stash and saving marks the level as no longer in progress.
			The.Progress.LevelStash = null;
			The.ApplicationData.Save();

			LevelPlaySessionData sd = gameScreen.SessionData;

			// The outcome string is complete, fail or abandon, and one life is reported as spent
			// only on a loss without infinite lives.
			FireEvent(
				Kontagent.Category.Progression,
				"level",
				won ? "complete" : lose ? "fail" : "abandon",
				Kontagent.StatsAction.End,
				0,
				new StatStandard(),
				StatLocation.FetchFromGameScreen(null),
				StatUserStats.Fetch(),
				new StatBalances(),
				new StatSpend(sd.PowerUpsUsed, sd.GoldSpent, 0, won || The.Progress.InfiniteLives() ? 0 : lose ? 1 : 0),
				new StatCollect(sd.PowerUpsBought, sd.GoldBought, 0, sd.LivesCollected, 0),
				new StatFlags(),
				new StatAbTest(),
				StatCloseness.FromGameScreen(gameScreen, -1),
				new StatReward(null, null, coinReward, rewards.HasResource && won ? 1 : 0, 0, 0),
				StatDirector.FromGameScreen(gameScreen),
				StatBoard.FromGameScreen(gameScreen),
				StatSgf.FromGameScreen(gameScreen),
				StatNetCoins.FromGameScreen(gameScreen, coinReward),
				StatBonus.FromGameScreen(gameScreen)
				);

			// Set to true only if it has no value yet, so an explicit false is left as it is.
			if (!ScreensAndDialogs.Map.Map.CheckInboxLimit.HasValue) {
				ScreensAndDialogs.Map.Map.CheckInboxLimit = true;
			}

			// A replay request reopens the start dialog. A win with NormalLevelCompleteArgs shows
			// a recap first and crossfades to the map when it closes; every other case crossfades
			// straight away.
			if (replay && cityData.IsLevelUnlocked(level)) {
				Replay();
			} else if (won) {
				ReportHasOffers();

				NormalLevelCompleteArgs args = e as NormalLevelCompleteArgs;
				if (args != null) {
					Dialog lrDialog = null;
					LevelIdentity li = (sender as GameScreen)?.levelIdentity;
					// Because of short-circuit evaluation, Win() is called only when
					// CanPlaySandwich is true, and the sandwich recap is used only if both
					// succeed.
					if (sandwichEvent.CanPlaySandwich(li) && sandwichEvent.Win()) {
						lrDialog = new SandwichLevelRecap(rewards, coinReward, city);
					} else {
						lrDialog = new LevelRecapDialog(rewards, coinReward, city, args.HostAnimation, args.HostCheerText);
					}
					lrDialog.Closed += () => CrossfadeToMap(won, topLevel, rewards);
				} else {
					CrossfadeToMap(won, topLevel, rewards);
				}
			} else {
				CrossfadeToMap(won, topLevel, rewards);
			}

			if (won && rewards.HasResource) {
				Kontagent.FireSaltChangedEvent(EndLevelRecap, 1, "", "salt", true, false);
			}
		}

		private void ReportHasOffers()
		{
			// Sends a fixed tracking event for two specific Italy level indices only.
			if (city == City.Italy && level == 5) {
				Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers.SharedInstance().LogMobileAppTrackingCustomEvent("reached-level7");
			} else if (city == City.Italy && level == 12) {
				Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers.SharedInstance().LogMobileAppTrackingCustomEvent("reached-level14");
			}
		}

		// wrap fade-out for finish level
		void CrossfadeToMap(bool won, bool topLevel, Rewards rewards)
		{
			// The game screen is closed inside the fade callback; pending soup rewards are shown
			// first, and the map is built when that dialog closes.
			new ScreenCrossfadeScene(city.CrossfadeFromGameScenePath(), () => {
					CloseGameScreenSafe();

					if (soupDropsEnabled) {
						if (SoupOfTheDayDialog.RewardsPending() > 0) {
							SoupOfTheDayDialog soupsDialog = new SoupOfTheDayDialog();
							soupsDialog.Closed += () => {
								soupsDialog.RootLayer = 19;
								CreateMapHelper(won, topLevel, rewards);
							};
							return;
						}
					}

					CreateMapHelper(won, topLevel, rewards);
				},
				(frame) => city.SetupBGImage(frame["BG"] as Image, level)
			);
		}

		Map CreateMapHelper(bool won, bool topLevel, Rewards rewards)
		{
			// The finish-level display appears only for a first win of the current top level.
			bool showFinishLevel = won && topLevel;
			Map map = ScreensAndDialogs.Map.Map.Create(city, showFinishLevel);

			map.ShowRewards(rewards);
			Toolbox.LogCustomPlacement("map_open");
			return map;
		}

		void CloseGameScreenSafe()
		{
			if (gameScreen != null) {
				gameScreen.Close();
				gameScreen = null;
			}
		}

		/// <summary>
		/// Play closes the current game screen and starts a new one as a replay; cancel fades to
		/// the map through CreateMapHelperFromReplay, which also runs the inbox limit check.
		/// </summary>
		void Replay()
		{
			ShowStartLevelDialog(() => {
				gameScreen.Close();

				PlayHelper(true);
			}, () => { }, () => {
				new ScreenCrossfadeScene(city.CrossfadeFromGameScenePath(), () => {
					gameScreen.Close();

					if (soupDropsEnabled) {
						if (SoupOfTheDayDialog.RewardsPending() > 0) {
							SoupOfTheDayDialog soupsDialog = new SoupOfTheDayDialog();
							soupsDialog.Closed += () => {
								soupsDialog.RootLayer = 19;
								CreateMapHelperFromReplay();
							};
							return;
						}
					}

					CreateMapHelperFromReplay();
				}, (frame) => city.SetupBGImage(frame["BG"] as Image, level));
			}, null);
		}

		Map CreateMapHelperFromReplay()
		{
			Map map = ScreensAndDialogs.Map.Map.Create(city);
			Toolbox.LogCustomPlacement("map_open");
			map.DoCheckInboxLimit();
			return map;
		}

		void HandleDailyEvent(Rewards rewards)
		{
			// Collects at most one symbol per win, the first uncollected one at this level, and
			// records its index on the event.
			if (cityData.DailyEvent != null && !cityData.DailyEvent.IsCompleted()) {
				var symbols = cityData.DailyEvent.Symbols;
				for (int i = 0; i < symbols.Count; ++i) {
					if (symbols[i].LevelIndex == level && !symbols[i].Collected) {
						symbols[i].Collected = true;
						rewards.dailyEvent = cityData.DailyEvent;
						rewards.dailyEvent.LastCollectedSymbolIndex = i;
						break;
					}
				}

				// Rewards are granted only on the win that completes the event: gold fever pays
				// coins, otherwise a random unlocked power-up other than Stripes, or nothing if
				// none remain.
				if (rewards.dailyEvent != null && rewards.dailyEvent.IsCompleted()) {
					Console.WriteLine("Congrats on completing daily event: {0}", rewards.dailyEvent.Word);
					rewards.dailyEvent.Rewards = new List<ChestBonus>();
					if (rewards.dailyEvent.IsGoldFever) {
						rewards.dailyEvent.Rewards.Add(
							new ChestBonus() { Type = ChestBonusType.Coins, Amount = rewards.dailyEvent.GoldFeverReward }
						);
					} else {
						// Remove Stripes powerup
						var powerUps = PowerUps.GetUnlocked(city, null);
						powerUps.Remove(PowerUpType.Stripes);

						if (powerUps.Count > 0) {
							PowerUpType puType = powerUps[Mathf.RandomInt(powerUps.Count)];
							rewards.dailyEvent.Rewards.Add(
								new ChestBonus() { Type = PowerUps.ConvertToChestBonus(puType), Amount = The.Config.DailyEventPowerUpReward }
							);
						} else {
							Console.WriteLine("Opps, can't give any reward");
						}
					}

					Toolbox.Apply(rewards.dailyEvent.Rewards, Kontagent.Location.DailyEvent);
					city.Data(The.Progress).AtLeastOneDailyEventHasBeenComplete = true;
					Kontagent.FireEvent(
						Category.Progression, "quest", "complete", StatsAction.End, 0,
						new StatStandard(), StatUserStats.Fetch(), new StatBalances(), new StatFlags(),
						new StatAbTest(), StatQuest.FromDailyEvent(rewards.dailyEvent),
						new StatReward(null, null, rewards.dailyEvent.GoldFeverReward, 0, 0, 0)
						);
				}
			}
		}
		#region Friend scores

		struct FriendRec
		{
			public ITexture image;
			public int score;
			public GameProgress progress;
		}

		void AddFakeFriendsToGameScreen()
		{
			// Twenty test scores are drawn between two configured multiples of the board's
			// estimated minimum score, rounded to tens and sorted ascending before being added.
			int minScore = gameScreen.board.CalcEstimatedMinScore(gameScreen.Goals);
			int min = (int)(minScore * The.Config.GeneratedFriendsForTestingScoreCoefficientMin);
			int max = (int)(minScore * The.Config.GeneratedFriendsForTestingScoreCoefficientMax);
			int[] scores = Enumerable.Range(0, 20).Select(_ => Toolbox.RoundTo(Mathf.RandomInt(min, max), 10)).ToArray();
			Array.Sort(scores);

			foreach (var score in scores) {
				SerializableTexture image = new SerializableTexture(string.Format("Shell/Icons/FakeFriends/Avatar{0:00}", Mathf.RandomInt(1, 5)));
				gameScreen.GetScoremeter().AddFriend(score, image, The.Progress);
			}
		}

		void AddFriendScoresToGameScreen()
		{
			// add my own topscore with my photo
			List<FriendRec> friendsInfo = new List<FriendRec>();
			// The player's own marker is added only for a completed level with a positive rating
			// and top score.
			if (cityData.IsLevelCompleted(level)) {
				LevelStats stat = cityData.GetLevel(level);
				if (stat.rating > 0 && stat.topScore > 0) {
					FriendRec firstFriend;

					firstFriend.image = The.SocialManager.IsConnected ?
						The.SocialDatabase.Me.AvatarTexture : SocialUser.DefaultAvatarTexture;
					firstFriend.score = stat.topScore;
					firstFriend.progress = The.Progress;

					friendsInfo.Add(firstFriend);
				}
			}

			// add friends' topscores with avatar images to the list
			foreach (SocialUser friend in The.SocialDatabase.Users) {
				if (friend.GameProgress == null)
					continue;
				if (!friend.GameProgress.GetCityData(city).IsLevelCompleted(level))
					continue;
				
				int score = friend.GameProgress.GetCityData(city).GetLevel(level).topScore;
				// Friends whose best score does not exceed the current tier's score goal are
				// skipped.
				if (score <= GetInfo().scoreGoal)
					continue;
				
				FriendRec rec;
				rec.image = friend.AvatarTexture;
				rec.score = score;
				rec.progress = friend.GameProgress;
				friendsInfo.Add(rec);
			}

			// sorting the topscore markers on GameScreen
			friendsInfo.Sort((FriendRec x, FriendRec y) => {return (x.score - y.score);});

			for (int i = 0; i < friendsInfo.Count; i++)
				gameScreen.GetScoremeter().AddFriend(friendsInfo[i].score, friendsInfo[i].image, friendsInfo[i].progress);
		}
		#endregion
	}
}
