/*
 * Runs the main menu screen. The constructor wires the buttons, starts the intro music and sets
 * the social group's starting animation. It also subscribes to language-change and sync events,
 * and Close unsubscribes from them again. Update polls every frame for Escape, changes in social
 * connection state, cheat keys and a forced-update lock. Play and the city cheats all go through
 * TryLoadCity, which checks the city's bundle, sets closing and hands off to MapLoader, which
 * closes this menu after the fade-in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Exception = System.Exception;
using Match.ScreensAndDialogs.SceneElements;
using Yuzu;

namespace Match {

	public class MainMenu : Dialog {

		enum FBGroupStatus {
			Disconnected,
			Connecting,
			Connected
		}
		/// <summary>
		/// Ensures Update opens the UpdateForcer dialog at most once for this menu instance.
		/// </summary>
		bool forceUpdateDialogActivated;
		/// <summary>
		/// Set once a city load or the intro starts. It blocks further loads, the Play button, the
		/// back-button confirmation and download error alerts.
		/// </summary>
		bool closing;
		readonly bool isAfterTutorial;

		/// <summary>
		/// True while BundleDownloadFinished is attached to every city bundle; Close detaches it
		/// again.
		/// </summary>
		bool bundleDownloadCallbacksSet;
		Widget fbGroup;
		/// <summary>
		/// The last animation state applied to fbGroup. Update starts a transition only when the
		/// state it derives differs from this one.
		/// </summary>
		FBGroupStatus fbStatus;
		/// <summary>
		/// Toggled from the debug menu; when true, the connected branch is forced in both the
		/// constructor and Update.
		/// </summary>
		bool simulateConnected;

		AvatarElement avatarElement;

		/// <summary>
		/// Captured at construction so that SocialManager_Synced can tell whether a sync changed
		/// the player name.
		/// </summary>
		string prevPlayerName;

		public MainMenu(bool isAfterTutorial = false) : base("Shell/MainMenu", "Show", Layer.Screen) {
			this.isAfterTutorial = isAfterTutorial;
			FtueTracker.Instance.Log(FtueTracker.Screen.Main);

			// The group may be absent from the scene, so every use of fbGroup below is guarded by
			// a null check.
			fbGroup = Root.TryFind<Widget>("BtnFBGroup");
			Root["BtnOptions"].Clicked = () => {
				FtueTracker.Instance.Log(FtueTracker.Action.Tap_Options);
				var o = new Options(true, true);
				// Shows a fresh chef message once the options dialog closes.
				o.Closed += ShowChefsMessage;
			};
			Root["BtnPlay"].Clicked = PlayClicked;

			Root.SafeClicked("BtnFacebookLoggedOut", BtnFacebook_Clicked);
			Root.SafeClicked("BtnFacebookLoggedIn", BtnFacebook_Clicked);

			if (The.ApplicationData.playWelcomeBack) {
				// The flag is cleared before the voice is scheduled, so it plays only once, half a
				// second after the menu opens.
				The.ApplicationData.playWelcomeBack = false;
				Root.Tasks.Add(Toolbox.Timer(0.5f, () => The.SoundManager.PlayVoice("WelcomeBack", false, 2.0f, 0.0f, false, 0.7f)));
			}

			The.SoundManager.PlayMusic("Tutorial/INTRO_LOOP", true);

			avatarElement = new AvatarElement(Root["Avatar"]);
			avatarElement.SetCurrentUserAvatar();

            RemoteStorage.CanShowPopups = true;

			The.SocialManager.CheckFacebookStaleness();

			Toolbox.LogCustomPlacement("mainmenu_shown");

			if (fbGroup != null) {
				fbGroup.Find<SimpleText>("UserName").OverflowMode = TextOverflowMode.Ellipsis;
				// Parsed as (connected && avatar loaded) || simulateConnected.
				if (The.SocialManager.IsConnected && The.SocialDatabase.Me.AvatarTextureLoaded || simulateConnected) {
					fbGroup.RunAnimation("Connected");
					FillFacebookInfo();
					fbStatus = FBGroupStatus.Connected;
				} else if (The.SocialManager.IsSyncing) {
					fbGroup.RunAnimation("Connecting");
					fbStatus = FBGroupStatus.Connecting;
				} else {
					fbGroup.RunAnimation("Disconnected");
					fbStatus = FBGroupStatus.Disconnected;
				}
				The.SocialManager.LoginGameServer();
			}
			Root.Updating += Update;

			// RecreateScreen rebuilds the menu on a language change; Close removes this handler so
			// the closed instance no longer reacts.
			SelectLang.OnLanguageChanged += RecreateScreen;

			ShowChefsMessage();
			ShowUI();

			prevPlayerName = The.Progress.PlayerName;
			The.SocialManager.Synced += SocialManager_Synced;
			ShowUpdateMessageIfNeeded();

			// The stash is cleared and saved before the abandon event fires, so each abandoned
			// level is reported once.
			if(The.Progress.LevelStash != null) {
				var levelStash = The.Progress.LevelStash;
				The.Progress.LevelStash = null;
				The.ApplicationData.Save();
				// Fires a progression "level" / "abandon" analytics event built from the stashed
				// location and user stats.
				Kontagent.FireEvent(Kontagent.Category.Progression, "level", "abandon", Kontagent.StatsAction.End, 0, new Kontagent.StatStandard(), levelStash.LocationStats, levelStash.UserStats, new Kontagent.StatBalances(), new Kontagent.StatFlags(), new Kontagent.StatAbTest());
			}
		}

		static void BtnFacebook_Clicked() {
			FtueTracker.Instance.Log(FtueTracker.Action.Tap_Connect);
			The.SocialManager.ShowLoginOrStatusDialog("mainmenu");
		}

		void SocialManager_Synced() {
			// A changed player name picks a new message, because several messages contain
			// {player_name}.
			if (prevPlayerName != The.Progress.PlayerName) {
				ShowChefsMessage();
			}
			ShowUpdateMessageIfNeeded();
		}

		static void ShowUpdateMessageIfNeeded() {
			lock (The.Progress) {
				// Shows the critical update message once: LastShownUpdateMessage is set to 1
				// before the dialog opens, so later calls fail the < 1 test.
				if (The.Progress.SinceVersion == "1" && The.Progress.LastShownUpdateMessage < 1) {
					The.Progress.LastShownUpdateMessage = 1;
					new Match.Source.ScreensAndDialogs.UpdateMessage(Match.Source.ScreensAndDialogs.UpdateMessage.CriticalUpdates[1]);
				}
			}
		}

		void ShowUI() {
			Root["BtnOptAni"].RunAnimation("Show");
			Root["UIGroup"].RunAnimation("Show");
			Root["HostAnimated"].RunAnimation("Show");
		}

		protected override bool HandleAndroidBackButton()
		{
			// While closing, no confirmation is shown, but true is still returned, so the back
			// press is consumed either way.
			if (!closing)
			{
				new Confirmation("[2449]Exit from game placeholder", () =>
				{
					// The flag is raised only around this call, so the base activity handles this
					// one back press and later presses come back to the game.
					Application.CallBaseAndroidActivityOnBackPressed = true;
					ActivityDelegate.Instance.Activity.OnBackPressed();
					Application.CallBaseAndroidActivityOnBackPressed = false;
				}, true);
			}
			return true;
		}

		public override void Close() {
			// Detaches the download callback from every city bundle, so a finished download no
			// longer reaches this closed menu.
			if (bundleDownloadCallbacksSet) {
				SetCitiesDownloadCallback(null);
				bundleDownloadCallbacksSet = false;
			}
			The.SoundManager.StopMusic(0.3f);

			RemoteStorage.CanShowPopups = false;
			SelectLang.OnLanguageChanged -= RecreateScreen;
			The.SocialManager.Synced -= SocialManager_Synced;
			base.Close();
		}

		void ShowChefsMessage() {
			Root["Message"].RunAnimation("Show");
			var firstMessage = "[]You look like a star today! Let's Cook!";
			var messageAfterTutorial = "[]Time to cook! Let's have some fun!";
			var messages = new[] { firstMessage, messageAfterTutorial,
				"[]It's showtime, Chef {player_name}!",
				"[]Your fans are ready for some cooking action!",
				"[]Everyone loves that smile of yours, Chef!",
				"[]You have excellent taste!",
				"[]I missed you, Chef {player_name}!",
				"[]WHAM! Chef {player_name} is coming!",
				"[]You look ready to make some customers very happy!",
				"[]Cooking is an art so let's create!",
				"[]Wecome back! It's good to see your sunshine!"
			};
			var txt = Root["ChefMessage"] as IText;
			// Precedence: the after-tutorial text wins, then the first-time text until the intro
			// is shown, and otherwise a random pick from the whole array, which also includes the
			// first two messages.
			if (isAfterTutorial) {
				txt.Text = messageAfterTutorial;
			} else if (!The.Progress.IntroShown) {
				txt.Text = firstMessage;
			} else {
				txt.Text = messages[Mathf.RandomInt(0, messages.Length - 1)];
			}
			txt.OverflowMode = TextOverflowMode.Ellipsis;
		}

		void FillFacebookInfo() {
			Root["UserName"].Text = The.SocialDatabase.Me.Name;
			avatarElement.SetCurrentUserAvatar();
		}

		void RecreateScreen() {
			// Opens a new menu with isAfterTutorial left false.
			Close();
			new MainMenu();
		}

		void Update(float delta) {
			if (Root.Input.WasKeyPressed(Key.Escape)) {
			    Lime.Application.Exit();
			}

			if (fbGroup != null) {
				// Connected means (connected && not syncing) || simulateConnected. Each branch
				// runs its animation only on a change of state, so it is not restarted every
				// frame.
				if (The.SocialManager.IsConnected && !The.SocialManager.IsSyncing || simulateConnected) {
					if (fbStatus != FBGroupStatus.Connected) {
						fbGroup.RunAnimation("Connect");
						FillFacebookInfo();
						fbStatus = FBGroupStatus.Connected;
					}
				} else if (The.SocialManager.IsSyncing) {
					if (fbStatus != FBGroupStatus.Connecting) {
						fbGroup.RunAnimation("Connecting");
						fbStatus = FBGroupStatus.Connecting;
					}
				} else if (fbStatus != FBGroupStatus.Disconnected) {
					// Leaving Connected plays the "Disconnect" transition; leaving Connecting
					// jumps straight to "Disconnected".
					fbGroup.RunAnimation(fbStatus == FBGroupStatus.Connected ? "Disconnect" : "Disconnected");
					fbStatus = FBGroupStatus.Disconnected;
				}
			}

			if(Globals.CheatsEnabled) {
				if (Root.Input.WasKeyPressed(Key.Space)) {
					new CitySelector(city => {
						if (city.HasValue) {
							TryLoadCity(city.Value);
						}
					});
				}
				if (Root.Input.WasKeyPressed(Key.W))
				{
					new WheelOfFortuneFree(Purchases.CoinPacksProductIds[0]);
				}
			}

			// Cycles to the next profile in sorted order and wraps around. For example, with
			// stored profiles "b" and "c" and owner "a", the list is [a,b,c] and index 0 becomes
			// 1, giving "b"; with owner "c", index 2 becomes 3 and wraps to 0, giving "a".
			if (Globals.CheatsEnabled && Root.Input.WasKeyPressed(Key.BackSpace) && The.ApplicationData.ProfilesDB.Count > 0) {
				List<string> users = new List<string>();
				foreach (var user in The.ApplicationData.ProfilesDB) {
					users.Add(user.Key);
				}
				users.Add(The.ApplicationData.ProgressOwner);
				users.Sort();
				int currentUserIndex = users.IndexOf(The.ApplicationData.ProgressOwner);
				currentUserIndex++;
				if (currentUserIndex >= users.Count) {
					currentUserIndex = 0;
				}
				The.ApplicationData.SwitchProgress(users[currentUserIndex], NewProgressAction.MakeFresh);
			}

			if (Globals.CheatsEnabled && Root.Input.WasKeyPressed(Key.BackSlash)) {
				// The current owner is not in ProfilesDB here, so it adds one to the total, is
				// listed as 1, and the stored profiles are numbered from 2.
				Logger.Write("Total users on this device: {0}", The.ApplicationData.ProfilesDB.Count + 1);
				Logger.Write("1: {0} (current)", The.ApplicationData.ProgressOwner);
				int n = 2;
				foreach (var user in The.ApplicationData.ProfilesDB) {
					Logger.Write("{0}: {1}", n, user.Key);
					++n;
				}
			}

			// Opens the forced-update dialog only when this menu is on top, not closing, no
			// version check is running and the game is locked.
			if (!closing && !forceUpdateDialogActivated && IsTopDialog() && !UpdateForcer.IsCheckInProgress() && UpdateForcer.IsGameLocked()) {
				forceUpdateDialogActivated = true;
				new UpdateForcer();
			}
		}

		public override void FillDebugMenuItems(RainbowDash.Menu menu) {
			base.FillDebugMenuItems(menu);
			const string defaultLanguage = "EN";
			// Falls back to "EN" when no current language is set; the label and the request both
			// use this value.
			string lang = string.IsNullOrEmpty(AssetBundle.CurrentLanguage) ? defaultLanguage : AssetBundle.CurrentLanguage;
			var main = menu.Section("Main");
			main.Item("Reset progress", () => {
				The.ApplicationData.Progress = new GameProgress();
				The.ApplicationData.Progress.Init();
			});
			main.Item("Reset tutorials", () => The.Progress.ShownTutorials.Clear());
			main.Item("Reset Soup of the Day", The.Progress.ResetSoupEventCheat);
			main.Item("Select Language", () => new SelectLang());
            main.Item($"Load external dictionary ({lang})", () => {
				string url = $"http://loctool.example/loctool/api/export.php?p=LetsCook&l={lang}&f=text";
				var dialog = new DownloadingDialog(new[] { url });
				dialog.Finished += delegate(Exception error) {
					if (error != null) {
						new AlertDialog(error.Message);
					} else {
						var stream = dialog.Results[0];
						// Rewinds the downloaded stream to its start before the dictionary is
						// applied, since it may be positioned at its end after the download.
						stream.Seek(0, System.IO.SeekOrigin.Begin);
						The.Application.ApplyDictionary(stream);
						new AlertDialog(string.Format("Loaded {0} entries", Lime.Localization.Dictionary.Count));
					}
				};
			});
			main.Item("Clear DLC cache", DLCBundles.ClearCache);
			main.Item("Simulate authorizing", () => simulateConnected = !simulateConnected);
            main.Item("Crash", () => {
                Node crashNode = null;
                // Dereferences a null node, which throws a NullReferenceException.
                crashNode.Id = "Crash";
            });

			const string dlcDisabled = "Enable";
			const string dlcEnabled = "Disable";
			// The label is chosen when the menu is built. The action flips the config value
			// between 0 and 1, and the third delegate ties the item to the skins bundle being
			// installed.
			main.Item(Toolbox.ChristmasSkin() ? $"{dlcEnabled} Christmas features" : $"{dlcDisabled} Christmas features", () => {
				The.Config.ChristmasSkin = Toolbox.ChristmasSkin() ? 0 : 1;
				ApplyCristmasSkin();
			}, () => DLCBundles.Skins.Installed);

			main.Item(Toolbox.HalloweenSkin() ? $"{dlcEnabled} Halloween features" : $"{dlcDisabled} Halloween features", () => {
				The.Config.HalloweenSkin = Toolbox.HalloweenSkin() ? 0 : 1;
				ApplyHalloweenSkin();
			}, () => DLCBundles.Skins.Installed);

			main.Item(Toolbox.HalloweenMuertosSkin() ? $"{dlcEnabled} Muertos features" : $"{dlcDisabled} Muertos features", () => {
				The.Config.HalloweenMuertosSkin = Toolbox.HalloweenMuertosSkin() ? 0 : 1;
				ApplyHalloweenSkin();
			}, () => DLCBundles.Skins.Installed);

			main.Item(DLCBundle.UseLocalServer ? "Use default bundle server" : "Use local bundle server (\\\\bundlehost.example 192.168.0.32)", () => DLCBundle.UseLocalServer = !DLCBundle.UseLocalServer);

			main.Item("Open updates dialog", () => new Match.Source.ScreensAndDialogs.UpdateMessage("Second soft-launch updates".Localize()));
			main.Item("Show Uptime", () => {
				var dlg = new AlertDialog($"Uptime: {TimeServer.GetDeviceUptime()}");
				dlg.Root.Updated += ((time) => {
					dlg.Root["Title"].Text = $"Uptime: {TimeServer.GetDeviceUptime()}";
				});
			});
			main.Item("Show Sync Tip dialog", () => {
				Root.Tasks.Add(UnsupportedServerProgressVersion.Show());
			});

			main.Item("Levels Sandbox", () => {
				var tool = LevelsSandbox.Open();
				// Hides this menu's frame while the tool is open and, when the tool closes, shows
				// it again and plays "Theme".
				if (tool != null && Root is DialogFrame) {
					(Root as DialogFrame).Hidden = true;
					tool.Closed += () => {
						(Root as DialogFrame).Hidden = false;
						The.SoundManager.PlayMusic("Theme", true, 1f);
					};
				}
			});

			main.Item("Levels Bot", () => {
				var tool = LevelsBotDialog.Open();
				if (tool != null && Root is DialogFrame) {
					(Root as DialogFrame).Hidden = true;
					tool.Closed += () => {
						(Root as DialogFrame).Hidden = false;
						The.SoundManager.PlayMusic("Theme", true, 1f);
					};
				}
			});

			var disk = menu.Section("Tools");
			disk.Item("Fill disk space", () => Utility.FillDiskSpace());
			// Measured once when the menu is built, so the label shows the size at that moment.
			long diskSpace = Utility.GetFilledDiskSpace();
			disk.Item(diskSpace > 0 ? string.Format("Free disk space ({0})", Toolbox.FormatBytes(diskSpace)) : "Free disk space", () => Utility.FreeDiskSpace());

			var cityItems = menu.Section("Open city");
			var cityItems2 = menu.Section("Open city and complete previous");
			foreach (City cityEach in Toolbox.GetEnumValues<City>()) {
				City cityCopy = cityEach;
				// Each closure captures cityCopy, so every item loads the city it was created for.
				CreateCityMenuItem(cityItems, cityEach, () => TryLoadCity(cityCopy));
				CreateCityMenuItem(cityItems2, cityEach, () => LoadCityAndCompleteAllPrevious(cityCopy));
			}
            var promoItems = menu.Section("Promo cheats");
            promoItems.Item("Reset seven day promo status", () => {
                The.Progress.IsSevenDayPromoClaimed = false;
                The.ApplicationData.Save();
            });
			main.Item("Show AppData path", () => new AlertDialog(ApplicationData.GetDataFilePath()));

			main.Item("Spam notifications", SpamNotifications);
		}

		void SpamNotifications() {
			Root.Tasks.Add(SpamNotificationsTask);
		}

		/// <summary>
		/// Cancels all pending notifications, then schedules ten numbered 0 to 9, waiting five
		/// seconds between them while a LockingFrame over The.World is held.
		/// </summary>
		static IEnumerator<object> SpamNotificationsTask() {
			LocalNotifications.CancelAll();
			using (new LockingFrame(The.World)) {
				for (int i = 0; i < 10; ++i) {
					LocalNotifications.ScheduleNotification($"Message number {i}", 0, 100 + i);
					yield return 5.0f;
				}
			}
		}

		/// <summary>
		/// The label is "Id (downloading N%)" during a download. It is the plain Id when there is
		/// no bundle or the bundle is installed, and Id plus "  -" otherwise. The label refreshes
		/// every frame until the menu is hidden, when the handler is removed.
		/// </summary>
		void CreateCityMenuItem(RainbowDash.Section s, City city, Action activated = null) {
			Func<string> GetCityText = () => {
				var bundle = city.GetBundle();
				return bundle != null && bundle.Downloading ? string.Format("{0} (downloading {1}%)", city.Id(), bundle.Progress) : (bundle == null || bundle.Installed ? city.Id() : city.Id() + "  -");
			};
			var item = s.Item(GetCityText(), activated);
			UpdateHandler itemUpdateHandler = delta => {
				item.Text = GetCityText();
			};
			Root.Updating += itemUpdateHandler;
			s.Menu.Hidden += () => Root.Updating -= itemUpdateHandler;
		}

		void BundleDownloadFinished(bool cancelled, System.Exception error) {
			// Cancelled downloads and errors that arrive after the menu started closing produce no
			// alert.
			if (error != null && !closing) {
				new AlertDialog("Error downloading city: " + error.Message);
			}
		}

		/// <summary>
		/// Returns true only when the bundle attaches. It returns false while a download is
		/// running, and when attaching fails it either resumes a partial download or asks via
		/// NeedDownload; both paths check the network first.
		/// </summary>
		static bool CheckBundleInternal(City city) {
			var bundle = city.GetBundle();
			if (bundle.Downloading) {
				return false;
			}
			if (!bundle.Attach()) {
				Action startDownload = () => {
					if (!Toolbox.IsNetworkAvailable()) {
						new NoInternetConnectionDialog();
					} else {
						bundle.StartDownload();
					}
				};
				if (bundle.PartiallyDownloaded) {
					startDownload();
				} else {
					new NeedDownload(city.GetBundle(), city.GetLocalizationName(), startDownload);
				}
				return false;
			}
			return true;
		}

		public static bool CheckBundle(City city) {
			// A city without a bundle passes straight through to loading.
			if (city.GetBundle() == null) {
				return true;
			}
			return CheckBundleInternal(city);
		}

		void LoadCityAndCompleteAllPrevious(City cityToLoad) {
			foreach(var c in CityTools.EnumerateCities()) {
				// Cities are compared by their enum order, so every non-event city ordered before
				// the target is marked complete.
				if (!c.IsEventCity() && c < cityToLoad) {
					CityTools.CheatComplete(c, The.Progress);
				}
			}
			TryLoadCity(cityToLoad);
		}

		void TryLoadCity(City city) {
			// Once closing is set, repeated calls do nothing, which prevents two MapLoaders from
			// starting.
			if (closing) {
				return;
			}
			if (CheckBundle(city)) {
				closing = true;
				// This flag is set on every load through this method, including a load from the
				// Play button.
				Match.ScreensAndDialogs.Map.Map.EnteredWithACheat = true;
		        // MapLoader calls Close after its fade-in, so the menu stays under the transition
		        // until then.
		        new MapLoader(city, afterFadeIn: Close);
			} else if (!bundleDownloadCallbacksSet) {
				// Attached only once per menu, so the download error alert can report a failure
				// for whichever city is being fetched.
				SetCitiesDownloadCallback(BundleDownloadFinished);
				bundleDownloadCallbacksSet = true;
			}
		}

		static void SetCitiesDownloadCallback(FileDownloader.DownloadCallback callback) {
			foreach(var city in Toolbox.GetEnumValues<City>()) {
				if (city.GetBundle() != null) {
					city.GetBundle().DownloadCompletionCallback = callback;
				}
			}
		}

		void CheatSetLanguage(string lang) {
			The.Application.SetLanguage(lang);
			Close();
			new MainMenu();
		}

		void OnBtnExitClick() {
		}

		/// <summary>
		/// The tap is logged before the closing check, so taps made while closing are logged too.
		/// </summary>
		void PlayClicked() {
		    FtueTracker.Instance.Log(FtueTracker.Action.Tap_Play);

			if (closing)
			{
				return;
			}

			if (!The.Progress.IntroShown)
			{
				//VN
				closing = true;
				Close();
				new VNIntro();
				return;
			}

		    var city = The.Progress.LastOpenedCity;
			var cityBundle = city.GetBundle();
			// Uses the last opened city when its bundle is installed or the network is available;
			// otherwise it falls back to City.Italy.
			if ((cityBundle != null && cityBundle.Installed) || Toolbox.IsNetworkAvailable()) {
		        TryLoadCity(city);
		    } else {
		        TryLoadCity(City.Italy); // The first City.
			}
		}

	}

}
