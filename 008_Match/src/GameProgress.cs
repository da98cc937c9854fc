/*
 * Holds the player's saved game state as a Yuzu-serialized object, together with the rules that
 * read and update it. These cover life regeneration, gold and purchases, city and level progress,
 * daily events, the soup event, coupons and the starter pack offer. After loading, Upgrade brings
 * the data forward: it migrates from the stored Version to LocalVersion step by step, detects city
 * arrivals once, resets the life timer for the current count and grants start gold once. Lives,
 * SecondsUntilNextLife and LastLifeCheckTime work together: AddLives starts or stops the timer,
 * and GetLivesByTime turns elapsed time into lives. Many checks read the shared config and the
 * current server time, so their results change with both.
 */
namespace Match
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using Lime;
	using Newtonsoft.Json;
	using Yuzu;

	/// <summary>
	/// The alias lets data written under the older type name load into this class.
	/// </summary>
	[Yuzu.YuzuAlias("Match.GameProgressV2, LetsEat")]
	public class GameProgress : GameProgressBase
	{
		/// <summary>
		/// Upgrade writes this into Version and compares only its first parsed component, so
		/// raising it needs a matching case in Migrate.
		/// </summary>
		public const string LocalVersion = "7";

		public const string Version1_3_2IndicationFieldName = "GotFreeLotteryTicket";

		/// <summary>
		/// Purchases are stored in PermanentPurchases by enum name, not number, so renaming a
		/// member loses it from existing saves while renumbering does not.
		/// </summary>
		public enum Purchase
		{
			AbilityLife = 0,
			StarterPack = 1,
		}

		[YuzuOptional]
		public bool IntroShown = false;

		private string playerName;

		/// <summary>
		/// The getter maps a null backing field to an empty string, so callers never see null.
		/// </summary>
		[YuzuOptional]
		public string PlayerName
		{
			get { return playerName ?? string.Empty; }
			set { playerName = value; }
		}

		[YuzuMember]
		public List<PowerUpType> UnlockedPowerUps { get; set; } = new List<PowerUpType>();

		[YuzuMember]
		public List<BoosterType> UnlockedBoosters { get; set; } = new List<BoosterType>();

		[YuzuMember]
		public DateTime LastProgressAdvanceTimestamp;
		[YuzuMember]
		public int Lives = 5;
		[YuzuMember]
		public int Gold;
		[YuzuMember]
		public bool StartGoldInitialized = false;

		/// <summary>
		/// Not marked for serialization. GameProgressLegacyV2.ApplyToNewerVersion sets it so that
		/// Upgrade adds start gold to carried-over gold instead of replacing it, and Upgrade clears
		/// it afterwards.
		/// </summary>
		public bool GoldNeedAfterWipeCheck = false;

		[YuzuMember]
		public int BoosterEnergyCount;
		[YuzuMember]
		public bool BoosterEnergySelected = false;
		[YuzuMember]
		public int BoosterLightningCount;
		[YuzuMember]
		public bool BoosterLightningSelected = false;

		[YuzuMember]
		public int PowerUpShovelCount;
		[YuzuMember]
		public int PowerUpEarthquakeCount;
		[YuzuMember]
		public int PowerUpWindCount;
		[YuzuMember]
		public int PowerUpWaterfallCount;
		[YuzuMember]
		public int PowerUpStripesCount;
		[YuzuMember]
		public int PowerUpShuffleCount;

		/// <summary>
		/// Keyed by Purchase names as strings; see IsPurchased and SetPurchased.
		/// </summary>
		[YuzuMember]
		public HashSet<string> PermanentPurchases = new HashSet<string>();
		[YuzuMember]
		public List<int> ShownTutorials = new List<int>();
		/// <summary>
		/// CalcCheckSum leaves this and LastTimeSeen out of the checksum.
		/// </summary>
		[YuzuMember]
		public DateTime UpdatedTimeStamp = DateTime.MinValue;
		[YuzuMember]
		public List<string> PastDailyEvents = new List<string>();
		[YuzuOptional]
		public string SinceVersion = "7";

		[YuzuMember]
		public DateTime LatestAskFriendsForResourcesTimeStamp;
		[YuzuMember]
		public bool IsFacebookRewardLifeAchieved;
		[YuzuMember]
		public bool IsFacebookRewardMoneyAchieved;
		[YuzuMember]
		public bool IsAppRated;
		[YuzuMember]
		public DateTime? LastGoldFeverTimeStamp;
		[YuzuMember]
		public string Version;
		[YuzuOptional]
		public int LastShownUpdateMessage;

		[YuzuMember]
		public DateTime LastLifeCheckTime;
		/// <summary>
		/// Seconds left on the running life timer, counted from LastLifeCheckTime. Zero means no
		/// timer is running, which AddLives and GetLivesByTime take as the signal to start one.
		/// </summary>
		[YuzuMember]
		public int SecondsUntilNextLife;

		[YuzuMember]
		public DateTime? InitializedTimeStamp;

		[YuzuMember]
		public int NumTransactions;

		[YuzuMember]
		public Dictionary<string, double> RealMoneySpent = new Dictionary<string, double>();

		[YuzuMember]
		public bool TrackingMoneyFromTheBeginning;

		[YuzuMember]
		public Dictionary<int, CityData> CityDataMap = new Dictionary<int, CityData>();

		[YuzuMember]
		public DateTime InfiniteLivesUntil = DateTime.MinValue;

		[YuzuMember]
		public bool ShuffleIntroduced;

		[YuzuMember]
		public bool HasNewDailyEvent;
		[YuzuMember]
		public bool IsSevenDayPromoClaimed;
		/// <summary>
		/// Upgrade resets this to the same default when the stored value is NaN.
		/// </summary>
		[YuzuMember]
		public float GlobeScale = 1.15f;

		[YuzuMember]
		public bool ArrivalsDetected = false;

		[YuzuMember]
		public DateTime LastTimeSeen;
		[YuzuMember]
		public bool KnownTimeShifter = false;
		[YuzuOptional]
		public ResourceExchangeSellOffers SellOffers;
		[YuzuOptional]
		public bool UpgradeSellOffersCount;
		[YuzuMember]
		public bool InviteFriendsRewardTaken;

		[YuzuMember]
		public DateTime RewardCalendarLastClaim;
		[YuzuMember]
		public int RewardCalendarProgression;

		[YuzuMember]
		public int DailyRewardAutoPopupCounter;

		[YuzuOptional]
		public DateTime? LastWheelOfFortuneUseTime;
		[YuzuMember]
		public DateTime LastPurchaseTimeStamp;
		[YuzuOptional]
		public int LastPurchaseTier;
		[YuzuMember]
		public DateTime DiscountCouponUntil;
		[YuzuMember]
		public float DiscountCouponValue;
		[YuzuMember]
		public DateTime LastTimeGreetingsShown;

		/// <summary>
		/// Blocks IsItTimeToActivateSoupEvent until it has passed; ResetSoupEvent sets it to the
		/// end of the last event.
		/// </summary>
		[YuzuMember]
		public DateTime SoupEventDeactivatedUntil = DateTime.MinValue;

		[YuzuMember]
		public LevelAttempt LastLevelWinInfo;
		[YuzuMember]
		public LevelAttempt LastLevelLoseInfo;

		[YuzuMember]
		public int CollectedSoupDrops;
		[YuzuMember]
		public DateTime SoupEventEndsAt = DateTime.MinValue;
		[YuzuMember]
		public int LastSeenSoupDrops;
		[YuzuMember]
		public int RewardedSoupDrops;
		[YuzuMember]
		public List<ChestBonus> SoupGivenRewards = new List<ChestBonus>();
		[YuzuMember]
		public List<List<ChestBonus>> SoupOfTheDayRewards = new List<List<ChestBonus>>();

		[YuzuMember]
		public bool SoupKontagentStartCallSent;

		/// <summary>
		/// This set and JustUnlockedBoosters are still read by MigrateToVersion4, which copies
		/// their entries into the unlock data lists.
		/// </summary>
		[Obsolete]
		[YuzuMember]
		public HashSet<PowerUpType> JustUnlockedPowerUps = new HashSet<PowerUpType>();
		[Obsolete]
		[YuzuMember]
		public HashSet<BoosterType> JustUnlockedBoosters = new HashSet<BoosterType>();
		[YuzuMember]
		public List<BoosterUnlockedData> UnlockedBoostersData = new List<BoosterUnlockedData>();
		[YuzuMember]
		public List<PowerUpUnlockedData> UnlockedPowerUpsData = new List<PowerUpUnlockedData>();
		[YuzuMember]
		public Dictionary<string, int> AbTestGroups = new Dictionary<string, int>();
		[YuzuMember]
		public City LastOpenedCity = City.Italy;
		[YuzuMember]
		public bool SoupEventActive;
		[YuzuMember]
		public bool IsItalyCompletionRewardDisabled;
		[YuzuMember]
		public LevelStash LevelStash;
		[YuzuMember]
		public SandwichTower SandwichTower = new SandwichTower();

		[YuzuMember]
		public DateTime LastGameRunTimeStamp;

		[YuzuMember]
		public int WoFSpinCounter;
		[YuzuMember]
		public bool WoFFirstSpinPurchased;
		[YuzuMember]
		public bool WoFFirstSpinPurchasedRewarded;
		[YuzuMember]
		public DateTime WoFLastEndlessLivesGainedTimeStamp;
		[YuzuMember]
		public bool GotJackpotAfterIAP;
		[YuzuMember]
		public List<WheelOfFortune.Result> WoFResults = new List<WheelOfFortune.Result>();

		[YuzuMember]
		public DateTime WoFLastSpin;

		[YuzuMember]
		public Dictionary<PowerUpType, DateTime> LastPowerUpUsingTimeStamp = new Dictionary<PowerUpType, DateTime>();
		[YuzuMember]
		public Dictionary<BoosterType, DateTime> LastBoosterUsingTimeStamp = new Dictionary<BoosterType, DateTime>();

		/// <summary>
		/// Remaps the indices in ShownTutorials in place.
		/// </summary>
		public void MigrateFrom1_3_2()
		{
			GameProgressTutorialReindexerFromVersion1_3_2.Reindex(ShownTutorials);
		}

		/// <summary>
		/// Stamps the creation time, which CanShowStarterPackPromotion requires to be set, and
		/// marks real-money tracking as covering the whole profile.
		/// </summary>
		public void Init()
		{
			InitializedTimeStamp = TimeServer.GetTime();
			TrackingMoneyFromTheBeginning = true;
		}

		public CityData GetCityData(City city)
		{
			return city.Data(this);
		}

		/// <summary>
		/// The travel currency: spent to unlock cities, earned from passport stamps and rewards.
		/// </summary>
		[YuzuMember]
		public int Vouchers;
		[YuzuOptional]
		public bool DontShowVoucherTooltip;

		/// <summary>
		/// Vacation tickets, each one a free week in any unlocked-in-flow city.
		/// </summary>
		[YuzuMember]
		public int UniversalTicketCount;

		/// <summary>
		/// Set when the player chose to keep a ticket rather than use it now, so it isn't offered
		/// again until a new ticket arrives.
		/// </summary>
		[YuzuMember]
		public bool UniversalTicketKept;

		public CityData ItalyData => GetCityData(City.Italy);

		/// <summary>
		/// What the player spent on travel: set on the first voucher unlock, with running totals
		/// and one record per purchase.
		/// </summary>
		[YuzuMember]
		public bool HasTraveled;

		[YuzuMember]
		public int TotalVouchersSpent;

		[YuzuMember]
		public int TotalVoucherUnlocks;

		[YuzuMember]
		public List<VoucherSpendTransaction> VoucherTransactions = new List<VoucherSpendTransaction>();

		/// <summary>
		/// Only appends the record; TotalVouchersSpent, TotalVoucherUnlocks and HasTraveled are not
		/// changed here.
		/// </summary>
		public void RegisterVoucherTransaction(VoucherSpendTransaction transaction)
		{
			VoucherTransactions.Add(transaction);
		}

		/// <summary>
		/// Passports, stamps and travel offers stay hidden until the first city is completed.
		/// </summary>
		public bool ShouldSuppressPassports()
		{
			return !CompletedCities.Any();
		}

		public bool IsMiniMarathonUnlocked()
		{
			// Counts Italy's level records, so with an unlock level of 10 the tenth record unlocks
			// it.
			return GetCityData(City.Italy).Levels.Count >= The.Config.UnlockMiniMarathonLevel;
		}

		/// <summary>
		/// Walks cities in flow order and returns the first unlocked one that is not yet completed.
		/// If every unlocked city is completed it returns the last unlocked one, and Italy if none
		/// is unlocked.
		/// </summary>
		public City GetCurrentCity()
		{
			var result = City.Italy;

			foreach (var city in Toolbox.EnumerateAvailableCitiesInFlow())
			{
				if (city.IsUnlockedInProgress(this))
				{
					result = city;
					if (!GetCityData(city).IsCityCompleted())
						return city;
				}
			}

			return result;
		}

		/// <summary>
		/// True only when the current city is past Italy, its predecessor is completed, its arrival
		/// has not been shown, and it is not the city passed in as currCity.
		/// </summary>
		public bool IsNewCityAvailable(City? currCity = null)
		{
			var city = GetCurrentCity();
			if (city == City.Italy)
				return false;
			if (!city.Previous().IsCompleted())
				return false;
			if (city.Data(this).ArrivalShown)
				return false;
			if (currCity != null && currCity.Value == city)
				return false;
			return true;
		}

		/// <summary>
		/// Owning the life ability purchase raises the cap from the normal config value to the
		/// lifter value.
		/// </summary>
		public int GetMaxLives()
		{
			return IsPurchased(Purchase.AbilityLife)
				? The.Config.MaxLivesLifter
				: The.Config.MaxLivesNormal;
		}

		/// <summary>
		/// Both timestamps are put back after the sum is taken, so the object ends as it was, and
		/// two states differing only in these fields get the same sum.
		/// </summary>
		public int CalcCheckSum()
		{
			// Timestamp affects hash sum, so we need to set it to the default value before check.
			var timeStamp = UpdatedTimeStamp;
			var lastTimeSeen = LastTimeSeen;
			UpdatedTimeStamp = DateTime.MinValue;
			LastTimeSeen = DateTime.MinValue;
			var result = Lime.Serialization.CalcObjectCheckSum(null, this);
			UpdatedTimeStamp = timeStamp;
			LastTimeSeen = lastTimeSeen;
			return result;
		}

		/// <summary>
		/// Empty means no gold and no level records in any available city.
		/// </summary>
		public bool IsEmpty()
		{
			if (Gold > 0)
			{
				return false;
			}

			foreach (var city in Toolbox.EnumerateAvailableCities())
			{
				if (GetCityData(city).Levels.Count > 0)
				{
					return false;
				}
			}

			return true;
		}

		public int CalcTotalLevelsCompleted()
		{
			int completed = 0;
			foreach (var city in Toolbox.EnumerateAvailableCities())
			{
				completed += GetCityData(city).Levels.Count;
			}
			return completed;
		}

		/// <summary>
		/// Sums the rating of every level record, so three levels rated 3, 2 and 1 give 6.
		/// </summary>
		public int CalcTotalTiersCompleted()
		{
			int completed = 0;
			foreach (var city in Toolbox.EnumerateAvailableCities())
			{
				foreach (LevelStats level in GetCityData(city).Levels)
				{ 
					completed += level.rating;
				}
			}
			return completed;
		}

		/// <summary>
		/// Looks up the enum name as a string, e.g. "StarterPack".
		/// </summary>
		public bool IsPurchased(Purchase purchaseId)
		{
			return PermanentPurchases.Contains(purchaseId.ToString());
		}

		public void SetPurchased(Purchase purchaseId)
		{
			PermanentPurchases.Add(purchaseId.ToString());
		}

		/// <summary>
		/// Keeps the input order and drops words already in PastDailyEvents; duplicates in the
		/// input are kept.
		/// </summary>
		public List<string> FilterDailyEvents(List<string> words)
		{
			var result = new List<string>();
			foreach (var word in words)
				if (!PastDailyEvents.Contains(word))
					result.Add(word);
			return result;
		}

		/// <summary>
		/// Only stamps the current time and always returns true.
		/// </summary>
		public bool TriggerGoldFever()
		{
			LastGoldFeverTimeStamp = TimeServer.GetTime();
			return true;
		}

		public bool IsLevelCompleted(LevelIdentity levelIdentity)
		{
			return GetCityData(levelIdentity.City).IsLevelCompleted(levelIdentity.Index);
		}

		public LevelStats GetLevel(LevelIdentity levelIdentity)
		{
			return GetCityData(levelIdentity.City).GetLevel(levelIdentity.Index);
		}

		public IEnumerable<City> CompletedCities
		{
			get { return Toolbox.EnumerateAvailableCities().Where(city => GetCityData(city).IsCityCompleted()); }
		}

		/// <summary>
		/// Order matters here. The stored Version is parsed before being overwritten, and
		/// migrations run only when it parses. Arrival detection happens once per profile.
		/// AddLives(0) starts or stops the life timer for the current count and cap. Start gold is
		/// granted once, and GoldNeedAfterWipeCheck makes it add to the carried gold rather than
		/// replace it.
		/// </summary>
		public void Upgrade(string owner)
		{
			var fromVersion = Toolbox.TryParseVersion(Version);

			Version = LocalVersion;

			var toVersion = Toolbox.TryParseVersion(Version);

			// A missing or unparsable Version skips all migrations, while Version is still set to
			// LocalVersion above.
			if (fromVersion != null)
				Migrate(fromVersion[0], toVersion[0]);

			if (!ArrivalsDetected)
			{
				DetectArrivals();
				ArrivalsDetected = true;
				Logger.Write("Arrivals are detected for {0}'s profile", owner);
			}
			AddLives(0);

			if (GlobeScale.IsNaN())
				GlobeScale = 1.15f;

			if (StartGoldInitialized == false)
			{
				if (GoldNeedAfterWipeCheck)
				{
					Gold += The.Config.StartGoldAmount;
				}
				else
				{
					Gold = The.Config.StartGoldAmount;
				}
				Kontagent.FireGoldChangedEvent(Kontagent.Location.StartGame, The.Config.StartGoldAmount, "", "coins", true, false);
				StartGoldInitialized = true;
			}
			GoldNeedAfterWipeCheck = false;
		}

		/// <summary>
		/// Steps one version at a time so each intermediate migration runs in order; going from 3
		/// to 6 runs the cases for 4, 5 and 6. Versions without a case change nothing. Application
		/// data is saved whenever from differs from to, even if from is greater.
		/// </summary>
		void Migrate(int from, int to)
		{
			// Just in case if someone adds ++ without increasing of GlobalVersion -- 
			// to avoid running of migration again and again.
			if (from == to)
				return;
			while (from < to)
			{
				from++;
				switch (from)
				{
					case 2:
						MigrateToVersion2();
						break;
					case 4:
						MigrateToVersion4();
						break;
					case 5:
						MigrateToVersion5();
						break;
					case 6:
						MigrateToVersion6();
						break;
				}
			}
			The.ApplicationData.Save();
		}

		void MigrateToVersion2()
		{
		}

		/// <summary>
		/// Turns the obsolete sets into per-item unlock records, each with the configured starting
		/// amount and the flag false.
		/// </summary>
		void MigrateToVersion4()
		{
			foreach (var booster in JustUnlockedBoosters)
				UnlockedBoostersData.Add(new BoosterUnlockedData(booster, The.Config.StartBoosterAmount, false));

			foreach (var powerUp in JustUnlockedPowerUps)
				UnlockedPowerUpsData.Add(new PowerUpUnlockedData(powerUp, The.Config.StartPowerUpAmount, false));
		}

		/// <summary>
		/// A claimed Italy completion reward is reset and that reward is disabled instead. A player
		/// who has already seen the tier tutorial is marked as having seen the second-tier
		/// collectible tutorial too.
		/// </summary>
		void MigrateToVersion5()
		{
			var italy = City.Italy.Data(this);
			if (italy.CityCompletionRewardClaimed)
			{
				italy.CityCompletionRewardClaimed = false;
				The.Progress.IsItalyCompletionRewardDisabled = true;
			}
			if (Tutorial.TutorialTypeExtensions.IsShown(Tutorial.TutorialType.LevelTiers))
				Tutorial.TutorialTypeExtensions.SetAsShown(Tutorial.TutorialType.SecondTierCollectible);
		}

		/// <summary>
		/// Starter pack buyers get the shovel power-up unlocked if it is missing, without adding a
		/// duplicate.
		/// </summary>
		void MigrateToVersion6()
		{
			if (IsPurchased(Purchase.StarterPack) && !UnlockedPowerUps.Contains(PowerUpType.Shovel))
				UnlockedPowerUps.Add(PowerUpType.Shovel);
		}

		/// <summary>
		/// Every city with level records is marked as arrived so its arrival is not shown again;
		/// cities without records are set to not shown.
		/// </summary>
		void DetectArrivals()
		{
			foreach (City city in Toolbox.GetEnumValues<City>())
			{
				CityData cityData = GetCityData(city);
				cityData.ArrivalShown = cityData.Levels.Count > 0;
			}
		}

		/// <summary>
		/// Caps future timestamps at now; a stamp one hour ahead returns now.
		/// </summary>
		DateTime ClampTimeStamp(DateTime timeStamp, DateTime now)
		{
			return timeStamp > now ? now : timeStamp;
		}

		/// <summary>
		/// Lives never go below zero but are not capped at the maximum here. Reaching the cap stops
		/// the timer. Being below the cap with no timer running starts a full period from now, and
		/// a running timer is left as is.
		/// </summary>
		public void AddLives(int count)
		{
			Lives = Math.Max(0, Lives + count);
			if(Lives >= GetMaxLives())
			{
				SecondsUntilNextLife = 0;
			}
			else if(SecondsUntilNextLife == 0)
			{
				SecondsUntilNextLife = The.Config.LifeAddPeriod;
				LastLifeCheckTime = TimeServer.GetTime();
			}
		}

		/// <summary>
		/// Adds only the missing lives, so AddLives stops the timer.
		/// </summary>
		public void RestoreLives()
		{
			int livesDif = GetMaxLives() - Lives;
			if (livesDif > 0) AddLives(livesDif);
		}

		public bool CanRestoreLives()
		{
			return GetMaxLives() - Lives > 0;
		}

		/// <summary>
		/// Turns elapsed time into lives: the first period is what is left in SecondsUntilNextLife,
		/// and each later one is a full LifeAddPeriod. Example: cap 5, Lives 2, 600 s left, period
		/// 1800, 2500 s elapsed. remind goes -1900, -100, 1700, so 2 lives are added, Lives becomes
		/// 4 and 1700 s remain. lifeOnLevelTaken counts one life as already spent, shrinking the
		/// gap by one.
		/// </summary>
		public int GetLivesByTime(bool lifeOnLevelTaken = false)
		{
			int livesDif = GetMaxLives() - Lives;
			if (lifeOnLevelTaken)
				--livesDif;
			if (livesDif <= 0)
			{
				SecondsUntilNextLife = 0;
				return 0;
			}

			// No timer running: start one now and grant nothing yet.
			if (SecondsUntilNextLife == 0)
			{
				SecondsUntilNextLife = The.Config.LifeAddPeriod;
				LastLifeCheckTime = TimeServer.GetTime();
				return 0;
			}

			var timeNow = TimeServer.GetTime();
			var restoredSeconds = (int)(timeNow - LastLifeCheckTime).TotalSeconds;
			var addValue = 0;
			var remind = SecondsUntilNextLife - restoredSeconds;

			while (remind <= 0)
			{
				addValue += 1;
				remind += The.Config.LifeAddPeriod;
			}
			// Never grants more than the gap to the cap. When the grant fills the gap exactly the
			// timer stops; otherwise the leftover is kept and timing restarts from now.
			addValue = Math.Min(addValue, livesDif);
			if (addValue > 0)
			{
				// Save new seconds in period (ussually it would be 30 minutes) to next restoring
				if (addValue == livesDif)
					SecondsUntilNextLife = 0;
				else
					SecondsUntilNextLife = remind;
				LastLifeCheckTime = timeNow;
				Lives += addValue;
				return addValue;
			}
			return 0;
		}

		/// <summary>
		/// Returns -1 at the cap or when no timer runs. Otherwise it returns the remaining seconds,
		/// which can be negative if time passed without GetLivesByTime collecting the lives.
		/// </summary>
		public int GetSecondsUntilNextLife()
		{
			if (GetMaxLives() - Lives <= 0 || SecondsUntilNextLife <= 0)
				return -1;
			var timeNow = TimeServer.GetTime();
			var restoredSeconds = (int)(timeNow - LastLifeCheckTime).TotalSeconds;
			return SecondsUntilNextLife - restoredSeconds;
		}

		/// <summary>
		/// Example: target 5, Lives 3, next life in 400 s, period 1800 gives 400 + 1 × 1800 = 2200
		/// s. Returns -1 when the target is already reached or no timer runs.
		/// </summary>
		public int GetSecondsUntilLivesRestored(int lives)
		{
			var livesDif = lives - Lives;
			if (livesDif <= 0 || SecondsUntilNextLife <= 0)
				return -1;
			if (livesDif == 1)
				return GetSecondsUntilNextLife();
			return GetSecondsUntilNextLife() + (livesDif -1) * The.Config.LifeAddPeriod;
		}

		public int GetSecondsUntilAllLivesRestored()
		{
			return GetSecondsUntilLivesRestored(GetMaxLives());
		}

		/// <summary>
		/// Checks whether kitchen building is fully collected or not.
		/// </summary>
		public static bool IsKbFullOfResources(City city, int id)
		{
			int collected;
			int amount;
			Match.ScreensAndDialogs.SceneElements.LockedKB.CalcCollectedResources(city, id, out collected, out amount);
			return collected >= amount;
		}

		/// <summary>
		/// Refreshes all daily events in all opened cities. Returns true when a new daily event was started
		/// or the old daily events were dropped, so the map or HUD should be reopened.
		/// </summary>
		/// <returns><c>true</c>, if daily events for all cities were refreshed and the map or HUD should be reopenned, <c>false</c> otherwise.</returns>
		public bool RefreshDailyEvents()
		{
			// If there is at least one daily event opened in any city, we have nothing to do.
			foreach (var city in Toolbox.EnumerateAvailableCities())
			{
				var cityData = GetCityData(city);
				if (cityData.DailyEvent != null && !cityData.DailyEvent.MustBeSwitched())
					return false;
			}
			var refreshed = false;
			// Every remaining event has to be switched, so all are ended and reported to analytics
			// as failed.
			foreach (var city in Toolbox.EnumerateAvailableCities())
			{
				var cityData = GetCityData(city);
				if (cityData.DailyEvent != null)
				{
					Kontagent.FireEvent(Kontagent.Category.Progression, "quest", "fail", Kontagent.StatsAction.Start, 0, new Kontagent.StatGroup[] { new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest(), Kontagent.StatQuest.FromDailyEvent(cityData.DailyEvent) });
					cityData.DailyEvent = null;
					refreshed = true;
				}
			}
			// Candidates are the cities unlocked in flow, tried from last to first. The first one
			// that generates an event wins and ends the method.
			var citiesToCheck = new List<City>();
			foreach (var city in Toolbox.EnumerateAvailableCities())
			{
				if (city.IsUnlockedInFlow(this))
					citiesToCheck.Add(city);
			}
			// Computed once; when false, no city generates an event and the list just drains.
			var unlocked = IsDailyEventUnlocked();
			while (citiesToCheck.Count > 0)
			{
				var city = citiesToCheck.Last();
				citiesToCheck.Remove(city);
				var cityData = GetCityData(city);
				var cityConfig = city.GetConfig();
				if (unlocked && cityData.GenerateDailyEvent(cityConfig))
				{
					cityData.HasNewGoals = true;
					HasNewDailyEvent = true;
					Logger.Write("Started daily event \"{0}\" in {1}", cityData.DailyEvent.Word, city.Id());
					return true;
				}
			}
			Logger.Write("No Daily Events available");
			// Clearing a stale new-event flag also counts as a refresh, so the UI updates.
			if (HasNewDailyEvent)
			{
				HasNewDailyEvent = false;
				refreshed = true;
			}
			return refreshed;
		}

		/// <summary>
		/// Static and reads the global progress, not this instance. Daily events open only when the
		/// current city is the last available in flow and all its available levels are done.
		/// </summary>
		public static bool IsDailyEventUnlocked()
		{
			City currentCity = The.Progress.GetCurrentCity();
			City lastAvailableCity = Toolbox.EnumerateAvailableCitiesInFlow().Last();
			return currentCity == lastAvailableCity &&
			       lastAvailableCity.Data(The.Progress).IsAllAvailableLevelsCompleted();
		}

		public bool IsCollectiblesUnlocked()
		{
			return GetCityData(City.Italy).KeyBuildings.First().IsBuilt;
		}

		/// <summary>
		/// Only for a city not unlocked in flow: if its promo unlock is in effect now, the promo's
		/// full length and end time are stored in that city's data.
		/// </summary>
		public void OnTravel(City to)
		{
			if (!to.IsUnlockedInFlow(this))
			{
				var unlock = to.PromoUnlock();
				if (unlock.IsEffective(TimeServer.GetTime(), this))
				{
					var timeAdded = unlock.End - unlock.Begin;
					var cityData = to.Data(this);
					cityData.AddedTimeFromPromoUnlock = timeAdded;
					cityData.PromoForWhichTimeWasAddedEnds = unlock.End;
				}
			}
		}

		/// <summary>
		/// Negative once the infinite lives have expired.
		/// </summary>
		public long GetInfiniteLivesTimeLeft()
		{
			return (long)(InfiniteLivesUntil - TimeServer.GetTime()).TotalSeconds;
		}

		public bool InfiniteLives()
		{
			return TimeServer.GetTime() < InfiniteLivesUntil;
		}

		public bool HaveDiscountCoupon()
		{
			return TimeServer.GetTime() < DiscountCouponUntil;
		}

		/// <summary>
		/// Makes a deep copy through a JSON round trip, so only what the serializer writes reaches
		/// the copy.
		/// </summary>
		public GameProgress Clone()
		{
			GameProgress progress = new GameProgress();
			string progressString = SaveToJson();
			progress.LoadFromJson(progressString);
			return progress;
		}

		/// <summary>
		/// A forced flag overrides every rule except an existing purchase. Otherwise the A/B group
		/// sets an Italy level threshold (A 11, B 22, other groups none). The config must enable
		/// the pack with contents, the profile must have a creation time, the total level count
		/// must lie within the configured range, and the pack must not be owned.
		/// </summary>
		public bool CanShowStarterPackPromotion()
		{
			if (The.Application.StarterPackActiveForcedly)
				return !IsPurchased(Purchase.StarterPack);

			bool result = true;
			CityData italyData = GetCityData(City.Italy);

			switch (StarterPackPlacementABTest.GetGroup())
			{
				case ABTestGroup.A:
					result = italyData != null && italyData.Levels.Count >= 11;
					break;
				case ABTestGroup.B:
					result = italyData != null && italyData.Levels.Count >= 22;
					break;
				default:
					break;
			}

			return result
				&& The.Config.StarterPackActive != 0
				&& The.Config.StarterPackContents.Count > 0
				&& InitializedTimeStamp != null
				&& CalcTotalLevelsCompleted() >= The.Config.StarterPackMinLevels
				&& CalcTotalLevelsCompleted() <= The.Config.StarterPackMaxLevels
				&& !IsPurchased(Purchase.StarterPack);
		}

		[YuzuMember]
		public DateTime StarterPackOfferEndTime = DateTime.MaxValue;

		[YuzuMember]
		public bool StarterPackOffered;

		[YuzuMember]
		public bool CanOfferStarterPack;
		
		/// <summary>
		/// Serializes into a memory stream and rewinds it before reading the text back.
		/// </summary>
		string SaveToJson()
		{
			using (MemoryStream ms = new MemoryStream())
			{
				YuzuWrapper.WriteObject(ms, this, YuzuWrapper.Format.JSON);
				ms.Position = 0;
				using (StreamReader sr = new StreamReader(ms))
				{
					return sr.ReadToEnd();
				}
			}
		}

		void LoadFromJson(string json)
		{
			YuzuWrapper.ReadObjectFromString(json, this);
		}

		/// <summary>
		/// The payer window lasts a tier-dependent cooldown after the last purchase.
		/// </summary>
		public DateTime GetPayerEndDate()
		{
			return LastPurchaseTimeStamp + The.Config.GetPayerCooldown(LastPurchaseTier);
		}

		public bool IsPayer()
		{
			return The.Config.PayersEnabled == 1 && TimeServer.GetTime() < GetPayerEndDate();
		}

        /// <summary>
        /// Requires A/B group A or C, enough Italy levels, and at least SoupActivationKb key
        /// buildings, of which the one at that position must be built; with SoupActivationKb 3,
        /// KeyBuildings[2] is checked.
        /// </summary>
        public bool AreSoupEventUnlocked()
        {
            var cityData = GetCityData(City.Italy);
            if ((DailyRewardAndSoupOfTheDayABCDTest.GetGroup() == ABTestGroup.A || DailyRewardAndSoupOfTheDayABCDTest.GetGroup() == ABTestGroup.C)
                    && cityData.Levels.Count >= The.Config.SoupActivationLevel
                    && cityData.KeyBuildings.Count >= The.Config.SoupActivationKb)
            {
                return cityData.KeyBuildings[The.Config.SoupActivationKb - 1].IsBuiltInContext;
            }
            return false;
        }

        /// <summary>
        /// Start and end are mapped onto the current week. An end earlier than the start means the
        /// window wraps past the week's end, so the end moves a week later. The event also stays
        /// off until SoupEventDeactivatedUntil has passed.
        /// </summary>
        public bool IsItTimeToActivateSoupEvent()
        {
            DateTime cur = TimeServer.GetTime();
            DateTime start = The.Config.SoupStartTime.ToDateTimeOnCurrentWeek();
            DateTime end = The.Config.SoupStartUntilTime.ToDateTimeOnCurrentWeek();
            if (start > end)
                end = end.AddDays(7d);
            return cur >= start && cur <= end && cur > SoupEventDeactivatedUntil;
        }

        public bool IsItTimeToDeactivateSoupEvent()
        {
            DateTime cur = TimeServer.GetTime();
            return cur > SoupEventEndsAt;
        }

        public bool AreSoupEventEnabled()
        {
            return AreSoupEventUnlocked() ? SoupEventActive : false;
        }

        /// <summary>
        /// Clears progress and rewards and sets SoupEventDeactivatedUntil to the old end time, so
        /// IsItTimeToActivateSoupEvent cannot restart the same window.
        /// </summary>
        public void ResetSoupEvent()
        {
            RewardedSoupDrops = 0;
            CollectedSoupDrops = 0;
            SoupGivenRewards.Clear();
            SoupOfTheDayRewards.Clear();
            SoupKontagentStartCallSent = false;
            SoupEventActive = false;
            SoupEventDeactivatedUntil = SoupEventEndsAt;
            SoupEventEndsAt = DateTime.MinValue;
        }

        /// <summary>
        /// Same reset without the cooldown, so the event can restart at once.
        /// </summary>
        public void ResetSoupEventCheat()
        {
            ResetSoupEvent();
            SoupEventDeactivatedUntil = DateTime.MinValue;
        }

        /// <summary>
        /// Reports the start to analytics, marks the event active, generates rewards, then sets the
        /// end. An end day earlier than the start day is pushed a week later.
        /// </summary>
        public void ActivateSoupEvent()
        {
            Kontagent.FireEvent(Kontagent.Category.Progression, "quest", "", Kontagent.StatsAction.Start, 0, new Kontagent.StatGroup[] { new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest(), new Kontagent.StatQuest("soup_of_the_day", "", SoupOfTheDayDialog.MaxTier, 0, null, null) });
            SoupKontagentStartCallSent = true;
            SoupEventActive = true;
            SoupOfTheDayDialog.GenerateAllRewards();

            var end = The.Config.SoupEndTime.ToDateTimeOnCurrentWeek();
            if (The.Config.SoupEndTime.Day < The.Config.SoupStartTime.Day)
                end = end.AddDays(7d);
            SoupEventEndsAt = end;
        }

        /// <summary>
        /// Does nothing while a coupon is active. The discount is computed from the gold held at
        /// activation and stays fixed until expiry.
        /// </summary>
        public void ActivateDiscountCoupon()
        {
            TimeSpan duration = TimeSpan.FromSeconds(The.Config.DiscountCouponDuration);
            if (!HaveDiscountCoupon())
            {
                DiscountCouponUntil = TimeServer.GetTime() + duration;
                DiscountCouponValue = The.Config.CalcDiscountCouponValue(Gold);
            }
        }
    }
}
