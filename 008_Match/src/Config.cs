/*
 * Holds the game's tuning values as public fields whose initializers act as defaults, then
 * overwrites them from plain-text "Name: value" files. Reload walks a fixed sequence of file names
 * and hands each stream to Load, which finds the field of the same name by reflection and parses
 * the value according to the field's type, so later files win over earlier ones. Fields keep their
 * values across reloads unless a file sets them again, and OnReload fires once all files are read.
 * The remaining methods map kinds and indexes onto the numbered fields and derive prices, packs
 * and discounts from the loaded values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Lime;
using Exception = System.Exception;
using Yuzu;

namespace Match
{
	public class Config
	{
		/// <summary>
		/// Fields without an initializer start at their type's zero value and keep it unless a
		/// loaded file names them; an int line may hold a plain integer or a duration in the "0d 0h
		/// 0m 0s" form that Load also accepts.
		/// </summary>
		public float DirectorStartingCascadesDuration;
		public float DirectorStartingCascadesIntensity;
		public float DirectorStartingCascadesStopAtCompletion;
		public float DirectorEndingCascadesDuration;
		public float DirectorEndingCascadesIntensity;
		public float DirectorEndingCascadesStopAtCompletion;
		public float DirectorBlueStrategyDesiredLimit;
		public float DirectorBlueStrategySimplifyPerAttempt;
		public float DirectorGreenStrategyDesiredLimit;
		public float DirectorGreenStrategySimplifyPerAttempt;
		public float DirectorRedStrategyDesiredLimit;
		public float DirectorRedStrategySimplifyPerAttempt;
		public float DirectorPurpleStrategyDesiredLimit;
		public float DirectorPurpleStrategySimplifyPerAttempt;
		public int DirectorInvestmentsToSetHelperOnMaximum;
		public int DirectorAddToInvestmentsForRealCashPurchase;
		public int DirectorPreventCombosLongerThan;
		public int DirectorDisableIfCombosLongerThan;
		public int DirectorMakeHarderIfMovesMoreThan;
		public int DirectorMakeEasierIfMovesLessThan;
		public int DirectorMarblesThresholdToMakeEasierIfFewMoves;
		public float DirectorMakeHarderFactorPerMove;
		public float DirectorMakeEasierFactorPerMove;
		public float DirectorPenaltyPerBonus;
		public float DirectorPenaltyPerCleaver;
		public float DirectorFunMegaDropThreshold;
		public float DirectorFinalBonusSpawningProbability;

		public int Match3Score;
		public int Match4Score;
		public int Match5Score;
		public int Match6Score;
		public int Match7Score;
		public int EndScoreForTurn;
		public int DeliverCornerstoneScore;
		public int BonusKillMarbleScore;
		public int HitWallScore;
		public int DestroyWallScore;
		public int FillWaffleCellScore;
		public int HitArmourScore;
		public int DestroyArmourScore;
		public int DestroyIceScore;
		/// <summary>
		/// An initializer holds only until a file line with the same field name is read; deleting
		/// that line later does not bring the initializer back, because Reload never resets fields.
		/// </summary>
		public int RemoveIceCubeBlockerScore = 300;
		public int RemoveStickerBlockerScore = 500;
		public int RemoveTrashLv3ItemScore = 200;
		public int RemoveTrashLv2ItemScore = 300;
		public int RemoveTrashLv1ItemScore = 500;
		public int CollectTeblclothScorePreCell = 100;
		public int HitMatchAroundScore = 100;
		public int BerryScore = 100;
		public int FireLineBombScore;
		public int Fire3x3BombScore;
		public int FireKiteScore;
		public int FireKiteAndOtherBonusScore;
		public int FireFlashBombScore;
		public int FireFlashAndLineBombScore;
		public int FireFlashAnd3x3BombScore;
		public int FireDoubleFlashBombScore;
		public int FireDoubleLineBombScore;
		public int FireDouble3x3BombScore;
		public int FireLineAnd3x3BombScore;

		public float MatchTipTimer;
		public float MatchTipAgainTimer;

		public int LifeAddPeriod;
		public int TimePurchasingWhenLosing;

		/// <summary>
		/// An array field is replaced as a whole by a comma-separated line such as
		/// "ShopCoinPackAmounts: 100, 250, 600"; until such a line is read, this one is null.
		/// </summary>
		public int[] ShopCoinPackAmounts;
		public int ShopMostPopularCoinPack;
		public int ShopBestValueCoinPack;

		public int InfiniteLivesPromoEnabled;
		public int InfiniteLivesPromoDuration;
		public int InfiniteLivesDurationForCoinPack1;
		public int InfiniteLivesDurationForCoinPack2;
		public int InfiniteLivesDurationForCoinPack3;
		public int InfiniteLivesDurationForCoinPack4;
		public int InfiniteLivesDurationForCoinPack5;
		public int InfiniteLivesDurationForCoinPack6;
		public int InfiniteLivesDurationForStarterPack;

		public int WheelOfFortuneRechargeTime;
		public float WheelOfFortuneSpeed;
		public float WheelOfFortuneStopDecelerationMin;
		public float WheelOfFortuneStopDecelerationMax;
		public int WheelOfFortuneRechargeSkipCostCoins;
		public int WheelOfFortuneRechargeSkipCostStep;
		public int WheelOfFortuneTimeWithoutWinningForFreeMoves;
		public int WheelOfFortuneEndlessLivesDuration = 2 * 60 * 60;
		public int WheelOfFortuneCoins = 80;
		public int WheelOfFortuneCoinsJackpot;

		public float BonusTime = 10;

		public float MapScaleMin;
		public float MapScaleMax;
		public float MapAddScrollArea;
		public int MaxServerAvailableCities = 3;

		/// <summary>
		/// A quarter of the way from MapScaleMin to MapScaleMax, recomputed on every read: with 0.5
		/// and 1.5 it gives 0.5 + 1.0 / 4 = 0.75.
		/// </summary>
		public float MapScaleBubble => MapScaleMin + (MapScaleMax - MapScaleMin) / 4;

		public int NumReplayableLevelsForDailyEvent;
		public int DailyEventTimerMakeRedWhenTimeLeft;

		public int UserEventExpirationTime;

		public int MatchedMarblesForTimeBonus;

		public int DailyEventSymbolTime;

		public int ChristmasSkin;
		public int HalloweenSkin;
		public int HalloweenMuertosSkin;

		public int FranceBundleVersion = 1;
		public int FranceBundleSize = 15;
		public int JapaneseBundleVersion = 1;
		public int JapaneseBundleSize = 8;
		public int KoreanBundleVersion = 15;
		public int KoreanBundleSize = 1;
		public int ChineseBundleVersion = 1;
		public int ChineseBundleSize = 8;
		public int RestaurantBundleVersion = 1;
		public int SkinsBundleVersion = 1;
		public int VOBundleVersion = 1;

		public int SGFStatisticsServerGathering;

		public float ScoremeterSparklesSpeed1;
		public float ScoremeterSparklesSpeed2;
		public float ScoremeterSparklesSpeed3;
		public float ScoremeterSparklesSpeed4;

		public int SocialRequestExpirationTime = 60 * 60 * 24 * 7;
		public int GiftExpirationTime = 60 * 60 * 24 * 7;
		public int RequestExpirationTime = 60 * 60 * 24 * 7;

		public int FirstReturnNotificationTime;
		public int SecondReturnNotificationTime;
		public int ThirdReturnNotificationTime;

		public int CatchTimeShifters = 1;

		public int GoldRewardTier;
		public int GoldRewardTier2Multiplier;
		public int GoldRewardTier3Multiplier;
		public int FacebookRewardCoins;
		public int GoldFeverSymbolReward;
		public int DailyEventPowerUpReward;
		public int HardLevelReward;
		public int KBRewardNormal;
		public int KBRewardSpecial;

		public int StartGoldAmount = 5;
		public int StartPowerUpAmount = 2;
		public int StartBoosterAmount = 2;

		public int[] BoosterEnergyPackQuantities;
		public int[] BoosterEnergyPackPrices;
		public int BoosterEnergyPopularPack;
		public int[] BoosterLightningPackQuantities;
		public int[] BoosterLightningPackPrices;
		public int BoosterLightningPopularPack;
		public int[] UpgradeStripesPackQuantities;
		public int[] UpgradeStripesPackPrices;
		public int UpgradeStripesPopularPack;
		public int[] UpgradeEarthquakePackQuantities;
		public int[] UpgradeEarthquakePackPrices;
		public int UpgradeEarthquakePopularPack;
		public int[] UpgradeWindPackQuantities;
		public int[] UpgradeWindPackPrices;
		public int UpgradeWindPopularPack;
		public int[] UpgradeWaterfallPackPrices;
		public int[] UpgradeWaterfallPackQuantities;
		public int UpgradeWaterfallPopularPack;
		/// <summary>
		/// CalcDiscountCouponValue reads element 0 of UpgradeShovelPackPrices directly, so a file
		/// must set this array with at least one element before that method runs.
		/// </summary>
		public int[] UpgradeShovelPackPrices;
		public int[] UpgradeShovelPackQuantities;
		public int UpgradeShovelPopularPack;
		public int[] UpgradeShufflePackPrices;
		public int[] UpgradeShufflePackQuantities;
		public int UpgradeShufflePopularPack;

		/// <summary>
		/// Parsed once per instance from the literal text; a file line naming this field replaces
		/// it through the BoardItemRatio branch of Load, provided the part of the name before
		/// "BoardItemRatio" does not parse as a City.
		/// </summary>
		public BoardItemRatio DefaultBoardItemRatio = Match.BoardItemRatio.Parse("1, 3/2, 2, 3, 4, 5");
		public BoardTrashPeriodRatio DefaultBoardTrashPeriodRatio = Match.BoardTrashPeriodRatio.Parse("1.0, 1.333333, 1.5, 1.666666, 2.0, 2.5");
		public int MinimumGoalMarbleCountOnBoard = 3;
		/// <summary>
		/// Per-city overrides, filled only by lines named "&lt;City&gt;BoardItemRatio" or
		/// "&lt;City&gt;BoardTrashPeriodRatio"; Reload never clears these dictionaries, so an entry
		/// stays after its line is removed until a new Config is built.
		/// </summary>
		public Dictionary<City, BoardItemRatio> BoardItemRatio = new Dictionary<City, BoardItemRatio>();
		public Dictionary<City, BoardTrashPeriodRatio> BoardTrashPeriodRatio = new Dictionary<City, BoardTrashPeriodRatio>();

		public float DaysBetweenGreetingsOnMap = 1;
		/// <summary>
		/// Paths of the files Load read during the latest Reload, in reading order; cleared at the
		/// start of each Reload.
		/// </summary>
		public List<string> UsedFiles { get; } = new List<string>();

		public int SessionKeepAliveTimout = 30;

		public int RecipeShareReward = 30;
		public int SendCoins = 30;
		public int RestoreLivesPrice = 249;
		public int MaxLivesNormal = 5;
		public int MaxLivesLifter = 7;

		public int ExtraMovesSmallGain = 2;
		public int ExtraMovesMediumGain = 5;
		public int ExtraMovesBigGain = 10;
		public int ExtraMovesSmallPrice = 99;
		public int ExtraMovesMediumPrice = 199;
		public int ExtraMovesBigPrice = 299;

		public int ExtraTimeSmallGain = 15;
		public int ExtraTimeMediumGain = 30;
		public int ExtraTimeBigGain = 45;
		public int ExtraTimeSmallPrice = 199;
		public int ExtraTimeMediumPrice = 299;
		public int ExtraTimeBigPrice = 399;

		/// <summary>
		/// The only deal with a built-in value; the others stay null until a line parsed by
		/// ShopDeal.TryParse replaces the whole object.
		/// </summary>
		public ShopDeal StarterPackDeal = new ShopDeal {
			PercentOff = 70,
			Until = DateTime.MaxValue,
		};
		public ShopDeal AbilityLifeDeal;
		public ShopDeal ProductPackDeal1;
		public ShopDeal ProductPackDeal2;
		public ShopDeal ProductPackDeal3;
		public ShopDeal ProductPackDeal4;
		public ShopDeal ProductPackDeal5;
		public ShopDeal ProductPackDeal6;
		public ShopDeal CoinPackDeal1;
		public ShopDeal CoinPackDeal2;
		public ShopDeal CoinPackDeal3;
		public ShopDeal CoinPackDeal4;
		public ShopDeal CoinPackDeal5;
		public ShopDeal CoinPackDeal6;
		public ShopDeal VoucherPackDeal1;
		public ShopDeal VoucherPackDeal2;
		public ShopDeal VoucherPackDeal3;
		public ShopDeal VoucherPackDeal4;
		public ShopDeal VoucherPackDeal5;
		public ShopDeal VoucherPackDeal6;

		public int RewardCalendarEnabled = 1;

		/// <summary>
		/// One shared one-element array holding 0; all four chest price fields start as this same
		/// instance, so an element written through one of them shows up in all four until a file
		/// replaces that field.
		/// </summary>
		public static readonly int[] NoChestPrices = new int[1];
		public int ChestActivationLevel = 51;
		public int DailyEventActivationLevel = 31;
		public int RewardCalendarActivationLevel = 23;
		public int[] BronzeChestPrices = NoChestPrices;
		public int[] SilverChestPrices = NoChestPrices;
		public int[] GoldChestPrices = NoChestPrices;
		public int[] DiamondChestPrices = NoChestPrices;
		/// <summary>
		/// GetChestBonusList joins the plain and Safe list of each kind; Diamond has only a Safe
		/// list and falls back to the gold lists while it is empty.
		/// </summary>
		public List<ChestBonusConfig> BronzeChestBonuses = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> SilverChestBonuses = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> GoldChestBonuses = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> BronzeChestBonusesSafe = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> SilverChestBonusesSafe = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> GoldChestBonusesSafe = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> DiamondChestBonusesSafe = new List<ChestBonusConfig>();

		public int ConnectCTASessionDuration = 60 * 60 * 24;
		public int ConnectCTADisplayEachAfterNumEvents = 2;
		public int ConnectCTAMaxDisplaysPerSession;
		public int CoinContextSensitiveIAPs = 1;

		// Resource exchange: a transaction of ExchangeTransactionCoins coins buys the Buy rate of
		// a resource.
		public int ExchangeTransactionCoins = 10;
		public int ExchangeTechBuyRate = 10;
		public int ExchangeScienceBuyRate = 10;
		public int ExchangeArtBuyRate = 10;
		// A transaction of ExchangeTransactionCoins coins sells the Sell rate of a resource.
		public int ExchangeTechSellRate = 10;
		public int ExchangeScienceSellRate = 10;
		public int ExchangeArtSellRate = 10;
		// The daily sell offers: how many (Max once upgraded), the coins of each and their total cap.
		public int ExchangeSellOffersCountMin = 3;
		public int ExchangeSellOffersCountMax = 5;
		public int OfferMinCoins = 10;
		public int OfferMaxCoins = 50;
		public int OfferTotalCoinLimitMin = 50;
		public int OfferTotalCoinLimitMax = 100;
		public int OfferTotalCoinLimitMaxUpgrade = 200;
		public int UpgradeOffersCountPrice = 100;
		public int KBContextSensitiveIAPs;

		public int StarterPackActive;
		public int StarterPackMinLevels;
		public int StarterPackMaxLevels;
		/// <summary>
		/// A chest bonus list line is split on commas and every part must parse; if any part fails,
		/// Load logs it and stores an empty list, discarding the previous contents instead of
		/// keeping them.
		/// </summary>
		public List<ChestBonusConfig> StarterPackContents = new List<ChestBonusConfig>();
		public int ShopMostPopularProductPack = 2;
		public int ShopBestValueProductPack = 6;
		public int[] ShopVoucherPackAmounts = new int[0];
		public int ShopMostPopularVoucherPack;
		public int ShopBestValueVoucherPack;
		public int ProductPack1Active = 1;
		public List<ChestBonusConfig> ProductPack1Contents = new List<ChestBonusConfig>();
		public int ProductPack2Active = 1;
		public List<ChestBonusConfig> ProductPack2Contents = new List<ChestBonusConfig>();
		public int ProductPack3Active = 1;
		public List<ChestBonusConfig> ProductPack3Contents = new List<ChestBonusConfig>();
		public int ProductPack4Active = 1;
		public List<ChestBonusConfig> ProductPack4Contents = new List<ChestBonusConfig>();
		public int ProductPack5Active = 1;
		public List<ChestBonusConfig> ProductPack5Contents = new List<ChestBonusConfig>();
		public int ProductPack6Active = 1;
		public List<ChestBonusConfig> ProductPack6Contents = new List<ChestBonusConfig>();
		public int RewardedVideoStartLevelActive = 1;
		public int RewardedVideoStartLevelViewsPerDay = 5;
		public int RewardedVideoStartLevelMinTimeBetweenViews = 60;
		public int RewardedVideoStartLevelRewardPercent = 50;
		public int RewardedVideoShopActive;
		public int RewardedVideoShopTimeout;
		/// <summary>
		/// Null until loaded; MergeRewardsAndWeights pairs these rewards by position with
		/// RewardedVideoShopWeights, so the weights array needs at least as many elements as the
		/// list has.
		/// </summary>
		public List<ChestBonusConfig> RewardedVideoShopRewards;
		public float[] RewardedVideoShopWeights;
		public List<ChestBonusConfig> RewardedVideoShopRewardsMonetized;
		public float[] RewardedVideoShopWeightsMonetized;
		public int RewardedVideoStartLevelMinLevelsCompleted;
		public int RewardedVideoStartLevelNonPayersOnly;
		public char[] RewardedVideoStartLevelCohorts;

		public int CityTier1CompleteRewardGoldEquivalent;
		public List<ChestBonusConfig> CityTier1CompleteRewardBonuses = new List<ChestBonusConfig>();
		public float CityTier1CoinPercentage;
		public int CityTier2CompleteRewardGoldEquivalent;
		public List<ChestBonusConfig> CityTier2CompleteRewardBonuses = new List<ChestBonusConfig>();
		public float CityTier2CoinPercentage;
		public int CityTier3CompleteRewardGoldEquivalent;
		public List<ChestBonusConfig> CityTier3CompleteRewardBonuses = new List<ChestBonusConfig>();
		public float CityTier3CoinPercentage;
		public int City100PercentCompleteRewardGoldEquivalent;
		public List<ChestBonusConfig> City100PercentCompleteRewardBonuses = new List<ChestBonusConfig>();
		public float City100PercentCompleteCoinPercentage;

		public float ExistingUserPayoutCoinPercentage;
		/// <summary>
		/// Start as one-element arrays holding 0, so element 0 can be read even before any file
		/// sets them.
		/// </summary>
		public int[] ExistingUserPayoutTier1 = new int[1];
		public int[] ExistingUserPayoutTier2 = new int[1];
		public int[] ExistingUserPayoutTier3 = new int[1];
		public int[] ExistingUserCitiesUnlocked = new int[1];
		public int[] ExistingUserPayout100Perecent = new int[1];

		public int CityCompleteRewardGoldEquivalent;
		public float CityCompleteRewardCoinPercentage;

		public List<ChestBonusConfig> CityCompleteRewardBonuses = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> TransilvaniaCompleteRewardBonuses = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> NorthPoleCompleteRewardBonuses = new List<ChestBonusConfig>();

		public int CheckLocalNoteInterval = 600000;
		public int CheckLocalNoteIntervalBackground = 1800000;
		public int GiftRequestDaysToLive = 7;
		public int FriendsInRequestList = 5;
		public int ShowRequestsFromSameFriend = 1;

		// The values of an int setting that is switched on or off.
		public static class ConfigurableParameter
		{
			/// <summary>
			/// Zero, the same as the default of any int field no file sets, so an unset switch
			/// reads as Disabled.
			/// </summary>
			public const int Disabled = 0;
		}
		public int InboxGiftLimit = 50;
		public int InboxRequestLimit = 50;
		public int LivesSharedWithFriendsPerDay = 5;
		public int LivesRequestedFromFriendsPerDay = 5;

		public int UseBFGMessagingGoogle;
		public int UseBFGMessagingAmazon;
		public int UseBFGMessagingApple;
		public int BFGGiftingEnabledGoogle;
		public int BFGGiftingEnabledAmazon;
		public int BFGGiftingEnabledApple;
		public int UseTuneDeeplinkApple;
		public int ShowTimeToExpire;

		public int KBCustomPlacement;

		/// <summary>
		/// The untiered pair is exposed through LegacyPurchaseWheelRewards; the six tier pairs feed
		/// PurchaseWheelRewardsByTier, where Tier1 sits at index 0.
		/// </summary>
		public List<ChestBonusConfig> PurchaseWheelRewards;
		public float[] PurchaseWheelWeights;

		public List<ChestBonusConfig> PurchaseWheelRewardsTier1;
		public float[] PurchaseWheelWeightsTier1;
		public List<ChestBonusConfig> PurchaseWheelRewardsTier2;
		public float[] PurchaseWheelWeightsTier2;
		public List<ChestBonusConfig> PurchaseWheelRewardsTier3;
		public float[] PurchaseWheelWeightsTier3;
		public List<ChestBonusConfig> PurchaseWheelRewardsTier4;
		public float[] PurchaseWheelWeightsTier4;
		public List<ChestBonusConfig> PurchaseWheelRewardsTier5;
		public float[] PurchaseWheelWeightsTier5;
		public List<ChestBonusConfig> PurchaseWheelRewardsTier6;
		public float[] PurchaseWheelWeightsTier6;

		public int RenratecCrossPromotionEnabled;

		public ChestBonusConfig InviteFriendsReward;
		public int InviteFriendsEnabled;
		public int InviteFriendsMinLevel;
		public char[] InviteFriendsCohorts;

		public float ExtraTurnsCostMultiplier;

		/// <summary>
		/// GetPayerCooldown maps tier 0 to PayerCooldownTier1 up to tier 5 to PayerCooldownTier6
		/// and reads each as a number of seconds.
		/// </summary>
		public int PayersEnabled;
		public int PayerCooldownTier1;
		public int PayerCooldownTier2;
		public int PayerCooldownTier3;
		public int PayerCooldownTier4;
		public int PayerCooldownTier5;
		public int PayerCooldownTier6;

		public int HitBreakableWallLv1Score = 40;
		public int HitBreakableWallLv2Score = 20;
		public int HitBreakableWallLv3Score = 20;

		public int MarathonTimeInterval = 2 * 60 * 60;

		public int UnlockMiniMarathonLevel = 11;
		public int EnableMiniMarathon = 1;
		public int MiniMarathonLevelsToComplete = 4;
		public float MiniMarathonMinutesForOneLevel = 10f;
		public int MiniMarathonCooldown = 60 * 60;
		public int MiniMarathonLivesReward = 1;
		public int MiniMarathonEndlessLivesReward = 20 * 60;
		public int MiniMarathonGoldReward = 100;

		public int AvatarsOnGlobalMapEnabled = 1;
		public int KeyBuildingStampVouchersReward = 50;
		public int CityTier1CompleteVoucherReward = 100;
		public int CityTier2CompleteVoucherReward = 200;
		public int CityTier3CompleteVoucherReward = 300;
		public int City100PercentCompleteVoucherReward = 500;
		/// <summary>
		/// Vouchers for a city's 1-day, 7-day and permanent unlock.
		/// </summary>
		public int TravelUnlockTier1Cost = 100;
		public int TravelUnlockTier2Cost = 500;
		public int TravelUnlockTier3Cost = 2000;
		public int TravelPromotionsEnabled = 0;
		/// <summary>
		/// Load has no branch for List&lt;TravelPromoObj&gt;, so a line naming this field only
		/// prints the unsupported-type message and the field stays as it was.
		/// </summary>
		public List<TravelPromoObj> TravelPromo;

		public int SandwichEventEnabled;
		public int SandwichActivationLevel = 20;
		public List<ChestBonusConfig> SandwichReward1 = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> SandwichReward2 = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> SandwichReward3 = new List<ChestBonusConfig>();
		public List<ChestBonusConfig> SandwichReward4 = new List<ChestBonusConfig>();
		/// <summary>
		/// DateTime lines are parsed with the invariant culture and adjusted to universal time
		/// before they replace these values.
		/// </summary>
		public DateTime SandwichStartTime = new DateTime(2018, 10, 18, 0, 0, 0);
		public DateTime SandwichStartUntilTime = new DateTime(2018, 10, 19, 0, 0, 0);
		public DateTime SandwichEndTime = new DateTime(2018, 10, 20, 0, 0, 0);
		public int NotificationBeforeEndHours = 3;

		public int SoupActivationLevel = 50;
		public int SoupActivationKb = 5;

		/// <summary>
		/// TimeAndDay values come from TimeAndDay.Parse; a line it rejects leaves the current value
		/// in place.
		/// </summary>
		public TimeAndDay SoupStartTime = new TimeAndDay(DayOfWeek.Friday, 12, 0);
		public TimeAndDay SoupStartUntilTime = new TimeAndDay(DayOfWeek.Saturday, 24, 0);
		public TimeAndDay SoupEndTime = new TimeAndDay(DayOfWeek.Monday, 12, 0);

		public int LightningLightningPriority = 10;
		public int LightningBombPriority = 9;
		public int LightningLinePriority = 8;
		public int LightningKitePriority = 7;
		public int BombBombPriority = 6;
		public int BombLinePriority = 5;
		public int BombKitePriority = 4;
		public int LineLinePriority = 3;
		public int LineKitePriority = 2;
		public int KiteKitePriority = 1;

		public UnlockInfo LightningUnlock;
		public UnlockInfo EnergyUnlock;

		public MapRegionInfo LastRegion;

		/// <summary>
		/// Every unlock defaults to UnlockInfo.Always; a file line replaces it through
		/// UnlockInfo.TryParse, which receives the value text untrimmed.
		/// </summary>
		public UnlockInfo MysteryBagChainUnlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagDoubleChainUnlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagObstacleLv1Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagObstacleLv2Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagObstacleLv3Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagEvilStickerLv2Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagEvilStickerLv3Unlock = UnlockInfo.Always;
		public float MysteryBagEvilStickerLv2SpawnWeight;
		public float MysteryBagEvilStickerLv3SpawnWeight;
		public UnlockInfo MysteryBagIceCubeUnlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagDesertUnlock = UnlockInfo.Always;
		public float MysteryBagDesertSpawnWeight;
		public UnlockInfo MysteryBagGalantineLv1Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagGalantineLv2Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagGalantineLv3Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagTrash1Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagTrash2Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagTrash3Unlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagVerLineBonusUnlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagHorLineBonusUnlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagAreaBombUnlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagKiteUnlock = UnlockInfo.Always;
		public UnlockInfo MysteryBagLightningUnlock = UnlockInfo.Always;

		public float MysteryBagBlockerSpawnWeight = 1.0f;
		public float MysteryBagBonusSpawnWeight = 3.0f;

		public float MysteryBagChainSpawnWeight = 1.0f;
		public float MysteryBagDoubleChainSpawnWeight = 1.0f;

		public float MysteryBagObstacleLv1SpawnWeight = 1.0f;
		public float MysteryBagObstacleLv2SpawnWeight = 1.0f;
		public float MysteryBagObstacleLv3SpawnWeight = 1.0f;
		public float MysteryBagIceCubeSpawnWeight = 1.0f;

		public float MysteryBagGalantineLv1SpawnWeight = 1.0f;
		public float MysteryBagGalantineLv2SpawnWeight = 1.0f;
		public float MysteryBagGalantineLv3SpawnWeight = 1.0f;

		public float MysteryBagTrash1SpawnWeight = 1.0f;
		public float MysteryBagTrash2SpawnWeight = 1.0f;
		public float MysteryBagTrash3SpawnWeight = 1.0f;

		public float MysteryBagVerLineBonusSpawnWeight = 2.0f;
		public float MysteryBagHorLineBonusSpawnWeight = 2.0f;

		public float MysteryBagAreaBombSpawnWeight = 2.0f;
		public float MysteryBagKiteSpawnWeight = 2.0f;
		public float MysteryBagLightningSpawnWeight = 2.0f;

		public float AutoCalculatingScoreAdjustCoefficient = 2f;
		public float GeneratedFriendsForTestingScoreCoefficientMin = 3.5f;
		public float GeneratedFriendsForTestingScoreCoefficientMax = 3.5f;
		public float NoisePercent = 30f;
		public int MinApplicableScore = 3000;

		/// <summary>
		/// These are auto-properties, not fields: Load looks names up with GetField, so a file line
		/// naming one of them is reported as an invalid property and only code can change them.
		/// </summary>
		public bool PersonalizedNotificationsEnabled { get; set; } = true;
		public double NotificationExpireMinutes { get; set; } = 30;

		public int DismissCountToDisableNotification { get; set; } = 3;

		/// <summary>
		/// Cohort arrays are read by Toolbox.TryParseCharArray; C and StarterPackPlacementCohortA
		/// start with all sixteen characters 0–9 and a–f, while A and B start empty.
		/// </summary>
		public char[] DailyRewardAndSotDCohortA = new char[] { };
		public char[] DailyRewardAndSotDCohortB = new char[] { };
		public char[] DailyRewardAndSotDCohortC = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };
		public char[] StarterPackPlacementCohortA = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };

		public int SessionHistoryExpireInterval { get; set; } = 14;

		/// <summary>
		/// Invoked at the end of every Reload; the constructor's Reload runs before any caller can
		/// assign this, so a handler added afterwards sees only later reloads.
		/// </summary>
		public Action OnReload;

		/// <summary>
		/// Field initializers have already run when this body executes, so the defaults are in
		/// place and the first Reload overwrites only what the files name.
		/// </summary>
		public Config()
		{
			Reload();
		}

		/// <summary>
		/// Loads files in a fixed order: for each prefix in turn, the plain file, then the file for
		/// each platform suffix, then the ".QA" file when cheats are enabled. Each line overwrites
		/// its field, so later files win; for "Config" the sequence is "Config.txt", the two
		/// suffixed names, then "Config.QA.txt", all before any "PromoConfig" file. Only UsedFiles
		/// is cleared, so fields and city dictionaries keep values from the previous load unless a
		/// file sets them again.
		/// </summary>
		public void Reload(bool onlyLocal = false)
		{
			UsedFiles.Clear();
			foreach (var prefix in new [] { "Config", "PromoConfig", "ABConfig", "Bundles", "Events" }) {
				TryLoad(prefix + ".txt", onlyLocal);
				foreach (var platform in GetActivePlatformSuffixes()) {
					TryLoad(prefix + platform + ".txt", onlyLocal);
				}
				if (Globals.CheatsEnabled) {
					TryLoad(prefix + ".QA.txt", onlyLocal);
				}
			}
			OnReload.SafeInvoke();
		}

		/// <summary>
		/// CfgManager may return several paths for one name, or none; each path is opened, parsed
		/// in full and then recorded in UsedFiles, in the order returned. onlyLocal is passed
		/// unchanged to both calls.
		/// </summary>
		private void TryLoad(string fileName, bool onlyLocal = false)
		{
			foreach (var path in CfgManager.GetConfigFileNames(fileName, onlyLocal)) {
				using (Stream stream = CfgManager.OpenConfigFileRead(path, onlyLocal)) {
					Load(stream);
					UsedFiles.Add(path);
				}
			}
		}

		/// <summary>
		/// The suffixes are tried in array order, so a value in the second suffixed file overrides
		/// the same value in the first.
		/// </summary>
		private string[] GetActivePlatformSuffixes()
		{
			return new[] { ".Android", ".Google" };
		}

		/// <summary>
		/// Parses one stream line by line. A line that fails to parse is printed with its number
		/// and skipped, leaving its field unchanged; the two list types are the exception and fall
		/// back to empty lists. Lines for the same field later in the stream overwrite earlier
		/// ones.
		/// </summary>
		private void Load(Stream stream)
		{
			// Read once per file, so every TimeRange line in the stream is judged against the same
			// moment.
			DateTime time = TimeServer.GetTime();
			// True while the current time lies outside the latest TimeRange; being local, it
			// starts false for each file, so every file begins with all lines active.
			bool timeRange = false;
			using (var reader = new StreamReader(stream)) {
				for (int lineNumber = 1; ; lineNumber++) {
					string line = reader.ReadLine();
					if (line == null) {
						break;
					}
					// Everything from the first "//" is dropped, so a value can never contain
					// "//".
					int pos = line.IndexOf("//");
					if (pos >= 0) {
						line = line.Substring(0, pos);
					}
					line = line.Trim();
					if (line.Length == 0) {
						continue;
					}
					// Split at the first colon only, so "Name: 12:30" gives the name "Name" and
					// the value " 12:30"; a line with no colon at all is reported and ignored.
					string[] p = line.Split(new [] { ':' }, 2);
					if (p.Length != 2) {
						Console.WriteLine("Config syntax error at line {0} ({1})", lineNumber, line);
						continue;
					}
					string name = p[0].Trim();
					// A TimeRange line switches the following lines on or off: if the current time
					// lies between Begin and End, bounds included, the flag clears; otherwise
					// every later line is skipped until another TimeRange line matches. An
					// unparsable TimeRange leaves the flag as it was. This check runs before the
					// skip, so TimeRange lines are still read while other lines are being skipped.
					if (name == "TimeRange") {
						CityUnlockRange timeRangeProperty;
						if (!CityUnlockRange.TryParse(p[1].Trim(), out timeRangeProperty)) {
							Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
							continue;
						}
						timeRange = time < timeRangeProperty.Begin || time > timeRangeProperty.End;
					}
					if (timeRange) {
						continue;
					}
					// The part before the suffix is parsed as a City; when it parses, the ratio
					// goes into the per-city dictionary and the line is finished whether or not
					// the value was valid. When it does not parse, the line falls through to the
					// field lookup below. The ratio parsers receive the value untrimmed.
					if (name.EndsWith("BoardItemRatio")) {
						City city;
						if (Toolbox.TryParseEnum(name.Substring(0, name.Length - "BoardItemRatio".Length), out city)) {
							BoardItemRatio ratio;
							if (Match.BoardItemRatio.TryParse(p[1], out ratio)) {
								BoardItemRatio[city] = ratio;
							} else {
								Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
							}
							continue;
						}
					}
					// Same per-city handling as above, for trash period ratios.
					if (name.EndsWith("BoardTrashPeriodRatio")) {
						City city;
						if (Toolbox.TryParseEnum(name.Substring(0, name.Length - "BoardTrashPeriodRatio".Length), out city)) {
							BoardTrashPeriodRatio ratio;
							if (Match.BoardTrashPeriodRatio.TryParse(p[1], out ratio)) {
								BoardTrashPeriodRatio[city] = ratio;
							} else {
								Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
							}
							continue;
						}
					}
					// Looks up a public field by its exact, case-sensitive name; properties are
					// not found this way.
					FieldInfo fi = typeof(Config).GetField(name);
					if (fi == null) {
						Console.WriteLine("Invalid property \"{2}\" at line {0} ({1})", lineNumber, line, name);
					} else if (fi.FieldType == typeof(int)) {
						int value;
						// Plain integers are tried first; otherwise Toolbox.TryParseTime is tried
						// on the same text, matching the "0d 0h 0m 0s" hint printed below.
						if (int.TryParse(p[1].Trim(), out value) || Toolbox.TryParseTime(p[1].Trim(), out value)) {
							fi.SetValue(this, value);
						} else {
							Console.WriteLine("Invalid value for integer property \"{2}\" at line {0} ({1})", lineNumber, line, name);
							Console.WriteLine("(Use 0d 0h 0m 0s format for time-based properties)");
						}
					} else if (fi.FieldType == typeof(float)) {
						float value;
						// Parsed with the invariant culture, so "0.75" reads the same on every
						// device locale.
						if (float.TryParse(p[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value)) {
							fi.SetValue(this, value);
						} else {
							Console.WriteLine("Invalid value for float property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(System.DateTime)) {
						DateTime value;
						if (DateTime.TryParse(p[1].Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out value)) {
							fi.SetValue(this, value);
						} else {
							Console.WriteLine("Invalid value for DateTime property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(char[])) {
						char[] value;
						if (Toolbox.TryParseCharArray(p[1].Trim(), out value)) {
							fi.SetValue(this, value);
						} else {
							Console.WriteLine("Invalid value(s) for integer array property \"{2}\" at line {0} ({1})", lineNumber, line, name);
							Console.WriteLine("Use following syntax for array definition:");
							Console.WriteLine("ArrayName: value1, value2, value3");
						}
					} else if (fi.FieldType == typeof(int[])) {
						int[] value;
						if (Toolbox.TryParseIntArray(p[1].Trim(), out value)) {
							fi.SetValue(this, value);
						} else {
							Console.WriteLine("Invalid value(s) for integer array property \"{2}\" at line {0} ({1})", lineNumber, line, name);
							Console.WriteLine("Use following syntax for array definition:");
							Console.WriteLine("ArrayName: value1, value2, value3");
						}
					} else if (fi.FieldType == typeof(float[])) {
						float[] value;
						if (Toolbox.TryParseFloatArray(p[1].Trim(), out value)) {
							fi.SetValue(this, value);
						} else {
							Console.WriteLine("Invalid value(s) for float array property \"{2}\" at line {0} ({1})", lineNumber, line, name);
							Console.WriteLine("Use following syntax for array definition:");
							Console.WriteLine("ArrayName: value1, value2, value3");
						}
					} else if (fi.FieldType == typeof(ShopDeal)) {
						ShopDeal deal;
						if (ShopDeal.TryParse(p[1].Trim(), out deal)) {
							fi.SetValue(this, deal);
						} else {
							Console.WriteLine("Invalid value for shop deal property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(List<ChestBonusConfig>)) {
						// Unlike the other branches, a bad list still overwrites the field, with
						// an empty list.
						var list = TryParseChestBonusList(p[1].Trim());
						if (list == null) {
							Console.WriteLine("Invalid syntax for chest bonus list property");
							list = new List<ChestBonusConfig>();
						}
						fi.SetValue(this, list);
					} else if (fi.FieldType == typeof(CityUnlockRange)) {
						CityUnlockRange range;
						if (CityUnlockRange.TryParse(p[1].Trim(), out range)) {
							fi.SetValue(this, range);
						} else {
							Console.WriteLine("Invalid value for city unlock range property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(BoardItemRatio)) {
						BoardItemRatio ratio;
						if (Match.BoardItemRatio.TryParse(p[1], out ratio)) {
							fi.SetValue(this, ratio);
						} else {
							Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(BoardTrashPeriodRatio)) {
						BoardTrashPeriodRatio ratio;
						if (Match.BoardTrashPeriodRatio.TryParse(p[1], out ratio)) {
							fi.SetValue(this, ratio);
						} else {
							Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(ChestBonusConfig)) {
						ChestBonusConfig chest;
						if (ChestBonusConfig.TryParse(p[1], out chest)) {
							fi.SetValue(this, chest);
						} else {
							Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(UnlockInfo)) {
						UnlockInfo unlockInfo;
						if (UnlockInfo.TryParse(p[1], out unlockInfo)) {
							fi.SetValue(this, unlockInfo);
						} else {
							Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(MapRegionInfo)) {
						MapRegionInfo mapRegionInfo;
						if (MapRegionInfo.TryParse(p[1], out mapRegionInfo)) {
							fi.SetValue(this, mapRegionInfo);
						} else {
							Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						}
					} else if (fi.FieldType == typeof(TimeAndDay)) {
						// Parse returns null on failure; on success SetValue receives the boxed
						// nullable, which boxes as the TimeAndDay itself.
						TimeAndDay? soupTimeAndDay = TimeAndDay.Parse(p[1].Trim());
						if (!soupTimeAndDay.HasValue) {
							Console.WriteLine("Invalid value for property \"{2}\" at line {0} ({1})", lineNumber, line, name);
						} else {
							fi.SetValue(this, soupTimeAndDay);
						}
					} else if (fi.FieldType == typeof(List<TimeAndDay>)) {
						var todList = TryParseTimeAndDayList(p[1].Trim());
						if (todList == null) {
							Logger.Write("Invalid syntax for Time and Day list property");
							todList = new List<TimeAndDay>();
						}
						fi.SetValue(this, todList);
					} else {
						// Fields whose type has no branch here, such as the Dictionary fields,
						// cannot be set from a file.
						Console.WriteLine("Unsupported property type for {0}: {1}", name, fi.FieldType.Name);
					}
				}
			}
		}

		/// <summary>
		/// All-or-nothing: splits on every comma, trims each part and returns null as soon as one
		/// part fails, so "A, B, bad" yields null rather than a two-entry list.
		/// </summary>
		public static List<ChestBonusConfig> TryParseChestBonusList(string s)
		{
			var list = new List<ChestBonusConfig>();
			foreach (string part in s.Split(',').Select(i => i.Trim())) {
				ChestBonusConfig config;
				if (ChestBonusConfig.TryParse(part, out config)) {
					list.Add(config);
				} else {
					return null;
				}
			}
			return list;
		}

		/// <summary>
		/// Same all-or-nothing rule, applied with TimeAndDay.Parse.
		/// </summary>
		public static List<TimeAndDay> TryParseTimeAndDayList(string s)
		{
			var list = new List<TimeAndDay>();
			foreach (var part in s.Split(',').Select(i => i.Trim())) {
				var tod = TimeAndDay.Parse(part);
				if (tod != null) {
					list.Add((TimeAndDay)tod);
				} else {
					return null;
				}
			}
			return list;
		}

		/// <summary>
		/// Returns the field's array itself, not a copy; a kind other than the four listed throws
		/// NotImplementedException.
		/// </summary>
		public int[] GetChestPrice(ChestKind kind) {
			switch (kind) {
				case ChestKind.Bronze:
					return BronzeChestPrices;
				case ChestKind.Silver:
					return SilverChestPrices;
				case ChestKind.Gold:
					return GoldChestPrices;
				case ChestKind.Diamond:
					return DiamondChestPrices;
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Bronze, Silver and Gold return a new list, plain entries first and Safe ones after.
		/// Diamond returns the DiamondChestBonusesSafe list itself when it has entries, so changes
		/// to that result change the config; when it is empty, Diamond gets the same joined gold
		/// list.
		/// </summary>
		public List<ChestBonusConfig> GetChestBonusList(ChestKind kind) {
			switch (kind) {
				case ChestKind.Bronze:
					return BronzeChestBonuses.Concat(BronzeChestBonusesSafe).ToList();
				case ChestKind.Silver:
					return SilverChestBonuses.Concat(SilverChestBonusesSafe).ToList();
				case ChestKind.Gold:
					return GoldChestBonuses.Concat(GoldChestBonusesSafe).ToList();
				case ChestKind.Diamond:
					if (DiamondChestBonusesSafe.Count > 0)
						return DiamondChestBonusesSafe;
					return GoldChestBonuses.Concat(GoldChestBonusesSafe).ToList();
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Unit cost in gold: first pack price divided by first pack quantity in integer division,
		/// so a price of 100 for 3 items gives 33. Coins cost 1 each. The four listed types cost
		/// int.MaxValue, which keeps them out of any budget below that in GenerateRandomPack. Any
		/// other type throws NotImplementedException, which CalculateChestWorth catches.
		/// </summary>
		private int CalculateChestBonusTypeCost(ChestBonusType type)
		{
			PowerUpType powerUpType;
			if (ChestBonus.TryGetPowerUpType(type, out powerUpType))
				return PowerUps.GetPackPrices(powerUpType)[0] / PowerUps.GetPackQuantities(powerUpType)[0];
			BoosterType boosterType;
			if (ChestBonus.TryGetBoosterType(type, out boosterType))
				return Boosters.GetPackPrices(boosterType)[0] / Boosters.GetPackQuantities(boosterType)[0];
			switch (type) {
				case ChestBonusType.Coins:
					return 1;
				case ChestBonusType.Lives:
				case ChestBonusType.EndlessLives:
				case ChestBonusType.ExtraMoves:
				case ChestBonusType.ExtraTime:
					return int.MaxValue;
			}
			throw new NotImplementedException();
		}

		/// <summary>
		/// Spends a gold budget on random bonuses. While gold remains and the result holds fewer
		/// than maximumCount types, it keeps the possible types that ChestBonus.IsAvailable accepts
		/// and whose unit cost fits the remaining gold, and hands them to ForRandomIn for a
		/// purchase step. Once the result holds maximumCount types, it only tops up existing
		/// entries one unit at a time. It stops when gold reaches 0 or nothing fits, and reports
		/// the leftover in remainingGold.
		/// </summary>
		public IEnumerable<ChestBonus> GenerateRandomPack(int goldEquivalent, List<ChestBonusType> possibleTypes, out int remainingGold, int maximumCount = 4)
		{
			var availableGold = goldEquivalent;
			var result = new List<ChestBonus>();
			while (availableGold > 0) {
				if (result.Count < maximumCount) {
					var availableTypes = possibleTypes.Where(ChestBonus.IsAvailable).Where(bonus => CalculateChestBonusTypeCost(bonus) <= availableGold).ToList();
					if (!availableTypes.Any())
						break;
					availableTypes.ForRandomIn(type => {
						var oneLoot = CalculateChestBonusTypeCost(type);
						// At most half of what the remaining gold could buy: with 100 gold and a
						// unit cost of 10, maxLootInStack is 100 / 10 / 2 = 5, so one step spends
						// at most 50 and leaves gold for other types.
						var maxLootInStack = availableGold / oneLoot / 2;
						var amount = Mathf.RandomInt(1, maxLootInStack);
						var lootLost = amount * oneLoot;
						if (lootLost > availableGold)
							amount = availableGold / oneLoot + 1;
						// Merging by Type keeps result.Count equal to the number of distinct
						// types, which is what maximumCount limits.
						var existingInResult = result.FirstOrDefault(bonus => bonus.Type == type);
						if (existingInResult != null)
							existingInResult.Amount += amount;
						else
							result.Add(new ChestBonus { Amount = amount, Type = type });
						availableGold -= lootLost;
					});
				} else {
					// Only entries already in the result whose unit cost still fits are
					// candidates; each step adds one unit and subtracts one unit cost.
					var availableBonuses = result.Where(bonus => CalculateChestBonusTypeCost(bonus.Type) <= availableGold).ToList();
					if (!availableBonuses.Any())
						break;
					availableBonuses.ForRandomIn(bonus => {
						bonus.Amount++;
						availableGold -= CalculateChestBonusTypeCost(bonus.Type);
					});
				}
			}
			remainingGold = availableGold;
			return result;
		}

		/// <summary>
		/// Sums unit cost times amount over the bonuses; a type with no cost throws inside the try
		/// and adds nothing, so an empty chest, or one holding only such types, is worth 0.
		/// </summary>
		public int CalculateChestWorth(List<ChestBonus> chest)
		{
			int goldEquivalent = 0;
			foreach (var bonus in chest)
				try {
					goldEquivalent += CalculateChestBonusTypeCost(bonus.Type) * bonus.Amount;
				}
				catch {
					continue;
				}
			return goldEquivalent;
		}

		public bool IsFreeSpinPromoValid => PurchaseWheelRewardsByTier != null;

		public List<WheelOfFurtuneSectorConfig> RewardedVideoShopRewardsAndWeights => MergeRewardsAndWeights(RewardedVideoShopRewards, RewardedVideoShopWeights);

		public List<WheelOfFurtuneSectorConfig> RewardedVideoShopRewardsAndWeightsMonetized => MergeRewardsAndWeights(RewardedVideoShopRewardsMonetized, RewardedVideoShopWeightsMonetized);

		public List<WheelOfFurtuneSectorConfig> LegacyPurchaseWheelRewards => MergeRewardsAndWeights(PurchaseWheelRewards, PurchaseWheelWeights);

		/// <summary>
		/// Builds a new six-entry list on every read, Tier1 at index 0; an entry is null when that
		/// tier's rewards or weights were never loaded.
		/// </summary>
		public List<List<WheelOfFurtuneSectorConfig>> PurchaseWheelRewardsByTier => new List<List<WheelOfFurtuneSectorConfig>>() {
			MergeRewardsAndWeights(PurchaseWheelRewardsTier1, PurchaseWheelWeightsTier1),
			MergeRewardsAndWeights(PurchaseWheelRewardsTier2, PurchaseWheelWeightsTier2),
			MergeRewardsAndWeights(PurchaseWheelRewardsTier3, PurchaseWheelWeightsTier3),
			MergeRewardsAndWeights(PurchaseWheelRewardsTier4, PurchaseWheelWeightsTier4),
			MergeRewardsAndWeights(PurchaseWheelRewardsTier5, PurchaseWheelWeightsTier5),
			MergeRewardsAndWeights(PurchaseWheelRewardsTier6, PurchaseWheelWeightsTier6)
		};

		/// <summary>
		/// Pairs each reward with the weight at the same position: rewards r0 and r1 with weights
		/// [1, 3] give sectors (r0, 1) and (r1, 3). Returns null when either input is null; extra
		/// weights are ignored, and too few weights throw once ToList reaches the missing index.
		/// </summary>
		private static List<WheelOfFurtuneSectorConfig> MergeRewardsAndWeights(List<ChestBonusConfig> configs, float[] weights)
		{
			if (configs == null || weights == null)
				return null;
			return configs.Select((config, i) => new WheelOfFurtuneSectorConfig { Reward = config, Weight = weights[i] }).ToList();
		}

		/// <summary>
		/// A negative tier from Purchases gives null; tiers 0 to 5 select a tier list, which may
		/// itself be null, and a higher tier makes the list indexer throw.
		/// </summary>
		public List<WheelOfFurtuneSectorConfig> GetRewardsByPurchase(string id)
		{
			var tier = Purchases.GetPurchaseTier(id);
			if (tier < 0)
				return null;
			return PurchaseWheelRewardsByTier[tier];
		}

		/// <summary>
		/// Maps a zero-based pack index to the one-based field names: pack 0 reads
		/// InfiniteLivesDurationForCoinPack1 and pack 5 reads InfiniteLivesDurationForCoinPack6;
		/// any other index throws ArgumentException.
		/// </summary>
		public int GetInfiniteLivesDurationForCoinPack(int pack)
		{
			switch (pack) {
				case 0:
					return InfiniteLivesDurationForCoinPack1;
				case 1:
					return InfiniteLivesDurationForCoinPack2;
				case 2:
					return InfiniteLivesDurationForCoinPack3;
				case 3:
					return InfiniteLivesDurationForCoinPack4;
				case 4:
					return InfiniteLivesDurationForCoinPack5;
				case 5:
					return InfiniteLivesDurationForCoinPack6;
				default:
					throw new ArgumentException();
			}
		}

		/// <summary>
		/// Bunch 1 gives GoldRewardTier, and bunches 2 and 3 multiply it by their multiplier: with
		/// GoldRewardTier 50 and GoldRewardTier2Multiplier 3, bunch 2 gives 150. Bunch 0 gives 0,
		/// and any other value throws.
		/// </summary>
		public int GetCoins(int goldBunch)
		{
			switch (goldBunch) {
				case 0:
					return 0;
				case 1:
					return GoldRewardTier;
				case 2:
					return GoldRewardTier * GoldRewardTier2Multiplier;
				case 3:
					return GoldRewardTier * GoldRewardTier3Multiplier;
				default:
					throw new ArgumentOutOfRangeException("Not defined coins for gold bunch " + goldBunch);
			}
		}

		/// <summary>
		/// Tier -1 gives a zero cooldown; tiers 0 to 5 read PayerCooldownTier1 to
		/// PayerCooldownTier6 as seconds; any other tier throws.
		/// </summary>
		public TimeSpan GetPayerCooldown(int tier)
		{
			switch (tier) {
				case -1:
					return new TimeSpan(0);
				case 0:
					return TimeSpan.FromSeconds(PayerCooldownTier1);
				case 1:
					return TimeSpan.FromSeconds(PayerCooldownTier2);
				case 2:
					return TimeSpan.FromSeconds(PayerCooldownTier3);
				case 3:
					return TimeSpan.FromSeconds(PayerCooldownTier4);
				case 4:
					return TimeSpan.FromSeconds(PayerCooldownTier5);
				case 5:
					return TimeSpan.FromSeconds(PayerCooldownTier6);
				default:
					throw new ArgumentOutOfRangeException("Not defined payer cooldown for tier " + tier);
			}
		}

		/// <summary>
		/// The two ratios bound a gold window relative to the first shovel pack price, and
		/// DiscountCouponValue is the fraction used outside that window.
		/// </summary>
		public float DiscountCouponLowerShovelPriceRatio = 0.6f;
		public float DiscountCouponUpperShovelPriceRatio = 0.9f;
		public float DiscountCouponValue = 0.1f;
		public int DiscountCouponDuration = 86400;

		/// <summary>
		/// Returns a discount fraction rounded up to a whole ten percent. With a first shovel price
		/// of 200, gold in [120, 180) sets the fraction to the share still missing: gold 150 gives
		/// (200 - 150) / 200 = 0.25, which becomes 25 percent, is raised to 30 and returns 0.3.
		/// Gold outside the window uses DiscountCouponValue, 0.1 by default, which stays 0.1.
		/// </summary>
		public float CalcDiscountCouponValue(int gold)
		{
			var result = DiscountCouponValue;
			var shovelPrice = UpgradeShovelPackPrices[0];
			if (gold >= shovelPrice * DiscountCouponLowerShovelPriceRatio && gold < shovelPrice * DiscountCouponUpperShovelPriceRatio)
				result = (float)(shovelPrice - gold) / shovelPrice;
			var percent = Lime.NumericExtensions.Ceiling(result * 100);
			// A percent already on a multiple of ten is kept; any other is raised to the next
			// multiple, so 41 becomes 41 + 10 - 1 = 50.
			result = ((percent % 10 == 0) ? percent : ((percent + 10) - (percent % 10))) / 100f;
			return result;
		}

		/// <summary>
		/// Maps index 0 to 5 onto ProductPack1Contents to ProductPack6Contents and returns the list
		/// itself; any other index throws InvalidOperationException.
		/// </summary>
		public List<ChestBonusConfig> GetProductPackConfig(int packIndex) {
			switch (packIndex) {
				case 0: return ProductPack1Contents;
				case 1: return ProductPack2Contents;
				case 2: return ProductPack3Contents;
				case 3: return ProductPack4Contents;
				case 4: return ProductPack5Contents;
				case 5: return ProductPack6Contents;
			}
			throw new InvalidOperationException(string.Format("invalid product pack index {0}", packIndex));
		}

		/// <summary>
		/// Maps index 0 to 3 onto SandwichReward1 to SandwichReward4 and returns the list itself;
		/// any other index throws a plain Exception.
		/// </summary>
		public List<ChestBonusConfig> GetSandwichReward(int index)
		{
			switch (index)
			{
				case 0:
					return SandwichReward1;
				case 1:
					return SandwichReward2;
				case 2:
					return SandwichReward3;
				case 3:
					return SandwichReward4;
				default:
					throw new Exception("Unexpected Case");
			}
		}
	}
}
