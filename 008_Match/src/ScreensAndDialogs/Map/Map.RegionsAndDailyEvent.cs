/*
 * Runs the map's key-building and region flow. When a key building is built, the map updates and
 * saves progress, then plays the build animation with input locked. It then runs the follow-up
 * sequence: unlock a region, reveal the next key building and its resource hint, and fade hidden
 * level bullets back in. These steps are coroutines yielded in order and share flags such as
 * lockDragging, IsBuildingKb, flyingToViewTarget and hideGroupBulletsHidden, which keep camera
 * flights and input in step. ZoomAndFlyTo only sets a clamped target, and callers wait until
 * flyingToViewTarget is cleared. The daily event part builds or removes its goal, bullet markers
 * and letter slots from cityData.DailyEvent and refreshes the countdown labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.ScreensAndDialogs.SceneElements;
using Match.Tutorial;
using Color = Lime.Color;
using Component = Lime.Component;
using Exception = System.Exception;
using Match.Source.ScreensAndDialogs;

namespace Match.ScreensAndDialogs.Map
{
	public partial class Map : Dialog
	{
		/// <summary>
		/// Coroutine for a freshly built key building. It marks the building built, notifies
		/// listeners, removes its goal, logs progress events and saves, then plays the build
		/// animation under a lock and hands off to the follow-up sequence.
		/// </summary>
		private IEnumerator<object> ConstructKeyBuildingTask(int buildingId)
		{
			var data = openedBuildingDatas[buildingId];
			var kb = CityTools.GetConfig(city).KeyBuildings[buildingId];
			// Set before the scan below, so the building just finished already counts as built
			// there.
			cityData.KeyBuildings[buildingId].IsBuiltInContext = true;
			DelegateExtensions.SafeInvoke(OnBuildingBecameBuilt, buildingId);
			RefreshMoneyAndResources();

			Goals.RemoveGoal(data.goal);
			
			if (city == City.Italy && buildingId == 0)
			{
				Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers.SharedInstance().LogMobileAppTrackingCustomEvent("reached-level11");
				Xamarin.Facebook.AppEvents.AppEventsLogger.NewLogger(Lime.ActivityDelegate.Instance.Activity.ApplicationContext).LogEvent("reached-level11");
			}
			

			
			if (city == City.Italy  && buildingId == 1)
			{
				Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers.SharedInstance().LogMobileAppTrackingCustomEvent("reached-level21");
				Xamarin.Facebook.AppEvents.AppEventsLogger.NewLogger(Lime.ActivityDelegate.Instance.Activity.ApplicationContext).LogEvent("reached-level21");
			}
			
			
			// KBCustomPlacement is one-based, so a config value of 5 matches buildingId 4 and logs
			// "completed-kb-5".
			if (city == City.Italy  && buildingId == (The.Config.KBCustomPlacement - 1))
			{
				Toolbox.LogCustomPlacement($"completed-kb-{The.Config.KBCustomPlacement}");
			}
			
			// allKeyBuildingsBuilt stays true only if every entry is IsBuiltInContext;
			// theMostImportantIndex counts the built ones.
			var allKeyBuildingsBuilt = true;
			var theMostImportantIndex = 0;
			foreach (var keyBuilding in cityData.KeyBuildings)
			{
				if (keyBuilding.IsBuiltInContext)
				{
					theMostImportantIndex++;
				}
				else
				{
					allKeyBuildingsBuilt = false;
				}
			}

			// Saved before the first yield, so the built state is stored even if the coroutine
			// stops during the animation.
			SaveViewPosAndApplicationData(true);
			
			if (allKeyBuildingsBuilt)
			{
				Toolbox.LogCustomPlacement("Last_level_completed");
			}

			// The back button is ignored and a LockingFrame is held while the animation plays;
			// both are released after it and before the follow-up sequence.
			disableBackButtonHandling = true;
			
			var lockingFrame = new LockingFrame(The.World);

			// Raised to layer 3 for the Show animation and set back to 2 once it ends.
			data.buildAnimation.Layer = 3;
			
			// Aims the camera 150 units up from the animation's position in map space, at scale 2.
			ZoomAndFlyTo(data.buildAnimation.CalcPositionInSpaceOf(map) - new Vector2(0, 150), 2f, false);
			data.buildAnimation.RunAnimation("Show");
			yield return data.buildAnimation;
			data.buildAnimation.Layer = 2;

			// When this was the last building, IsBuildingKb stays true through the completion
			// sequence and is only cleared at the end.
			if (!allKeyBuildingsBuilt)
			{
				IsBuildingKb = false;
			}
			
			disableBackButtonHandling = false;
			lockingFrame.Dispose();

			
			// If the next region can open, the follow-up runs; otherwise the end-of-content dialog
			// is assigned, but only on the last configured region.
			if (CanOpenNextRegion())
			{
				yield return AfterKeyBuildingConstructedTask(buildingId, allKeyBuildingsBuilt);
			}
			else if (GetCurrentRegion() == The.Config.LastRegion)
			{
				childDialog = new EndOfContent();
			}

			IsBuildingKb = false;
		}

		/// <summary>
		/// Queues OpenNextRegionTask under BeforeLevelChangeTag only when CanOpenNextRegion allows
		/// it.
		/// </summary>
		protected void OpenNextRegionIfRequired()
		{
			if (CanOpenNextRegion())
			{
				map.Tasks.Add(OpenNextRegionTask, BeforeLevelChangeTag);
			}
		}

		/// <summary>
		/// True when the target region does not pass LastRegion and the city is either in the main
		/// bundle or has no pending bundle update.
		/// </summary>
		protected bool CanOpenNextRegion()
		{
			return city.GetTargetRegion() <= The.Config.LastRegion &&
				   (city.IsInMainBundle() || !city.GetBundle().UpdatePending);
		}

		/// <summary>
		/// Reruns the follow-up sequence for the highest built key building, so a region can open
		/// outside ConstructKeyBuildingTask.
		/// </summary>
		private IEnumerator<object> OpenNextRegionTask()
		{
			IsBuildingKb = true;
			int last = 0;
			// For City.Italy the last key building is left out of the scan, so with 13 buildings
			// only indices 0 to 11 are checked. last stays 0 if none is built.
			var maxKbIndex = city == City.Italy ? cityData.KeyBuildings.Count - 1 : cityData.KeyBuildings.Count;
			for (int i = 0; i < maxKbIndex; ++i)
			{
				if (cityData.KeyBuildings[i].IsBuilt)
				{
					last = i;
				}
			}
			// Bullets are hidden first, so ShowUncompleteBulletsIfNecessary later in the sequence
			// can fade them back in.
			HideUncompleteBulletsByForce();
			yield return AfterKeyBuildingConstructedTask(last, false);
			IsBuildingKb = false;
		}

		/// <summary>
		/// zoomOnBullet is a shared box. The completion branch, any handler returning true, or a
		/// region unlock clears it, and then UnhideHideGroupTask skips flying to the first revealed
		/// bullet.
		/// </summary>
		protected virtual IEnumerator<object> AfterKeyBuildingConstructedTask(int buildingId, bool allKeyBuildingsBuilt)
		{
			var zoomOnBullet = new TaskResult<bool>();
			zoomOnBullet.Value = true;
			if (allKeyBuildingsBuilt)
			{
				if (!cityData.CityCompletionRewardClaimed)
				{
					yield return CityCompletionTask();
				}

				zoomOnBullet.Value = false;
			}
			else if (OnAfterKeyBuildingConstructed != null)
			{
				// Every handler is called even after one returns true; invoking the delegate
				// directly would keep only the last return value.
				foreach (Func<int, bool> func in OnAfterKeyBuildingConstructed.GetInvocationList())
				{
					if (func(buildingId))
					{
						zoomOnBullet.Value = false;
					}
				}
			}

			yield return ProcessRegionUnlock(buildingId, zoomOnBullet);

			// A result of -1 means no unbuilt key building remains, so the reveal and the resource
			// hint are skipped.
			int firstNotBuiltKB = LockedKB.CalcFirstNotBuiltKeyBuildingId(city);
			if (firstNotBuiltKB != -1)
			{
				yield return ShowNextKBTask(firstNotBuiltKB);
				yield return ShowNextResourceDialog(firstNotBuiltKB);
			}

			// bulletShowTask is null when no reveal was needed; UnhideHideGroupTask sets it back
			// to null when it ends.
			bulletShowTask = ShowUncompleteBulletsIfNecessary(zoomOnBullet.Value);

			// Позволить игроку продолжить при застревании в 6-м регионе
			if (city == City.Italy  && buildingId == 12 && bullets.Count == 6)
			{
				Root.Tasks.Add(OpenStartLevelDialogAfter(bulletShowTask), null);
			}

			if (city == City.Italy && buildingId == 3)
			{
				ReviewController.Request();
			}

			if (!allKeyBuildingsBuilt &&
				The.Progress.IsMiniMarathonUnlocked() && CanInitMiniMarathon())
			{
				InitMiniMarathon();
			}
		}

		/// <summary>
		/// Hides the button while the camera flies to it, then plays Appearance. If its resources
		/// are already collected, it switches to Shown. Dragging stays locked the whole time.
		/// </summary>
		private IEnumerator<object> ShowNextKBTask(int kbId)
		{
			lockDragging = true;
			var kb = keyBuildingButtons[kbId]["ImageGroupGroup"];

			keyBuildingButtons[kbId].Visible = false;
			ZoomAndFlyTo(keyBuildingButtons[kbId]);
			while (flyingToViewTarget)
			{
				yield return null;
			}
			keyBuildingButtons[kbId].Visible = true;
			kb.RunAnimation("Appearance");
			yield return kb;

			LockedKB.CalcCollectedResources(city, kbId, out var collected, out var required);
			if (collected >= required)
			{
				kb.RunAnimation("Shown");
			}

			lockDragging = false;
		}

		/// <summary>
		/// Waits until this dialog is on top and no other step holds lockDragging. It then shows a
		/// tutorial popup with the required resource count and icon, and keeps dragging locked
		/// until the popup disappears.
		/// </summary>
		private IEnumerator<object> ShowNextResourceDialog(int buildingId)
		{
			while (!IsTopDialog() || lockDragging)
			{
				yield return null;
			}
			LockedKB.CalcCollectedResources(city, buildingId, out var collected, out var required);
			
			TutorialData tutorial = new TutorialData
			{
				Text = "[]Next resources {0} <Res> </Res>.".Localize(required),
				Highlight = Highlight.None,
				Position = TutorialData.PositionMode.Bottom
			};
			lockDragging = true;
			var dialog = NewTutorialDialog(tutorial);
			LockedKB.SetupResIconInTutorialDialog(dialog, city, buildingId);

			yield return dialog.WaitForDisappear();
			lockDragging = false;
		}

		/// <summary>
		/// Unlocks are tied to exact pairs. Building 3 with 40 levels removes Block1, shows Block2
		/// and limits the map at Block2 (region 2). Building 7 with 80 levels removes Block2 and
		/// clears the limit (region 3). Any other pair does nothing.
		/// </summary>
		private IEnumerator<object> ProcessRegionUnlock(int buildingId, TaskResult<bool> zoomOnBullet)
		{
			while (TutorialDialog.Instance != null)
			{
				yield return null;
			}
			Widget block = null;
			// Captured before the switch changes mapLimit, so the camera flies to the border being
			// removed rather than the new one.
			Vector2 oldLimit = mapLimit;

			int levelsCount = cityData.Levels.Count;
			Action<int> setLastUnlockedRegion = (newRegion) =>
			{
				cityData.LastUnlockedRegion = newRegion;
				The.ApplicationData.Save();
			};
			switch (buildingId)
			{
				case 3:
					if (levelsCount == 40)
					{
						block = Root["MapBlock/Block1"];
						var block2 = Root["MapBlock/Block2"];
						block2.Visible = true;
						mapLimit = block2.Position;
						setLastUnlockedRegion(2);
					}
					break;
				case 7:
					if (levelsCount == 80)
					{
						block = Root["MapBlock/Block2"];
						mapLimit = Vector2.Zero;
						setLastUnlockedRegion(3);
					}
					break;
			}

			if (block != null)
			{
				var viewSize = Root.Size * viewScale;
				var halfViewSize = viewSize / 2;
				// Places the view's centre half a scaled view beyond the old limit, so the view's
				// top-left corner sits on that limit.
				var newView = oldLimit + halfViewSize;

				lockDragging = true;
				ZoomAndFlyTo(newView, -1, false);
				while (flyingToViewTarget)
				{
					yield return null;
				}

				block.RunAnimation("Hide");
				// The block unlinks and disposes itself once Hide ends; the yield waits for that
				// animation.
				block.AnimationStopped += block.UnlinkAndDispose;
				yield return block;

				lockDragging = false;
				// The camera has already moved to the unlocked area, so the later bullet zoom is
				// suppressed.
				zoomOnBullet.Value = false;
			}
		}

		/// <summary>
		/// Shows the ContentBlocked tip only on the last configured region, once that region's
		/// final key building is built and the tip's animation is stopped.
		/// </summary>
		private void ShowNoContentTipIfRequired()
		{
			var w = Root["ContentBlocked"];
			var isLastRegion = GetCurrentRegion() == The.Config.LastRegion;
			var isAnimationStopped = w.IsStopped;
			var noMoreContent = cityData.KeyBuildings.Count > 0 && cityData.KeyBuildings[GetCurrentRegion().LastKbId].IsBuilt;
			if (isLastRegion && isAnimationStopped && noMoreContent)
			{
				w.RunAnimation("Show");
			}
		}

		/// <summary>
		/// Locks buttons and dragging until the given task completes (a null task counts as done),
		/// then clicks the last bullet if this dialog is on top.
		/// </summary>
		private IEnumerator<object> OpenStartLevelDialogAfter(Lime.Task task)
		{
			var lockKey = LockButtons();

			lockDragging = true;

			while (task != null && !task.Completed)
			{
				yield return null;
			}

			UnlockButtons(lockKey);

			lockDragging = false;

			if (IsTopDialog())
			{
				bullets.Last().Clicked();
			}
		}

		/// <summary>
		/// Starts the transition to the next city only if that city is available.
		/// </summary>
		protected virtual IEnumerator<object> CityCompletionTask()
		{
			yield return RewardCompletionTask();
			if (CityExtensions.Next(city).IsAvailable())
			{
				StartNextTownTransition();
			}
		}

		private IEnumerator<object> RewardCompletionTask()
		{
			yield break;
		}

		/// <summary>
		/// Needs at least 20 bullets, because it flashes bullets 10 to 19 and zooms to bullet 13.
		/// After 0.2 s and one more frame it waits until the dialog is on top, and stops if the map
		/// is closing.
		/// </summary>
		private IEnumerator<object> ShowReplayLevelsTutorial()
		{
			if (bullets.Count >= 20)
			{
				yield return 0.2f;

				yield return null;

				while (!IsTopDialog())
				{
					yield return null;
				}

				if (closing)
				{
					yield break;
				}

				// Marked as shown before anything is displayed.
				TutorialType.ReplayLevels.SetAsShown();

				lockDragging = true;
				ZoomAndFlyTo(bullets[13], The.Config.MapScaleMax);

				var data = new TutorialData
				{
					Text = "[711]Replay levels to earn more resources!",
					Highlight = Highlight.None,
					Position = TutorialData.PositionMode.Bottom
				};
				NewTutorialDialog(data);

				while (flyingToViewTarget)
				{
					yield return null;
				}

				List<Widget> flashingList = new List<Widget>();
				// Only bullets in Normal or Flashing take part. Setting FlashLoop to Jump makes
				// Flashing loop until the marker is set back to Stop.
				for (int i = 10; i < 20; i++)
				{
					var w = bullets[i]["BulletGroup"];
					if (w.CurrentAnimation == "Normal" || w.CurrentAnimation == "Flashing")
					{
						w.Markers.Find("FlashLoop").Action = MarkerAction.Jump;
						w.RunAnimation("Flashing");
						flashingList.Add(w);
					}
				}

				// The tutorial popup is on top at this point, so this waits for it to close before
				// the loops are ended.
				while (!IsTopDialog())
				{
					yield return null;
				}

				foreach (var w in flashingList)
				{
					// With Stop, each animation halts when it next reaches the marker instead of
					// looping.
					w.Markers.Find("FlashLoop").Action = MarkerAction.Stop;
				}

				lockDragging = false;
			}
		}

		/// <summary>
		/// Waits one frame, then until no coin fly effect is active and the dialog is on top. The
		/// helper is shown only if the building is full of resources, popups are allowed, no
		/// collectible is pending and the map is not closing.
		/// </summary>
		private IEnumerator<object> ShowHelperKeyBuildingTextTask(int id, Button button)
		{
			yield return null;
			while (coinFlyEffect != null || !IsTopDialog())
			{
				yield return null;
			}

			if (GameProgress.IsKbFullOfResources(city, id))
			{
				yield return Task.WaitWhile(() => !this.CanShowPopups() || IsWaitingForCollectible);
				if (!closing)
				{
					ShowHelperTextForKeyBuilding(id, button);
				}
			}
		}

		/// <summary>
		/// Each invitation is shown at most once per city. The flag is set before the
		/// dontShowKeyBuildingTutorials check, so a suppressed invitation also counts as shown.
		/// </summary>
		private void ShowHelperTextForKeyBuilding(int id, Button button)
		{
			if (TutorialDialog.Instance != null)
				return;

			var buildingHelperMessage = city.BuildingHelperMessage(id);
			if (buildingHelperMessage == null)
			{
				return;
			}

			var shownKBInvitations = cityData.ShownKeyBuildingsInvitations;
			if (id < shownKBInvitations.Count && shownKBInvitations[id])
			{
				return;
			}
			while (id >= shownKBInvitations.Count) shownKBInvitations.Add(false);
			shownKBInvitations[id] = true;

			if (dontShowKeyBuildingTutorials)
			{
				return;
			}

			// Only the building button stays clickable; UnlockHandler restores the buttons and
			// dragging.
			var key = LockButtons(button);
			
			lockDragging = true;
			var td = new TutorialData
			{
				Text = buildingHelperMessage,
				HighlightPositionFunc = () => button.CalcPositionInSpaceOf(Root),
				UnlockHandler = () =>
				{
					UnlockButtons(key);
					lockDragging = false;
				}
			};
			// The first Italy invitation, at id 12, gets an arrow and a zoom 250 units left of the
			// button at maximum scale. Other invitations get an accent at three times scale and a
			// zoom to the minimum scale.
			bool isItalyFirstKb = city == City.Italy && id == 12 && !TutorialType.FirstKeyBuilding.IsShown();
			if (isItalyFirstKb)
			{
				TutorialType.FirstKeyBuilding.SetAsShown();
				td.Highlight = Highlight.Arrow;
				ZoomAndFlyTo(button.Position - new Vector2(250, 0), The.Config.MapScaleMax, false);
			}
			else
			{
				td.Accent = Accent.Enabled;
				td.AccentScaleFunc = () => Vector2.One * 3;
				ZoomAndFlyTo(button, The.Config.MapScaleMin);
				if (city == City.Italy && id == 0)
				{
					td.Highlight = Highlight.Arrow;
				}
			}

			var dialog = NewTutorialDialog(td);
			button.Clicked += dialog.Close;

			// Outside that first case, a click anywhere on the root also unlocks and closes the
			// popup; the handler removes itself so it runs once.
			if (!isItalyFirstKb)
			{
				Action rootClickedHandler = null;
				rootClickedHandler = () =>
				{
					td.UnlockHandler?.Invoke();
					dialog.Close();
					Root.Clicked -= rootClickedHandler;
				};
				Root.Clicked += rootClickedHandler;
			}
		}

		/// <summary>
		/// Does nothing while dragging is locked. Otherwise it targets the widget's pivot or centre
		/// in map space, shows a highlight (built from the widget unless settings are given),
		/// closes the goals panel and returns ZoomAndFlyTo's result.
		/// </summary>
		protected bool ZoomAndFlyToFromGoal(Widget w, Highlighting.Settings settings = null, bool useWidgetPivot = false)
		{
			if (!lockDragging)
			{
				var transition = w.CalcTransitionToSpaceOf(map["Map"]);
				var positionDelta = useWidgetPivot ? transition * (w.Size * w.Pivot * w.Scale) : transition * (w.Size * w.Scale / 2);
				ShowHighlight(settings ?? Highlighting.Settings.FromWidget(w, 1));
				Goals.Opened = false;
				return ZoomAndFlyTo(positionDelta, -1f, false);
			}
			return false;
		}

		protected internal bool ZoomAndFlyTo(Widget w, float scale = -1f)
		{
			// Maps the widget's local centre into map space; a scale of -1 keeps the current
			// target scale.
			Vector2 positionDelta = w.CalcTransitionToSpaceOf(map["Map"]) * (w.Size / 2);
			return ZoomAndFlyTo(positionDelta, scale);
		}

		/// <summary>
		/// Clamps the target so the view at the target scale stays inside the map, widened by the
		/// scroll area. With Root 1000 wide at scale 1 and no scroll area, X is kept between 500
		/// and map width minus 500. Returns false only when no flight is running and the view is
		/// already within 0.001 of the target.
		/// </summary>
		protected bool ZoomAndFlyTo(Vector2 position, float scale, bool isScalingSlow = false)
		{
			var changedRecalcPosition = true;
			this.isScalingSlow = isScalingSlow;
			viewTarget = position;
			if (scale > 0)
			{
				targetViewScale = scale;
			}

			var viewSize = Root.Size * targetViewScale;
			var halfViewSize = viewSize / 2;
			var viewSceleScrollArea = AddScrollArea();
			var leftTop = halfViewSize - viewSceleScrollArea;
			var rightBottom = map.Size - halfViewSize + viewSceleScrollArea;
			viewTarget.X = Mathf.Clamp(viewTarget.X, leftTop.X, rightBottom.X);
			viewTarget.Y = Mathf.Clamp(viewTarget.Y, leftTop.Y, rightBottom.Y);
			if (!flyingToViewTarget
				&& Mathf.Abs(viewPos.X - viewTarget.X) < 0.001f
				&& Mathf.Abs(viewPos.Y - viewTarget.Y) < 0.001f)
			{
				changedRecalcPosition = false;
			}

			flyingToViewTarget = true;
			flyingToViewTargetSpeed = 100f;
			return changedRecalcPosition;
		}

		/// <summary>
		/// Bullets stay hidden while the key building closing the last group of ten levels is
		/// unbuilt; 40 levels checks index 3. Fewer than ten levels or an index out of range gives
		/// false.
		/// </summary>
		protected virtual bool AreUncompletedBulletsShouldBeHidden()
		{
			var lastKeyBuilding = cityData.Levels.Count / 10 - 1;
			return lastKeyBuilding >= 0 && lastKeyBuilding < cityData.KeyBuildings.Count &&
				   !cityData.KeyBuildings[lastKeyBuilding].IsBuiltInContext;
		}

		/// <summary>
		/// Acts only on the change from shown to hidden; HideUncompleteBulletsByForce does the same
		/// unconditionally. Alpha is set to 0 so the later reveal fades in from nothing.
		/// </summary>
		internal void HideUncompleteBulletsIfNecessary()
		{
			var hiddenGroupHiddingRequired = AreUncompletedBulletsShouldBeHidden();
			if (hiddenGroupHiddingRequired && !hideGroupBulletsHidden)
			{
				hideGroupBulletsHidden = hiddenGroupHiddingRequired;
				if (currentLevelGoal != null)
				{
					Goals.RemoveGoal(currentLevelGoal);
				}

				foreach (var b in hideGroup)
				{
					b.Visible = false;
					b.Color = new Color4(b.Color.R, b.Color.G, b.Color.B, 0);
				}
			}
		}
		
		protected void HideUncompleteBulletsByForce()
		{
			hideGroupBulletsHidden = true;
			if (currentLevelGoal != null)
			{
				Goals.RemoveGoal(currentLevelGoal);
			}

			foreach (var b in hideGroup)
			{
				b.Visible = false;
				b.Color = new Color4(b.Color.R, b.Color.G, b.Color.B, 0);
			}
		}

		/// <summary>
		/// The reverse change: when hiding is no longer required but bullets are hidden, it re-adds
		/// the level goal, starts the fade-in and returns that task. Otherwise it returns null.
		/// </summary>
		protected internal Task ShowUncompleteBulletsIfNecessary(bool zoomOnBullet)
		{
			var hiddenGroupHiddingRequired = AreUncompletedBulletsShouldBeHidden();
			if (!hiddenGroupHiddingRequired && hideGroupBulletsHidden)
			{
				hideGroupBulletsHidden = hiddenGroupHiddingRequired;
				if (currentLevelGoal != null)
				{
					Goals.AddGoal(currentLevelGoal);
				}

				return Root.Tasks.Add(UnhideHideGroupTask(zoomOnBullet), null);
			}
			return null;
		}

		/// <summary>
		/// Reveals bullets one at a time. Each one scales and fades from 0 to full over 0.2 s
		/// through a Root.Updated handler, and the loop waits until it finishes before the next.
		/// The finally clears bulletShowTask even if the task is disposed early.
		/// </summary>
		private IEnumerator<object> UnhideHideGroupTask(bool zoomOnBullet)
		{
			try
			{
				if (hideGroup.Count > 0 && zoomOnBullet)
				{
					ZoomAndFlyTo(hideGroup[0].Position, The.Config.MapScaleMax, false);
					while (flyingToViewTarget)
					{
						yield return null;
					}
				}

				foreach (var w in hideGroup)
				{
					// localW and baseScale are per-iteration copies captured by the closures
					// below.
					var localW = w;
					w.Visible = true;
					float progress = 0f;
					var baseScale = w.Scale;

					Action updateProgress = () => {
						var color = localW.Color;
						color.A = (byte)Mathf.Clamp((int)(progress * 255), 0, 255);
						localW.Color = color;
						localW.Scale = baseScale * progress;
					};

					const float duration = 0.2f;
					UpdateHandler onUpdate = (float delta) =>
					{
						progress += delta / duration;
						progress = Mathf.Clamp(progress, 0f, 1f);
						updateProgress();
					};
					Root.Updated += onUpdate;
					// Applies progress 0 at once, before the first Root.Updated tick.
					updateProgress();
					w.Parent.Update(0);

					// Widgets whose id contains "Light" appear without the sound.
					if (w.Id.IndexOf("Light") < 0)
					{
						The.SoundManager.PlaySound("Bullet", null, 0, 50, 1, 0.5f, 1, false);
					}

					while (progress < 1f)
					{
						yield return null;
					}
					Root.Updated -= onUpdate;
					BulletUnhidden(w);
				}
			}
			finally
			{
				bulletShowTask = null;
			}
		}

		protected virtual void BulletUnhidden(Widget w)
		{
		}

		/// <summary>
		/// Creates the ingredients goal once, and only while the first unbuilt key building still
		/// lacks resources. Clicking it highlights that building's levels that still count toward
		/// it and flies to the middle one.
		/// </summary>
		private void InitIngredientsGoal()
		{
			if (ingredientsGoal == null)
			{
				LockedKB.CalcCollectedResources(city, LockedKB.CalcFirstNotBuiltKeyBuildingId(city),
					out var collected, out var required);
				if (collected < required)
				{
					ingredientsGoal = Goals.CreateGoal(0, "IngredientsGoal");
					ingredientsGoal.SetCollectProgress(collected, required);
					LockedKB.SetupResIconsScene(ingredientsGoal.Slot["ResIcons"], city);
					ingredientsGoal.Text = "[]Collect all ingredients to start cooking".Localize();
					ingredientsGoal.Clicked += () =>
					{
						if (!lockDragging)
						{
							var buildingId = LockedKB.CalcFirstNotBuiltKeyBuildingId(city);
							var levels = cityData.Levels;
							List<Widget> bulletsToHighlight = new List<Widget>();
							LockedKB.CalcKbLevelsIndices(city, buildingId, out var _1, out var _2);
							for (var i = _1; i < _1 + _2; i++)
							{
								if (LockedKB.IsUnlocksKbInProgress(city, i) && GetBullet(i) != null)
								{
									bulletsToHighlight.Add(bullets[i].AsWidget);
								}
							}

							if (bulletsToHighlight.Count > 0)
							{
								var settings = Highlighting.Settings.FromWidgets(bulletsToHighlight, 1);
								// Picks the middle entry; with 5 bullets it targets index 2.
								var target = bulletsToHighlight[bulletsToHighlight.Count / 2];
								ZoomAndFlyToFromGoal(target, settings);
							}
						}
					};
				}
			}
		}

		/// <summary>
		/// Refreshes events, then rebuilds the daily event UI from cityData.DailyEvent and returns
		/// whether the refresh granted a resource. An event counts only if it exists and is not due
		/// to switch, expired or completed.
		/// </summary>
		private bool InitDailyEvent()
		{
			haveDailyEvent = false;
			additionalDailyEventLabel = null;
			bool resourceGiven = The.Progress.RefreshDailyEvents();
			haveDailyEvent = cityData.DailyEvent != null && !cityData.DailyEvent.MustBeSwitched() &&
							 !cityData.DailyEvent.IsExpired() && !cityData.DailyEvent.IsCompleted();
			if (resourceGiven)
			{
				The.ApplicationData.Save();
			}
			var dailyEventGroup = Root["DailyEventGroup"];
			((IText) dailyEventGroup["DailyEventTitle"]).OverflowMode = TextOverflowMode.Minify;
			// Without an event, the markers are hidden; the goal is removed and its group's Hide
			// plays only if the goal existed.
			if (!haveDailyEvent)
			{
				foreach (var bullet in bullets)
				{
					bullet["DailyEvent"].Visible = false;
				}
				if (dailyEventGoal != null)
				{
					Goals.RemoveGoal(dailyEventGoal);
					dailyEventGoal = null;
					dailyEventGroup.RunAnimation("Hide");
				}
				dailyEventGroup.Visible = false;
			}
			else
			{
				var symbols = cityData.DailyEvent.Symbols;
				for (var i = 0; i < bullets.Count; i++)
				{
					bullets[i]["DailyEvent"].Visible = symbols.Any(symbol => symbol.LevelIndex == i && !symbol.Collected);
				}

				if (dailyEventGoal == null)
				{
					dailyEventGoal = Goals.CreateGoal(10, "DailyEvent");
					dailyEventGoal.Slot.RunAnimation("Def");
					dailyEventGroup.RunAnimation("Show");
				}
				// The goal has seven letter slots: symbols past the seventh are not shown, and
				// unused slots show Empty.
				for (int i = 0; i < 7; i++)
				{
					var letter = dailyEventGoal.Slot["Letter" + (i + 1)];
					if (symbols != null && i < symbols.Count)
					{
						letter.RunAnimation(symbols[i].Collected ? "LetterGot" : "Letter");
						letter["Letter"].Text = symbols[i].Symbol.ToString();
					}
					else
					{
						letter.RunAnimation("Empty");
					}
				}

				// Captured by the click handler and incremented on each click, so repeated clicks
				// pick different sorted entries through Wrap.
				var zoomLevelIndex = 0;
				dailyEventGoal.Clicked = () =>
				{
					if (!lockDragging)
					{
						if (cityData.DailyEvent != null)
						{
							var dialog = cityData.DailyEvent;
							var levelIndices = // returns indices of bullets that can be used to unlock event symbols
								dialog.Symbols
									.Where(symbol => !symbol.Collected && symbol.LevelIndex < bullets.Count)
									.Select(symbol => symbol.LevelIndex)
									.ToList();

							if (levelIndices.Any())
							{
								levelIndices.Sort();
								var zoomLevel = bullets[levelIndices[zoomLevelIndex.Wrap(0, levelIndices.Count - 1)]];
								ZoomAndFlyToFromGoal(zoomLevel);
								zoomLevelIndex++;
								// Disposes any previous fever popup task before starting a new one
								// at the chosen bullet.
								cookingFeverTask?.Dispose();
								cookingFeverTask = Root.Tasks.Add(ShowCookingFeverTask(zoomLevel));
							}
						}
					}
				};
				// With 3 of 7 symbols collected this gives about 0.43; the 1f forces
				// floating-point division.
				dailyEventGoal.Progress = 1f * cityData.DailyEvent.Symbols.Count(sym => sym.Collected)
										  / cityData.DailyEvent.Symbols.Count;
				additionalDailyEventLabel = dailyEventGroup["Timer"];
				dailyEventGroup["DailyEventTitle"].Text = cityData.DailyEvent.IsGoldFever ? "[413]Gold Fever" : "[372]Daily Event";
				dailyEventGroup["IsGoldFever"].Visible = cityData.DailyEvent.IsGoldFever;
				// The panel button reuses the goal's click handler.
				dailyEventGroup["BtnDailyEvent"].Clicked = dailyEventGoal.Clicked;

				if (!TutorialType.DailyEvent.IsShown())
				{
					Root.Tasks.Add(DailyEventTutorial(dailyEventGroup));
				}

				UpdateDailyEventLabels();
				dailyEventGroup.Visible = true;
			}

			return resourceGiven;
		}

		/// <summary>
		/// Moves the group back on screen by how far it hangs past the root's left or right edge.
		/// The tail moves the opposite way within the limits to keep its place. With Left at -30,
		/// the group shifts right 30 and the tail shifts back 30.
		/// </summary>
		private void FitCookingFeverInScreen(Widget feverGroup, Vector2 leftLimit, Vector2 rightLimit)
		{
			var w = feverGroup.CalcAABBInSpaceOf(Root);
			var dp = feverGroup.Position;
			var tail = feverGroup["BigTailBot"];
			var tailP = tail.Position;

			var deltaX = w.Left < 0 ? w.Left : w.Right > Root.Size.X ? w.Right - Root.Size.X : 0;
			if (deltaX.Abs() > 0)
			{
				dp.X -= deltaX;
				feverGroup.Position = dp;
				tailP.X = Mathf.Clamp(tailP.X += deltaX, leftLimit.X, rightLimit.X);
				tail.Position = tailP;
			}
		}

		/// <summary>
		/// Reinitializes only when an active event has expired or the event must be switched, and
		/// tries a sync if that granted a resource. The labels refresh on every call.
		/// </summary>
		private void UpdateDailyEvent()
		{
			if (cityData.DailyEvent != null)
			{
				if ((haveDailyEvent && cityData.DailyEvent.IsExpired()) || cityData.DailyEvent.MustBeSwitched())
				{
					var needResourceGiven = InitDailyEvent();
					if (needResourceGiven)
					{
						The.SocialManager.TrySync();
					}
				}
			}
			UpdateDailyEventLabels();
		}

		/// <summary>
		/// The goal's timer is written only while the goals panel is open; the extra label is
		/// written whenever it exists.
		/// </summary>
		private void UpdateDailyEventLabels()
		{
			if (haveDailyEvent && cityData.DailyEvent != null)
			{
				if (Goals.Opened)
				{
					dailyEventGoal.Slot["Timer"].Text = cityData.DailyEvent.GetExpirationCountdownString();
				}
				if (additionalDailyEventLabel != null)
				{
					additionalDailyEventLabel.Text = cityData.DailyEvent.GetExpirationCountdownString();
				}
			}
		}
	}
}
