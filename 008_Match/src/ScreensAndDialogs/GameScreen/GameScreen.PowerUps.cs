/*
 * Runs the game screen's booster and power-up handling, the exit flow and the board layout that
 * follows orientation changes. Power-up buttons call ActivatePowerUp, which toggles a board mode
 * and opens a hint panel through ShowSelectedBoosterInfo; the board's PowerUpActivated callback
 * later closes it through HideBoosterInfoTask. The field uiState, shared by these methods, holds
 * the layers and button enabled flags saved when the panel opens so the hide task can restore
 * them. OrientationChanged resets the cell size, picks a placement strategy and then refreshes
 * board graphics and dependent panels. FitBoardToContainer and CenterBoardOnRestrictedArea both
 * place the board by writing keyframes at a custom animation marker and then jumping to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match;
using Match.Testing;
using Yuzu.Metadata;
using System.Collections;


namespace Match.ScreensAndDialogs.GameScreen
{
	public partial class GameScreen : Dialog
	{
		/// <summary>
		/// Speed given to the Shovel hint animation while the booster info panel is shown.
		/// </summary>
		private const float hintsAnimationSpeed = 2.5f;
		/// <summary>
		/// Layer given to the board placeholder while the hint panel is open; the saved layer is
		/// restored by HideBoosterInfoTask.
		/// </summary>
		private const int hintsBoardLayer = 13;
		private const int hintsBustersLayer = 13;

		/// <summary>
		/// Plays a cloned fly-in animation toward the given cell and spawns a soup drop when the
		/// animation reaches its "Get" marker. numSpawningSoupDrops is decremented exactly once, on
		/// whichever path the task ends. A long board transition aborts the flight early and
		/// unlinks the clone at once; otherwise the clone stays linked for two more seconds after
		/// the animation stops.
		/// </summary>
		private IEnumerator<object> SpawnSoupDropTask(Cell cell)
		{
			Widget ani = Root["Messages"]["MarbleToSoup"].DeepCloneFastInPlace().AsWidget;
			SplinePoint endPoint = ani.Find<SplinePoint>("EndPoint");
			Widget endPointWidgetParent = endPoint.Parent.AsWidget;
			// The spline point is positioned in coordinates normalized by its parent's size, so
			// the cell centre in board space is mapped to the parent's space and then divided by
			// the parent size.
			endPoint.Position = boardContainer.CalcTransitionToSpaceOf(endPointWidgetParent) *
				board.CellCenter(cell.X, cell.Y) / endPointWidgetParent.Size;
			Marker getMarker = ani.Markers["Get"];
			getMarker.CustomAction += () =>
			{
				// The cell may have lost its item by the time the marker fires, so the bob effect
				// is only started when one is present.
				if (cell.Item != null)
				{
					cell.Item.bobEffectAngle = Mathf.RandomFloat(0, 360);
					cell.Item.bobEffectTimer = board.BobEffectTime;
				}
				board.SpawnSoupDrop(cell);
			};
			ani.RunAnimation("Start");
			while (!ani.IsStopped)
			{
				if (inLongBoardTransition)
				{
					numSpawningSoupDrops--;
					ani.Unlink();
					yield break;
				}
				yield return null;
			}
			numSpawningSoupDrops--;
			yield return 2f;
			ani.Unlink();
		}

		/// <summary>
		/// Picks the message animation for a combination of two bonus items, treating the pair
		/// symmetrically. For example, item1 AreaBomb with item2 Kite reaches the item2 Kite branch
		/// and gives "ChefsPowerKiteBomb", while HorizontalBomb with AreaBomb falls through to
		/// "ChefsPowerLineBomb". It then locks the board until that animation stops.
		/// </summary>
		private void PlayChefsPower(Item item1, Item item2)
		{
			string animationId = null;
			if (item1.kind == ItemKind.ItemFlashBombKind)
			{
				if (item2.kind == ItemKind.ItemFlashBombKind)
					animationId = "ChefsPowerCleaverCleaver";
				else if (item2.bonus == BonusType.AreaBomb)
					animationId = "ChefsPowerCleaverBomb";
				else if (item2.bonus == BonusType.Kite)
					animationId = "ChefsPowerCleaverKite";
				else
					animationId = "ChefsPowerCleaverLine";
			}
			else if (item2.kind == ItemKind.ItemFlashBombKind)
			{
				if (item1.bonus == BonusType.AreaBomb)
					animationId = "ChefsPowerCleaverBomb";
				else if (item1.bonus == BonusType.Kite)
					animationId = "ChefsPowerCleaverKite";
				else
					animationId = "ChefsPowerCleaverLine";
			}
			else if (item1.bonus == BonusType.AreaBomb && item2.bonus == BonusType.AreaBomb)
				animationId = "ChefsPowerBombBomb";
			else if (item1.bonus == BonusType.Kite)
			{
				if (item2.bonus == BonusType.HorizontalBomb || item2.bonus == BonusType.VerticalBomb)
				{
					animationId = "ChefsPowerLineKite";
				}
				else if (item2.bonus == BonusType.AreaBomb)
				{
					animationId = "ChefsPowerKiteBomb";
				}
				else
				{
					animationId = "ChefsPowerKiteKite";
				}
			}
			else if (item2.bonus == BonusType.Kite)
			{
				if (item1.bonus == BonusType.HorizontalBomb || item1.bonus == BonusType.VerticalBomb)
				{
					animationId = "ChefsPowerLineKite";
				}
				else if (item1.bonus == BonusType.AreaBomb)
				{
					animationId = "ChefsPowerKiteBomb";
				}
				else
				{
					animationId = "ChefsPowerKiteKite";
				}
			}
			else
			{
				animationId = "ChefsPowerLineBomb";
			}

			// In frame-skip mode nothing is played and the board is neither locked nor paused.
			if (Bot.FrameSkipMode)
				return;

			The.SoundManager.PlaySound("ChefsPowerJingle", null, 0.0f, 50, 1f, 0.5f, 1f, false);

			Widget messageWidget = Root["Messages"][animationId];
			messageWidget.RunAnimation("Start");

			Action handler = null;
			// The handler removes itself, so the unlock runs only once per call even though
			// messageWidget is reused.
			handler = delegate
			{
				board.IsLockedByGameScreenAnimation = false;
				messageWidget.AnimationStopped -= handler;
			};
			messageWidget.AnimationStopped += handler;

			board.IsLockedByGameScreenAnimation = true;
			// Pauses the board for 4/3 ≈ 1.33 seconds.
			board.PauseTimer = 4.0f / 3;
		}

		void BtnExitClick()
		{
			if (state == State.Idle || state == State.TurnProcessing)
				WantExit();
		}
		
		/// <summary>
		/// Ends the level unless it has already finished. When boosters were spent or a life would
		/// be lost, an exit confirmation is shown first and the level is aborted only if the player
		/// confirms; otherwise the level is aborted at once.
		/// </summary>
		void WantExit()
		{
			if (state == State.Aborted || state == State.Won || state == State.WonConvertTurnsOrTime || state == State.WonFinishPowerUps || state == State.Lose)
				return;

			// A life is lost only when the level is set to take one on exit and a turn has already
			// been made.
			var isLose = takeLifeOnExit && IsTurnMade();

			if (spendBoosters.Count > 0 || isLose)
			{
				inExitConfirmation = true;
				var confirmationDialog = new ExitConfirmation(lifeTaken, spendBoosters, true, () =>
				{
					AbortLevel(isLose);
					if (lifeTaken && The.Progress.Lives == 0)
					{
						Toolbox.LogCustomPlacement("lives_zero");
					}
					inGameMenuControl.Hide();
					inExitConfirmation = false;
				}, () =>
				{
					inGameMenuControl.Hide();
					inExitConfirmation = false;
				});
			}
			else
				AbortLevel(isLose);
		}

		/// <summary>
		/// Marks the level as aborted before raising LevelCompleted, so handlers see the final
		/// state.
		/// </summary>
		void AbortLevel(bool lose = false)
		{
			state = State.Aborted;
			LevelCompleted?.Invoke(this, new LevelCompleteArgs() { IsLose = lose });
			Toolbox.LogCustomPlacement("level_quit");
		}

		void ShopPowerUpsPurchasedHandler(PowerUpType type, int quantity)
		{
			Widget button = powerUpsController.FindButtonForPowerUp(type);
			if (button != null)
			{
				PowerUpsController.UpdatePowerUpCount(button, type);
			}
		}

		void OrientationChanged()
		{
			OrientationChanged(false);
		}

		/// <summary>
		/// Recomputes the board cell size and position for the current window shape. onStart makes
		/// a long board use its last active area instead of the current one.
		/// </summary>
		void OrientationChanged(bool onStart)
		{
			var isWideLandscape = !The.Application.IsWindowSize4x3 && !The.Application.IsPortraitOrientation;
			// Cell size is reset to 85x85 on every call, so the stretches below never build up
			// over repeated orientation changes.
			LogicBoard.CellSize = new Vector2(85, 85);

			foreach (MatchAround m in board.MatchArounds)
			{
				m.UpdateVisualScale(board, 1f);
			}

			// Wide landscape squeezes cell height when the board is at least the standard height
			// (9 rows, or 7 when an extra animation is present). For 9 rows: (85*9 − 40)/(85*9) =
			// 725/765 ≈ 0.948, so cells become about 80.6 high; for 7 rows the ratio is 555/595 ≈
			// 0.933.
			if (isWideLandscape && board.CalcBoardMaxMins(out var leftTop, out var rightBottom, true))
			{
				var actualHeight = rightBottom.Y - leftTop.Y + 1;
				var standardBoardHeight = extraAnimation == null ? 9 : 7;
				if (actualHeight >= standardBoardHeight)
				{
					var excessRatio = (LogicBoard.CellSize.X * standardBoardHeight - 40f) / (LogicBoard.CellSize.X * standardBoardHeight);
					LogicBoard.CellSize.Y *= excessRatio;
					foreach (var m in board.MatchArounds)
					{
						m.UpdateVisualScale(board, excessRatio);
					}
				}
			}

			// This branch requires portrait and the one above requires landscape, so at most one
			// of the two stretches applies.
			if (!The.Application.IsWindowSize4x3 && The.Application.IsPortraitOrientation)
			{
				double excessRatio = 1.0588235294117647; 
				LogicBoard.CellSize.Y = (float)(LogicBoard.CellSize.Y * excessRatio);
				foreach (var m in board.MatchArounds)
				{
					m.UpdateVisualScale(board, (float)excessRatio);
				}
			}

			boardContainer.CenterOnParent();

			var boardPivotWidget = extraAnimation?.BoardPivot();

			var restrictedArea = extraAnimation?.BoardRestrictedArea();
			var boardPlaceholder = extraAnimation?.BoardPlaceholder();

			// Placement order: a board placeholder wins, then a restricted area (only when
			// KumquatRoot exists), then a pivot widget, and finally the default centring unless
			// dontCenterField is set.
			if (boardPlaceholder != null)
			{
				RotateBonusGroupInIPadLandscape();

				FitBoardToContainer(boardPlaceholder);
			}
			else if (restrictedArea != null && KumquatRoot != null)
			{
				CenterBoardOnRestrictedArea(restrictedArea);
				RotateBonusGroupInIPadLandscape();
			}
			else if (boardPivotWidget != null)
			{
				boardContainer.Position = boardPivotWidget.CalcPositionInSpaceOf(boardContainer.Parent.AsWidget);
			}
			else if (!dontCenterField)
			{
				// A long board uses its last active area on start and its current area afterwards;
				// other boards use area 0.
				var longBoardIndex = board.IsLongboard ?
					onStart ? board.LongboardActiveAreas.Count - 1 : board.CurrentLongboardAreaIndex : 0;
				boardContainer.Position += board.CalcOffset(longBoardIndex);
				if (!powerUpsController.IsPanelVisible())
				{
					float bonusGroupWidth = Root["BonusGroup"].Width;
					if (!Application.Instance.IsPortraitOrientation)
					{
						boardContainer.Position += new Vector2(bonusGroupWidth * 0.39f, 0f);
					}
				}
			}
			// DesiredPosition stores the position without the long board offset, and the container
			// is then shifted by that offset.
			board.DesiredPosition = boardContainer.Position;
			boardContainer.Position = board.DesiredPosition + board.LongboardOffset;
			Toolbox.ArrangeChildren(Root["ButtonsContainer"], false, 0.18f);

			if (deliverStoneGoal > 0 && !Bot.FrameSkipMode)
			{
				board.ShowCornerstoneTargets();
			}

			// Board graphics are refreshed only when frames are being drawn; combo highlights and
			// panels are updated in both modes.
			if (!Bot.FrameSkipMode) {
				board.ShowTeleports();
				board.UpdateCellGraphicsPositions();
				board.RefreshTiles();
			}

			board.InvalidateComboHighlightPos();
			cheatsPanel.OrientationChanged();
			soup.OrientationChanged();
			scoremeter.OnOrientationChanged();
			if (Info.IsKbLevel && leftPanel != null)
			{
				SetupCounterSplinePoint();
			}
		}

		private void RotateBonusGroupInIPadLandscape()
		{
			var isIPadLandscape4x3 = The.Application.IsWindowSize4x3 && !The.Application.IsPortraitOrientation;

			if (isIPadLandscape4x3)
			{
				Root.Tasks.Add(Task.Delay(0f, () =>
				{
					Root["UIRightBottomGroupRotation"].TryRunAnimation("@Portrait");
					Root["UIRightBottomGroupRotation"].Descendants.OfType<Widget>().ToList().ForEach(w => w.TryRunAnimation("@Portrait"));
					Toolbox.ArrangeChildren(Root["ButtonsContainer"], false, 0.18f);
				}));
			}
		}

		/// <summary>
		/// Scales and centres the board inside the container widget by writing Position and Scale
		/// keyframes at a custom marker. The scale is capped at 1 and measured against a full 9x9
		/// grid. For example, a 600x800 container with 85x85 cells gives min(600/765, 800/765, 1) ≈
		/// 0.784.
		/// </summary>
		private void FitBoardToContainer(Widget container)
		{
			var containerAABB = container.CalcAABBInSpaceOf(container.ParentWidget);
			var containerAABBa = containerAABB.A;
			var containerAABBSize = containerAABB.Size;

			// On a non-4:3 screen with a visible power-up panel, the usable area is cut off where
			// the bonus group begins: vertically in portrait and horizontally in landscape.
			if (powerUpsController.IsPanelVisible() && !The.Application.IsWindowSize4x3)
			{
				var bonusGroupAABBa = Root["BonusGroup"].CalcAABBInSpaceOf(container.ParentWidget).A;

				if (The.Application.IsPortraitOrientation)
				{
					containerAABBSize.Y = Mathf.Min(containerAABBSize.Y, bonusGroupAABBa.Y - containerAABBa.Y);
				}
				else
				{
					containerAABBSize.X = Mathf.Min(containerAABBSize.X, bonusGroupAABBa.X - containerAABBa.X);
				}
			}

			var boardWidget = KumquatRoot._BoardPlaceholder.It;
			var animatedWidget = boardWidget.ParentWidget;

			var scaledCellSize = new Vector2(9, 9) * LogicBoard.CellSize;
			var initialBoardSize = board.CalcActualSize();
			var initialBoardLeftTop = board.CalcActualLeftTop();

			var scale = Vector2.One * Mathf.Min(
				Mathf.Min(containerAABBSize.X / scaledCellSize.X, containerAABBSize.Y / scaledCellSize.Y), 1f
			);

			// The container centre is mapped into the animated widget's space. Half the scaled
			// board size and the scaled left-top offset are then subtracted, so the board's
			// occupied cells, not its origin, end up centred.
			var position = container.ParentWidget.CalcTransitionToSpaceOf(animatedWidget)
				* (containerAABBa + (containerAABBSize * 0.5f))
				- initialBoardSize * scale * Vector2.Half - initialBoardLeftTop * scale;

			string markerId = "CustomMarkerForBoardPositioning";
			Marker existingMarker = animatedWidget.Markers.FirstOrDefault(m => m.Id == markerId);

			// The marker is created once at frame 10000 with a Stop action and reused on later
			// calls.
			if (existingMarker == null)
			{
				existingMarker = new Marker(markerId, 10000, MarkerAction.Stop);
				boardWidget.Parent.Markers.Add(existingMarker);
			}

			foreach (var node in animatedWidget.Nodes)
			{
				foreach (var animator in node.Animators)
				{
					// Any keyframe left at the marker frame by an earlier call is removed, so each
					// animator has at most one key there.
					var keyframeWithBoardIndex = animator.Keys.FirstOrDefault(k => k.Frame == existingMarker.Frame);
					if (keyframeWithBoardIndex != null)
					{
						animator.Keys.Remove(keyframeWithBoardIndex);
					}

					if (node == boardWidget && animator.TargetPropertyPath == "Position")
					{
						animator.Keys.Add(existingMarker.Frame, position, KeyFunction.Linear);
					}
					else if (node == boardWidget && animator.TargetPropertyPath == "Scale")
					{
						animator.Keys.Add(existingMarker.Frame, scale, KeyFunction.Linear);
					}
					else
					{
						// Every other animator gets a copy of its value at the current frame (the
						// last key at or before it, or else the first key after it), so jumping to
						// the marker moves only the board.
						var lastKeyframeBeforeMarker = animator.Keys.LastOrDefault(k => k.Frame <= animatedWidget.AnimationFrame)
						?? animator.Keys.FirstOrDefault(k => k.Frame > animatedWidget.AnimationFrame);

						if (lastKeyframeBeforeMarker != null)
						{
							animator.Keys.Add(existingMarker.Frame, lastKeyframeBeforeMarker.Value, KeyFunction.Linear);
						}
					}

					// The cache is reset so the edited keys take effect when the marker animation
					// runs.
					animator.ResetCache();
				}
			}

			animatedWidget.RunAnimation(existingMarker.Id);
		}

		/// <summary>
		/// Places the board in the free space beside a restricted area, using the same
		/// keyframe-at-marker technique as FitBoardToContainer. The scale is measured against the
		/// board's actual size rather than a 9x9 grid.
		/// </summary>
		private void CenterBoardOnRestrictedArea(Widget resctrictedArea)
		{
			resctrictedArea.Nodes.Clear();

			// The free area starts at the restricted area's far corner (B) and extends toward the
			// bonus group, or toward the menu button when the power-up panel is hidden.
			var leftTop = resctrictedArea.CalcAABBInSpaceOf(resctrictedArea.ParentWidget).B;
			var size = The.World.CalcAABBInSpaceOf(resctrictedArea.ParentWidget);


			Vector2 rightBottom;

			if (powerUpsController.IsPanelVisible() && (!The.Application.IsWindowSize4x3 || The.Application.IsPortraitOrientation))
			{
				rightBottom = Root["BonusGroup"].CalcAABBInSpaceOf(resctrictedArea.ParentWidget).A;

				if (The.Application.IsPortraitOrientation)
				{
					leftTop.X = size.Left;
					rightBottom.X = size.Right;
				}
				else
				{
					leftTop.Y = size.Top + 40;
					rightBottom.Y = size.Bottom;
					rightBottom.X += 15f;
				}
			}
			else
			{
				rightBottom = Root["BtnMenu"].CalcAABBInSpaceOf(resctrictedArea.ParentWidget).A;
				if (The.Application.IsPortraitOrientation)
				{
					leftTop.X = size.Left;
					rightBottom.X = size.Right;
				}
				else
				{
					leftTop.Y = size.Top + 40;
					rightBottom.X = size.Right;
				}
			}

			var resultSize = rightBottom - leftTop;

			// In landscape a free area taller than it is wide is widened leftward to a square. For
			// example, 500 wide and 700 high moves leftTop.X so the width becomes 700.
			if (!The.Application.IsPortraitOrientation && resultSize.Y > resultSize.X)
			{
				leftTop.X = rightBottom.X - resultSize.Y;
				resultSize = rightBottom - leftTop;
			}

			Widget boardWidget = KumquatRoot._BoardPlaceholder.It;
			var animatedWidget = boardWidget.ParentWidget;

			var scaledCellSize = new Vector2(9, 9) * LogicBoard.CellSize;
			var initialBoardSize = board.CalcActualSize();
			var initialBoardLeftTop = board.CalcActualLeftTop();
			// Capped at 1, so the board is shrunk to fit but never enlarged.
			var scale = Vector2.One * Mathf.Min(
				Mathf.Min(resultSize.X / initialBoardSize.X, resultSize.Y / initialBoardSize.Y), 1f
			);
			var position = resctrictedArea.ParentWidget.CalcTransitionToSpaceOf(animatedWidget)
				* (leftTop + (resultSize * 0.5f))
				- initialBoardSize * scale * Vector2.Half - initialBoardLeftTop * scale;

			string markerId = "CustomMarkerForBoardPositioning";
			Marker existingMarker = animatedWidget.Markers.FirstOrDefault(m => m.Id == markerId);

			if (existingMarker == null)
			{
				existingMarker = new Marker(markerId, 10000, MarkerAction.Stop);
				boardWidget.Parent.Markers.Add(existingMarker);
			}

			foreach (var node in animatedWidget.Nodes)
			{
				foreach (var animator in node.Animators)
				{
					var keyframeWithBoardIndex = animator.Keys.FirstOrDefault(k => k.Frame == existingMarker.Frame);
					if (keyframeWithBoardIndex != null)
					{
						animator.Keys.Remove(keyframeWithBoardIndex);
					}

					if (node == boardWidget && animator.TargetPropertyPath == "Position")
					{
						animator.Keys.Add(existingMarker.Frame, position, KeyFunction.Linear);
					}
					else if (node == boardWidget && animator.TargetPropertyPath == "Scale")
					{
						animator.Keys.Add(existingMarker.Frame, scale, KeyFunction.Linear);
					}
					else
					{
						var lastKeyframeBeforeMarker = animator.Keys.LastOrDefault(k => k.Frame <= animatedWidget.AnimationFrame)
						?? animator.Keys.FirstOrDefault(k => k.Frame > animatedWidget.AnimationFrame);

						if (lastKeyframeBeforeMarker != null)
						{
							animator.Keys.Add(existingMarker.Frame, lastKeyframeBeforeMarker.Value, KeyFunction.Linear);
						}
					}

					animator.ResetCache();
				}
			}

			animatedWidget.RunAnimation(existingMarker.Id);
		}

		public Widget FindButtonForPowerUp(PowerUpType type)
		{
			return powerUpsController.FindButtonForPowerUp(type);
		}

		public Widget FindButtonForPowerUp(string id)
		{
			return powerUpsController.FindButtonForPowerUp(id);
		}

		/// <summary>
		/// Charges one unit of a power-up unless it is free this level, and always counts the use
		/// in the level summary.
		/// </summary>
		void TakeOnePowerUp(Widget button, PowerUpType type)
		{
			finalPowerUpController.ResetFinalPowerUp();

			if (!powerUpsController.IsFree(type))
			{
				PowerUps.Spend(type, Kontagent.Location.Match3);
				PowerUpsController.UpdatePowerUpCount(button, type);
				// The registered investment is the unit price of the first pack. For example, a
				// price of 100 for 5 units records 20.
				Director.RegisterInvestment(PowerUps.GetPackPrices(type)[0] / PowerUps.GetPackQuantities(type)[0]);
				SessionData.RegisterPowerUpUsage(type);
			}

			if (!LevelPlaySummary.BoosterTracker.ContainsKey(type))
			{
				LevelPlaySummary.BoosterTracker.Add(type, 0);
			}
			++LevelPlaySummary.BoosterTracker[type];
		}

		/// <summary>
		/// Handles a power-up button press. With no stock and no free use, it opens the purchase
		/// dialog, but only in the Idle, TurnProcessing or Tutorial states. Otherwise it toggles
		/// the matching board mode and shows or hides the hint panel to match.
		/// </summary>
		void ActivatePowerUp(PowerUpButton powerUpButton)
		{
			PowerUpType type = powerUpButton.PowerUp;
			Widget button = powerUpButton.View;
			if (state == State.Reshuffling)
				return;
			if (PowerUps.GetCount(type) == 0 && FreePowerUp != type)
			{
				if (state != State.Idle && state != State.TurnProcessing && state != State.Tutorial)
					return;
				button["PlusGroup"].RunAnimation("Start");
				PowerUps.ShowPacksPurchaseDialog(
					city, type, (quantity, price) =>
					{
					});
			}
			else
			{
				if (type == PowerUpType.Shovel)
				{
					// Shovel is the only booster that can also be toggled during TurnProcessing;
					// the others require Idle or Tutorial.
					if (state != State.Idle && state != State.Tutorial && state != State.TurnProcessing)
						return;
					if (board.TogglePowerUpMode(PowerUpType.Shovel))
					{
						powerUpsController.SetActivated(powerUpButton);
						board.PowerUpActivated = (target) =>
						{
							HideSelectedBoosterInfo(powerUpButton);
						};
						ShowSelectedBoosterInfo(PowerUpType.Shovel, powerUpButton);
					}
					else
					{
						HideSelectedBoosterInfo(powerUpButton);
						board.DisablePowerUpMode(PowerUpType.Shovel);
					}
				}

				if (type == PowerUpType.Waterfall)
				{
					if (state != State.Idle && state != State.Tutorial)
						return;
					if (board.TogglePowerUpMode(PowerUpType.Waterfall))
					{
						powerUpsController.SetActivated(powerUpButton);
						board.PowerUpActivated = (target) =>
						{
							HideSelectedBoosterInfo(powerUpButton);
						};
						ShowSelectedBoosterInfo(PowerUpType.Waterfall, powerUpButton);
					}
					else
					{
						HideSelectedBoosterInfo(powerUpButton);
						board.DisablePowerUpMode(PowerUpType.Waterfall);
					}
				}

				if (type == PowerUpType.Stripes)
				{
					if (state != State.Idle && state != State.Tutorial)
						return;
					if (board.TogglePowerUpMode(PowerUpType.Stripes))
					{
						powerUpsController.SetActivated(powerUpButton);
						board.PowerUpActivated = (target) =>
						{
							HideSelectedBoosterInfo(powerUpButton);
						};
						ShowSelectedBoosterInfo(PowerUpType.Stripes, powerUpButton);
					}
					else
					{
						HideSelectedBoosterInfo(powerUpButton);
						board.DisablePowerUpMode(PowerUpType.Stripes);
					}
				}

				if (type == PowerUpType.Earthquake)
				{
					if (state != State.Idle && state != State.Tutorial)
						return;
					if (board.TogglePowerUpMode(PowerUpType.Earthquake))
					{
						powerUpsController.SetActivated(powerUpButton);
						board.PowerUpActivated = (target) =>
						{
							HideSelectedBoosterInfo(powerUpButton);
						};
						ShowSelectedBoosterInfo(PowerUpType.Earthquake, powerUpButton);
					}
					else
					{
						HideSelectedBoosterInfo(powerUpButton);
						board.DisablePowerUpMode(PowerUpType.Earthquake);
					}
				}

				if (type == PowerUpType.Wind)
				{
					if (state != State.Idle && state != State.Tutorial)
						return;
					if (board.TogglePowerUpMode(PowerUpType.Wind))
					{
						powerUpsController.SetActivated(powerUpButton);
						board.PowerUpActivated = (target) =>
						{
							HideSelectedBoosterInfo(powerUpButton);
						};
						ShowSelectedBoosterInfo(PowerUpType.Wind, powerUpButton);
					}
					else
					{
						HideSelectedBoosterInfo(powerUpButton);
						board.DisablePowerUpMode(PowerUpType.Wind);
					}
				}

				if (type == PowerUpType.Shuffle)
				{
					if (state != State.Idle && state != State.Tutorial)
						return;
					// Shuffle is charged through TakeOnePowerUp inside its activation callback,
					// that is, when the board reports the power-up was used rather than when the
					// mode is toggled on.
					if (board.TogglePowerUpMode(PowerUpType.Shuffle))
					{
						powerUpsController.SetActivated(powerUpButton);
						board.PowerUpActivated = (target) =>
						{
							TakeOnePowerUp(button, PowerUpType.Shuffle);
							HideSelectedBoosterInfo(powerUpButton);
						};
						ShowSelectedBoosterInfo(PowerUpType.Shuffle, powerUpButton);
					}
					else
					{
						HideSelectedBoosterInfo(powerUpButton);
						board.DisablePowerUpMode(PowerUpType.Shuffle);
					}
				}
			}
		}

		/// <summary>
		/// Opens the booster hint panel only when this dialog is on top. It raises the board and
		/// the clicked button to the hint layer and disables every other button, saving the
		/// previous layers and enabled flags in uiState.
		/// </summary>
		private void ShowSelectedBoosterInfo(PowerUpType powerUp, PowerUpButton powerUpButton)
		{
			if (Dialog.Top != this)
				return;

			// Stops any pending hide task first; that task reads uiState, and uiState is about to
			// be replaced here.
			Root.Tasks.StopByTag(handleBoosterInfoTaskTag);
			// When a panel is already open for another booster, that booster's button gets its
			// layer back before the new one is raised.
			if (uiState.HasValue)
			{
				powerUpsController.GetButtonForPowerUp(uiState.Value.PowerUp).View.Layer = uiState.Value.ClickedButtonLayer;
			}

			var BusterSelectInfo = KumquatRoot._BusterSelectInfo;
			BusterSelectInfo.RunAnimationShow();

			var BoostersHints = BusterSelectInfo._BoostersHints;

			var allButtons = Root.Descendants.OfType<Button>();
			Dictionary<Button, bool> buttonsToDisabled = allButtons.ToDictionary(b => b, b => b.Enabled);
			// The `??` keeps the board layer, hints layer and enabled map saved on the first
			// opening, so switching boosters never records the already-changed values as
			// originals.
			uiState = new BeforePowerUpInfoOpeningUiState
			{
				PowerUp = powerUp,
				SavedBoardLayer = uiState?.SavedBoardLayer ?? KumquatRoot._BoardPlaceholder.It.Layer,
				ClickedButtonLayer = powerUpButton.View.Layer,
				BoostersHintsLayer = uiState?.BoostersHintsLayer ?? BoostersHints.It.Layer,
				WasEnabled = uiState?.WasEnabled ?? buttonsToDisabled
			};
			BoostersHints.It.Layer = hintsBustersLayer;
			KumquatRoot._BoardPlaceholder.It.Layer = hintsBoardLayer;
			powerUpButton.View.Layer = hintsBustersLayer;

			foreach (var button in allButtons)
			{
				if (button != powerUpButton.View)
				{
					button.Enabled = false;
				}
			}

			BoostersHints.It["Shovel"].AnimationSpeed = hintsAnimationSpeed;

			BusterSelectInfo._Name.It.RunAnimation(powerUp.ToString());
			BusterSelectInfo._Description.It.RunAnimation(powerUp.ToString());

			var boosterDict = new Dictionary<PowerUpType, System.Func<Lime.Frame>>()
			{
				{PowerUpType.Shovel, BoostersHints.RunAnimationShovel},
				{PowerUpType.Shuffle, BoostersHints.RunAnimationShuffle},
				{PowerUpType.Stripes, BoostersHints.RunAnimationStripes},
				{PowerUpType.Waterfall, BoostersHints.RunAnimationWaterfall},
				{PowerUpType.Wind, BoostersHints.RunAnimationWind},
				{PowerUpType.Earthquake, BoostersHints.RunAnimationEarthquake}
			};

			// Power-up types missing from the map are only logged, and the panel stays without a
			// hint animation.
			if (boosterDict.ContainsKey(powerUp))
			{
				boosterDict[powerUp]();
				BoostersHints.It.ApplyAnimationImmediately();
				return;
			}

			Logger.Write($"Not found hint animation for {powerUp}");
		}

		/// <summary>
		/// Queues the hide task under the shared tag; it does nothing when another dialog is on top
		/// or no panel state is saved.
		/// </summary>
		private void HideSelectedBoosterInfo(PowerUpButton powerUpButton)
		{
			if (Dialog.Top != this || !uiState.HasValue)
				return;

			Root.Tasks.StopByTag(handleBoosterInfoTaskTag);
			Root.Tasks.Add(HideBoosterInfoTask(powerUpButton.View), handleBoosterInfoTaskTag);
		}

		/// <summary>
		/// Closes the panel for the booster stored in uiState, unless a hide task is already
		/// running.
		/// </summary>
		private void HideSelectedBoosterInfo()
		{
			if (uiState.HasValue && Root.Tasks.All(t => t.Tag != handleBoosterInfoTaskTag))
			{
				var powerUp = uiState.Value.PowerUp;
				var powerUpButton = powerUpsController.GetButtonForPowerUp(powerUp);
				HideSelectedBoosterInfo(powerUpButton);
			}
		}

		/// <summary>
		/// Plays the hide animations, waits 60 frames, then restores the saved layers and enabled
		/// flags and clears uiState.
		/// </summary>
		private IEnumerator<object> HideBoosterInfoTask(Widget powerUpButton)
		{
			var BusterSelectInfo = KumquatRoot._BusterSelectInfo;

			BusterSelectInfo.RunAnimationHide();
			BusterSelectInfo._BoostersHints.It.RunAnimation("Hide");

			for (int i = 0; i < 60; ++i)
			{
				yield return null;
			}

			BusterSelectInfo._BoostersHints.It.Layer = uiState.Value.BoostersHintsLayer;
			powerUpButton.Layer = uiState.Value.ClickedButtonLayer;
			KumquatRoot._BoardPlaceholder.It.Layer = uiState.Value.SavedBoardLayer;

			var allButtons = Root.Descendants.OfType<Button>();
			foreach (var button in allButtons)
			{
				// Buttons created after the panel opened are not in the saved map and default to
				// enabled.
				bool wasButtonEnabled = uiState.Value.WasEnabled.TryGetValue(button, out var enabled) ? enabled : true;
				// The clicked button was never disabled by the show step, so it keeps its current
				// state.
				if (button != powerUpButton)
				{
					button.Enabled = wasButtonEnabled;
				}
			}

			uiState = null;
			// Rewound to the first frame of Show, ready for the next time the panel opens.
			BusterSelectInfo.It.TryRunAnimation("Show");
			BusterSelectInfo.It.IsStopped = true;
		}
	}
}
