/*
 * Connects the game screen to its play board and builds the end-of-level analytics record.
 * SubscribeToBoardEvents attaches handlers that start flying goal animations, bump
 * LevelPlaySummary counters, set screen-shake amplitudes and run the no-moves reshuffle.
 * UpdateLevelPlaySummary fills the summary once from the board, goals and screen state. The
 * opacity helpers fade the board, the UI or the extra animation through tagged tasks.
 * SplinePresenter is a custom renderer that draws a spline with its normals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Analytics.Types;
using Match.Testing;

namespace Match.ScreensAndDialogs.GameScreen
{
	public partial class GameScreen : Dialog
	{
		/// <summary>
		/// Draws a spline as one-unit-wide segments, with a short normal tick at the start of each
		/// segment.
		/// </summary>
		public class SplinePresenter : CustomPresenter<Spline>
		{
			protected override void InternalRender(Spline spline)
			{
				spline.PrepareRendererState();
				DrawSpline(spline);
			}

			private void DrawSpline(Spline spline)
			{
				// Sampling step. It is used both for CalcPoints and, multiplied by the segment
				// index, as the parameter for the derivative.
				var delta = 10;
				var tr = spline.CalcTransitionToSpaceOf(spline);
				Vector2? lastPoint = null;
				var i = 0;
				foreach (var p in spline.CalcPoints(delta)) {
					if (lastPoint != null) {
						DrawColoredLine(lastPoint.Value * tr, p * tr, Color4.White, Color4.Black);
						// i counts the segments already drawn, so the tick for the third segment
						// (i = 2) uses the derivative at parameter 20. The direction is scaled to
						// length 10 and then rotated a quarter turn ((x, y) becomes (y, -x)) to
						// point along the normal.
						var tp = spline.CalcDerivative(delta * i).Normalized * 10;
						tp = new Vector2(tp.Y, -tp.X);
						DrawColoredLine(lastPoint.Value, (lastPoint.Value + tp), Color4.Red, Color4.Blue);
						++i;
					}
					lastPoint = p;
				}
			}

			/// <summary>
			/// One static four-vertex buffer, overwritten by every DrawColoredLine call before it
			/// is drawn.
			/// </summary>
			static Vertex[] v = new Vertex[4];
			/// <summary>
			/// Builds a quad one unit wide around segment a-b. n is half a unit along the segment
			/// and p is n turned perpendicular, so the corners are a-p, b-p, b+p and a+p. Colour
			/// moves from color1 at a to color2 at b, and the quad is drawn as a triangle fan.
			/// </summary>
			public static void DrawColoredLine(Vector2 a, Vector2 b, Color4 color1, Color4 color2)
			{
				var d = b - a;
				var n = d.Normalized * 0.5f;
				var p = new Vector2(-n.Y, n.X);
				v[0] = new Vertex { Pos = a - p, Color = color1 };
				v[1] = new Vertex { Pos = b - p, Color = color2 };
				v[2] = new Vertex { Pos = b + p, Color = color2 };
				v[3] = new Vertex { Pos = a + p, Color = color1 };
				RendererWrapper.Current.DrawTriangleFan(null, null, v, v.Length);
			}
		}

		/// <summary>
		/// Fills LevelPlaySummary at most once per screen. levelPlaySummaryCollected is set first,
		/// so later calls return at once and the event handlers below stop counting.
		/// </summary>
		public void UpdateLevelPlaySummary()
		{
			if (levelPlaySummaryCollected) {
				return;
			}
			
			levelPlaySummaryCollected = true;
			
			// Each forced-result cheat flag counts as a single cheat use, however many of them are
			// set.
			if (forceCheatLose || forceCheatWin || forceCheatWinFast || forceCheatWinFastWithResources) {
				LevelPlaySummary.CheatsUsed++;
			}
			
			LevelPlaySummary.Timestamp = DateTimeOffset.Now;
			LevelPlaySummary.Score = GetScore();
			LevelPlaySummary.MovesScore = GetScore();
			LevelPlaySummary.ScienceScore = GetSciScore();
			LevelPlaySummary.AesteticScore = GetArtScore();
			LevelPlaySummary.EngineringScore = GetTechScore();
			LevelPlaySummary.TurnsLeft = GetTurnsLeft();
			LevelPlaySummary.ElapsedTime = elapsedTime.Round();
			LevelPlaySummary.TimeLeft = tileLeftForStatistics.Max(0).Round();
			LevelPlaySummary.GameClockElapsedTimeSeconds = (int)gameClockElapsedTime;
			LevelPlaySummary.RealWorldElapsedTimeSeconds = (int)(DateTime.Now - StarTime).TotalSeconds;
			LevelPlaySummary.CornerstoneScore = GetDeliveredStones();
			LevelPlaySummary.TileScore = GetCleanedTiles();
			LevelPlaySummary.BoardState = board.SaveToString();
			LevelPlaySummary.LackOfMovesCount = board.LackOfMovesCount;
			LevelPlaySummary.DirectorStrategy = Director.Strategy == DirectorStrategy.None ? "Off" : "On";
			LevelPlaySummary.DirectorScenario = Director.LiverScenario.ToString();
			LevelPlaySummary.HasSalt = HasSaltOnStart;
			LevelPlaySummary.IsHard = Info.IsHard;
			// Reset before the switch. Any state not listed below keeps None and so falls into the
			// Lost branch further down.
			LevelPlaySummary.FinishReasonsDescription = FinishReasonFlags.None;

			switch (state) {
				case State.Aborted:
					LevelPlaySummary.FinishReasonsDescription = FinishReasonFlags.Abort;
					break;
				// Loss reasons are ORed together, so one loss can carry several flags. The three
				// resource goals all map to the same ResourceGoalFail flag.
				case State.Lose:
					LevelPlaySummary.OneTurnOrHammerToWin = IsOneTurnOrHammerLeftToWin(true) ? 1 : 0;
					if (Info.turnLimit > 0 && GetTurnsLeft() == 0) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_OutOfMoves;
					}

					if (Info.timeLimit > 0 && elapsedTime.Round() >= Info.timeLimit) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_OutOfTime;
					}

					if (losingBecauseOfTimeBombs) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_TimeBomb;
					}
					
					if (clearTilesGoal > 0 && board.NumArmoredTiles(false) > 0) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_TilesFail;
					}

					if (fillWithButterGoal > 0 && board.NumCellsToFillWithButter(false) > 0) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_ButterFail;
					}

					if (deliverStoneGoal > 0 && board.NumCornerstones(false) > 0) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_SouvenirGoalFail;
					}

					if (Info.scienceGoal > 0 && GetSciScore() < Info.scienceGoal) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_ResourceGoalFail;
					}

					if (Info.engineeringGoal > 0 && GetTechScore() < Info.engineeringGoal) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_ResourceGoalFail;
					}

					if (Info.aestheticsGoal > 0 && GetArtScore() < Info.aestheticsGoal) {
						LevelPlaySummary.FinishReasonsDescription |= FinishReasonFlags.Lose_ResourceGoalFail;
					}

					break;
				case State.WonConvertTurnsOrTime:
				case State.WonFinishPowerUps:
				case State.Won:
					LevelPlaySummary.FinishReasonsDescription = FinishReasonFlags.Win;
					break;
			}

			// Only the exact Win value counts as a win. Abort and None produce Lost, or CheatsLose
			// when cheats were used.
			if (LevelPlaySummary.FinishReasonsDescription == FinishReasonFlags.Win) {
				LevelPlaySummary.LevelResult = LevelPlaySummary.CheatsUsed == 0 
					? LevelPlaySummary.Result.Won
					: LevelPlaySummary.Result.CheatsWin;
			} else {
				LevelPlaySummary.LevelResult = LevelPlaySummary.CheatsUsed == 0 
					? LevelPlaySummary.Result.Lost
					: LevelPlaySummary.Result.CheatsLose;
			}

			// Lists each unfinished goal as "Type: remaining, ", with a trailing separator. A
			// score target of 30 with 12 reached adds "Score: 18, ".
			var stringBuilder = new System.Text.StringBuilder();

			if (scoreGoal != null && !scoreGoal.IsCompleted) {
				stringBuilder.Append($"Score: {scoreGoal.Target - scoreGoal.Current()}, ");
			}

			foreach (var goal in Goals) {
				if (goal.IsCompleted) {
					continue;
				}
				
				stringBuilder.Append($"{goal.Type}: {goal.Target - goal.Current()}, ");
			}
			
			LevelPlaySummary.RemainingGoals = stringBuilder.ToString();
			LevelPlaySummary.SummaryCounter += 1;
			
			UpdateLevelPlaySummaryIcon();
			LevelPlaySummary.Score = GetScore();
			LevelPlaySummary.TotalTech = GetTechScore();
			LevelPlaySummary.TotalSci = GetSciScore();
			LevelPlaySummary.TotalArt = GetArtScore();
			LevelPlaySummary.TotalTime = Info.timeLimit;
			LevelPlaySummary.LackOfMovesCount = board.LackOfMovesCount;
			
			// The completion factor is scaled to a percentage and floored, so 0.456 becomes 45.
			LevelPlaySummary.GoalCompletionPercent = (Director.GetBoardCompletionFactor(true) * 100).Floor();

			// For cheated plays the collected statistics and combo summary are cleared after all
			// fields have been written.
			if (LevelPlaySummary.CheatsUsed > 0) {
				LevelPlaySummary.ClearStats();
				ComboSummary.Clear();
			}
		}

		/// <summary>
		/// The previous fade with the same tag is stopped before a new one is added, so only one
		/// board fade runs at a time and the new one starts from whatever opacity the old one
		/// reached.
		/// </summary>
		private void ChangeBoardOpacity(float value)
		{
			Root.Tasks.StopByTag(changeBoardOpacityTagObject);
			Root.Tasks.Add(ChangeBoardOpacityTask(value), changeBoardOpacityTagObject);
		}

		private void ChangeUIOpacity(float value)
		{
			Root.Tasks.StopByTag(changeUIOpacityTagObject);
			Root.Tasks.Add(ChangeUIOpacityTask(value), changeUIOpacityTagObject);
		}

		private IEnumerator<object> ChangeBoardOpacityTask(float value)
		{
			// Eases over 0.5 from the current opacity to the target, applying one value per frame.
			foreach (var v in Task.SinMotion(0.5f, boardContainer.Opacity, value)) {
				boardContainer.Opacity = v;
				yield return null;
			}
		}

		private IEnumerator<object> ChangeUIOpacityTask(float value)
		{
			// Targets every root child whose Id starts with "UI", plus the SO widget on Kb levels,
			// plus the in-game menu.
			var widgets = Root.Nodes.Where(n => n.Id != null && n.Id.StartsWith("UI")).Select(n => n.AsWidget).ToList();
			if (Info.IsKbLevel && Root.TryFind<Widget>("SOContainer/SO") != null) {
				widgets.Add(Root["SOContainer/SO"]);
			}

			var menu = Root["InGameMenu"];
			// The fade starts from boardContainer.Opacity, not from the UI widgets' own opacity.
			foreach (var v in Task.SinMotion(0.5f, boardContainer.Opacity, value)) {
				foreach (var w in widgets) {
					w.Opacity = v;
				}
				menu.Opacity = v;
				yield return null;
			}
		}

		private void ChangeExtraAnimationOpacity(float value)
		{
			Root.Tasks.StopByTag(changeExtraAnimationOpacityTagObject);
			Root.Tasks.Add(ChangeExtraAnimationOpacityTask(value), changeExtraAnimationOpacityTagObject);
		}

		private IEnumerator<object> ChangeExtraAnimationOpacityTask(float value)
		{
			foreach (var v in Task.SinMotion(0.5f, extraAnimation.View.Opacity, value)) {
				extraAnimation.View.Opacity = v;
				yield return null;
			}
		}

		public void MakeBoosterFree(PowerUpType type)
		{
			powerUpsController.MakeFree(type);
		}

		public void NoFreeBoosters()
		{
			powerUpsController.NoFree();
		}

		public void RaiseLevelCompleted(LevelCompleteArgs args)
		{
			// A null-conditional invoke, so raising the event with no subscribers does nothing.
			LevelCompleted?.Invoke(this, args);
		}

		public void SetSuppressLosing(bool value)
		{
			isLosingSuppressed = value;
		}

		public Widget GetLimitsWidget() =>
			leftPanel["Limits"];

		public void SetupForIntro()
		{
			Root.RunAnimation("Tutorial");
			Root[">SOGoalGroup"].RunAnimation("Shown");

			Root["UILeftTopSO/Limits"].Visible = false;
			Root["BtnOptions"].Layer = 14;
			Root["BtnOptions"].Clicked += () => {
				new Options(allowSelectLang: false);
			};
		}

		/// <summary>
		/// Static lists, so their contents are shared by every GameScreen instance and persist
		/// between levels.
		/// </summary>
		private static List<string> usedWinMessages = new List<string>();
		private static List<string> usedLoseMessages = new List<string>();

		/// <summary>
		/// When blocker bombs are on the board or will spawn, the level's item set and trash period
		/// are used unchanged. Otherwise both are passed through the adjust methods. Test mode
		/// keeps the items unadjusted but not the trash period.
		/// </summary>
		private void ConfigureBoardDifficulty(PlayBoard b)
		{
			if (isTestMode) {
				b.EnableTestMode();
			}
			// A blocker bomb blast requests the strongest shake set in this file (10).
			b.AfterBlockerBombBlast += () => targetShakeAmplitude = 10;
			var bombsPresent = (b.SpawnMoreBlockerBomb > 0 || b.HaveBlockerBombs());
			b.SetAllowedItems(bombsPresent || isTestMode ? Info.items : AdjustDifficulty(Info.items));
			b.TrashPeriod = bombsPresent ? Info.trashPeriod : AdjustTrashPeriod(Info.trashPeriod);
		}

		private void SubscribeToBoardEvents()
		{
			// Each found hidden object gets its own hidden clone of the flying prototype, which
			// AnimateHiddenObjectFlyTask then animates.
			board.HiddenObjectFound += ho => {
				var anim = flyingHiddenObjectProto.Clone<Widget>();
				anim.Id = GoalType.HiddenObject.ToString();
				anim.Visible = false;
				flyingAnimsContainer.AddNode(anim);
				Root.Tasks.Add(AnimateHiddenObjectFlyTask(ho, anim));
			};

			board.StoneDelivered += movedObject => {
				if (movedObject.Stone.IsFirstLine) {
					LevelPlaySummary.CornerstonesDeliveredFirstRow++;
				}
			};

			board.UnsplashedCornerstoneBlown += movedObject => {
				LevelPlaySummary.EarnedAndBlownCornerstonesBeforeFirstRow++;
			};

			// Returns false when no goal matches the dropped item type and nothing flies.
			// Otherwise it returns true after starting the animation.
			board.ItemDropped += (pos, type) => {
				var goal = GetGoal(BoardGoal.GetGoalType(type));

				if (goal == null) {
					return false;
				}
				Widget anim = null;
				switch (type) {
					case ItemKind.ItemMarble1:
						anim = flyingTechProto.Clone() as Widget;
						break;
					case ItemKind.ItemMarble2:
						anim = flyingArtProto.Clone() as Widget;
						break;
					case ItemKind.ItemMarble3:
						anim = flyingSciProto.Clone() as Widget;
						break;
					// Item kinds other than the three marbles share the generic marble prototype,
					// whose MarbleGroup animation is selected by the goal type's name.
					default:
						anim = flyingMarbleProto.Clone() as Widget;
						anim["MarbleGroup"].RunAnimation(goal.Type.ToString());
						break;
				}
				anim.Id = goal.Type.ToString();

				flyingAnimsContainer.AddNode(anim);
				anim.RunAnimation("Start");
				PrepareFlyingSpline(anim, pos, goal.View, flyingAnimsContainer);
				// The clone removes and disposes itself when its animation ends. The random speed
				// of 0.8 to 1.2 spreads out simultaneous flights.
				anim.AnimationStopped += anim.UnlinkAndDispose;
				anim.AnimationSpeed = Mathf.RandomFloat(0.8f, 1.2f);

				return true;
			};
			// The board receives the types of the goals not yet completed at the time of
			// subscription.
			board.SetBoardGoals(Goals.Where(g => !g.IsCompleted).Select(g => g.Type).ToArray());

			// Eggs go to the soup only when a soup exists and currently accepts drops. Otherwise
			// the drop is ignored.
			board.EggDropped += before => {
				if (soup == null || !soup.IsAcceptingDrops()) {
					return;
				}
				soup.Drop(boardContainer, before.Position + BeanView.EggSplineStart, before.BeanView);
			};

			// Skipped entirely in frame-skip mode. On Kb levels the flight curve takes its
			// tangents from the SO prototype spline, over the smaller of the two point counts.
			board.CornerstoneMoved += pos => {
				if (Bot.FrameSkipMode) {
					return;
				}
				var anim = flyingCornerstoneProto.Clone<Widget>();
				if (Info.IsKbLevel) {
					var stuffSpline = anim["Spline"];
					var soSpline = flyingSOStuffProto["Spline"];
					for (var i = 0; i < Math.Min(stuffSpline.Nodes.Count, soSpline.Nodes.Count); i++) {
						var node = stuffSpline.Nodes[i] as SplinePoint;
						var soNode = soSpline.Nodes[i] as SplinePoint;
						node.TangentAngle = soNode.TangentAngle;
						node.TangentWeight = soNode.TangentWeight;
					}
				}
				anim.Id = GoalType.Drop.ToString();
				anim["Marble"].Texture = board.GetCornerstoneTexture();
				// The extra animation's drop target takes priority over the Drop goal view. If
				// neither exists the clone is never added to the tree.
				var visual = (extraAnimation?.GetDropTarget() ?? GetGoal(GoalType.Drop)?.View);
				if (visual != null) {
					flyingAnimsContainer.AddNode(anim);
					anim.RunAnimation("Start");
					PrepareFlyingSpline(anim, pos, visual, flyingAnimsContainer);
					anim.AnimationStopped += anim.UnlinkAndDispose;
					anim.AnimationSpeed = Mathf.RandomFloat(0.8f, 1.2f);
				}
			};

			// Returns the flying widget, or null in frame-skip mode or when there is no Eggs goal
			// to fly to.
			board.BeanDropped += pos => {
				if (Bot.FrameSkipMode) {
					return null;
				}
				var anim = flyingEggProto.Clone<Widget>();
				anim.Id = GoalType.Eggs.ToString();
				var flyTarget = GetGoal(GoalType.Eggs)?.View;
				if (flyTarget == null) {
					return null;
				}
				flyingAnimsContainer.AddNode(anim);
				anim.RunAnimation("Start");
				PrepareFlyingSpline(anim, pos, flyTarget, flyingAnimsContainer);
				anim.AnimationStopped += anim.UnlinkAndDispose;
				anim.AnimationSpeed = Mathf.RandomFloat(0.8f, 1.2f);
				return anim;
			};

            board.Effect +=
                new Action<PlayBoard.Effects>(delegate (PlayBoard.Effects effect)
                {
                    if (effect == PlayBoard.Effects.HammerUsed)
                    {
                        playSound("Hammer");
                    }
                    if (effect == PlayBoard.Effects.HammerUsed || effect == PlayBoard.Effects.WandUsed)
                    {
                        // The hammer and the wand both run the booster particles from a fresh
                        // marble clone. Only the hammer also plays a sound.
                        var ge = flyingMarbleProto.Clone();
                        RunParticleSystem((ge as Widget)["MarbleGroup/PS/Boosters"]);
                    }
                });

			board.MatchAroundActivated += visual => {
				// As with cornerstones, the extra animation's target comes before the goal view,
				// and the handler does nothing without a target.
				var flyTarget = extraAnimation?.GetDropTarget() ?? GetGoal(GoalType.MatchAround)?.View;
				if (flyTarget == null) {
					return;
				}
				var startPos = visual.Position;
				// A visual with several splines flies itself. Its position is converted into the
				// flying container's space before Unlink, while its parent is still known.
				if (visual.Nodes.Count(n => n is Spline) > 1) {
					visual.Id = GoalType.MatchAround.ToString();
					visual.Position = visual.CalcPositionInSpaceOf(flyingAnimsContainer);
					visual.Unlink();
					flyingAnimsContainer.AddNode(visual);
					visual.Update(0);
					foreach (var child in visual.Nodes.Where(n => n is Spline).Cast<Spline>()) {
						// Spline points are stored relative to the spline's size, so the target
						// position in the spline's space is divided by its size.
						child.Find<SplinePoint>("SplinePoint2").Position = flyTarget.CalcPositionInSpaceOf(child) / child.Size;
					}
					Root.Tasks.Add(FlyNutsMatchAroundTask(visual));
				} else {
					// A single-spline visual is replaced by a hidden prototype clone with its
					// marbles cleared, and FlyMatchAroundTask animates it using the original
					// visual.
					var anim = flyingMatchAroundProto.Clone<Widget>();
					if (Info.IsKbLevel) {
						var stuffSpline = anim["Spline"];
						var soSpline = flyingSOStuffProto["Spline"];
						for (var i = 0; i < Math.Min(stuffSpline.Nodes.Count, soSpline.Nodes.Count); i++) {
							var node = stuffSpline.Nodes[i] as SplinePoint;
							var soNode = soSpline.Nodes[i] as SplinePoint;
							node.TangentAngle = soNode.TangentAngle;
							node.TangentWeight = soNode.TangentWeight;
						}
					}
					anim.Id = GoalType.MatchAround.ToString();
					anim.Visible = false;
					flyingAnimsContainer.AddNode(anim);
					PrepareFlyingSpline(anim, startPos, flyTarget, flyingAnimsContainer);
					anim["MarbleGroup"].Nodes.Clear();
					Root.Tasks.Add(FlyMatchAroundTask(visual, anim));
				}
			};
			
			board.Congrats += new Action<Vector2>(delegate (Vector2 pos)
			{
				// Bonus time is granted only while idle or processing a turn.
				if (state == State.Idle || state == State.TurnProcessing)
				{
					if (!Bot.FrameSkipMode)
					{
						var flyTarget = leftPanel["TimeFlyingTarget"];
						var anim = flyingTimeProto.Clone() as Widget;
						flyingAnimsContainer.AddNode(anim);

						var sp = anim["Spline"];
						// Start is the board position and End is the centre of the time target.
						// Both are mapped into the flying container and divided by the spline's
						// size.
						sp.Find<SplinePoint>("Start").Position = boardContainer.CalcTransitionToSpaceOf(flyingAnimsContainer) * pos / sp.Size;
						sp.Find<SplinePoint>("End").Position = flyTarget.CalcTransitionToSpaceOf(flyingAnimsContainer) * (flyTarget.Size * 0.5f) / sp.Size;
						anim.Update(0);
						anim.RunAnimation("Start");
						numTimeFlyingAnims++;
						// With animation on, the 5 seconds are added when the flight lands.
						// numTimeFlyingAnims counts flights still in the air. In frame-skip mode
						// the time is added immediately.
						anim.AnimationStopped += delegate
						{
							AddExtraTime(5);
							anim.Unlink();
							numTimeFlyingAnims--;

							LimitsGroup["AddFX"].RunAnimation("Start");
							leftPanel["Limits"].RunAnimation("TimeCount");
						};
						return;
					}
					AddExtraTime(5);
				}
			});

			board.ItemCreated += delegate (Item item)
			{
				// Counting stops once the summary has been collected and ignores test turns made
				// by the bot.
				if (levelPlaySummaryCollected || Bot.MadeTestTurn)
				{
					return;
				}
				LevelPlaySummary.TotalSeenBonuses++;
				// A flash bomb counts only as a lightning bonus and is not passed to the
				// bonus-type switch.
				if (item.kind == ItemKind.ItemFlashBombKind)
				{
					LevelPlaySummary.EarnedLightningBonuses++;
					return;
				}
				switch (item.bonus)
				{
					case BonusType.HorizontalBomb:
						LevelPlaySummary.EarnedLinearBonuses++;
						LevelPlaySummary.EarnedHorizontalLines++;
						break;

					case BonusType.VerticalBomb:
						LevelPlaySummary.EarnedLinearBonuses++;
						LevelPlaySummary.EarnedVerticalLines++;
						break;

					case BonusType.AreaBomb:
						LevelPlaySummary.EarnedBomb3x3Bonuses++;
						break;

					case BonusType.Kite:
						LevelPlaySummary.EarnedKites++;
						break;
				}
			};

			board.ItemUsedInMatch += delegate (Item item)
			{
				if (levelPlaySummaryCollected || Bot.MadeTestTurn)
				{
					return;
				}
				LevelPlaySummary.UsedBonusOnMarble++;
				switch (item.bonus)
				{
					case BonusType.AreaBomb:
						LevelPlaySummary.UsedBombBonuses++;
						break;

					case BonusType.HorizontalBomb:
					case BonusType.VerticalBomb:
						LevelPlaySummary.UsedLineBonuses++;
						break;

					case BonusType.Kite:
						LevelPlaySummary.UsedKiteBonuses++;
						break;
				}
			};

			board.TurnDone += new Action(delegate
			{
				if (levelPlaySummaryCollected || Bot.MadeTestTurn)
				{
					return;
				}
				// The turn count doubles as the turn number registered on the director chart.
				LevelPlaySummary.TurnsUsed++;
				directorChartImage.RegisterTurn(LevelPlaySummary.TurnsUsed);
				isTutorialChecked = false;
			});

			board.SetMovesPending += noMoves =>
			{
				// The found-move count is recorded on every call, before any of the guards can
				// return.
				LastTimeFoundMovesCount = board.foundMoves.Count;
				if (board.IsSqueezed)
				{
					return;
				}
				if (HaveNextLevel() && IsAllGoalsReached())
				{
					return;
				}
				if (board.IsLongboard && GetAreAllLongboardLocalGoalsComplete())
				{
					return;
				}
				if (!IsStatic())
				{
					return;
				}
				if (Bot.MadeTestTurn && !Bot.SpawnModeOn)
				{
					return;
				}
				if (!noMoves)
				{
					return;
				}
				if (state == State.Reshuffling)
				{
					return;
				}
				// Time is frozen only if it was not already frozen, and the Temporarily mark lets
				// the callback undo only this freeze.
				if (timeFrozen == TimeFrozenType.None)
				{
					timeFrozen = TimeFrozenType.Temporarily;
				}
				if (!Bot.MadeTestTurn)
				{
					LevelPlaySummary.ShufflesCount++;
				}
				// Reshuffling state blocks re-entry through the guard above until the callback
				// sets Idle again.
				state = State.Reshuffling;

                Action showShuffleMark = () =>
				{
					board.Locked = false;
					if (!Bot.MadeTestTurn)
					{
						numShuffles++;
					}
					// A failed shuffle leaves the board marked as stuck. The state still returns
					// to Idle.
					if (!Match.Shuffle.Do(board, false, true))
					{
						isStuck = true;
					}
					if (timeFrozen == TimeFrozenType.Temporarily)
					{
						timeFrozen = TimeFrozenType.None;
					}
					state = State.Idle;
				};
				var shuffleMarkWidget = Root["NoMovesAnimation"];

				if (!Bot.FrameSkipMode)
				{
					board.Locked = true;
					shuffleMarkWidget.RunAnimation("Start");
					shuffleMarkWidget.AnimationStopped += showShuffleMark;
				}
				else
				{
					board.Locked = true;
					// In frame-skip mode the animation is skipped, and the same callback runs
					// through a zero-delay task instead of inline.
					Root.Tasks.Add(Task.Delay(0, showShuffleMark));					
				}
			};

			board.MatchedMore += delegate
			{
				// Shake amplitudes by match shape: bigger matches 5, T shapes 4, L shapes 2.
				targetShakeAmplitude = 5;
			};

			board.MatchedTMark += delegate
			{
				targetShakeAmplitude = 4;
			};

			board.MatchedLMark += delegate
			{
				// The L shape only sets a shake when none is pending, so it never lowers a
				// stronger one.
				if (targetShakeAmplitude == 0)
				{
					targetShakeAmplitude = 2;
				}
			};
		}
	}
}
