/*
 * Handles the map screen's interactive parts: clicks on level bullets, the tutorials shown on
 * entering the map or reaching a tier, coin-flight effects, seasonal skins, collectible bubbles
 * and the social messages counter. Most flows run as Lime tasks on Root.Tasks, where yielding a
 * float waits that many seconds, yielding null waits one frame and yielding a widget waits for its
 * animation to stop. The lockDragging and checkBulletClickBeforeHandling flags, along with
 * LockButtons/UnlockButtons keys, are shared state that a tutorial sets while it runs and resets
 * when it ends. Child dialogs are opened after hiding the UI, and Root stops updating until they
 * close.
 */
using Lime;
using System;
using System.Collections.Generic;
using System.Linq;
using Yuzu;
using Match.Tutorial;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;

namespace Match.ScreensAndDialogs.Map
{
    public partial class Map : Dialog
    {
        /// <summary>
        /// Its identity alone is the tag: tasks added under it are found by
        /// HasTasksBeforeLevelChange in either Root.Tasks or Root.LateTasks.
        /// </summary>
        public static readonly object BeforeLevelChangeTag = new object();

        /// <summary>
        /// Clones the flying-gold prototype into flyingResourcesContainer and flies it along its
        /// spline from pos to the centre of the collect FX group. Spline points are divided by
        /// spline.Size because they are stored relative to the spline.
        /// </summary>
        protected void FlyCoins(Vector2 pos, Vector2 scale, Action onFinish = null, Vector2? toScale = null)
        {
            var stopFx = GetCollectFXGroup();
            var anim = flyingGoldProto.Clone() as Widget;
            flyingResourcesContainer.AddNode(anim);
            var spline = anim["Spline"];
            spline.Find<SplinePoint>("Start").Position = pos / spline.Size;
            // The FX group's centre (Size * 0.5) is transformed into container space, then
            // normalised like the start point.
            spline.Find<SplinePoint>("End").Position = (stopFx.CalcTransitionToSpaceOf(flyingResourcesContainer) * (stopFx.Size * 0.5f)) / spline.Size;

            var group = anim["MarbleGroup"];
            var originalScale = group.Scale;
            // When the marble group animates Scale, the scale goes into the first key so the
            // animation does not overwrite it on its first frame. Otherwise the static Scale is
            // multiplied.
            var scaleAnimator = group.Animators.FirstOrDefault(a => a.TargetPropertyPath == "Scale");
            if (scaleAnimator != null) {
                scaleAnimator.Keys.First().Value = group.Scale * scale;
            } else {
                group.Scale *= scale;
            }
            
            // Update(0) applies the new spline points and scale before the animation starts.
            anim.Update(0);
            anim.RunAnimation("Start");
            // On arrival the clone removes itself, refreshes the money display, plays "Collected"
            // on the FX and then calls onFinish.
            anim.AnimationStopped += () => {
                anim.Unlink();
                RefreshMoney();
                // there can be no FX already or it was finalized by another animation and this line of code will break task progression
                if (stopFx.IsStopped) {
                    stopFx.RunAnimation("Collected");
                }
                onFinish.SafeInvoke();
            };
            // A random speed between 2.5 and 3 keeps several coins launched together from arriving
            // in lockstep.
            anim.AnimationSpeed = Mathf.RandomFloat(2.5f, 3f);
            // toScale sets the end value of the scale animation and needs a second key on the
            // Scale animator. When there is no animator the coin keeps its start scale.
            if (toScale != null && scaleAnimator != null) {
                scaleAnimator.Keys[1].Value = originalScale * toScale.Value;
            }
        }

