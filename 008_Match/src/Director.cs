/*
 * Decides how much the board should help or hinder the player during a level, as a helper value
 * between -1 and 1. The constructor captures the level's limits, goals and starting board state,
 * and picks a liver scenario from difficulty, past attempts and the last level's result.
 * CalcHelperIntensity then compares how much of the turn or time limit is spent with how complete
 * the board is. It applies the chosen strategy, subtracts penalties for moves, bonuses and flash
 * bombs, and clamps the result using investment, few-move and combo limits. Each call rebuilds
 * StateReason with the steps that shaped the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.ScreensAndDialogs.GameScreen;

namespace Match
{
	public class Director
	{
		/// <summary>
		/// When false, the last level's win and lose info is ignored, so neither the greedy-player
		/// nor the first-attempt-win branch can fire.
		/// </summary>
		public static bool PreviousLevelsAffectEnabled = true;

		private readonly PlayBoard board;
		/// <summary>
		/// Delegates read live values from the game screen or board on each call, so every
		/// calculation sees the current state, not a snapshot.
		/// </summary>
		private readonly Func<float> timeLeft;
		private readonly float timeLimit;
		private readonly Func<float> turnsLeft;
		private readonly Func<int> combo;
		private readonly float turnLimit;
		/// <summary>
		/// Baselines taken once in the constructor; GetBoardCompletionFactor divides current values
		/// by them to get progress ratios.
		/// </summary>
		private readonly float originalBoardClutteredness;
		private readonly float originalBoardIncompletion;
		private readonly List<BoardGoal> goals;
		private readonly Func<int> itemsCount;
		private readonly Func<int> movesCount;
		private readonly Func<int> bonusCount;
		private readonly Func<int> flashCount;
		private readonly int previousAttempts;
		/// <summary>
		/// Attempt count fed to CalcLinearStrategy; the constructor re-bases it per attempt band so
		/// that each band's help ramps up from zero.
		/// </summary>
		private int helperOffset;
		public DirectorStrategy Strategy;
		public LiverScenario LiverScenario { get; private set; }
		private readonly int difficulty;
		private string scenarioReason;
		/// <summary>
		/// Cleared at the start of each CalcHelperIntensity call; GetBoardCompletionFactor and
		/// CalcLinearStrategy also append to it.
		/// </summary>
		public readonly List<string> StateReason = new List<string>();
		private int investments;
		public int Investments { get { return investments; } }
		private readonly int initialGold;
		private bool isPlayerSpentRealMoney;
		private readonly SoftlaunchABCMode softlaunchABCMode;

		public Director(GameScreen gameScreen, DirectorStrategy strategy, int tier, int previousAttempts, int difficulty)
		{
			softlaunchABCMode = SoftlaunchABCMode.Disabled;
			this.previousAttempts = previousAttempts;
			this.Strategy = strategy;
			this.difficulty = difficulty;
			initialGold = The.Progress.Gold;
			board = gameScreen.board;
			goals = gameScreen.Goals;
			timeLimit = gameScreen.timeLimit;
			timeLeft = () => gameScreen.timeLimit;
			turnLimit = gameScreen.GetTurnLimit();
			turnsLeft = () => gameScreen.TurnsLeft;
			combo = () => board.comboCounter;
			movesCount = () => gameScreen.LastTimeFoundMovesCount;
			// Counts only cells that hold an item; empty cells are skipped.
			itemsCount = () => gameScreen.board.EnumerateCells().Select(c => c.Item).Count(i => i != null);
			bonusCount = () => gameScreen.board.EnumerateCells().Select(c => c.Item).Count(i => i != null && i.bonus != BonusType.None && i.bonus != BonusType.MysteryBag);
			flashCount = () => gameScreen.board.EnumerateCells().Select(c => c.Item).Count(i => i != null && i.kind == ItemKind.ItemFlashBombKind);
			// Must run after board and goals are assigned, because both baselines read them.
			originalBoardClutteredness = GetBoardClutteredness();
			originalBoardIncompletion = GetBoardIncompletionAbsolute();
			var playerComplainedAboutLoss = PreviousLevelsAffectEnabled && The.Progress.LastLevelLoseInfo != null && The.Progress.LastLevelLoseInfo.IsPlayerGreedy;
			var playerLike = PreviousLevelsAffectEnabled && The.Progress.LastLevelWinInfo != null && The.Progress.LastLevelWinInfo.Attempt == 1;
			helperOffset = previousAttempts;
			LiverScenario = LiverScenario.HW;
			// The greedy-loss check comes first, so at difficulty above 1 it overrides the
			// attempt-based bands and always gives plain ML with the full attempt count as offset.
			if (difficulty > 1 && playerComplainedAboutLoss) {
				LiverScenario = LiverScenario.ML;
				scenarioReason = "difficulty &gt; 1 and player is greedy";
			} else if (difficulty <= 1) {
				LiverScenario = LiverScenario.EW;
				scenarioReason = "difficulty &lt;= 1";
				if (playerLike) {
					// A roll of 1 picks an HW variant, 2 picks a CW variant, and any other value
					// leaves EW in place.
					var chance = Mathf.RandomInt(1, 3);
					if (chance == 1) {
						LiverScenario = GetRandomKindOfLiverScenario(LiverScenario.HW);
						scenarioReason = "difficulty &lt;= 1 and last level complete in 1 attempt";
					} else if (chance == 2) {
						LiverScenario = GetRandomKindOfLiverScenario(LiverScenario.CW);
						scenarioReason = "difficulty &lt;= 1 and last level complete in 1 attempt";
					}
				}
			} else if (difficulty > 1) {
				// Attempts split into bands by intensity; for difficulty 3 intensity is 4, so
				// attempts 0–1 give ML with offset 0–1, attempts 2–3 give CW with offset 0–1, and
				// attempt 4 onward gives HW with offset 0 and up.
				var intensity = 1 + difficulty;
				if (previousAttempts < intensity / 2) {
					LiverScenario = GetRandomKindOfLiverScenario(LiverScenario.ML);
					scenarioReason = "difficulty &gt; 1 and early attempt";
					helperOffset = previousAttempts;
				} else if (previousAttempts < intensity) {
					LiverScenario = GetRandomKindOfLiverScenario(LiverScenario.CW);
					scenarioReason = "difficulty &gt; 1 and mid attempt";
					helperOffset = previousAttempts - (intensity / 2);
				} else {
					LiverScenario = GetRandomKindOfLiverScenario(LiverScenario.HW);
					scenarioReason = "difficulty &gt; 1 and late attempt";
					helperOffset = previousAttempts - intensity;
				}
			}
		}

		public void RegisterInvestment(int coins)
		{
			// Gold above the amount held at level start means coins were added during the level;
			// once set, the flag is never cleared.
			if (The.Progress.Gold > initialGold) {
				isPlayerSpentRealMoney = true;
			}
			investments += coins;
		}

		public string GetInfo()
		{
			var r = string.Format("Strategy={0}; Attempt={1}; Difficulty={2}", Strategy, previousAttempts, difficulty);
			if (Strategy == DirectorStrategy.Liver) {
				r += string.Format("; Scenario={0}({1})", LiverScenario, scenarioReason);
			}
			return r;
		}

		public string GetStateInfo()
		{
			// CalcHelperIntensity is evaluated last and clears StateReason, so afterwards the list
			// holds only its own reasons.
			return string.Format("Investments={0}; Limits {1:P}%; Completion {2:P}; Helper {3:#0.000}", investments, GetLimitsFactor(), GetBoardCompletionFactor(), CalcHelperIntensity());
		}

		public void SetScenario(LiverScenario scenario)
		{
			LiverScenario = scenario;
			// Unlike the constructor, this uses the full attempt count as offset rather than the
			// offset within a band.
			helperOffset = previousAttempts;
			scenarioReason = "set by cheat";
		}

		private LiverScenario GetRandomKindOfLiverScenario(LiverScenario mainScenario)
		{
			LiverScenario r = mainScenario;
			if (mainScenario == LiverScenario.HW) {
				// For HW, CW and ML a random variant of the same family is returned; any other
				// scenario is returned unchanged.
				r = Toolbox.GetRandom<LiverScenario>(	new List<LiverScenario>
				{
					LiverScenario.HW,
					LiverScenario.HWE,
					LiverScenario.HWS,
					LiverScenario.HWSE
				});
			}
			if (mainScenario == LiverScenario.CW) {
				r = Toolbox.GetRandom<LiverScenario>(	new List<LiverScenario>
				{
					LiverScenario.CW,
					LiverScenario.CWE,
					LiverScenario.CWS,
					LiverScenario.CWSE
				});
			}
			if (mainScenario == LiverScenario.ML) {
				r = Toolbox.GetRandom<LiverScenario>(	new List<LiverScenario>
				{
					LiverScenario.ML,
					LiverScenario.MLE,
					LiverScenario.MLS,
					LiverScenario.MLSE
				});
			}
			return r;
		}

		public float CalcHelperIntensity()
		{
			StateReason.Clear();
			var limits = GetLimitsFactor();
			var completion = GetBoardCompletionFactor();
			// Zero limits means nothing of the turn or time limit is spent yet; in both cases no
			// penalties or bounds are applied.
			if (limits == 0 || softlaunchABCMode == SoftlaunchABCMode.Disabled) {
				StateReason.Add("Clear random at the level start");
				return 0;
			}
			var r = 0f;
			switch (Strategy) {
				case DirectorStrategy.None:
					StateReason.Add("Director is disabled");
					return 0;
				case DirectorStrategy.Linear:
					r = CalcLinearStrategy(limits, completion);
					StateReason.Add("Basic linear strategy");
					break;
				case DirectorStrategy.HelpThenLinear:
					// Early in the level with little progress, a fixed small help of 0.15 replaces
					// the linear curve.
					if (limits < 0.15f && completion < 0.3f) {
						r = 0.150f;
						StateReason.Add("Early game, help");
					} else {
						r = CalcLinearStrategy(limits, completion);
						StateReason.Add("Late game, linear strategy");
					}
					break;
				case DirectorStrategy.Liver:
					var exceptionForCascades = new List<LiverScenario> {
						LiverScenario.HWE,
						LiverScenario.HWSE
					};
					var alwaysCascadesList = new List<LiverScenario> {
						LiverScenario.HWS,
						LiverScenario.HWSE,
						LiverScenario.CWS,
						LiverScenario.CWSE,
						LiverScenario.MLS,
						LiverScenario.MLSE
					};
					var finalCascadeList = new List<LiverScenario> {
						LiverScenario.CWE,
						LiverScenario.CWSE,
						LiverScenario.MLE,
						LiverScenario.MLSE
					};
					// Cascade checks run in order and the first match wins, skipping the
					// per-scenario curve; the ending checks test whether the spent share is within
					// the configured duration of the end.
					if (limits < The.Config.DirectorStartingCascadesDuration && completion < The.Config.DirectorStartingCascadesStopAtCompletion && alwaysCascadesList.Contains(LiverScenario)) {
						r = (The.Config.DirectorStartingCascadesIntensity);
						StateReason.Add(string.Format("Starting cascade, set H={0}", r));
						break;
					} 
					if (limits > 1 - The.Config.DirectorEndingCascadesDuration && completion < The.Config.DirectorEndingCascadesStopAtCompletion && finalCascadeList.Contains(LiverScenario)) {
						r = (The.Config.DirectorEndingCascadesIntensity);
						StateReason.Add(string.Format("Ending cascade, set H={0}", r));
						break;
					}
					// HWE and HWSE get the ending cascade regardless of completion, unlike the
					// list above.
					if (limits > 1 - The.Config.DirectorEndingCascadesDuration && exceptionForCascades.Contains(LiverScenario)) {
						r = (The.Config.DirectorEndingCascadesIntensity);
						StateReason.Add(string.Format("Ending cascade, set H={0}", r));
						break;
					}
					switch (LiverScenario) {
						case LiverScenario.EW:
							r = (CalcLinearStrategy(limits, completion, The.Config.DirectorBlueStrategyDesiredLimit, The.Config.DirectorBlueStrategySimplifyPerAttempt));
							StateReason.Add(string.Format("EW, set H={0}", r));
							break;
						case LiverScenario.HW:
						case LiverScenario.HWE:
						case LiverScenario.HWS:
						case LiverScenario.HWSE:
							r = (CalcLinearStrategy(limits, completion, The.Config.DirectorGreenStrategyDesiredLimit, The.Config.DirectorGreenStrategySimplifyPerAttempt));
							StateReason.Add(string.Format("HW, set H={0}", r));
							break;
						case LiverScenario.CW:
						case LiverScenario.CWE:
						case LiverScenario.CWS:
						case LiverScenario.CWSE:
							r = (CalcLinearStrategy(limits, completion, The.Config.DirectorRedStrategyDesiredLimit, The.Config.DirectorRedStrategySimplifyPerAttempt));
							StateReason.Add(string.Format("CW, set H={0}", r));
							break;
						case LiverScenario.ML:
						case LiverScenario.MLE:
						case LiverScenario.MLS:
						case LiverScenario.MLSE:
							r = (CalcLinearStrategy(limits, completion, The.Config.DirectorPurpleStrategyDesiredLimit, The.Config.DirectorPurpleStrategySimplifyPerAttempt));
							StateReason.Add(string.Format("ML, set H={0}", r));
							break;
					}
					break;
			}
			// Penalties are subtracted from the strategy result and can push it below -1 before
			// the final clamp.
			var movesCount = this.movesCount();
			if (movesCount > The.Config.DirectorMakeHarderIfMovesMoreThan) {
				var modifier = (movesCount - The.Config.DirectorMakeHarderIfMovesMoreThan) * The.Config.DirectorMakeHarderFactorPerMove;
				r -= modifier;
				StateReason.Add(string.Format("Many moves, -{0}", modifier));
			}
			var bonusCount = this.bonusCount();
			if (bonusCount > 0) {
				var modifier = bonusCount * The.Config.DirectorPenaltyPerBonus;
				r -= modifier;
				StateReason.Add(string.Format("{0} bonuses, -{1}", bonusCount, modifier));
			}
			var flashCount = this.flashCount();
			if (flashCount > 0) {
				var modifier = flashCount * The.Config.DirectorPenaltyPerCleaver;
				r -= modifier;
				StateReason.Add(string.Format("{0} cleavers, -{1}", flashCount, modifier));
			}
			// Floor and ceiling start at the full range and are only tightened by the checks
			// below.
			var minForGold = -1f;
			var maxForCombos = 1f;
			if (investments > 0) {
				var investmentsRaw = Investments;
				if (isPlayerSpentRealMoney) {
					investmentsRaw += The.Config.DirectorAddToInvestmentsForRealCashPurchase;
				}
				// Example: 50 invested with a maximum threshold of 200 gives a floor of 0.25;
				// real-money purchases add a configured bonus first, and the floor never exceeds
				// 1.
				minForGold = Mathf.Min(1f * investmentsRaw / The.Config.DirectorInvestmentsToSetHelperOnMaximum, 1);
				StateReason.Add(string.Format("Investments, set minimum H to {0}", minForGold));
			}
			if (movesCount < The.Config.DirectorMakeEasierIfMovesLessThan && itemsCount() >= The.Config.DirectorMarblesThresholdToMakeEasierIfFewMoves) {
				// The floor rises in proportion to how far the move count falls below the
				// threshold, only when the board has enough items.
				minForGold = minForGold.Max((The.Config.DirectorMakeEasierIfMovesLessThan - movesCount) * The.Config.DirectorMakeEasierFactorPerMove);
				StateReason.Add(string.Format("Few moves, set minimum H to {0}", minForGold));
			}
			if (combo() > The.Config.DirectorPreventCombosLongerThan) {
				maxForCombos = 0;
				StateReason.Add(string.Format("Too long combo, set maximum H to {0}", maxForCombos));
			}
			if (Strategy == DirectorStrategy.Liver && LiverScenario == LiverScenario.EW) {
				minForGold = minForGold.Max(0);
				StateReason.Add("EW, set minimum H to 0");
			}
			// Checked after the EW rule, so an extremely long combo forces both bounds to 0 and
			// the result to exactly 0.
			if (combo() > The.Config.DirectorDisableIfCombosLongerThan) {
				maxForCombos = 0;
				minForGold = 0;
				StateReason.Add("Extremely long combo, disable Director, set H=0");
			}
			if (softlaunchABCMode == SoftlaunchABCMode.HelpOnly) {
				minForGold = minForGold.Max(0);
			}
			// Capping the floor at the ceiling keeps the clamp valid when a combo sets the ceiling
			// to 0 but the floor is positive.
			minForGold = Mathf.Min(minForGold, maxForCombos);
			return r.Clamp(minForGold, maxForCombos);
		}

		/// <summary>
		/// Returns a value in [-1, 1], positive when the spent share of the limit runs ahead of
		/// completion. Example with defaults and helperOffset 2: offset is 1.1 - 0.1 = 1.0; with
		/// limit 0.5 and completion 0.3, raw is 0.5 - 0.3 - 0.1 = 0.1 and scaled is sin(0.05π) ≈
		/// 0.156. Each attempt lowers the completion weight, raising the help.
		/// </summary>
		private float CalcLinearStrategy(float limit, float completion, float desiredLimit = 1.1f, float offsetPerAttempt = 0.05f)
		{
			var offset = desiredLimit - helperOffset * offsetPerAttempt;
			var rawHelper = limit - completion * offset - (desiredLimit - 1f).Max(0);
			var scaledHelper = Mathf.Sin(Mathf.Pi / 2 * (rawHelper).Clamp(-1, 1));
			StateReason.Add(string.Format("Desired Limit: {0}; Raw Helper: {1}; Scaled Helper: {2}", offset, rawHelper, scaledHelper));
			return scaledHelper;
		}

		public float GetLimitsFactor()
		{
			// A turn limit takes precedence over a time limit. Example: 20 turns with 15 left
			// gives 0.25 spent; with neither limit the level counts as fully spent.
			if (turnLimit > 0f)
				return (turnLimit - turnsLeft()) / turnLimit;
			if (timeLimit > 0f)
				return (timeLimit - timeLeft()) / timeLimit;
			return 1f;
		}

		public float GetBoardCompletionFactor(bool ignoreClutteredness = false)
		{
			// A zero baseline gives a factor of 0, so a board with no clutter or no goal points
			// counts as fully clear or complete.
			var clutterednessFactor = (originalBoardClutteredness > 0) ? GetBoardClutteredness() / originalBoardClutteredness : 0;
			var clutterednessInvertedFactor = (1 - clutterednessFactor).Max(0);
			var incompletionFactor = (originalBoardIncompletion > 0) ? GetBoardIncompletionAbsolute() / originalBoardIncompletion : 0;
			var completionFactor = 1 - incompletionFactor;
			if (originalBoardClutteredness > 0 && !ignoreClutteredness) {
				// Clearing 80% of the original clutter already counts as fully clear. Example:
				// goal points 10 to 4 gives completion 0.6; clutter 20 to 10 gives 0.5 / 0.8 =
				// 0.625; the result is their average, 0.6125.
				var c = (clutterednessInvertedFactor / 0.8f).Min(1);
				StateReason.Add(string.Format("Completion: {0} of {1}; Clearness: {2} of {3}", originalBoardIncompletion - GetBoardIncompletionAbsolute(), originalBoardIncompletion, originalBoardClutteredness - GetBoardClutteredness(), originalBoardClutteredness));
				return (completionFactor + c) / 2;
			}
			return completionFactor;
		}

		public int GetBoardIncompletionAbsolute()
		{
			var r = 0;
			foreach (var goal in goals) {
				// Negative hit points are counted as zero so that an overfilled goal cannot offset
				// the others.
				r += goal.HitPoints().Max(0);
			}
			return r;
		}

		private float GetBoardClutteredness()
		{
			var weightsBlockers = new Dictionary<CellBlocker, int>
			{
				{ CellBlocker.DeepDesert, 0 },
				{ CellBlocker.Desert, 1 },
				{ CellBlocker.Chain, 1 },
				{ CellBlocker.DoubleChain, 2 },
				{ CellBlocker.None , 0},
				{ CellBlocker.Obstacle1 , 1},
				{ CellBlocker.Obstacle2 , 2},
				{ CellBlocker.Obstacle3 , 3},
				{ CellBlocker.Sticker1, 1 },
				{ CellBlocker.Sticker2, 2 },
				{ CellBlocker.Sticker3, 3 },
				{ CellBlocker.IceCube1, 1 },
				{ CellBlocker.IceCube2, 2 },
				{ CellBlocker.IceCube3, 3 },
				{ CellBlocker.Galantine1, 1 },
				{ CellBlocker.Galantine2, 2 },
				{ CellBlocker.Galantine3, 3 },
				{ CellBlocker.Galantine1Egg, 1 },
				{ CellBlocker.Galantine2Egg, 2 },
				{ CellBlocker.Galantine3Egg, 3 },
			};
			var weightsItems = new Dictionary<ItemKind, int>
			{
				{ ItemKind.ItemFakePaper11Kind, 1 },
				{ ItemKind.ItemFakePaper22Kind, 2 },
				{ ItemKind.ItemFakePaper23Kind, 2 },
				{ ItemKind.ItemFakePaper33Kind, 3 },
				{ ItemKind.ItemBlockerBombKind, 2 },
				{ ItemKind.ItemTrash1Kind, 1 },
				{ ItemKind.ItemTrash2Kind, 2 },
				{ ItemKind.ItemTrash3Kind, 3 },
				{ ItemKind.ItemSticker1Kind, 1 },
				{ ItemKind.ItemSticker2Kind, 2 },
				{ ItemKind.ItemSticker3Kind, 3 },
			};
			float r = 0;
			for (var x = 0; x < board.Width; x++) {
				for (var y = 0; y < board.Height; y++) {
					var cell = board[x, y];
					if (cell != null) {
						if (cell.IsWaffle) {
							// Waffle cells add their original blocker minus the current one plus
							// one, using the enums' integer values, rather than a table weight.
							r += (int)cell.originallyBlocked - (int)cell.blocked + 1;
						} else {
							if (!weightsBlockers.ContainsKey(cell.blocked)) {
								// Every non-waffle blocker must appear in the table above; a new
								// blocker type throws here until given a weight.
								throw new Lime.Exception("Forgotten blocker type in Director.GetBoardClutteredness().");
							}
							r += weightsBlockers[cell.blocked];
						}
						// Items not in the table add nothing; null cells are skipped entirely.
						if (cell.Item != null && weightsItems.ContainsKey(cell.Item.kind)) {
							r += weightsItems[cell.Item.kind];
						}
					}
				}
			}
			return r;
		}
	}
}
