/*
 * Builds the map's level bullets and friend avatars, and runs map coroutines for collecting
 * key-building resources, the soup-of-the-day event and the reward calendar. CreateBullets walks
 * the level placeholders, clones a bullet template for each unlocked level and sends it to
 * InitPreviousBullet or InitCurrentBullet. The current bullet may queue a task that flies the
 * avatar from the previous bullet and then opens that level. Bullets for played and current levels
 * are added to bullets in order, so an index into it is a level index, while allBullets also keeps
 * disabled future bullets. Coroutines share camera, lockDragging and button lock keys, taking them
 * while they animate and releasing them when they finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;
using Match.Tutorial;
using LetsEat.Scenes;

namespace Match.ScreensAndDialogs.Map
{
    public partial class Map : Dialog
    {
        private bool rewardCalendarInitialized;
        private RewardCalendar rewardCalendarDialogInstance;
        public BuyLives.KontagentHandler KontagentEvent;
        public const float FlyingSpeedDampTime = 0.3f;
        protected internal CityData cityData;
        protected City city;
        private CityEvents cityEvents;
        protected InGameMenuControl inGameMenuControl;
        protected ExclusiveButtonData exclusiveButtonData;
        protected LevelsGroup levels;
        protected Widget map;
        protected Vector2 viewSpeed;
        protected Vector2 viewPos;
        private Vector2 viewTarget;
        private float parallaxValue;
        private Vector2 viewMins;
        private Vector2 viewMaxs;
        internal bool flyingToViewTarget;
        internal float flyingSpeedDampTime;
        private float viewScale;
        protected float targetViewScale;
        protected bool isScalingSlow;
        protected bool dragging;
        protected bool beginDragging;
        protected internal bool lockDragging;
        protected bool isWaitingForBox;
        protected bool isGivingNewBonus;
        private Vector2 initialDragPoint;
        private Vector2 dragPoint;
        /// <summary>
        /// Ring of recent drag positions and their times, both sized by dragHistorySize (3) in
        /// Init.
        /// </summary>
        private Vector2[] dragHistory;
        private float[] dragTimeHistory;
        private bool zooming;
        private float zoomDistance;
        protected bool isProgressAdvanced;
        private int unlockedNewCard;
        protected int cheatShowCutscene;
        private Widget fbGroup;
        protected CityConfig cityConfig;
        private bool hideGroupBulletsHidden;
        /// <summary>
        /// While non-null the view follows this widget; highlights, stuck-friend prompts and the
        /// cutscene root animation all check it, so coroutines that set it must clear it
        /// afterwards.
        /// </summary>
        internal Widget camera;
        protected Widget coinFlyEffect;
        protected Widget coinFlyEffectSource;
        protected bool playedCoinCollectedAnim;
        private ITexture borderTexture;
        private Widget flyingResourcesContainer;
        private Widget flyingGoldProto;
        private List<PositionalSound> positionalSounds;
        protected Widget genericGoldContainer;
        private Dictionary<Button, bool> buttonsLockedByDrag;
        private bool haveDailyEvent;
        private Goal dailyEventGoal;
        private Goal currentLevelGoal;
        private Goal ingredientsGoal;
        private Widget additionalDailyEventLabel;
        protected Dialog childDialog;
        private bool loaded;
        private bool invalid;
        internal bool closing;
        private Highlighting highlighting;
        private Highlighting.Settings highlightSettings;
        private float highlightTimer;
        private Goal logInGoal;
        private bool fromMapOrMainMenu;
        protected internal Func<int, Node, bool> CustomBuiltKeyBuildingSetup;
        protected internal Func<int, bool> CustomKeyBuildingClick;
        protected internal Func<int, bool> OnAfterKeyBuildingConstructed;
        protected BeforeGoldRewardDelegate OnBeforeGoldReward;
        protected Action OnAfterGoldReward;
        private bool forceRefresh;
        protected internal Action AfterLoad;
        protected MapGoals Goals;
        private bool disableBackButtonHandling;
        private bool isDummy;
        private Action<int> OnBuildingBecameBuilt;
        private ResourcesBar resourcesBar;
        private Sound playingVO;
        private bool isStartingKbLevel;
        private bool suppressNextLevelDialogOpening;
        /// <summary>
        /// Holds the lock key taken by the avatar jump, so the jump never locks the buttons twice
        /// and can release the same key later.
        /// </summary>
        private int? currentButtonsLockKey;
        private const float PeriodicUpdateInterval = 1f;
        private CityMapScreen kumquatRoot;
        private OpenedBuildingData[] openedBuildingDatas;
        private bool closingDueToProgressSync;
        protected bool leaveMusicOnClose;
        private bool dontSaveOnClose;
        private Widget animationSeqience;
        private bool animationSequenceSuspended;
        private int animationSequenceLockKey;
        protected bool handlingRunningWorker;
        private DragGesture dragGesture;
        private bool shouldStopDragSincePrevFrame;
        private bool isFbButtonEnabled;
        private Task cookingFeverTask;
        private ProfilingState profilingState;
        private SandwichTowerTracker sandwichEvent;
        private Task bulletShowTask;

        /* ||||||||||||||||||||||||| Map-general ||||||||||||||||||||||||||| */

        private IEnumerator<object> CollectKBResource(int level, bool pauseBeforeStart = true)
        {
            // The bullet's resource icon is the flight source and the key building that the level
            // feeds is its target; if that building has no button there is nothing to fly to.
            int kbId = LockedKB.GetKbIdForLevelId(city, level);
            var bullet = GetBullet(level)["ResourceGroup"];
            var kb = keyBuildingButtons.GetValueOrDefault(kbId);
            if (kb is null)
                yield break;
            // Waits before taking the drag and button locks, so a popup that is already open is
            // not blocked.
            while (!CanShowPopups())
                yield return null;
            lockDragging = true;
            var lockKey = LockButtons();
            kb["ImageGroupGroup"].RunAnimation("Def");
            // The spline group is cloned from the shared city asset frame and put on a high layer,
            // so the flight draws over the map; it is disposed at the end.
            var splineGroup = cityStuff["ResMapSpline"].Clone().AsWidget;
            splineGroup.Layer = 8;
            map["Map"].PushNode(splineGroup);
            var source = bullet.CalcCenterInSpaceOf(map["Map"]);
            var target = kb.CalcCenterInSpaceOf(map["Map"]);
            SetupKBResourceCamera(splineGroup["KBResourceCamera"], source, target);
            SetupKBResourceSplineIcon(splineGroup, kbId);
            // The camera widget is passed as the spline's middle point, so the resource flies from
            // the bullet to the camera, then on to the building.
            SetupKBResourceSplines(splineGroup, bullet, kb, camera);
            LockedKB.CalcCollectedResources(city, kbId, out var count, out var needed);
            // The building first shows one resource less than collected, and the AddResource
            // marker then restores the real count, so the player sees the increase land. Example:
            // 7 of 10 collected shows 6 until the marker fires.
            LockedKB.SetKBProgress(kb, city, kbId, count - 1);
            Widget cameraTarget = null;
            // After the Middle marker the camera follows the second flying icon, which keeps it on
            // screen on its way to the building.
            splineGroup.Markers["Middle"].CustomAction = () => cameraTarget = splineGroup["ResToEnd"];
            splineGroup.Markers["AddResource"].CustomAction = () => LockedKB.SetKBProgress(kb, city, kbId, count);
            if (pauseBeforeStart)
            {
                splineGroup.Visible = false;
                // While the coin is hidden the resource icon is shown alone for a second, then the
                // coin comes back.
                if (bullet.ParentWidget["GoldGroup"].Visible) // Classic level that has golden coin
                {
                    bullet.RunAnimation("ResShown");
                    bullet.ParentWidget["GoldGroup"].Visible = false;
                    yield return 1f;
                    bullet.RunAnimation("ResHidden");
                    bullet.ParentWidget["GoldGroup"].Visible = true;
                }
                else
                    yield return 1f;
                splineGroup.Visible = true;
            }
            splineGroup.RunAnimation("ToMiddle");
            while (splineGroup.IsRunning)
            {
                if (cameraTarget != null)
                    camera.Position = cameraTarget.CalcCenterInSpaceOf(map["Map"]);
                yield return null;
            }
            // When the last needed resource arrives, the building's show animation plays and the
            // task waits for it to finish; otherwise it only waits briefly.
            if (count >= needed)
            {
                kb["ImageGroupGroup"].RunAnimation("Show");
                Root.LateTasks.Add(ShowHelperKeyBuildingTextTask(kbId, kb));
                yield return kb["ImageGroupGroup"];
            }
            else
                yield return 0.5f;
            // The camera is cleared before zooming out, because code that checks camera == null
            // (highlights, stuck-friend prompts) stays idle until then.
            camera.UnlinkAndDispose();
            camera = null;
            splineGroup.UnlinkAndDispose();
            yield return ZoomOut(0.5f);
            UnlockButtons(lockKey);
            lockDragging = false;
        }

        /// <summary>
        /// Lowers the zoom speed modifier until the view scale climbs back to its target, then
        /// restores the modifier. Example: modifier 0.5 halves the zoom speed during the zoom-out.
        /// </summary>
        private IEnumerator<object> ZoomOut(float modifier)
        {
            float savedModifier = zoomingSpeedModifier;
            zoomingSpeedModifier = modifier;
            while (viewScale < targetViewScale)
                yield return null;
            zoomingSpeedModifier = savedModifier;
        }

        private IEnumerator<object> TranslateCurrentViewToCamera(Widget cameraWidget, float duration)
        {
            // Lerps the camera widget's scale from the current view scale to its own designed
            // scale over the duration, so switching to the camera does not jump the zoom.
            var targetScale = cameraWidget.Scale;
            var startScale = new Vector2(viewScale);
            camera = cameraWidget;
            for (float time = 0; time < duration; time += Task.Current.Delta)
            {
                cameraWidget.Scale = Mathf.Lerp(time / duration, startScale, targetScale);
                yield return null;
            }
            cameraWidget.Scale = targetScale;
        }

        /// <summary>
        /// Places the camera between source and target so both stay close to the view, then clamps
        /// it inside the map. cameraSize is half the scaled screen size.
        /// </summary>
        private void SetupKBResourceCamera(Widget cameraWidget, Vector2 startPos, Vector2 endPos)
        {
            camera = cameraWidget;
            camera.Unlink();
            map["Map"].AddNode(camera);
            camera.Size = Root.Size;
            var cameraSize = camera.Size * camera.Scale * 0.5f;
            // Example: Root 1000x800 at scale 1 gives cameraSize (500,400). Source (100,100) and
            // target (900,100) give a half vector of (400,0), clamped to (250,0), so the position
            // is (350,100). The clamp below then moves it to at least (500,400).
            var newpos = startPos + Mathf.Clamp((endPos - startPos) * 0.5f, -cameraSize * 0.5f, cameraSize * 0.5f);
            camera.Position = Mathf.Clamp(newpos, cameraSize, map["Map"].Size - cameraSize);
        }

        private void SetupKBResourceSplineIcon(Widget splineGroup, int kbId)
        {
            var icon = new SerializableTexture(city.ResourceIconPath(kbId));
            ((Image)splineGroup["ResToMiddle"]["00"]).Texture = icon;
            ((Image)splineGroup["ResToEnd"]["00"]).Texture = icon;
        }

        private void SetupKBResourceSplines(Widget splineGroup, Widget start, Widget end, Widget middle)
        {
            var splineStart = splineGroup["ResSplineToMiddle"] as Spline;
            var splineEnd = splineGroup["ResSplineToEnd"] as Spline;
            // Spline points use coordinates relative to the spline size, so each world center is
            // divided by the spline's Size.
            splineStart.Find<SplinePoint>("StartPoint").Position = start.CalcCenterInSpaceOf(splineStart) / splineStart.Size;
            splineEnd.Find<SplinePoint>("EndPoint").Position = end.CalcCenterInSpaceOf(splineEnd) / splineEnd.Size;
            splineStart.Find<SplinePoint>("MiddleScreen").Position = middle.CalcCenterInSpaceOf(splineStart) / splineStart.Size;
            splineEnd.Find<SplinePoint>("MiddleScreen").Position = middle.CalcCenterInSpaceOf(splineEnd) / splineEnd.Size;
        }

        /// <summary>
        /// Checks every frame whether the soup event should start or end, and saves application
        /// data after each change. Activation needs the feature unlocked, its tutorial shown and
        /// server time in use.
        /// </summary>
        private IEnumerator<object> MonitorSoupOfTheDayTask()
        {
            while (true)
            {
                if (The.Progress.AreSoupEventUnlocked() && TutorialType.SoupDropPreLevel.IsShown() && !The.Progress.SoupEventActive && TimeServer.IsUsingServerTime() && The.Progress.IsItTimeToActivateSoupEvent())
                {
                    The.Progress.IsItTimeToActivateSoupEvent();
                    The.Progress.ActivateSoupEvent();
                    The.ApplicationData.Save();
                    UpdateSoupOfTheDayIcon();
                }

                if (The.Progress.SoupEventActive && The.Progress.IsItTimeToDeactivateSoupEvent())
                {
                    The.Progress.ResetSoupEvent();
                    The.ApplicationData.Save();
                }

                yield return null;
            }
        }

        private void UpdateSoupOfTheDayIcon()
        {
            // The icon group is hidden whenever no event is active; the countdown task starts only
            // for an active event.
            Root["SoupOfTheDayGroup"].Visible = The.Progress.SoupEventActive;
            if (The.Progress.SoupEventActive)
                Root.Tasks.Add(UpdateSoupOfTheDayIconTask());
        }

        private IEnumerator<object> UpdateSoupOfTheDayIconTask()
        {
            var root = Root["SoupOfTheDayGroup"];
            root.RunAnimation("Show");
            // Refreshes the remaining time every frame until the server clock passes the end time,
            // then plays the hide animation and waits for it before hiding the group.
            while (The.Progress.SoupEventEndsAt > TimeServer.GetTime(false))
            {
                root["TimeLeftToGet"].Text =
                    Toolbox.GetFormattedTime((long) (The.Progress.SoupEventEndsAt - TimeServer.GetTime(false))
                        .TotalSeconds, true);
                yield return null;
            }
            root.RunAnimation("Hide");
            yield return root;
            root.Visible = false;
        }

        public bool IsWaitingForCollectible { get; private set; }

        /* ||||||||||||||||||||| Buttons/illumination ||||||||||||||||||||||| */

        private static bool shopButtonHighlight;
        private static bool enableShopButtonHighlightNextTime;

        /* ||||||||||||||||||||||||||||| Others ||||||||||||||||||||||||||||| */

        private const int dragHistorySize = 3;
        private const float HudSize = 64;
        private static bool dontShowKeyBuildingTutorials;
        public static bool EnteredWithACheat = false;
        public static bool? CheckInboxLimit;

        private static bool RewardCalendarHasReward()
        {
            // A reward is pending only when the calendar is enabled in config and the elapsed time
            // is strictly positive.
            if (The.Config.RewardCalendarEnabled <= 0) return false;

            var offset = RewardCalendar.CalcTimeElapsed();
            return offset.Ticks > 0;
        }

        private void ShowRewardCalendar()
        {
            // The tag check stops a second calendar task from starting while one is already
            // waiting or showing.
            if (Root.Tasks.All(t => t.Tag != showRewardCalendarTaskTag))
                Root.Tasks.Add(ShowRewardCalendarTask, showRewardCalendarTaskTag);
        }

        private IEnumerator<object> ShowRewardCalendarTask()
        {
            var btnMenu = Root.Button("BtnMenu");
            // Polls every 0.25 s until the root animation has stopped, the menu button is enabled,
            // no key building is being built, popups are allowed and no progress-sync exit has
            // started.
            do
            {
                yield return 0.25f;
            } while (!Root.IsStopped || !btnMenu.Enabled || IsBuildingKb || !CanShowPopups() || closingDueToProgressSync);

            if (closing)
                yield break;
            // The automatic popup counter is capped at 2. Example: 0 becomes 1, 1 becomes 2, and 2
            // stays 2.
            ++The.Progress.DailyRewardAutoPopupCounter;
            if (The.Progress.DailyRewardAutoPopupCounter > 2) The.Progress.DailyRewardAutoPopupCounter = 2;
            // The close callback refreshes money and clears the instance; clearing it ends the
            // wait below.
            rewardCalendarDialogInstance = new RewardCalendar(null, () =>
            {
                RefreshMoneyAndResources();
                rewardCalendarDialogInstance = null;
            });
            // The map is hidden behind the calendar once it shows and becomes visible again after
            // the wait.
            rewardCalendarDialogInstance.OnAfterShow += () => map.Visible = false;
            yield return Task.WaitWhile(() => rewardCalendarDialogInstance != null);
            var kind = LocalNotifications.NotificationKind.DailyRewardNotifications;
            // At progression 3 a notification confirmation is queued with BeforeLevelChangeTag, so
            // it runs with the other tasks that come before a level change.
            if (The.Progress.RewardCalendarProgression == 3 &&
                LocalNotifications.IsConfirmDialogNeeded(kind))
                Root.LateTasks.Add(Task.Delay(0,  () => new LocalNotifications.ConfirmNotificationDialog(kind)),
                    BeforeLevelChangeTag);
            map.Visible = true;
        }

        private void InitRewardCalendar()
        {
            // The flag is set before the update so the nested call does not call this method
            // again. The outer UpdateRewardCalendar then continues, and the tag check in
            // ShowRewardCalendar keeps it to one task.
            rewardCalendarInitialized = true;
            UpdateRewardCalendar();
        }

        private void UpdateRewardCalendar()
        {
            if (!rewardCalendarInitialized) InitRewardCalendar();
            // A negative elapsed time skips the automatic show.
            if (!(RewardCalendar.CalcTimeElapsed().TotalSeconds >= 0))
                return;
            // Only the A (control) and B test groups get the calendar shown automatically.
            if (DailyRewardAndSoupOfTheDayABCDTest.GetGroup() == ABTestGroup.A
                || DailyRewardAndSoupOfTheDayABCDTest.GetGroup() == ABTestGroup.B)
                ShowRewardCalendar();
        }

        /* |||||||||||||||||||||||||||||||| Bullets ||||||||||||||||||||||||| */

        private void CreateBullets()
        {
            // Levels.Count is the number of played levels, so the level at that index is the
            // current one.
            int maxLevel = cityData.Levels.Count;
            int keysCount;
            if (city == Match.City.Italy && maxLevel < 5) // last level in italy 5 level for a new kb
                keysCount = 5;
            else
            {
                // Bullets are created up to the next multiple of 10 above the played count, capped
                // at 40 per unlocked region. Example: 23 played levels in region 1 give min(30,
                // 40) = 30, and a built last key building in a locked region adds 10, giving 40.
                keysCount = Math.Min((maxLevel / 10 + 1) * 10,
                    40 * cityData.LastUnlockedRegion);
                if (cityData.KeyBuildings.Count > 0)
                {
                    bool isLastKbInCurrentRegionBuilt =
                        cityData.KeyBuildings[new MapRegionInfo(city, cityData.LastUnlockedRegion).LastKbId].IsBuilt;
                    bool regionLocked = city.GetTargetRegion() <= The.Config.LastRegion;
                    if (isLastKbInCurrentRegionBuilt && regionLocked)
                        keysCount += 10;
                }
            }

            var universalBulletTemplate = cityStuff["BtnUniversalBullet"];
            var friendAvatarButtonTemplate = cityStuff["BtnFBFriends"];
            for (int i = 0; i < levels.Count; i++)
            {
                // Placeholders are found by their 1-based id. When one is missing the loop
                // returns, and no bullets are made for that or any later level.
                Widget placeholder = (Widget) map.TryFindNode("Bullet_" + (i + 1));
                if (placeholder == null)
                {
                    Logger.Write("Warning: bullet for level {0} not found.", i + 1);
                    return;
                }

                CreateFriendAvatars(friendAvatarButtonTemplate, placeholder, i);

                // Levels at or past keysCount get no bullet. Levels from the current one on are
                // created but added to hideGroup.
                var isLockedBullet = i >= keysCount;
                var isUnplayedLevel = i >= maxLevel;
                if (!isLockedBullet)
                {
                    var bullet = CreateBullet(universalBulletTemplate, placeholder, i);
                    if (isUnplayedLevel)
                        hideGroup.Add(bullet);
                }

                // Each placeholder is unlinked once the bullet and avatars take its position.
                placeholder.Unlink();
            }
        }

        private Widget CreateBullet(Widget bulletTemplate, Widget placeholder, int level)
        {
            // Every bullet starts disabled and locked; only levels up to the current one are then
            // enabled and wired.
            var bullet = bulletTemplate.Clone() as Button;
            bullet.Enabled = false;
            bullet["BulletGroup"].RunAnimation("Locked");
            LockedKB.SetupResIconsScene(bullet["ResIcons"], city,
                LockedKB.GetKbIdForLevelId(city, level));
            bullet.Id = "Bullet_" + (level + 1);
            bullet.Position = placeholder.Position;
            int tier = cityData.GetTier(level);
            // The tier is clamped to 0..2 to pick the level info, while the hard marker needs a
            // raw tier below 3. Example: tier 4 uses tier 2 data without the hard marker.
            var roundedTier = Mathf.Clamp(tier, 0, 2);
            LevelInfo levelInfo = levels.Levels[level][Mathf.Clamp(roundedTier, 0, 2)];
            if (levelInfo.IsHard && tier < 3)
            {
                bullet["BulletHardGroup"].Visible = true;
                bullet["BulletHardGroup"].RunAnimation("Loop");
            }

            if (levelInfo.timeLimit > 0)
                bullet["BulletUnlockOrTimed"].Texture =
                    new SerializableTexture("Game/Bullet_data/BulletTimed");
            bullet.InsertBefore(placeholder);
            AddButtonToArrays(bullet, allBullets);
            int maxLevel = cityData.Levels.Count;
            // Bullets past the current level stay disabled and are not added to bullets. Level ==
            // maxLevel is the current level, level < maxLevel a played one.
            if (level > maxLevel)
                return bullet;

            bool isPlayedLevel = level < maxLevel;
            bullet.Enabled = true;
            if (isPlayedLevel)
            {
                InitPreviousBullet(bullet, level);
            }
            else
            {
                InitCurrentBullet(bullet, level, isProgressAdvanced);
            }

            bullet["Number"].Text = (level + 1).ToString();
            bullet.Clicked = () => BulletClicked(level);

            AddButtonToArrays(bullet, bullets);
            return bullet;
        }

        private void AddButtonToArrays(Button button, List<Button> trunkCollection)
        {
            trunkCollection.Add(button);
        }
        
        protected virtual void InitPreviousBullet(Widget button, int index)
        {
            // A clamped rating of 3 shows the Major state; lower ratings show the next tier, e.g.
            // rating 1 runs "Tier2" unless tiers are locked.
            int rating = cityData.Levels[index].rating;
            rating = Mathf.Clamp(rating, 0, 3);
            if (rating < 3)
            {
                button["BulletGroup"].RunAnimation("Normal");
                if (LevelsGroup.IsTierLocked(city, index, The.Progress))
                    button["BulletUnlockOrTimed"].RunAnimation("NoTiers");
                else
                    button["BulletUnlockOrTimed"].RunAnimation(string.Format("Tier{0}", rating + 1));
                // While the level still counts toward an unbuilt key building, the resource icon
                // replaces the gold coin.
                if (LockedKB.IsUnlocksKbInProgress(city, index))
                {
                    AnimateWithIndexRelatedSpeed(button["ResourceGroup"], index, "ResShown");
                    button["GoldGroup"].Visible = false; // Hiding gold coin
                }
                else
                {
                    button["GoldGroup"].Visible = true;
                    button["ResourceGroup"].RunAnimation("ResHidden");
                }
            }
            else
            {
                button["BulletGroup"].RunAnimation("Major");
            }
        }

        protected virtual void InitCurrentBullet(Widget button, int index, bool isNewLevelUnlocked)
        {
            if (isNewLevelUnlocked)
            {
                // The avatar jump is skipped for the mini marathon level and for the first level,
                // where no previous bullet exists in bullets.
                var bulletShouldBeExcluded = cityData.MiniMarathon != null && index == cityData.MiniMarathon.Level;
                var avatarMightJump = index > 0 && bullets.Count > 0;
                if (avatarMightJump && !bulletShouldBeExcluded)
                {
                    SetAvatarPositionBeforeFlying( button, bullets[index - 1]);
                    Root.LateTasks.Add(JumpAvatarAndStartLevelTask(button["FbAvatar"]));
                }
            }
            button["BulletGroup"].RunAnimation("Current");

            // Each current bullet registers a priority 5 goal whose click zooms to the bullet.
            currentLevelGoal = Goals.CreateGoal(priority : 5);
            currentLevelGoal.Text = "[359]Complete level {0}".Localize(index + 1);
            currentLevelGoal.Slot["Number"].Text = $"{index + 1}";
            currentLevelGoal.Clicked = delegate {ZoomAndFlyToFromGoal(button);};
            if (LevelsGroup.IsTierLocked(city, index, The.Progress))
            {
                button["BulletUnlockOrTimed"].RunAnimation("NoTiers");
                button["BulletUnlockOrTimed/GoldGroup"].RunAnimation("0Only");
            }
            else
            {
                button["BulletUnlockOrTimed"].RunAnimation("Tier1");
                button["BulletUnlockOrTimed/GoldGroup"].RunAnimation("0");
            }

            if (LockedKB.IsUnlocksKbInProgress(city, index))
            {
                AnimateWithIndexRelatedSpeed(button["ResourceGroup"], index, "ResShown");
                button["GoldGroup"].Visible = false;
            }
        }

        private void SetAvatarPositionBeforeFlying(Widget bullet, Widget prevBullet)
        {
            // Moves the jump spline's start point to the previous bullet's fly-from marker. The
            // point is shifted up by half the parent height, divided by the BulletGroup scale and
            // normalized by parent size, since spline points are relative.
            var jumpPoint = bullet["FbAvatar"].Find<SplinePoint>("SplinePointJumpStart");
            var pointInLocalSpace = prevBullet["StartAvatarFlyFrom"].CalcPositionInSpaceOf(bullet);
            pointInLocalSpace -= jumpPoint.Parent.AsWidget.Size * new Vector2(0, 0.5f);
            pointInLocalSpace /= prevBullet["BulletGroup"].Scale;
            jumpPoint.Position = pointInLocalSpace / jumpPoint.Parent.AsWidget.Size;
            Widget flyingAvatar = bullet["FbAvatar"];
            // The avatar draws above the map until the LayerDown marker drops it back to layer 0.
            // Setting the frame to the Jump marker holds it at the start pose until the jump task
            // runs.
            flyingAvatar.Layer = 4;
            flyingAvatar.Markers.Find("LayerDown").CustomAction = () =>
            {
                flyingAvatar.Layer = 0;
            };
            flyingAvatar.AnimationFrame = flyingAvatar.Markers.Find("Jump").Frame;
        }

        private void AnimateWithIndexRelatedSpeed(Widget widget, int index, string animation)
        {
            widget.RunAnimation(animation);
            // Slows the animation by 2% for each position within a group of ten, so neighbouring
            // bullets don't pulse in step. Example: index 13 gives 1 - 3 * 0.02 = 0.94; speeds
            // range from 1.0 to 0.82.
            widget.AnimationSpeed = 1f - index % 10 * 0.02f;
        }

        private IEnumerator<object> JumpAvatarAndStartLevelTask(Widget flyingAvatar)
        {
            // Waits for popups to be allowed, collectibles to settle and before-level-change tasks
            // to end, so the level dialog does not open over them.
            while (!CanShowPopups() || IsWaitingForCollectible || HasTasksBeforeLevelChange())
                yield return null;
            // A hidden avatar only plays the jump; nothing is locked and no level opens.
            if (!flyingAvatar.GloballyVisible)
            {
                flyingAvatar.RunAnimation("Jump");
                yield break;
            }
            currentButtonsLockKey ??= LockButtons();
            lockDragging = true;
            // Buttons and dragging stay locked while the view flies to the avatar and the jump
            // animation plays, plus half a second, before the current level opens.
            ZoomAndFlyTo(flyingAvatar);
            flyingAvatar.RunAnimation("Jump");
            yield return flyingAvatar;
            yield return 0.5f;
            lockDragging = false;
            UnlockButtons(currentButtonsLockKey.Value);
            currentButtonsLockKey = null;
            OpenLastLevel();
        }

        public void OpenLastLevel()
        {
            // The last bullet in bullets is the current level, so clicking it opens the next level
            // to play.
            if (CanShowPopups() && !suppressNextLevelDialogOpening)
                ((Widget) bullets.Last()).Clicked();
        }

        private Widget CreateFriendAvatars(Widget friendAvatarButtonTemplate, Widget placeholder, int level)
        {
            Widget friendAvatarButton = null;
            // Up to 5 friends whose current level matches this placeholder share one avatar
            // button.
            var socialUsers = GetFriendsAtLevel(level, 5);
            if (socialUsers.Count > 0)
            {
                string[] hintStateMarkers = {"Show", "Hide"};
                friendAvatarButton = (Widget) friendAvatarButtonTemplate.Clone();
                friendAvatarButton.Position = placeholder.Position;
                friendAvatarButton["Group"].RunAnimation("Show");
                friendAvatarButton.InsertBefore(placeholder);

                var slotTemplate = friendAvatarButton["FBFriendSlotTemplate"];
                int slotIndex = 0;
                foreach (var socialUser in socialUsers)
                {
                    var slot = slotTemplate.Clone<Widget>();
                    var av = new AvatarElement(slot["Avatar"]) {Texture = socialUser.AvatarTexture};
                    CreateSlotAnimation(slotTemplate, slot, slotIndex);
                    slot.AddToNode(slotTemplate.Parent);
                    // hintState 1 means hidden. A press on the slot toggles it (1 -> 0 shows, 0 ->
                    // 1 hides), and a press elsewhere while shown hides it.
                    var hintState = 1;
                    var hint = slot["Hint"];
                    var hintText = (SimpleText) hint["Text"];
                    hintText.Text = socialUser.Name;
                    hint.Size = hintText.MeasureText().Size + new Vector2(30, 10);
                    slot.Updated += delta =>
                    {
                        if (Input.WasMousePressed())
                        {
                            if (slot.IsMouseOver())
                            {
                                hintState = (hintState + 1) % hintStateMarkers.Length;
                                hint.RunAnimation(hintStateMarkers[hintState]);
                            }
                            else if (hintState == 0)
                            {
                                hintState = 1;
                                hint.RunAnimation(hintStateMarkers[hintState]);
                            }
                        }
                    };
                    ++slotIndex;
                }

                // The slot template stays in the tree only as a clone source and is hidden.
                slotTemplate.Visible = false;

                friendAvatarButton.Updated += delta => { };

                friendAvatarButton.Clicked = delegate
                {
                    var groupWidget = friendAvatarButton["FbAvatarFriends"];
                    // Collapses the group when its animation is after Expand and before Collapse,
                    // that is while expanded; otherwise expands it.
                    if (groupWidget.IsAnimationBeforeMarker("Collapse") &&
                        !groupWidget.IsAnimationBeforeMarker("Expand"))
                        groupWidget.RunAnimation("Collapse");
                    else
                        groupWidget.RunAnimation("Expand");
                };
            }

            return friendAvatarButton;
        }

        private void CreateSlotAnimation(Widget slotTemplate, Widget slot, int index)
        {
            // Closed slots stack with an offset of (5,-5) per index; open slots sit in a row one
            // template width apart. Example: index 2 is closed at +(10,-10) and open at +(2*width,
            // 0).
            Vector2 avatarClosedPosition = slotTemplate.Position +
                                           new Vector2(5, -5) * index;
            Vector2 avatarOpenPosition =
                slotTemplate.Position + new Vector2(slotTemplate.Width, 0) * index;
            slot.Position = avatarClosedPosition;
            var animators = slot.Animators["Position"] as Animator<Vector2>;
            // The five Position keys map to closed, closed, open, open, closed, which gives the
            // expand and collapse paths of the slot animation.
            animators.Keys[0].Value = avatarClosedPosition;
            animators.Keys[1].Value = avatarClosedPosition;
            animators.Keys[2].Value = avatarOpenPosition;
            animators.Keys[3].Value = avatarOpenPosition;
            animators.Keys[4].Value = avatarClosedPosition;
        }

        private List<SocialUser> GetFriendsAtLevel(int level, int maxFriends)
        {
            var result = new List<SocialUser>();
            // Level 0 gets no friends. A friend counts when their played level count in this city
            // equals the level, meaning it is their current level.
            if (level <= 0)
                return result;

            foreach (var socialUser in The.SocialDatabase.Users)
            {
                if (result.Count < maxFriends && socialUser.GameProgress != null)
                {
                    CityData data = socialUser.GameProgress.GetCityData(city);
                    if (data.Levels.Count == level) result.Add(socialUser);
                }
            }

            return result;
        }

        public bool IsLoaded => loaded;
        public bool IsInvalid => invalid;
        public City City => city;

        public bool IsBuildingKb { get; set; }
        public bool IsProgressAdvanced => isProgressAdvanced;

        /* |||||||||||||| Constructor, Init, Creation ||||||||||||||| */

        private static Map CreateHelper(City city)
        {
            // A city-specific map is used when the city supplies one, otherwise the base Map.
            return city.CreateMap() ?? new Map();
        }

        // Use this static method to create map only
        public static Map Create(City city, bool isAdvanced = false, int unlockedNewCard = -1, int cheatShowCutscene = -1, bool backgroundLoading = false)
        {
            var map = CreateHelper(city);
            map.Init(city, isAdvanced, unlockedNewCard, cheatShowCutscene, backgroundLoading);
            return map;
        }

        /// <summary>
        /// Makes a map that reuses a given map widget without the full load; Close does nothing for
        /// it.
        /// </summary>
        public static Map CreateDummy(City city, Widget map)
        {
            var result = CreateHelper(city);
            result.InitDummy(city, map);
            return result;
        }

        public static CityEvents CreateCityEvents(City city)
        {
            CityEvents result;
            // Italy gets its own events type; every city gets the city stored on the result.
            if (city == Match.City.Italy)
            {
                result = new Italy.ItalyEvents();
            }
            else
            {
                result = new CityEvents();
            }
            result.city = city;
            return result;
        }
    }
}