        /// <summary>
        /// Starts a level from its map bullet. If the player has no lives, the lives dialog is
        /// shown instead. Otherwise a NormalLevelTracker opens the start-level dialog, whose play
        /// callback crossfades to the game scene.
        /// </summary>
        void BulletClicked(int level) {
            // The guard drops clicks while the map is closing or popups are blocked. Callers clear
            // checkBulletClickBeforeHandling to let a click through anyway.
            if (checkBulletClickBeforeHandling) {
                if (closing || !CanShowPopups()) {
                    return;
                }
            }
            // Zero lives only blocks play when infinite lives are not active.
            if (The.Progress.Lives == 0 && !The.Progress.InfiniteLives()) {
                childDialog = NeedLives.Show(city, () => {
                    if (The.Progress.Lives > 0) {
                        LivesChanged();
                        RefreshMoneyAndResources(false, RefreshFlags.Gold);
                        // After lives are bought, the click is replayed with the guard off, so the
                        // closing/popup check cannot drop it. The previous flag value is then
                        // restored.
                        var previousCheck = checkBulletClickBeforeHandling;
                        checkBulletClickBeforeHandling = false;
                        BulletClicked(level);
                        checkBulletClickBeforeHandling = previousCheck;
                    }
                });
                return;
            }
            var clickedLevel = level;
            var collectibles = basicCollectibles;
            // Gives the tracker the story icon of the first collectible that has an item on the
            // given level, or null when none does.
            Func<int, ITexture> findStoryIcon = (int levelIndex) => { 
                return collectibles.FirstOrDefault(collectible => collectible.HasItemOnLevel(levelIndex))?.StoryIcon;
            };
            var tracker = new NormalLevelTracker(city, levels, level, haveDailyEvent, findStoryIcon, sandwichEvent);
            var needReopen = false;
            // Root stops updating only once the hide animation has finished, so the UI is not
            // frozen halfway through hiding.
            HideUi(true).AnimationStopped += () => {
                Root.IsSkipUpdate = true;
            };

            // The callbacks, in order: play (close the map, crossfade, then start the tracker),
            // refresh gold, reopen the map if it was flagged, and set that flag. needReopen is
            // captured, so the fourth callback controls what the third does.
            childDialog = tracker.ShowStartLevelDialog(() => {
                OnClosing();
                inGameMenuControl.DisableClicks = true;
                // The crossfade frame's background is set up for the clicked level. The map closes
                // before tracker.Play runs.
                new ScreenCrossfadeScene(city.CrossfadeToGameScenePath(), () => {
                    Close();
                    tracker.Play();
                }, frame => {
                    var bg = (frame["BG"] as Image);
                    city.SetupBGImage(bg, clickedLevel);
                });
            }, () => {
                RefreshMoneyAndResources(false, RefreshFlags.Gold);
            }, () => {
                if (needReopen) {
                    Reopen();
                }
            }, () => {
                needReopen = true;
            });
            // Whichever way the start dialog closes, Root resumes updating and the UI comes back
            // after 0.2 s.
            childDialog.Closed += () => {
                Root.IsSkipUpdate = false;
                Root.Tasks.Add(ShowUiWithDelayTask(0.2f));
            };
        }

        public IEnumerator<object> ShowUiWithDelayTask(float delay, bool withResBar = true) {
            yield return delay;
            ShowUi(withResBar);
        }

        public static City? LastCity = null;

        /// <summary>
        /// Waits until the map is idle and on top, then shows the lives tutorial and the shop
        /// tutorial, each at most once.
        /// </summary>
        IEnumerator<object> ShowOnEnterMapTutorials() {
            var btnMenu = Root.Button("BtnMenu");
            yield return 0.1f;
            yield return null;
            var frames = 0;
            // All conditions must hold for three frames in a row. Any frame that fails resets the
            // counter, so one busy frame restarts the count at 0.
            while (true) {
                if (!IsTopDialog() || TutorialDialog.Instance != null || camera != null || lockDragging ||
                    handlingRunningWorker || !Root.IsStopped || !btnMenu.Enabled || IsBuildingKb) {
                    frames = 0;
                } else if (++frames == 3) {
                    break;
                }
                yield return null;
            }
            if (closing) {
                yield break;
            }
            // The lives tutorial is marked as shown before it runs, so it is not repeated even if
            // the map closes during it.
            if (The.Progress.Lives < The.Progress.GetMaxLives() && !TutorialType.MapViewLoseLife.IsShown()) {
                TutorialType.MapViewLoseLife.SetAsShown();
                yield return ShowMapTutorialTask("[427]THIS INDICATES AMOUNT OF LIVES YOUR HAVE", Root["Lives"]["IcoHeart"], false, false, Highlight.ArrowToLeftTop);
            }
            if (closing) {
                yield break;
            }
            // Takes the largest attempt count among the levels and TopLevelAttempts. The
            // empty-list branch avoids Enumerable.Max, which throws on an empty sequence of
            // numbers. For example, attempts {1, 3} with TopLevelAttempts 2 gives 3, which shows
            // the shop tutorial.
            var maximumAttemptsNumber = cityData.Levels.Count > 0 ? Math.Max(cityData.Levels.Max(ld => ld.attempts), cityData.TopLevelAttempts) : cityData.TopLevelAttempts;
            if (maximumAttemptsNumber > 1 && !TutorialType.MapViewTwoAttempts.IsShown()) {
                TutorialType.MapViewTwoAttempts.SetAsShown();
                yield return ShowShopTutorialTask();
            }
        }

