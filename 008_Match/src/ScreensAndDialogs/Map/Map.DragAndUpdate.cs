/*
 * Drives the map camera and the dialog's per-frame work. DragTask is a never-ending coroutine that
 * turns a vertical drag gesture, pinch and fling momentum into viewPos, viewScale and viewSpeed.
 * It then writes them into map.Scale and map.Position, with rubber-band bounds and an optional
 * vertical fly to viewTarget. Update runs alongside it: it first resets any NaN camera state, then
 * handles keys, the coin fly effect, popup gating and a once-per-second PeriodicUpdate. Button
 * locking is keyed: LockButtons takes a key from buttonsLockKeyQueue and UnlockButtons must get
 * that key back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Yuzu;
using RainbowDash;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;

namespace Match.ScreensAndDialogs.Map
{
	public partial class Map : Dialog
	{
		/// <summary>
		/// Yields once per frame, forever. Scroll bounds for the view centre are recomputed every
		/// frame from the current scale, so zooming moves the limits. With Root 1000x800 and scale
		/// 2, viewSize is 2000x1600 and maxScroll is map.Size minus (1000,800) plus
		/// AddScrollArea().
		/// </summary>
		IEnumerator< object > DragTask()
		{
			map.Gestures.Add( dragGesture = new DragGesture( 0, DragDirection.Vertical, true, 5 ) );
			bool wasNoContentTipShown = false;
			while( true ) {
				// The scale is captured before the zoom code below changes viewScale, so all
				// position math and the final transform this frame use the same value.
				float useViewScale = viewScale;
				Vector2 viewSize = Root.Size * useViewScale;
				Vector2 minScroll = mapLimit + viewSize / 2 - AddScrollArea();
				Vector2 maxScroll = map.Size - viewSize / 2 + AddScrollArea();

				// The stop flag comes from the previous iteration and is cleared at once, so it
				// ends a drag exactly once.
				bool endDrag = dragGesture.WasEnded() || lockDragging || shouldStopDragSincePrevFrame;
				shouldStopDragSincePrevFrame = false;

				if(endDrag && beginDragging ) {
					beginDragging = false;
				}

				// On release, the recorded deltas are divided by their summed frame times to get a
				// fling velocity. For example, deltas totalling (0,120) over 0.1 s give (0,1200),
				// which exceeds 30 and becomes viewSpeed. Under 0.01 s of history, or a speed of
				// 30 or less, leaves viewSpeed untouched.
				if( endDrag && dragging ) {
					dragging = false;
					var sumDrag = Vector2.Zero;
					float sumTime = 0;
					for( int i = 0; i < dragHistorySize; i++ ) {
						sumDrag += dragHistory [ i ];
						sumTime += dragTimeHistory [ i ];
					}
					if( sumTime > 0.01f ) {
						Vector2 avgSpeed = sumDrag / sumTime;
						if( avgSpeed.Length > 30 ) {
							viewSpeed = avgSpeed;
						}
					}
					// Lets the no-content tip appear again after the next overscroll.
					wasNoContentTipShown = false;
				}

				// A press starts a drag only when nothing locks input and no camera runs. Clearing
				// the history keeps an earlier fling out of this one, and zeroing viewSpeed stops
				// any inertia.
				if( dragGesture.WasBegan() && !lockDragging && camera == null && !beginDragging) {
					beginDragging = true;
					initialDragPoint = dragGesture.MousePressPosition;
					for( int i = 0; i < dragHistorySize; i++ ) {
						dragHistory [ i ] = Vector2.Zero;
						dragTimeHistory [ i ] = 0;
					}
					dragPoint = dragGesture.MousePressPosition;
					viewSpeed = Vector2.Zero;

				}

				// On the frame the gesture is recognized, the view jumps by the whole movement
				// since the press, converted to map units by the scale. This keeps the recognition
				// threshold distance from being lost, and the map is repositioned right away.
				if( beginDragging && dragGesture.WasRecognized() ) {
					dragPoint = initialDragPoint;
					Vector2 prevViewPos = viewPos;
					Vector2 prevTargetViewPos = viewPos;
					viewPos = prevTargetViewPos + (initialDragPoint - dragGesture.MousePosition) * useViewScale;
					map.Position = (viewPos - viewSize / 2) * -1 * (1 / useViewScale);
					for( int i = 1; i < dragHistorySize; i++ ) {
						dragHistory [ i ] = dragHistory [ i - 1 ];
						dragTimeHistory [ i ] = dragTimeHistory [ i - 1 ];
					}
					// The newest entry sits at index 0 together with its frame time, which the
					// release code divides by.
					dragHistory [ 0 ] = viewPos - prevViewPos;
					dragTimeHistory [ 0 ] = Task.Current.Delta;
					prevTargetViewPos = viewPos;
					// If the gesture ends on the same frame it is recognized, the drag is marked
					// finished so the next iteration runs the normal release path.
					if( dragGesture.WasEnded() ) {
						dragging = true;
						beginDragging = false;
						shouldStopDragSincePrevFrame = true;
						yield return null;
						continue;
					}
					// After one frame, dragPoint is moved to the pointer so later deltas count
					// only movement after the jump. If the gesture ended meanwhile, the stop flag
					// hands the release to the next iteration.
					yield return null;
					dragPoint = dragGesture.MousePosition;
					if( !dragGesture.WasEnded() ) {
						beginDragging = false;
						dragging = true;
					} else {
						dragging = true;
						beginDragging = false;
						shouldStopDragSincePrevFrame = true;
						yield return null;
						continue;
					}
				}

				// The snap picks the candidate nearest targetViewScale and the one nearest the
				// current viewScale, then steps one place from the first toward the second. With
				// candidates 1, 2 and 3, a target of 3 and a current scale of 1.4, the indices are
				// 2 and 0, so the result is 2. Equal indices keep the target.
				if( zooming ) {
					if( map.Input.WasKeyReleased( Key.Touch1 ) || !dragging ) {
						// Snap
						if( !flyingToViewTarget ) {
							zooming = false;
							var scaleCandidates = new List<float>() { The.Config.MapScaleMin, MapScaleMiddle, The.Config.MapScaleMax };
							int targetIndex = 0;
							int snapIndex = 0;
							for( int i = 0; i < scaleCandidates.Count; i++ ) {
								if( Math.Abs( targetViewScale - scaleCandidates [ i ] ) < Math.Abs( targetViewScale - scaleCandidates [ targetIndex ] ) ) {
									targetIndex = i;
								}
								if( Math.Abs( viewScale - scaleCandidates [ i ] ) < Math.Abs( viewScale - scaleCandidates [ snapIndex ] ) ) {
									snapIndex = i;
								}
							}
							int index = targetIndex + Math.Sign(snapIndex - targetIndex);
							targetViewScale = scaleCandidates [ index ];
						}
					}
				}
				// Each frame the target is reset to map width over world width, and the easing
				// below moves viewScale toward it.
				targetViewScale = map.Width / The.World.Width;
				if( zooming ) {
					isScalingSlow = false;
					Vector2 fingerTwo = map.Input.GetTouchPosition( 1 );
					float newDist = ( dragGesture.MousePosition - fingerTwo ).Length;
					// Each pixel of change in finger spread shifts the scale by 1/250. Spreading
					// by 50 px lowers viewScale by 0.2, which enlarges the map because map.Scale
					// is 1/viewScale.
					float scaleFactor = ( newDist - zoomDistance ) / 250;
					zoomDistance = newDist;
					viewScale -= scaleFactor;
				} else {
					// Easing speed grows with the remaining gap: a gap of 0.5 and a modifier of 1
					// give 5 units per second, and slow mode is a tenth of that. Min and Max stop
					// the scale from passing the target.
					float animSpeed = ( 1.0f + ( targetViewScale - viewScale ).Abs() * 8 ) * zoomingSpeedModifier;
					if( isScalingSlow ) {
						animSpeed *= 0.1f;
					}
					if( viewScale < targetViewScale ) {
						viewScale = Mathf.Min( viewScale + Task.Current.Delta * animSpeed, targetViewScale );
					}
					if( viewScale > targetViewScale ) {
						viewScale = Mathf.Max( viewScale - Task.Current.Delta * animSpeed, targetViewScale );
					}
				}

				// When the map is shorter than the view, the vertical bounds cross. Collapsing
				// them to a 10-unit band at their midpoint keeps the later clamps and range tests
				// valid.
				if( minScroll.Y > maxScroll.Y ) {
					float center = ( maxScroll.Y + minScroll.Y ) * 0.5f;
					minScroll.Y = center - 5;
					maxScroll.Y = center + 5;
				}

				// Past a bound, further outward movement is scaled down linearly, reaching zero at
				// 500 units beyond the bound on X or 250 on Y. For example, 125 units past
				// maxScroll.Y gives a factor of 0.5. While only beginDragging, movement is
				// recorded but the view does not move.
				if( beginDragging || dragging ) {
					Vector2 dragDelta = ( dragPoint - dragGesture.MousePosition ) * useViewScale;
					dragPoint = dragGesture.MousePosition;
					Vector2 scrollSlowDown = Vector2.One;
					if( viewPos.X < minScroll.X && dragDelta.X < 0 ) {
						scrollSlowDown.X = 1 - Mathf.Clamp( ( minScroll.X - viewPos.X ) / 500, 0, 1 );
					} else if( viewPos.X > maxScroll.X && dragDelta.X > 0 ) {
						scrollSlowDown.X = 1 - Mathf.Clamp( ( viewPos.X - maxScroll.X ) / 500, 0, 1 );
					}
					if( viewPos.Y < minScroll.Y && dragDelta.Y < 0 ) {
						scrollSlowDown.Y = 1 - Mathf.Clamp( ( minScroll.Y - viewPos.Y ) / 250, 0, 1 );
					} else if( viewPos.Y > maxScroll.Y && dragDelta.Y > 0 ) {
						scrollSlowDown.Y = 1 - Mathf.Clamp( ( viewPos.Y - maxScroll.Y ) / 250, 0, 1 );
					}
					if( dragging ) {
						viewPos += dragDelta * scrollSlowDown;
						flyingToViewTarget = false;
					}
					for( int i = 1; i < dragHistorySize; i++ ) {
						dragHistory [ i ] = dragHistory [ i - 1 ];
						dragTimeHistory [ i ] = dragTimeHistory [ i - 1 ];
					}
					dragHistory [ 0 ] = dragDelta * scrollSlowDown;
					dragTimeHistory [ 0 ] = Task.Current.Delta;
				}

				// The fly moves only vertically, since the X difference is dropped. Speed is
				// sqrt(remaining distance) times the base speed plus 20; a base of 10 and 400
				// units left give 220 units/s. The damp timer scales the base toward zero right
				// after it is set. A step that would reach the target snaps to it, and one that
				// would leave the vertical bounds ends the fly in place.
				if( flyingToViewTarget ) {
					Vector2 dir = viewTarget - viewPos;
					dir.X = 0;
					float traveledDist = dir.Length;
					dir = dir.Normalized;
					float speed = flyingToViewTargetSpeed;
					if( flyingSpeedDampTime > 0 ) {
						speed *= 1 - NumericExtensions.Min( flyingSpeedDampTime / FlyingSpeedDampTime, 1 );
					}
					speed = Mathf.Sqrt( traveledDist ) * speed + 20; // Ease in
					float frameDist = speed * Task.Current.Delta;
					bool outOfLimits = ( frameDist * dir ).Y + viewPos.Y < minScroll.Y || ( frameDist * dir ).Y + viewPos.Y > maxScroll.Y;
					if( frameDist >= traveledDist || outOfLimits ) {
						if( !outOfLimits ) {
							viewPos = viewTarget;
						}
						flyingToViewTarget = false;
					} else {
						viewPos += dir * frameDist;
						viewPos.Y = viewPos.Y.Clamp( minScroll.Y, maxScroll.Y );
					}
				}

				flyingSpeedDampTime = Math.Max( flyingSpeedDampTime - Task.Current.Delta, 0 );

				// Rubber band, applied only when not dragging and with no camera. On an axis past
				// a bound, outward speed is braked by 30 times its size per second, and a pull of
				// 2000 + 50 × overshoot is added. Being 20 units below minScroll.Y adds 3000
				// units/s².
				if( !dragging && camera == null ) {
					// Out of bounds
					if( viewPos.X < minScroll.X ) {
						if( viewSpeed.X < 0 ) {
							viewSpeed.X += Mathf.Abs( viewSpeed.X ) * 30 * Task.Current.Delta;
						}
						float fixSpeed = ( minScroll.X - viewPos.X ) * 50;
						viewSpeed.X += ( +2000 + fixSpeed ) * Task.Current.Delta;
					} else if( viewPos.X > maxScroll.X ) {
						if( viewSpeed.X > 0 ) {
							viewSpeed.X -= Mathf.Abs( viewSpeed.X ) * 30 * Task.Current.Delta;
						}
						float fixSpeed = ( maxScroll.X - viewPos.X ) * 50;
						viewSpeed.X += ( -2000 + fixSpeed ) * Task.Current.Delta;
					}
					if( viewPos.Y < minScroll.Y ) {
						if( viewSpeed.Y < 0 ) {
							viewSpeed.Y += Mathf.Abs( viewSpeed.Y ) * 30 * Task.Current.Delta;
						}
						float fixSpeed = ( minScroll.Y - viewPos.Y ) * 50;
						viewSpeed.Y += ( +2000 + fixSpeed ) * Task.Current.Delta;
					} else if( viewPos.Y > maxScroll.Y ) {
						if( viewSpeed.Y > 0 ) {
							viewSpeed.Y -= Mathf.Abs( viewSpeed.Y ) * 30 * Task.Current.Delta;
						}
						float fixSpeed = ( maxScroll.Y - viewPos.Y ) * 50;
						viewSpeed.Y += ( -2000 + fixSpeed ) * Task.Current.Delta;
					}
				}

				// X is hard-clamped, but Y may overshoot so the rubber band above can pull it
				// back.
				viewPos += viewSpeed * Task.Current.Delta;
				viewPos.X = viewPos.X.Clamp( minScroll.X, maxScroll.X );

				// Friction takes away 1000 + 3 × speed per second, doubled out of bounds. At 500
				// units/s and a delta of 0.016, 40 is removed, leaving 460. Below 10 units/s
				// inside bounds, the motion stops.
				var isViewPosInRange = viewPos.X >= minScroll.X && viewPos.Y >= minScroll.Y && viewPos.X <= maxScroll.X && viewPos.Y <= maxScroll.Y;
				var viewSpeedLength = viewSpeed.Length;
				float speedDec = 1000 + viewSpeedLength * 3;
				if( !isViewPosInRange ) {
					speedDec *= 2;
				}
				viewSpeedLength = viewSpeedLength - speedDec * Task.Current.Delta;
				if( viewSpeedLength < 10f && isViewPosInRange ) {
					viewSpeed = Vector2.Zero;
				} else {
					viewSpeed = viewSpeed.Normalized * viewSpeedLength;
				}

				map.Scale = new Vector2( 1 / useViewScale, 1 / useViewScale );
				// Places the map so that viewPos is centred. For viewPos (500,1000), viewSize
				// (1000,800) and scale 1, the map position is (0,-600).
				map.Position = ( viewPos - viewSize / 2 ) * -1 * ( 1 / useViewScale );

				// Pulling above the top of the last configured region, other than region 3, shows
				// the tip once per drag. The flag is cleared on release.
				if( viewPos.Y - minScroll.Y < 0 && GetCurrentRegion() == The.Config.LastRegion && GetCurrentRegion().Region != 3
					&& !wasNoContentTipShown ) {
					ShowNoContentTipIfRequired();
					wasNoContentTipShown = true;
				}
				// The parallax value is the overshoot above minScroll.Y, or zero otherwise.
				// viewMins and viewMaxs feed IsInsideView.
				parallaxValue = Math.Max( 0, minScroll.Y - viewPos.Y );
				viewMins = viewPos - viewSize / 2;
				viewMaxs = viewPos + viewSize / 2;

				yield return null;
			}
		}

		protected void Update( float delta )
		{
			// Runs first so that every later step this frame sees finite camera values.
			CheckViewForBrokenValues();

			// Animate CoinFlyEffect
			if( coinFlyEffect != null ) {
				// The spline ends are recomputed every frame in the effect's space and normalized
				// by the spline size, so the coins follow the source and the centre of CoinsIcon
				// even if they move.
				var coinFlyEffectSourcePosition = ( coinFlyEffectSource.Parent as Widget ).CalcTransitionToSpaceOf(coinFlyEffect)
					* coinFlyEffectSource.Position;
				var splineWidget = coinFlyEffect[ "Spline" ];
				splineWidget.Find<SplinePoint>( "Start" ).Position = coinFlyEffectSourcePosition / splineWidget.Size;
				var rootCoinsIcon = Root[ "CoinsIcon" ];
				splineWidget.Find<SplinePoint>( "End" ).Position = rootCoinsIcon.CalcTransitionToSpaceOf( coinFlyEffect )
					* ( rootCoinsIcon.Size * 0.5f ) / splineWidget.Size;
				coinFlyEffect.Visible = true;
				// Check if all coins reached center
				for( int i = 1; i < 8; i++ ) {
					var w = coinFlyEffect[ "Gold" + i ];
					if( !playedCoinCollectedAnim && w.Visible && w.Color.A == 0 ) {
						playedCoinCollectedAnim = true;
						GetCollectFXGroup().RunAnimation( "Collected" );
						RefreshMoneyAndResources( false, RefreshFlags.Gold );
					}
				}
			}

			if( Root.Input.WasKeyPressed( Key.Escape ) ) {
				OnBtnExitToMenuClick();
			}

			// Zoom keys are ignored while the view is flying to a target.
			if( !flyingToViewTarget ) {
				if( Root.Input.WasKeyPressed( Key.MouseWheelUp ) || Root.Input.WasKeyPressed( Key.EqualsSign ) ) {
					isScalingSlow = false;
					targetViewScale = The.Config.MapScaleMin;
				}
				if( Root.Input.WasKeyPressed( Key.MouseWheelDown ) || Root.Input.WasKeyPressed( Key.Minus ) ) {
					isScalingSlow = false;
					targetViewScale = The.Config.MapScaleMax;
				}
			}

			// Debug keys are gated by Globals.CheatsEnabled: M adds resources and gold, or takes
			// some away with Shift, and Z or X changes the tier of the bullet under the mouse. G
			// toggles the goals panel without that gate.
			if( Globals.CheatsEnabled && Root.Input.WasKeyPressed( Key.B ) ) {
				AddResourcesToCurrentKB( 50 );
				RefreshMoneyAndResources();
			}

			if( Globals.CheatsEnabled && Root.Input.WasKeyPressed( Key.M ) ) {
				if( !Input.IsKeyPressed( Key.Shift ) ) {
					AddResourcesToCurrentKB( 50 );
					The.Progress.Gold += 1000;
				} else {
					AddResourcesToCurrentKB( -50 );
					The.Progress.Gold -= 100;
				}
				RefreshMoneyAndResources();
			}
			if( Globals.CheatsEnabled && Root.Input.WasKeyPressed( Key.T ) ) {
				StartNextTownTransition();
			}

			if( Root.Input.WasKeyPressed( Key.G ) ) {
				Goals.Opened = !Goals.Opened;
			}

			if( Globals.CheatsEnabled && Input.WasKeyPressed( Key.R ) ) {
				ResetKBResources();
				RefreshMoneyAndResources();
			}
			if( Globals.CheatsEnabled && Root.Input.WasKeyPressed( Key.Z ) ) {
				AdjustTierCheat( true );
			} else if( Globals.CheatsEnabled && Root.Input.WasKeyPressed( Key.X ) ) {
				AdjustTierCheat( false );
			}

			UpdateIndicatorState();

			if( Globals.CheatsEnabled && Root.Input.WasKeyPressed( Key.L ) ) {
				var goodRequests = new Social.SocialRequestType [] {
					Social.SocialRequestType.SendLife,
					Social.SocialRequestType.AskForCoins,
					Social.SocialRequestType.AskForLife,
				};
				// Retries random request types until one outside goodRequests comes up, then files
				// it as a test request with a random id.
				var requestTypes = ( Social.SocialRequestType[] )Enum.GetValues( typeof( Social.SocialRequestType ) );
				Social.SocialRequestType lifeRequestType;
				do
				{
					int kindIndex = Mathf.RandomInt( requestTypes.Length );
					lifeRequestType = requestTypes [ kindIndex ];
				} while( goodRequests.Contains( lifeRequestType ) );
				The.SocialDatabase.AccessToken = "TestToken";
				The.SocialDatabase.AddRequest( new Social.SocialRequest() {
						Id = "Test_" + Mathf.RandomInt( Int32.MaxValue ),
						FriendId = "Test",
						Type = lifeRequestType.GetId(),
						Message = lifeRequestType.GetMessage()
				} );
				RefreshMessagesButton();
			}
			// PeriodicUpdate throttles itself, and positional sounds are updated with the current
			// view centre.
			PeriodicUpdate( delta );
			if( positionalSounds != null ) {
				foreach( var posSound in positionalSounds ) {
					posSound.UpdatePosition( viewPos );
				}
			}
			UpdateDailyEvent();

			// Dropping the closed child dialog lets CanShowPopups return true again.
			if( childDialog != null && childDialog.IsClosed ) {
				childDialog = null;
			}

			highlightTimer = Math.Max( highlightTimer - delta, 0 );

			// Writes RemoteStorage.CanShowPopups only when it differs from the local result.
			if( RemoteStorage.CanShowPopups && !CanShowPopups() ) {
				RemoteStorage.CanShowPopups = false;
			} else if( !RemoteStorage.CanShowPopups && CanShowPopups() ) {
				RemoteStorage.CanShowPopups = true;
			}

			if( CanInitMiniMarathon() ) {
				InitMiniMarathon();
			}
			ShowMiniMarathonTutorialIfRequired();
		}

		void ShowCityCompletionIfRequired()
		{
			// Checked on every periodic tick until the reward is claimed. The ?. skips the call
			// when no dialog is returned.
			if( CityTools.IsCompleted( city ) && !cityData.CityCompletionRewardClaimed && CanShowPopups() ) {
				var passportParams = new PassportParams {
					StartCity = city,
					Immediately = true,
					FadeInRecipe = true,
					RestrictPage = true,
				};
				ShowRestaurantDialog( customParams: passportParams )?.ShowCityCompletion();
			}
		}

		void PeriodicUpdate( float delta )
		{
			// The timer is reset to zero, not reduced by one second, so ticks are at least one
			// second apart and leftover time is dropped.
			timeFromLastPeriodicUpdate += delta;
			if( timeFromLastPeriodicUpdate < 1f ) {
				return;
			}
			timeFromLastPeriodicUpdate = 0;
			resourcesBar?.UpdateLives();
			bool shopHighlight = The.Config.ProductPackDeal1.IsActive() || The.Config.ProductPackDeal2.IsActive()
				|| The.Config.ProductPackDeal3.IsActive() || The.Config.ProductPackDeal4.IsActive() || The.Config.ProductPackDeal5.IsActive()
				|| The.Config.CoinPackDeal1.IsActive() || The.Config.CoinPackDeal2.IsActive() || The.Config.CoinPackDeal3.IsActive()
				|| The.Config.CoinPackDeal4.IsActive() || The.Config.CoinPackDeal5.IsActive() || The.Config.CoinPackDeal6.IsActive()
				|| The.Progress.CanShowStarterPackPromotion() || shopButtonHighlight;

			if(RewardCalendar.Unlocked) {
				UpdateRewardCalendar();
			}

			ShowCityCompletionIfRequired();
			UpdatePassportIcon();
		}

		void UpdatePassportIcon()
		{
			var passportIcon = Root[ "RecipeBookIcon" ];
			// The passport icon is highlighted when a different current city has a newly unlocked
			// region or a new city is available.
			bool higlight = IsNewRegionUnlockedInCurrentCity() || The.Progress.IsNewCityAvailable( city );
			passportIcon.RunAnimation( higlight ? "NewContent" : "Def" );
		}

		bool IsNewRegionUnlockedInCurrentCity()
		{
			// Gives false whenever the progress's current city is this map's city, and defers to
			// that city otherwise.
			var currentCity = The.Progress.GetCurrentCity();
			if( currentCity != city ) {
				return currentCity.NewRegionUnlocked();
			}
			return false;
		}

		/// <summary>
		/// Applies the world-fit scale with no easing and puts the view centre half a view width
		/// from the left edge, then clamps. Unlike DragTask, the minimum here leaves out mapLimit.
		/// </summary>
		void FixMapImmediately()
		{
			viewScale = map.Width / The.World.Width;
			var viewSize = Root.Size * viewScale;
			Vector2 minScroll = viewSize / 2 - AddScrollArea();
			Vector2 maxScroll = map.Size - viewSize / 2 + AddScrollArea();
			viewPos.X = viewSize.X / 2;
			viewPos.X = viewPos.X.Clamp( minScroll.X, maxScroll.X );
			viewPos.Y = viewPos.Y.Clamp( minScroll.Y, maxScroll.Y );
			map.Scale = new Vector2( 1 / viewScale, 1 / viewScale );
			map.Position = ( viewPos - viewSize / 2 ) * -1 * ( 1 / viewScale );
		}

		bool IsInsideView( Widget w )
		{
			// The widget's bounding box in map space must lie strictly inside the last frame's
			// view rectangle; touching an edge counts as outside.
			var rect = w.CalcAABBInSpaceOf( map );
			return IsInsideView( rect.A, rect.B );
		}

		bool IsInsideView( Vector2 min, Vector2 max )
		{
			return min.X > viewMins.X && min.Y > viewMins.Y && max.X < viewMaxs.X && max.Y < viewMaxs.Y;
		}

		void AdjustTierCheat( bool up )
		{
			if( WidgetContext.Current.NodeUnderMouse != null && !closing ) {
				string name = WidgetContext.Current.NodeUnderMouse.Id;
				// Only ids of the form "Bullet_<number>" pass. The number is 1-based and is
				// converted to a level index below.
				if( name.Length <= "Bullet_".Length || name.Substring( 0, "Bullet_".Length ) != "Bullet_" ) {
					return;
				}
				name = name.Substring( "Bullet_".Length );
				int level = 1;
				if( !int.TryParse( name, out level ) ) {
					return;
				}
				level--;

				// This is evaluated before padding, so it is true when the level had no stats
				// entry yet.
				bool wasMiniMarathonCreated = cityData.Levels.Count <= level;
				int currRating = cityData.GetTier( level );
				// An uncompleted level cannot go down. Going up pads Levels with empty stats up to
				// the index.
				if( !cityData.IsLevelCompleted( level ) ) {
					if( !up ) {
						return;
					}
					while( cityData.Levels.Count <= level ) {
						cityData.Levels.Add( new LevelStats() );
					}
				}

				InvalidateMiniMarathon();

				LevelStats data = cityData.Levels[ level ];
				// Ratings stay between 0 and 3, and a request past either end does nothing.
				if( data.rating >= 3 && up || data.rating <= 0 && !up ) {
					return;
				}

				bool unlockLevelAfter = LockedKB.IsUnlocksKbInProgress( city, level );

				// Adjust rating
				data.rating += up ? 1 : -1;
				if( data.rating == 1 && up ) {
					ResetBoostersAndPowerUps( level, level );
				}
				int newRating = data.rating;

				// Reopen map
				Close();
				if( up ) {
					The.Progress.Gold += The.Config.GetCoins( newRating );
				}

				Map map = Map.Create( city, wasMiniMarathonCreated, -1, -1, false );

				// Visualize level win
				if( up ) {
					map.GetBullet( level );
					if( unlockLevelAfter ) {
						map.Root.Tasks.Add( map.CollectKBResource( level, false ), BeforeLevelChangeTag );
					}
					map.HandleGoldReward( level, newRating, 0 );
				}
			}
		}

		protected int LockButtons( params Node[] exceptContainers )
		{
			return LockButtons( Root, exceptContainers.AsEnumerable() );
		}

		protected int LockButtons( Node root, IEnumerable< Node > exceptContainers )
		{
			// Dequeue throws InvalidOperationException when no keys are left. The returned key
			// must be passed to UnlockButtons.
			int key = buttonsLockKeyQueue.Dequeue();
			LockButtons( key, root, exceptContainers );
			return key;
		}

		protected void LockButtons( int key, Node root, IEnumerable< Node > exceptContainers )
		{
			Goals.Opened = false;
			inGameMenuControl.Hide();
			// Except runs at every level of the recursion, so any listed container and its whole
			// subtree keep their buttons enabled.
			foreach( var n in root.Nodes.Except( exceptContainers ) ) {
				if( n is Button button ) {
					button.EnableMask [ key ] = false;
					button.HitTestTarget = false;
				}
				LockButtons( key, n, exceptContainers );
			}
		}

		protected void UnlockButtons( int key )
		{
			// Re-enables this key's mask slot on every button under Root and returns the key to
			// the queue for reuse.
			foreach( var button in Root.DescendantsOf< Button >() ) {
				button.EnableMask [ key ] = true;
				button.HitTestTarget = true;
			}
			buttonsLockKeyQueue.Enqueue( key );
		}

		public bool CanShowPopups()
		{
			// Popups are allowed only on a loaded, non-closing top dialog with no tutorial, child
			// dialog, camera, drag lock, running worker, box wait, level start or bullet animation
			// in progress.
			return loaded && !closing && IsTopDialog() && TutorialDialog.Instance == null && childDialog == null && camera == null
				&& !lockDragging && !handlingRunningWorker && !isWaitingForBox && !isStartingKbLevel && bulletShowTask == null;
		}

		bool IsNaN( float value )
		{
			return float.IsNaN( value );
		}

		void CheckViewForBrokenValues()
		{
			// viewTarget is checked only while flying, and zoomDistance only while zooming. Any
			// NaN resets the view to the last visible bullet, or to the origin if there is none,
			// at the minimum scale with drag and zoom state cleared.
			if( IsNaN( viewPos.X ) || IsNaN( viewPos.Y ) ||
				IsNaN( viewSpeed.X ) || IsNaN( viewSpeed.Y ) ||
				IsNaN( viewScale ) || IsNaN( targetViewScale ) ||
				flyingToViewTarget && ( IsNaN( viewTarget.X ) || IsNaN( viewTarget.Y ) ) ||
				zooming && IsNaN( zoomDistance ) ) {

				var lastBullet = bullets.LastOrDefault( bullet => bullet.Visible );
				var bulletPos = Vector2.Zero;
				if( lastBullet != null ) {
					bulletPos = lastBullet.Position;
				}
				viewPos = bulletPos;
				viewSpeed = Vector2.Zero;
				viewScale = The.Config.MapScaleMin;
				targetViewScale = The.Config.MapScaleMin;
				dragging = false;
				dragPoint = Vector2.Zero;
				initialDragPoint = Vector2.Zero;
				for( int i = 0; i < dragHistorySize; i++ ) {
					dragHistory [ i ] = Vector2.Zero;
					dragTimeHistory [ i ] = 0;
				}
				zooming = false;
				zoomDistance = 0;

				Logger.Write( "Recovered view settings from invalid values." );
			}
		}

		protected virtual void StartNextTownTransition()
		{
			// The map closes and the main menu opens inside the crossfade callback, not right
			// away.
			new ScreenCrossfadeScene( "Game/CrossFadeToMap", () => {
				Close();
				new MainMenu( false );
			}, null );
		}

		void FillCutsceneTestMenu( Section section )
		{
			if( city == Match.City.Italy ) {
				section.Item( "Show First character tutorial", ShowCharacterTutorialCheat );
			}
			section.Item( "Arrival", () => {
				CheatShowCutscene( -1 );
			} );
			// Closes any tutorial and child dialog before starting the transition.
			section.Item( "Transition to the next city", () => {
				if( TutorialDialog.Instance != null ) {
					TutorialDialog.Instance.Close();
				}
				if( childDialog != null ) {
					childDialog.Close();
					childDialog = null;
				}
				StartNextTownTransition();
			} );
		}
	}
}
