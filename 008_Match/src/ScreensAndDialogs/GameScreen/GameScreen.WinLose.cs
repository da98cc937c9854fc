/*
 * Ends a level on the game screen. On a win or a loss it updates lives, picks a host line and a
 * host animation from what happened on the board, and raises LevelCompleted with the result. Win
 * sets the state and queues ShowWinBar as a root task. ShowLoseBar is a coroutine: it waits a
 * short delay, then waits until this screen is the top dialog, then adjusts lives and builds a
 * LoseLevel dialog whose Closed callback raises LevelCompleted. Message choice goes through
 * ChooseMessage, which walks the priority-ordered groups from WinMessages or LoseMessages and
 * keeps recent picks in a list so they repeat less. Close unhooks the screen's handlers and sends
 * the play summary unless the finish reason is Abort.
 */
namespace Match.ScreensAndDialogs.GameScreen
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Lime;
	using Toolbox = Match.Toolbox;
	using Match.Analytics.Types;
	using Match.Testing;
	using System.Diagnostics;
	using static Match.Narrative.LevelComplete;

	public partial class GameScreen : Dialog
	{

		public void SwitchLevelPlaySummaryEnabled()
		{
			// The flag is flipped first so that both the icon refresh and the saved settings see
			// the new value.
			LevelPlaySummary.Enabled = !LevelPlaySummary.Enabled;

			UpdateLevelPlaySummaryIcon();

			LevelPlaySummary.SaveSettings();
		}

		private void UpdateLevelPlaySummaryIcon()
		{
			// If the node is not in the world, nothing is updated.
			var container = The.World.TryFindNode("LevelPlaySummaryIcon") as Widget;
			if (container != null)
			{
				container.Layer = 99;
				container.Visible = LevelPlaySummary.Enabled;

				// int.Parse throws unless the Counter label already holds an integer. Comparing
				// the shown value with SummaryCounter means the blink plays only when the count
				// has changed since the last refresh.
				var currentSummaryCount = int.Parse(container["Counter"].Text);

				if (currentSummaryCount != LevelPlaySummary.SummaryCounter)
				{
					// The counter and its shadow label get the same text so they stay matched.
					container["Counter"].Text = container["CounterShadow"].Text = LevelPlaySummary.SummaryCounter.ToString();
					container.TryRunAnimation("blink");
				}
			}
		}

		private void UpdateLevelInfoIcon()
		{
			// Shows "Disabled" when the director has no strategy; otherwise it shows the scenario
			// name.
			var strategy = Director.Strategy == DirectorStrategy.None ? "Disabled" : Director.LiverScenario.ToString();

			var container = The.World.TryFindNode("LevelPlaySummaryIcon") as Widget;
			if (container != null)
			{
				// Tier is zero-based but shown one-based, so Tier 0 displays "Tier: 1". KB levels
				// leave this slot empty.
				var tier = Info.IsKbLevel ? string.Empty : string.Format(" | Tier: {0}", Tier + 1);

				container["Info"].Text = container["InfoShadow"].Text =
					string.Format("Level: {0} {1} | Strategy: {2} | Attempt: {3}", levelTitle, tier, strategy, LevelPlaySummary.Attempt);
			}
		}

		private void Win()
		{
			// A life comes back only if lifeTaken is set and lives are under the maximum. With a
			// maximum of 5, 4 lives become 5; at 5 nothing is added.
			if (lifeTaken && The.Progress.Lives < The.Progress.GetMaxLives())
			{
				The.Progress.AddLives(1);
			}

			LevelPlaySummary.FinishReasonsDescription = FinishReasonFlags.Win;
			The.SoundManager.PlayMusic("Win", false);
			// The board is locked and the state set to Won before the win-bar task is queued. From
			// Won, ShouldDisplayAds reports true.
			board.Locked = true;
			state = State.Won;
			inGameMenuControl.Hide();
			Root.Tasks.Add(ShowWinBar());
		}

		/// <summary>
		/// Returns a random line from the first group that still has a line not in usedMessages, so
		/// earlier groups win. Example: groups [[a,b],[c]] with a and b used gives c. If every line
		/// in every group is used, the list is cleared and the search restarts from the first
		/// group. The restart enumerates messages again, so iterator sources rerun.
		/// </summary>
		private string ChooseMessage(IEnumerable<string[]> messages, List<string> usedMessages)
		{
			foreach (var message in messages)
			{
				var list = new List<string>();
			
				foreach (var txt in message)
				{
					if (!usedMessages.Contains(txt))
					{
						list.Add(txt);
					}
				}
			
				if (list.Count > 0)
				{
					var m = Toolbox.Random(list);
					// usedMessages holds at most 11 lines; the oldest is dropped before a twelfth
					// is added.
					if (usedMessages.Count == 11)
					{
						usedMessages.RemoveAt(0);
					}
					
					usedMessages.Add(m);
					return m;
				}
			}
			
			usedMessages.Clear();
			return ChooseMessage(messages, usedMessages);
		}

		private IEnumerator<object> ShowWinBar()
		{
			// Yields null until this screen is the top dialog, so the result waits behind any
			// dialog open above it.
			while (!IsTopDialog())
			{
				yield return null;
			}

			// KB levels skip the fade and the host message, and report only IsWon.
			if (Info.IsKbLevel)
			{
				LevelCompleted?.Invoke(this, new LevelCompleteArgs { IsWon = true });
				yield break;
			}

			// The UI and board are faded out before the completion arguments are built.
			ChangeUIOpacity(0);
			ChangeBoardOpacity(0);
			
			var args = new NormalLevelCompleteArgs
			{
				IsWon = true,
				HostAnimation = HostWinAnimationOverride(),
				HostCheerText = ChooseMessage(WinMessages(), usedWinMessages)
			};

			LevelCompleted?.Invoke(this, args);
		}
		
		/// <summary>
		/// Groups come in priority order, and ChooseMessage takes the first one with unused lines.
		/// A perfect match on a timed level therefore picks from WinWithPerfectMatch before
		/// WinAtTimedLevel. The conditions are evaluated lazily, only as far as they are read.
		/// WinGeneric is always yielded last as the fallback.
		/// </summary>
		private IEnumerable<string[]> WinMessages()
		{
			var events = board.TurnEvents;
			if (perfectMatchHappened)
			{
				yield return WinText.WinWithPerfectMatch;
			}

			// Needs levelIdentity to be set, and applies only while the stored tier for this level
			// in the city data is below 3.
			if (Info.IsHard && levelIdentity != null && city.Data(The.Progress).GetTier(levelIdentity.Index) < 3)
			{
				yield return WinText.WinAtHardLevel;
			}

			if (Info.timeLimit > 0)
			{
				yield return WinText.WinAtTimedLevel;
			}

			if (previousAttempts >= 2)
			{
				yield return WinText.WinAfterLosing2OrMoreTimes;
			}

			if (events.Contains(PlayBoard.TurnEvent.StartedWithCleaverAndCleaverCombo))
			{
				yield return WinText.WinUsingCleaverCleaverOnLastTurn;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.StartedWithChiefsPowerCombo))
			{
				yield return WinText.WinUsingChefsPowerOnLastTurn;
			}

			if (events.Contains(PlayBoard.TurnEvent.StartedUsingShovel))
			{
				yield return WinText.WinUsingShovelOnLastTurn;
			}

			if (events.Contains(PlayBoard.TurnEvent.StartedUsingEarthquake))
			{
				yield return WinText.WinUsingEarthquakeOnLastTurn;
			}

			if (events.Contains(PlayBoard.TurnEvent.StartedUsingWaterfall))
			{
				yield return WinText.WinUsingWaterfallOnLastTurn;
			}

			if (events.Contains(PlayBoard.TurnEvent.StartedUsingPowerUp))
			{
				yield return WinText.WinUsingPowerUpOnLastTurn;
			}

			// Applies only to turn-limited levels where finishTurnsInitial is 12 or more.
			if (Info.turnLimit > 0 && finishTurnsInitial >= 12)
			{
				yield return WinText.WinWithAtLeast12MovesLeft;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.HugeComboHappened))
			{
				yield return WinText.WinWithHugeCombo;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedDrop))
			{
				yield return WinText.WinCompletingDrops;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedTile))
			{
				yield return WinText.WinCompletingTiles;
			}

			if (events.Contains(PlayBoard.TurnEvent.GoalReachedTrash))
			{
				yield return WinText.WinCompletingTrash;
			}

			if (events.Contains(PlayBoard.TurnEvent.GoalReachedBonusLine))
			{
				yield return WinText.WinCompletingKnives;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedBonusLightning))
			{
				yield return WinText.WinCompletingAxes;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedBonusBomb))
			{
				yield return WinText.WinCompletingBombs;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedBonusKite))
			{
				yield return WinText.WinCompletingKites;
			}

			if (events.Contains(PlayBoard.TurnEvent.GoalReachedObstacle))
			{
				yield return WinText.WinCompletingObstacles;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedEggs))
			{
				yield return WinText.WinCompletingEggs;
			}

			if (events.Contains(PlayBoard.TurnEvent.GoalReachedButter))
			{
				yield return WinText.WinCompletingButter;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedWaffle))
			{
				yield return WinText.WinCompletingWaffles;
			}
			
			if (events.Contains(PlayBoard.TurnEvent.GoalReachedDesert))
			{
				yield return WinText.WinCompletingDesert;
			}
			
			yield return WinText.WinGeneric;
		}

		private IEnumerator<object> ShowLoseBar(bool bombExploded, bool loseLife)
		{
			// A bomb loss waits 1.5 instead of 1 before continuing.
			if (bombExploded)
			{
				yield return 1.5f;
			}
			else
			{
				yield return 1f;
			}

			while (!IsTopDialog())
			{
				yield return null;
			}
			
			// Called before lives are adjusted below.
			The.ApplicationData.GetLivesByTime();

			// On a life-costing loss, a life is deducted only when lifeTaken is not set. Otherwise
			// a taken life is returned, under the same maximum-lives cap as Win.
			if (loseLife)
			{
				if (!lifeTaken)
				{
					The.Progress.AddLives(-1);
				}

				if (The.Progress.Lives == 0)
				{
					Toolbox.LogCustomPlacement("lives_zero");
				}
			}
			else
			{
				if (lifeTaken && The.Progress.Lives < The.Progress.GetMaxLives())
				{
					The.Progress.AddLives(1);
				}
			}

			// Any pending soup rewards dialog is shown and awaited before the loss flow continues.
			if (SpawnSoupDrops && SoupOfTheDayDialog.RewardsPending() > 0)
			{
				yield return new SoupOfTheDayDialog().WaitForDisappear();
			}

			// The bot path and the dialog's Closed callback both use this. The board analysis
			// runs, and prints to the console, only when the callback fires.
			Action<bool> action = replay =>
			{
				LevelCompleted?.Invoke(this, new LevelCompleteArgs { IsLose = true, IsReplay = replay, IsOneTurnOrHammerLeftToWin = IsOneTurnOrHammerLeftToWin(true), IsInvested = Director.Investments > 0 });
			};

			// Under a bot test the dialog is skipped and a non-replay loss is reported at once.
			if (Bot.IsBotTestActive)
			{
				action(false);
			}
			else
			{
				// The LoseLevel instance is not stored; LevelCompleted is raised only through its
				// Closed callback.
				new LoseLevel(city, Info, bombExploded, loseLife, ChooseMessage(LoseMessages(), usedLoseMessages), HostLoseAnimatonOverride()) { Closed = action };
			}

			// Tiers above 2 log no failure placement.
			if (Tier == 0)
			{
				Toolbox.LogCustomPlacement("level_fail_1stTier");
			}
			else if (Tier == 1)
			{
				Toolbox.LogCustomPlacement("level_fail_2ndTier");
			}
			else if (Tier == 2)
			{
				Toolbox.LogCustomPlacement("level_fail_3rdTier");
			}
		}

		private bool IsOneTurnOrHammerLeftToWin(bool outputToConsole)
		{
			// A fresh analyzer is built per call. Both checks run before the OR, so the hammer
			// check runs even when a swap exists.
			var boardAnalyzer = new Source.Game.BoardAnalyzer(board, powerUpsController, Goals);
			var canSwap = boardAnalyzer.CheckMonetizationPoint();
			var canHammer = boardAnalyzer.CalculateHammer();

			if (outputToConsole)
			{
				Console.WriteLine($"BoardAnalyzer: 1M={canSwap}, 1H={canHammer}");
			}

			return canSwap || canHammer;
		}

		public bool TryGetMonetizationPointForSwap(out List<IntVector2> pairSwap)
		{
			// Stays null when no swap is found.
			pairSwap = null;

			var boardAnalyzer = new Source.Game.BoardAnalyzer(board, powerUpsController, Goals);

			if (boardAnalyzer.CheckMonetizationPoint())
			{
				pairSwap = boardAnalyzer.SwapPair;
				return true;
			}

			return false;
		}

		public bool TryGetMonetizationPointForHammer(out IntVector2 hammerUseCellPosition)
		{
			// (-1, -1) is returned when no hammer cell is found.
			hammerUseCellPosition = new IntVector2(-1, -1);
            var boardAnalyzer = new Source.Game.BoardAnalyzer(board, powerUpsController, Goals);

			if (boardAnalyzer.CalculateHammer())
			{
				hammerUseCellPosition = boardAnalyzer.HammerUseCellPosition;
				return true;
			}

			return false;
		}

		private bool IsGoalFialed(GoalType type)
		{
			// A goal the level does not have counts as not failed.
			var g = GetGoal(type);
			if (g == null)
			{
				return false;
			}

			return !g.IsCompleted;
		}

		/// <summary>
		/// Same priority rule as WinMessages, ending with LoseGeneric.
		/// </summary>
		private IEnumerable<string[]> LoseMessages()
		{
			if (Info.timeLimit > 0)
			{
				yield return LoseText.LoseAtTimedLevel;
			}

			if (Info.IsHard && levelIdentity != null && city.Data(The.Progress).GetTier(levelIdentity.Index) < 3)
			{
				yield return LoseText.LoseAtHardLevel;
			}

			// Also requires at least 200 gold.
			if (IsCloseToCompletion() && The.Progress.Gold >= 200)
			{
				yield return LoseText.LoseWith1LastGoalItemFailed;
			}

			if (IsGoalFialed(GoalType.MatchAround) && city == Match.City.Italy && !Info.IsKbLevel)
			{
				yield return LoseText.LoseWithMatchAroundGoalFailed;
			}

			// Only the first resource or marble goal is checked. With no such goal the null result
			// is not equal to false, so the group is skipped.
			if (Goals.FirstOrDefault(g => g.IsResourceGoal || g.IsGenericMarbleGoal)?.IsCompleted == false)
			{
				yield return LoseText.LoseWithItemsOrResourcesGoalFailed;
			}

			if (IsGoalFialed(GoalType.Drop))
			{
				yield return LoseText.LoseWithDropsGoalFailed;
			}

			if (IsGoalFialed(GoalType.HiddenObject))
			{
				yield return LoseText.LoseWithHiddenObjectGoalFailed;
			}

			if (IsGoalFialed(GoalType.Trash))
			{
				yield return LoseText.LoseWithTrashGoalFailed;
			}

			if (IsGoalFialed(GoalType.Tile))
			{
				yield return LoseText.LoseWithTilesGoalFailed;
			}
			
			if (IsGoalFialed(GoalType.BonusKite))
			{
				yield return LoseText.LoseAtKites;
			}
			
			if (IsGoalFialed(GoalType.Eggs))
			{
				yield return LoseText.LoseAtEggs;
			}
			
			if (IsGoalFialed(GoalType.Butter))
			{
				yield return LoseText.LoseAtButter;
			}
			
			if (IsGoalFialed(GoalType.Waffle))
			{
				yield return LoseText.LoseAtWaffles;
			}
			
			if (IsGoalFialed(GoalType.Desert))
			{
				yield return LoseText.LoseAtDesert;
			}

			if (Info.NumNonResourceMarbles >= 3)
			{
				yield return LoseText.LoseOnLevelWithAtLeast3TastyItems;
			}

			// For a non-negative attempt count, exactly one of the 0, 1 or more-than-1 groups is
			// yielded.
			if (previousAttempts == 0)
			{
				yield return LoseText.Lose1stTime;
			}

			if (Tier == 1 || Tier == 2)
			{
				yield return LoseText.LoseOn2ndOr3rdTier;
			}

			if (previousAttempts == 1)
			{
				yield return LoseText.Lose2ndTime;
			}

			if (previousAttempts > 1)
			{
				yield return LoseText.Lose3OrMoreTimes;
			}

			yield return LoseText.LoseGeneric;
		}

		private  string HostWinAnimationOverride()
		{
			// The first matching case decides. Drop and Butter each win only on a RandomBool, so a
			// drop level can fall through to Butter or to the mixed Happy, Eat and Silly pool.
			var turnEvents = board.TurnEvents;
			if (perfectMatchHappened)
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.PerfectMatch);
			}

			if (Info.timeLimit > 0)
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.TimedLevel);
			}

			if (turnEvents.Contains(PlayBoard.TurnEvent.StartedWithChiefsPowerCombo))
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.ChefsPower);
			}

			if (turnEvents.Contains(PlayBoard.TurnEvent.StartedUsingShovel))
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Shovel);
			}

			if (turnEvents.Contains(PlayBoard.TurnEvent.StartedUsingEarthquake))
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Earthquake);
			}

			if (turnEvents.Contains(PlayBoard.TurnEvent.StartedUsingWaterfall))
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Waterfall);
			}

			if (turnEvents.Contains(PlayBoard.TurnEvent.GoalReachedTile))
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Tiles);
			}
			
			if (turnEvents.Contains(PlayBoard.TurnEvent.GoalReachedTrash))
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Trash);
			}
			
			if (turnEvents.Contains(PlayBoard.TurnEvent.GoalReachedHiddenObject))
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.HiddenObject);
			}

			if (Goals.Any(g => g.Type == GoalType.Drop) && Mathf.RandomBool())
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Plates);
			}

			if (Goals.Any(g => g.Type == GoalType.Butter) && Mathf.RandomBool())
			{
				return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Butter);
			}

			return Toolbox.Random(Narrative.LevelComplete.WinAnimation.Happy.Concat(Narrative.LevelComplete.WinAnimation.Eat).Concat(Narrative.LevelComplete.WinAnimation.SillyAnimation).ToList());
		}

		private string HostLoseAnimatonOverride()
		{
			// Same first-match rule; a failed Tile goal picks from the tile and sad animations
			// together.
			if (Info.timeLimit > 0)
			{
				return Toolbox.Random(Narrative.LevelComplete.LoseAnimation.TimedLevel);
			}

			if (IsGoalFialed(GoalType.Tile))
			{
				return Toolbox.Random(Narrative.LevelComplete.LoseAnimation.Tiles.Concat(Narrative.LevelComplete.LoseAnimation.Sad).ToList());
			}

			if (IsGoalFialed(GoalType.MatchAround) && city == Match.City.Italy && !Info.IsKbLevel)
			{
				return Toolbox.Random(Narrative.LevelComplete.LoseAnimation.MatchAround);
			}

			if (IsGoalFialed(GoalType.Drop))
			{
				return Toolbox.Random(Narrative.LevelComplete.LoseAnimation.Plates);
			}

			if (IsGoalFialed(GoalType.Butter))
			{
				return Toolbox.Random(Narrative.LevelComplete.LoseAnimation.Butter);
			}

			return Toolbox.Random(Narrative.LevelComplete.LoseAnimation.Sad.Concat(Narrative.LevelComplete.LoseAnimation.Eat).Concat(Narrative.LevelComplete.LoseAnimation.SillyAnimation).ToList());
		}

		private bool IsCloseToCompletion()
		{
			// An unmet score goal rules out "close" at once.
			if (scoreGoal != null && !scoreGoal.IsCompleted)
			{
				return false;
			}

			// Each pair is a goal type and the largest remaining count still treated as close.
			// Types not listed, such as Tile or Butter, are ignored.
			var goals = new Tuple<GoalType, int>[]
			{
				Tuple.Create(GoalType.HiddenObject, 1), Tuple.Create(GoalType.Drop, 1), Tuple.Create(GoalType.MatchAround, 1),
				Tuple.Create(GoalType.Res1, 3), Tuple.Create(GoalType.Res3, 3), Tuple.Create(GoalType.Res2, 3),
				Tuple.Create(GoalType.Marble1, 3), Tuple.Create(GoalType.Marble2, 3), Tuple.Create(GoalType.Marble3, 3), Tuple.Create(GoalType.Marble4, 3),
				Tuple.Create(GoalType.Marble5, 3), Tuple.Create(GoalType.Marble6, 3), Tuple.Create(GoalType.Marble7, 3), Tuple.Create(GoalType.Marble8, 3),
				Tuple.Create(GoalType.BonusLine, 1), Tuple.Create(GoalType.BonusBomb, 1), Tuple.Create(GoalType.BonusKite, 1), Tuple.Create(GoalType.BonusLightning, 1),
				Tuple.Create(GoalType.Trash, 1), Tuple.Create(GoalType.Obstacle, 1), Tuple.Create(GoalType.Eggs, 1), Tuple.Create(GoalType.Desert, 1)
			};

			var closeToGoal = false;
			var goalsNotCompleted = 0;
			
			foreach (var goal in goals)
			{
				var subGoal = GetGoal(goal.Item1);
				if (subGoal != null && !subGoal.IsCompleted)
				{
					goalsNotCompleted++;

					// A second incomplete listed goal returns false, so true needs exactly one
					// incomplete goal. Example: Res1 at 7 of 10 leaves 3, which is at most 3, so
					// true; at 6 of 10 it leaves 4, so false.
					if (goalsNotCompleted > 1)
					{
						return false;
					}
					
					if (subGoal.Target - subGoal.Current() <= goal.Item2)
					{
						closeToGoal = true;
					}
				}
			}

			return closeToGoal;
		}

		public override void Close()
		{
			// The bot's screen reference is cleared and the summary finalized before it is sent.
			Bot.UpdateGameScreenInstance(null);

			UpdateLevelPlaySummary();

			if (IsAllowSaveLevelPlaySummary())
			{
				LevelPlaySummary.SendToServer();
			}

			inGameMenuControl.DisableClicks = true;
			// Detaching these handlers stops the closed screen from receiving application,
			// progress and shop events.
			The.Application.OrientationChanged -= OrientationChanged;
			The.Application.ShouldDisplayAdsHandler = null;
			The.SocialManager.ProgressLoaded -= ProgressUpdated;
			Shop.OnPowerUpsPurchased -= ShopPowerUpsPurchasedHandler;
            WheelOfFortuneFree.OnPowerUpGifted -= ShopPowerUpsPurchasedHandler;
			The.SoundManager.PlayAmbient(null);
			The.SoundManager.PlayMusic(null, true, 1f);
			board?.TutorialConditionDone?.Invoke();
			base.Close();

			// Instance is cleared only if it still points here, so a newer screen's reference is
			// kept.
			if (Instance == this)
			{
				Instance = null;
			}
		}

		private bool IsAllowSaveLevelPlaySummary()
		{
			return LevelPlaySummary.FinishReasonsDescription != FinishReasonFlags.Abort;
		}

		public int GetTechScore()
		{
			// Indices 0, 1 and 2 of MatchedMarbles back the tech, art and sci scores.
			return board.MatchedMarbles[0];
		}

		public int GetArtScore()
		{
			return board.MatchedMarbles[1];
		}

		public int GetSciScore()
		{
			return board.MatchedMarbles[2];
		}

		public int GetDeliveredStones()
		{
			// Goal minus cornerstones still on the board: a goal of 5 with 2 left gives 3. The
			// tile, butter and hidden-object getters below use the same rule.
			return deliverStoneGoal - board.NumCornerstones();
		}

		public int GetDeliverStoneGoal()
		{
			return deliverStoneGoal;
		}

		public int GetScore()
		{
			return board.Score;
		}

		public int GetTurnLimit()
		{
			return turnLimit;
		}

		public int GetClearTilesGoal()
		{
			return clearTilesGoal;
		}

		public int GetCleanedTiles()
		{
			return clearTilesGoal - board.NumArmoredTiles();
		}

		public int GetButterGoal()
		{
			return fillWithButterGoal;
		}

		public int GetTilesFilledWithButter()
		{
			return fillWithButterGoal - board.NumCellsToFillWithButter();
		}

		public int GetFoundHiddenObjects()
		{
			return findHiddenObjectsGoal - board.NumHiddenObjects();
		}

		public int GetTurnsLeft()
		{
			// Returns -1 when there is no turn limit, and clamps at 0 if turns made exceed the
			// limit.
			if (turnLimit > 0)
			{
				return Math.Max(turnLimit - board.TurnsMade, 0);
			}

			return -1;
		}

		public int GetNumShuffles()
		{
			return numShuffles;
		}

		public Scoremeter GetScoremeter()
		{
			return scoremeter;
		}

		public bool ShouldDisplayAds()
		{
			// True only in the aborted, about-to-lose, lost and won states.
			return state == State.Aborted || state == State.AboutToLose || state == State.Lose || state == State.Won;
		}

		private void ProgressUpdated(bool manual)
		{
			// A manual progress load, or a city that is no longer unlocked, sets mustAbort.
			if (manual || !city.IsUnlocked())
			{
				mustAbort = true;
			}
		}

		private void AddExtraTime(int value)
		{
			// Raises the current limit and also the running total of extra time granted.
			timeLimit += value;
			extraTime += value;
		}

        /// <summary>
        /// Conditional("DEBUG") removes calls, including evaluation of their arguments, from
        /// non-DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void DebugWrite(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }
    }
}