        protected virtual IEnumerator<object> ShowOnEnterMapLVTutorials() {
            yield break;
        }

        /// <summary>
        /// Shows a tutorial bubble pointing at highlightWidget and finishes once the dialog is
        /// closed. forceBottom chooses the Bottom position and false chooses Top.
        /// </summary>
        protected IEnumerator<object> ShowMapTutorialTask(string text, Widget highlightWidget, bool isCentered = true, bool forceBottom = true, Highlight highlight = Highlight.Arrow) {
            var tutorialData = new TutorialData
            {
                IsCentered = isCentered,
                Position = forceBottom ? TutorialData.PositionMode.Bottom : TutorialData.PositionMode.Top,
                Highlight = highlight,
                Text = text,
                HighlightPositionFunc = () => highlightWidget.CalcCenterInSpaceOf(Root)
            };
            var dialog = NewTutorialDialog(tutorialData);
            while (!dialog.IsClosed) {
                yield return null;
            }
        }

        /// <summary>
        /// Points at the shop button while every other button is locked and dragging is off.
        /// Clicking the shop closes the tutorial and opens the shop.
        /// </summary>
        protected IEnumerator<object> ShowShopTutorialTask() {
            yield return null;
            var shopButton = Root.Button("BtnBuyCoins");
            var lockKey = LockButtons(shopButton);
            lockDragging = true;
            var tutorialData = new TutorialData
            {
                Highlight = Highlight.Arrow,
                Text = "[429]IF YOU NEED ANYTHING IN YOUR JOURNEY, VISIT OUR SHOP",
                HighlightPositionFunc = () => shopButton["TutorialTarget"].CalcPositionInSpaceOf(Root),
                UnlockHandler = () => UnlockButtons(lockKey),
                PreferedHightlightAngle = 90,
                Skippable = true,
            };
            // UnlockHandler gives the lock key back when the dialog unlocks, including when it is
            // skipped.
            var dialog = NewTutorialDialog(tutorialData);
            Action clickHandler = () => {
                dialog.Close();
                OpenShop();
            };
            shopButton.Clicked += clickHandler;
            yield return dialog.WaitForDisappear();
            // The handler is detached after the dialog disappears, so later shop clicks do not try
            // to close this tutorial again.
            shopButton.Clicked -= clickHandler;
            lockDragging = false;
        }

        /// <summary>
        /// Strict overlap test between the box and the current view rectangle. A box that only
        /// touches the view edge (maxs.X == viewMins.X) counts as out of view.
        /// </summary>
        public bool IsBoxInView(Vector2 mins, Vector2 maxs)
        {
            return (mins.X < viewMaxs.X && maxs.X > viewMins.X && mins.Y < viewMaxs.Y && maxs.Y > viewMins.Y);
        }

        /// <summary>
        /// After a successful purchase, coin and product packs refresh gold only, and the starter
        /// pack refreshes all resources. Failed purchases and other ids change nothing.
        /// </summary>
        private void PurchaseHandler(bool success, string id, string transactionId) {
            if (success) {
                var coinPack = Purchases.GetCoinPack(id);
                var productPack = Purchases.GetProductPack(id);
                // The pack lookups return a negative number when the id does not match, so 0 or
                // more means a pack was found.
                if (coinPack >= 0 || productPack >= 0) {
                    RefreshMoneyAndResources(true, RefreshFlags.Gold);
                    return;
                }

                var isStarterPack = id == Purchases.StarterPackProductId;
                if (isStarterPack) {
                    RefreshMoneyAndResources(true, RefreshFlags.All);
                    return;
                }
            }
        }

