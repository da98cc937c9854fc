/*
 * Builds the map dialog's controls, key buildings and arrival sequence. SetupControls runs the
 * setup in a fixed order: it loads the city's map scene into the "BG" widget, applies the skin and
 * bullets, and restores or picks the view. It then wires the buttons and creates collectibles and
 * key buildings before city events, arrival, daily event, mini-marathon and tutorials.
 * SetupKeyBuilding gives each configured key building a built, buildable or locked look, and
 * records buildable ones in openedBuildingDatas and keyBuildingButtons, which
 * PrepareKeyBuildingConstruction later reads. Click handlers open child dialogs and hide the map
 * or UI, or pause root updates, while those dialogs are open; subclasses customize through virtual
 * hooks and the CustomKeyBuildingClick and CustomBuiltKeyBuildingSetup handler chains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Tutorial;

namespace Match.ScreensAndDialogs.Map
{
	public partial class Map : Dialog
	{
		/// <summary>
		/// Order matters here: the map scene and bullets must exist before the view is placed, and
		/// key buildings are created before cityEvents.CreateEvents and SetupArrival run.
		/// </summary>
		protected virtual void SetupControls()
		{
			// A zero LastUnlockedRegion counts as unset and is seeded from the region the map
			// currently shows.
			if (cityData.LastUnlockedRegion == 0) {
				cityData.LastUnlockedRegion = GetCurrentRegion().Region;
			}
			((IText)Root["DailyEventGroup"]["Timer"]).OverflowMode = TextOverflowMode.Minify;
			LivesChanged();
			flyingResourcesContainer = Root["FlyingResources"];
			flyingGoldProto = flyingResourcesContainer["FlyingGold"];
			// The flying gold node is unlinked from the scene so it is not drawn itself; it stays
			// referenced as flyingGoldProto.
			flyingGoldProto.Unlink();
			resourcesBar = new SceneElements.ResourcesBar(Root["ResBar"], city, SceneElements.TopBarDisplayModes.CoinsAndLives);
			RefreshMoneyAndResources();
			map = Root["BG"];
			map.Layer = 2;
			// The background takes hits on itself and through its descendants, but not from a
			// pointer outside its bounds.
			map.HitTestTarget = true;
			map.Input.AcceptMouseBeyondWidget = false;
			map.Input.AcceptMouseThroughDescendants = true;
			map.Presenter = new CustomMapPresenter();
			highlighting = new Highlighting(kumquatRoot._Highlight.It);
			Frame mapScene = (Frame)Node.CreateFromAssetBundle(city.MapScenePath());
			PreProcessMapScene(mapScene);
			mapScene.Layer = 2;
			// The map takes the size of the scene's "Map" node, and the scene is shifted so the
			// point Position - Size/2 lands at the origin: a Map node at (1200, 800) sized (2000,
			// 1600) gives offset (200, 0), so the scene moves to (-200, 0).
			map.Size = mapScene["Map"].Size;
			map.AddNode(mapScene);
			Vector2 offset = mapScene["Map"].Position - (mapScene["Map"].Size / 2);
			mapScene.Position = offset * -1;
			ApplyMapSkin();
			CreateBullets();
			// A positive saved scale restores the last view, clamped to the config limits;
			// otherwise the view starts at minimum scale on the last visible and enabled bullet,
			// or keeps its current viewPos if there is none.
			if (cityData.MapViewScale > 0) {
				viewScale = cityData.MapViewScale.Clamp(The.Config.MapScaleMin, The.Config.MapScaleMax);
				viewPos = cityData.MapViewPos;
			} else {
				viewScale = The.Config.MapScaleMin;
				Button lastWidget = bullets.LastOrDefault(b => b.Visible && b.Enabled);
				if (lastWidget != null) {
					viewPos = lastWidget.Position;
				}
			}
			targetViewScale = viewScale;
			Root["BtnLives"].Clicked = OnBtnLivesClick;
			Root["BtnStarterPack"].Clicked = OnBtnStarterPackClick;
			Root["BtnSoupOfTheDay"].Clicked = OnBtnSoupOfTheDayClick;
			Root["BtnShop"].Clicked = OnBtnStoreClick;
			// The buy-coins button opens the same store, forced to page 0.
			Root["BtnBuyCoins"].Clicked = delegate
			{
				The.ApplicationData.StorePage = 0;
				OnBtnStoreClick();
			};
			if (RewardCalendar.Unlocked) {
				InitRewardCalendar();
			}
			cityEvents = CreateCityEvents(city);
			// cityEvents gets this map through its m field before any of its events are created.
			cityEvents.m = this;
			CreateCollectiblesHelper();
			CreateKeyBuildings();
			cityEvents.CreateEvents();
			SetupArrival();
			InitDailyEvent();
			// The level count is rounded down to a multiple of ten, so 27 entries give 20.
			ShowBulletsItem(cityData.Levels.Count / 10 * 10, "Locals");
			HideUncompleteBulletsIfNecessary();
			// With no camera and advanced progress, the view recentres on the last visible bullet
			// and is clamped so the zoomed root stays inside the map plus the AddScrollArea
			// margin; for a root of (1000, 600) at scale 1, X ranges from 500 minus the margin to
			// map width minus 500 plus the margin.
			if (camera == null && isProgressAdvanced) {
				Lime.Button lastVisibleBullet = bullets.LastOrDefault(bullet => bullet.Visible);
				if (lastVisibleBullet != null) {
					viewPos = lastVisibleBullet.Position;
					Vector2 zoomedRootSize = Root.Size * viewScale;
					Vector2 minViewPos = zoomedRootSize / 2 - AddScrollArea();
					Vector2 maxViewPos = map.Size - (zoomedRootSize / 2) + AddScrollArea();
					viewPos.X = viewPos.X.Clamp(minViewPos.X, maxViewPos.X);
					viewPos.Y = viewPos.Y.Clamp(minViewPos.Y, maxViewPos.Y);
				}
			}
			Root.LateTasks.Add(ShowOnEnterMapTutorials(), BeforeLevelChangeTag);
			Root["EditorTip"].Visible = false;
			fbGroup = Root["FBRadioGroup"];
			((IText)Root["StarterPack/TimeLeftToGet"]).OverflowMode = TextOverflowMode.Minify;
			mapScene.TryRunAnimation("Start");
			// When no new mini-marathon can start, an existing one either gets its reward task
			// queued (finished, reward not collected) or, while running, has its handler
			// restarted; stopping by tag first keeps only one handler alive.
			if (CanInitMiniMarathon()) {
				InitMiniMarathon();
			} else if (cityData.MiniMarathon != null) {
				if (cityData.MiniMarathon.WasFinished && !cityData.MiniMarathon.WasRewardCollected) {
					Root.Tasks.Add(GiveMiniMarathonRewardTask, BeforeLevelChangeTag);
				} else if (cityData.MiniMarathon.IsRunning()) {
					Root.Tasks.StopByTag(handleMiniMarathonTaskTag);
					Root.Tasks.Add(HandleMiniMarathonTask, handleMiniMarathonTaskTag);
				}
			}
			InitIngredientsGoal();
			Root["BtnGlobalGoals"].Clicked = OnBtnGlobalGoalsClicked;
			var notifKind = LocalNotifications.NotificationKind.AllLivesRestored;
			// With zero lives, the confirm-notification dialog is deferred through Task.Delay on a
			// condition combining root state, key building construction, popup permission,
			// progress-sync closing and the MapViewLoseLife tutorial.
			if (The.Progress.Lives == 0 && LocalNotifications.IsConfirmDialogNeeded(notifKind)) {
				Root.LateTasks.Add(Lime.Task.Delay(() => !Root.IsStopped || IsBuildingKb || !CanShowPopups() || closingDueToProgressSync || !Tutorial.TutorialType.MapViewLoseLife.IsShown(), () => new LocalNotifications.ConfirmNotificationDialog(notifKind)), BeforeLevelChangeTag);
			}
			// The map UI is hidden while the Goals panel is shown and restored when it hides.
			Goals.Shown += delegate
			{
				HideUi();
			};
			Goals.Hidden += delegate
			{
				ShowUi();
			};
			SetupTournament();
			sandwichEvent = new SandwichTowerTracker(this);
		}
		
		private void SetupTournament()
		{
			// The tournament group is only hidden; nothing else for tournaments is set up here.
			Root["TournamentEventGroup"].Visible = false;
		}
		
		private void OnBtnGlobalGoalsClicked()
		{
			Goals.Opened = true;
		}
		
		/// <summary>
		/// Adds count fake social users with ids and names from count-1 down to 0 (count 3 adds
		/// "2", "1", "0"); each gets fresh progress in which every non-event city ordered before
		/// the current one is cheat-completed.
		/// </summary>
		private void AddFriendsCheat(int count)
		{
			IEnumerable<City> availableCities =
				from c in Enum.GetValues(typeof(City)).Cast<City>() where (int)c < (int)city && !c.IsEventCity() select c;
			while (count-- > 0) {
				var user = new Social.SocialUser();
				user.Id = count.ToString();
				user.Name = count.ToString();
				user.GameProgress = new GameProgress();
				foreach (City item in availableCities) {
					CityTools.CheatComplete(item, user.GameProgress);
				}
				The.SocialDatabase.Users.Add(user);
			}
		}

		/// <summary>
		/// Subclass hook run on the freshly loaded map scene before it is sized and attached.
		/// </summary>
		protected virtual void PreProcessMapScene(Widget map)
		{
			
		}

		protected virtual void CreateCollectibles()
		{
			
		}

		/// <summary>
		/// CreateCollectibles fills basicCollectibles; the list is then sorted by ascending
		/// BaseLevel and each item is initialized with its sorted index, so index 0 has the lowest
		/// base level.
		/// </summary>
		private void CreateCollectiblesHelper()
		{
			CreateCollectibles();
			basicCollectibles.Sort((x, y) => x.BaseLevel - y.BaseLevel);
			for (int i = 0; i < basicCollectibles.Count; i++) {
				basicCollectibles[i].Initialize(i);
			}
		}
		
		/// <summary>
		/// The arrival plays on a fresh city (no levels, progress not advanced, arrival not shown)
		/// or when cheatShowCutscene is -2; &amp;&amp; binds before ||. It returns true when the
		/// sequence starts, otherwise it unlinks the arrival node and returns false.
		/// </summary>
		protected virtual bool SetupArrival()
		{
			if (cityData.Levels.Count == 0 && !isProgressAdvanced && !cityData.ArrivalShown || cheatShowCutscene == -2) {
				Kontagent.FireEvent(Kontagent.Category.Progression, "world", "", Kontagent.StatsAction.Start, 0, new Kontagent.StatStandard(), new Kontagent.StatLocation(new LevelIdentity(city, -1, -1), null, false, -1, -1), Kontagent.StatUserStats.Fetch(), new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest());
				ArrivalAnimationBegun();
				StartAnimatedSequence(map[ArrivalAnimationName], delegate
				{
				}, "Start");
				if (bullets.Count > 0) {
					// The first bullet's avatar is held far away until the jump marker fires.
					bullets[0]["FbAvatar"].RunAnimation("StayFar");
				}
				// At marker JumpAvatarHere the avatar jump runs, then greetings if
				// GetArrivalGreetingsTask returns a task, then FinishArrival;
				// GetArrivalGreetingsTask is called once for the test and again for the sequence.
				map[ArrivalAnimationName].Markers["JumpAvatarHere"].CustomAction = delegate
				{
					Root.Tasks.Add((GetArrivalGreetingsTask() != null) ? Lime.Task.Sequence(AvatarArrivalJumpTask(), GetArrivalGreetingsTask(), FinishArrival()) : Lime.Task.Sequence(AvatarArrivalJumpTask(), FinishArrival()));
				};
				return true;
			}
			map[ArrivalAnimationName].Unlink();
			return false;
		}

		/// <summary>
		/// The avatar is lifted to layer 4 for the jump and dropped to layer 0 when its animation
		/// reaches marker LayerDown2; without bullets the task ends at once.
		/// </summary>
		private IEnumerator<object> AvatarArrivalJumpTask()
		{
			if (bullets.Count > 0) {
				SplinePoint startPoint = bullets[0].Find<SplinePoint>("SplinePointJumpStart");
				SplinePoint endPoint = bullets[0].Find<SplinePoint>("SplinePointBulletTop");
				SetupArrivalSplinePoints(startPoint, endPoint);
				Widget avatar = bullets[0]["FbAvatar"];
				avatar.Layer = 4;
				avatar.Markers.Find("LayerDown2").CustomAction = delegate
				{
					avatar.Layer = 0;
				};
				avatar.RunAnimation("JumpFromPlane");
				yield return avatar;
			}
		}

		/// <summary>
		/// Setting ArrivalShown keeps SetupArrival from replaying the sequence, and back-button
		/// handling is enabled again.
		/// </summary>
		private IEnumerator<object> FinishArrival()
		{
			StopAnimatedSequence();
			ArrivalAnimationFinished();
			cityData.ArrivalShown = true;
			disableBackButtonHandling = false;
			yield break;
		}

		protected virtual string ArrivalAnimationName {
			get {
				return "ArrivalAni";
			}
		}

		protected virtual void ArrivalAnimationBegun()
		{
			
		}

		protected virtual void ArrivalAnimationFinished()
		{
			
		}

		protected virtual void SetupArrivalSplinePoints(SplinePoint startPoint, SplinePoint endPoint)
		{
			
		}

		/// <summary>
		/// A null result leaves the greetings step out of the arrival sequence.
		/// </summary>
		protected virtual IEnumerator<object> GetArrivalGreetingsTask()
		{
			return null;
		}
		
		/// <summary>
		/// Back closes Goals first, then the in-game menu, and only otherwise exits to the main
		/// menu unless disabled; it always reports the press as handled.
		/// </summary>
		protected override bool HandleAndroidBackButton()
		{
			if (Goals.Opened) {
				Goals.Opened = false;
			} else if (inGameMenuControl.Opened) {
				inGameMenuControl.Hide();
			} else if (!disableBackButtonHandling) {
				OnBtnExitToMenuClick();
			}
			return true;
		}

		/// <summary>
		/// The closing flag turns repeated presses into no-ops; the crossfade then closes this
		/// dialog and opens the main menu.
		/// </summary>
		private void OnBtnExitToMenuClick()
		{
			if (closing) {
				return;
			}
			OnClosing();
			inGameMenuControl.DisableClicks = true;
			new ScreenCrossfade(delegate
			{
				Close();
				new MainMenu();
			});
		}

		protected virtual void OnClosing()
		{
			closing = true;
		}
		
		/// <summary>
		/// After the lives dialog's callback the view is saved and lives and gold are refreshed;
		/// the map is hidden for as long as the child dialog is shown.
		/// </summary>
		private void OnBtnLivesClick()
		{
			childDialog = NeedLives.Show(city, delegate
			{
				SaveViewPosAndApplicationData();
				LivesChanged();
				RefreshMoneyAndResources(false, RefreshFlags.Gold);
			});
			childDialog.OnAfterShow += delegate
			{
				map.Visible = false;
			};
			childDialog.Closed += delegate
			{
				map.Visible = true;
			};
		}
		
		private void OnBtnSoupOfTheDayClick()
		{
			childDialog = new SoupOfTheDayDialog();
		}

		private void OnBtnStarterPackClick()
		{
			// The offer shows when forced active or not yet bought; once shown, the UI hides and
			// root updates pause after the hide animation, and on close updates resume and the UI
			// returns after a 0.2 delay.
			if (The.Application.StarterPackActiveForcedly || !The.Progress.IsPurchased(GameProgress.Purchase.StarterPack)) {
				Shop.Prepare(delegate
				{
					childDialog = new StarterPackOffer();
					childDialog.OnAfterShow += delegate
					{
						HideUi().AnimationStopped += delegate
						{
							((DialogFrame)Root).IsSkipUpdate = true;
						};
					};
					childDialog.Closed += delegate
					{
						((DialogFrame)Root).IsSkipUpdate = false;
						Root.Tasks.Add(ShowUiWithDelayTask(0.2f));
					};
				});
			}
		}
		
		private void OnBtnStoreClick()
		{
			// The store opens only when popups are allowed.
			if (CanShowPopups()) {
				OpenShop();
			}
		}
		
		private void OpenShop()
		{
			// When the shop closes, a map that was closed meanwhile is recreated and inserted
			// after the shop; otherwise updates resume, the UI returns and resources and lives are
			// refreshed. The placement is logged in both cases.
			childDialog = Shop.Prepare(delegate
			{
				new Shop(city, delegate(Dialog sender, bool auto)
				{
					if (IsClosed) {
						Create(city, false).InsertAfter(sender);
					} else {
						((DialogFrame)Root).IsSkipUpdate = false;
						Root.Tasks.Add(ShowUiWithDelayTask(0.2f));
						RefreshMoneyAndResources();
						LivesChanged();
					}
					Toolbox.LogCustomPlacement("map_open");
				}).OnAfterShow = delegate
				{
					HideUi().AnimationStopped += delegate
					{
						((DialogFrame)Root).IsSkipUpdate = true;
					};
				};
				shopButtonHighlight = false;
			});
		}

		/// <summary>
		/// Each goal click flies to the next target, and at the end the enumeration restarts, so
		/// with targets A, B, C the clicks give A, B, C, A; an empty sequence does nothing, and
		/// clicks are ignored while lockDragging is set.
		/// </summary>
		private void SetupFlyAndZoomCycler(Goal goal, IEnumerable<Widget> targets)
		{
			IEnumerator<Widget> it = targets.GetEnumerator();
			goal.Clicked = delegate
			{
				if (!lockDragging) {
					if (!it.MoveNext()) {
						it = targets.GetEnumerator();
						if (!it.MoveNext()) {
							return;
						}
					}
					ZoomAndFlyToFromGoal(it.Current, null, false);
				}
			};
		}

		/// <summary>
		/// Yields bullets of unlocked levels at the given tier that are globally visible; indexes
		/// past bullets.Count are skipped.
		/// </summary>
		private IEnumerable<Widget> LevelsAtTier(int tier)
		{
			for (int i = 0; i < levels.Count; i++) {
				if (cityData.IsLevelUnlocked(i) && cityData.GetTier(i) == tier && i < bullets.Count && bullets[i].GloballyVisible) {
					yield return bullets[i];
				}
			}
		}
		
		/// <summary>
		/// Yields unlocked, visible levels below tier 3, then each unconstructed key building whose
		/// Building_{n}Ani node exists, with n one-based.
		/// </summary>
		private IEnumerable<Widget> GoalsFor100PercentCompletion()
		{
			for (int i = 0; i < levels.Count; i++) {
				if (cityData.IsLevelUnlocked(i) && cityData.GetTier(i) < 3 && i < bullets.Count && bullets[i].GloballyVisible) {
					yield return bullets[i];
				}
			}
			for (int i = 0; i < cityConfig.KeyBuildings.Count; i++) {
				if (!cityData.IsKeyBuildingConstructed(i)) {
					Widget widget = map.TryFind<Widget>(string.Format("Building_{0}Ani", i + 1));
					if (widget != null) {
						yield return widget;
					}
				}
			}
		}
		
		/// <summary>
		/// The handler zooms to maximum scale at a point 30 × scale below the widget (60 at scale
		/// 2), shows a tutorial with the resource icon of the first unbuilt key building, and
		/// pulses uncompleted bullets up to level.
		/// </summary>
		protected Action CreateUnreachedThingClickHandler(int level, Widget finalWidget, string text)
		{
			return delegate
			{
				List<Widget> bulletGroupsToAnimate = GetBulletsWidgetsToRotate(level, false, 0);
				float scale = The.Config.MapScaleMax;
				var vector = new Vector2(0, scale * 30);
				ZoomAndFlyTo(finalWidget.CalcPositionInSpaceOf(map) + vector, scale);
				TutorialData tutorialData = new TutorialData
				{
					Text = text
				};
				TutorialDialog tutorialDialog = NewTutorialDialog(tutorialData);
				SceneElements.LockedKB.SetupResIconInTutorialDialog(tutorialDialog, city, SceneElements.LockedKB.CalcFirstNotBuiltKeyBuildingId(city));
				if (bulletGroupsToAnimate.Count > 0) {
					Root.Tasks.Add(() => RunBulletRotateEffect(bulletGroupsToAnimate, tutorialDialog));
				}
			};
		}
		
		/// <summary>
		/// Collects BulletGroup children of allBullets from startFrom through level inclusive whose
		/// completion matches completed (null matches any), leaving out the mini-marathon level;
		/// since skippedIndex stays -1, the second loop keeps every bullet that has a BulletGroup.
		/// </summary>
		private List<Widget> GetBulletsWidgetsToRotate(int level, bool? completed = false, int startFrom = 0)
		{
			var list = new List<Widget>();
			int skippedIndex = -1;
			Func<int, bool> matchesCompletion = (int l) => !completed.HasValue || cityData.IsLevelCompleted(l) == completed.Value;
			for (int i = startFrom; i <= level; i++) {
				if (matchesCompletion(i) && i < allBullets.Count && (cityData.MiniMarathon == null || cityData.MiniMarathon.Level != i)) {
					list.Add(allBullets[i]);
				}
			}
			var result = new List<Widget>();
			for (int j = 0; j < list.Count; j++) {
				if (j != skippedIndex) {
					Widget bulletGroup = list[j].TryFindNode("BulletGroup") as Lime.Widget;
					if (bulletGroup != null) {
						result.Add(bulletGroup);
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Waits for the flight to end, then, while the given tutorial dialog stays current,
		/// animates each bullet group 0.2 apart with a scale pulse on its parent, pauses 1.5 and
		/// stops the pulses. The finally block stops leftover pulses and restores the parent scales
		/// saved at the start, so leaving mid-cycle leaves no bullet enlarged.
		/// </summary>
		private IEnumerator<object> RunBulletRotateEffect(List<Widget> bulletGroupsToAnimate, TutorialDialog activeTutorialDialog)
		{
			var tasksTags = new List<object>();
			var initialScales = new Dictionary<Widget, Vector2>();
			foreach (Widget bullet in bulletGroupsToAnimate) {
				initialScales[bullet] = bullet.ParentWidget.Scale;
			}
			try {
				while (flyingToViewTarget) {
					yield return null;
				}
				while (TutorialDialog.Instance == activeTutorialDialog) {
					foreach (Widget bulletGroup in bulletGroupsToAnimate) {
						// Current bullets play CurrentAttention; others spin from frame 0 or while
						// already spinning, and otherwise just rotate.
						bool isCurrent = bulletGroup.CurrentAnimation == "Current" || bulletGroup.CurrentAnimation == "CurrentAttention";
						bool canSpin = bulletGroup.AnimationFrame == 0 || bulletGroup.CurrentAnimation == "AttentionSpin";
						if (isCurrent) {
							bulletGroup.TryRunAnimation("CurrentAttention");
						} else {
							bulletGroup.TryRunAnimation((!canSpin) ? "JustRotate" : "AttentionSpin");
						}
						object tag = new object();
						tasksTags.Add(tag);
						Root.Tasks.Add(Toolbox.ScaleInOut(bulletGroup.Parent as Widget, 0.6f, 1.3f), tag);
						yield return 0.2f;
						yield return null;
					}
					yield return 1.5f;
					foreach (object tag in tasksTags) {
						Root.Tasks.StopByTag(tag);
					}
					tasksTags.Clear();
					yield return null;
				}
			} finally {
				foreach (object tag in tasksTags) {
					Root.Tasks.StopByTag(tag);
				}
				foreach (Widget bullet in bulletGroupsToAnimate) {
					bullet.ParentWidget.Scale = initialScales[bullet];
				}
			}
		}
		
		/// <summary>
		/// Building i is tied to zero-based level i * 10 + 9, so building 0 uses level 9 and
		/// building 2 uses level 29.
		/// </summary>
		private void CreateKeyBuildings()
		{
			int count = CityTools.GetConfig(city).KeyBuildings.Count;
			openedBuildingDatas = new OpenedBuildingData[count];
			keyBuildingButtons = new Dictionary<int, Button>();
			for (int i = 0; i < count; i++) {
				SetupKeyBuilding(i, i * 10 + 9);
			}
		}
		
		/// <summary>
		/// Ignored while closing or when popups are blocked; CustomKeyBuildingClick handlers are
		/// tried in order until one returns true, and the restaurant dialog opens only if none
		/// does.
		/// </summary>
		private void KeyBuildingClick(int id)
		{
			if (closing || !CanShowPopups()) {
				return;
			}
			bool handled = false;
			if (CustomKeyBuildingClick != null) {
				Delegate[] invocationList = CustomKeyBuildingClick.GetInvocationList();
				for (int i = 0; i < invocationList.Length; i++) {
					if (((Func<int, bool>)invocationList[i])(id)) {
						handled = true;
						break;
					}
				}
			}
			if (!handled) {
				ShowRestaurantDialog(id);
			}
		}

		/// <summary>
		/// Wraps the image in a clone of BtnBuilding at the image's place; the image position is
		/// converted to container space before unlinking so it does not move on screen, and id 0
		/// plays animation "01". The hit area copies the original build button's geometry, hit-test
		/// method and cloned children.
		/// </summary>
		private Widget CreateBuildButtonFromImage(Widget image, Widget originalBuildButton, int id)
		{
			Widget button = cityStuff["BtnBuilding"].Clone().AsWidget;
			button.InsertBefore(image);
			button.Position = image.Position;
			Widget container = button["BuildingContainer"];
			container.Nodes.Clear();
			Vector2 position = image.CalcPositionInSpaceOf(container);
			image.Unlink();
			container.AddNode(image);
			image.Position = position;
			image.TryRunAnimation(string.Format("{0:00}", id + 1));
			Widget hitTestArea = button["HitTestArea"];
			hitTestArea.Position = originalBuildButton.CalcPositionInSpaceOf(hitTestArea.Parent.AsWidget);
			hitTestArea.Pivot = originalBuildButton.Pivot;
			hitTestArea.Scale = originalBuildButton.Scale;
			hitTestArea.Rotation = originalBuildButton.Rotation;
			hitTestArea.Size = originalBuildButton.Size;
			hitTestArea.HitTestMethod = originalBuildButton.HitTestMethod;
			hitTestArea.Visible = true;
			foreach (Lime.Node item in originalBuildButton.Nodes) {
				hitTestArea.AddNode(item.Clone());
			}
			return button;
		}
		
		/// <summary>
		/// In City.Italy, building 12 uses level 4, and building 0 takes building 12 as its
		/// predecessor instead of id - 1.
		/// </summary>
		protected virtual void SetupKeyBuilding(int id, int level)
		{
			bool isItalyLastBuilding = city == City.Italy && id == 12;
			bool isItalyFirstBuilding = city == City.Italy && id == 0;
			level = ((!isItalyLastBuilding) ? level : 4);
			KeyBuilding keyBuilding = cityData.KeyBuildings[id];
			bool isBuiltInContext = keyBuilding.IsBuiltInContext;
			int count = cityData.Levels.Count;
			int collected;
			int required;
			SceneElements.LockedKB.CalcCollectedResources(city, id, out collected, out required);
			int firstNotBuiltId = SceneElements.LockedKB.CalcFirstNotBuiltKeyBuildingId(cityData);
			int previousId = (!isItalyFirstBuilding) ? (id - 1) : 12;
			// A building is buildable while construction is in progress or once collected
			// resources reach required.
			bool canBuild = keyBuilding.IsBuildingInProgress || collected >= required;
			// For non-Italy id 0 the id == 0 test short-circuits before KeyBuildings[-1] would be
			// read.
			bool showLocked = isItalyLastBuilding || (city != City.Italy && id == 0) || cityData.KeyBuildings[previousId].IsBuildingInProgress || (firstNotBuiltId == id && collected < required) || collected > 0;
			Widget buildImage = map.TryFind<Widget>("Build{0}", id + 1);
			Widget buildBtn = map[$"BuildBtn{id + 1}"];
			Button openedBuildingButton = null;
			Widget buildingAnimation = map.TryFindNode($"Building_{id + 1}Ani") as Lime.Widget;
			Widget originalBuildButton = buildingAnimation.FindNode("Build").AsWidget;
			Widget btn = CreateBuildButtonFromImage(originalBuildButton, buildBtn, id);
			btn.Clicked = delegate
			{
				KeyBuildingClick(id);
			};
			if (buildImage != null) {
				buildImage = CreateBuildButtonFromImage(buildImage, buildBtn, id);
				buildImage.Clicked = btn.Clicked;
				buildImage.Visible = false;
			}
			bool isLastLevelAdvanced = isProgressAdvanced && level == count - 1;
			// A built building first goes through the CustomBuiltKeyBuildingSetup chain; if none
			// handles it and no "Built" animation runs, the static image is shown and the
			// animation node is removed.
			if (isBuiltInContext) {
				bool handled = false;
				if (CustomBuiltKeyBuildingSetup != null && buildingAnimation != null) {
					Delegate[] invocationList = CustomBuiltKeyBuildingSetup.GetInvocationList();
					for (int i = 0; i < invocationList.Length; i++) {
						if (((Func<int, Lime.Node, bool>)invocationList[i])(id, buildingAnimation)) {
							handled = true;
							break;
						}
					}
				}
				if (!handled && (buildingAnimation == null || !buildingAnimation.TryRunAnimation("Built"))) {
					if (buildImage != null) {
						buildImage.Visible = true;
					}
					if (buildingAnimation != null) {
						buildingAnimation.Unlink();
					}
				}
			} else if (canBuild) {
				// Only the first buildable building is recorded in firstNotBuiltKeyBuildingId, as
				// it stays set once it is no longer -1.
				if (firstNotBuiltKeyBuildingId == -1) {
					firstNotBuiltKeyBuildingId = id;
				}
				Widget anim = buildingAnimation;
				anim.Visible = false;
				openedBuildingButton = SetupKeyBuilding_CreateBuildButton(id, anim, false);
				if (!isLastLevelAdvanced) {
					Root.LateTasks.Add(ShowHelperKeyBuildingTextTask(id, openedBuildingButton));
				}
				Goal goal = Goals.CreateGoal(0f, "BuildKB");
				goal.Text = "[368]Cook {0}".Localize(Toolbox.LocalizeAndApplyBracketsWithText(city.KeyBuildingName(id)));
				goal.Clicked = delegate
				{
					ZoomAndFlyToFromGoal(anim, Highlighting.Settings.FromWidget(anim, 1.5f), true);
				};
				// This entry is what PrepareKeyBuildingConstruction later reads for this id.
				openedBuildingDatas[id] = new OpenedBuildingData
				{
					button = openedBuildingButton,
					buildAnimation = anim,
					goal = goal
				};
				SceneElements.LockedKB.SetupKbProgressBar(openedBuildingButton, city, id);
				keyBuildingButtons[id] = openedBuildingButton;
				openedBuildingButton.Clicked += delegate
				{
					// An open tutorial dialog is closed and building starts without the popup
					// check; otherwise building starts only when not closing and popups are
					// allowed.
					if (TutorialDialog.Instance != null) {
						TutorialDialog.Instance.Close();
						Root.Tasks.Add(SetupKeyBuilding_BuildButtonClick(id));
					} else if (!closing && CanShowPopups()) {
						Root.Tasks.Add(SetupKeyBuilding_BuildButtonClick(id));
					}
				};
			} else {
				if (showLocked) {
					openedBuildingButton = SetupKeyBuilding_CreateBuildButton(id, buildingAnimation, true);
					SceneElements.LockedKB.SetupKbProgressBar(openedBuildingButton, city, id);
					// If the building's level is already within cityData.Levels, the click gives a
					// resource hint; otherwise it points to level + 1, so building 1 at level 19
					// says "level 20".
					if (count > level) {
						openedBuildingButton.Clicked += delegate
						{
							Root.Tasks.Add(ShowGetAdditionalResourcesHint);
						};
					} else {
						openedBuildingButton.Clicked += CreateUnreachedThingClickHandler(level, openedBuildingButton, "[]Complete level {0} and gather {1} <Res> </Res> before cooking!".Localize(level + 1, required));
					}
					keyBuildingButtons[id] = openedBuildingButton;
					if (previousId >= 0 && cityData.KeyBuildings[previousId].IsBuildingInProgress) {
						openedBuildingButton.Visible = false;
					}
				}
				if (buildingAnimation != null) {
					buildingAnimation.Unlink();
				}
			}
			// The BuildBtn placeholder is removed once its geometry has been copied into the new
			// buttons.
			buildBtn.Unlink();
		}
		
		/// <summary>
		/// Clones the BtnLocked template with its Id suffixed by "_" and the one-based id, placed
		/// before the animation; locked buttons play "Def" and buildable ones "Shown".
		/// </summary>
		private Button SetupKeyBuilding_CreateBuildButton(int id, Widget buildAnim, bool dontShowBuildButton)
		{
			Lime.Button button = cityStuff["BtnLocked"].Clone() as Lime.Button;
			button.Id = $"{button.Id}_{id + 1}";
			button.InsertBefore(buildAnim);
			button.Position = buildAnim.Position;
			Lime.Node node = button["ImageGroupGroup"];
			if (dontShowBuildButton) {
				node.RunAnimation("Def");
			} else {
				node.RunAnimation("Shown");
			}
			return button;
		}
		
		/// <summary>
		/// Requires openedBuildingDatas[buildingId] from the buildable branch of SetupKeyBuilding;
		/// it removes the button, shows the animation and snaps the view to it at scale 2, and
		/// building 3 at exactly 40 levels or building 7 at 80 starts hiding the matching map
		/// block.
		/// </summary>
		public void PrepareKeyBuildingConstruction(int buildingId) 
		{
			OpenedBuildingData openedBuildingData = openedBuildingDatas[buildingId];
			openedBuildingData.button.Clicked = null;
			openedBuildingData.button.UnlinkAndDispose();
			openedBuildingData.buildAnimation.Visible = true;
			viewPos = openedBuildingData.buildAnimation.CalcPositionInSpaceOf(map);
			viewScale = 2f;
			targetViewScale = viewScale;
			FixMapImmediately();
			Widget widget = null;
			int count = cityData.Levels.Count;
			if (buildingId == 3 && count == 40) {
				widget = Root["MapBlock/Block1"];
			} else if (buildingId == 7 && count == 80) {
				widget = Root["MapBlock/Block2"];
			}
			if (widget != null) {
				widget.RunAnimation("BeforeHide");
			}
		}

		/// <summary>
		/// Construction runs as a task on Root, so it proceeds across later frames.
		/// </summary>
		public void ConstructKeyBuilding(int buildingId)
		{
			Root.Tasks.Add(ConstructKeyBuildingTask(buildingId));
		}
	}
}
