/*
 * Sets up and tears down the city map dialog. Create calls Init, which subscribes to progress
 * loads, runs Loading to build the screen and controls, then Loaded to wire events, tasks, music
 * and regions. Every event handler added in Loaded is removed in Close, which also saves the view
 * unless a reopen stopped it and pauses music so the next map can resume it through PlayMusicSafe.
 * When progress is loaded, ProgressUpdated marks a load still in progress invalid, exits to the
 * menu, or rebuilds the map through Reopen. Tasks on Root run the highlight overlay, starter-pack
 * icon, parallax and stuck-friend prompts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lime;
using LetsEat.Scenes;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;

namespace Match.ScreensAndDialogs
{
	namespace Map
	{
		public partial class Map : Dialog
		{
			protected List<BulletLockKey> bulletLocks = new List<BulletLockKey> ();
			private readonly object showRewardCalendarTaskTag = new object ();
			/// <summary>
			/// Template frame loaded once for each map; bullets, avatars and resource splines are
			/// cloned from it, and Close disposes it.
			/// </summary>
			protected Frame cityStuff = (Frame)Node.CreateFromAssetBundle ("Game/CityStuff");
			internal float flyingToViewTargetSpeed = 100f;
			protected float zoomingSpeedModifier = 1f;
			protected List<Widget> hideGroup = new List<Widget> ();
			protected internal List<Button> bullets = new List<Button> ();
			private List<Button> allBullets = new List<Button> ();
			private int firstNotBuiltKeyBuildingId = -1;
			protected List<Map.BasicCollectible> basicCollectibles = new List<Map.BasicCollectible> ();
			/// <summary>
			/// Pool of 31 button lock keys, numbered 1 to 31.
			/// </summary>
			private Queue<int> buttonsLockKeyQueue = new Queue<int> (Enumerable.Range (1, 31));
			private Vector2 mapLimit = Vector2.Zero;
			private bool checkBulletClickBeforeHandling = true;
			private readonly object handleMiniMarathonTaskTag = new object ();
			/// <summary>
			/// Starts equal to PeriodicUpdateInterval.
			/// </summary>
			private float timeFromLastPeriodicUpdate = 1f;
			private Dictionary<int, Button> keyBuildingButtons = new Dictionary<int, Button> ();
			private readonly object miniMarathonTutorialTaskTag = new object ();

			protected Map ()
			{
			}

			private void Init (City city, bool isAdvanced, int unlockedNewCard, int cheatShowCutscene, bool backgroundLoading)
			{
				this.city = city;
				LastCity = city;
				isProgressAdvanced = isAdvanced;
				this.unlockedNewCard = unlockedNewCard;
				this.cheatShowCutscene = cheatShowCutscene;
				// Drag history arrays are sized here, not where they are declared.
				dragHistory = new Vector2[dragHistorySize];
				dragTimeHistory = new float[dragHistorySize];
				cityConfig = CityTools.GetConfig (city);

				cityData = The.Progress.GetCityData (city);

				// Popups stay off while the map loads, and any earlier sync is stopped before this
				// map subscribes to progress loads.
				RemoteStorage.CanShowPopups = false;
				if (The.SocialManager.TryStopSync ()) {
					Logger.Write ("Stopped previous sync operation when entering Map screen");
				}

				// Subscribed before loading, so progress that arrives during Loading or Loaded
				// reaches ProgressUpdated, which then sets invalid.
				The.SocialManager.ProgressLoaded += ProgressUpdated;

				fromMapOrMainMenu = backgroundLoading;

				Loading ();
				Loaded ();
				AfterLoad.SafeInvoke ();
				The.Progress.LastOpenedCity = city;
				The.ApplicationData.Save ();
			}

			private void InitDummy (City city, Widget map)
			{
				isDummy = true;
				this.city = city;
				isProgressAdvanced = false;
				unlockedNewCard = -1;
				cheatShowCutscene = -1;
				fromMapOrMainMenu = false;

				// The dummy loads the same screen and goals but uses the caller's map widget,
				// skips controls and event subscriptions, and never closes.
				LoadFromFile ("Shell/CityMapScreen", Layer.Screen);
				kumquatRoot = new CityMapScreen (this.Root);
				Goals = new MapGoals (city, kumquatRoot._GoalsDialog, this.Root ["UI/GlobalGoalsIcon"]);

				this.map = map;

				cityConfig = CityTools.GetConfig (city);

				levels = new LevelsGroup (city);
				levels.Load (false);

				CreateCollectiblesHelper ();
			}

			void ProgressUpdated (bool manual)
			{
				// Progress that arrives before Loaded has run only marks the map invalid; Loaded
				// then unsubscribes and stops.
				if (!loaded) {
					invalid = true;
					return;
				}

				// A locked city or an unseen intro sends the player out of the map instead of
				// rebuilding it.
				if (!CityTools.IsUnlocked (city) || !The.Progress.IntroShown) {
					Root.Tasks.Add (ExitToMapTask ());
					return;
				}

				System.Console.WriteLine ("Refreshing map");
				if (!closing) {
					Reopen ();
				}
			}

			private IEnumerator<object> ExitToMapTask ()
			{
				// Exits only after the map has been the top dialog for more than 10 frames in a
				// row; another dialog on top resets the count, and the task ends once the map is
				// closing.
				int cnt = 0;
				closingDueToProgressSync = true;
				while (!closing) {
					if (IsTopDialog ()) {
						if (++cnt > 10) {
							OnBtnExitToMenuClick ();
							yield break;
						}
					} else {
						cnt = 0;
					}
					yield return null;
				}
			}

			private void Loading ()
			{
				LoadFromFile ("Shell/CityMapScreen", Layer.Screen);
				kumquatRoot = new CityMapScreen (this.Root);

				inGameMenuControl = new InGameMenuControl (
					this.Root ["InGameMenu"], OnBtnExitToMenuClick, false, true, InGameMenuControl.ExitButtonType.Globe
				);

				Goals = new MapGoals (city, kumquatRoot._GoalsDialog, this.Root ["UI/GlobalGoalsIcon"]);
				borderTexture = new SerializableTexture (city.GetMapBorderTexturePath ());

				levels = new LevelsGroup (city);
				levels.Load (false);

				// Controls are set up while holding application data first and then the config
				// manager type, in that order.
				lock (The.ApplicationData) {
					lock (typeof(CfgManager)) {
						SetupControls ();
					}
				}

				((Widget)this.Root ["MessagesGroup"]).RunAnimation ("Hidden");
				this.Root ["FacebookGroup"].Visible = true;

				this.Root ["BtnMessages"].Clicked = BtnMessagesClicked;

				this.Root ["BtnRecipeBook"].Clicked += BtnRestaurant_Clicked;
				this.Root ["BtnOptions"].Clicked += () => {
					new Options (true, true, null, true);
				};

				RewardCalendar.UpdateProgress ();
			}

			/// Runs the show animation on the UI widget, optionally leaving the resources bar out.
			/// Returns the UI widget.
			public Widget ShowUi (bool withResBar = true)
			{
				Widget ui = this.Root ["UI"];

				ui.RunAnimation (withResBar ? "Show" : "ShowExceptResBar");

				return ui;
			}

			/// Runs the hide animation on the UI widget, optionally leaving the resources bar out.
			/// Returns the UI widget.
			public Widget HideUi (bool withResBar = true)
			{
				Widget ui = this.Root ["UI"];

				this.Root ["UI"].RunAnimation (withResBar ? "Hidden" : "HiddenExceptResBar");

				return ui;
			}

			private void BtnRestaurant_Clicked ()
			{
				ShowRestaurantDialog ();
			}

			public PassportDialog ShowRestaurantDialog (int? kbIndex = null, PassportParams? customParams = null)
			{
				// Explicit params win. Without a building index and with a new city available the
				// cities page opens, otherwise the passport starts at this city and building.
				var passportParams = customParams ?? (
					kbIndex == null && The.Progress.IsNewCityAvailable ()
					    ? new PassportParams { OpenCitiesPage = true }
					    : new PassportParams { StartCity = city, StartKb = kbIndex });

				var dialog = new PassportDialog (passportParams, city);
				// The map is hidden while the passport is open, and moving to another city closes
				// the map.
				dialog.Opened += () => map.Visible = false;
				childDialog = dialog;
				dialog.Closed += () => map.Visible = true;
				dialog.WentToAnotherCity += Close;

				return dialog;
			}

			private void MEGACHEAT ()
			{
				AddResourcesToCurrentKB (50);
				The.Progress.Gold += 1000;
				// Marks every key building built, and sets forceRefresh only when one changes, so
				// Loaded or later code rebuilds the map.
				for (int i = 0; i < cityData.KeyBuildings.Count; ++i)
				{
					if (!cityData.KeyBuildings [i].IsBuiltInContext)
					{
						forceRefresh = true;
					}
					cityData.KeyBuildings [i].IsBuiltInContext = true;
				}
				// Pads played levels with zero-rated stats up to the level count. Example: 12
				// played of 30 adds 18 entries.
				while (cityData.Levels.Count < levels.Count)
				{
					LevelStats statistics = new LevelStats();
					statistics.rating = 0;
					statistics.topScore = 0;
					cityData.Levels.Add(statistics);
				}
			}

			protected virtual void Loaded ()
			{
				// Runs before loaded is set and before the invalid check.
				LiftUpLastRegionIfRequired (false);

				loaded = true;
				if (invalid) {
					The.SocialManager.ProgressLoaded -= ProgressUpdated;
					return;
				}

				Node likeeGroup = map.TryFindNode ("LikeeGroup");
				if (likeeGroup != null) {
					likeeGroup.Find<SimpleText> ("Text").OverflowMode = TextOverflowMode.Minify;
				}

				foreach (var desc in Root.DescendantsOf<SimpleText> ("DealText"))
				{
					desc.OverflowMode = TextOverflowMode.Minify;
				}

				Node nSignText = map.TryFindNode ("SignText");
				if (nSignText != null)
				{
					foreach (RichText t in nSignText.Nodes.OfType<RichText>())
					{
						Widget w = t;
						w.Text = Toolbox.LocalizeAndStripBracketsWithText (w.Text);
						w.RescaleToFitWidth (0.5f);
					}
				}

				Show ();
				ApplyLocalization ();

				RefreshAvatar ();
				Node soundRoot = map.TryFindNode ("SoundMarkers");
				if (soundRoot != null) {
					// Each distinct marker id becomes one positional sound; the marker node is
					// then unlinked from the map.
					var sounds = soundRoot.Nodes
						.Select (n => n.Id )
						.Distinct ();
					positionalSounds = sounds
						.Select (sound => new PositionalSound (soundRoot, sound, city))
						.ToList ();
					soundRoot.Unlink ();
				}

				The.Application.OrientationChanged += OrientationChanged;
				ZalveLinManager.ProductPurchased += PurchaseHandler;
				ZalveLinManager.RestorePurchasesSuccess += Reopen;
				FBMessages.OnLifeAdded += LivesChanged;
				The.SocialManager.Synced += FacebookSynced;
				The.SocialManager.TrySync ();

				// A camera set during loading starts the root in its cutscene state.
				Root.RunAnimation (camera == null ? "Normal" : "Cutscene");

				Root.Tasks.Add (UpdateHighlightTask ());

				if (The.Progress.CanShowStarterPackPromotion ()) {
					Root.Tasks.Add (UpdateStarterPackIcon ());
				} else {
					Root ["StarterPackGroup"].Visible = false;
				}

				UpdateSoupOfTheDayIcon ();

				if (fromMapOrMainMenu) {
					Root.Tasks.Add (Toolbox.Timer (.7f, () => {
						playingVO = PlayGreetings ();
					}));
				}
				Root.Updating += Update;
				Root.Tasks.Add (DragTask);
				Root.Updated += UpdateCamera;
				Root.Tasks.Add (LateMapFixTask);
				UpdateLogInGoal ();

				// A pending forced refresh rebuilds the map right after loading.
				if (forceRefresh)
				{
					forceRefresh = false;
					Reopen();
				}

				// A highlight requested for the next visit becomes active now; the flags are
				// static, so they outlive a map.
				if (enableShopButtonHighlightNextTime)
				{
					enableShopButtonHighlightNextTime = false;
					shopButtonHighlight = true;
				}
				PlayCityMusic ();
				Root.Tasks.Add (MonitorStuckFriendsTask);

				profilingState = new ProfilingState ();

				SetupRegions ();
				Root.Tasks.Add (UpdateParallax);

				Root.Tasks.Add (MonitorSoupOfTheDayTask);
			}

			private IEnumerator<object> UpdateParallax ()
			{
				Widget parallaxWidget = Root ["Parallax"];
				// Maps parallaxValue 0..250 onto the animation time between the Parallax and End
				// markers. Example: markers at 1 s and 3 s with value 125 give 0.5, so time 2 s;
				// values over 250 clamp to 3 s.
				double startTime = parallaxWidget.Markers.Find ("Parallax").Time;
				double endTime = parallaxWidget.Markers.Find ("End").Time;
				double duration = endTime - startTime;

				const float maxParallaxValue = 250.0f;

				while (true)
				{
					float value = parallaxValue / maxParallaxValue;
					double time = (duration * value + startTime).Clamp (startTime, endTime);
					parallaxWidget.AnimationTime = time;
					yield return null;
				}
			}

			private void SetupRegions ()
			{
				Widget drawBorders = map["DrawBordersHere"];
				// Each border frame is drawn through a proxy placed under the DrawBordersHere
				// node.
				foreach (Frame frame in map ["MapBlock"].DescendantsOf<Frame> ("_Border"))
				{
					RenderProxyWidget borderProxy = new RenderProxyWidget (frame, map);
					drawBorders.AddNode (borderProxy);
				}

				Root ["MapBlock/Block1"].RunAnimation ("Play");
				Root ["MapBlock/Block2"].RunAnimation ("Play");

				Root ["MapBlock/Block1/Btn"].Clicked = ShowNoContentTipIfRequired;
				Root ["MapBlock/Block2/Btn"].Clicked = ShowNoContentTipIfRequired;

				// mapLimit starts at Block1's position. Region 2, when available and unlocked,
				// hides Block1 and moves the limit to Block2; region 3 hides Block2 and sets the
				// limit to zero.
				mapLimit = Root ["MapBlock/Block1"].Position;
				if (new MapRegionInfo (city, 2) <= The.Config.LastRegion &&
					cityData.LastUnlockedRegion >= 2)
				{
					Root ["MapBlock/Block1"].Visible = false;
					mapLimit = Root ["MapBlock/Block2"].Position;
				}

				if (new MapRegionInfo (city, 3) <= The.Config.LastRegion &&
					cityData.LastUnlockedRegion >= 3)
				{
					Root ["MapBlock/Block2"].Visible = false;
					mapLimit = Vector2.Zero;
				}

				// When the target region is beyond the last unlocked one, the next region may
				// open.
				if (GetCurrentRegion ().Region > cityData.LastUnlockedRegion)
				{
					OpenNextRegionIfRequired ();
				}
			}

			private MapRegionInfo GetCurrentRegion ()
			{
				return MapRegionInfo.Min (CityExtensions.GetTargetRegion (city), The.Config.LastRegion);
			}

			private IEnumerator<object> LateMapFixTask ()
			{
				// Waits one frame so layout is done before the map is fixed.
				yield return null;
				FixMapImmediately ();
			}

			protected virtual void PlayCityMusic ()
			{
				PlayMusicSafe (city.FolderName () + "/Map");
			}

			protected static void PlayMusicSafe (string musicName)
			{
				string fileToCheck = "Audio/Music/" + musicName + ".sound";
				// Falls back to the generic "Map" track when the city track file is missing. Music
				// paused by Close resumes only if the name matches, and the saved sound is cleared
				// either way.
				string actualMusicName = AssetBundle.Current.FileExists (fileToCheck) ? musicName : "Map";
				if (savedSound != null && savedSound.Item1 == actualMusicName)
				{
					The.SoundManager.ResumeMusic (savedSound);
				}
				else
				{
					The.SoundManager.PlayMusic (actualMusicName, true, 1);
				}
				savedSound = null;
			}

			protected virtual Sound PlayGreetings ()
			{
				return Toolbox.PlayRandomVOFromFolder (city.Id () + "/Welcome");
			}

			private void LivesChanged ()
			{
				resourcesBar?.UpdateLives ();
			}

			private void UpdateLogInGoal ()
			{
				// Any existing goal is removed first, so the goal is rebuilt with current text and
				// added only while the social account is not connected, at priority 15.
				if (logInGoal != null)
				{
					Goals.RemoveGoal (logInGoal);
					logInGoal = null;
				}
				bool isConnected = The.SocialManager.IsConnected;
				if (logInGoal == null && !isConnected)
				{
					logInGoal = Goals.CreateGoal (15f, "FBConnect");
					Toolbox.SetupSocialNodes (logInGoal.Slot);
					logInGoal.Text = "[894]Log in to Gummy Drop!".Localize ();
					logInGoal.Clicked = () => {
						Goals.Opened = false;
						The.SocialManager.ShowLoginOrStatusDialog ("logingoal"); 
					};
				} else if (logInGoal != null & isConnected)
				{
					Goals.RemoveGoal (logInGoal);
					logInGoal = null;
				}
			}

			private void OrientationChanged ()
			{
				FixMapImmediately ();
				Update (0);
			}

			private void Reopen ()
			{
				Reopen (false, true);
			}

			private void Reopen (bool isAdvanced, bool leaveMusic, Action<Map> afterOpen = null)
			{
				// Closes the calendar, tutorial and child dialog, and disables the close-time save
				// so the old map does not overwrite progress just loaded.
				if (closing) return;
				rewardCalendarDialogInstance?.Close ();
				if (TutorialDialog.Instance != null)
				{
					TutorialDialog.Instance.Close ();
				}
				if (childDialog != null && !childDialog.IsClosed)
				{
					childDialog.Close ();
				}
				dontSaveOnClose = true;
				leaveMusicOnClose = leaveMusic;
				// A map that is not shown or not attached is only closed, not recreated.
				if (Root.Visible && Root.Parent != null)
				{
					Close ();
					InvalidateMiniMarathon ();
					Map map = Map.Create (this.city, isAdvanced);
					afterOpen?.Invoke (map);
					int buildingId;
					// The new map starts the construction of a key building that is still in
					// progress.
					if (NeedShowKeyBuildingConstruct (out buildingId))
					{
						map.PrepareKeyBuildingConstruction (buildingId);
						map.ConstructKeyBuilding (buildingId);
					}
				} else
				{
					Close ();
				}
			}

			private bool NeedShowKeyBuildingConstruct (out int buildingId)
			{
				// Italy with 5 played levels maps to building 12. Otherwise each 10 levels unlock
				// the next building: 30 levels give id 2, and 9 give -1, which returns false.
				if (city == City.Italy && cityData.Levels.Count == 5)
				{
					buildingId = 12;
				} else
				{
					int targetCity = cityData.Levels.Count / 10;
					buildingId = targetCity - 1;
				}

				return buildingId >= 0 && buildingId < cityData.KeyBuildings.Count && cityData.KeyBuildings [buildingId].IsBuildingInProgress;
			}

			protected internal Button GetBullet (int level)
			{
				// Returns null for levels past the played and current ones, which have no entry in
				// bullets.
				if (level >= bullets.Count)
					return null;
				return bullets [level];
			}

			private void BtnMessagesClicked ()
			{
				// When the flag is set, the button handles login and sync errors; otherwise it
				// opens the messages dialog.
				if (isFbButtonEnabled)
				{
					if (!The.SocialManager.IsConnected)
					{
						The.SocialManager.ShowLoginOrStatusDialog ("messages");
					} else if (!The.SocialManager.IsSyncing && RemoteStorage.SyncError != null)
					{
						if (RemoteStorage.SyncError == "<UnsupportedServerProgressVersion>")
						{
							childDialog = new AlertDialog ("[539]Your current server progress was uploaded by a newer version of the game.\nPlease download the latest version of the game to sync your progress.");
						} else
						{
							childDialog = new NetworkErrorDialog ();
						}
					}
				}
				else
				{
					IEnumerator<object> resourceTask = null;
					FBMessages dialog = new FBMessages ();
					// A money change starts a coin flight; money is refreshed on close only when
					// no flight was started.
					dialog.MoneyChanged += () =>
					{
						RefreshMessagesButton ();
						resourceTask = FlyCoinsTask ();
						Root.LateTasks.Add (resourceTask);
					};

					dialog.OnAfterShow += () => map.Visible = false;

					dialog.Closed += () =>
					{
						map.Visible = true;
						RefreshMessagesButton ();
						LivesChanged ();
						if (resourceTask == null)
						{
							RefreshMoneyAndResources ();
						}
					};
				}
			}

			private IEnumerator<object> FlyCoinsTask ()
			{
				const int amount = 10;
				// Flies 10 coins, each 0.05 s apart plus one frame. In portrait they start 200
				// units right of the messages group.
				float delay = .5f / amount;
				for (int i = 0; i < amount; ++i)
				{
					FlyCoins (Root ["MessagesGroup"].Position + (The.Application.IsPortraitOrientation ? new Vector2 (200, 0) : Vector2.Zero), Vector2.One);
					yield return delay;
					yield return null;
				}
			}

			public override void Close ()
			{
				// Already closed maps and dummies return at once, so repeated calls do nothing.
				if (IsClosed || isDummy) return;
				childDialog = null;
				OnClosing ();
				inGameMenuControl.DisableClicks = true;
				messageCount = -1;
				The.SocialManager.ProgressLoaded -= ProgressUpdated;
				The.SocialManager.Synced -= FacebookSynced;
				The.Application.OrientationChanged -= OrientationChanged;
				ZalveLinManager.ProductPurchased -= PurchaseHandler;
				ZalveLinManager.RestorePurchasesSuccess -= Reopen;
				FBMessages.OnLifeAdded -= LivesChanged;
				// The marathon's handler ends with this map: a reopen settles the marathon after the
				// close, while this map still hides.
				Root.Tasks.StopByTag (handleMiniMarathonTaskTag);
				// Greeting audio fades over half a second instead of cutting off.
				if (playingVO != null && !playingVO.IsStopped)
				{
					playingVO.Stop (0.5f);
				}
				if (!dontSaveOnClose)
				{
					SaveViewPosAndApplicationData (false);
				}
				if (!leaveMusicOnClose)
				{
					// The paused music is kept so the next map's PlayMusicSafe can resume it.
					savedSound = The.SoundManager.PauseMusic (0.5f);
				} else
				{
					savedSound = null;
				}
				if (positionalSounds != null)
				{
					foreach (PositionalSound ps in positionalSounds)
					{
						ps.Stop ();
					}
				}
				base.Close ();
				// The template frame is disposed after the base close.
				cityStuff.Dispose ();
			}

			private void ShowHighlight (Highlighting.Settings settings)
			{
				if (CanShowHighlight ())
				{
					highlightSettings = settings;
					// A request waits up to this timer; UpdateHighlightTask drops pending settings
					// once the timer reads exactly zero.
					highlightTimer = 5f;
				}
			}

			private IEnumerator<object> UpdateHighlightTask ()
			{
				Color4 baseColor = highlighting.Root.Color;
				// The overlay starts fully transparent and fades in to its original color when
				// shown.
				highlighting.Root.Color = baseColor * Color4.FromFloats (1, 1, 1, 0);
				while (true)
				{
					if (highlightSettings == null || !CanShowHighlight () || !HighlightIsInView ())
					{
						if (highlightSettings != null && highlightTimer == 0)
						{
							highlightSettings = null;
						}
						yield return null;
						continue;
					}

					// Settings are consumed at once, so a new request during display ends the hold
					// and gets shown next.
					highlighting.Init (highlightSettings);
					highlightSettings = null;
					yield return Toolbox.FadeIn (highlighting.Root, baseColor, 0.5f);
					highlightTimer = 3f;
					while (highlightTimer > 0 && !Input.WasMousePressed () && highlightSettings == null)
					{
						yield return null;
					}
					// An interrupted highlight fades out in 0.25 s, an expired one in 0.8 s.
					yield return Toolbox.FadeOut (highlighting.Root, highlightTimer > 0 ? 0.25f : 0.8f);
					yield return 0.5f;
					yield return null;
				}
			}

			private bool CanShowHighlight ()
			{
				return IsTopDialog () &&
				TutorialDialog.Instance == null &&
				camera == null &&
				!closing;
			}

			private bool HighlightIsInView ()
			{
				if (highlightSettings == null)
					return false;
				// The highlight counts as in view when any target position lies inside the world
				// rectangle.
				Vector2[] positions = highlightSettings.Positions.Select (t => t ()).ToArray ();
				Rectangle rect = new Rectangle (Vector2.Zero, The.World.Size);
				return positions.Any (p => rect.Contains (p));
			}

			private IEnumerator<object> UpdateStarterPackIcon ()
			{
				Widget root = Root ["StarterPackGroup"];
				root.RunAnimation ("Show");
				while (The.Progress.CanShowStarterPackPromotion ())
				{
					yield return null;
				}
				root.RunAnimation ("Hide");
				root.AnimationStopped += () => root.Visible = false;
			}

			protected void SaveViewPosAndApplicationData (bool syncFacebook = true)
			{
				// The target scale is stored instead of the current one, so a restored view lands
				// at the settled zoom.
				cityData.MapViewScale = targetViewScale;
				cityData.MapViewPos = viewPos;
				The.ApplicationData.Save ();
				if (syncFacebook)
				{
					The.SocialManager.TrySync ();
				}
			}

			private void InvalidateMiniMarathon ()
			{
				// A running marathon is cleared once the player is past its level, and marked
				// finished when the player is exactly at it. Example: marathon level 20 with 21
				// played levels clears it; with 20 it is finished.
				if (cityData.MiniMarathon != null && cityData.MiniMarathon.IsRunning ())
				{
					if (cityData.Levels.Count > cityData.MiniMarathon.Level)
					{
						cityData.MiniMarathon = null;
					} else if (cityData.Levels.Count == cityData.MiniMarathon.Level)
					{
						cityData.MiniMarathon.WasFinished = true;
					}
				}
			}

			private void FacebookSynced ()
			{
				RefreshAvatar ();
				LivesChanged ();

				// Two seconds after sync, helper requests are added for social rewards not yet
				// earned.
				Root.Tasks.Add (Lime.Task.Delay (2f, () => {
					if (!The.Progress.IsFacebookRewardLifeAchieved)
					{
						AddLifeRequestFromHelper ();
					}
					if (!The.Progress.IsFacebookRewardMoneyAchieved)
					{
						AddMoneyRequestFromHelper ();
					}
				}));

				RefreshMessagesButton ();
				UpdateLogInGoal ();
				// A map invalidated during loading exits to the menu once sync completes.
				if (invalid)
				{
					invalid = false;
					OnBtnExitToMenuClick ();
				}
			}

			private IEnumerator<object> MonitorStuckFriendsTask ()
			{
				while (true)
				{
					// Every half second plus a frame, stuck-friend help is offered only while
					// connected, on top, and not in a camera sequence, drag lock or closing.
					if (!invalid &&
						The.SocialManager.IsConnected && 
						IsTopDialog () && 
						camera == null &&
						!lockDragging &&
						!closing)
					{
						HelpStuckFriends.ShowIfNecessary ();
					}
					yield return 0.5f;
					yield return null;
				}
			}

			private void AddLifeRequestFromHelper ()
			{
				// The fixed request id keeps the helper's life request from being added twice; the
				// money request below uses its own id.
				string requestId = "Helper_000";
				if (The.SocialDatabase.Requests.Find (request => request.Id == requestId) == null)
				{
					The.SocialDatabase.AddRequest (new SocialRequest {
						Id = requestId,
						FriendId = "@Helper",
						Type = SocialRequestType.SendLife.GetId (),
						Message = SocialRequestType.SendLife.GetMessage ()
					});
				}
				AddHelperToSocialUsers ();
			}

			private void AddMoneyRequestFromHelper ()
			{
				string requestId = "Helper_001";
				if (The.SocialDatabase.Requests.Find (request => request.Id == requestId) == null)
				{
					The.SocialDatabase.AddRequest (new SocialRequest {
						Id = requestId,
						FriendId = "@Helper",
						Type = SocialRequestType.Send500Coins.GetId (),
						Message = SocialRequestType.Send500Coins.GetMessage ()
					});
				}
				AddHelperToSocialUsers ();
			}

			private void AddHelperToSocialUsers ()
			{
				// The helper user is added only when no user with its id exists.
				SocialUser helper = SocialUser.CreateHelper ();
				if (The.SocialDatabase.Users.Find (u => u.Id == helper.Id) == null)
				{
					The.SocialDatabase.Users.Add (helper);
				}
			}

			private void RefreshAvatar ()
			{
				foreach (Button bullet in bullets)
				{
					new AvatarElement (bullet ["FbAvatar/AvatarContainer"]).SetCurrentUserAvatar ();
				}
			}

			public void RefreshMoneyAndResources ()
			{
				RefreshMoneyAndResources (true, RefreshFlags.All);
			}

			protected void RefreshMoneyAndResources (bool immediate = true, RefreshFlags flags = RefreshFlags.All)
			{
				// Each flag bit picks what to refresh; gold goes to the coin display, immediately
				// by default.
				if ((flags & RefreshFlags.Gold) != 0)
				{
					resourcesBar.CoinsUpdater.Set (The.Progress.Gold, immediate);
				}
				if (((flags & RefreshFlags.Resources) != 0))
				{
					int actualCalories, maxCalories;
					int kbIndex = LockedKB.CalcFirstNotBuiltKeyBuildingId (city);
					LockedKB.CalcCollectedResources (city, kbIndex, out actualCalories, out maxCalories);
				}
			}

			private void RefreshMoney (bool immediate = true)
			{
				RefreshMoneyAndResources (immediate, RefreshFlags.Gold);
			}
		}
	}
}