        /// <summary>
        /// Reveals the local item icon on bullet i. It needs the tier to be unlocked, GetTier(i) to
        /// be no higher than the bullet's key tier, and onlyRecipes to be false.
        /// </summary>
        public void ShowBulletItem(int i, string iconType = "Locals", ITexture texture = null, bool onlyRecipes = false, bool isAnimated = false) {
            var bullet = bullets[i];
            var level = cityConfig.GetKeyTier(i);
            if (!LevelsGroup.IsTierLocked(city, i, The.Progress) && (GetTier(i) <= level) && (!onlyRecipes)) {
                // The interpolation gives "LocalItemTier" plus key tier + 1, so key tier 0 selects
                // "LocalItemTier1".
                var tierWidget = bullet[$"Local{"Item"}Tier{level + 1}"];
                tierWidget.Visible = true;
                tierWidget.RunAnimation(isAnimated ? "Show" : "Shown");
                if (texture != null) {
                    tierWidget["CustomIco"].Texture = texture;
                }
            }
        }

        /// <summary>
        /// Applies ShowBulletItem to at most ten bullets from baseLevel, stopping at the end of the
        /// list. baseLevel 20 with 25 bullets covers 20 to 24. isAnimated is not passed on, so
        /// these show the static "Shown" state.
        /// </summary>
        public void ShowBulletsItem(int baseLevel, string iconType = "Locals", ITexture texture = null, bool onlyRecipes = false) {
            for (int i = baseLevel; i < baseLevel + 10 && bullets.Count > i; i++) {
                ShowBulletItem(i, iconType, texture, onlyRecipes);
            }
        }

        /// <summary>
        /// The request count last shown on the button. -1 forces the next refresh to redraw.
        /// </summary>
        static int messageCount = -1;

        /// <summary>
        /// Updates the messages counter in the world UI after expired messages are cleared. It only
        /// redraws when the request count differs from the last one shown.
        /// </summary>
        public static void RefreshMessagesButton() {
            if (The.Application == null || The.SocialDatabase == null) {
                return;
            }
            The.SocialDatabase.ClearExpiredMessages();
            if (!The.SocialManager.IsConnected) {
                return;
            }
            // With no requests and no access token there is nothing to display.
            if (The.SocialDatabase.Requests.Count == 0 && The.SocialDatabase.AccessToken == null) {
                return;
            }
            if (The.SocialDatabase.Requests.Count == messageCount) {
                return;
            }
            messageCount = The.SocialDatabase.Requests.Count;
            var window = The.Application.World;
            try {
                var button = window.Find<Button>("BtnMessages");
                // The messages and Facebook groups are searched from the roots of the nodes above
                // them, not only inside the button.
                var messagesGroup = button.GetRoot().Find<Widget>("MessagesGroup");
                var facebookGroup = messagesGroup.GetRoot().Find<Widget>("FacebookGroup");
                messagesGroup["MessagesCounter"].Text = The.SocialDatabase.Requests.Count.ToString();
                facebookGroup.Visible = true;
                // The particle effect on the button is visible only while requests are waiting.
                button["ParticleEmitter"].Visible = The.SocialDatabase.Requests.Count > 0;
                messagesGroup.RunAnimation("Show");
            } catch (Lime.Exception) {
                // Lime initialization is not finished
                messageCount = -1;
            }
        }

        public abstract partial class BasicCollectible {
            /// <summary>
            /// The owning map, which the cityData and map properties read through.
            /// </summary>
            protected Map m;

            /// <summary>
            /// Contains bubble group widget ("BubbleGroup")
            /// </summary>
            protected Widget characterRoot;

            protected Widget bubbleGroup;
            protected Status status;

            protected bool bubbleLocked;
            protected bool characterClickGivesReward;
            protected Goal goal;
            protected int baseLevel;
            protected Widget currentAvatar;

