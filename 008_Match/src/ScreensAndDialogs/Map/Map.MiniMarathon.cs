/*
 * Runs several map-screen features over shared state. A mini-marathon is checked for eligibility,
 * started with a deadline, tracked by a per-frame task that drives a level bullet and a goal
 * timer, explained by a tutorial and paid out by a reward task. Cutscenes are played with the
 * screen's buttons locked. Level bullets are locked by keys. Gold and daily-event rewards are
 * animated after a level. Cutscene cameras drive the map view. The coroutines coordinate through
 * cityData.MiniMarathon, lockDragging, flyingToViewTarget and camera.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Source.ScreensAndDialogs;
using Match.Tutorial;
using Match.ScreensAndDialogs.SceneElements;

namespace Match.ScreensAndDialogs.Map
{
	public partial class Map : Dialog
	{
		#region LevelsManager
		/// <summary>
		/// Waits until popups may be shown and no basic collectible is mid-collection, then shows
		/// an arrow tutorial at the group's "TutorialTarget" and finally clicks the group's
		/// "BtnDailyEvent" button if it has one.
		/// </summary>
		public IEnumerator<object> DailyEventTutorial (Widget dailyEventGroup)
		{
			yield return dailyEventGroup;
			while (!CanShowPopups() || basicCollectibles.Any(bc => bc.IsItemCollecting)) {
				yield return null;
			}
			// Closing is checked after the wait, so a map that began closing meanwhile gets no
			// tutorial and the event stays unmarked.
			if (closing) {
				yield break;
			}
			yield return NewTutorialDialog (new TutorialData {
				Text = "[371]Daily Event just started! Collect all characters and gather whole word for great award! Look for \"!\" above levels to participate!",
				Highlight = Tutorial.Highlight.Arrow,
				Position = TutorialData.PositionMode.Automatic,
				HighlightPositionFunc = () => {
					// The target position is computed inside the lambda, in Root space, each time
					// the dialog calls it rather than once here.
					return dailyEventGroup["TutorialTarget"].CalcPositionInSpaceOf (Root);
				},
				PreferedHightlightAngle = 90
			}).WaitForDisappear();
			// The tutorial is marked shown only after its dialog has disappeared.
			Tutorial.TutorialType.DailyEvent.SetAsShown();
			(dailyEventGroup.TryFind<Button>("BtnDailyEvent") as Widget)?.Clicked?.SafeInvoke();
		}
		#endregion
		#region MiniMarathon
		/// <summary>
		/// Инициализация миниметона
		/// </summary>
		/// <param name="forcedLevel">Если в конфиге указан минуимарафон на N-тый уровень</param>
		private void InitMiniMarathon(int? forcedLevel = null)
		{
			// Example: with 23 levels played and MiniMarathonLevelsToComplete set to 3, the target
			// index is 26; with LastUnlockedRegion 1 the cap is 40 * 1 - 1 = 39, so 26 stays.
			var level = forcedLevel ?? GetLevelIndexForMiniMarathon();
			level = Math.Min(level, 40 * cityData.LastUnlockedRegion - 1);

			// Duration is minutes-per-level times the levels between the current count and the
			// target. For example, a count of 23, a target of 26 and 10 minutes per level give a
			// 30-minute deadline.
			cityData.MiniMarathon = new MiniMarathon() {
				StartLevel = cityData.Levels.Count,
				Level = level,
				StartTimeStamp = TimeServer.GetTime(),
				EndTimestamp = TimeServer.GetTime() + TimeSpan.FromMinutes(The.Config.MiniMarathonMinutesForOneLevel * (level - cityData.Levels.Count))
			};


			// Any earlier handler task under this tag is stopped first, so one handler runs per
			// marathon.
			Root.Tasks.StopByTag(handleMiniMarathonTaskTag);
			Root.Tasks.Add(HandleMiniMarathonTask, handleMiniMarathonTaskTag);

			// Start minimarathon
			Kontagent.FireEvent(Kontagent.Category.Progression, "quest", "", Kontagent.StatsAction.Start, 0,
				new Kontagent.StatGroup[] { new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest(), Kontagent.StatQuest.FromMiniMarathon(cityData.MiniMarathon, city) });
		}

		/// <summary>
		/// The target is an index counted from the number of levels already in cityData.
		/// </summary>
		private int GetLevelIndexForMiniMarathon()
		{
			return cityData.Levels.Count + The.Config.MiniMarathonLevelsToComplete;
		}

		/// <summary>
		/// Можно ли запустить миниметон
		/// </summary>
		bool CanInitMiniMarathon()
		{
			var marathon = cityData.MiniMarathon;
			// A new marathon may start if there is none, or if the last one is not running,
			// expired more than the cooldown ago, and was either never finished or already paid
			// out.
			bool isMarathNotExistOrIsFinished = marathon == null || ((!marathon.WasFinished ||
				marathon.WasRewardCollected) &&
				!marathon.IsRunning() &&
				marathon.TimeSinceExpiration() > TimeSpan.FromSeconds(The.Config.MiniMarathonCooldown));
			// The target must stay inside the current block of ten. At 23 levels with 3 to
			// complete, 3 + 3 + 1 = 7 <= 10 passes, while at 27 levels 7 + 3 + 1 = 11 fails. The
			// key building of the previous block must be built; Math.Max picks index 0 below 10
			// levels. The target must also lie below the end of the unlocked regions, at 40 levels
			// per region.
			bool isLevelSuiting = cityData.Levels.Count % 10 + The.Config.MiniMarathonLevelsToComplete + 1 <= 10 &&
				cityData.KeyBuildings.Count > 0 &&
				cityData.KeyBuildings[Math.Max(0, cityData.Levels.Count / 10 - 1)].IsBuiltInContext &&
				cityData.Levels.Count < Levels.Count && cityData.Levels.Count + The.Config.MiniMarathonLevelsToComplete <
				cityData.LastUnlockedRegion * 40;
			return The.Config.EnableMiniMarathon != 0 && The.Progress.IsMiniMarathonUnlocked()
				&& isMarathNotExistOrIsFinished
				&& isLevelSuiting
				;
		}

		/// <summary>
		/// Lives as long as the marathon runs. It reveals the target bullet, plays its show
		/// animation once and persists WasShown, then copies the remaining time into the bullet and
		/// the goal every frame.
		/// </summary>
		IEnumerator<object> HandleMiniMarathonTask()
		{
			// No bullet exists for that index, so nothing can be displayed.
			if (cityData.MiniMarathon.Level >= allBullets.Count) yield break;
			var bullet = allBullets[cityData.MiniMarathon.Level];
			Widget bulletGroup = bullet["BulletGroup"];
			bulletGroup["FbAvatar"].Visible = false;
			if (!cityData.MiniMarathon.WasShown) {
				yield return bulletGroup.RunAnimationAndReturn("MarathonsShow");
				cityData.MiniMarathon.WasShown = true;
				The.ApplicationData.Save();
			}
			bulletGroup.RunAnimation("MarathonsIdle");
			bullet.Enabled = true;
			// A click replays the tutorial with saveProgress false, so the replay does not touch
			// the shown flag.
			bullet.Clicked = () => {
				Root.Tasks.Add(MiniMarathonTutorialTask(false));
			};
			var goal = CreateMiniMarathonGoal();
			goal.Clicked = () => {
				ZoomAndFlyToFromGoal(bullet, null, false);
			};

			// The finally block runs when the loop ends or the iterator is disposed, so the bullet
			// is disabled and the goal removed in both cases.
			try {
				var timeText = bulletGroup["MiniMarathonTime/TimeLeftToGet"] as IText;
				var goalTimeText = goal.Slot["Timer"] as IText;
				while (cityData.MiniMarathon.IsRunning()) {
					var timeStr = Toolbox.GetFormattedTime(cityData.MiniMarathon.TimeRemained(), true);
					timeText.SetTextAndMinify(timeStr);
					goalTimeText.SetTextAndMinify(timeStr);
					yield return null;
				}

				// Если был минимарафон не завершен
				if (!cityData.MiniMarathon.WasFinished) {
					Kontagent.FireEvent(Kontagent.Category.Progression, "quest", "fail", Kontagent.StatsAction.End, 0,
						new Kontagent.StatGroup[] { new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest(), Kontagent.StatQuest.FromMiniMarathon(cityData.MiniMarathon, city) });

					yield return bulletGroup.RunAnimationAndReturn("MarathonsHide");
				}
			} finally {
				bullet.Enabled = false;
				bullet.Clicked = null;
				Goals.RemoveGoal(goal);
			}
		}

		void ShowMiniMarathonTutorialIfRequired()
		{
			// The tag check keeps a second tutorial task from being queued while one is pending.
			if (cityData.MiniMarathon != null && cityData.MiniMarathon.IsRunning() && !TutorialType.MiniMarathon.IsShown()
				&& !Root.Tasks.AnyTagged(miniMarathonTutorialTaskTag)) {
				Root.Tasks.Add(MiniMarathonTutorialTask(), miniMarathonTutorialTaskTag);
			}
		}

		IEnumerator<object> MiniMarathonTutorialTask(bool saveProgress = true)
		{
			if (cityData.MiniMarathon.Level >= allBullets.Count) yield break;
			// lockDragging serves as a shared lock between coroutines: this waits for it to be
			// free, holds it through the camera flight and dialog, then clears it.
			while (lockDragging) {
				yield return null;
			}
			lockDragging = true;
			var bullet = allBullets[cityData.MiniMarathon.Level];
			// The camera flies only after the bullet is globally visible, and the dialog opens
			// only after the flight ends, so the highlight lands on the bullet.
			yield return Lime.Task.WaitWhile(() => !bullet.GloballyVisible);
			ZoomAndFlyTo(bullet, -1f);
			yield return Lime.Task.WaitWhile(() => flyingToViewTarget);
			yield return NewTutorialDialog(new TutorialData {
				Text = "[]Our fans like the Yummy action! Reach Level {0} at the time to get extra coins and lives."
					.Localize(cityData.MiniMarathon.Level + 1),
				HighlightPositionFunc = () => bullet["BulletGroup"].CalcPositionInSpaceOf(The.World) - new Vector2(0, 40),
				Accent = Accent.Enabled
			}).WaitForDisappear();
			lockDragging = false;
			if (saveProgress) {
				TutorialType.MiniMarathon.SetAsShown();
				The.ApplicationData.Save();
			}
		}

		Goal CreateMiniMarathonGoal()
		{
			return Goals.CreateGoal(0f, "MiniMarathon");
		}

		IEnumerator<object> GiveMiniMarathonRewardTask()
		{
			if (cityData.MiniMarathon.Level >= allBullets.Count) yield break;
			var targetBullet = allBullets[cityData.MiniMarathon.Level];
			// The avatar is placed at the previous bullet so it can fly to the target. This
			// indexes Level - 1 and needs Level to be at least 1.
			SetAvatarPositionBeforeFlying(targetBullet, allBullets[cityData.MiniMarathon.Level - 1]);
			var flyingAvatar = targetBullet["FbAvatar"];
			flyingAvatar["Image5"].Visible = false;
			var marathonAnimGroup = targetBullet["BulletGroup"];
			marathonAnimGroup.RunAnimation("MarathonsIdle");
			marathonAnimGroup["MiniMarathonTime"].Visible = false;
			yield return Lime.Task.WaitWhile(() => !CanShowPopups() || flyingToViewTarget);
			if (closing) {
				yield break;
			}
			// Dragging and buttons stay locked through the fly-in, both animations and the dialog.
			// They are released only after the reward is saved.
			lockDragging = true;
			currentButtonsLockKey = LockButtons();
			ZoomAndFlyTo(marathonAnimGroup, -1f);
			yield return Lime.Task.WaitWhile(() => flyingToViewTarget);

			// The group is frozen on the "MarathonsGet" frame while the avatar jumps; the
			// "MarathonHide" marker on the avatar ends the wait.
			marathonAnimGroup.IsRunning = false;
			marathonAnimGroup.AnimationFrame = marathonAnimGroup.Markers.Find("MarathonsGet").Frame;

			flyingAvatar.RunAnimation("Jump");
			bool waitingForAvatarAnimation = true;
			flyingAvatar.Markers["MarathonHide"].CustomAction = () => {
				waitingForAvatarAnimation = false;
			};
			yield return Lime.Task.WaitWhile(() => waitingForAvatarAnimation);

			GetMiniMarathonReward dialog = null;
			// The dialog is created only when "MarathonsGet" passes the "AvatarLink" marker, and
			// the dialog wait below depends on that. Lives are raised to layer 12 meanwhile and
			// set back to 0 once the dialog is gone.
			marathonAnimGroup.Markers.Find("AvatarLink").CustomAction = () => {
				((Widget)Root)["Lives"].Layer = 12;
				dialog = new GetMiniMarathonReward(resourcesBar.CoinsUpdater, ((Widget)Root)["Lives/LifeAddTimer/BtnLives/IcoHeart"]);
				dialog.LivesAdded += LivesChanged;
			};
			yield return marathonAnimGroup.RunAnimationAndReturn("MarathonsGet");

			marathonAnimGroup.RunAnimation("Current");
			flyingAvatar["Image5"].Visible = true;

			yield return dialog.WaitForDisappear();
			((Widget)Root)["Lives"].Layer = 0;

			// Gold is credited only after the dialog closes, and before the analytics events that
			// report it.
			The.Progress.Gold += The.Config.MiniMarathonGoldReward;

			// Finish minimarathon
			Kontagent.FireGoldChangedEvent(Kontagent.Location.Map, The.Config.MiniMarathonGoldReward, "", "coins", true, false);
			Kontagent.FireEvent(Kontagent.Category.Progression, "quest", "complete", Kontagent.StatsAction.End, 0,
				new Kontagent.StatGroup[] { new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest(),
					Kontagent.StatQuest.FromMiniMarathon(cityData.MiniMarathon, city), new Kontagent.StatReward(null, null, The.Config.MiniMarathonGoldReward) });

			// WasRewardCollected lets CanInitMiniMarathon accept a new marathon once the cooldown
			// has passed.
			cityData.MiniMarathon.WasRewardCollected = true;
			The.ApplicationData.Save();
			lockDragging = false;
			UnlockButtons(currentButtonsLockKey.Value);
			yield return Lime.Task.WaitWhile(() => isGivingNewBonus);
			// After any bonus in progress has finished, the target bullet's click handler is
			// triggered, if the bullet has one.
			targetBullet.Clicked?.Invoke();
		}
		#endregion
		/// <summary>
		/// The "Camera" child becomes the source that UpdateCamera follows. Buttons stay locked
		/// under animationSequenceLockKey until StopAnimatedSequence releases them.
		/// </summary>
		protected internal void StartAnimatedSequence(Widget ani, System.Action onFinish, string markerId = "Start")
		{
			animationSeqience = ani;
			ani.Visible = true;
			ani.RunAnimation(markerId);
			camera = ani["Camera"];
			Root.Tasks.Add(HandleAnimationSequence(ani, onFinish));
			animationSequenceLockKey = LockButtons();
		}

		protected void SuspendAnimationSequence()
		{
			// The flag makes HandleAnimationSequence keep waiting even though the stopped
			// animation may look finished.
			animationSequenceSuspended = true;
			animationSeqience.IsRunning = false;
		}

		protected void ResumeAnimationSequence()
		{
			animationSequenceSuspended = false;
			animationSeqience.IsRunning = true;
		}

		protected IEnumerator<object> HandleAnimationSequence(Widget ani, System.Action onFinish)
		{
			// Loops until the "Break" marker is passed or the animation stops, unless suspended.
			// While another dialog is on top, speed is 0 and the cutscene pauses.
			while (animationSequenceSuspended || !Toolbox.HasAnimationPassedMarkerOrStopped(ani, "Break")) {
				ani.AnimationSpeed = (animationSequenceSuspended || IsTopDialog()) ? 1 : 0;
				yield return null;
			}
			ani.AnimationSpeed = 1;
			// When onFinish is supplied, it replaces StopAnimatedSequence, so that caller must end
			// the sequence itself.
			if (onFinish != null) {
				onFinish();
			} else {
				StopAnimatedSequence();
			}
		}

		protected internal void StopAnimatedSequence()
		{
			animationSeqience = null;
			animationSequenceSuspended = false;
			Root.RunAnimation("CutsceneEnd");
			camera = null;
			UnlockButtons(animationSequenceLockKey);
		}

		protected void LockBullets(BulletLockKey lockKey, Button exclusiveButton = null)
		{
			// Only the first use of a key disables the bullets and key-building buttons; a
			// repeated key changes nothing here.
			if (!bulletLocks.Contains(lockKey)) {
				bulletLocks.Add(lockKey);
				foreach (Button b in bullets) {
					var bulletAdd = b.TryFind<Widget>("BulletAdd");
					if (bulletAdd != null) {
						bulletAdd.Visible = false;
					}
					b.Enabled = false;
				}

				foreach (var keyBuildingButton in keyBuildingButtons) {
					keyBuildingButton.Value.Enabled = false;
				}
			}
			// The exclusive-button state is stored each time one is passed, and its saved enabled
			// states are restored only when the last lock key is released.
			if (exclusiveButton != null) {
				var dictionary = Toolbox.DisableAllButtonsExcept(map, exclusiveButton);
				exclusiveButtonData = new ExclusiveButtonData(exclusiveButton, dictionary);
			}
		}

		protected void UnlockBullets(BulletLockKey lockKey)
		{
			if (bulletLocks.Contains(lockKey)) {
				bulletLocks.Remove(lockKey);
			}
			// Everything is re-enabled only when no key remains. Unlocking a key that was never
			// added still re-enables if the set is empty.
			if (bulletLocks.Count == 0) {
				if (exclusiveButtonData != null) {
					Toolbox.SetEnabledStateBackForButtons(exclusiveButtonData.ButtonLocks);
					exclusiveButtonData = null;
				}

				foreach (Button b in bullets) {
					var bulletAdd = b.TryFind<Widget>("BulletAdd");
					if (bulletAdd != null) {
						bulletAdd.Visible = true;
					}
					b.Enabled = true;
				}

				foreach (var keyBuildingButton in keyBuildingButtons) {
					keyBuildingButton.Value.Enabled = true;
				}
			}
		}

		protected int GetTier(int levelId)
		{
			// Levels not yet in cityData, meaning not yet played, have tier 0; otherwise the
			// stored rating is returned.
			if (levelId >= cityData.Levels.Count) {
				return 0;
			}

			return cityData.Levels[levelId].rating;
		}

		public void DoCheckInboxLimit()
		{
			// This is a one-shot check: it warns when the gift count is within 5 of the limit, for
			// example at 95 with a limit of 100, and then clears the flag either way.
			if (CheckInboxLimit !=null && CheckInboxLimit.Value == true) {
				if (The.SocialDatabase.GiftCount >= The.Config.InboxGiftLimit - 5) {
					var info = "[6493]You have {0} messages in your envelope and the limit is {1}".Localize(The.SocialDatabase.GiftCount, The.Config.InboxGiftLimit);
					var alertDialog = new AlertDialog(info);
					alertDialog.WaitForDisappear();
				}
				CheckInboxLimit = false;
			}
		}
		private IEnumerator<object> LateHideUiTask()
		{
			// HideUi runs one frame after the task is added, not immediately.
			yield return null;
			HideUi(true);
		}

		public void ShowRewards(Rewards rewards)
		{
			if (rewards.AreEmpty()) {
				DoCheckInboxLimit();//Не показываем предупреждениие о полном конверте пока показываем награду за уровень
				return;
			}

			//Чтобы не тратить время на запуск анимаций для закрывающегося диалога
			if (GetBullet(rewards.level) == null) {
				return;
			}

			Toolbox.LogCustomPlacement("map_after_level_finished");

			DoCheckInboxLimit(); //Не показываем предупреждениие о полном конверте пока показываем награду за уровень

			// The gold-fever amount counts only when the daily event is both completed and a
			// gold-fever event; otherwise it is 0.
			int goldFeverWin = rewards.dailyEvent != null && rewards.dailyEvent.IsCompleted() && rewards.dailyEvent.IsGoldFever
				? rewards.dailyEvent.GoldFeverReward
				: 0;

			if (rewards.dailyEvent != null) {
				if (rewards.dailyEvent.IsCompleted()) {
					Root.Tasks.Add(LateHideUiTask);
				}
				// The coin display starts from the gold total minus the fever win and is refreshed
				// to the real total when the child dialog closes.
				resourcesBar.CoinsUpdater.Reset(The.Progress.Gold - goldFeverWin);
				childDialog = new ProgressCookingFever(rewards.dailyEvent);
				childDialog.Closed += () => {
					RefreshMoneyAndResources(true, RefreshFlags.Gold);
					if (rewards.dailyEvent.IsCompleted()) {
						ShowUi(true);
					}
				};
			}

			// Анимация с главной оси
			if (rewards.HasResource) {
				// The BeforeLevelChangeTag tag groups this task with other work that runs before a
				// level change.
				Root.Tasks.Add(CollectKBResource(rewards.level, true), BeforeLevelChangeTag);
			}

			// Анимация выпадающих монет
			if (rewards.goldBunch > 0) {
				HandleGoldReward(rewards.level, rewards.goldBunch, goldFeverWin);
			}
		}

		#region Gold
		protected void SetupGenericGoldContainer(Widget target, Vector2 offset)
		{
			// The container is cloned once and reused. Unlink detaches it from any previous parent
			// before it is placed at the new target.
			if (genericGoldContainer == null) {
				genericGoldContainer = cityStuff["GenericGoldContainer"].Clone() as Widget;
			}
			genericGoldContainer.Unlink();

			genericGoldContainer.Position = target.Position + offset;

			// Вставляем перед кнопкой, чтобы золото оказалось под кнопкой
			target.Parent.Nodes.Insert(target.Parent.Nodes.IndexOf(target), genericGoldContainer);
		}

		protected void HandleGoldReward(int level, int goldBunch, int extraCoins)
		{
			The.Config.GetCoins(goldBunch);
			// refreshNow is true when the bunch equals the level's key tier plus one.
			bool refreshNow = goldBunch == cityConfig.GetKeyTier(level) + 1;
			OnBeforeGoldReward?.Invoke(level, goldBunch, refreshNow);

			// Вызываем анимацию у соответствующего бонуса
			var bullet = GetBullet(level)["BulletGroup"];
			Action afterBulletAnimation = null;
			// The handler unsubscribes itself from both events it may be attached to, so it runs
			// once per attachment.
			afterBulletAnimation = () => {
				bullet.AnimationStopped -= afterBulletAnimation;
				bullet["BulletUnlockOrTimed"].AnimationStopped -= afterBulletAnimation;
				bullet["BulletHardGroup"].RunAnimation("Show");
				OnAfterGoldReward.SafeInvoke();
			};

			// Установим финальное значение (в середине анимации проходит несколько маркеров для анимации шариков)
			if (!LevelsGroup.IsTierLocked(city, level, The.Progress)) {
				bullet["BulletUnlockOrTimed"].RunAnimation($"Tier{goldBunch}");
				bullet["BulletUnlockOrTimed"].Update(0);
			}

			bullet.RunAnimation("Normal");

			// По идее сейчас будет два альтернативных варианта в зависимости от tier.
			if (goldBunch == 3) {
				bullet.RunAnimation("ToMajor");
				bullet.AnimationStopped += afterBulletAnimation;
			} else {
				if (!LevelsGroup.IsTierLocked(city, level, The.Progress)) {
					Root.Tasks.Add(
						Lime.Task.Delay(1.0f,
							() => {
								bullet["BulletHardGroup"].RunAnimation("Hide");
								bullet["BulletUnlockOrTimed"].RunAnimation($"From{goldBunch}To{goldBunch+1}");
								bullet["BulletUnlockOrTimed"].AnimationStopped += afterBulletAnimation;
							}));
				} else {
					afterBulletAnimation();
				}
			}
		}

		/// <summary>
		/// Stretches the frames between the "Begin" and "End" markers in proportion to the travel
		/// distance. Example: markers at 0 and 30, a spline 200 units long and a shift of 400 give
		/// 60 desired frames, so keys and markers at or after frame 30 move 30 frames later.
		/// Shorter trips never shrink the animation.
		/// </summary>
		protected Vector2 SetupSplinyThing(Widget animGroup, Vector2? from, Vector2? to, bool shoudExtendFrames = true)
		{
			var spline = animGroup["Spline"];
			var start = spline.Find<SplinePoint>("Start");
			var end = spline.Find<SplinePoint>("End");

			int beginFrame = animGroup.Markers.Find("Begin").Frame;
			int endFrame = animGroup.Markers.Find("End").Frame;
			int calcLen = endFrame - beginFrame;
			float normalizedLen = ((start.Position * spline.Size) - (end.Position * spline.Size)).Length;
			Vector2 fromValue = from ?? (start.Position * spline.Size);
			Vector2 toValue = to ?? (end.Position * spline.Size);
			Vector2 shift = toValue - fromValue;
			int desiredLen = (int)((calcLen / normalizedLen) * shift.Length);

			if (shoudExtendFrames && desiredLen > calcLen) {
				int offset = desiredLen - calcLen;
				foreach (Node node in animGroup.Nodes) {
					foreach (IAnimator animator in node.Animators) {
						foreach (IKeyframe key in animator.Keys) {
							if (key.Frame >= endFrame) {
								key.Frame += offset;
							}
						}
					}
				}
				foreach (Marker marker in animGroup.Markers) {
					if (marker.Frame >= endFrame) {
						marker.Frame = marker.Frame + offset;
					}
				}
			}

			// Spline points are stored normalized to the spline size, so the pixel values are
			// divided back.
			start.Position = fromValue / spline.Size;
			end.Position = toValue / spline.Size;
			return shift;
		}
		#endregion

		IEnumerator<object> WaitForUnlockTask(System.Action completed)
		{
			// completed runs once the map is the top dialog, no tutorial is open and no cutscene
			// camera is active.
			while (!IsTopDialog() || TutorialDialog.Instance != null || camera != null) {
				yield return null;
			}

			completed();
		}

		void WaitForUnlock(System.Action completed)
		{
			Root.Tasks.Add(WaitForUnlockTask(completed));
		}

		#region Utility

		static float Slow(double x)
		{
			// A logarithmic curve. x = 0 gives about -0.0008 and x = 1 gives about 0.319, so
			// overshoot grows ever more slowly.
			return (float) (Math.Log10(x * 3.0 + 0.3) / Math.Log10(20.0) + 0.4) * 0.4f;
		}

		static float AdjustViewScale(float viewScale)
		{
			float adjustedViewScale = viewScale;

			// Scales outside the configured range are pulled back toward it instead of being
			// clamped. For example, with MapScaleMax 2, an input of 3 becomes 2 + Slow(1), about
			// 2.319.
			if (adjustedViewScale < The.Config.MapScaleMin) {
				adjustedViewScale = The.Config.MapScaleMin - Slow(The.Config.MapScaleMin - adjustedViewScale);
			} else if (adjustedViewScale > The.Config.MapScaleMax) {
				adjustedViewScale = The.Config.MapScaleMax + Slow(adjustedViewScale - The.Config.MapScaleMax);
			}

			return adjustedViewScale;
		}
		#endregion
		
		void CheatShowCutscene(int level)
		{
			Close();
			Create(city, false, -1, level - 1, false);
		}

		static float MapScaleMiddle { get { return (The.Config.MapScaleMin + The.Config.MapScaleMax) * 0.5f; } }

		#region ShowResource
		
		protected void InitPlane()
		{
			string message;
			// The social database is read under a lock on its instance, and an empty event leaves
			// the method early.
			lock (The.SocialDatabase) {
				message = The.SocialDatabase.GetUserEvent(city);
			}
			if (string.IsNullOrEmpty(message)) {
				return;
			}
			Console.WriteLine("Message: " + message);
		}

		#endregion
		private static Vector2 AddScrollArea() => Vector2.Zero;
		
		private void UpdateCamera(float delta)
		{
			// Runs only while a cutscene camera is set; it overrides dragging and fly-to, so
			// manual and scripted movement stop.
			if (camera == null) {
				return;
			}

			dragging = false;
			flyingToViewTarget = false;

			// Transforming half the camera size gives the camera's center in the "Map" node's
			// space.
			Vector2 position = camera.CalcTransitionToSpaceOf(map["Map"]) * (camera.Size * 0.5f);
			if (!IsNaN(position.X) && !IsNaN(position.Y)) {
				viewPos = position;
			} else {
				Logger.Write("NAN camera position during animation sequence!");
			}
			viewSpeed = Vector2.Zero;

			var scale = ((camera).Scale.X + camera.Scale.Y) / 2.0f;
			// Scale is the mean of the camera's X and Y scale, clamped to the configured range.
			// NaN results leave the previous view values in place.
			var scale2 = scale.Clamp(The.Config.MapScaleMin, The.Config.MapScaleMax);

			if (!IsNaN(scale2)) {
				viewScale = scale2;
				targetViewScale = scale2;
			} else {
				Logger.Write("NAN camera scale during animation sequence!");
			}
			map.Scale = new Vector2(1.0f / viewScale, 1.0f / viewScale);
			// Example along one axis: Root size 1000, viewScale 2 and viewPos 800 give (1000 * 2 *
			// 0.5 - 800) / 2 = 100.
			map.Position = (Root.Size * viewScale * 0.5f - viewPos) / viewScale;
			// The clamp keeps the map edges from entering the screen: position stays between the
			// screen size minus the scaled map size and zero.
			map.Position = Mathf.Clamp(map.Position, -map.Size * map.Scale + Root.Size, Vector2.Zero);
		}
	}
}
