/*
 * Prepares one level of the game screen: SetupControls reads level data from Info and start counts
 * from board, then caches the flying-animation templates. It installs the board callbacks that
 * drive fly-to-goal animations, time bonuses, analytics counters, reshuffles and screen shake. It
 * then builds the Goals list and binds it to HUD slots or to the SO goal group, and creates the
 * director, power-ups and cheats. The callbacks reach shared screen fields such as state,
 * timeFrozen, soup, extraAnimation and LevelPlaySummary through this, so they use whatever those
 * fields hold when they fire. Several callbacks return early in Bot.FrameSkipMode or after
 * Bot.MadeTestTurn. The method ends by choosing a startup path and hooking Update into
 * Root.Updating.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Lime;
using Yuzu;
using Yuzu.Util;
using Match;
using Match.Analytics;
using Match.Analytics.Types;
using Match.Tutorial;
using Match.Avatars;
using Match.Testing;


namespace Match.ScreensAndDialogs.GameScreen
{
    public partial class GameScreen : Dialog
    {
        /// <summary>
        /// Reads board, Info, leftPanel and Root right away, so these must be set before the call.
        /// showGoals selects the goals-intro startup path at the end instead of the boost or
        /// tutorial path.
        /// </summary>
        private void SetupControls(bool showGoals)
		{
			turnsLimitsGroup = leftPanel["LimitsMoves"];
			timeLimitsGroup = leftPanel["LimitsTime"];

			turnsLimitsGroupLimits = turnsLimitsGroup["Limits"];
			turnsLimitsGroupLimitsLimits = turnsLimitsGroup["LimitsTextGroup/Limits"];

			// Minify shrinks text that overflows its box, so long limit labels fit their HUD
			// slots.
			foreach (IText textWidget in turnsLimitsGroup.Descendants.OfType<IText>())
			{
				textWidget.OverflowMode = TextOverflowMode.Minify;
			}

			foreach (IText textWidget in timeLimitsGroup.Descendants.OfType<IText>())
			{
				textWidget.OverflowMode = TextOverflowMode.Minify;
			}

			LimitsGroup = leftPanel["LimitsGroup"];
			((Widget)Root["TxtLevel"] as IText).OverflowMode = TextOverflowMode.Minify;

			foreach (SimpleText simpleText in Root.DescendantsOf<Lime.SimpleText>("ShuffleText"))
				simpleText.OverflowMode = TextOverflowMode.Minify;

			// Time limit
			if (Info.timeLimit > 0)
			{
				// This runs only for a positive limit. The time-bonus hook and the HUD mode choice
				// below both depend on hasTimeLimit.
				timeLimit = Info.timeLimit;
				visibleTimeLimit = timeLimit;
				hasTimeLimit = true;
			}

			Console.WriteLine("Previous attempts: {0}", previousAttempts);
			inGameTutorial = new InGameTutorial(Root, board, this);
			losingBecauseOfTimeBombs = false;
			LevelPlaySummary = new LevelPlaySummary(Info);
			ComboSummary = new Match.Analytics.Types.ComboSummary();

			// These are counted on the board as it stands before any turn, so they are the
			// starting amounts the goals below aim at.
			findHiddenObjectsGoal = board.NumHiddenObjects();
			clearTilesGoal = board.NumArmoredTiles();
			deliverStoneGoal = board.NumCornerstones();
			fillWithButterGoal = board.NumCellsToFillWithButter();
			eggsGoal = board.NumEggs();

			// A value of -1 means no override. Otherwise turns already spent on the previous board
			// are subtracted, e.g. an override of 30 after 12 turns leaves 18.
			if (turnLimitOverride != -1)
				turnLimit = turnLimitOverride - turnsMadeOnPrevBoard;
			else
				turnLimit = Info.turnLimit;

			// -------------------------- setup level analytics summary
			LevelPlaySummary.TilesGoal = clearTilesGoal;
			LevelPlaySummary.LevelTitle = levelTitle;
			// Tier is zero-based, so it is reported plus one. A kbRound value replaces it when
			// present.
			LevelPlaySummary.LevelTier = Tier + 1;
			if (kbRound.HasValue)
				LevelPlaySummary.LevelTier = kbRound.Value;
			// Attempt counts the current play, so 2 previous attempts report 3.
			LevelPlaySummary.Attempt = previousAttempts + 1;
			LevelPlaySummary.Difficulty = Info.difficulty;
			LevelPlaySummary.TotalMoves = turnLimit;
			clearWallsGoal = board.NumSpecialWalls();

			// -------------------------- setup animations of fly-away items
			flyingAnimsContainer = Root["FlyingAnimations"];
			// Each template is looked up once and unlinked from the container, so it is not drawn
			// and survives the Nodes.Clear below. Later calls reuse the cached template.
			if (flyingTechProto == null)
			{
				flyingTechProto = flyingAnimsContainer["FlyingTech"];
				flyingTechProto.Unlink();
			}
			if (flyingSciProto == null)
			{
				flyingSciProto = flyingAnimsContainer["FlyingSci"];
				flyingSciProto.Unlink();
			}
			if (flyingArtProto == null)
			{
				flyingArtProto = flyingAnimsContainer["FlyingArt"];
				flyingArtProto.Unlink();
			}
			if (flyingMarbleProto == null)
			{
				flyingMarbleProto = flyingAnimsContainer["FlyingMarble"];
				flyingMarbleProto.Unlink();
			}
			if (flyingTimeProto == null)
			{
				flyingTimeProto = flyingAnimsContainer["FlyingTime"];
				flyingTimeProto.Unlink();
			}
			if (flyingHiddenObjectProto == null)
			{
				flyingHiddenObjectProto = flyingAnimsContainer["FlyingTablecloth"];
				flyingHiddenObjectProto.Unlink();
			}
			if (flyingMatchAroundProto == null)
			{
				flyingMatchAroundProto = flyingAnimsContainer["FlyingGrow"];
				flyingMatchAroundProto.Unlink();
			}
			if (flyingCornerstoneProto == null)
			{
				flyingCornerstoneProto = flyingAnimsContainer["FlyingCornerStone"];
				flyingCornerstoneProto.Unlink();
			}
			if (flyingEggProto == null)
			{
				flyingEggProto = flyingAnimsContainer["FlyingEgg"];
				flyingEggProto.Unlink();
			}
			//transform animation root node into array
			flyingAnimsContainer.Nodes.Clear();

			// hidden objects
			board.CollectedHiddenObject = (hiddenObject) =>
			{
				// Each collected hidden object gets its own clone, which starts invisible;
				// AnimateHiddenObjectFlyTask moves it.
				Widget animation = flyingHiddenObjectProto.Clone<Widget>();
				animation.Id = GoalType.HiddenObject.ToString();
				animation.Visible = false;

				flyingAnimsContainer.AddNode(animation);
				Root.Tasks.Add(AnimateHiddenObjectFlyTask(hiddenObject, animation));
			};


			// callback to setup bonuses (35x35)
			//bugfix for message: [Performance]Frame was skipped due to very large delta time
			if (!Bot.FrameSkipMode)
			{
				// Returns false when no goal matches the resource's goal type, and true once a fly
				// animation has started. The hook is not installed at all in frame-skip mode.
				board.CollectedResource = (pos, type) =>
				{
					var goal = GetGoal(BoardGoal.GetGoalType(type));
					if (goal == null)
						return false;

					Widget anim = null;

					// The three marble resources have their own templates. Any other kind uses the
					// generic marble template and picks its look by running the animation named
					// after the goal type.
					switch (type)
					{
						case ItemKind.ItemMarble1: anim = flyingTechProto.Clone() as Widget; break;
						case ItemKind.ItemMarble2: anim = flyingArtProto.Clone() as Widget; break;
						case ItemKind.ItemMarble3: anim = flyingSciProto.Clone() as Widget; break;
						default:
							anim = flyingMarbleProto.Clone() as Widget;
							((Node)anim["MarbleGroup"]).RunAnimation(goal.Type.ToString());
							break;
					}

					anim.Id = goal.Type.ToString();

					flyingAnimsContainer.AddNode(anim);
					anim.RunAnimation("Start");

					PrepareFlyingSpline(anim, pos, goal.View, flyingAnimsContainer);

					// Every clone unlinks and disposes itself when its animation stops. The random
					// speed of 0.8 to 1.2 keeps pieces collected together from moving in lockstep.
					anim.AnimationStopped += anim.UnlinkAndDispose;
					anim.AnimationSpeed = Mathf.RandomFloat(0.8f, 1.2f);

					return true;
				};
			}

			// The Where is evaluated lazily each time the board enumerates it, so it sees the
			// Goals list built later in this method.
			board.IncompleteGoals = () => Goals.Where(g => !g.IsCompleted);

			// soup callbacks, to drop destroyed items into soup in SO levels

			board.CanCollectSoupDrop = () => soup != null ? soup.IsAcceptingDrops() : false;
			board.CollectedSoupDrop = (Vector2 pos, Widget itemWidget) => soup?.Drop(boardContainer, pos, itemWidget);

			//callbacks of animation stuff to goal

			if (flyingSOStuffProto == null)
			{
				// The SO drop template is unlinked but kept visible. Here it only supplies spline
				// tangents to the cornerstone and match-around clones.
				flyingSOStuffProto = Root["SODropFlyTemplate"];
				flyingSOStuffProto.Unlink();
				flyingSOStuffProto.Visible = true;
			}

			board.CornerstoneDropped = (pos) =>
			{
				if (Bot.FrameSkipMode)
					return;

				var anim = flyingCornerstoneProto.Clone<Widget>();

				// On Kb levels the tangent angle and weight are copied point by point, up to the
				// shorter spline's point count. The point positions stay those of the clone.
				if (Info.IsKbLevel)
				{
					var animSpline = anim["Spline"];
					var protoSpline = flyingSOStuffProto["Spline"];
					for (int i = 0; i < System.Math.Min(animSpline.Nodes.Count, protoSpline.Nodes.Count); i++)
					{
						var animPoint = animSpline.Nodes[i] as SplinePoint;
						var protoPoint = protoSpline.Nodes[i] as SplinePoint;
						animPoint.TangentAngle = protoPoint.TangentAngle;
						animPoint.TangentWeight = protoPoint.TangentWeight;
					}
				}

				anim.Id = GoalType.Drop.ToString();
				anim["Marble"].Texture = board.GetCornerstoneTexture();

				// The target is the extra animation's drop target if there is one, otherwise the
				// Drop goal's view. With neither, the clone is never added to the container.
				var targetWidget = extraAnimation?.GetDropTarget();
				if (targetWidget == null)
					targetWidget = GetGoal(GoalType.Drop)?.View;
				if (targetWidget != null)
				{
					flyingAnimsContainer.AddNode(anim);
					anim.RunAnimation("Start");

					PrepareFlyingSpline(anim, pos, targetWidget, flyingAnimsContainer);

					anim.AnimationStopped += anim.UnlinkAndDispose;
					anim.AnimationSpeed = Mathf.RandomFloat(0.8f, 1.2f);
				}
			};

			// Returns the started animation, or null in frame-skip mode or when there is no Eggs
			// goal view.
			board.EggCollected = (pos) =>
			{
				if (Bot.FrameSkipMode)
					return null;

				var anim = flyingEggProto.Clone<Widget>();
				anim.Id = GoalType.Eggs.ToString();
				var targetWidget = GetGoal(GoalType.Eggs)?.View;

				if (targetWidget == null)
					return null;

				flyingAnimsContainer.AddNode(anim);
				anim.RunAnimation("Start");

				PrepareFlyingSpline(anim, pos, targetWidget, flyingAnimsContainer);
				anim.AnimationStopped += anim.UnlinkAndDispose;
				anim.AnimationSpeed = Mathf.RandomFloat(0.8f, 1.2f);

				return anim;
			};

			// match-5: explode wall / dropstone sequence

			board.MatchAroundCompleted += (visual) =>
			{
				// The target is chosen the same way as for cornerstones, but with the MatchAround
				// goal as the fallback. With no target the visual is left alone.
				var targetWidget = extraAnimation?.GetDropTarget();
				if (targetWidget == null)
					targetWidget = GetGoal(GoalType.MatchAround)?.View;
				if (targetWidget == null)
					return;

				// The item position is read before the visual can be moved into another container.
				var itemPos = visual.Position;

				// if it is dropstone match-around, spline already have 2 nodes
				if (visual.Nodes.Where(n => n is Spline).Count() > 1)
				{
					// A visual with more than one Spline child takes the dropstone path. It is
					// reparented into the container at the same on-screen position and updated
					// once. Then SplinePoint2 of each spline is set to the target, divided by the
					// spline's Size because point positions are relative to it.
					visual.Id = GoalType.MatchAround.ToString();
					visual.Position = visual.CalcPositionInSpaceOf(flyingAnimsContainer);
					visual.Unlink();
					flyingAnimsContainer.AddNode(visual);
					visual.Update(0);
					foreach (Spline s in visual.Nodes.Where(n => n is Spline).Cast<Spline>())
						s.Find<SplinePoint>("SplinePoint2").Position = targetWidget.CalcPositionInSpaceOf(s) / s.Size;

					Root.Tasks.Add(FlyNutsMatchAroundTask(visual));

					return;
				}

				// normal braid-part match-around, we need to complete spline

				// copy dropstone spline for easing on long boards
				var animation = flyingMatchAroundProto.Clone<Widget>();

				// Same tangent copy as for cornerstones, so long Kb boards get the same easing on
				// this flight.
				if (Info.IsKbLevel)
				{
					var animSpline = animation["Spline"];
					var protoSpline = flyingSOStuffProto["Spline"];
					for (int i = 0; i < System.Math.Min(animSpline.Nodes.Count, protoSpline.Nodes.Count); i++)
					{
						var animPoint = animSpline.Nodes[i] as SplinePoint;
						var protoPoint = protoSpline.Nodes[i] as SplinePoint;
						animPoint.TangentAngle = protoPoint.TangentAngle;
						animPoint.TangentWeight = protoPoint.TangentWeight;
					}
				}

				animation.Id = GoalType.MatchAround.ToString();
				// The clone stays hidden and its MarbleGroup is emptied after the spline is
				// prepared. FlyMatchAroundTask then runs it with the original visual.
				animation.Visible = false;

				flyingAnimsContainer.AddNode(animation);

				PrepareFlyingSpline(animation, itemPos, targetWidget, flyingAnimsContainer);
				animation["MarbleGroup"].Nodes.Clear();

				Root.Tasks.Add(FlyMatchAroundTask(visual, animation));
			};

			// spawn torandos
			for (int i = 0; i < Info.tornados; i++)
				board.SpawnTornado();

			// time limit bonuses

			if (hasTimeLimit)
			{
				// Bonuses count only in Idle or TurnProcessing; in any other state they are
				// ignored. Each accepted bonus adds 5 to the time, either when its flight ends or
				// at once in frame-skip mode.
				board.OnTimeBonus = (pos) =>
				{
					if (state == State.Idle || state == State.TurnProcessing)
					{
						// Animation
						if (!Bot.FrameSkipMode)
						{
							var target = leftPanel["TimeFlyingTarget"];
							var anim = flyingTimeProto.Clone() as Widget;
							flyingAnimsContainer.AddNode(anim);
							var spline = anim["Spline"];
							// Start converts the board-space position into the container's space.
							// End is the centre of the target (half its Size). Both are divided by
							// the spline's Size like the other spline points.
							spline.Find<SplinePoint>("Start").Position = boardContainer.CalcTransitionToSpaceOf(flyingAnimsContainer) * pos / spline.Size;
							spline.Find<SplinePoint>("End").Position = (target.CalcTransitionToSpaceOf(flyingAnimsContainer) * (target.Size * 0.5f)) / spline.Size;
							anim.Update(0);
							anim.RunAnimation("Start");
							// numTimeFlyingAnims counts the time flights still in the air. It is
							// raised here and lowered when each one lands.
							numTimeFlyingAnims++;
							anim.AnimationStopped += () =>
							{
								AddExtraTime(5);
								anim.Unlink();
								numTimeFlyingAnims--;
								LimitsGroup["AddFX"].RunAnimation("Start");
								leftPanel["Limits"].RunAnimation("TimeCount");
							};
						}
						else
						{
							AddExtraTime(5);
						}
					}
				};
			}

			// setup bonuses events for analytics
			board.OnBonusSpawned = (item) =>
			{
				// Counting stops once the summary has been collected, and for bot test turns. A
				// flash bomb counts as lightning whatever its bonus. A horizontal bomb raises
				// TotalSeenBonuses, EarnedLinearBonuses and EarnedHorizontalLines by one each.
				// Other bonus types count only as seen.
				if (levelPlaySummaryCollected || Bot.MadeTestTurn)
					return;
				LevelPlaySummary.TotalSeenBonuses++;
				if (item.kind == ItemKind.ItemFlashBombKind)
					LevelPlaySummary.EarnedLightningBonuses++;
				else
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
						default:
							return;
					}
			};

			board.ItemSwapping += Board_ItemSwapping;

			board.OnFireBonus = (item) =>
			{
				if (levelPlaySummaryCollected || Bot.MadeTestTurn)
				{
					return;
				}
				// UsedBonusOnMarble counts every fired bonus, while the per-type counters skip
				// types not listed.
				LevelPlaySummary.UsedBonusOnMarble++;
				switch (item.bonus)
				{
					case BonusType.AreaBomb: LevelPlaySummary.UsedBombBonuses++; break;
					case BonusType.HorizontalBomb:
					case BonusType.VerticalBomb: LevelPlaySummary.UsedLineBonuses++; break;
					case BonusType.Kite: LevelPlaySummary.UsedKiteBonuses++; break;
				}
			};

			board.OnBeginTurn = () =>
			{
				if (levelPlaySummaryCollected || Bot.MadeTestTurn)
				{
					return;
				}
				// The turn count feeds the director chart, and the tutorial check is re-armed for
				// the new turn.
				LevelPlaySummary.TurnsUsed++;
				directorChartImage.RegisterTurn(LevelPlaySummary.TurnsUsed);
				isTutorialChecked = false;
			};

			// setup assistance events from board: no more moves available
			board.OnAllMovesFound = (noMoves) =>
			{
				// The found-move count is recorded before any check, so it is kept even when no
				// reshuffle follows.
				LastTimeFoundMovesCount = board.foundMoves.Count;
				// A reshuffle happens only when all these checks pass. The board must not be
				// squeezed or already finished, it must be static, a bot test turn must be in
				// spawn mode, noMoves must be true and no reshuffle may be running.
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
				// Time is frozen only if it was not frozen already. Only Temporarily is undone
				// after the shuffle, so a freeze of another kind stays in place.
				if (timeFrozen == TimeFrozenType.None)
				{
					timeFrozen = TimeFrozenType.Temporarily;
				}

				if (!Bot.MadeTestTurn)
				{
					LevelPlaySummary.ShufflesCount++;
				}
				// The state is set at once, so further no-move reports are ignored until the
				// shuffle sets Idle again.
				state = State.Reshuffling;
				Action shuffle = () =>
				{
					// The board is unlocked before shuffling. A failed Shuffle.Do marks the game
					// as stuck, but the state still returns to Idle.
					board.Locked = false;
					if (!Bot.MadeTestTurn)
					{
						numShuffles++;
					}

					if (!Match.Shuffle.Do(board, false, noMoves))
					{
						isStuck = true;
					}

					if (timeFrozen == TimeFrozenType.Temporarily)
					{
						timeFrozen = TimeFrozenType.None;
					}

					state = State.Idle;
				};

				var noPmovesAnimation = Root["NoMovesAnimation"];

				//playing animation (because hiding idle)
				if (!Bot.FrameSkipMode)
				{
					// The board stays locked until the shuffle runs. Normally that happens when
					// the no-moves animation stops; in frame-skip mode it runs as a zero-delay
					// task.
					board.Locked = true;
					noPmovesAnimation.RunAnimation("Start");
					noPmovesAnimation.AnimationStopped += shuffle;
				}
				else
				{
					board.Locked = true;
					Root.Tasks.Add(Lime.Task.Delay(0, shuffle));
				}
			};

			// Each explosion type sets its own shake amplitude. A bolt hit sets 2 only when no
			// shake is pending, so it never replaces a larger value.
			board.OnBigExplosion = () => targetShakeAmplitude = 5;
			board.OnAreaBombExplosion = () => targetShakeAmplitude = 4;
			board.BoltHit = () => { if (targetShakeAmplitude == 0) targetShakeAmplitude = 2; };

			// The HUD limits mode is picked in this order: time limit, then turn limit, then Kb
			// level, then no limits at all.
			if (hasTimeLimit)
			{
				//Animation
				LimitsGroup.RunAnimation("TimeStart");
				LimitsGroup.Update(0.05f);
			}
			else if (turnLimit > 0)
			{
				//Animation
				LimitsGroup.RunAnimation("Moves");
			}
			else if (Info.IsKbLevel)
			{
				if (city.ToString() == "Hamburg")
				{
					//this group will be played manualy
					leftPanel["LimitsGroup"].Visible = false;
				}
				else
				{
					LimitsGroup.RunAnimation("Moves");
				}
			}
			else
			{
				//Animation
				leftPanel["HUDCenterGroup"].RunAnimation("NoLimits");
				leftPanel["LimitsGroup"].Visible = false;
			}

			// Creating soup here turns on the soup drop callbacks set above.
			soup = new Soup(Root);

			// Goals left from a previous call are reset and cleared, so the list is rebuilt from
			// scratch.
			foreach (var g in Goals)
				g.Reset();
			Goals.Clear();
			movesGoal = null;
			scoreGoal = null;
			// The score goal is kept apart from Goals, so it does not count toward the three-goal
			// cap below.
			if (Info.scoreGoal > 0)
				scoreGoal = new BoardGoal(GoalType.Score, Info.scoreGoal, () => board.Score, () => Info.scoreGoal - board.Score);

			if (Info.scoreGoal == 0 || Info.IsKbLevel)
				board.IsScoreVisible = false;

			// A level with hidden objects uses that goal in place of the tile goal.
			if (findHiddenObjectsGoal > 0)
				Goals.Add(new BoardGoal(GoalType.HiddenObject, findHiddenObjectsGoal, GetFoundHiddenObjects, GetHiddenObjectHitPoints));
			else
				Goals.Add(new BoardGoal(GoalType.Tile, clearTilesGoal, GetCleanedTiles, GetTilesHitPoints));
			// Each BoardGoal gets a type, a target, a progress getter and a remaining-amount
			// getter. Most goals are always added here and pruned below.
			Goals.Add(new BoardGoal(GoalType.Butter, fillWithButterGoal, GetTilesFilledWithButter, () => fillWithButterGoal - GetTilesFilledWithButter()));
			Goals.Add(new BoardGoal(GoalType.Drop, deliverStoneGoal, GetDeliveredStones, GetStonesTotalPathLength));
			Goals.Add(new BoardGoal(GoalType.MatchAround, clearWallsGoal, () => clearWallsGoal - board.NumSpecialWalls(), GetMatchAroundHitPoints));
			Goals.Add(new BoardGoal(GoalType.Res1, Info.engineeringGoal, () => GetTechScore(), () => Info.engineeringGoal - GetTechScore()));
			Goals.Add(new BoardGoal(GoalType.Res2, Info.scienceGoal, () => GetSciScore(), () => Info.scienceGoal - GetSciScore()));
			Goals.Add(new BoardGoal(GoalType.Res3, Info.aestheticsGoal, () => GetArtScore(), () => Info.aestheticsGoal - GetArtScore()));
			Goals.Add(new BoardGoal(GoalType.BonusLine, Info.LineBonusGoal, () => board.ExplodedLineBombs, () => Info.LineBonusGoal - board.ExplodedLineBombs));
			Goals.Add(new BoardGoal(GoalType.BonusBomb, Info.BombBonusGoal, () => board.ExplodedAreaBombs, () => Info.BombBonusGoal - board.ExplodedAreaBombs));
			Goals.Add(new BoardGoal(GoalType.BonusKite, Info.KiteBonusGoal, () => board.ExplodedKites, () => Info.KiteBonusGoal - board.ExplodedKites));
			Goals.Add(new BoardGoal(GoalType.BonusLightning, Info.LightningBonusGoal, () => board.ExplodedLightningBombs, () => Info.LightningBonusGoal - board.ExplodedLightningBombs));
			Goals.Add(new BoardGoal(GoalType.Trash, Info.TrashGoal, () => board.RemovedTrashCount, () => Info.TrashGoal - board.RemovedTrashCount));
			Goals.Add(new BoardGoal(GoalType.Obstacle, Info.ObstacleGoal, () => board.RemovedObstacleCount, GetObstacleHitPoints));
			Goals.Add(new BoardGoal(GoalType.Waffle, Info.WaffleGoal, () => board.RemovedWafflesCount, GetWafflesHitPoints));
			Goals.Add(new BoardGoal(GoalType.Ice, Info.IceGoal, () => board.RemovedIceCount, GetIceHitPoints));
			Goals.Add(new BoardGoal(GoalType.Wall, Info.WallGoal, () => board.RemovedWallCount, GetWallHitPoints));
			Goals.Add(new BoardGoal(GoalType.Eggs, eggsGoal, () => board.RemovedRaspberry, GetEggsHitPoints));

			if (Info.MarbleKindGoal > 0)
			{
				var internalKind = LevelInfo.TransformSavedItemKind(Info.MarbleKindGoal);
				var goal = new BoardGoal(internalKind, Info.MarbleCountGoal, () => GetMarbleCount(internalKind), () => Info.MarbleCountGoal - GetMarbleCount(internalKind));
				board.RegisterGoalItemKind(internalKind);
				Goals.Add(goal);
			}
			if (Info.MarbleKindGoal2 > 0)
			{
				var internalKind = LevelInfo.TransformSavedItemKind(Info.MarbleKindGoal2);
				var goal = new BoardGoal(internalKind, Info.MarbleCountGoal2, () => GetMarbleCount(internalKind), () => Info.MarbleCountGoal2 - GetMarbleCount(internalKind));
				board.RegisterGoalItemKind(internalKind);
				Goals.Add(goal);
			}
			if (Info.DesertGoal)
				Goals.Add(new BoardGoal(GoalType.Desert, board.NumCells(), () => board.NumCells() - board.NumDesertCells(), () => board.NumDesertCells()));

			// After one Update, every goal already reporting completion is removed. Only open
			// goals reach the cap and the HUD.
			foreach (var g in Goals)
				g.Update();

			// break cascade of completed goals...
			// Hack detected. Look for `GetCompletedGoalsNumber()` for details.
			Goals.RemoveAll(goal => goal.IsCompleted);

			// no more than three goals... or who doesn't take the goals list from the Admin?
			if (Goals.Count > 3)
			{
				// The first three goals in the order added are kept. With five open goals, the
				// last two are dropped and a warning names the level.
				Goals.RemoveRange(3, Goals.Count - 3);
				Console.WriteLine(string.Format("WARNING: more than 3 goals at {0}!", Info.StatisticsKey));
			}

			// make some marbles to fall on corresponding goals
			if (Info.engineeringGoal > 0)
				board.RegisterGoalItemKind(ItemKind.ItemMarble1);
			if (Info.scienceGoal > 0)
				board.RegisterGoalItemKind(ItemKind.ItemMarble2);
			if (Info.aestheticsGoal > 0)
				board.RegisterGoalItemKind(ItemKind.ItemMarble3);
			if (Info.TrashGoal > 0)
				board.RegisterGoalItemKind(ItemKind.ItemTrash1Kind);

			scoremeter = new Scoremeter(Root["Scoremeter"]);

			var goalsString = new StringBuilder();

			foreach (var goal in Goals)
			{
				// foreach gives each iteration its own goal variable, so each callback reports for
				// its own goal.
				goal.SuspendedCount = () =>
					GetSuspendedCount(goal);
				goal.Completed += Goal_Completed;
				// Builds a string such as "Tile: 40, Score: 5000" for analytics. The score entry
				// is appended last, without a trailing comma.
				goalsString.Append(string.Format("{0}: {1}, ", goal.Type, goal.Target));
			}

			if (scoreGoal != null)
			{
				goalsString.Append(string.Format("Score: {0}", scoreGoal.Target));
				scoreGoal.Completed += Goal_Completed;
			}
			LevelPlaySummary.InitialGoals = goalsString.ToString();

			// skip original goals' icon setup on SO levels
			if (!Info.IsKbLevel)
			{
				// -------------------------- setup goals icons... (and some more eye candies)
				var goalsCount = Lime.NumericExtensions.Clamp(Goals.Count, 0, 3);
				// Runs the animation Goals0 to Goals3 to match the clamped count, and binds goals
				// in order to slots Goal01 to Goal03.
				leftPanel["Goals"].RunAnimation(string.Format("Goals{0}", goalsCount));
				for (int i = 0; i < goalsCount; i++)
				{
					var goal = Goals[i];
					var type = goal.Type;

					var goalSlot = leftPanel[string.Format("Goal{0:00}", i + 1)]["GoalTemplate"];
					BoardGoal.SetupGoalIcon(goalSlot, type, board);

					goal.BindTo(goalSlot);
				}
			}
			//on SO levels, originaly they are hidden
			else
			{
				//check out if we need to do some goals/fill board
				foreach (var goal in Goals)
				{
					var type = goal.Type;
					// On SO levels every goal is set up on the same single slot of the SO goal
					// group.
					var goalSlot = KumquatRoot._SOGoalGroup._GoalGroup._Goal.It;

					BoardGoal.SetupGoalIcon(goalSlot, type, board);

					goal.BindTo(goalSlot);
				}

				movesGoal = null;
				//we don't create moves goal if it's zero
				if (Info.MovesLimit != 0)
					movesGoal = new BoardGoal(GoalType.Moves, Info.MovesLimit, () => board.TurnsMade, () => Info.MovesLimit - board.TurnsMade);

				//actualy, dont know what could go wrong, but in case something did
				//и не факт что кбшка скажет что что-то пошло не так.
				if (movesGoal == null && scoreGoal == null && Goals.Count() == 0)
				{
					// With no goal of any kind, the dialog closes and an exception is thrown.
					Close();
					throw new InvalidOperationException("Can not create extra level without any goal.");
				}

				{
					// On Kb levels the main goal for the extra animation is the first listed goal,
					// else the moves goal, else the score goal. The previous extraAnimation is
					// passed to the new one.
					var mainGoal = Info.IsKbLevel ?
								   (Goals.Count > 0 ? Goals[0] : (movesGoal ?? scoreGoal)) :
								   (scoreGoal ?? movesGoal ?? Goals.First());

					extraAnimation = new ExtraAnimation(Root["SO"], mainGoal, currentLevelInfoIndex, extraAnimation);
					KumquatRoot._SOGoalGroup.It.Visible = Goals.Count > 0;
				}
			}

			// Original hit points are registered only after pruning and binding, so only the goals
			// still in play are recorded.
			Goals.ForEach(g => g.RegisterOriginalHitPoints());

			// setup the director
			Director = new Director(this, (DirectorStrategy)Info.directorStrategy, System.Math.Max(Tier, 0), kbRound.HasValue ? 0 : previousAttempts, Info.difficulty);

			// unbind goals for bot
			if (Bot.IsBotTestActive)
				foreach (var goal in Goals)
					goal.BindTo(null);

			if (!Info.IsKbLevel)
			{
				// Boosters are set up only on levels that are not Kb levels.
				SetupBoosters();
			}

			// setup power-up's
			powerUpsController = new PowerUpsController(this, powerUpButtonTemplate);
			powerUpsController.ButtonClicked += (s, e) =>
			{
				// A click counts unless the board is squeezed and the power-up is missing from
				// AllowedBonusesInSqueeze. The tutorial condition is signalled before the power-up
				// is activated.
				if (board == null || !board.IsSqueezed || board.AllowedBonusesInSqueeze.Contains(e.PowerUp))
				{
					board?.TutorialConditionDone?.Invoke();
					ActivatePowerUp(e);
				}
			};
			finalPowerUpController = new FinalPowerUpController(this);
			// Uses += so the analytics OnBeginTurn handler set with = above stays in place.
			// Reordering the two would drop the analytics handler.
			board.OnBeginTurn += finalPowerUpController.ResetFinalPowerUp;

			// FreePowerUp is nullable, so it is cast only after the null check.
			if (FreePowerUp != null)
				MakeBoosterFree((PowerUpType)FreePowerUp);

			// setup cheats panel
			if (cheatsPanel == null)
				cheatsPanel = new CheatsPanel(Root["CheatsGroup"], board, LevelPlaySummary);

			// Lays the screen out for its current orientation once all widgets and goals exist.
			OrientationChanged(true);

			//Boosters for pre boosted levels
			if (spawnedLightnings != null)
			{
				foreach (var lightningDescriptor in spawnedLightnings)
				{
					// Pre-boosted levels overwrite the item kind at each listed cell. Combo cells
					// get their bonusHighlightTimer set.
					board.GetCell(lightningDescriptor.Item1).Item.kind = lightningDescriptor.Item2;
				}
			}
			if (spawnedCombos != null)
			{
				foreach (var position in spawnedCombos)
				{
					board.GetCell(position).Item.bonusHighlightTimer = 666;
				}
			}

			goalsPanelFiller = new GoalsPanelFiller(Info, board, scoreGoal, Goals);
			// Picks one startup path: the goals intro, the spawn-boosts sequence with the board
			// locked during transition, or the tutorial state with a delayed tutorial task.
			if (showGoals)
			{
				ShowGoals();
			}
			else if (spawnedCombos != null || spawnedLightnings != null)
			{
				playingStartupAnimations = true;
				board.ShowingInitialization = true;
				board.Locked = true;
				board.StartTransition();
				Root.Tasks.Add(SpawnBoostsTask(showTutorials: false));
			}
			else
			{
				state = State.Tutorial;
				Root.Tasks.Add(DelayedTutorialShow);
			}

			// Two handlers run for each multicombo. The second one skips combo analytics on bot
			// test turns.
			board.OnMulticombo += (comboCointer) => OnBoardMulticombo(comboCointer);
			board.OnMulticombo += (combo) =>
			{
				if (!Bot.MadeTestTurn)
				{
					ComboSummary.AddCombo(combo);
				}
			};

			// The tutorial hand is shown only for this city and only when the level has
			// tutorials1.
			if (city.ToString() == "Hamburg" && Info.tutorials1 != null)
				handTask = board.ShowTutorialHand();

			// Update is hooked last, so per-frame updates start only after all setup above is
			// done.
			Root.Updating += Update;

		}
    }
}