            protected CityData cityData => m.cityData;
            protected Widget map => m.map;
            readonly bool characterAlreadyIntroduced;
            bool isProgressShown;
            Task opacityTask;

            readonly CityConfig cityConfig;

            /// <summary>
            /// Marker name is the runtime type name plus baseLevel + 1. A subclass with baseLevel
            /// 30 gets its type name followed by "31".
            /// </summary>
            public virtual string GetDialogMarkerName() {
                return $"{GetType().Name}{baseLevel + 1}";
            }

            public abstract string GetInitialString();

            public abstract string GetGratutideString();

            protected abstract string GetGoalString();

            protected abstract bool IsRewardCollected();

            public abstract string GetLocalizableName();

            protected abstract void RegisterReward();
        }

        /// <summary>
        /// Returns the "Info" child of BubbleGroup when there is one, otherwise BubbleGroup itself.
        /// </summary>
        protected static Widget GetCollectibleBubbleGroup(Widget characterRoot) {
            var bubbleGroup = characterRoot["BubbleGroup"];
            var info = bubbleGroup.TryFind<Widget>("Info");
            if (info != null) {
                return info;
            }
            return bubbleGroup;
        }

        /// <summary>
        /// Sets the icon only when the group passed in is the "Info" child returned by
        /// GetCollectibleBubbleGroup.
        /// </summary>
        protected void SetupCollectibleBubbleGroup(Widget bubbleGroup, ITexture icon, string initialString) {
            if (bubbleGroup != null && bubbleGroup.Id == "Info") {
                bubbleGroup["Icon"].Texture = icon;
            }
        }

        public List<BasicCollectible> BasicCollectibles => basicCollectibles;

        public LevelsGroup Levels => levels;

