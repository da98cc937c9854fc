/*
 * Builds and starts one level of the match-three game screen from the "Shell/GameScreen" scene.
 * The constructor stores the level data, picks music and background by level kind, builds the
 * PlayBoard through SetupBoard, attaches it to the board container, sets up the controls and
 * subscribes to application, social, shop and wheel events. SetupBoard scales the level's item mix
 * and trash period through per-city ratio tables and gives the board goal callbacks
 * (IsGoalNotAchieved and the kite priority pair) that it calls back into. The placement predicates
 * decide whether a cell may take a bonus, and CalculateStonesWayToDropMap measures how far each
 * cell is from a cornerstone target. The order matters: levelInfos must be stored before Info is
 * read, and the board must exist before it is attached, before SetupControls runs and before
 * bonuses are counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Analytics;
using Match.Analytics.Types;
using Match.Debug;
using Match.ScreensAndDialogs.SceneElements;
using Match.Testing;
using Match.Tutorial;
using Tangerine.Core;

namespace Match.ScreensAndDialogs.GameScreen
{
	public partial class GameScreen : Dialog
	{
		private City city;

		public City City
		{
			get { return city; }
			private set { city = value; }
		}

		public Director Director { get; private set; }

		private float BonusTime
		{
			get { return The.Config.BonusTime; }
		}

		public bool UseRandomResources
		{
			// Only mirrors the cheat flag forceCheatWinFastWithResources; there is no separate
			// setting behind it.
			get { return forceCheatWinFastWithResources; }
		}

		private readonly Lime.Widget turnToBonusFx;

		private readonly string levelTitle;

		private Frame boardContainer;
		public PlayBoard board;

		private int clearTilesGoal;
		private int deliverStoneGoal;
		private int eggsGoal;
		private int clearWallsGoal;
		private int fillWithButterGoal;
		private bool hasTimeLimit;
		private bool forceCheatWin;
		private bool forceCheatWinFast;
		private bool forceCheatWinFastWithResources;
		private bool forceCheatLose;
		private LevelInfo[] levelInfos;

		/// <summary>
		/// True while a booster-info UI state is pending in uiState.
		/// </summary>
		public bool IsInBoosterActivatedState => uiState.HasValue;

		/// <summary>
		/// Stays -1 unless the constructor receives a tier.
		/// </summary>
		public int Tier { get; private set; } = -1;
		public PowerUpsController powerUpsController;
		public FinalPowerUpController finalPowerUpController;

		private readonly Widget powerUpButtonTemplate;

		public int LastTimeFoundMovesCount { get; private set; }

		public Analytics.Types.LevelPlaySummary LevelPlaySummary { get; set; }

		public ComboSummary ComboSummary { get; set; }

		public event Action GoalReached;

		/// <summary>
		/// Indexes levelInfos with currentLevelInfoIndex, so levelInfos must hold at least one
		/// entry, because the constructor reads Info before the board exists.
		/// </summary>
		public LevelInfo Info
		{
			get { return levelInfos[currentLevelInfoIndex]; }
		}

		public event Action BoardSwitched;

		/// <summary>
		/// Returns the first goal of the given type, or null when the level has no goal of that
		/// type.
		/// </summary>
		public BoardGoal GetGoal(GoalType type)
		{
			return Goals.FirstOrDefault(g => g.Type == type);
		}

		/// <summary>
		/// True while the current entry is not the last one, e.g. with 3 infos, index 1 gives true
		/// and index 2 gives false.
		/// </summary>
		private bool HaveNextLevel()
		{
			return currentLevelInfoIndex < levelInfos.Length - 1;
		}

		/// <summary>
		/// Set in the constructor, so it refers to the most recently constructed screen.
		/// </summary>
		public static GameScreen Instance { get; private set; }

		public LevelPlaySessionData SessionData { get; set; } = new LevelPlaySessionData();

		private State state = State.Idle;

		private Widget turnsLimitsGroup;
		private Widget turnsLimitsGroupLimits;
		private Widget turnsLimitsGroupLimitsLimits;
		private Widget timeLimitsGroup;
		private readonly int turnLimitOverride;

		private readonly Widget leftPanel;
		private readonly DateTime StarTime;

		public float timeLimit;
		private float gameClockElapsedTime;
		private float elapsedTime;
		private float tileLeftForStatistics;
		private int extraTime;

		private float visibleTimeLimit;

		private Scoremeter scoremeter;

		private int finishTurns;
		private int finishTurnsInitial;
		private bool displayFinishTurns;

		private bool perfectMatchHappened;
		private float timer;
		private int displayScore;
		private float displayScoreUpdateTimer;
		public int previousAttempts;

		private bool hasntBeatenYet;
		private int turnsMadeOnPrevBoard;
		private int turnLimit;

		private ExtraAnimation extraAnimation;
		private Lime.Widget LimitsGroup;

		private Match.Tutorial.InGameTutorial inGameTutorial;
		private GoalsPanelFiller goalsPanelFiller;

		private bool takeLifeOnExit;

		private bool lifeTaken;

		private float shakeTimer;
		private float shakeAmplitude;
		private float shakeOfstLeft;
		private float shakeOfsRight;
		private bool shakeOfsResetLeft;
		private bool isLosingSuppressed;
		private int numTimeFlyingAnims;

		private CheatsPanel cheatsPanel;

		private Soup soup;

		private List<Tuple<IntVector2, ItemKind>> spawnedLightnings;
		private List<IntVector2> spawnedCombos;
		private bool playingStartupAnimations;

		private Image dropTemplate;
		private Widget matchAroundTemplate;
		private Frame hiddenObjectTemplate;

		private bool isTutorialChecked;

		private Lime.Task handTask;

		private enum FinishingCascadeType
		{
			None,
			WithCleaver,
			WithLine
		}

		private GameScreen.FinishingCascadeType finishingCascadeType = GameScreen.FinishingCascadeType.None;
		private GameScreen.TimeFrozenType timeFrozen = GameScreen.TimeFrozenType.None;

		public LevelIdentity levelIdentity;

		private float convertTurnsPeriod;
		private int convertTurnsStep;
		private bool isStuck;
		private bool flashingTurnsLimit;
		private int idleUpdatesBeforeTutorialCheck = -1;
		private bool mustAbort;
		private int numShuffles;
		private List<BoosterType> spendBoosters = new List<BoosterType>();
		private float targetShakeAmplitude;
		private bool losingBecauseOfTimeBombs;
		private bool isLosing;
		private bool isBoardHidden;
		private float blockVoiceTimer;
		private bool inExitConfirmation;
		private bool levelPlaySummaryCollected;
		private float convertTurnsPitch = 1f;
		private BeforePowerUpInfoOpeningUiState? uiState;
		private readonly object handleBoosterInfoTaskTag = new object();
		private readonly object loseKbTaskTag = new object();
		public int MaxTutorials { get; set; } = 2;
		private InGameMenuControl inGameMenuControl;
		private bool isGoalReachedFired;

		public event EventHandler<LevelCompleteArgs> LevelCompleted;

		private object changeBoardOpacityTagObject = new object();
		private object changeUIOpacityTagObject = new object();
		private object changeExtraAnimationOpacityTagObject = new object();
		private int currentLevelInfoIndex = 0;
		private readonly EndOfLimits.State endOfLimitsState;

		/// <summary>
		/// Clamped at zero, e.g. a limit of 20 with 22 turns made gives 0 and not -2; it reads
		/// board, so it needs SetupBoard to have run.
		/// </summary>
		public int TurnsLeft { get { return Math.Max(turnLimit - board.TurnsMade, 0); } }

		public PowerUpType? FreePowerUp { get; private set; }

		public readonly bool HasSaltOnStart;

		public readonly List<BoardGoal> Goals = new List<BoardGoal>();

		private DirectorChartImage directorChartImage;
		
		public int? kbRound;
		private bool isFinalBonusSpawningEnabled;
		private bool isTestMode;

		/// <summary>
		/// Created in the constructor around Root.
		/// </summary>
		public readonly LetsEat.Scenes.GameScreen KumquatRoot;

		public GameScreen(
			City city,
			LevelInfo[] levelInfos,
			int previousAttempts,
			bool hasntBeatenYet,
			string levelTitle,
			bool showGoals,
			bool takeLifeOnExit,
			LevelIdentity levelIdentity,
			bool asDialog = false,
			bool dontCenterField = false,
			int tier = -1,
			int? kbRound = null,
			int turnLimitOverride = -1,
			bool isTestMode = false
		) : base("Shell/GameScreen", null, asDialog ? GameScreenLayers.DOWN_FX_AND_SHADE : GameScreenLayers.Game)
		{
			// Assigned before anything else, so Instance already points at this screen during the
			// rest of construction.
			Instance = this;
			// Rolled once per screen: final bonus spawning is enabled when a random float falls
			// below the configured probability.
			this.isFinalBonusSpawningEnabled = Lime.Mathf.RandomFloat() < The.Config.DirectorFinalBonusSpawningProbability;

			KumquatRoot = new LetsEat.Scenes.GameScreen(Root);

			Tier = tier;
			Bot.UpdateGameScreenInstance(this);

			Match.Analytics.Types.LevelPlaySummary.LoadSettings();
			UpdateLevelPlaySummaryIcon();
			this.showGoals = showGoals;
			this.dontCenterField = dontCenterField;
			this.city = city;
			this.levelInfos = levelInfos;
			// The attempt count is zeroed when the level helper is disabled, so helper logic that
			// depends on it sees no earlier attempts.
			this.previousAttempts = The.Application.LevelHelperDisabled ? 0 : previousAttempts;
			this.hasntBeatenYet = hasntBeatenYet;
			this.takeLifeOnExit = takeLifeOnExit;
			this.levelIdentity = levelIdentity;
			this.levelTitle = levelTitle;
			this.kbRound = kbRound;
			powerUpButtonTemplate = Root["BoosterButton"];
			this.turnLimitOverride = turnLimitOverride;
			this.isTestMode = isTestMode;

			StarTime = DateTime.Now;
			// In frame-skip mode the two rotation groups lose their animators and are hidden, and
			// spline gears, particle emitters and audio nodes are disposed; ToList copies each set
			// first because unlinking changes the tree being enumerated.
			if (Bot.FrameSkipMode)
			{
				Root["UIRightBottomGroupRotation"].Animators.Clear();
				Root["UIRightBottomGroupRotation"].Visible = false;
				Root["UILeftTopGroupRotation"].Animators.Clear();
				Root["UILeftTopGroupRotation"].Visible = false;
				
				Root.Descendants.OfType<SplineGear>().ToList().ForEach(w => w.UnlinkAndDispose());
				Root.Descendants.OfType<ParticleEmitter>().ToList().ForEach(w => w.UnlinkAndDispose());
				Root.Descendants.OfType<Audio>().ToList().ForEach(w => w.UnlinkAndDispose());
			}
			
			directorChartImage = new DirectorChartImage(Root);
			// The button is kept only as a template, so it is removed from the scene after being
			// fetched.
			powerUpButtonTemplate.Unlink();

			if (levelIdentity != null)
			{
				// A free power-up comes only with tier 0 and a city after Tutorial in enum order;
				// levelIdentity.Index selects the level from that city's config.
				if (tier == 0 && city > City.Tutorial)
				{
					var level = CityConfig.Get(city).Levels[levelIdentity.Index];
					FreePowerUp = level.FreePowerUp;
				}
			}

			inGameMenuControl = new InGameMenuControl(
				Root["InGameMenu"],
				BtnExitClick,
				allowSelectLang: false,
				allowFb: true,
				exitButtonType: InGameMenuControl.ExitButtonType.Cross
			);
			inGameMenuControl.WillShow += () => Root["PauseScreen"].RunAnimation("Show");
			inGameMenuControl.WillHide += () => Root["PauseScreen"].RunAnimation("Hide");
			Root["InGameMenu"].RunAnimation("Def");
			Root["InGameMenu"].Layer = GameScreenLayers.HUD;
			Root["PauseScreen"].Layer = GameScreenLayers.HUD;

			if (Info.noMusic)
			{
				The.SoundManager.StopMusic(1f);
			}
			else
			{
				StartMusic();
			}

			// KB levels use the "SO" animations for the root and background, and all other levels
			// use "Regular" and "Def".
			Root.RunAnimation(Info.IsKbLevel ? "SO" : "Regular");
			Root["BG"].RunAnimation(Info.IsKbLevel ? "SO" : "Def");

			if (!Info.IsKbLevel)
			{
				city.SetupBGImage(Root["BG/BG"] as Image, levelIdentity != null ? levelIdentity.Index : 0);
			}

			// The panel is chosen by level kind; SetupCounterSplinePoint reads it, so it must be
			// set before that call.
			leftPanel = Root[Info.IsKbLevel ? "UILeftTopSO" : "UILeftTopGroupRotation"];
			Root["TxtLevel"].Text = levelTitle;
			Root["Number"].Text = levelTitle;

			if (Info.IsKbLevel)
			{
				Root["BulletGroup"].Visible = false;

				if (city != City.Tutorial)
				{
					leftPanel[">GoalGroup"].RunAnimation("KB");
				}

				SetupCounterSplinePoint();
			}

			// Fetched and then unlinked, so the arrow is kept out of the scene.
			turnToBonusFx = Root["TurnCountArrow"];
			turnToBonusFx.Unlink();

			// True only when a level identity exists, its KbIndex is negative and unlocking a KB
			// is in progress for this city and level index.
			HasSaltOnStart = levelIdentity != null && levelIdentity.KbIndex < 0 && LockedKB.IsUnlocksKbInProgress(city, levelIdentity.Index);

			// SetupExtraAnimation runs before SetupBoard, and SetupBoard must run before the board
			// is attached below.
			SetupExtraAnimation();
			SetupBoard();

			boardContainer = Root["BoardContainer"] as Frame;
			// The container is emptied first, so the attached board is its only child.
			boardContainer.Nodes.Clear();
			board.Attach(boardContainer);

			SetupControls(showGoals);

			RemoteStorage.CanShowPopups = false;
			// Subscribes to orientation changes; OrientationChanged is also called directly below,
			// so the current orientation takes effect at once.
			The.Application.OrientationChanged += OrientationChanged;
			The.Application.ShouldDisplayAdsHandler = ShouldDisplayAds;
			The.SocialManager.ProgressLoaded += ProgressUpdated;
			Shop.OnPowerUpsPurchased += ShopPowerUpsPurchasedHandler;
			WheelOfFortuneFree.OnPowerUpGifted += ShopPowerUpsPurchasedHandler;

			Toolbox.LogCustomPlacement("level_started");
			UpdateLevelInfoIcon();

			OrientationChanged();

			// Counts the bonuses already on the starting board: vertical, horizontal and area
			// bombs, kites and flash-bomb items.
			LevelPlaySummary.TotalSeenBonuses = board.EnumerateCells().Count(c => c.Item != null && (c.Item.bonus == BonusType.VerticalBomb || c.Item.bonus == BonusType.HorizontalBomb || c.Item.bonus == BonusType.AreaBomb || c.Item.bonus == BonusType.Kite || c.Item.kind == ItemKind.ItemFlashBombKind));

			// With cheats on, each cell selection saves a checkpoint unless the bot is running,
			// and finishing the level clears the saved checkpoint.
			if (Cheats.Enabled)
			{
				// save checkpoints
				board.OnCellSelected = () =>
				{
					if (!Bot.Running)
					{
						Bot.SavedCheckpoint = new Bot.TurnCheckpoint(board);
						Bot.SaveCheckpoint(Bot.SavedCheckpoint, board, this);
					}
				};

				LevelCompleted += (s, e) => { Bot.SavedCheckpoint = null; };
			}
			endOfLimitsState = new EndOfLimits.State();
		}

		private void SetupCounterSplinePoint()
		{
			Widget limits = leftPanel["Limits"];
			Widget spline = limits["Spline"];
			// Spline points use normalized coordinates, so the target position in the spline's
			// space is divided by the spline size, e.g. a position of (50,20) in a 200 by 100
			// spline gives (0.25,0.2).
			spline.Find<SplinePoint>("SplinePoint9").Position = Root["CounterTarget"].CalcPositionInSpaceOf(spline) / spline.Size;
		}

		private void StartMusic()
		{
			if (Info.IsKbLevel)
			{
				The.SoundManager.PlayMusic("Tutorial/INTRO_SO_KB", true, 1);
			}
			else
			{
				The.SoundManager.PlayMusic("NormalM3", true, 1);
			}
		}

		/// <summary>
		/// Always reports the back button as handled: in the Tutorial city it does nothing,
		/// otherwise it closes an open menu or asks to exit.
		/// </summary>
		override protected bool HandleAndroidBackButton()
		{
			if (city == City.Tutorial)
			{
				return true;
			}

			if (inGameMenuControl.Opened)
			{
				inGameMenuControl.ToggleMenu();
			}
			else
			{
				WantExit();
			}

			return true;
		}

		public bool IsIdle()
		{
			return state == State.Idle;
		}

		public bool IsTutorial()
		{
			return state == State.Tutorial;
		}

		/// <summary>
		/// Treats the first three characters as the colour list and the rest as the kind list, and
		/// repeats each list as many times as its weight says, e.g. colour weight 2 and kind weight
		/// 1 turn "ABCde" into "ABCABCde". Null gives an empty string, and a string shorter than 4
		/// characters is returned unchanged.
		/// </summary>
		private string AdjustDifficulty(string allowedItems)
		{
			if (allowedItems == null)
			{
				return "";
			}

			if (allowedItems.Length < 4)
			{
				return allowedItems;
			}

			BoardItemRatio ratio;
			int[] colorArray;
			int[] kindArray;
			// With OffsetOfDefault -1 the city's own weights are used. An offset of 0 or more puts
			// that many leading 1s before the defaults, e.g. 2 gives [1,1,defaults...]. An offset
			// below -1 drops leading default entries, capped so that one entry is left, e.g. -3
			// with 5 defaults keeps the last 2.
			if (The.Config.BoardItemRatio.TryGetValue(city, out ratio))
			{
				if (ratio.OffsetOfDefault == -1)
				{
					colorArray = ratio.MainItemWeights;
					kindArray = ratio.OtherItemWeights;
				}
				else if (ratio.OffsetOfDefault >= 0)
				{
					colorArray = Enumerable.Repeat(1, ratio.OffsetOfDefault).Concat(The.Config.DefaultBoardItemRatio.MainItemWeights).ToArray();
					kindArray = Enumerable.Repeat(1, ratio.OffsetOfDefault).Concat(The.Config.DefaultBoardItemRatio.OtherItemWeights).ToArray();
				}
				else
				{
					int count = Math.Min(-ratio.OffsetOfDefault, The.Config.DefaultBoardItemRatio.MainItemWeights.Length - 1);
					colorArray = The.Config.DefaultBoardItemRatio.MainItemWeights.Skip(count).ToArray();
					kindArray = The.Config.DefaultBoardItemRatio.OtherItemWeights.Skip(count).ToArray();
				}
			}
			else
			{	
				colorArray = The.Config.DefaultBoardItemRatio.MainItemWeights;
				kindArray = The.Config.DefaultBoardItemRatio.OtherItemWeights;
			}
			var originalColorList = allowedItems.Substring(0, 3);
			var originalKindList = allowedItems.Substring(3, allowedItems.Length - 3);
			// The index stays 0 on both paths, so only the first weight of each array decides the
			// result; when the offset is 1 or more that weight is a padded 1 and each list appears
			// once.
			var difficultyIndex = 0;

			if (kbRound.HasValue)
			{
				difficultyIndex = 0;
			}

			// The cap uses colorArray's length only, and the same index is used for kindArray.
			var index = Math.Min(colorArray.Length - 1, difficultyIndex);

			allowedItems = "";
			for (int i = 0; i < colorArray[index]; i++)
			{
				allowedItems += originalColorList;
			}
			for (int i = 0; i < kindArray[index]; i++)
			{
				allowedItems += originalKindList;
			}
			return allowedItems;
		}

		/// <summary>
		/// Builds its factor array with the same offset scheme as AdjustDifficulty, then scales the
		/// period by the first factor and truncates, e.g. a factor of 1.5 on a period of 7 gives
		/// 10.
		/// </summary>
		private int AdjustTrashPeriod(int trashPeriod)
		{
			BoardTrashPeriodRatio ratio;
			float[] factors;
			if (The.Config.BoardTrashPeriodRatio.TryGetValue(city, out ratio))
			{
				if (ratio.OffsetOfDefault == -1)
				{
					factors = ratio.Factors;
				}
				else if (ratio.OffsetOfDefault >= 0)
				{
					factors = Enumerable.Repeat(1f, ratio.OffsetOfDefault).Concat(The.Config.DefaultBoardTrashPeriodRatio.Factors).ToArray();
				}
				else
				{
					int count = Math.Min(-ratio.OffsetOfDefault, The.Config.DefaultBoardTrashPeriodRatio.Factors.Length - 1);
					factors = The.Config.DefaultBoardTrashPeriodRatio.Factors.Skip(count).ToArray();
				}
			}
			else
			{
				factors = The.Config.DefaultBoardTrashPeriodRatio.Factors;
			}

			var difficultyIndex = 0;
			if (kbRound.HasValue)
			{
				difficultyIndex = 0;
			}

			var index = Math.Min(factors.Length - 1, difficultyIndex);

			return (int)(factors[index] * trashPeriod);
		}

		/// <summary>
		/// Out-of-board positions count as having no bonus; a standard bonus or a flash-bomb item
		/// counts as one.
		/// </summary>
		bool HasBonusHere(IntVector2 pos)
		{
			if (!board.IsValidCell(pos))
			{
				return false;
			}

			var cell = board.GetCell(pos);

			return cell.Item != null && (cell.Item.bonus.IsStandard() || cell.Item.kind == ItemKind.ItemFlashBombKind);
		}

		/// <summary>
		/// A neighbour can be swapped with when it is on the board and holds an item that is not a
		/// cornerstone.
		/// </summary>
		bool CanSwapWith(int x, int y)
		{
			return board.IsValidCell(x, y) && board.GetCell(x, y).Item != null && board.GetCell(x, y).Item.kind != ItemKind.ItemCornerstoneKind;
		}
		
		/// <summary>
		/// Isolated means none of the four orthogonal neighbours can be swapped with, so a bonus
		/// placed there could never be moved.
		/// </summary>
		bool IsIsolatedCell(int x, int y) => !CanSwapWith(x + 1, y) && !CanSwapWith(x - 1, y) && !CanSwapWith(x, y + 1) && !CanSwapWith(x, y - 1);
		
		private bool HasBonusNear(IntVector2 pos)
		{
			return HasBonusHere(pos + new IntVector2(1, 0)) ||
			       HasBonusHere(pos + new IntVector2(-1, 0)) ||
			       HasBonusHere(pos + new IntVector2(0, 1)) ||
			       HasBonusHere(pos + new IntVector2(0, -1));
		}

		/// <summary>
		/// pos must be a valid cell, because GetCell is called without IsValidCell. Besides a plain
		/// item (kind 0 or more, no bonus) on an unblocked cell that is free of tornado and
		/// longboard, the strict check also rejects isolated cells and cells next to a bonus, and
		/// it requires the board's own initial-booster check.
		/// </summary>
		bool CanPlaceInitialBonusHereStrict(IntVector2 pos)
		{
			if (IsIsolatedCell(pos.X, pos.Y))
				return false;
			
			var cell = board.GetCell(pos);
			var item = cell.Item;
			return item != null && item.kind >= 0 && cell.Item.bonus == 0 && cell.blocked == CellBlocker.None && cell.blockedByTornado == 0 && !cell.isLockedByLongboard && !HasBonusNear(pos) && board.CanPlaceInitialBooster(pos);
		}

		/// <summary>
		/// The same test without the isolation and neighbouring-bonus checks, for when the strict
		/// test leaves too few cells.
		/// </summary>
		bool CanPlaceInitialBonusHereLoose(IntVector2 pos)
		{
			var cell = board.GetCell(pos);
			var item = cell.Item;
			return item != null && item.kind >= 0 && cell.Item.bonus == 0 && cell.blockedByTornado == 0 && !cell.isLockedByLongboard && cell.blocked == CellBlocker.None && board.CanPlaceInitialBooster(pos);
		}

		/// <summary>
		/// The strict test for bonuses placed during play; it differs from the initial one only by
		/// skipping the board's initial-booster check.
		/// </summary>
		bool CanPlaceBonusHereStrict(IntVector2 pos)
		{
			if (IsIsolatedCell(pos.X, pos.Y))
				return false;
			
			var cell = board.GetCell(pos);
			var item = cell.Item;
			return item != null && item.kind >= 0 && cell.Item.bonus == 0 && cell.blocked == CellBlocker.None && cell.blockedByTornado == 0 && !cell.isLockedByLongboard && !HasBonusNear(pos);
		}

		bool CanPlaceBonusHereLoose(IntVector2 pos)
		{
			var cell = board.GetCell(pos);
			var item = cell.Item;
			return item != null && item.kind >= 0 && cell.Item.bonus == 0 && cell.blockedByTornado == 0 && !cell.isLockedByLongboard && cell.blocked == CellBlocker.None;
		}

		void SetupBoard()
		{
			// The callback runs while the board is built: test mode is enabled first, a
			// blocker-bomb blast sets the shake target to 10, and levels with blocker bombs keep
			// their raw item list and trash period, while test mode keeps only the raw item list.
			board = Info.GetBoard<PlayBoard>(Board.VersionFromCity(city), b => {
				if (isTestMode)
					b.EnableTestMode();
				b.AfterBlockerBombBlast += () => targetShakeAmplitude = 10;

				var hasBlockerBombSetup = (b.SpawnMoreBlockerBomb > 0 || b.HaveBlockerBombs());
				b.SetAllowedItems(hasBlockerBombSetup || isTestMode ? Info.items : AdjustDifficulty(Info.items));
				b.TrashPeriod = hasBlockerBombSetup ? Info.trashPeriod : AdjustTrashPeriod(Info.trashPeriod);
			});
			city.SetupMatchAroundWidget(board, Info, levelIdentity, matchAroundTemplate);

			// Spawn settings are copied after construction, so they replace whatever the board set
			// up during building.
			board.MysteryBagPeriod = Info.mysteryBagPeriod;
			board.MysteryBagSpawns = Info.mysteryBagSpawns;

			board.SpawnMoreStones = Info.stones;
			board.StoneSpawnInterval = Info.stoneInterval;

			board.SpawnMoreBlockerBomb = Info.blockerBombs;
			board.BlockerBombSpawnInterval = Info.blockerBombInterval;
			board.BlockerBombCapacity = Info.blockerBombCapacity;
			board.ScoreMultiplier = Info.scoreMultiplier;

			// With an extra animation name and cornerstones on the board, the texture is the city
			// prefix plus that name, or the drop template's serialization path when a template
			// exists; without a name, the texture sequence is replaced instead.
			if (!string.IsNullOrEmpty(Info.extraAnimation))
			{
				if (board.NumCornerstones() > 0)
				{
					var overrideCornerstoneTexturePath = Info.extraAnimation;
					var textureToSet = city.GetCornerstonePrefix() + overrideCornerstoneTexturePath;
					if (dropTemplate != null)
					{
						textureToSet = (dropTemplate.Texture as SerializableTexture)?.SerializationPath;
					}
					board.ReplaceCornerstoneTexture(textureToSet);
				}
			}
			else
			{
				board.ReplaceCornerstoneTextureSequence();
			}

			board.HiddenObjectFrame = city.SetupHiddenObjectFrame(Info, levelIdentity, hiddenObjectTemplate);
			board.SetHeavenNinjaEffectCallback(RunHeavenNinjaAnimation);
			// Icons are refreshed after HiddenObjectFrame is assigned above.
			foreach (var hiddenObject in board.HiddenObjects)
			{
				hiddenObject.RefreshIcon(board);
			}

			// The board calls these back to ask about goals, so they follow the Goals list as it
			// changes.
			board.IsGoalNotAchieved = IsGoalNotAchieved;
			board.CalcGoalBasedCellPriorityForKite = CalcGoalBasedCellPriorityForKite;
			board.GetGoalTypeForKite = GetGoalTypeForKite;
			// Marble goals get the highest match-tip priority only in the Tutorial city.
			board.IsGoalMarblePriorityHighestForMatchTip = this.city == City.Tutorial;
			// Runs last, so the distance map reflects the fully configured board.
			CalculateStonesWayToDropMap();
		}

		private int[,] stonesWayToDropMap;
		private int worstStoneSpawnPointPathLength;
		private int lastComboPlayed;
		private int numSpawningSoupDrops;
		private bool inLongBoardTransition;
		private int findHiddenObjectsGoal;
		public BoardGoal scoreGoal;
		private BoardGoal movesGoal;
		private bool dontCenterField;
		public bool showGoals;
		private Lime.Widget flyingAnimsContainer;
		private Lime.Widget flyingTechProto;
		private Lime.Widget flyingSciProto;
		private Lime.Widget flyingArtProto;
		private Lime.Widget flyingTimeProto;
		private Lime.Widget flyingSOStuffProto;
		private Lime.Widget flyingMatchAroundProto;
		private Lime.Widget flyingCornerstoneProto;
		private Lime.Widget flyingMarbleProto;
		private Lime.Widget flyingEggProto;
		private Lime.Widget flyingHiddenObjectProto;

		public bool SpawnSoupDrops;

		/// <summary>
		/// Breadth-first search outward from every cornerstone target, e.g. a target at (2,5) gives
		/// (2,4) distance 1 and (2,3) distance 2. Cells it never reaches keep 10000. The largest
		/// distance found at any cornerstone spawner is stored, so an unreachable spawner makes it
		/// 10000.
		/// </summary>
		void CalculateStonesWayToDropMap()
		{
			int[,] map = new int[board.Width, board.Height];
			var queue = new Queue<IntVector2>();

			for (var x = 0; x < board.Width; x++)
			{
				for (var y = 0; y < board.Height; y++)
				{
					if (board[x, y] != null && board[x, y].cornerstoneTarget)
					{
						map[x, y] = 0;
						queue.Enqueue(new IntVector2(x, y));
					}
					else
					{
						map[x, y] = 10000;
					}
				}
			}

			// A neighbour is updated only when it is on the board, has a cell and would get a
			// shorter distance; reaching a cell with a teleport source also sets that source to
			// w+1 and queues it.
			Action<IntVector2, int> checkedPush = (p, w) => {
				if (!board.IsCellWithinBoard(p) || board[p.X, p.Y] == null || map[p.X, p.Y] <= w)
					return;

				var c = board[p.X, p.Y];

				map[p.X, p.Y] = w;
				queue.Enqueue(p);

				if (c.teleportSource != LogicBoard.InvalidCell)
				{
					map[c.teleportSource.X, c.teleportSource.Y] = w + 1;
					queue.Enqueue(c.teleportSource);
				}
			};

			while (queue.Any())
			{
				var p = queue.Dequeue();
				var x = map[p.X, p.Y] + 1;
				checkedPush(p + IntVector2.Left, x);
				checkedPush(p + IntVector2.Right, x);
				checkedPush(p + IntVector2.Up, x);
				checkedPush(p + IntVector2.Down, x);
			}

			worstStoneSpawnPointPathLength = 0;

			for (var x = 0; x < board.Width; x++)
			{
				for (var y = 0; y < board.Height; y++)
				{
					if (board[x, y] != null && board[x, y].cornerstoneSpawner && map[x, y] > worstStoneSpawnPointPathLength)
						worstStoneSpawnPointPathLength = map[x, y];
				}
			}

			stonesWayToDropMap = map;
		}

		/// <summary>
		/// False both when every goal of this type is done and when the level has no goal of this
		/// type.
		/// </summary>
		private bool IsGoalNotAchieved(GoalType goalType)
		{
			for (int i = 0; i < Goals.Count; i++)
			{
				var goal = Goals[i];
				if (!goal.IsCompleted && goal.Type == goalType)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Calls the out-parameter overload and keeps only the goal type, dropping the priority.
		/// </summary>
		private GoalType GetGoalTypeForKite(int x, int y)
		{
			GoalType goalType;
			CalcGoalBasedCellPriorityForKite(x, y, out goalType);
			return goalType;
		}

		/// <summary>
		/// Calls the same overload and keeps only the priority, dropping the goal type.
		/// </summary>
		private int CalcGoalBasedCellPriorityForKite(int x, int y)
		{
			GoalType goalType;
			return CalcGoalBasedCellPriorityForKite(x, y, out goalType);
		}
	}
}
