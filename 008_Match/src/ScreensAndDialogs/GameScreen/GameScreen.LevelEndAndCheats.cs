/*
 * Runs the game screen's end-of-board flow and its debug cheats. TryLevelTransition,
 * IsAllGoalsReached and IsStatic check goal views and goal states to decide when a board is
 * finished. LevelTransitionTask then fades the board out, disposes it and builds the next one. On
 * longboards, NextLongboardPartTask scrolls the board container to the next area once
 * GetAreAllLongboardLocalGoalsComplete holds. EndOfLimits_onOk resumes play after extra moves or
 * time are granted, and may call SpawnBonusAterLose. ProcessCheats and FillDebugMenuItems edit
 * cells directly or set forceCheatWin and forceCheatLose, which TryLevelTransition and
 * EndOfLimits_onOk consume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Analytics.Types;
using Match.Testing;
using RainbowDash;
using SerializableFont = Lime.SerializableFont;
using Task = Lime.Task;

namespace Match.ScreensAndDialogs.GameScreen

{
	
    public partial class GameScreen : Dialog
	{
		/// <summary>
		/// Lays each line of the container's text along its own spline, one cloned widget per
		/// character, with the line centred on the spline. Each letter gets copies of the Show and
		/// Hide animators, shifted by 2 frames per letter and 6 per line, so the letters cascade.
		/// splineIndex is incremented before the shift is applied, so the first line already gets
		/// 6. For example, the second letter (j = 1) of the first line starts at Start + 2 + 6 =
		/// Start + 8.
		/// </summary>
		private void GenerateProceduralLettersAnimation(Widget animationScene)
		{
			var proceduralAnimationContainer = animationScene.TryFindNode("ProceduralAnimation")?.AsWidget;
			if (proceduralAnimationContainer == null) return;
			// First() throws when the container holds no IText node. Only the first text node is
			// used, and it serves as the template for every letter.
			var textWidget = proceduralAnimationContainer.Nodes.Where(n => n is IText).Cast<IText>().ToList().First();
			var lettersText = textWidget.DisplayText.Split(new[] { '\n' }).ToList();
			var splines = proceduralAnimationContainer.Nodes.Where(n => n is Spline).Cast<Spline>().ToList();
			var showAnimation = proceduralAnimationContainer["Show"];
			var hideAnimation = proceduralAnimationContainer["Hide"];

			// Detaching Show and Hide leaves them only as animator templates; the letter clones
			// get their own copies of those animators.
			showAnimation.Unlink();
			hideAnimation.Unlink();

			//prepare data
			int splineIndex = 0;
			// Lines beyond the number of splines are dropped, so each remaining line has a spline.
			// For example, 4 lines and 3 splines keep the first 3 lines.
			while (lettersText.Count > splines.Count)
				lettersText.RemoveAt(lettersText.Count - 1);

			foreach (var letterText in lettersText)
			{
				var spline = splines[splineIndex];
				splineIndex++;
				var oldTextWidget = textWidget;
				var templateWidget = textWidget as Widget;
				templateWidget.Width = float.MaxValue;
				var splineLength = spline.CalcLengthAccurate(100);
				// The starting offset is half of the spline length the template text leaves over.
				// A 500-unit spline and a 300-wide measurement start the first letter at 100.
				var currentPosition =  (splineLength - oldTextWidget.MeasureText().Width) * 0.5f;
				for (int j = 0; j < letterText.Length; j++)
				{
					var letterWidget = templateWidget.Clone().AsWidget;
					letterWidget.Pivot = new Vector2(0.5f, 0.7f);
					SerializableFont font = (letterWidget as SimpleText).Font;
					letterWidget.Text = letterText[j].ToString();
					var currentFontHeight = (letterWidget as SimpleText).FontHeight;
					var character = font.Chars.Get(letterText[j], currentFontHeight);
					// scale turns glyph units into the widget's font height. A missing or
					// zero-height glyph gives 0, and then the size and the advance below are left
					// unchanged.
					float scale = character == null || character.Height == 0 ? 0f : currentFontHeight / character.Height;
					if (character != null)
						letterWidget.Size = new Vector2(scale * character.Width, scale * character.Height);
								
					if (character != null)
						currentPosition += (scale * (character.Width * 0.5f + character.ACWidths.X + character.Kerning(j > 0 ? font.Chars.Get(letterText[j - 1], currentFontHeight) : null) + (letterWidget as SimpleText).LetterSpacing));
					
					var param = spline.CalcParamForLength(currentPosition);
					var pos = spline.CalcPointViaParameter(param);
					var der = spline.CalcDerivativeViaParameter(param);
					// The derivative rotated by 90 degrees and normalized, so tangent holds the
					// spline's normal. The Position keys below offset letters along it.
					var tangent = new Vector2(der.Y, -der.X).Normalized;
					if (character != null)
						currentPosition += scale * (character.Width * 0.5f + character.ACWidths.Y);
					letterWidget.Visible = true;
					var startMarker = proceduralAnimationContainer.Markers.Find("Start");
					var hideMarker = proceduralAnimationContainer.Markers.Find("Hide");

					//animate
					foreach (var animator in showAnimation.Animators)
					{
						var clone = animator.Clone();
						foreach (var keyframe in clone.Keys)
						{
							// Shifts every Show key by the per-letter and per-line delay. For j =
							// 2 on the second spline, Start + 4 + 12 = Start + 16.
							keyframe.Frame += startMarker.Frame + j * 2 + splineIndex * 6;
						}
						letterWidget.Animators.Add(clone);
					}

					foreach (var animator in hideAnimation.Animators)
					{
						IAnimator res;
						// When the Show template already animates the same property, the Hide keys
						// are appended to that animator, so one track holds both phases. Otherwise
						// a shifted clone is added as a new animator.
						if (letterWidget.Animators.TryFind(animator.TargetPropertyPath, out res))
						{
							foreach (var keyframe in animator.Keys)
							{
								var cloneKeyframe = keyframe.Clone();
								cloneKeyframe.Frame += hideMarker.Frame + j * 2 + splineIndex * 6;
								res.Keys.Add(cloneKeyframe);
							}
						}
						else
						{
							var clone = animator.Clone();
							foreach (var keyframe in clone.Keys)
							{
								keyframe.Frame += hideMarker.Frame + j * 2 + splineIndex * 6;
							}
							letterWidget.Animators.Add(clone);
						}
					}
					//correct position
					var texPos = spline.CalcLocalToParentTransform().TransformVector(pos) + tangent * 200.0f;
					var animationHelperFirst = letterWidget.Animators["Position"] as Vector2Animator;
					animationHelperFirst.Keys[0].Value = texPos;
					
					pos = spline.CalcLocalToParentTransform().TransformVector(pos);
					texPos = pos;
					var animationHelperSecond = letterWidget.Animators["Position"] as Vector2Animator;
					animationHelperSecond.Keys[1].Value = texPos;
					animationHelperSecond.Keys[2].Value = texPos;

					texPos = pos + tangent*200.0f;
					var animationHelperThird = letterWidget.Animators["Position"] as Vector2Animator;
					animationHelperThird.Keys[3].Value = texPos;

					var animationHelperAngle = letterWidget.Animators["Rotation"] as Animator<float>;
					// Rotation keys 1 and 2 align the letter with the spline direction, converting
					// radians to degrees. For example, π/2 becomes 90.
					animationHelperAngle.Keys[1].Value = Mathf.Atan2(der) * 180 / Mathf.Pi;
					animationHelperAngle.Keys[2].Value = Mathf.Atan2(der) * 180 / Mathf.Pi;
					
					// Each finished letter is inserted at the front of the container's node list.
					proceduralAnimationContainer.Nodes.Insert(0, letterWidget);
				}
				// The template leaves the container after the first line. Later lines still clone
				// it through the textWidget reference.
				templateWidget.Unlink();
			}
		}

		/// <summary>
		/// Returns false as soon as any goal's view is running or any goal has a nonzero suspended
		/// count. An empty Goals list returns true.
		/// </summary>
		public bool IsStatic()
		{
			foreach (var goal in Goals)
			{
				if(goal.View != null && goal.View.IsRunning) 
					return false;
				
				if(goal.GetSuspendedCount() != 0)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Returns false on boards that are not longboards, or when the area index is past the last
		/// active area. The board-wide collect counts must all be zero. A hidden-object goal makes
		/// hidden objects count instead of armored tiles. Goals that are already completed are
		/// skipped; every other goal must be complete within the current area.
		/// </summary>
		public bool GetAreAllLongboardLocalGoalsComplete()
		{
			if (!board.IsLongboard || board.CurrentLongboardAreaIndex >= board.LongboardActiveAreas.Count)
			{
				return false;
			}
			
			//Always check collecting cells
			bool isCompleted = board.NumMatchArounds(true) == 0 && board.NumCornerstones(true) == 0;
			if (Goals.Exists(g => g.Type == GoalType.HiddenObject))
				isCompleted = isCompleted && board.NumHiddenObjects(true) == 0;
			else
				isCompleted = isCompleted && board.NumArmoredTiles(true) == 0;
			isCompleted = isCompleted && board.NumCellsToFillWithButter(true) == 0;
			isCompleted = isCompleted && board.NumGalantineEggs(true) == 0;
			

			for (var i = 0; i < Goals.Count; i++)
			{
				var goal = Goals[i];
				if (!goal.IsCompleted) {
					isCompleted = isCompleted && goal.IsGoalCompleteInCurrentLongboardArea(board);

				}
			}

			return isCompleted;
		}

		/// <summary>
		/// Advances only when no screen animation holds the board, the local goals are done and a
		/// later area exists. With 3 areas, index 1 advances to 2, while index 2 does nothing.
		/// While it runs, time is frozen and the board is locked.
		/// </summary>
		private IEnumerator<object> NextLongboardPartTask()
		{
			if (!board.IsLockedByGameScreenAnimation && GetAreAllLongboardLocalGoalsComplete() && 
				board.CurrentLongboardAreaIndex < board.LongboardActiveAreas.Count - 1)
			{
				timeFrozen = TimeFrozenType.Temporarily;
				board.Locked = true;
				board.IsLockedByGameScreenAnimation = true;

				//clear cells
				var clearCellsTime = board.ClearAllCells();
				// When clearing takes time, waits that long and then until the field is static, so
				// the scroll does not start mid-cascade.
				if (clearCellsTime > 0)
				{
					yield return clearCellsTime;
					while (!board.IsFieldStatic2())
						yield return null;
				}
				
				inLongBoardTransition = true;
				board.IsStartTransitionAnimation = true;
				board.HideTeleports();
				if (deliverStoneGoal > 0)
				{
					board.ShowCornerstoneTargets();
				}

				//animate
				var oldOffset = boardContainer.Position - board.LongboardOffset;
				var deltaOffset = CenterPosOn(board.CurrentLongboardAreaIndex + 1) -
				                  CenterPosOn(board.CurrentLongboardAreaIndex);
				foreach (var pos in Task.SinMotion(1f))
				{
					board.LongboardTransitionFactor = pos;
					board.IsNeedCalculatedMesh = true;
					board.Frame.Position = board.DesiredPosition + board.LongboardOffset;
					boardContainer.Position = oldOffset + deltaOffset * (pos) + board.LongboardOffset;
					yield return null;
				}

				// The area switch happens only after the scroll finishes. The locks are released
				// after it, so input resumes on the new area.
				board.StartNextLongboardArea();
				board.IsLockedByGameScreenAnimation = false;
				board.IsStartTransitionAnimation = false;
				board.Locked = false;
				board.IsNeedCalculatedMesh = true;
				Root.Tasks.Add(DelayedTutorialShow());

				if (deliverStoneGoal > 0)
				{
					board.ShowCornerstoneTargets();
				}

				board.ShowTeleports();
				inLongBoardTransition = false;


				timeFrozen = TimeFrozenType.None;
			}
		}

		/// <summary>
		/// Starts at the centre of the container's parent. Unless dontCenterField is set, it adds
		/// the area offset. In landscape with the power-up panel hidden, it also shifts right by
		/// 0.39 of the BonusGroup width; a width of 200 gives 78. LongboardOffset is always added.
		/// </summary>
		private Vector2 CenterPosOn(int currentIndex)
		{
			Vector2 position = (boardContainer.Parent as Widget).Size / 2f;
			if (!dontCenterField) {
				position += board.CalcOffset(currentIndex);
				if (!powerUpsController.IsPanelVisible())
				{
					var boostsWidth = Root["BonusGroup"].Width;
					if (!Application.Instance.IsPortraitOrientation)
					{
						position += new Vector2(boostsWidth * 0.39f, 0);
					}
				}
			}
			position += board.LongboardOffset;
			return position;
		}

		private void UpdatePowerUp(PowerUpType powerUp)
		{
			// Does nothing when no button exists for this power-up.
			var button = powerUpsController.FindButtonForPowerUp(powerUp);
			if (button != null)
			{
				PowerUpsController.UpdatePowerUpCount(button, powerUp);
			}
		}


		/// <summary>
		/// Both the moves and the time branch unlock the board, return to Idle and wait 4 idle
		/// updates before the tutorial check. Bonuses spawn only when extra turns were bought and
		/// isWoF is false. Any other losingType only updates the summary, UI opacity, the
		/// cheat-lose flag and the music. A saved track is resumed when given; otherwise music
		/// starts unless Info.noMusic is set.
		/// </summary>
		private void EndOfLimits_onOk(EndOfLimits.Type losingType, int gain, bool isWoF, Tuple<string, PlayParameters> resumeMusic)
		{
			LevelPlaySummary.ExtraTurns += gain;
			ChangeUIOpacity(1);
			if (losingType == EndOfLimits.Type.Moves)
			{
				turnLimit += gain;
				TotalGainedMoves += gain;
				LimitsGroup["AddFX"].RunAnimation("Start");
				The.SoundManager.PlaySound("+5Moves");
				board.Locked = false;
				state = State.Idle;
				idleUpdatesBeforeTutorialCheck = 4;
				if (endOfLimitsState.IsExtraTurnsBought && !isWoF)
					SpawnBonusAterLose();

				SessionData.RegisterExtraMoves(gain);
			}
			else if (losingType == EndOfLimits.Type.Time)
			{
				AddExtraTime(gain);
				board.Locked = false;
				state = State.Idle;
				idleUpdatesBeforeTutorialCheck = 4;
				
				if (endOfLimitsState.IsExtraTurnsBought && !isWoF)
					SpawnBonusAterLose();

				SessionData.RegisterExtraTime(gain);
			}
			forceCheatLose = false;
			if (resumeMusic != null)
				The.SoundManager.ResumeMusic(resumeMusic);
			else if (!Info.noMusic)
				StartMusic();
		}

		/// <summary>
		/// Picks two bonuses: the first is a horizontal or vertical bomb, the second may also be an
		/// area bomb. Each is placed by ForRandomIn, using the strict position set first and the
		/// loose one second. spawnedCombos is created on first add. The board is then locked while
		/// SpawnBoostsTask runs.
		/// </summary>
		private void SpawnBonusAterLose()
		{
			List<BonusType> bonusList = new List<BonusType>(3) { BonusType.HorizontalBomb, BonusType.VerticalBomb };
			List<BonusType> bonusesToAdd = new List<BonusType>(2);
			bonusesToAdd.Add(Toolbox.GetRandom(bonusList));
			bonusList.Add(BonusType.AreaBomb);
			bonusesToAdd.Add(Toolbox.GetRandom(bonusList));

			foreach (var bonus in bonusesToAdd)
			{
				Toolbox.ForRandomIn(board.SpecificCellPositions(CanPlaceBonusHereStrict), board.SpecificCellPositions(CanPlaceBonusHereLoose), pos =>
				{
					board.GetCell(pos).Item.bonus = bonus;
					Toolbox.CreateListAndAdd(ref spawnedCombos, pos);
				});
			}

			// Marks every position in spawnedCombos, including any added before this call.
			foreach (var pos in spawnedCombos)
			{
				board.GetCell(pos).Item.bonusHighlightTimer = 666;
			}

			playingStartupAnimations = true;
			board.ShowingInitialization = true;
			board.Locked = true;
			Root.Tasks.Add(SpawnBoostsTask(false));
		}

		/// <summary>
		/// Shows both background downscaling meshes with the BG texture and runs three stages, each
		/// yielding the widget to wait on its animation: the greeting, the bell animation named by
		/// ani, then Hide. The scaling task is tagged with a private object, so only that task is
		/// stopped at the end.
		/// </summary>
		IEnumerator<object> LastGreetingTask(Widget lastGreeting, string ani)
		{
			var bgScaling = (DistortionMesh)Root["BG/SafeBGDownscaling"];
			bgScaling.Texture = Root["BG/BG"].Texture;
			bgScaling.Visible = true;
			var overboardBG = Root["OverboardBG"];
			var bgTopScaling = (DistortionMesh)overboardBG["SafeBGDownscaling"];
			bgTopScaling.Texture = Root["BG/BG"].Texture;
			bgTopScaling.Visible = true;

			bgScaling.RunAnimation("Show");
			overboardBG.RunAnimation("Show");
			bgTopScaling.RunAnimation("Show");

			var scaleTaskObject = new object();
			lastGreeting.Tasks.Add(ScaleBoardOnLastGreetingTask(lastGreeting), scaleTaskObject);
			yield return lastGreeting;
			lastGreeting["BellTopGroup"].RunAnimation(ani);
			yield return lastGreeting["BellTopGroup"];
			bgScaling.RunAnimation("Hide");
			lastGreeting.RunAnimation("Hide");
			overboardBG.RunAnimation("Hide");
			bgTopScaling.RunAnimation("Hide");
			yield return lastGreeting;
			lastGreeting.Tasks.StopByTag(scaleTaskObject);
			bgScaling.Visible = false;
			bgTopScaling.Visible = false;
		}

		/// <summary>
		/// Copies the dummy's scale to the board group every frame until the task is stopped by its
		/// tag. It ends at once when the dummy is missing.
		/// </summary>
		private IEnumerator<object> ScaleBoardOnLastGreetingTask(Widget lastGreeting)
		{
			var boardContainerGroup = Root["BoardContainerGroup"];
			var boardDummy = lastGreeting.TryFind<Widget>("BoardScaleDummy");
			if (boardDummy != null)
			{
				while (true)
				{
					boardContainerGroup.Scale = boardDummy.Scale;
					yield return null;
				}
			}
		}

		/// <summary>
		/// isTasks becomes true if any goal, moves or score view, or the extra animation, is still
		/// running. A pending forceCheatWin completes all goals once and is then cleared.
		/// </summary>
		private void TryLevelTransition()
		{
			bool isTasks = false;
			foreach (var goal in Goals)
			{
				if (goal.View != null && goal.View.IsRunning)
				{
					isTasks = true;
				}
			}
			isTasks = isTasks || (movesGoal != null && movesGoal.View != null && movesGoal.View.IsRunning);
			isTasks = isTasks || (scoreGoal != null && scoreGoal.View != null && scoreGoal.View.IsRunning);
			if (extraAnimation != null)
				isTasks = isTasks || extraAnimation.IsRunning();
			if (forceCheatWin)
			{
				foreach (var goal in Goals)
				{
					goal.CheatForceComplete();
				}
				movesGoal?.CheatForceComplete();
				scoreGoal?.CheatForceComplete();
				forceCheatWin = false;
			}

			// Cells are squeezed whenever all goals are reached, even while views still animate.
			// The transition itself waits for the stricter check below.
			if (HaveNextLevel() && (IsAllGoalsReached()))
			{
				board.SqeezeAllCells();
			}

			if (HaveNextLevel() && !isTasks && (IsAllGoalsReached()))
			{
				if (Goals.All(g => g.GetSuspendedCount() == 0))
				{
					// This flag stops a second LevelTransitionTask from being queued on later
					// frames while one is already running.
					if (!LevelTransitionInProcess)
					{
						LevelTransitionInProcess = true;
						Root.Tasks.Add(LevelTransitionTask());
					}
				}
			}
		}

		/// <summary>
		/// True only when every goal and the optional score and moves goals are completed. Null
		/// score or moves goals are ignored.
		/// </summary>
		public bool IsAllGoalsReached()
		{
			foreach (var goal in Goals)
			{
				if (!goal.IsCompleted)
				{
					return false;
				}
			}
			if (scoreGoal != null && !scoreGoal.IsCompleted)
			{
				return false;
			}
			if (movesGoal != null && !movesGoal.IsCompleted)
			{
				return false;
			}
			return true;
		}
			
		/// <summary>
		/// Set by TryLevelTransition and cleared at the end of LevelTransitionTask.
		/// </summary>
		public bool LevelTransitionInProcess { get; set; }
        /// <summary>
        /// Accumulates only moves granted through EndOfLimits_onOk; granted time is not counted.
        /// </summary>
        public int TotalGainedMoves { get; private set; }

		/// <summary>
		/// Locks the board and keeps every cell from falling, then waits for the blur to end. It
		/// fades the board out and waits for any tutorial to finish before swapping boards. The old
		/// board is replaced only while invisible. The new one is attached to the emptied container
		/// and faded in, and only then is LevelTransitionInProcess cleared and BoardSwitched
		/// raised.
		/// </summary>
		private IEnumerator<object> LevelTransitionTask()
		{
			handTask?.Dispose();
			board.Locked = true;
			for (var i = 0; i < board.Width; i++)
			{
				for (var j = 0; j < board.Height; j++)
				{
					var cell = board.GetCell(i, j);
					if (cell != null)
					{
						cell.lockedFromFallingTimer = 10;
					}
				}
			}

			while (board.Blurred)
				yield return null;
			yield return ChangeBoardOpacityTask(0f);

			yield return Task.WaitWhile(() => state == State.Tutorial);
			board.Detach();
			board.Dispose();
			currentLevelInfoIndex++;
			turnsMadeOnPrevBoard = board.TurnsMade;

			SetupExtraAnimation();
			SetupBoard();
			// The container is fetched again and emptied, so only the new board is attached to it.
			boardContainer = Root["BoardContainer"] as Frame;
			boardContainer.Nodes.Clear();
			board.Attach(boardContainer);

			SetupControls(showGoals);

			yield return ChangeBoardOpacityTask(1f);
			LevelTransitionInProcess = false;
			BoardSwitched?.Invoke();
		}
		
		/// <summary>
		/// Reads each cheat key once per call. Most keys act on the cell under the mouse. However
		/// many cheats fire, CheatsUsed grows by at most one per call.
		/// </summary>
		private void ProcessCheats()
		{
			bool cheatsUsed = false;
			if (Root.Input.WasKeyPressed(Key.Z) && board.IsValidCell(board.GetMouseCell()))
			{
				Cell cell = board.GetCell(board.GetMouseCell());
				// Z cycles the bonus None → HorizontalBomb → VerticalBomb → AreaBomb → Kite →
				// None; any other bonus resets to None. It then recomputes the available moves.
				if (cell.Item != null && cell.Item.kind >= 0)
				{
					if (cell.Item.bonus == BonusType.None)
						cell.Item.bonus = BonusType.HorizontalBomb;
					else if (cell.Item.bonus == BonusType.HorizontalBomb)
						cell.Item.bonus = BonusType.VerticalBomb;
					else if (cell.Item.bonus == BonusType.VerticalBomb)
						cell.Item.bonus = BonusType.AreaBomb;
					else if (cell.Item.bonus == BonusType.AreaBomb)
						cell.Item.bonus = BonusType.Kite;
					else
						cell.Item.bonus = BonusType.None;
					cheatsUsed=true;
					board.FindAllMoves();
				}
			}
			if (Root.Input.WasKeyPressed(Key.K) && board.IsValidCell(board.GetMouseCell()))
			{
				Cell cell = board.GetCell(board.GetMouseCell());
				if (cell != null && cell.Item != null && cell.Item.kind >= 0)
				{
					cell.Item.bonus = BonusType.Kite;
					// K makes the item a kite and sets it to break almost at once.
					cell.SetAutoBreakTimer(0.01f, new DamageReason("Cheat"));
				}
			}
			if (Root.Input.WasKeyPressed(Key.S) && board.IsValidCell(board.GetMouseCell()))
			{
		
				Cell cell = board.GetCell(board.GetMouseCell());
				if (cell != null && cell.Item != null)
				{
					if (cell.Item.IsMarble)
						cell.Item.montpensier = !cell.Item.montpensier;
				}
			}
			if (Root.Input.WasKeyPressed(Key.X) && board.IsValidCell(board.GetMouseCell()))
			{
				Cell cell = board.GetCell(board.GetMouseCell());
				if (cell.Item != null)
				{
					// X turns the item into a flash bomb with no bonus, or replaces an existing
					// flash bomb with a random item.
					if (cell.Item.kind != ItemKind.ItemFlashBombKind)
					{
						cell.Item.kind = ItemKind.ItemFlashBombKind;
						cell.Item.bonus = BonusType.None;
					}
					else
					{
						cell.Item = board.GenerateRandomItem(true);
					}
					cheatsUsed=true;
					board.FindAllMoves();
				}
			}
			if (Root.Input.WasKeyPressed(Key.V) && board.IsValidCell(board.GetMouseCell()))
			{
				Cell cell = board.GetCell(board.GetMouseCell());
				// V skips marbles in the ItemMarble1–ItemMarble16 range, cornerstones and flash
				// bombs. It still counts as a cheat and recomputes moves when nothing changed.
				if (cell.Item != null && (cell.Item.kind < ItemKind.ItemMarble1 || cell.Item.kind > ItemKind.ItemMarble16))
				{
					if (cell.Item.kind != ItemKind.ItemCornerstoneKind && cell.Item.kind != ItemKind.ItemFlashBombKind)
					{
						cell.Item.bonus = BonusType.Kite;
					}
				}
				cheatsUsed=true;
				board.FindAllMoves();
			}
			if (Root.Input.WasKeyPressed(Key.Q) && board.IsValidCell(board.GetMouseCell()))
			{
				Cell cell = board.GetCell(board.GetMouseCell());
				if (cell.Item != null)
				{
					cell.Item.bonus = BonusType.MysteryBag;
				}
				cheatsUsed=true;
			}
			if (Root.Input.WasKeyPressed(Key.B))
			{
				// B gives every cell whose item kind is non-negative a random bomb bonus.
				BonusType[] types = {BonusType.HorizontalBomb, BonusType.VerticalBomb, BonusType.AreaBomb};
				for (var i = 0; i < board.Width; i++)
				{
					for (var j = 0; j < board.Height; j++)
					{
						if (board[i, j] != null && board[i, j].Item != null && board[i, j].Item.kind >= 0)
						{
							board[i, j].Item.bonus = Toolbox.Random(types);
						}
					}
				}
				cheatsUsed=true;
				board.FindAllMoves();
			}
			if (Root.Input.WasKeyPressed(Key.T) && board.IsValidCell(board.GetMouseCell()))
			{
				Cell cell = board.GetCell(board.GetMouseCell());
				if (cell.Item != null)
				{
					// T cycles the item: a turn limit is cleared; otherwise a time bonus becomes a
					// 4-turn limit; otherwise the time bonus is set.
					if (cell.Item.turnLimit > 0)
					{
						cell.Item.turnLimit = 0;
						cell.Item.turnsLeft = 0;
					}
					else if (cell.Item.timeBonus)
					{
						cell.Item.timeBonus = false;
						cell.Item.turnLimit = 4;
						cell.Item.turnsLeft = 4;
					}
					else if (!cell.Item.timeBonus)
					{
						cell.Item.timeBonus = true;
					}
					cheatsUsed=true;
				}
			}
			if (Root.Input.WasKeyPressed(Key.W))
			{
				// The first W press requests a win. A second press while the win is still pending
				// also makes it fast.
				if (forceCheatWin)
					forceCheatWinFast = true;
				forceCheatWin = true;
				cheatsUsed = true;
			}
			// R acts on release and requests the fast win with resources.
			if (Root.Input.WasKeyReleased(Key.R))
			{
				forceCheatWin = true;
				forceCheatWinFast = true;
				forceCheatWinFastWithResources = true;
				cheatsUsed=true;
			}
			if (Root.Input.WasKeyPressed(Key.L))
			{
				forceCheatLose = true;
				cheatsUsed=true;
			}
			if (Root.Input.WasKeyPressed(Key.P))
			{
				board.Wave();
			}
			if (Root.Input.WasKeyPressed(Key.O))
			{
				board.WallsWave();
			}
			if (Root.Input.WasKeyPressed(Key.H))
			{
				Match.Shuffle.Do(board, false, true);
				cheatsUsed=true;
			}
			if (Root.Input.WasKeyPressed(Key.N))
			{
				board.OnAllMovesFound.SafeInvoke(true);
				cheatsUsed=true;
			}
			if (Root.Input.WasKeyPressed(Key.M))
			{
				var cell = board.FindCellToSpawnSoupDrop();
				if (cell != null)
				{
					cheatsUsed=true;
					cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, 0.6f);
					Root.Tasks.Add(SpawnSoupDropTask(cell));
				} else
				{
					Logger.Write("No cell available to spawn a soup drop");
				}
			}
			// Number1–Number9 trigger combos 4–12 by offsetting the key enum. Number3 gives i = 2,
			// which gives combo 6.
			for (int i = 0; i < 9; i++)
			{
				if (Root.Input.WasKeyPressed((Key) (((int) Key.Number1) + i)))
				{
					OnBoardMulticombo(4 + i);
					cheatsUsed=true;
				}
			}
			if (Root.Input.WasKeyPressed(Key.Number0))
			{
				OnBoardMulticombo(13);
				cheatsUsed=true;
			}
			if (Root.Input.WasKeyPressed(Key.Minus))
			{
				OnBoardMulticombo(14);
				cheatsUsed=true;
			}
			if (cheatsUsed) LevelPlaySummary.CheatsUsed++;
		}

		/// <summary>
		/// Items are added only in the Idle, TurnProcessing and Tutorial states. Toggle labels and
		/// captured score differences reflect the state when the menu was filled, not when an item
		/// is clicked.
		/// </summary>
		public override void FillDebugMenuItems(Menu menu)
		{
			base.FillDebugMenuItems(menu);
			if (state == State.Idle || state == State.TurnProcessing || state == State.Tutorial)
			{
				Section section = menu.Section("Main");
				section.Item("Win", () => { forceCheatWin = true; });
				section.Item("Win (fast)", () => { forceCheatWin = true; forceCheatWinFast = true; });
				section.Item("Win (fast + resources)", () => { forceCheatWin = true; forceCheatWinFast = true; forceCheatWinFastWithResources = true; });
				section.Item("Lose", () => { forceCheatLose = true; });
				if (hasTimeLimit)
					section.Item("Lose all time", () => { timeLimit = 0; });
				if (turnLimit > 0)
				{
					section.Item("Lose all moves", () => { board.TurnsMade = turnLimit; });
					section.Item("Lose all moves except 3", () => { board.TurnsMade = turnLimit - 3; });
					section.Item("Reverse last move", () =>
					{
						if (Bot.SavedCheckpoint != null)
						{
							Bot.LoadCheckpoint(Bot.SavedCheckpoint, board.Cells);
						}
					});
				}
				section.Item("Get many Power-ups", GetManyPowerUpsCheat);
				if (!cheatsPanel.Visible)
					section.Item("Show bonus panel", () => { cheatsPanel.Visible = true; cheatsPanel.Opened = true;});
				else
					section.Item("Hide bonus panel", () => { cheatsPanel.Visible = false; });
				section.Item("Switch Debug Cells", board.SwitchDebugCells);
				section.Item("Drop cornerstone or dec wall stage", board.DropCornerstoneOrDecWallStage);
				section.Item("Add 25 Soup of the Day drops", () =>
				{
					The.Progress.CollectedSoupDrops += 25;
				});
				section.Item("Fill Soup of the Day", () =>
				{
					The.Progress.CollectedSoupDrops = SoupOfTheDayDialog.MaxTier;
				});

				Section sectionFX = menu.Section("Test FX");
				for (int i = 4; i < 15; i++)
				{
					// Copying the loop variable gives each closure its own combo size.
					int iCopy = i;
					sectionFX.Item("Combo x" + i, () => OnBoardMulticombo(iCopy));
				}
				// UpdateLevelInfoIcon is subscribed again each time the menu is filled.
				menu.Hidden+= UpdateLevelInfoIcon;
				
				Section sectionScore = menu.Section("Score");
				foreach (int add in new[] { 50, 100, 500, 1000, 5000, 10000, 50000, 100000, 250000, 500000, 1000000 })
					sectionScore.Item(string.Format("Add {0}", add), () => board.AddScoreGeneric(add));
				if (scoremeter.GetHeadingFriendScore().HasValue)
				{
					var scoreToNextFriend = scoremeter.GetHeadingFriendScore().Value - board.Score;
					sectionScore.Item("Overcome next friend", () => board.AddScoreGeneric(scoreToNextFriend));
					sectionScore.Item("Stick to next friend", () =>
						board.AddScoreGeneric(scoreToNextFriend - 1));
					
				}
				var friends = scoremeter.FriendScores;
				// Adds just enough score to reach the second-to-last friend score. With scores
				// ending in 800 and 1200 and a current score of 500, it adds 300.
				if (friends.Count > 1 && board.Score < friends[friends.Count-2])
				{
					var scoreToAdd = friends[friends.Count-2] - board.Score;
					sectionScore.Item("Overcome all friends except king", () => board.AddScoreGeneric(scoreToAdd));
				}
				sectionScore.Item(string.Format("{0} scoremeter debug visualization", scoremeter.DebugVisualizationEnabled ? "Diable" : "Enable"), () =>
				{
					if(scoremeter.DebugVisualizationEnabled) scoremeter.DisableDebugMode();
					else scoremeter.EnableDebugMode();
				});

				section.Item(Bot.Running ? "Stop Bot" : "Run Bot", () =>
				{
					if (Bot.Running)
						Bot.Stop();
					else
						Bot.Start();
				});
				section.Item(LevelPlaySummary.Enabled ? "Play summary ON" : "Play summary OFF", SwitchLevelPlaySummaryEnabled);
				section.Item(LevelPlaySummary.IsEnabledForBot ? "Play summary for bot ON" : "Play summary for bot OFF", () => LevelPlaySummary.IsEnabledForBot = !LevelPlaySummary.IsEnabledForBot);
				section.Item("Toggle blur", () =>
				{
					board.Blurred = !board.Blurred;
					board.Radius = 2;
				});
			}
		}

		/// <summary>
		/// Sets every available power-up to 100, then refreshes all button counts once.
		/// </summary>
		void GetManyPowerUpsCheat()
		{
			foreach (var powerUp in powerUpsController.EnumerateAvailablePowerUps())
			{
				PowerUps.SetCount(powerUp, 100);
			}
			powerUpsController.UpdateAllPowerUpCount();
		}
	}
}