        /// <summary>
        /// Also returns true when there are no collectibles.
        /// </summary>
        protected bool AreAllCollectiblesCompleted() {
            foreach (var collectible in basicCollectibles) {
                if (!collectible.Completed) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Loads the skin scene once and puts a clone into every "SkinContainer" widget on the map.
        /// </summary>
        protected void SetupMapSkin(string scenePath) {
            var scene = (Frame)Lime.Node.CreateFromAssetBundle(scenePath);
            foreach (var container in map.Descendants.OfType<Widget>().Where(i => i.Id == "SkinContainer")) {
                container.Visible = true;
                var clone = scene.Clone<Widget>();
                clone.PushToNode(container);
                // For each marker of the container that the clone also has, a key with that
                // marker's id is added to the clone's "Trigger" animator at the marker's frame.
                // This way the container's timeline starts the clone's animation of the same name.
                var skinAnimator = clone.Animators["Trigger"] as Animator<string>;
                foreach (var marker in container.Markers) {
                    if (clone.Markers.Any(m => m.Id == marker.Id)) {
                        skinAnimator.Keys.Add(marker.Frame, marker.Id);
                    }
                }
            }
        }

        protected void SetupRandomMapSkin(string[] scenePaths) {
            SetupMapSkin(Toolbox.Random(scenePaths));
        }

        /// <summary>
        /// Only the first active season applies: Christmas, then Halloween, then Muertos. Muertos
        /// picks one of two scenes at random.
        /// </summary>
        protected virtual void ApplyMapSkin() {
            if (Toolbox.ChristmasSkin()) {
                SetupMapSkin("Shell/ChristmasSkin");
            } else if (Toolbox.HalloweenSkin()) {
                SetupMapSkin("Shell/HalloweenSkin");
            } else if (Toolbox.HalloweenMuertosSkin()) {
                SetupRandomMapSkin(new string[] { "Shell/HalloweenMuertosSkin01", "Shell/HalloweenMuertosSkin02" });
            }
        }

        private bool HasTasksBeforeLevelChange() {
            return Root.Tasks.AnyTagged(BeforeLevelChangeTag) || Root.LateTasks.AnyTagged(BeforeLevelChangeTag);
        }

        static Tuple<string, PlayParameters> savedSound = null;

        /// <summary>
        /// Debug shortcut: it resets the city, wins ten levels, marks key buildings 0 and 12,
        /// resets the tier tutorial and reopens the map in the middle of building key building 0.
        /// </summary>
        public void ShowCharacterTutorialCheat() {
            city.CheatResetCurrentProgress(The.Progress);
            cityData = The.Progress.GetCityData(city);
            CheatWinNumberOfLevels(10);
            var keyBuildingsCount = cityConfig.KeyBuildings.Count;
            // The two lists are padded to the configured key building count, so the indexed writes
            // below find entries, provided the config lists at least thirteen buildings.
            while (cityData.KeyBuildings.Count < keyBuildingsCount) {
                cityData.KeyBuildings.Add(new KeyBuilding());
            }
            while (cityData.ShownKeyBuildingsInvitations.Count < keyBuildingsCount) {
                cityData.ShownKeyBuildingsInvitations.Add(false);
            }
            cityData.KeyBuildings[12].IsBuiltInContext = true;
            cityData.ShownKeyBuildingsInvitations[12] = true;
            cityData.KeyBuildings[0].IsBuilt = true;
            cityData.KeyBuildings[0].IsBuildingInProgress = true;
            cityData.ShownKeyBuildingsInvitations[0] = true;
            TutorialType.LevelTiers.Reset();
            // The callback runs on the reopened map, so the building flags are set on that
            // instance.
            Reopen(false, false, map => {
                map.IsBuildingKb = true;
                map.PrepareKeyBuildingConstruction(0);
                map.ConstructKeyBuilding(0);
            });
        }

        public void ShowCharacterTutorial(Italy.TierTutorialCollectible collectible) {
            Root.Tasks.Add(ShowCharacterTutorialTask(collectible));
        }

        /// <summary>
        /// Waits for any mini-marathon tutorial tasks to finish, clears every level's
        /// alreadyCompleteReplays and then shows the tier tutorial once. The bullets are updated in
        /// both cases.
        /// </summary>
        IEnumerator<object> ShowCharacterTutorialTask(Italy.TierTutorialCollectible collectible) {
           yield return Task.WaitWhile(() => Root.Tasks.AnyTagged(miniMarathonTutorialTaskTag));
            cityData.Levels.ForEach(l => l.alreadyCompleteReplays = 0);
            collectible.Root.AnimationSpeed = 1;
            if (!TutorialType.LevelTiers.IsShown()) {
                // Marked as shown before it runs, so a map reopened mid-tutorial does not show it
                // again.
                TutorialType.LevelTiers.SetAsShown();
                collectible.Root.RunAnimation("ShowTutorial");
                var characterButton = map["Common"]["Level31-Collectible"]["CharacterBtn"];
                var lockKey = LockButtons(characterButton);
                var td = new TutorialData
                {
                    Text = "[]Here is the local - try to help him. Respect is everything. This is crucial for TV show\'s rating.",
                    Highlight = Highlight.Arrow,
                    Accent = Accent.Enabled,
                    AccentScaleFunc = () => Vector2.One * 2f,
                    HighlightPositionFunc = () => characterButton.CalcPositionInSpaceOf(Root) - (The.Application.IsPortraitOrientation ? new Vector2(0, 300) : new Vector2(0, 400)) / viewScale,
                    UnlockHandler = () => UnlockButtons(lockKey),
                };
                yield return null;
                lockDragging = true;
                ZoomAndFlyTo(characterButton, -1);
                var dialog = NewTutorialDialog(td);
                // Clicking the highlighted character closes the tutorial. Other buttons stay
                // locked until UnlockHandler runs.
                characterButton.Clicked += dialog.Close;
                yield return dialog.WaitForDisappear();
                lockDragging = false;
                while (!CanShowPopups()) {
                    yield return null; //we're closed and reopened with the same dialog, can wait a bit with next one
                }
                collectible.UpdateBullets();
            } else {
                collectible.UpdateBullets();
            }
        }

        /// <summary>
        /// Flies to bullet 10 and points at it with no text or close button. Any mouse press closes
        /// it.
        /// </summary>
        IEnumerator<object> LevelTiersTutorialEndTask() {
            var bullet = bullets[10];
            ZoomAndFlyTo(bullet, -1);
            var angle = 0;
            var td = new TutorialData
            {
                Highlight = Highlight.Arrow,
                Accent = Accent.Enabled,
                HighlightPositionFunc = () => bullet.CalcPositionInSpaceOf(The.World) - new Vector2(0, 50),
                AccentScaleFunc = () => new Vector2(0.75f),
                HideCloseButton = true,
                PreferedHightlightAngle = angle,
                PreferedHightlightAnglePortrait = angle,
            };
            var dialog = NewTutorialDialog(td);
            yield return Task.WaitWhile(() => !The.Window.Input.WasMousePressed());
            dialog.Close();
        }

        void AddResourcesToCurrentKB(float resource) {
        }

        void ResetKBResources() {
        }

        /// <summary>
        /// Plays the tap animation and replays it on each click until it stops running. The
        /// "&lt;tap&gt;Stop" marker, if there is one, is the earliest point where the next click is
        /// counted; without it the whole animation must finish.
        /// </summary>
        protected static IEnumerator<object> HandleSimpleObjectOnMapClickTask(Widget obj, string tapAniName, string idleAniName) {
            var timeBound = obj.Markers.Any(m => m.Id == $"{tapAniName}Stop") ? obj.Markers[$"{tapAniName}Stop"].Time : int.MaxValue; //just animation end
            Action runTapAni = () => obj.RunAnimation(tapAniName);
            runTapAni();
            try {
                while (obj.IsRunning) {
                    yield return Task.WaitWhile(() => obj.IsRunning && obj.AnimationTime <= timeBound);
                    yield return Task.WaitWhile(() => obj.IsRunning && !obj.WasClicked());
                    // WasClicked is checked again because the wait above also ends when the
                    // animation stops without a click.
                    if (obj.WasClicked()) {
                        runTapAni();
                    }
                }
            } finally {
                if (idleAniName != null) {
                    obj.RunAnimation(idleAniName);
                }
            }
        }

        /// <summary>
        /// Plays Tap01 to its end, loops TapLoop if the widget has it, waits for a click or for the
        /// animation to stop, then plays Tap02 to its end.
        /// </summary>
        protected static IEnumerator<object> HandleTwoTapClickTask(Widget widget) {
            widget.RunAnimation("Tap01");
            yield return widget;
            widget.TryRunAnimation("TapLoop");
            yield return Task.WaitWhile(() => widget.IsRunning && !widget.WasClicked());
            widget.RunAnimation("Tap02");
            yield return widget;
        }

        /// <summary>
        /// Every descendant with the given id gets the simple tap handler. A random speed between
        /// 0.8 and 1 keeps identical objects out of step.
        /// </summary>
        protected void SetDefaultTapHandlerToObjects(Widget map, string id, string tapAniName = "Tap01", string idleAniName = "Idle") {
            foreach (var widget in FetchObjects(map, id)) {
                AddClickHandler(widget, w => HandleSimpleObjectOnMapClickTask(w, tapAniName, idleAniName));
                widget.AnimationSpeed = Mathf.RandomFloat(0.8f, 1);
            }
        }

        protected static IEnumerable<Widget> FetchObjects(Widget map, string id) {
            return map.Descendants.OfType<Widget>().Where(w => w.Id == id);
        }

        /// <summary>
        /// The widget itself is the task tag, so clicks while its task is still running do not
        /// start a second task.
        /// </summary>
        protected void AddClickHandler(Widget widget, Func<Widget, IEnumerator<object>> clickHandler) {
            widget.HitTestTarget = true;
            widget.Clicked += () => {
                if (!Root.Tasks.AnyTagged(widget)) {
                    Root.Tasks.Add(clickHandler(widget), widget);
                }
            };
        }

        /// <summary>
        /// Unlike BulletClicked, this clears childDialog and restores the UI when the dialog is
        /// hidden rather than when it is closed.
        /// </summary>
        public void OpenChildDialog(Dialog dialog) {
            HideUi(true).AnimationStopped += () => {
                Root.IsSkipUpdate = true;
            };
            childDialog = dialog;
            dialog.Hidden += () => {
                ShowUi(true);
                Root.IsSkipUpdate = false;
                childDialog = null;
            };
        }

        /// <summary>
        /// Once the map is on top, it highlights the bullets of levels that are still unlocking the
        /// first unbuilt key building and says they can be replayed for resources. If there are
        /// none, it shows nothing.
        /// </summary>
        IEnumerator<object> ShowGetAdditionalResourcesHint() {
            yield return 0.2f;
            yield return null;
            while (!IsTopDialog()) {
                yield return null;
            }
            if (closing) {
                yield break;
            }
            var kbLockedIndex = Match.ScreensAndDialogs.SceneElements.LockedKB.CalcFirstNotBuiltKeyBuildingId(city);
            List<int> unlockingLevels = new List<int>();

            Match.ScreensAndDialogs.SceneElements.LockedKB.CalcKbLevelsIndices(city, kbLockedIndex, out var start, out var count);
            for (int i = start; i < start + count; i++) {
                if (Match.ScreensAndDialogs.SceneElements.LockedKB.IsUnlocksKbInProgress(city, i)) {
                    unlockingLevels.Add(i);
                }
            }
            if (unlockingLevels.Count == 0) {
                yield break;
            }

            var applicableBullets = unlockingLevels.Select(lvl => GetBullet(lvl)).ToArray();
            var lockKey = LockButtons(applicableBullets);
            lockDragging = true;
            // The camera flies to the middle entry of the list. Levels [5, 6, 7, 8] give index 2,
            // which is level 7.
            var targetLevel = unlockingLevels[unlockingLevels.Count / 2];
            // Clicks on the highlighted bullets skip the popup guard while the hint is open, so
            // they still open the level.
            checkBulletClickBeforeHandling = false;
            ZoomAndFlyTo(bullets[targetLevel], The.Config.MapScaleMax);
            var td = new TutorialData
            {
                Text = "[73] you can replay levels and gather more resources!",
                Highlight = Highlight.None,
                UnlockHandler = () => UnlockButtons(lockKey),
                CustomHighlightPositionsFunc = () => applicableBullets.Select(b => b.CalcPositionInSpaceOf(The.World)).ToList(),
                CustomHighlightShapeWidgetName = "BulletShape",
                CustomHighlightSetupWidgets = (masks, additiveMasks) => {
                    foreach (var m in additiveMasks) {
                        m.Opacity = 0.05f;
                    }
                }
            };
            var tutorialDialog = NewTutorialDialog(td);
            Action rootClickedHandler = null;
            // A click anywhere closes the hint and unlocks the buttons. The handler removes itself
            // so it fires only once.
            rootClickedHandler = () => {
                td.UnlockHandler?.Invoke();
                tutorialDialog.Close();
                Root.Clicked -= rootClickedHandler;
            };
            Root.Clicked += rootClickedHandler;
            Action clickHandler = tutorialDialog.Close;
            foreach (var applicableBullet in applicableBullets) {
                applicableBullet.Clicked += clickHandler;
            }
            // The flashing starts only after the camera has reached its target.
            while(flyingToViewTarget) {
                yield return null;
            }
            List<Widget> flashingList = new List<Widget>();
            foreach (var ul in unlockingLevels)
            {
                var widget = bullets[ul]["BulletGroup"];
                // Only bullets in the Normal or Flashing state are switched. Setting FlashLoop to
                // Jump makes the flash loop until the hint is closed.
                if (widget.CurrentAnimation == "Normal" || widget.CurrentAnimation == "Flashing") {
                    widget.Markers.Find("FlashLoop").Action = MarkerAction.Jump;
                    widget.RunAnimation("Flashing");
                    flashingList.Add(widget);
                }
            }
            yield return tutorialDialog.WaitForDisappear();
            foreach (var applicableBullet in applicableBullets) {
                applicableBullet.Clicked -= clickHandler;
            }
            foreach (var widget in flashingList) {
                // Setting FlashLoop back to Stop lets each flashing bullet end its flash at that
                // marker.
                widget.Markers.Find("FlashLoop").Action = MarkerAction.Stop;
            }
            checkBulletClickBeforeHandling = true;
            lockDragging = false;
        }
    }
}
