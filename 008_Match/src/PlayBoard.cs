/*
 * Sets up and drives the board's item supply: which marble kinds a level may use, how new items
 * are generated with periodic special spawns, and how the opening layout is filled.
 * GenerateRandomItem shares its spawn countdowns (stone, blocker bomb, trash, mystery bag, time
 * bonus) across every call, so the order of calls decides where specials land. Fill relies on the
 * allowed kinds set by SetAllowedItems and uses drop simulation, rerolls and HasMoves to build a
 * board with no ready matches. Other methods report whether input must be locked or the field has
 * settled, and toggle power-up mode together with match tips.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Yuzu;

namespace Match
{
	public partial class PlayBoard : Board
	{
		private const float DefaultItemFallSpeed = 8;
		private const float DefaultItemFallAcceleration = 10;
		private const float DefaultItemFallMaxSpeed = 12;

		/// <summary>
		/// Written as milliseconds divided by 1000, so DieTime starts at 0.35 and FallInterval at
		/// 0.06.
		/// </summary>
		private const float DefaultDieTime = 350f / 1000f;
		private const float DefaultTurnLimitDieTime = 600f / 1000f;
		private const float DefaultLineBreakSpeed = 80f / 1000f;
		private const float FallInterval = 60f / 1000f;
		private const float SquatTime = 2f;

		private const float ItemRotationDamping = 5;
		private const float ItemRotationSpringAcceleration = 100;
		private const float ItemRotationStopSpeed = 10;

		private const int GenericPriority = 666;

		/// <summary>
		/// Mutable copies that start at the defaults above.
		/// </summary>
		private float ItemFallSpeed = DefaultItemFallSpeed;
		private float ItemFallAcceleration = DefaultItemFallAcceleration;
		private float ItemFallMaxSpeed = DefaultItemFallMaxSpeed;
		private float DieTime = DefaultDieTime;
		private float TurnLimitDieTime = DefaultTurnLimitDieTime;
		private float LineBreakSpeed = DefaultLineBreakSpeed;

		private Random trashingRng = new Random();

		public Action OnCellSelected;
		private readonly List<ItemKind> allowedItems = new List<ItemKind>();
		private List<ItemKind> allowedItemsReweightedByHelper;
		public int Score { get; set; }
		public int ScoreMultiplier = 1;
		public int[] MatchedMarbles;
		public int TurnsMade;

		public int TrashPeriod;
		public int MysteryBagPeriod;

		/// <summary>
		/// While any task is queued, LockControl reports true and IsFieldStatic2 reports false.
		/// </summary>
		TaskList tasks = new TaskList();
		public bool Locked { get; set; }
		public bool AtLeastOneTurnMade { get; private set; }

		private RenderChain renderChain = new RenderChain();

		/// <summary>
		/// InvalidCell marks that nothing is selected.
		/// </summary>
		IntVector2 selectedCell = LogicBoard.InvalidCell;
		public int comboCounter = -2;
		int tipCheckCounter = -1;
		float matchTipTimer = -1;
		float waveTimer = -1;
		public IntVector2 windSelectedCell = LogicBoard.InvalidCell;

		IntVector2 stripesSelectedCell = LogicBoard.InvalidCell;
		private int trashSpawnCounter;
		public int stoneSpawnCounter;
		private int blockerBombSpawnCounter;
		private int mysteryBagSpawnCounter = 0;

		private int idleSteps;
		private bool mouseHold;
		private float mouseHoldTime;
		public bool processingTurn;
		public bool desertPieceDestroyed;
		public int deepDesertTurns;
		public List<Item> blockerBombs;
		private Item prioritizedBlockerBomb;
		private List<IntVector2> spawns;
		private Dictionary<IntVector2, List<Item>> spawnsQueue;
		private List<IntVector2> deepDeserts;
		private IntVector2 mouseCell;
		private Vector2 mouseClickPosition;
		private int comboMarbleCounter;
		private bool spawnedTimeBonus;
		private PlayBoard.FoundMove? choosedMatchTip;
		private int fireworkCounter;
		private List<IntVector2> possibleBoosterLocations;
		private Widget[] waffleAnimTemplates;

		public bool AllowDarkening;

		public bool LockedByGameScreen;

		float bonusPitch = 1;

		public int MaxSwappingPairs;
	    public bool CheatLocked;

		PlayBoard.FoundMove comboMove = PlayBoard.FoundMove.Invalid;
		PlayBoard.FoundMove comboHighlightPosition = PlayBoard.FoundMove.Invalid;
		PlayBoard.FoundMove comboHighlightCandidate = PlayBoard.FoundMove.Invalid;
		bool isValidComboMove = true;

		public bool SpawnTimeBonuses;
		public TimeBonusActivatedCallback OnTimeBonus;
		public Action<bool> OnAllMovesFound;
		public Action<int> OnMulticombo;
		public Action OnChainReaction;
		public Action OnBigExplosion;
		public Action OnAreaBombExplosion;
		public Action BoltHit;
		public Action<Item> OnBonusSpawned;
		public Action<Item> OnFireBonus;

		public Action OnBeginTurn;
		public Action OnEndTurn;

		public event Action AfterBlockerBombBlast;
		public event EventHandler<SwapArgs> ItemSwapping;

		readonly HashSet<ItemKind> goalItemKinds = new HashSet<ItemKind>();

		public int StoneSpawnInterval;
		public int SpawnMoreBlockerBomb;
		public int BlockerBombSpawnInterval;
		public int BlockerBombCapacity;

		public PowerUpType? PowerUpMode;
		public Action<IntVector2> PowerUpActivated;
		public CollectedResourceCallback CollectedResource;
		public HashSet<PlayBoard.TurnEvent> TurnEvents = new HashSet<TurnEvent>();
		public Action<Vector2, Widget> CollectedSoupDrop;
		public Func<bool> CanCollectSoupDrop;
		public Action<HiddenObject> CollectedHiddenObject;
		public Func<IEnumerable<BoardGoal>> IncompleteGoals;
		public Func<Vector2, Widget> EggCollected { get; internal set; }
		public Action<Vector2> CornerstoneDropped { get; internal set; }

		public bool SuppressMatchTips;

		public bool SuppressHand;

		public bool IsTutorialHandShowing;
		public Action TutorialConditionDone;

		public float PauseTimer { get; set; }

		public Func<Widget> RunHeavenNinjaEffect { get; private set; }

		private readonly object darkenBoardTaskTag = new object();
		private IntVector2 savedSwapItem1 = LogicBoard.InvalidCell;
		private IntVector2 savedSwapItem2 = LogicBoard.InvalidCell;
		private readonly Dictionary<IntVector2, Widget> energeticHighlights = new Dictionary<IntVector2, Widget>();

		public bool IsLockedByGameScreenAnimation { get; set; }

		/// <summary>
		/// Handlers are attached to each element MatchArounds holds at the time of subscribing.
		/// Elements added later do not get them, and remove detaches only from the current
		/// elements.
		/// </summary>
		public event Action<Widget> MatchAroundCompleted
		{
			add
			{
				foreach (var m in MatchArounds)
				{
					m.Completed += value;
				}
			}
			remove
			{
				foreach (var m in MatchArounds)
				{
					m.Completed -= value;
				}
			}
		}

		/// <summary>
		/// HasValue is checked first, so a null PowerUpMode matches no power-up.
		/// </summary>
		bool IsInPowerUpMode(PowerUpType powerUp)
		{
			return PowerUpMode.HasValue && PowerUpMode.Value == powerUp;
		}

		/// <summary>
		/// Returns the new state: true when this power-up is now active. If a different power-up
		/// was active, it is replaced. Match tips are suppressed while any mode set here is on.
		/// </summary>
		public bool TogglePowerUpMode(PowerUpType powerUp)
		{
			if (IsInPowerUpMode(powerUp))
			{
				PowerUpMode = null;
				SuppressMatchTips = false;
				return false;
			}
			else
			{
				PowerUpMode = powerUp;
				SuppressMatchTips = true;
				return true;
			}
		}

		/// <summary>
		/// Does nothing when another power-up, or none, is active, so an unrelated mode is not
		/// cancelled.
		/// </summary>
		public void DisablePowerUpMode(PowerUpType powerUp)
		{
			if (IsInPowerUpMode(powerUp))
			{
				PowerUpMode = null;
				SuppressMatchTips = false;
			}
		}

		/// <summary>
		/// Lazy filter. foundMoves is read when the result is enumerated, not when this is called.
		/// </summary>
		IEnumerable<FoundMove> MovesByPriority(int priority)
		{
			foreach (var move in foundMoves)
			{
				if (move.priority == priority && !IsMoveSqueezed(move))
					yield return move;
			}
		}

		/// <summary>
		/// True while idleSteps is non-zero.
		/// </summary>
		public bool AreSimultaneousMatchesAllowedButNormallyTheyShouldNot {
			get {
				return idleSteps != 0;
			}
		}

		public bool ShowingInitialization { get; set; }

		public bool IsSqueezed { get; private set; }

		public int LackOfMovesCount { get; private set; }

		/// <summary>
		/// Rebuilds allowedItems and the widget pool names from one character per kind. The pool
		/// names always start with "MarbleDefault" and then get one entry per character. A digit d
		/// becomes ItemMarble1 + clamp(d, 1, marbleTextures.Length) - 1, so "1236" gives Marble1,
		/// 2, 3 and 6 when at least six textures exist. '0' clamps to Marble1. Three accented
		/// letters give Marble9 to Marble11, and any other character throws. Duplicate characters
		/// are kept.
		/// </summary>
		public void SetAllowedItems(string itemChars)
		{
			allowedItems.Clear();
			marbleWidgetPoolKindNames.Clear();
			marbleWidgetPoolKindNames.Add("MarbleDefault");
			for (int i = 0; i < itemChars.Length; ++i) {
				char c = itemChars [i];
				ItemKind ik = ItemKind.ItemRandom;
				int value;
				if (int.TryParse(c.ToString(), out value)) {
					ik = ItemKind.ItemMarble1 + value.Clamp (1, marbleTextures.Length) - 1;
				} else if (c == 'à') {
					ik = ItemKind.ItemMarble9;
				} else if (c == 'á') {
					ik = ItemKind.ItemMarble10;
				} else if (c == 'â') {
					ik = ItemKind.ItemMarble11;
				} else {
					throw new Lime.Exception(string.Format("Can't convert char \"{0}\" to ItemKind.", c));
				}
				allowedItems.Add (ik);
				marbleWidgetPoolKindNames.Add (Board.GetMarbleAnimationWidget(ik));
			}
		}

		public bool IsItemKindAllowed(ItemKind kind)
		{
			return allowedItems.Contains(kind);
		}

		public float HelperIntensity {
			get {
				return helperIntensity;
			}
			// Assigning a value clears the invalidated flag, whether or not the value changed.
			set {
				IsHelperIntensityInvalidated = false;
				helperIntensity = value;
			}
		}
		public bool IsHelperIntensityInvalidated { get; private set; }

		private float helperIntensity;

		public MysteryBagSpawnSet MysteryBagSpawns;
		public List<Tornado> tornados;
		List<CellScore> cellScores;
		public List<FoundMove> foundMoves;
		List<Projectile> projectiles;

		List<Widget> breakAnims;
		List<Widget> breakAnimsTop;
		List<Widget> kiteAnims;
		List<Widget> overItemAnims;
		bool shouldPlaySliceSound;
		HashSet<PlayBoard.TurnEvent> savedTurnEvents;
		private Widget blowPrototype;

		float wallsWaveTimer;

		float? somethingLanded;
		bool playMatchSound;
		int matchSoundIndex;
		bool playPaperLayer1Sound;
		bool playChainBreakSound;
		bool playSandSound;
		bool playWallBreakSound;
		bool playBombOffSound;
		bool playPaperTrashRemoveSound;
		bool playStickerFallSound;
		bool playGalantineSound;
		bool playStickerRegenerateSound;
		bool playWallDestroySound;
		bool playRaspberrySound;
		int chainReactionCounter;

		public int ExplodedLineBombs;
		public int ExplodedAreaBombs;
		public int ExplodedKites;
		public int ExplodedLightningBombs;
		public int RemovedTrashCount;
		public int RemovedObstacleCount;
		public int RemovedWafflesCount;
		public int RemovedIceCount;
		public int RemovedWallCount;
		public int RemovedRaspberry;
		int waitForStaticFieldFlag = 0;

		public float blockSpawnTimer;

		private readonly Widget comboHighlight;
		private bool isComboHighlightShown;
		float comboHighlightCandidateTimer;

		public bool SuppressOnAllMovesFound;

		float bonusPitchTimer = 0;

		Vector2 boardCenter;

		public Func<GoalType, bool> IsGoalNotAchieved;
		public Func<int, int, int> CalcGoalBasedCellPriorityForKite;
		public Func<int, int, GoalType> GetGoalTypeForKite;
		
		public bool IsFunMegaDropAllowed;

		/// <summary>
		/// True only while Fill runs its drop simulation.
		/// </summary>
		bool filling = false;
		bool dummyTurn = false;

		public bool IsForcedBonusSpawningEnabled;
		public bool IsGoalMarblePriorityHighestForMatchTip;
		int itemsOnBoardBeforeCurrentTurnCount;

		/// <summary>
		/// Created once in the constructor, so the same delegate instances are reused.
		/// </summary>
		private readonly Action<IntVector2, Cell, bool> onDrop;
		private readonly Action<Cell, Cell, int> onDropSide;

        #region Test mode

		private bool isTestMode;
		private Random testModeFrameRandom;

		/// <summary>
		/// After this, GenerateRandomItem returns plain marbles and skips all spawn counters.
		/// </summary>
		public void EnableTestMode()
		{
			isTestMode = true;
			testModeFrameRandom = null;
		}

        #endregion

        readonly MatchProcessor matchProcessor;

		/// <summary>
		/// Starts with marble kinds 1, 2, 3 and 6 until SetAllowedItems is called again.
		/// </summary>
		public PlayBoard(int version) : base(version)
		{
			SetAllowedItems("1236");
			MatchedMarbles = new int[11];
			tornados = new List<Tornado>();
			cellScores = new List<CellScore>();
			foundMoves = new List<FoundMove>();
			projectiles = new List<Projectile>();
			breakAnims = new List<Widget>();
			breakAnimsTop = new List<Widget>();
			overItemAnims = new List<Widget>();
			kiteAnims = new List<Widget>();
			blockerBombs = new List<Item>();
			matchProcessor = new MatchProcessor(this);
			var comboBonusHint = anims["ComboBonusHint"];
			// The highlight is cloned, started at position -1000 with its Show animation already
			// running, and kept under the ComboBonusHint node.
			comboHighlight = BoardAnimsFrame["ComboBorder"].Clone<Widget>();
			comboHighlight.Position = new Vector2(-1000);
			comboHighlight.RunAnimation("Show");
			comboBonusHint.AddNode(comboHighlight);
			waffleAnimTemplates = new Widget[] {
				BoardAnimsFrame["MoldAnimated1"],
				BoardAnimsFrame["MoldAnimated2"],
				BoardAnimsFrame["MoldAnimated3"]
			};
			blowPrototype = BoardAnimsFrame["CellBlowEffect"];
			onDrop = OnDrop;
			onDropSide = OnDropSide;
		}

		/// <summary>
		/// Clears the cell to idle, empty and unblocked, then rebuilds it for the given spawn.
		/// Obstacle, sticker and galantine cases leave the cell without an item.
		/// </summary>
		private void ActivateMysteryBagSpawn(MysteryBagSpawn spawn, IntVector2 cellPos)
		{
			var cell = GetCell(cellPos);

			cell.state = CellState.Idle;
			cell.Item = null;
			cell.blocked = CellBlocker.None;

			switch (spawn)
			{
			case MysteryBagSpawn.Chain:
				// With noSpecials, no stone, blocker bomb, trash or mystery bag is produced and
				// their counters stay as they are, though a pending time bonus can still be
				// assigned.
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.blocked = CellBlocker.Chain;
				break;
			case MysteryBagSpawn.DoubleChain:
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.blocked = CellBlocker.DoubleChain;
				break;
			case MysteryBagSpawn.ObstacleLv1:
				cell.blocked = CellBlocker.Obstacle1;
				break;
			case MysteryBagSpawn.ObstacleLv2:
				cell.blocked = CellBlocker.Obstacle2;
				break;
			case MysteryBagSpawn.ObstacleLv3:
				cell.blocked = CellBlocker.Obstacle3;
				break;
			case MysteryBagSpawn.EvilStickerLv2:
				cell.blocked = CellBlocker.Sticker2;
				break;
			case MysteryBagSpawn.EvilStickerLv3:
				cell.blocked = CellBlocker.Sticker3;
				break;
			case MysteryBagSpawn.IceCube:
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.blocked = CellBlocker.IceCube3;
				break;
			case MysteryBagSpawn.Desert:
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.blocked = CellBlocker.Desert;
				break;
			case MysteryBagSpawn.GalantineLv1:
				cell.blocked = CellBlocker.Galantine1;
				break;
			case MysteryBagSpawn.GalantineLv2:
				cell.blocked = CellBlocker.Galantine2;
				break;
			case MysteryBagSpawn.GalantineLv3:
				cell.blocked = CellBlocker.Galantine3;
				break;
			case MysteryBagSpawn.Trash1:
				cell.Item = new Item() { kind = ItemKind.ItemTrash1Kind };
				break;
			case MysteryBagSpawn.Trash2:
				cell.Item = new Item() { kind = ItemKind.ItemTrash2Kind };
				break;
			case MysteryBagSpawn.Trash3:
				cell.Item = new Item() { kind = ItemKind.ItemTrash3Kind };
				break;
			case MysteryBagSpawn.HorLineBonus:
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.Item.bonus = BonusType.HorizontalBomb;
				// Bonus cases notify listeners and play an appear sound.
				OnBonusSpawned.SafeInvoke(cell.Item);
				The.SoundManager.PlaySound("LineAppear");
				break;
			case MysteryBagSpawn.VerLineBonus:
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.Item.bonus = BonusType.VerticalBomb;
				OnBonusSpawned.SafeInvoke(cell.Item);
				The.SoundManager.PlaySound("LineAppear");
				break;
			case MysteryBagSpawn.AreaBomb:
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.Item.bonus = BonusType.AreaBomb;
				OnBonusSpawned.SafeInvoke(cell.Item);
				The.SoundManager.PlaySound("BombAppear");
				break;
			case MysteryBagSpawn.Kite:
				cell.Item = GenerateRandomItem(noSpecials: true, allowCornersone: false);
				cell.Item.bonus = BonusType.Kite;
				OnBonusSpawned.SafeInvoke(cell.Item);
				The.SoundManager.PlaySound("LineAppear");
				break;
			case MysteryBagSpawn.Lightning:
				cell.Item = new Item() { kind = ItemKind.ItemFlashBombKind };
				OnBonusSpawned.SafeInvoke(cell.Item);
				The.SoundManager.PlaySound("LightningAppear");
				break;
			}

			// Records the new blocker as the cell's starting state.
			cell.originallyBlocked = cell.blocked;

			// The item is placed directly at the cell centre instead of dropping in.
			if (cell.Item != null)
				cell.Item.position = CellCenter(cellPos);

			if (spawn == MysteryBagSpawn.GalantineLv1 || spawn == MysteryBagSpawn.GalantineLv2 || spawn == MysteryBagSpawn.GalantineLv3)
			{
				SynchronizeConfluentMeshesForGalantine();
			}
		}

		/// <summary>
		/// Same as LockControlExceptIdleSteps, except this one checks idleSteps and ignores
		/// LockedByGameScreen.
		/// </summary>
		public bool LockControl()
		{
			return idleSteps != 0 || Locked || tasks.Count > 0 || !baffleWallsBoard.AreBreakListsEmpty() || HasAnyMovingTornado();
		}

		public bool LockControlExceptIdleSteps()
		{
			return LockedByGameScreen || Locked || tasks.Count > 0 || !baffleWallsBoard.AreBreakListsEmpty() || HasAnyMovingTornado();
		}

		bool HasAnyMovingTornado()
		{
			foreach (var tornado in tornados)
			{
				if (tornado.moving)
				{
					return true;
				}
			}
			return false;
		}

		int tick;

		public IntVector2 GetMouseCell()
		{
			Vector2 localMousePosition;
			// The inverted world transform maps the mouse into board-local coordinates.
			var m = frame.LocalToWorldTransform.CalcInversed();
			localMousePosition = m.TransformVector(frame.Input.MousePosition);
			// Floor, not truncation, keeps positions left of or above the board negative. With
			// 64-pixel cells, local X = -5 gives -1, where a cast would give 0. The result is also
			// stored in mouseCell.
			mouseCell.X = (int)Math.Floor(localMousePosition.X / LogicBoard.CellSize.X);
			mouseCell.Y = (int)Math.Floor(localMousePosition.Y / LogicBoard.CellSize.Y);
			return mouseCell;
		}

		bool TryGetRandomBlockerBombItemKind(out ItemKind kind)
		{
			kind = ItemKind.ItemRandom;
			if (allowedItems.Count > 0) {
				// Blocker bombs never use Marble1 to Marble3. Returns false and leaves kind as
				// ItemRandom when no other kind is allowed.
				var possibleKinds = allowedItems.Where(ik => ik != ItemKind.ItemMarble1 && ik != ItemKind.ItemMarble2 & ik != ItemKind.ItemMarble3).ToList ();
				if (possibleKinds.Count > 0) {
					kind = possibleKinds[Mathf.RandomInt (Toolbox.LogicRng, 0, possibleKinds.Count - 1)];
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks run in a fixed order: test mode, cornerstone, blocker bomb and trash, then a
		/// plain marble that may carry a time bonus or a mystery bag. The first one that fires
		/// returns.
		/// </summary>
		public Item GenerateRandomItem(bool noSpecials = false, ItemKind ignoreMarbleKind = ItemKind.ItemRandom, bool allowCornersone = true)
		{
			if (isTestMode)
			{
				return new Item() { kind = RandomMarbleKind() };
			}
			Item item = new Item();
			if (!noSpecials) {
				if (SpawnMoreStones > 0)
				{
					// Counts every call while stones remain. When allowCornersone is false, the
					// count keeps climbing past the interval, so the next call that allows a
					// cornerstone produces one at once.
					stoneSpawnCounter++;
					if (stoneSpawnCounter >= StoneSpawnInterval && allowCornersone) {
						stoneSpawnCounter = 0;
						SpawnMoreStones--;
						item.kind = ItemKind.ItemCornerstoneKind;
						item.cornerstoneVisualTimer = -Mathf.RandomFloat(0.5f, 2f);
						return item;
					}
				}
				if (SpawnMoreBlockerBomb > 0)
				{
					blockerBombSpawnCounter++;
					ItemKind randomItemKind;
					// The counter resets only when a basis kind is found. Otherwise it keeps
					// counting and retries on the next call.
					if (blockerBombSpawnCounter >= BlockerBombSpawnInterval && TryGetRandomBlockerBombItemKind(out randomItemKind))
					{
						blockerBombSpawnCounter = 0;
						SpawnMoreBlockerBomb--;
						item.kind = ItemKind.ItemBlockerBombKind;
						item.blockerBombBasisItemKind = randomItemKind;
						InitBlockerBomb(item);
						return item;
					}
				}
				// Countdown with reload. With TrashPeriod 3 and the counter at 0, call 1 only
				// reloads to 3. Calls 2 and 3 drop it to 2 and 1, and call 4 reaches 0, returns
				// trash and reloads to 3.
				if (trashSpawnCounter > 0) {
					if (goalItemKinds.Contains (ItemKind.ItemTrash1Kind)) {
						if (EnumerateCells ().Count (c => c.Item != null && c.Item.IsTrash) < The.Config.MinimumGoalMarbleCountOnBoard) {
							// When trash is a goal and the board holds too few, the countdown is
							// capped at 2, so trash arrives within the next two calls.
							trashSpawnCounter = Math.Min (trashSpawnCounter, 2);
						}
					}
					trashSpawnCounter--;
					if (trashSpawnCounter == 0) {
						trashSpawnCounter = TrashPeriod;
						item.kind = ItemKind.ItemTrash1Kind;
						return item;
					}
				} else {
					trashSpawnCounter = TrashPeriod;
				}
			}
			item.kind = RandomMarbleKind (ignoreMarbleKind);
			// Only one time bonus fires until spawnedTimeBonus is cleared. Its item skips the
			// mystery-bag countdown.
			if (SpawnTimeBonuses && comboMarbleCounter >= The.Config.MatchedMarblesForTimeBonus && !spawnedTimeBonus) {
				spawnedTimeBonus = true;
				item.timeBonus = true;
				return item;
			}
			if (!noSpecials) {
				// The countdown advances only on marble kinds that can become a mystery bag. An
				// ineligible kind, or a counter at 0, reloads it to MysteryBagPeriod.
				if (mysteryBagSpawnCounter > 0 && CanMakeMysteryBoxFrom (item.kind)) {
					mysteryBagSpawnCounter--;
					if (mysteryBagSpawnCounter == 0) {
						mysteryBagSpawnCounter = MysteryBagPeriod;
						item.bonus = BonusType.MysteryBag;
						return item;
					}
				} else {
					mysteryBagSpawnCounter = MysteryBagPeriod;
				}
			}
			return item;
		}

		/// <summary>
		/// Settled means no item sits in a non-idle cell. Empty and missing cells are ignored.
		/// </summary>
		public bool IsFieldStatic()
		{
			for (int i = 0; i < width; i++)
			{
				for (int j = 0; j < height; j++)
				{
					if (cells[i, j] != null && (cells[i, j].Item != null) && cells[i, j].state != CellState.Idle)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// A stricter test than IsFieldStatic. It also waits for the spawn block timer, wall
		/// breaks, tasks, kite animations, cell timers, item auto-destroy and blocker bombs whose
		/// collected count has not caught up with their progress.
		/// </summary>
		public bool IsFieldStatic2()
		{
			if (blockSpawnTimer > 0 || !baffleWallsBoard.AreBreakListsEmpty() || tasks.Any () || kiteAnims.Any()) {
				return false;
			}
			for (int i = 0; i < width; i++) {
				for (int j = 0; j < height; j++) {
					var cell = cells [i, j];
					if (cell != null) {
						if (cell.lockedFromFallingTimer > 0 || cell.autoBreakTimer > 0 || (cell.Item != null && (cell.Item.blockerBombCollectedItems != cell.Item.blockerBombProgress || cell.state != CellState.Idle || cell.Item.autoDestroyTimer > 0))) {
							return false;
						}
					}
				}
			}
			return true;
		}

		void ReplaceMatchedItems()
		{
			// At most 20 passes. It stops early after a pass that rerolls nothing.
			int m = 20;
			bool changedSomething = true;
			while (changedSomething && m > 0) {
				changedSomething = false;
				matchProcessor.FindMatches ((lt, rb) => {
					// Match bounds are inclusive. Predefined items are never rerolled, so a match
					// made only of them stays and does not extend the loop.
					for (int x = lt.X; x <= rb.X; ++x) {
						for (int y = lt.Y; y <= rb.Y; ++y) {
							if (cells [x, y].Item != null && !cells [x, y].Item.predefined) {
								cells [x, y].Item.kind = RandomMarbleKind ();
								changedSomething = true;
							}
						}
					}
				}, true);
				m--;
			}
		}

		/// <summary>
		/// Rerolls until no horizontal or vertical neighbour has the same kind. This avoids even
		/// pairs, not just lines of three, and throws after 1000 tries.
		/// </summary>
		ItemKind CreateItemKindFromRandom(Cell cell, int cellX, int cellY)
		{
			// Blocker bombs with a random basis are accepted here as well as plain random items.
			bool isForBlockerBomb = cell.Item.kind == ItemKind.ItemBlockerBombKind && cell.Item.blockerBombBasisItemKind == ItemKind.ItemRandom;
			if (cell == null || cell.Item == null || !((cell.Item.kind == ItemKind.ItemRandom) || isForBlockerBomb))
				throw new ArgumentException("The cell must contain random item or color bomb with a random item");

			bool isForMysteryBox = cell.Item.bonus == BonusType.MysteryBag;

			int triesCount = 0;
			bool dropItemHorizonally = true;
			bool dropItemWertically = true;
			ItemKind kind;
			do {
				triesCount++;
				if (triesCount > 1000)
					throw new Lime.Exception("Cannot create random marble without a match");
				kind = RandomMarbleKind();
				// Blocker bomb bases must be Marble4 or later in the enum. Mystery boxes need an
				// eligible kind.
				if (cell.Item.kind == ItemKind.ItemBlockerBombKind && kind < ItemKind.ItemMarble4) {
					// continue jumps to the while test. The flags are still true, either from
					// their start values or from the last rejected try, so the loop goes on.
					continue;
				}
				if (isForMysteryBox && !CanMakeMysteryBoxFrom(kind)) {
					continue;
				}
				bool dropLeft = IsValidCell(cellX - 1, cellY) && cells[cellX - 1, cellY].Item != null && cells[cellX - 1, cellY].Item.kind == kind;
				bool dropRight = IsValidCell(cellX + 1, cellY) && cells[cellX + 1, cellY].Item != null && cells[cellX + 1, cellY].Item.kind == kind;
				dropItemHorizonally = dropLeft || dropRight;
				bool dropUp = IsValidCell(cellX, cellY - 1) && cells[cellX, cellY - 1].Item != null && cells[cellX, cellY - 1].Item.kind == kind;
				bool dropDown = IsValidCell(cellX, cellY + 1) && cells[cellX, cellY + 1].Item != null && cells[cellX, cellY + 1].Item.kind == kind;
				dropItemWertically = dropUp || dropDown;
			} while (dropItemHorizonally || dropItemWertically);
			return kind;
		}

		/// <summary>
		/// Builds the opening board from the level layout.
		/// </summary>
		void Fill()
		{
			// Blocker bomb bases are resolved before random items so the neighbour checks see
			// them. Resolved items are marked predefined. With no allowed kinds, random items are
			// removed instead.
			if (allowedItems.Count > 0) {
				for (int x = 0; x < width; x++) {
					for (int y = 0; y < height; y++) {
						if (cells[x, y] != null && cells[x, y].Item != null) {
							if (cells[x, y].Item.kind == ItemKind.ItemBlockerBombKind && cells[x, y].Item.blockerBombBasisItemKind == ItemKind.ItemRandom) {
								cells [x, y].Item.blockerBombBasisItemKind = CreateItemKindFromRandom(cells[x, y], x, y);
								cells [x, y].Item.predefined = true;
							}
						}
					}
				}
				for (int x = 0; x < width; x++) {
					for (int y = 0; y < height; y++) {
						if (cells[x, y] != null && cells[x, y].Item != null) {
							if (cells[x, y].Item.kind == ItemKind.ItemRandom) {
								cells [x, y].Item.kind = CreateItemKindFromRandom(cells[x, y], x, y);
								cells [x, y].Item.predefined = true;
							}
						}
					}
				}
			} else {
				for (int x = 0; x < width; x++) {
					for (int y = 0; y < height; y++) {
						if (cells[x, y] != null && cells[x, y].Item != null && cells[x, y].Item.kind == ItemKind.ItemRandom) {
							cells [x, y].Item = null;
						}
					}
				}
			}

			// Predefined items are removed for now so the drop simulation can fill every cell from
			// the spawners. They are put back afterwards.
			Item [,]cached = new Item[width, height];

			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells[x, y] != null && cells[x, y].Item != null && cells[x, y].Item.predefined) {
						cached[x, y] = cells[x, y].Item;
						cells[x, y].Item = null;
					}
				}
			}

			filling = true;

			blockSpawnTimer = 0;

			// Runs drop steps until no item is still moving.
			do {
				DropItemsSimulate();
			}
			while (!IsFieldStatic ());
			ReplaceRandomKindItemsWithColoredItems();

			filling = false;

			// Clears the slide trails recorded during the simulated drops.
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					if (cells[x, y] != null && cells[x, y].Item != null)
					{
						cells[x, y].Item.slideHistory = null;
					}
				}
			}

			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cached[x, y] != null) {
						// A blocker bomb that fell into a reserved cell is unregistered before the
						// cached item overwrites it. A restored blocker bomb is registered again.
						if (cells[x, y] != null && cells[x, y].Item != null && cells[x, y].Item.kind == ItemKind.ItemBlockerBombKind) {
							RemoveBlockerBomb(cells[x, y].Item);
						}
						cells[x, y].Item = cached[x, y];
						if (cells[x, y].Item.kind == ItemKind.ItemBlockerBombKind) {
							InitBlockerBomb(cells[x, y].Item);
						}
					}
				}
			}

			// Desert and chained cells that are still empty get a plain item. DeepDesert stays
			// empty.
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var cell = cells[x, y];
					if (cell != null && (cell.blocked == CellBlocker.Desert || cell.IsChained))
					{
						if (cell.blocked != CellBlocker.DeepDesert && cell.Item == null)
						{
							cell.Item = GenerateRandomItem(noSpecials: true);
						}
					}
				}
			}

			ReplaceMatchedItems();
			StartNextLongboardArea ();

			// Up to 20 tries to reach a board with an available move. Each try rerolls every
			// non-predefined item and then removes any matches again.
			int i = 20;
			while (!HasMoves() && i > 0) {
				for (int x = 0; x < width; ++x) {
					for (int y = 0; y < height; ++y) {
						if (cells[x, y] != null && cells[x, y].Item != null && !cells[x, y].Item.predefined) {
							cells[x, y].Item.kind = RandomMarbleKind ();
						}
					}
				}
				ReplaceMatchedItems ();
				--i;
			}

			// Some items have rotation approaching to 0 even after they are rotated. The issue solved by zeroeing the speed.
			for (var x = 0; x < width; x++)
				for (var y = 0; y < height; y++)
					if (cells[x, y] != null && cells[x, y].Item != null)
					{
						var it = cells[x, y].Item;
						it.rotationSpeed = 0;
						it.rotation = 0;
					}
		}

		/// <summary>
		/// Throws on null. The callback can be set only through this method.
		/// </summary>
		internal void SetHeavenNinjaEffectCallback(Func<Widget> runEffectAction)
		{
			if (runEffectAction == null)
				throw new ArgumentNullException(nameof(runEffectAction));
			RunHeavenNinjaEffect = runEffectAction;
		}

		/// <summary>
		/// Recomputes each cell's spawner flag and rebuilds the spawns list, so it must run after
		/// the cells are in place. Previous spawn state is reset at the end.
		/// </summary>
		public void InitSpawns()
		{
			spawns = new List<IntVector2>();
			for (int i = 0; i < width; i++)
			{
				for (int j = 0; j < height; j++)
				{
					if (cells[i, j] != null) {
						cells[i, j].spawner = IsSpawner(i, j);
						if (cells[i, j].spawner) {
							spawns.Add (new IntVector2(i, j));
						}
					}
				}
			}
			ResetPreviousSpawns ();
		}

	}
}
