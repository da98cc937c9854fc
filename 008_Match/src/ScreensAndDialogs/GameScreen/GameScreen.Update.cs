/*
 * Runs the game screen's per-frame logic. Update advances the level clock and checks goals and the
 * move, time and marble-turn limits. It then steps a state machine from tutorial, idle and turn
 * processing into either the lose flow or the win phases: clear obstacles, convert leftover turns
 * or time into bonuses, fire the remaining power-ups, then call Win. Fields such as state, timer,
 * finishTurns, isLosing and idleUpdatesBeforeTutorialCheck carry decisions from one frame to the
 * next. Screen shake, pause speed, board hiding, score counting, the freeze power-up and life
 * deduction are also handled here.
 */
using Lime;
using System;
using System.Linq;
using Match.Analytics.Types;
using Match.ScreensAndDialogs;
using Match.Testing;
using Match.Tutorial;
using LetsEat;
using Yuzu;

namespace Match.ScreensAndDialogs.GameScreen
{
    public partial class GameScreen : Dialog
    {
        /// <summary>
        /// Clones the freeze effect once for every valid cell whose item has a positive turnLimit,
        /// and flies each clone along its spline from flySource to the cell. Each cell's turnLimit
        /// is zeroed after a staggered delay. If at least one cell is found, the board is locked,
        /// state becomes WaitingFreezerPowerUp and the method returns true; otherwise nothing
        /// changes and it returns false.
        /// </summary>
        private bool RunBombFreezeEffect(Widget flySource)
        {
            int count = 0;
            var freezeFx = board.BoardAnimsFrame["FreezeFXGroup"];
            // The delay grows by 0.5 for each frozen item, so three items are zeroed at 0.1s, 0.6s
            // and 1.1s, one after another.
            float timeout = 0.1f;
            foreach (var kbp in board.ValidCellPositions())
            {
                var cell = board.GetCell(kbp);
                if (cell.Item != null && cell.Item.turnLimit > 0)
                {
                    var anim = freezeFx.Clone() as Widget;
                    Root["FlyingAnimations"].AddNode(anim);

                    var spline = anim["Spline"];
                    // The source position is converted from its parent's space into the clone's
                    // space, then divided by the spline size, because the spline points are stored
                    // relative to that size.
                    var splinesStart = (flySource.Parent as Widget).CalcTransitionToSpaceOf(anim) * flySource.Position;
                    spline.Find<SplinePoint>("Start").Position = splinesStart / spline.Size;
                    var splinesEnd = boardContainer.CalcTransitionToSpaceOf(anim) * board.CellCenter(kbp);
                    spline.Find<SplinePoint>("End").Position = splinesEnd / spline.Size;

                    // The lambda captures this iteration's own cell variable, so each timer zeroes
                    // the item it was created for.
                    Root.Tasks.Add(Toolbox.Timer(timeout, () => cell.Item.turnLimit = 0));

                    count++;

                    timeout += 0.5f;
                }
            }
            if (count > 0)
            {
                board.Locked = true;
                this.state = State.WaitingFreezerPowerUp;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Moves displayValue toward targetValue by the largest power of ten that fits in the gap,
        /// one step per call, so it never overshoots. For example, with display 1200 and target
        /// 1534, the gap of 334 adds 100; after three calls the gap is 34 and 10 is added. Gaps of
        /// a million or more step by 1,000,000.
        /// </summary>
        void AnimateScore(ref int displayValue, int targetValue)
        {
            // A target at or below the shown value snaps the display straight to it, so a drop in
            // score is shown at once.
            if (displayValue >= targetValue)
            {
                displayValue = targetValue;
                return;
            }
            int diff = targetValue - displayValue;
            int[] animSteps = { 1000000, 100000, 10000, 1000, 100, 10, 1 };
            for (int i = 0; i < animSteps.Length; i++)
            {
                if (diff >= animSteps[i])
                {
                    displayValue += animSteps[i];
                    return;
                }
            }
        }

        /// <summary>
        /// Called once per frame with the elapsed seconds. The order matters: goal and limit checks
        /// fill goalsComplete, losing, isLosing and the counter flags first, and the state machine
        /// further down reads them in the same frame.
        /// </summary>
        private void Update(float delta)
        {
            bool goalsComplete = true;
            isLosing = false;
            string newLimitsGroup = "";
            // This value only shrinks through Math.Min with the marble and move limits. If neither
            // limit applies, 666 passes unchanged to board.MaxSwappingPairs.
            int turnBasedGoalMoves = 666;
            bool losing = false;
            int marbleTurnLimit;
            gameClockElapsedTime += delta;
            // On a longboard whose local goals are all done, the tutorial check is skipped while
            // the next part is loading.
            if (!board.IsLongboard || !GetAreAllLongboardLocalGoalsComplete())
            {
                // The tutorial check needs a settled, idle, top-most screen with no bot, booster
                // or pending turn. It also needs idleUpdatesBeforeTutorialCheck at zero, which the
                // countdown below reaches four idle frames after each turn. isTutorialChecked
                // stops the check from repeating.
                if (state == State.Idle && !Bot.IsBotTestActive && !board.IsSqueezed && !IsInBoosterActivatedState &&
                    !board.processingTurn && Dialog.Top is GameScreen && IsStatic() && board.IsFieldStatic() && !isTutorialChecked)
                {
                    bool showTutorial = false;
                    if (!Info.IsKbLevel)
                    {
                        //Show normal tutorials only if level is not last or “almost last”
                        if (showGoals && TurnsLeft > 5 && idleUpdatesBeforeTutorialCheck == 0 && !IsAllGoalsReached())
                        {
                            showTutorial = inGameTutorial.ShowMidGameTutorialsIfRequired();
                        }
                    }
                    else if (idleUpdatesBeforeTutorialCheck == 0)
                    {
                        showTutorial = inGameTutorial.ShowKbTutorialsIfRequired();
                    }
                    // The Tutorial state is entered only if a tutorial was actually shown. Match
                    // tips stay suppressed until the tutorial completes and the state returns to
                    // Idle.
                    if (showTutorial && !inGameTutorial.IsComplete)
                    {
                        state = State.Tutorial;
                        board.SuppressMatchTips = true;
                    }
                    isTutorialChecked = true;
                }
            }
            // goalsComplete starts true and is cleared by any unfinished goal. With no goals at
            // all it stays true.
            foreach (var goal in Goals)
            {
                goal.Update();
                if (!goal.IsCompleted)
                {
                    goalsComplete = false;
                }
            }
            // movesGoal is checked before its Update call, so this frame uses its completion from
            // the previous update.
            if (movesGoal != null && !movesGoal.IsCompleted)
            {
                goalsComplete = false;
            }
            scoreGoal?.Update();
            movesGoal?.Update();
            // Once the score goal is reached, every unfinished board goal is reminded on each
            // frame.
            if (scoreGoal != null)
            {
                if (scoreGoal.IsCompleted)
                {
                    foreach (BoardGoal goal in Goals.Where((goal) => !goal.IsCompleted))
                    {
                        goal.Remind();
                    }
                }
                else
                {
                    // On non-KB levels an unreached score goal blocks the win. KB levels ignore
                    // it.
                    goalsComplete &= Info.IsKbLevel;
                }
            }
            extraAnimation?.Update();
            bool hideCounterNeeded = false;
            bool timeOutNeeded = false;
            bool cascadeIsPending = false;
            // A negative marble turn count skips this block. Zero marks a loss, and
            // cascadeIsPending later classifies that loss as a bomb loss.
            var marbleTtu = board.GetTurnsLeft(false);
            marbleTurnLimit = marbleTtu;
            if (marbleTurnLimit >= 0)
            {
                turnBasedGoalMoves = Math.Min(turnBasedGoalMoves, marbleTurnLimit);

                if (marbleTurnLimit == 0)
                {
                    isLosing = true;
                    losing = true;
                    cascadeIsPending = true;
                }
            }

            if (turnLimit > 0)
            {
                // After a win, the counter shows the leftover finishTurns being converted, and the
                // out-of-moves flashing is stopped.
                if (displayFinishTurns)
                {
                    newLimitsGroup = finishTurns.ToString();
                    leftPanel["OutOfMovesFX"].RunAnimation("Stop");
                    turnsLimitsGroup.RunAnimation("Def");
                    flashingTurnsLimit = false;
                }
                else
                {
                    int turnsLeft = Math.Max(turnLimit - board.TurnsMade, 0);
                    // losing is set as soon as moves hit zero, which locks the board below.
                    // isLosing waits for a static field, so running cascades can still finish
                    // before the lose flow starts.
                    if (turnsLeft == 0 && board.IsFieldStatic())
                    {
                        isLosing = true;
                        hideCounterNeeded = true;
                    }
                    if (turnsLeft == 0)
                    {
                        losing = true;
                    }
                    turnBasedGoalMoves = Math.Min(turnBasedGoalMoves, turnsLeft);
                    newLimitsGroup = turnsLeft.ToString();
                    // With one to seven moves left, the text animation is chosen by the clamped
                    // count: 2 moves runs "3" and 6 runs "6". The flashing starts once and stops
                    // when the count leaves that range.
                    if (turnsLeft <= 7 && turnsLeft > 0)
                    {
                        LimitsGroup["LimitsTextGroup"].RunAnimation(turnsLeft.Clamp(3, 7).ToString());
                        if (!flashingTurnsLimit)
                        {
                            leftPanel["OutOfMovesFX"].RunAnimation("Start");
                            turnsLimitsGroup.RunAnimation("OutOfMoves");
                            flashingTurnsLimit = true;
                        }
                    }
                    else if (flashingTurnsLimit)
                    {
                        leftPanel["OutOfMovesFX"].RunAnimation("Stop");
                        turnsLimitsGroup.RunAnimation("Def");
                        flashingTurnsLimit = false;
                    }
                }

                turnsLimitsGroupLimits.Text = newLimitsGroup;
                turnsLimitsGroupLimitsLimits.Text = newLimitsGroup;
            }
            else if (Info.IsKbLevel && city != default(City))
            {
                losing = true;
                hideCounterNeeded = true;
                isLosing = true;
                turnsLimitsGroupLimits.Text =
                    turnsLimitsGroupLimitsLimits.Text = "0";
            }
            if (hasTimeLimit)
            {
                // Losing window focus opens the in-game menu. The clock only counts down while
                // nothing pauses it, including the menu, a frozen timer, the finish phase and the
                // startup animations.
                if (!Application.IsWindowFocused && !inGameMenuControl.Opened)
                {
                    inGameMenuControl.Show();
                }
                if (IsTopDialog() && timeFrozen == TimeFrozenType.None && !inGameMenuControl.Opened && !displayFinishTurns && Application.IsWindowFocused && !playingStartupAnimations)
                {
                    timeLimit -= delta;
                }
                int minutes = 0;
                int seconds = 0;
                // At zero the time is clamped and the board locks. The time-out loss waits until
                // numTimeFlyingAnims reaches zero.
                if (timeLimit <= 0)
                {
                    timeLimit = 0;
                    losing = true;
                    visibleTimeLimit = 0;
                    if (numTimeFlyingAnims == 0)
                    {
                        isLosing = true;
                        timeOutNeeded = true;
                    }
                    newLimitsGroup = "00:00";
                }
                else
                {
                    visibleTimeLimit = timeLimit;
                    // Whole seconds are split into minutes and seconds; for example, 125.7 gives 2
                    // and 5, shown as "02:05".
                    minutes = ((int)visibleTimeLimit) / 60;
                    seconds = ((int)visibleTimeLimit) % 60;
                    newLimitsGroup = $"{minutes:00}:{seconds:00}";
                }

                // The clock widgets are not touched in bot frame-skip mode.
                if (!Bot.FrameSkipMode)
                {
                    var minsText = $"{minutes:00}";
                    var secsText = $"{seconds:00}";
                    this.timeLimitsGroup["LimitsSeconds"].Text = secsText;
                    this.timeLimitsGroup["LimitsTextGroup/LimitsSeconds"].Text = secsText;

                    this.timeLimitsGroup["LimitsMinutes"].Text = minsText;
                    this.timeLimitsGroup["LimitsTextGroup/LimitsMinutes"].Text = minsText;

                    if (timeOutNeeded)
                    {
                        if (LimitsGroup.CurrentAnimation != "TimeOut")
                        {
                            LimitsGroup.RunAnimation("TimeOut");
                        }
                    }
                    else
                    {
                        LimitsGroup["CircleGroup"]["Circle"].Visible = !displayFinishTurns;
                        float minTime = (float)LimitsGroup.Markers.Find("TimeStart").Time;
                        float maxTime = (float)LimitsGroup.Markers.Find("TimeEnd").Time;
                        // The remaining fraction of Info.timeLimit is mapped onto the marker
                        // range: full time lands on TimeStart and zero lands on TimeEnd. With
                        // markers at 0 and 2, half the time left gives 1. Clamping keeps values
                        // above Info.timeLimit inside the range.
                        float animationTime = (minTime + (1f - visibleTimeLimit / Info.timeLimit) * (maxTime - minTime)).Clamp(minTime, maxTime);
                        LimitsGroup.AnimationTime = animationTime;
                    }
                }
            }
            if (isStuck)
            {
                isLosing = true;
                losing = true;
            }

            // With no city and simultaneous matches allowed, the board is locked and darkening is
            // off, whatever the limits say.
            bool suppressLosing = city == default(City) && board.AreSimultaneousMatchesAllowedButNormallyTheyShouldNot;
            board.AllowDarkening = Info.IsKbLevel && !suppressLosing;
            // Because && binds tighter than ||, the board locks on a loss or on completed goals
            // unless losing is suppressed, and always when suppressLosing is true.
            board.LockedByGameScreen = losing && !isLosingSuppressed || goalsComplete && !isLosingSuppressed || suppressLosing;
            board.MaxSwappingPairs = turnBasedGoalMoves;

            // The shown score takes one AnimateScore step every 0.08s. A gap of 250 takes seven
            // steps (two hundreds and five tens), about 0.56s.
            displayScoreUpdateTimer -= delta;
            if (displayScoreUpdateTimer < 0)
            {
                displayScoreUpdateTimer = 0.08f;
                AnimateScore(ref displayScore, board.Score);
            }

            if (!The.Application.IsTurboUpdate)
            {
                // The scoremeter is skipped during turbo updates.
                scoremeter.UpdateScore(board.Score, displayScore, delta, board.comboCounter > 0);
            }

            if (state == State.Tutorial)
            {
                // Setting -1 blocks both the zero test of the tutorial check and the countdown. No
                // new tutorial check happens until a finished turn resets the count to 4.
                if (inGameTutorial.IsComplete)
                {
                    board.SuppressMatchTips = false;
                    state = State.Idle;
                    idleUpdatesBeforeTutorialCheck = -1;
                }
            }
            else if (state == State.Idle)
            {
                // LockControl returning true means the board is busy with a turn, so the screen
                // waits in TurnProcessing.
                if (board.LockControl())
                {
                    state = State.TurnProcessing;
                }
                else if ((city != default(City) && Info.IsKbLevel) && goalsComplete)
                {
                    state = State.WonKB;
                }
                else
                {
                    if (board.IsLongboard && GetAreAllLongboardLocalGoalsComplete() && !Bot.MadeTestTurn)
                    {
                        Root.Tasks.Add(NextLongboardPartTask());
                    }
                    // The win path needs no next level, a static screen, and completed goals or
                    // the cheat flag. The first matching branch wins, so a frame that meets the
                    // win conditions never reaches the lose branch.
                    if (!HaveNextLevel() && IsStatic() && (forceCheatWin || goalsComplete && !isLosingSuppressed))
                    {
                        // On time levels the leftover time is converted into whole bonus units;
                        // for example, 23s with a BonusTime of 5 gives 4. Less than one BonusTime
                        // falls through to the remaining moves, which is 0 when there is no move
                        // limit.
                        if (hasTimeLimit && timeLimit >= BonusTime)
                        {
                            finishTurnsInitial = (int)(timeLimit / BonusTime);
                        }
                        else
                        {
                            finishTurnsInitial = Math.Max(turnLimit - board.TurnsMade, 0);
                        }
                        finishTurns = finishTurnsInitial;
                        displayFinishTurns = true;
                        perfectMatchHappened = false;

                        state = State.WonRemoveAllObstacle;
                        timer = 0.5f;
                        // The elapsed time includes any extra time that was granted. For example,
                        // a 60s limit plus 10 extra with 20 left gives 50.
                        elapsedTime = Info.timeLimit + extraTime - timeLimit;
                        tileLeftForStatistics = timeLimit;
                        // Winning with nothing left to convert on a limited level may trigger the
                        // special end explosion, with a screen shake of 7 and spawning blocked.
                        if (finishTurns == 0)
                        {
                            if (Info.turnLimit > 0 || Info.timeLimit > 0)
                            {
                                if (board.SpecialLosingEffect(false) > 0)
                                {
                                    board.BlockSpawn(true);
                                    targetShakeAmplitude = 7;
                                    The.SoundManager.PlaySound("ExplosionLevelEnd");
                                }
                            }
                        }
                        if (!Info.IsKbLevel && !Bot.FrameSkipMode)
                        {
                            // PerfectTiming is shown with five seconds or less left. PerfectMatch
                            // is shown on a move level finished with zero moves left. Otherwise
                            // LastGreeting is shown, sized by leftover turns: 10 or more is Epic,
                            // 5 to 9 is Medium, and fewer is Short.
                            Widget bigMessage = null;
                            string animSuffix = "Short";
                            if (hasTimeLimit && timeLimit <= 5f)
                            {
                                bigMessage = Root["PerfectTiming"];
                                GenerateProceduralLettersAnimation(bigMessage);
                            }
                            else if (!hasTimeLimit && Info.turnLimit > 0 && finishTurns == 0)
                            {
                                bigMessage = Root["PerfectMatch"];
                                GenerateProceduralLettersAnimation(bigMessage);
                                perfectMatchHappened = true;
                            }
                            else
                            {
                                bigMessage = Root["LastGreeting"];
                                if (finishTurns >= 10)
                                {
                                    animSuffix = "Epic";
                                }
                                else if (finishTurns >= 5)
                                {
                                    animSuffix = "Medium";
                                }
                            }
                            bigMessage.RunAnimation("Start");
                            bigMessage.Tasks.Add(LastGreetingTask(bigMessage, animSuffix));
                            var markers = bigMessage["BellTopGroup"].Markers;
                            // The timer covers the message animation up to its End marker plus the
                            // bell segment for the chosen size, minus 1.5s plus 0.5s. With End at
                            // 2.0 and a Medium segment of 1.0, conversion starts after 2.0s.
                            double duration = markers.Find(animSuffix + "End").Time - markers.Find(animSuffix).Time;
                            timer = (float)(bigMessage.Markers.Find("End").Time + duration - 1.5f) + 0.5f;
                        }
                        convertTurnsPeriod = 0.3f;
                        convertTurnsPitch = 1;

                        // The finishing cascade is picked at random. The cleaver variant spends
                        // several leftover turns on each conversion.
                        finishingCascadeType = Mathf.RandomBool() ? FinishingCascadeType.WithLine : FinishingCascadeType.WithCleaver;
                        if (finishingCascadeType == FinishingCascadeType.WithCleaver)
                        {
                            // One cleaver is planned per six items, rounded up. For example, 40
                            // items give 7 cleavers, so 15 leftover turns give a step of 2. The
                            // step is never below 1, even with no items.
                            var ncleavers = (board.CalcNumberOfItems() / 6f).Ceiling();
                            convertTurnsStep = ncleavers == 0 ? 1 : Math.Max(1, finishTurns / ncleavers);
                        }
                        else
                        {
                            convertTurnsStep = 1;
                        }

                        // Before the finishing cascade, the board is locked, tips are hidden and
                        // time bonuses become area bombs, so the player cannot act during the
                        // conversion.
                        board.PowerUpMode = null;
                        board.Locked = true;
                        board.SuppressMatchTips = true;
                        board.TurnAllTimeBonusesToAreaBombs();

                        The.SoundManager.StopMusic(1);
                        extraAnimation?.StopMusic();
                    }
                    else if (IsStatic() && (forceCheatLose || (isLosing && !isLosingSuppressed)))
                    {
                        board.PowerUpMode = null;
                        board.Locked = true;

                        // A specific limit type is chosen only when exactly one of the moves, time
                        // or bomb flags is set and the player is not stuck. Any other mix stays
                        // Unknown, and the level is lost immediately with no offer.
                        EndOfLimits.Type losingType = EndOfLimits.Type.Unknown;

                        if (!isStuck)
                        {
                            if (hideCounterNeeded && !timeOutNeeded && !cascadeIsPending)
                            {
                                losingType = EndOfLimits.Type.Moves;
                            }
                            else if (!hideCounterNeeded && timeOutNeeded && !cascadeIsPending)
                            {
                                losingType = EndOfLimits.Type.Time;
                                elapsedTime = Info.timeLimit + extraTime;
                                tileLeftForStatistics = 0;
                            }
                            else if (!hideCounterNeeded && !timeOutNeeded && cascadeIsPending)
                            {
                                losingType = EndOfLimits.Type.Bomb;
                                losingBecauseOfTimeBombs = true;
                            }
                        }
                        // This one handler serves both the immediate loss and the decline callback
                        // of EndOfLimits, so both paths end the same way.
                        Action<bool> loseHandler = loseLife => {
                            state = State.Lose;
                            Root.Tasks.Add(ShowLoseBar(losingBecauseOfTimeBombs, loseLife));
                            LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Failed;
                        };
                        // The paused music is handed to the notice and to the continue callback.
                        var oldMusic = The.SoundManager.PauseMusic(0.5f);
                        if (losingType != EndOfLimits.Type.Unknown && !Bot.IsBotTestActive)
                        {
                            // Leaving Idle keeps this branch from firing again while the delayed
                            // notice is pending.
                            state = State.AboutToLose;
                            HideSelectedBoosterInfo();
                            // The limits or too-slow notice opens a frame later; when it closes,
                            // EndOfLimits offers more moves or time, and the loss comes if declined.
                            Root.Tasks.Add(Task.Delay(1, () =>
                            {
                                (losingType == EndOfLimits.Type.Moves ? (Dialog)new LimitsOut() : new TooSlow(oldMusic)).Show(noticeClosed =>
                                    new EndOfLimits(city, losingType, goalsPanelFiller, (gain, isWoF) => EndOfLimits_onOk(losingType, gain, isWoF, oldMusic), UpdatePowerUp,
                                        () => loseHandler(true), endOfLimitsState, lifeTaken, powerUpsController.EnumerateAvailablePowerUps().ToList(), Director.RegisterInvestment));
                            }));
                        }
                        else
                        {
                            loseHandler(true);
                        }
                    }
                    else if (idleUpdatesBeforeTutorialCheck > 0)
                    {
                        // This countdown delays the tutorial check by four idle frames after each
                        // finished turn.
                        idleUpdatesBeforeTutorialCheck--;
                    }
                    else
                    {
                        TryLevelTransition();
                    }
                    finalPowerUpController.UpdateFinalPowerUp(delta);
                }
            }
            else if (state == State.TurnProcessing)
            {
                // When the board frees its controls, the screen goes back to Idle and starts the
                // four-frame wait before the next tutorial check.
                if (!board.LockControl())
                {
                    state = State.Idle;
                    idleUpdatesBeforeTutorialCheck = 4;
                }
                TryLevelTransition();
            }
            else if (state == State.WonRemoveAllObstacle)
            {
                HideSelectedBoosterInfo();
                UpdateLevelPlaySummary();
                // GoalReached fires once, after any extra animation has finished.
                var animationIsRunning = extraAnimation != null && extraAnimation.IsRunning();
                if (!animationIsRunning && !isGoalReachedFired && GoalReached != null)
                {
                    isGoalReachedFired = true;
                    GoalReached();
                }
                timer -= delta;
                // After the message timer runs out and the field is static, the cells are squeezed
                // and cleared. The delay returned by ClearAllCells becomes the wait before
                // conversion starts.
                if (timer <= 0 && !animationIsRunning && board.IsFieldStatic())
                {
                    if (!board.IsSqueezed)
                    {
                        board.SqeezeAllCells();
                    }
                    timer = board.ClearAllCells();
                    state = State.WonConvertTurnsOrTime;
                }
            }
            else if (state == State.WonConvertTurnsOrTime)
            {
                HideSelectedBoosterInfo();
                UpdateLevelPlaySummary();
                var animationIsRunning = extraAnimation != null && extraAnimation.IsRunning();
                if (!animationIsRunning && !isGoalReachedFired && GoalReached != null)
                {
                    isGoalReachedFired = true;
                    GoalReached();
                }
                timer -= delta;
                // Each tick converts one random normal marble. The effect is stretched from the
                // limits counter to the cell, and the conversion happens at its MarbleFx marker.
                if (timer <= 0 && !animationIsRunning && board.IsFieldStatic())
                {
                    Action<IntVector2> convertMethod;
                    if (finishingCascadeType == FinishingCascadeType.WithCleaver)
                    {
                        convertMethod = board.ConvertRandomMarbleToCleaver;
                    }
                    else
                    {
                        convertMethod = board.ConvertRandomMarbleToLineBonus;
                    }

                    var candidates = board.NormalMarbles().Where(board.IsValidCell);
                    if (!forceCheatWinFast && candidates.Any() && finishTurns > 0)
                    {
                        IntVector2 cell = candidates.GetRandom();
                        Widget turnToLineFx = turnToBonusFx.Clone<Widget>();
                        turnToLineFx.AddToNode(board.overlays);
                        Vector2 turnLimitPosition = leftPanel["Limits"].CalcPositionInSpaceOf(board.overlays);
                        Vector2 cellPosition = board.CellCenter(cell);
                        // The effect is scaled so its width spans the distance; for example, 300
                        // units with a 100-wide effect gives a scale of 3.
                        float fxScale = (cellPosition - turnLimitPosition).Length / turnToLineFx.Width;
                        turnToLineFx.Position = turnLimitPosition;
                        turnToLineFx.Scale = new Vector2(fxScale, 1);
                        turnToLineFx.Rotation = (cellPosition - turnLimitPosition).Atan2Deg;
                        turnToLineFx.RunAnimation("Start");
                        turnToLineFx.Markers["MarbleFx"].CustomAction =
                        delegate {
                            convertMethod(cell);
                        };

                        // Each effect clone removes and disposes itself when its animation stops.
                        turnToLineFx.AnimationStopped += turnToLineFx.UnlinkAndDispose;

                        if (!board.IsSqueezed)
                        {
                            board.SqeezeAllCells();
                        }
                        // The gap between conversions shrinks by 0.05 each time, down to a floor
                        // of 0.1: 0.3, 0.25, 0.2, 0.15, 0.1 and so on.
                        timer = convertTurnsPeriod;
                        convertTurnsPeriod = Mathf.Max(0.1f, convertTurnsPeriod - 0.05f);
                        finishTurns -= convertTurnsStep;
                        finishTurns = finishTurns.Clamp(0, finishTurns);
                        // On time levels the shown clock drops by one BonusTime per conversion and
                        // is set to zero on the last one.
                        if (hasTimeLimit)
                        {
                            if (finishTurns > 0)
                            {
                                timeLimit -= BonusTime;
                            }
                            else
                            {
                                timeLimit = 0;
                            }
                        }
                        The.SoundManager.PlaySound("LightningAppear", null, 0, 50, convertTurnsPitch, 0.5f);
                        // The sound pitch rises by 0.08 per conversion, capped at 4.3.
                        convertTurnsPitch = Mathf.Min(4.3f, convertTurnsPitch + 0.08f);
                    }
                    else
                    {
                        // Running out of marbles or turns, or using the fast-win cheat, ends the
                        // conversion and moves on to firing the remaining power-ups.
                        finishTurns = 0;
                        state = State.WonFinishPowerUps;
                        board.EnableProjectileFireworks();
                        timer = 0.5f;
                    }
                }
            }
            else if (state == State.WonFinishPowerUps)
            {
                timer -= delta;
                // This phase only advances when a city is set and the field is static.
                if (timer <= 0 && board.IsFieldStatic2() && city != default(City))
                {
                    board.CountItemsWithBonus();
                    board.IsWonFinishPowerUps = true;
                    // FireAllPowerUps returning false ends this phase. The board is briefly
                    // unlocked so LockControl can report pending activity, then locked again
                    // below.
                    if (forceCheatWinFast || !board.FireAllPowerUps())
                    {
                        board.Locked = false;
                        if (!board.LockControl() && !isGoalReachedFired)
                        {
                            if (!Bot.FrameSkipMode)
                            {
                                // If the end explosion triggers, Win is held back for a later
                                // frame; otherwise Win runs once the field is static.
                                if (board.SpecialLosingEffect(false) > 0)
                                {
                                    targetShakeAmplitude = 7;
                                    board.BlockSpawn(true);
                                    The.SoundManager.PlaySound("ExplosionLevelEnd");
                                }
                                else if (board.IsFieldStatic())
                                {
                                    Win();
                                }
                            }
                            else
                            {
                                Win();
                            }
                        }
                        board.Locked = true;
                    }
                }
            }
            else if (state == State.WonKB)
            {
                bool animationIsRunning = extraAnimation != null && extraAnimation.IsRunning();
                // A KB win also waits for the board to be free, the field to be static and any
                // extra animation to finish.
                if (!board.LockControl() && !isGoalReachedFired && !animationIsRunning && board.IsFieldStatic())
                {
                    Win();
                    board.IsWonFinishPowerUps = false;
                }
            }

            if (state == State.Idle || state == State.TurnProcessing)
            {
                // The helper intensity is only recalculated during play, and only when the board
                // marks it invalid.
                if (board.IsHelperIntensityInvalidated)
                {
                    var helperIntensity = Director.CalcHelperIntensity();
                    if (helperIntensity != board.HelperIntensity)
                    {
                        directorChartImage.RegisterHelper(helperIntensity);
                        Console.WriteLine($"Director: limits {Director.GetLimitsFactor()}; completion {Director.GetBoardCompletionFactor()}; helper {helperIntensity}");
                    }

                    // Forced bonus spawning needs a move level with zero moves left, and it is off
                    // when one turn or a hammer would still win.
                    board.IsForcedBonusSpawningEnabled = isFinalBonusSpawningEnabled && Info.turnLimit > 0 && TurnsLeft == 0 && !IsOneTurnOrHammerLeftToWin(false);

                    board.IsFunMegaDropAllowed = Director.GetBoardCompletionFactor() < The.Config.DirectorFunMegaDropThreshold;

                    board.HelperIntensity = helperIntensity;
                }
            }
            // One life is taken once per level, after the first turn (or when kbRound is above 1)
            // and never with infinite lives. It is saved immediately, so quitting does not undo
            // it.
            if (takeLifeOnExit && !lifeTaken && (state == State.Idle || state == State.TurnProcessing) && !The.Progress.InfiniteLives() && IsTurnMade())
            {
                The.Progress.AddLives(-1);
                The.ApplicationData.Save();
                lifeTaken = true;
            }

            board.SpawnTimeBonuses = (state == State.Idle || state == State.TurnProcessing) && hasTimeLimit;

            // Both keys are consumed together, so a single press triggers only one exit.
            if (Root.Input.WasKeyPressed(Key.Escape) || Root.Input.WasKeyPressed(Key.Space))
            {
                Root.Input.ConsumeKey(Key.Escape);
                Root.Input.ConsumeKey(Key.Space);
                BtnExitClick();
            }
            if (Globals.CheatsEnabled)
            {
                ProcessCheats();
            }
            if (board.PowerUpMode == null)
            {
                powerUpsController.Deactivate();
            }
            // The shake rises toward its target at 35 per second, then the target resets to 0 and
            // the shake decays at 7 per second. A target of 7 is reached in 0.2s and fades over
            // 1s.
            if (shakeAmplitude <= targetShakeAmplitude)
            {
                shakeAmplitude += delta * 35;
                if (shakeAmplitude >= targetShakeAmplitude)
                {
                    shakeAmplitude = targetShakeAmplitude;
                    targetShakeAmplitude = 0;
                }
            }
            else if (shakeAmplitude > targetShakeAmplitude)
            {
                shakeAmplitude -= delta * 7;
                if (shakeAmplitude < targetShakeAmplitude)
                {
                    shakeAmplitude = targetShakeAmplitude;
                }
            }
            // shakeTimer cycles from 0 to 1 eight times per second. shakeCoef = 4t-1 is folded at
            // 1 into a triangle wave: t=0 gives -1, 0.5 gives 1, 0.75 gives 0 and 1 gives -1.
            shakeTimer += delta * 8;
            if (shakeTimer > 1)
            {
                shakeTimer -= 1;
            }
            float shakeCoef = shakeTimer * 4 - 1;
            if (shakeCoef > 1)
            {
                shakeCoef = 2 - shakeCoef;
            }
            var oldPos = Root.Position;
            // The Y offset blends the two random offsets by the wave mapped to 0..1. Each time the
            // X movement changes direction, a new offset is drawn for the side just left.
            Root.Position = new Vector2(shakeCoef, Mathf.Lerp(shakeCoef * 0.5f + 0.5f, shakeOfstLeft, shakeOfsRight)) * shakeAmplitude;
            if (shakeOfsResetLeft && oldPos.X > Root.Position.X)
            {
                shakeOfsResetLeft = false;
                shakeOfstLeft = Mathf.RandomFloat(-0.5f, 0.5f);
            }
            else if (!shakeOfsResetLeft && oldPos.X < Root.Position.X)
            {
                shakeOfsResetLeft = true;
                shakeOfsRight = Mathf.RandomFloat(-0.5f, 0.5f);
            }

            // Turn animations freeze only while a turn is processing and the menu is open, the
            // window is unfocused, the board is hidden or another dialog is on top.
            if (state == State.TurnProcessing && (inGameMenuControl.Opened || !Application.IsWindowFocused || isBoardHidden || !IsTopDialog()))
            {
                SetAnimationSpeed(0);
                board.Speed = 0;
            }
            else
            {
                SetAnimationSpeed(1);
                board.Speed = 1;
            }
            // An abort waits until this screen is on top and in a play or late win state.
            if (mustAbort && IsTopDialog() && (state == State.Idle || state == State.TurnProcessing || state == State.WonFinishPowerUps || state == State.WonConvertTurnsOrTime))
            {
                mustAbort = false;
                state = State.Aborted;
                LevelCompleted?.Invoke(this, new LevelCompleteArgs());
                LevelPlaySummary.FinishReasonsDescription = FinishReasonFlags.Abort;
            }
            // Exit confirmation hides the board on its own. Otherwise the board is hidden on time
            // levels during play while the menu is open, the window is unfocused, or Help, Options
            // or Credits is visible.
            bool timerNeedToBeHidden = inExitConfirmation || hasTimeLimit
                && (state == State.Idle || state == State.TurnProcessing)
                && (inGameMenuControl.Opened || !Application.IsWindowFocused
                || Dialog.VisibleDialogs.Any(d => d is Help || d is Options || d is Credits));

            // Opacity is only changed when the hidden state flips, not on every frame.
            if (timerNeedToBeHidden != isBoardHidden)
            {
                ChangeBoardOpacity(timerNeedToBeHidden ? 0 : 1);
                if (extraAnimation != null)
                {
                    ChangeExtraAnimationOpacity(timerNeedToBeHidden ? 0 : 1);
                }
                isBoardHidden = timerNeedToBeHidden;
            }
            blockVoiceTimer -= delta;
            if (blockVoiceTimer < 0)
            {
                blockVoiceTimer = 0;
            }
        }

        private bool IsTurnMade()
        {
            // A turn counts as made once any board turn happened or when kbRound is greater than
            // 1.
            if (!board.AtLeastOneTurnMade && (!kbRound.HasValue || kbRound <= 1))
            {
                return false;
            }

            return true;
        }

        private void SetAnimationSpeed(float speed)
        {
            // The in-game menu and pause screen keep their own speed, so they still animate while
            // the rest of the screen is frozen.
            foreach (var node in Root.Nodes)
            {
                if ((node.Id != "InGameMenuGroup") && (node.Id != "PauseScreen"))
                {
                    node.AnimationSpeed = speed;
                }
            }
        }
    }
}
