/*
 * Shows a rotatable globe of city pins beside a sliding side panel that lists every city in an
 * ordered chain, and lets the player pick a city, see its info popup, and then play it, download
 * it or unlock it. Setup starts many per-frame coroutine tasks on Root. These tasks poll shared
 * flags such as closing, the lock flags, cityInfoPopupShown and selectedCitySlot, and react to
 * input, timers and progress. Most selection goes through SelectCity, which cancels any unfinished
 * selection before SelectCityTask closes and reopens the popup. Changes that reshape the chain go
 * through Reopen, which builds a fresh GlobalMap at the same node position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CO.Valmelia.Sdk.Core;
using Lime;
using Match.Passport;
using Match.RewardDialogs;
using Match.Social;
using Match.Tutorial;
using RainbowDash;

namespace Match {
	partial class GlobalMap : Dialog {
		private const float MinScale = 0.85f;
		private const float MaxScale = 2.25f;
		private const float CloudsScaleFactor = 2;
		private const float LookAtCityBackwardScale = 1;
		/// <summary>
		/// These keys index each Button's EnableMask, so a transition lock and a tutorial lock can
		/// be set and cleared independently. UnlockButtons only sets the bit for the key it is
		/// given.
		/// </summary>
		private const int TransitionButtonsLockKey = 1;
		private const int SidePanelTutorialLockKey = 2;

		/// <summary>
		/// Appended as the last link of the chain. GetCurrentCityInfo returns it once the current
		/// city is completed, and many checks compare against it to show the ComingSoon state
		/// instead of play or lock states.
		/// </summary>
		private CityInfo comingSoonCityInfo;
		private Widget cityInfoPopup;
		private bool listOpened;
		/// <summary>
		/// LookAtCity stops this task if it is still running before it starts a new look.
		/// GlobeRotationTask clears it when it finishes.
		/// </summary>
		private Task currentLookTask;
		private bool cityInfoPopupShown;
		/// <summary>
		/// While true, ShowPopupsTask and ShowTutorialsTask wait before showing anything.
		/// PreTransit sets it and TransitionTask clears it.
		/// </summary>
		public bool Animating;
		/// <summary>
		/// True while SelectCityTask runs. It is reset in a finally block so that every exit path
		/// clears it.
		/// </summary>
		private bool cityInfoPopupLocked;
		/// <summary>
		/// Set by BeforeClose. The polling loops end and button handlers return early once it is
		/// set, so actions are not started on a closing dialog.
		/// </summary>
		private bool closing;
		/// <summary>
		/// While true, coasting rotation is cancelled and the unlocked play button does nothing.
		/// SelectCityTask and SelectCityForTutorial also wait for it to clear, which serves as the
		/// signal that a globe rotation has finished.
		/// </summary>
		private bool manualRotationLocked;
		private bool pinsLocked;
		private bool pinchZoomLocked;
		private ListView cityListView;
		private InGameMenuControl inGameMenuControl;
		/// <summary>
		/// The list widget of the selected city. GetSelectedCity and PlayIcoName derive the
		/// selected city from this widget's CitySlotData.
		/// </summary>
		private Widget selectedCitySlot;
		private SlideController slideController;
		private bool sidePanelFlashing;
		/// <summary>
		/// Set by GlobeRotationTask for its whole run. LookAtCity ignores a non-immediate request
		/// for the same target while it is set.
		/// </summary>
		private CityInfo lookTarget;
		/// <summary>
		/// The tutorial loops wait on these three flags. Each one also becomes true once its
		/// tutorial dialog closes. PinPickerTask sets pinPickDone on a real pick.
		/// </summary>
		private bool zoomDone;
		private bool zoomOutLocked;
		private bool rotationDone;
		private bool pinPickDone;
		private Widget globeArea;
		private WidgetInput globeInput;
		private bool disableBackButtonHandling;
		/// <summary>
		/// Set by SelectCityTask right after LookAtCity. A play-button press only plays when its
		/// slot is the selected one and this is true; otherwise the press re-selects the city.
		/// </summary>
		private bool selectedCityCentered;
		/// <summary>
		/// Makes sure the "free_city_unlock" placement is logged at most once per GlobalMap
		/// instance. SetupCitySlot and UnlockTimerTask share this flag.
		/// </summary>
		private bool shownFreeCityUnlockPlacement;
		private ScoreUpdater voucherCounter;
		private Widget fbAvatarsGroup;
		private List<SocialUser> fbFriends = new List<SocialUser>();
		private List<Widget> fbAvatarSlots = new List<Widget>();
		/// <summary>
		/// Index of the friend shown in the first avatar slot. The Swapped marker advances it, and
		/// ShowCityInfoPopup resets it to 0.
		/// </summary>
		private int fbFrontFriend;
		private RenratecCrossPromoGames selectedPromo = RenratecCrossPromoGames.None;
		/// <summary>
		/// The most recent SelectCityTask. SelectCity stops it if it has not completed, so two
		/// selections never run their popup sequences at once.
		/// </summary>
		private Task activeSelectCityTask;

		/// <summary>
		/// Static, so it survives Reopen and applies to every GlobalMap created afterwards.
		/// IsCityUnlocked, IsUnlockedByPromo and the temporary-unlock checks consult it.
		/// </summary>
		public static bool AllCitiesAreUnlocked { get; private set; }

		public bool DisableBackButtonHandling {
			get { return disableBackButtonHandling; }
			set { disableBackButtonHandling = value; }
		}

		/// <summary>
		/// The setter only calls Open or Close when the requested state differs from the current
		/// one, so assigning the current state does nothing.
		/// </summary>
		private bool SidePanelOpened {
			get { return slideController.IsOpened; }
			set {
				if (slideController.IsOpened == value) {
					return;
				}
				if (value) {
					slideController.Open();
				} else {
					slideController.Close();
				}
			}
		}

		/// <summary>
		/// Builds the chain in a fixed order: available promo-unlocked event cities, then the
		/// available cities in flow order, then the coming-soon entry last. The list order,
		/// Next/Prev paths and transition marker names all follow this order.
		/// </summary>
		private void InitCityInfoChain() {
			IEnumerable<City> eventCities =
				Toolbox.GetEnumValues<City>().Where(c => c.IsEventCity() && c.IsAvailable() && c.IsUnlockedByPromo());
			foreach (City city in eventCities) {
				cityInfoChain.Add(new ActualCityInfo(city));
			}
			foreach (City city in Toolbox.EnumerateAvailableCitiesInFlow()) {
				cityInfoChain.Add(new ActualCityInfo(city));
			}
			cityInfoChain.Add(comingSoonCityInfo);
		}

		private CityInfoChain cityInfoChain = new CityInfoChain();

		private readonly SerializableTexture PinLockedTexture = new SerializableTexture(
			"Shell/GlobalMap/PinRed");

		private readonly SerializableTexture PinTexture = new SerializableTexture(
			"Shell/GlobalMap/Pin");

		private readonly SerializableTexture PinPlayTexture = new SerializableTexture(
			"Shell/GlobalMap/PinPlay");

		private readonly SerializableTexture PinLasVegasTexture = new SerializableTexture(
			"Shell/GlobalMap/PinGold");

		private readonly SerializableTexture PinGoldCheckMarkTexture = new SerializableTexture(
			"Shell/GlobalMap/CheckGold");

		private readonly SerializableTexture PinPromoTexture = new SerializableTexture(
			"Shell/GlobalMap/PinPromo");

		private readonly SerializableTexture PinPromoPlayTexture = new SerializableTexture(
			"Shell/GlobalMap/PinPromoPlay");

		/// <summary>
		/// The current globe scale. ManualRotationTask divides rotation by it, and
		/// PlayGroupControlTask uses it as the popup's base scale.
		/// </summary>
		private float scale = 1.0f;
		/// <summary>
		/// When true, AfterShow restores the saved globe scale. PreTransit clears it so the
		/// transition can restore the scale itself at the end.
		/// </summary>
		private bool autoRestoreScale = true;

		public GlobalMap()
			: base("Shell/GlobalMap", "Show", Layer.Screen) {
		}

		/// <summary>
		/// The selection is captured before the passport opens. When the passport closes, a
		/// crossfade builds a new map and reselects that city immediately if the new chain still
		/// contains it; otherwise it selects the current city.
		/// </summary>
		private void OpenPassport() {
			CityInfo selectedCity = GetSelectedCity();
			PassportDialog.Open(GetCityForPassport(), () => {
				new ScreenCrossfade(() => {
					var globalMap = new GlobalMap();
					var cityToSelect = globalMap.cityInfoChain.Contains(selectedCity) ? selectedCity : GetCurrentCityInfo();
					globalMap.SelectCity(cityToSelect, true);
				}, true, true);
			});
		}

		/// <summary>
		/// Prefers the first city with unclaimed rewards and falls back to the player's current
		/// city.
		/// </summary>
		private static City GetCityForPassport() {
			City? city = CityTools.GetFirstCityWithUnclaimedRewards();
			if (city != null) {
				return city.Value;
			}
			return The.Progress.GetCurrentCity();
		}

		/// <summary>
		/// Any progress load replaces the dialog through Reopen, whatever the manual flag says.
		/// Close unsubscribes this handler.
		/// </summary>
		private void ProgressUpdated(bool manual) {
			Reopen();
		}

		/// <summary>
		/// Runs once per frame until closing. It does nothing unless exactly two touches are on the
		/// globe and pinch zoom is not locked.
		/// </summary>
		private IEnumerator<object> PinchZoomTask() {
			while (!closing) {
				yield return null;
				if (globeInput.GetNumTouches() != 2 || pinchZoomLocked) {
					continue;
				}
				float distanceBetweenFingers =
					(Dialog.Input.GetTouchPosition(0) - Dialog.Input.GetTouchPosition(1)).Length;
			}
		}

		private IEnumerator<object> MouseWheelZoomTask() {
			while (!closing) {
				yield return null;
			}
		}

		private void SetScale(float value, bool applyToProgress = false) {}

		/// <summary>
		/// Runs for the dialog's lifetime. Repeated Escape presses are harmless because
		/// OnBtnExitClick returns once closing is set.
		/// </summary>
		private IEnumerator<object> HandleEscTask() {
			while (true) {
				if (Dialog.Input.WasKeyPressed(Key.Escape)) {
					OnBtnExitClick();
				}
				yield return null;
			}
		}

		/// <summary>
		/// Between drags, the last velocity keeps coasting while friction removes velocity*3*delta
		/// each frame. For example, at delta 0.02 a velocity of 500 drops to 470. Coasting stops
		/// once the length falls to 1 or below. The per-frame angle is velocity*delta*0.003/scale,
		/// so at twice the scale the globe turns half as fast.
		/// </summary>
		private IEnumerator<object> ManualRotationTask() {
			var velocity = Vector2.Zero;
			var globeNode = Root["CityPlayGroup"];
			while (!closing) {
				float xRotation = 0;
				float zRotation = 0;
				while (!globeInput.WasMousePressed()) {
					float delta = Task.Current.Delta;
					float friction = 3f;
					if (manualRotationLocked) {
						velocity = Vector2.Zero;
					}
					if (velocity.Length > 1) {
						velocity -= velocity * friction * delta;

						// The % 360 applies to the per-frame increment alone, because *, / and %
						// share precedence and run left to right. For example, velocity.X 470,
						// delta 0.02 and scale 1 add about 0.028.
						zRotation += (velocity).X * delta * 0.003f / scale % 360;
						xRotation += (velocity).Y * delta * 0.003f / scale % 360;
					}
					yield return null;
				}
				Vector2 startPos = globeInput.MousePosition;
				var velocityMeter = new VelocityMeter();
				yield return null;
			}
		}

		/// <summary>
		/// Switches the side panel to its city page and stops the highlight on the city-list tab
		/// button.
		/// </summary>
		private void SelectSidePanelPage() {
			Root["SidePanelStuff"].RunAnimation("ToCity");
			Root["BtnCityListPage/Highlight"].RunAnimation("Stop");
		}

		/// <summary>
		/// A city must always be available. The cheat flag only bypasses its own unlock state.
		/// </summary>
		private static bool IsCityUnlocked(CityInfo cityInfo) {
			return cityInfo.IsAvailable() && (AllCitiesAreUnlocked || cityInfo.IsUnlocked());
		}

		private CityInfo FindPinByScreenPoint(Vector2 point) {
			return null;
		}

		private void RotateGlobe(Quaternion initialOrientation, float xRotation, float zRotation, Action clampAction = null) {
		}

		/// <summary>
		/// Rotates +Z by the orientation and measures the tilt theta = acos(v.Z). If theta goes
		/// past 1.3 radians, it turns back about X by the excess, in the direction given by the
		/// sign of v.Y, and returns true. For example, v.Z 0.2 gives theta about 1.369, so it
		/// corrects by about 0.069.
		/// </summary>
		private static bool ClampGlobeRotation(ref Quaternion rotation) {
			var v = (new Vector3(0, 0, 1)) * Matrix44.CreateRotation(rotation);
			float theta = (float)Math.Acos(v.Z);
			float delta = theta - 1.3f;
			if (delta > 0) {
				var axis = new Vector3(1, 0, 0);
				var q = Quaternion.CreateFromAxisAngle(axis, v.Y.Sign() * delta);
				rotation = q * rotation;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The X-axis quaternion is placed to the left of the initial orientation and the Z-axis
		/// one to the right. The two drag angles are therefore composed on opposite sides of the
		/// current orientation instead of around one fixed frame.
		/// </summary>
		private static Quaternion CalcGlobeRotation(Quaternion initialOrientation, float xRotation,
			float zRotation) {
			var zRotationQ = Quaternion.CreateFromAxisAngle(new Vector3(0, 0, 1), zRotation);
			return Quaternion.CreateFromAxisAngle(new Vector3(1, 0, 0), xRotation)*
					   initialOrientation * zRotationQ;
		}

		/// <summary>
		/// SetupSidePanel has to run before anything that calls FindCitySlot, because that searches
		/// cityListView, which SetupCityListPage creates. The tasks added below all run on Root and
		/// stop with it.
		/// </summary>
		private void Setup() {
			SetupVouchers();
			SetupSidePanel();
			SetupPins();
			SetupPromoEvent();
			SetupDailyEventMark();
			SetupPaths();
			Root.Tasks.Add(CheatMenuTask(), null);
			Root.Tasks.Add(ManualRotationTask(), null);
			Root.Tasks.Add(PinchZoomTask(), null);
			Root.Tasks.Add(MouseWheelZoomTask(), null);
			Root.Tasks.Add(HandleEscTask(), null);
			Root.Tasks.Add(PinPickerTask(), null);
			Root.Tasks.Add(CheckNewEventsTask(), null);
			Root.Tasks.Add(ShowPopupsTask(), null);
			Root.Tasks.Add(UpdatePopupPositionTask(), null);
			Root.Tasks.Add(UpdateVacationLabelTask(), null);
			Root.Tasks.Add(RefreshInviteFriendsButtonsTask(), null);
			((Root["BtnUseTravelVouchers"]["Title"] as IText).OverflowMode) =
				TextOverflowMode.ShrinkToFit;
			((Root["BtnGoTravel"]["Title"] as IText).OverflowMode) = TextOverflowMode.ShrinkToFit;
			((Root["DailyEvent"]["Timer"] as IText).OverflowMode) = TextOverflowMode.ShrinkToFit;
			// Every city whose bundle is not yet installed gets the shared completion callback and
			// its own watcher task. Close removes the callbacks.
			foreach (CityInfo cityInfo in cityInfoChain) {
				DLCBundle dlcBundle = cityInfo.GetBundle();
				if (dlcBundle != null && !dlcBundle.Installed) {
					dlcBundle.DownloadCompletionCallback = BundleDownloadingCompleted;
					Root.Tasks.Add(WatchCityDownloadingTask(cityInfo, dlcBundle), null);
				}
			}
			// Using the ticket clears the kept flag and switches the vacation art. If the popup is
			// open on a locked real city, it is rebuilt so it can offer the ticket, since the
			// Vacation state requires the kept flag to be false.
			Root["Vacation/BtnUseTicket"].Clicked = () => {
				The.Progress.UniversalTicketKept = false;
				Root["Vacation/Stuff"].RunAnimation("Vacation");
				if (cityInfoPopupShown) {
					CityInfo selectedCity = GetSelectedCity();
					if (selectedCity != null && selectedCity != comingSoonCityInfo &&
						!selectedCity.IsUnlocked()) {
						Root.Tasks.Add(ShowCityInfoPopup(GetSelectedCity(), false), null);
					}
				}
			};
			Root["RenratecBtn"].Clicked += ShowRenratecInterstitial;			
			// The cross-promo corner is hidden while the in-game menu is shown and shown again
			// when the menu hides.
			inGameMenuControl.WillShow += () => Root["Renratec"].RunAnimation("Hide");
			inGameMenuControl.WillHide += () => Root["Renratec"].RunAnimation("Show");
			UpdateRenratecInterstitial();			
			var cityEventBar = Root["CityEvent"];
			(cityEventBar["CityEventTitle"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;
			(cityEventBar["Timer"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;
			InitFbAvatarSlots();
		}

		/// <summary>
		/// All checks must pass. The feature must be enabled in config, the configured level minus
		/// one must be unlocked, and there must be a non-empty user id. If a cohort list is
		/// configured, it must contain the id's last character.
		/// </summary>
		private static bool InviteFriendsEnabled() {
			if (The.Config.InviteFriendsEnabled == 0) {
				return false;
			}
			var minLevel = The.Config.InviteFriendsMinLevel-1;
			if (!The.Progress.ItalyData.IsLevelUnlocked(minLevel)) {
				return false;
			}
			var raveId = GetRaveID();
			// The empty check comes first, so raveId.Length-1 below is never negative.
			if (raveId == "") {
				return false;
			}
			var cohorts = The.Config.InviteFriendsCohorts;
			// A null list admits everyone. Otherwise, for example, an id ending in '7' passes only
			// if the cohorts contain '7'.
			if (cohorts != null && !cohorts.Contains(raveId[raveId.Length-1])) {
				return false;
			}
			return true;
		}

		private static string GetRaveID() {
			return RaveUsers.Current != null ? RaveUsers.Current.RaveId : "";
		}

		/// <summary>
		/// Compares the connection state every frame and rebuilds the buttons only when it changes.
		/// </summary>
		private IEnumerator<object> RefreshInviteFriendsButtonsTask() {
			var isConnected = The.SocialManager.IsConnected;
			RefreshInviteFriendsButtons();
			while (true) {
				yield return null;
				if (isConnected != The.SocialManager.IsConnected) {
					isConnected = The.SocialManager.IsConnected;
					RefreshInviteFriendsButtons();
				}
			}
		}

		/// <summary>
		/// At most one of the three groups is shown. The gift shows when connected and the reward
		/// is untaken, the free life when connected and it is taken, and the connect button when
		/// not connected. Handlers are assigned rather than added, so repeated refreshes do not
		/// stack them.
		/// </summary>
		private void RefreshInviteFriendsButtons() {
			var isConnected = The.SocialManager.IsConnected;
			var enabled = InviteFriendsEnabled();
			Root["FreeGiftGroup"].RunAnimation(enabled && isConnected && !The.Progress.InviteFriendsRewardTaken ? "Def" : "Hidden");
			Root["FreeLifeGroup"].RunAnimation(enabled && isConnected && The.Progress.InviteFriendsRewardTaken ? "Def" : "Hidden");
			Root["ConnectWithFriendsGroup"].RunAnimation(enabled && !isConnected ? "Def" : "Hidden");
			Root["BtnGift"].Clicked = () => ShowFreeGiftPopup();
			Root["BtnFreeLife"].Clicked = () => ShowFreeGiftPopup();
			Root["BtnConnectFriends"].Clicked = () => The.SocialManager.ShowLoginOrStatusDialog();
		}

		/// <summary>
		/// Both buttons stay disabled while the popup task runs, so a second popup cannot open. The
		/// task re-enables them when it finishes.
		/// </summary>
		private void ShowFreeGiftPopup() {
			Root.Find<Button>("BtnFreeLife").Enabled = false;
			Root.Find<Button>("BtnGift").Enabled = false;
			Root.Tasks.Add(ShowFreeGiftPopupTask());
		}

		private IEnumerator<object> ShowFreeGiftPopupTask() {
			// A reward is only generated while it has not been taken. Otherwise the popup gets
			// null and nothing is granted below.
			ChestBonus reward = !The.Progress.InviteFriendsRewardTaken ? The.Config.InviteFriendsReward.TryGenerateBonus(true) : null;
			var popup = new FreeGiftPopup(reward);
			yield return popup.WaitForDisappear();
			// The reward is granted only when friends were actually invited. It is applied, marked
			// as taken and saved before the gift group swaps to the free-life group.
			if (popup.FriendsInvited && reward != null) {
				yield return new RandomReward(new List<ChestBonus> { reward }, RewardDialog.BoxType.Super).WaitForDisappear();
				reward.Apply(Kontagent.Location.Map, The.Progress);
				The.Progress.InviteFriendsRewardTaken = true;
				The.ApplicationData.Save();
				Root["FreeGiftGroup"].RunAnimation("Hide");
				yield return Root["FreeGiftGroup"];
				Root["FreeLifeGroup"].RunAnimation("Show");
				yield return Root["FreeLifeGroup"];
			}
			Root.Find<Button>("BtnFreeLife").Enabled = true;
			Root.Find<Button>("BtnGift").Enabled = true;
		}

		/// <summary>
		/// Collects slots named FBFriendSlot1, FBFriendSlot2 and so on until the first missing
		/// index. Clicking any slot starts the Swap animation unless it is already running.
		/// </summary>
		private void InitFbAvatarSlots() {
			int n = 0;
			fbAvatarSlots.Clear();
			fbAvatarsGroup = Root["BtnFBFriends/Group"];
			Widget container = fbAvatarsGroup["FbAvatarFriends"];
			for (;;) {
				Widget slot = container.TryFind<Widget>("FBFriendSlot" + (n + 1));
				if (slot == null) {
					break;
				}
				slot.Clicked = () => {
					if (!container.IsRunning) {
						container.RunAnimation("Swap");
					}
				};
				fbAvatarSlots.Add(slot);
				n++;
			}
			// At the Swapped marker the front index advances modulo the friend count, and slot i
			// shows friend (front+i) % count. For example, with 3 friends and front 2, the slots
			// show friends 2, 0 and 1.
			container.Markers["Swapped"].CustomAction = () => {
				fbFrontFriend++;
				fbFrontFriend %= fbFriends.Count;
				for (int i = 0; i < fbFriends.Count; i++) {
					fbAvatarSlots[i]["FBAvatarImage"].Texture = fbFriends[(fbFrontFriend + i) % fbFriends.Count].AvatarTexture;
				}
			};
		}

		/// <summary>
		/// Re-evaluates the cross-promo choice once per second for as long as the task runs.
		/// </summary>
		private IEnumerator<object> UpdateRenratecInterstitialTask() {
			while (true) {
				yield return 1f;
				UpdateRenratecInterstitial();
			}
		}

		/// <summary>
		/// Vouchers are shown only when travelling is enabled and passports are not suppressed. The
		/// counter is set immediately, without animation.
		/// </summary>
		private void SetupVouchers() {
			if (Toolbox.IsTravellingEnabled() && !The.Progress.ShouldSuppressPassports()) {
				Root["TravelVoucherGroup"].RunAnimation("Show");
				RefreshVoucherCounter(true);
			} else {
				Root["TravelVoucherGroup"].RunAnimation("Hidden");
			}
		}

		private void RefreshVoucherCounter(bool immediate = true) {
			voucherCounter.Set(The.Progress.Vouchers, immediate);
		}

		/// <summary>
		/// Builds a pin for every available chain city and then for the coming-soon entry. It is
		/// re-run whenever an unlock changes or the chain loses a city.
		/// </summary>
		private void SetupPins() {
			foreach (City city in EnumerateAvailableCitiesFromChain()) {
				SetupPin(cityInfoChain[city]);
			}
			SetupPin(comingSoonCityInfo);
		}

		private void SetupPaths() {
		}

		private void SetupPin(CityInfo cityInfo) {
		}

		/// <summary>
		/// Records where each press starts. A click counts as a pick only if the pointer moved less
		/// than 15 units, so a drag that rotates the globe never selects a pin. For example, a
		/// press at (100,100) released at (110,108) is 12.8 away and picks; released at (120,100)
		/// it does not.
		/// </summary>
		private IEnumerator<object> PinPickerTask() {
			var mouseStartPosition = Vector2.Zero;
			while (!closing) {
				yield return null;
				if (globeInput.WasMousePressed()) {
					mouseStartPosition = globeInput.MousePosition;
				}
				if (pinsLocked || !globeArea.WasClicked()) {
					continue;
				}
				if ((globeInput.MousePosition - mouseStartPosition).Length >= 15) {
					continue;
				}
				var cityInfo = FindPinByScreenPoint(globeInput.MousePosition);
				if (cityInfo != null) {
					SelectCity(cityInfo, false, true);
					pinPickDone = true;
				}
			}
		}

		/// <summary>
		/// bounced makes the following happen once per opening. While the panel is being dragged
		/// open the list is scrolled to the top. When it is fully open the list scrolls to the
		/// current city if that slot is not fully visible. Hiding the panel resets the flag.
		/// </summary>
		private void SetupSidePanel() {
			var sidePanelGroup = Root["SidePanelStuff"];
			var bounced = false;
			slideController =
				new SlideController(
					sidePanelGroup, Root["SidePanelButton"] as Button, sidePanelGroup.Width, Vector2.Left, sidePanelGroup);
			slideController.Opening = OnOpenSidePanel;
			slideController.Dragging = () => {
				if (!bounced) {
					cityListView.ScrollPosition = 0;
				}
			};
			slideController.Opened = () => {
				var currentCitySlot = FindCitySlot(GetCurrentCityInfo());
				if (!bounced && !IsItemShownInListView(currentCitySlot, cityListView)) {
					cityListView.ScrollToItem(FindCitySlot(GetCurrentCityInfo()));
				}
				bounced = true;
			};
			slideController.Hidden = () => {
				bounced = false;
			};
			var sidePanelButton = (Button)Root["SidePanelButton"];
			sidePanelButton.Draggable = true;
			sidePanelButton.Tasks.Add(CityListButtonTask());
			SetupCityListPage();
		}

		/// <summary>
		/// Three template widgets are unlinked from the layout. The current city uses
		/// CurrentCitySlot, the next city uses NextDestinationSlot, and every other city gets a
		/// clone of the generic template with its Id set. Slots are added in chain order.
		/// </summary>
		private void SetupCityListPage() {
			cityListView = new ListView((Frame) Root.Find("ItemGroup"),
				ScrollDirection.Vertical, false);
			cityListView.ScrollWhenContentFits = false;
			Root["BtnCityListPage"].Clicked = () => SelectSidePanelPage();
			var currentCityInfo = GetCurrentCityInfo();
			var nextCityInfo = cityInfoChain.Next(currentCityInfo);
			Widget citySlotTemplate = Root.Find<Widget>("CitySlotTemplate");
			Widget currentCitySlot = Root.Find<Widget>("CurrentCitySlot");
			Widget nextDestinationSlot = Root.Find<Widget>("NextDestinationSlot");
			(nextDestinationSlot.Find("StateLabel") as IText).OverflowMode =
				TextOverflowMode.ShrinkToFit;
			currentCitySlot.Unlink();
			(currentCitySlot["Timer"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;
			nextDestinationSlot.Unlink();
			(nextDestinationSlot["Timer"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;
			citySlotTemplate.Unlink();
			(citySlotTemplate["Timer"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;
			foreach (CityInfo cityInfo in cityInfoChain) {
				Widget slot;
				if (cityInfo == currentCityInfo) {
					slot = currentCitySlot;
				} else if (cityInfo == nextCityInfo) {
					slot = nextDestinationSlot;
				} else {
					slot = citySlotTemplate.Clone<Widget>();
					slot.Id = cityInfo.Id;
				}
				SetupCitySlot(cityInfo, slot);
				cityListView.Add(slot);
			}
		}

		/// <summary>
		/// Tracks the panel state locally, so the check mark animations run only on a change
		/// between opened and closed, not every frame.
		/// </summary>
		private IEnumerator<object> CityListButtonTask() {
			var listIsOpened = false;
			while (true) {
				if (slideController.IsOpened && !listIsOpened) {
					Root["SidePanelButton/Check"].RunAnimation("Checked");
					listIsOpened = true;
				} else if (slideController.IsClosed & listIsOpened) {
					Root["SidePanelButton/Check"].RunAnimation("Unchecked");
					listIsOpened = false;
				}
				yield return null;
			}
		}

		protected override void OnOrientationChanged() {
			base.OnOrientationChanged();
			if (slideController != null) {
				slideController.OrientationChanged();
			}
		}

		/// <summary>
		/// A cancelled download is not reported. Any other failure is logged and shown as a
		/// download error.
		/// </summary>
		private void BundleDownloadingCompleted(bool cancelled, System.Exception error) {
			if (error != null && !cancelled) {
				Logger.Write("Error downloading city: " + error.Message);
				AlertDialog.ShowDownloadError(error);
			}
		}

		private void SetupCitySlotEvents(CityInfo cityInfo) {
			SetupCitySlotEvents(cityInfo, FindCitySlot(cityInfo));
		}

		/// <summary>
		/// Shows the daily-event badge, plus the gold-fever mark when that applies, only while
		/// CityHasDailyEvent holds.
		/// </summary>
		private void SetupCitySlotEvents(CityInfo cityInfo, Widget widget) {
			if (CityHasDailyEvent(cityInfo.City)) {
				widget["Events"].RunAnimation("Daily");
				widget["IsGoldFever"].Visible =
					The.Progress.GetCityData(cityInfo.City).DailyEvent.IsGoldFever;
			} else {
				widget["Events"].RunAnimation("None");
			}
		}

		private void SetupCitySlot(CityInfo cityInfo) {
			SetupCitySlot(cityInfo, FindCitySlot(cityInfo));
		}

		/// <summary>
		/// Resets the slot completely on each call, so it can be re-run after unlocks, expiries or
		/// downloads. The coming-soon entry stops after the common part. Unlocked cities then show
		/// promo, temporary or default art, and locked cities show the Locked animation.
		/// </summary>
		private void SetupCitySlot(CityInfo cityInfo, Widget widget) {
			widget.Visible = true;
			widget.UserData = new CitySlotData(cityInfo, CitySlotKind.LockedOrUnlocked);
			widget["Check"]["Stuff"].Visible = false;
			widget["PlayGroup"]["Stuff"].Visible = false;
			var cityNameLabel = (IText) widget["CityName"];
			cityNameLabel.Text = cityInfo.GetLocalizedName();
			cityNameLabel.OverflowMode = TextOverflowMode.ShrinkToFit;
			var itemWidget = (Button) widget.Find("Button");
			itemWidget.Clicked = () => SelectCity(cityInfo);
			itemWidget.Draggable = true;
			var playButton = (Button) widget["BtnPlay"];
			playButton.Clicked = () => SelectCity(cityInfo);
			playButton.Draggable = true;
			if (cityInfo == comingSoonCityInfo) {
				widget.RunAnimation("ComingSoon");
				return;
			}
			Toolbox.SetProgressBar(widget["StateProgress"],"Start", "End", Reward100Percent.GetProgressFraction(cityInfo.City));
			if (IsCityUnlocked(cityInfo) || IsCityInfoLasVegas(cityInfo)) {
				widget.RunAnimation("Def");
				DLCBundle bundle = cityInfo.GetBundle();
				DateTime unlockedUntil = The.Progress.GetCityData(cityInfo.City).UnlockedUntil;
				var completionStatus = CityTools.GetCompletionStatus(cityInfo.City);
				// Temporary means a city that is not in the unlocked flow, not permanently
				// unlocked, not unlocked by the cheat and not the special gold city.
				bool temporallyUnlocked = !IsCityInfoLasVegas(cityInfo)
					&& !AllCitiesAreUnlocked
					&& !cityInfo.City.IsUnlockedInFlow(The.Progress)
					&& !unlockedUntil.Permanently();
				var isUnlockedByPromo = IsUnlockedByPromo(cityInfo);
				if (isUnlockedByPromo) {
					widget.RunAnimation("PromoUnlock");
					Root.Tasks.Add(UnlockTimerTask(cityInfo, widget, true));
					if (!shownFreeCityUnlockPlacement) {
						shownFreeCityUnlockPlacement = true;
						Toolbox.LogCustomPlacement("free_city_unlock");
					}
				} else if (temporallyUnlocked) {
					widget.RunAnimation("TemporraryUnlocked");
					Root.Tasks.Add(UnlockTimerTask(cityInfo, widget, false));
				} else {
					widget.RunAnimation("Def");
				}
				widget["Check"]["Stuff"].Visible = true;
				if (IsCityInfoLasVegas(cityInfo)) {
					widget["PlayGroup/Stuff"].RunAnimation("Vegas");
				}
				widget["PlayGroup"]["IcoGroup"].RunAnimation(IsCityInfoLasVegas(cityInfo) ? "LasVegas" : (isUnlockedByPromo ? "Promo": "Def"));
				// The gold check replaces the play icon only for a fully completed city that is
				// neither the selected slot nor promo-unlocked.
				if (completionStatus.FullCompletion.IsCompleted && selectedCitySlot != widget && !isUnlockedByPromo) {
					widget["Check"]["Stuff"].RunAnimation("Gold");
				} else {
					widget["PlayGroup"]["Stuff"].Visible = true;
				}
				// Replaces the handler set above. The first press selects and centres the city. A
				// press on the selected, centred slot plays it, or starts or stops its download,
				// provided no globe rotation is running.
				playButton.Clicked = () => {
					if (closing) {
						return;
					}
					if (selectedCitySlot != widget || !selectedCityCentered) {
						SelectCity(cityInfo);
						return;
					}
					if (!manualRotationLocked) {
						if (bundle == null || bundle.Installed) {
							PlayCity(cityInfo);
						} else {
							DownloadButtonClick(cityInfo, bundle, temporallyUnlocked);
						}
						if (!cityInfoPopupShown) {
							Root.Tasks.Add(ShowCityInfoPopup(cityInfo));
						}
					}
				};
			} else {
				// locked widget
				widget.RunAnimation("Locked");
			}
			SetupCitySlotEvents(cityInfo, widget);
		}

		/// <summary>
		/// Runs every frame. It first lets progress add any promo time earned since the last check,
		/// saving and logging the placement when time was added. When the remaining unlock time
		/// reaches zero it updates the UI and ends; otherwise it refreshes the slot timer, plus the
		/// popup and event-bar timers when they relate to this city.
		/// </summary>
		private IEnumerator<object> UnlockTimerTask(CityInfo cityInfo, Widget slot, bool unlockedByPromo) {
			for (;;) {
				var globalTime = TimeServer.GetTime();
				var promoTime = CityExtensions.Data(cityInfo.City, The.Progress).AddPromoUnlockTime(globalTime, CityExtensions.PromoUnlock(cityInfo.City));
				if (promoTime > TimeSpan.Zero) {
					new PromoTimeAdded(cityInfo.City, promoTime);
					The.ApplicationData.Save();
					if (!shownFreeCityUnlockPlacement) {
						shownFreeCityUnlockPlacement = true;
						Toolbox.LogCustomPlacement("free_city_unlock");
					}
				}
				var isSelected = selectedCitySlot == slot;
				var isPopupShown = cityInfoPopupShown && isSelected;
				var remainingTime = CityTools.GetUnlockRemainingTime(cityInfo.City);
				if (remainingTime.TotalSeconds <= 0) {
					if (unlockedByPromo) {
						Root["CityEvent"].RunAnimation("Hide");
						Root["CityEvent/BtnCityEvent"].Clicked = null;
					}
					// An expired event city leaves the list and the chain, and the selection falls
					// back to the current city. If its popup was showing, the popup closes first
					// with a 0.5-second pause. Other cities are redrawn in their locked state.
					if (cityInfo.IsEventCity()) {
						cityListView.Remove(slot);
						cityInfoChain.Remove(cityInfo);
						SetupPins();
						if (isPopupShown) {
							Root.Tasks.Add(CloseCityInfoPopupAndSelectCity(GetCurrentCityInfo(), 0.5f));
						} else if (isSelected) {
							SelectCity(GetCurrentCityInfo(), false, true);
						}
					} else {
						SetupCitySlot(cityInfo, slot);
						SetupPins();
						if (isPopupShown) {
							Root.Tasks.Add(ShowCityInfoPopup(cityInfo));
						}
					}
					yield break;
				}
				var formattedRemainingTime = Toolbox.GetFormattedTime((int) remainingTime.TotalSeconds);
				slot["Timer"].Text = formattedRemainingTime;
				if (isPopupShown) {
					Root["CityPlayGroup"]["Timer"].Text = formattedRemainingTime;
				}
				if (unlockedByPromo) {
					Root["CityEvent"]["Timer"].Text = formattedRemainingTime;
				}
				yield return null;
			}
		}

		/// <summary>
		/// Keeps a LockingFrame on Root across the close, the wait and the new selection, so the
		/// three steps run as one sequence.
		/// </summary>
		private IEnumerator<object> CloseCityInfoPopupAndSelectCity(CityInfo cityInfo, float waitAfterClosing) {
			using (new LockingFrame(Root, RootLayer)) {
				yield return CloseCityInfoPopup();
				yield return waitAfterClosing;
				SelectCity(cityInfo, false, true);
			}
		}

		/// <summary>
		/// progress starts at -1 so the first frame draws the bar. Once installed, the city plays
		/// at once if this dialog is on top; otherwise the slot and popup are redrawn. After a
		/// failure or cancel the icon and state are reset, and progress returns to -1 so a
		/// restarted download redraws from its first value.
		/// </summary>
		private IEnumerator<object> WatchCityDownloadingTask(CityInfo cityInfo, DLCBundle bundle) {
			Widget slot = FindCitySlot(cityInfo);
			int progress = -1;
			var playGroup = Root["CityPlayGroup"];
			var btn = (Button)playGroup["BtnPlay"];
			for (;;) {
				if (bundle.Installed) {
					if (IsTopDialog()) {
						PlayCity(cityInfo);
					} else {
						SetupCitySlot(cityInfo, slot);
						if (selectedCitySlot == slot) {
							yield return ShowCityInfoPopup(cityInfo);
						}
					}
					yield break;
				}
				if (selectedCitySlot == slot) {
					// The button is disabled while a cancel request is pending, until the bundle
					// reports the cancel as done.
					btn.Enabled = !bundle.DownloadCancelling || bundle.DownloadCancelled;
				}
				if (bundle.DownloadFail || bundle.DownloadCancelled) {
					if (selectedCitySlot == slot) {
						btn[PlayIcoName].RunAnimation("Play");
						var unlockedUntil = The.Progress.GetCityData(cityInfo.City).UnlockedUntil;
						var permanentlyUnlocked = unlockedUntil.Permanently();
						var notUnlockedInTheFlow = !AllCitiesAreUnlocked && !cityInfo.City.IsUnlockedInFlow(The.Progress) && !permanentlyUnlocked;
						playGroup["CityPlay"].RunAnimation(notUnlockedInTheFlow ? "TmpUnlocked" : "Unlocked");
					}
					progress = -1;
				}
				if (progress < bundle.Progress) {
					progress = bundle.Progress;
					SetDownloadProgressInCitySlot(slot, progress);
					if (selectedCitySlot == slot) {
						// When the bundle cannot report progress, the popup shows a full ring
						// instead of a percentage.
						SetDownloadProgressInCityInfoPopup(bundle.ProgressKnown ? progress : 100);
					}
				}
				yield return null;
			}
		}

		/// <summary>
		/// Progress is in the range 0–100 and is mapped to a 0–1 fraction. For example, 45 becomes
		/// 0.45.
		/// </summary>
		private void SetDownloadProgressInCitySlot(Widget slot, int progress) {
			Toolbox.SetProgressBar(slot["ProgressBar"], "Start", "End", progress / 100f);
		}

		private void SetDownloadProgressInCityInfoPopup(int progress) {
			SetDownloadProgressInCityInfoPopup(Root["CityPlayGroup"]["BtnPlay"], progress);
		}

		/// <summary>
		/// Updates the ring and both the Play and Pause icons under the currently chosen icon
		/// names, so whichever icon is visible shows the same fill.
		/// </summary>
		private void SetDownloadProgressInCityInfoPopup(Widget playButton, int progress) {
			Toolbox.SetProgressBar(playButton[BigRoundName], "Start", "End", progress / 100f);
			Toolbox.SetProgressBar(playButton[PlayIcoName]["Play"], "Start", "End", progress / 100f);
			Toolbox.SetProgressBar(playButton[PlayIcoName]["Pause"], "Start", "End", progress / 100f);
		}

		private bool IsSelectedCityUnlockedByPromo {
			get {
				CityInfo info = GetSelectedCity();
				return info != null && IsUnlockedByPromo(info);
			}
		}

		private bool IsSelectedCityLasVegas {
			get { return false;}
		}

		/// <summary>
		/// Stored in each slot's CitySlotData. SetupCitySlot always records LockedOrUnlocked.
		/// </summary>
		private enum CitySlotKind {
			LockedOrUnlocked,
			Downloadable,
			DownloadBar,
			ComingSoon,
		}

		private void SetupCitySlotBase(CityInfo cityInfo, CitySlotKind kind, Widget widget) {
			SetupCitySlotBase(cityInfo, kind, widget, () => SelectCity(cityInfo));
		}

		/// <summary>
		/// The name depends on the selected city, not on any city passed in, so callers only use it
		/// for the popup of the selected city.
		/// </summary>
		private string PlayIcoName {
			get {
				if (IsSelectedCityLasVegas) {
					return "LasVegasIco";
				}
				return IsSelectedCityUnlockedByPromo ? "PromoIco" : "Ico";
			}
		}

		private string BigRoundName {
			get {
				if (IsSelectedCityLasVegas) {
					return "LasVegasBigRound";
				}
				return IsSelectedCityUnlockedByPromo ? "PromoBigRound" : "BigRound";
			}
		}
		private void SetupCitySlotBase(CityInfo cityInfo, CitySlotKind kind, Widget widget, Action onClick) {
			var cityNameLabel = (IText)widget["CityName"];
			cityNameLabel.Text = cityInfo.GetLocalizedName();
			cityNameLabel.OverflowMode = TextOverflowMode.ShrinkToFit;
			widget.UserData = new CitySlotData(cityInfo, kind);
			widget.Visible = true;
			widget["Button"].Clicked = onClick;
			((Button) widget["Button"]).Draggable = true;
		}

		/// <summary>
		/// Stops an unfinished earlier selection before starting the new one. Rapid taps therefore
		/// never interleave their popup close and show steps.
		/// </summary>
		public void SelectCity(CityInfo cityInfo, bool immediate = false, bool scrollToCitySlot = false) {
			if (activeSelectCityTask != null && !activeSelectCityTask.Completed) {
				Root.Tasks.Stop(task => task == activeSelectCityTask);
			}
			activeSelectCityTask = Root.Tasks.Add(SelectCityTask(cityInfo, immediate, scrollToCitySlot));
		}

		/// <summary>
		/// Finds the first promo city whose current promo period, keyed by its Begin time, has no
		/// entry yet in SeenPromoPopups. It selects that city and records the period, so each
		/// period triggers the auto-selection once. Returns whether such a city existed.
		/// </summary>
		public bool TrySelectAnyPromoCity() {
			Func<City, bool> wasRotateShown = city => CityExtensions.Data(city, The.Progress).SeenPromoPopups.Contains(CityExtensions.PromoUnlock(city).Begin);
			var promoCities = EnumerateAvailableCitiesFromChain().Where(c => c.IsUnlockedByPromo() && !wasRotateShown(c)).ToList();
			if (promoCities.Any()) {
				var promoCity = promoCities.First();
				SelectCity(GetCityInfo(promoCity));
				CityExtensions.Data(promoCity, The.Progress).SeenPromoPopups.Add(CityExtensions.PromoUnlock(promoCity).Begin);
			}
			return promoCities.Any();
		}

		/// <summary>
		/// Shows the path to the next city only when there is one, and the path from the previous
		/// city only when there is one.
		/// </summary>
		private void SetPathsVisible(CityInfo cityInfo, bool visible) {
			CityInfo prevCityInfo = cityInfoChain.Prev(cityInfo);
			if (cityInfoChain.Next(cityInfo) != null) {
				SetPathVisible(cityInfo, visible);
			}
			if (prevCityInfo != null) {
				SetPathVisible(prevCityInfo, visible);
			}
		}

		private void SetPathVisible(CityInfo cityInfo, bool visible) {
		}

		/// <summary>
		/// Holds cityInfoPopupLocked for the whole run. A city with no slot is logged and ignored.
		/// After the globe look starts, the popup is shown only once the pin-pick tutorial has been
		/// shown or a pin was picked in this session. The popup is rebuilt only if the slot changed
		/// or the popup was hidden, and only after the rotation lock clears.
		/// </summary>
		private IEnumerator<object> SelectCityTask(CityInfo cityInfo, bool immediate, bool scrollToCitySlot) {
			cityInfoPopupLocked = true;
			try {
				var newSelectedCitySlot = FindCitySlot(cityInfo);
				if (newSelectedCitySlot == null) {
					Logger.Write("Trying to open not available city: " + cityInfo.City);
					yield break;
				}
				bool firstTimeSelected = selectedCitySlot != newSelectedCitySlot;
				LookAtCity(cityInfo, immediate);
				selectedCityCentered = true;
				if (
					TutorialTypeExtensions.
						IsShown(TutorialType.GlobalMapPinPick) || pinPickDone) {
					if (firstTimeSelected || !cityInfoPopupShown) {
						yield return CloseCityInfoPopup();
						while (manualRotationLocked) {
							yield return 0;
						}
						yield return ShowCityInfoPopup(cityInfo);
						SetPathsVisible(cityInfo, true);
					}
				}
			} finally {
				cityInfoPopupLocked = false;
			}
		}

		private CitySlotData GetCitySlotData(CityInfo cityInfo) {
			return GetCitySlotData(FindCitySlot(cityInfo));
		}

		/// <summary>
		/// Assumes the slot's UserData is the CitySlotData attached by SetupCitySlot or
		/// SetupCitySlotBase.
		/// </summary>
		private CitySlotData GetCitySlotData(Widget slot) {
			return (CitySlotData) slot.UserData;
		}

		private CityInfo GetSelectedCity() {
			return selectedCitySlot != null ? GetCitySlotData(selectedCitySlot).CityInfo : null;
		}

		/// <summary>
		/// Does a linear search by reference equality on CityInfo. It returns null when the city
		/// has no slot, for example after an event city is removed, and SelectCityTask depends on
		/// that.
		/// </summary>
		private Widget FindCitySlot(CityInfo cityInfo) {
			return
				cityListView.Where(slot => GetCitySlotData(slot).CityInfo == cityInfo).
					FirstOrDefault();
		}

		private IEnumerator<object> CheatMenuTask() {
			while (true) {
				if (WasCheatsHotSpotClicked()) {
					ShowCheatsMenu();
				}
				yield return null;
			}
		}

		/// <summary>
		/// A repeated non-immediate look at the current target is ignored. Any other request stops
		/// a look task that is still running.
		/// </summary>
		public void LookAtCity(CityInfo cityInfo, bool immediate = true) {
			if (currentLookTask != null) {
				if (!immediate && lookTarget == cityInfo) {
					return;
				}
				if (!currentLookTask.Completed) {
					Root.Tasks.Stop(t => t == currentLookTask);
				}
			}
			Widget globeContainer = Root["Map"];
		}

		/// <summary>
		/// Locks manual rotation and pinch zoom for its whole run. The finally block clears the
		/// target, the task reference and both locks on every exit from the iterator, including
		/// disposal, so waiting code is released.
		/// </summary>
		private IEnumerator<object> GlobeRotationTask(CityInfo cityInfo,
			Quaternion initialRotation,
		Quaternion targetRotation) {
			manualRotationLocked = true;
			pinchZoomLocked = true;
			lookTarget = cityInfo;
			try {
				yield return null;
			} finally {
				lookTarget = null;
				currentLookTask = null;
				manualRotationLocked = false;
				pinchZoomLocked = false;
			}
		}

		private void SetupDailyEventMark() {
			((Root["DailyEventTitle"] as IText).OverflowMode) = TextOverflowMode.ShrinkToFit;
			Root["DailyEvent"].RunAnimation("Hidden");
			Root.Tasks.Add(RefreshDailyEventTask());
			Root.Tasks.Add(UpdateDailyEventTimerTask());
		}

		/// <summary>
		/// The icon animation is chosen with fallbacks: first the configured event animation, then
		/// an animation named after the city Id, then Universal. The event bar is visible only
		/// while a promo city exists.
		/// </summary>
		private void SetupPromoEvent() {
			CityInfo promoCity = GetPromoCity();
			Root["CityEvent"].Visible = promoCity != null;
			if (promoCity != null) {
				var animationsGroup = Root["CityEvent/CityEventIco"];
				var animationName = CityExtensions.PromoUnlock(promoCity.City).Event;
				if (string.IsNullOrEmpty(animationName) || !animationsGroup.TryRunAnimation(animationName)) {
					if (!animationsGroup.TryRunAnimation(promoCity.Id)) {
						Root["CityEvent/CityEventIco"].RunAnimation("Universal");
					}
				}
				Root["CityEvent/CityEventTitle"].Text = promoCity.GetLocalizedName();
				Root["CityEvent/BtnCityEvent"].Clicked = () => {
					SelectCityOrFlash(promoCity);
				};
			}
		}

		/// <summary>
		/// Returns the first promo-unlocked city in chain order, or null.
		/// </summary>
		private CityInfo GetPromoCity() {
			foreach (var cityInfo in cityInfoChain) {
				if (IsUnlockedByPromo(cityInfo)) {
					return cityInfo;
				}
			}
			return null;
		}

		/// <summary>
		/// prevTime starts one minute back so the first frame refreshes. After that, refreshes
		/// happen at most once per minute, and a save happens only when RefreshDailyEvents reports
		/// a change.
		/// </summary>
		private IEnumerator<object> RefreshDailyEventTask() {
			DateTime prevTime = TimeServer.GetTime().Subtract(TimeSpan.FromMinutes(1));
			while (!closing) {
				yield return null;
				var curTime = TimeServer.GetTime();
				if ((curTime - prevTime).TotalMinutes < 1) {
					continue;
				}
				prevTime = curTime;
				if (The.Progress.RefreshDailyEvents()) {
					The.ApplicationData.Save();
				}
			}
		}

		/// <summary>
		/// Once per second, it looks for the first city with an active daily event. While that
		/// event lasts, the mark is updated every frame and progress is asked to refresh on expiry.
		/// When the event ends, the slot is redrawn, the mark is hidden, its click is cleared, and
		/// the search starts again.
		/// </summary>
		private IEnumerator<object> UpdateDailyEventTimerTask() {
			while (!closing) {
				yield return 1;
				CityInfo cityInfo = TryFindCityWithDailyEvent();
				if (cityInfo == null) {
					continue;
				}
				var dailyEventMark = Root["DailyEvent"];
				dailyEventMark["BtnDailyEvent"].Clicked = () => {
					SelectCityOrFlash(cityInfo);
					The.SoundManager.PlaySound("ButtonClick");
				};
				dailyEventMark.RunAnimation("Show");
				SetupCitySlotEvents(cityInfo);
				while (CityHasDailyEvent(cityInfo.City)) {
					var dailyEvent = The.Progress.GetCityData(cityInfo.City).DailyEvent;
					dailyEventMark["Timer"].Text = dailyEvent.GetExpirationCountdownString();
					dailyEventMark["IsGoldFever"].Visible = dailyEvent.IsGoldFever;
					dailyEventMark["DailyEventTitle"].Text = dailyEvent.IsGoldFever
																 ? "[413]Gold Fever"
																 : "[372]Daily Event";
					if (dailyEvent.GetSecondsRemaining() <= 0) {
						if (The.Progress.RefreshDailyEvents()) {
							The.ApplicationData.Save();
						}
					}
					yield return null;
				}
				SetupCitySlotEvents(cityInfo);
				dailyEventMark.RunAnimation("Hide");
				dailyEventMark["BtnDailyEvent"].Clicked = null;
			}
		}

		/// <summary>
		/// If the city is already selected, centred and showing its popup, the already-selected
		/// effect plays (only when idle) instead of selecting the city again.
		/// </summary>
		private void SelectCityOrFlash(CityInfo cityInfo) {
			if (cityInfoPopupShown && selectedCityCentered && GetCitySlotData(selectedCitySlot).CityInfo == cityInfo) {
				var fx = Root["CityPlayGroup"]["AlreadySelectedFX"];
				if (fx.IsStopped) {
					fx.RunAnimation("Start");
				}
			} else {
				SelectCity(cityInfo, false, true);
			}
		}

		private CityInfo TryFindCityWithDailyEvent() {
			return (from city in EnumerateAvailableCitiesFromChain() where CityHasDailyEvent(city) select cityInfoChain[city]).FirstOrDefault();
		}

		/// <summary>
		/// A daily event counts only for an unlocked city whose event exists and is not due to
		/// switch, expired or completed.
		/// </summary>
		private bool CityHasDailyEvent(City city) {
			var dailyEvent = The.Progress.GetCityData(city).DailyEvent;
			return IsCityUnlocked(cityInfoChain[city])
			       && dailyEvent != null
			       && !dailyEvent.MustBeSwitched()
			       && !dailyEvent.IsExpired()
			       && !dailyEvent.IsCompleted();
		}

		public void Animate(string markerId) {
			Root["Map"].RunAnimation(markerId);
		}

		/// <summary>
		/// Jumps the map animation to the time of the transition marker. It closes the panel, locks
		/// rotation, pins, buttons and the back button, and turns off scale restore. Transit must
		/// follow, because TransitionTask is what undoes all of this.
		/// </summary>
		public void PreTransit(City fromCity) {
			var map = Root["Map"];
			var markerId = GetTransitionId(fromCity);
			var duration = map.Markers[markerId].Time;
			map.AnimationTime = duration;
			slideController.Close();
			manualRotationLocked = true;
			pinsLocked = true;
			LockButtons(TransitionButtonsLockKey);
			Animating = true;
			autoRestoreScale = false;
			disableBackButtonHandling = true;
		}

		public void Transit(City fromCity) {
			Root.Tasks.Add(TransitionTask(fromCity));
		}

		/// <summary>
		/// Keeps a LockingFrame on The.World while the transition and checkmark animations play
		/// out. It then restores the saved scale, selects the next city in the chain and releases
		/// every lock set by PreTransit.
		/// </summary>
		private IEnumerator<object> TransitionTask(City fromCity) {
			using (new LockingFrame(The.World)) {
				Root["Map"].RunAnimation(GetTransitionId(fromCity));
				yield return Root["Map"];
				yield return Root["CheckmarkFX"];
				var cloudsBack = Root["CloudsBack"];
				var cloudsFront = Root["CloudsFront"];
				var scaleBack = cloudsBack.Scale;
				var scaleFront = cloudsFront.Scale;
				SetScale(The.Progress.GlobeScale, false);
				SelectCity(cityInfoChain.Next(cityInfoChain[fromCity]), false, true);
				UnlockButtons(TransitionButtonsLockKey);
				manualRotationLocked = false;
				pinsLocked = false;
				Animating = false;
				disableBackButtonHandling = false;
			}
		}

		/// <summary>
		/// Builds the marker name from both city Ids. For example, a city with Id "A" whose next
		/// city is "B" gives "FromAToB". The next city must exist and the marker must exist in the
		/// map animation.
		/// </summary>
		private string GetTransitionId(City fromCity) {
			CityInfo fromCityInfo = cityInfoChain[fromCity];
			CityInfo toCityInfo = cityInfoChain.Next(fromCityInfo);
			return string.Format("From{0}To{1}", fromCityInfo.Id, toCityInfo.Id);
		}

		/// <summary>
		/// BeforeClose sets closing at once, so the loops stop and further presses are ignored
		/// while the crossfade runs.
		/// </summary>
		private void OnBtnExitClick() {
			if (closing) {
				return;
			}
			BeforeClose();
			new ScreenCrossfade(() => {
				Close();
				new MainMenu();
			}, true, true);
		}

		/// <summary>
		/// Always reports the back press as handled. It closes the in-game menu first; otherwise it
		/// exits unless back handling is disabled during transitions or tutorials.
		/// </summary>
		protected override bool HandleAndroidBackButton() {
			if (inGameMenuControl.Opened) {
				inGameMenuControl.Hide();
			} else {
				if (!disableBackButtonHandling) {
					OnBtnExitClick();
				}
			}
			return true;
		}

		private void ShowNeedDownload(City city, Action onOk) {
			new NeedDownload(
				CityExtensions.GetBundle(city), CityExtensions.GetLocalizationName(city),
				onOk);
		}

		private bool CheckNetwork() {
			bool result = Toolbox.IsNetworkAvailable();
			if (!result) {
				new NoInternetConnectionDialog();
			}
			return result;
		}

		/// <summary>
		/// Waits for the play group's current animation first. It shows up to 5 friend avatars
		/// whose current city is this one. It then chooses one state: coming soon, unlocked
		/// (temporary, downloading or permanent), or locked (ticket, vouchers or neither). Finally
		/// it waits for the Show animation.
		/// </summary>
		private IEnumerator<object> ShowCityInfoPopup(CityInfo cityInfo, bool unlockedJustNow = false) {
			Widget playGroup = Root["CityPlayGroup"];
			yield return playGroup;
			cityInfoPopupShown = true;
			if (The.Config.AvatarsOnGlobalMapEnabled != 0 && cityInfo is ActualCityInfo) {
				fbFriends = GetFriendsInCity(cityInfo.City, 5);
				fbAvatarsGroup.RunAnimation(fbFriends.Count > 0 ? "Shown" : "Hidden");
				if (fbFriends.Count > 0) {
					fbFrontFriend = 0;
					for (int i = 0; i < fbAvatarSlots.Count; i++) {
						Widget slot = fbAvatarSlots[i];
						slot.Visible = i < fbFriends.Count;
						if (slot.Visible && fbFriends[i].AvatarTexture != null) {
							slot["FBAvatarImage"].Texture = fbFriends[i].AvatarTexture;
						}
					}
				}
			} else {
				fbFriends = null;
				fbAvatarsGroup.RunAnimation("Hidden");
			}
			((playGroup["Tip"]["Tip"] as IText).OverflowMode) = TextOverflowMode.ShrinkToFit;
			((playGroup["Tip"]["TipCS"] as IText).OverflowMode) = TextOverflowMode.ShrinkToFit;
			((playGroup["CityName"] as IText).OverflowMode) = TextOverflowMode.ShrinkToFit;
			playGroup["CityName"].Text = cityInfo.GetLocalizedName();
			playGroup["Promo"].RunAnimation("None");
			playGroup.RunAnimation("Show");
			playGroup.Tasks.Add(PlayGroupControlTask(playGroup, cityInfo));
			playGroup["LasVegasInfHearIco"].Visible = false;
			if (cityInfo == comingSoonCityInfo) {
				playGroup["CityPlay"].RunAnimation("ComingSoon");
			} else if (IsCityUnlocked(cityInfo) || IsCityInfoLasVegas(cityInfo)) {
				DLCBundle bundle = cityInfo.GetBundle();
				DateTime unlockedUntil = The.Progress.GetCityData(cityInfo.City).UnlockedUntil;
				bool permanentlyUnlocked = unlockedUntil.Permanently();
				// An event city always counts as temporarily unlocked, whatever its stored unlock
				// date.
				bool temporallyUnlocked =
					cityInfo.IsEventCity()
					||
					(!IsCityInfoLasVegas(cityInfo)
						&& !AllCitiesAreUnlocked
						&& !cityInfo.City.IsUnlockedInFlow(The.Progress)
						&& !permanentlyUnlocked);
				var isUnlockedByPromo = IsUnlockedByPromo(cityInfo);
				playGroup["Ico"].Visible = true;
				playGroup["PromoIco"].Visible = false;
				playGroup["BigRound"].Visible = true;
				playGroup["PromoBigRound"].Visible = false;
				playGroup["LasVegasBigRound"].Visible = false;
				playGroup["LasVegasIco"].Visible = false;
				bool downloading = bundle != null && bundle.Downloading;
				if (IsSelectedCityLasVegas) {
					playGroup["Ico"].Visible = false;
					playGroup["PromoIco"].Visible = false;
					playGroup["BigRound"].Visible = false;
					playGroup["PromoBigRound"].Visible = false;
					playGroup[BigRoundName].Visible = true;
					playGroup[PlayIcoName].Visible = true;
					playGroup["LasVegasInfHearIco"].Visible = true;
				}
				if (temporallyUnlocked) {
					if (isUnlockedByPromo) {
						playGroup["Promo"].RunAnimation("Stop");
						playGroup["Tip"].RunAnimation("TapToPlay");
						playGroup["Ico"].Visible = false;
						playGroup["PromoIco"].Visible = true;
						playGroup["BigRound"].Visible = false;
						playGroup["PromoBigRound"].Visible = true;
						playGroup["LasVegasBigRound"].Visible = false;
						playGroup["LasVegasIco"].Visible = false;
					}
					string currentState = unlockedJustNow ? "TmpUnlockedFirst" : "TmpUnlocked";
					if (downloading) {
						currentState = "DownloadingTmpUnlocked";
					}
					playGroup["CityPlay"].RunAnimation(currentState);
				} else if (downloading) {
					playGroup["CityPlay"].RunAnimation("Downloading");
				} else {
					playGroup["CityPlay"].RunAnimation(unlockedJustNow ? "Unlock" : "Unlocked");
				}
				Button button = (Button) playGroup["BtnPlay"];
				// Pressing is blocked only while a download cancel is pending.
				button.Enabled = bundle == null || !bundle.DownloadCancelling;
				button[PlayIcoName].RunAnimation(downloading ? "Pause" : "Play");
				SetDownloadProgressInCityInfoPopup(bundle != null && bundle.ProgressKnown
					? bundle.Progress
					: 100);
				// Plays an installed or bundle-less city. Otherwise the press toggles the
				// download.
				playGroup["BtnPlay"].Clicked = () => {
					if (bundle == null || bundle.Installed) {
						PlayCity(cityInfo);
					} else {
						DownloadButtonClick(cityInfo, bundle, temporallyUnlocked);
					}
				};
			} else {
				bool travellingEnabled = Toolbox.IsTravellingEnabled() && !The.Progress.ShouldSuppressPassports();
				playGroup["Tip"]["Tip"].Text = CityExtensions.CompletePreviousCityToUnlockMessage(cityInfo.City);
				// The ticket offer needs travelling enabled, at least one ticket, and the ticket
				// not marked as kept. Otherwise the voucher option appears when travelling is
				// enabled, and the plain locked state when it is not.
				if (travellingEnabled && The.Progress.UniversalTicketCount > 0 && !The.Progress.UniversalTicketKept) {
					playGroup["CityPlay"].RunAnimation("Vacation");
					playGroup["BtnGoTravel"].Clicked = () => GotoTravelClicked(cityInfo);
				} else if (travellingEnabled) {
					playGroup["CityPlay"].RunAnimation("Locked");
					playGroup["BtnUseTravelVouchers"].Clicked = () => UseVouchersClicked(cityInfo);
				} else {
					playGroup["CityPlay"].RunAnimation("LockedTMP");
				}
			}
			yield return playGroup;
		}

		private void GotoTravelClicked(CityInfo cityInfo) {
			SpendVouchersDialog.CheckBundleBeforeUnlockingTheCity(cityInfo.City, () => UseTravel(cityInfo));
		}

		/// <summary>
		/// Unlocks the city for 7 days from server time and clears UnlockTimeoutHandled, so
		/// CheckUnlockTimeoutsTask reports the expiry again later. It redraws the pins, slot and
		/// popup in their just-unlocked state, spends one ticket and saves.
		/// </summary>
		private void UseTravel(CityInfo cityInfo) {
			var data = CityExtensions.Data(cityInfo.City, The.Progress);
			data.UnlockedUntil = TimeServer.GetTime().AddDays(7);
			data.UnlockTimeoutHandled = false;
			The.Progress.OnTravel(cityInfo.City);
			SetupPins();
			SetupCitySlot(cityInfo);
			Root.Tasks.Add(ShowCityInfoPopup(cityInfo, true));
			The.Progress.UniversalTicketCount--;
			The.ApplicationData.Save();
		}

		private void UseVouchersClicked(CityInfo cityInfo) {
			if (!Toolbox.IsTravellingEnabled()) {
				return;
			}

			// Declared before the constructor call so the callback's closure can hand this same
			// dialog to UnlockCityTask.
			SpendVouchersDialog spendDialog = null;
			spendDialog = new SpendVouchersDialog(cityInfo.City, SpendVouchersDialog.Mode.Default,
				(spent) => {
					if (spent) {
						Root.Tasks.Add(UnlockCityTask(cityInfo, spendDialog));
						SetupCitySlot(cityInfo);
						SetupPins();
					}
					RefreshVoucherCounter(true);
					});
		}

		/// <summary>
		/// Waits for the spend dialog to disappear. It redraws the popup only if this city is still
		/// selected and the popup is still open.
		/// </summary>
		private IEnumerator<object> UnlockCityTask(CityInfo cityInfo, SpendVouchersDialog spendVouchersDialog) {
			yield return spendVouchersDialog.WaitForDisappear();
			if (GetCitySlotData(selectedCitySlot).CityInfo == cityInfo && cityInfoPopupShown) {
				yield return ShowCityInfoPopup(cityInfo, true);
			}
		}

		/// <summary>
		/// Playing a promo city records a travel to it. If the bundle fails to attach, nothing
		/// closes. Otherwise closing is set before MapLoader runs, and Close is passed to MapLoader
		/// as its callback.
		/// </summary>
		private void PlayCity(CityInfo cityInfo) {
			if (closing) {
				return;
			}
			if (IsUnlockedByPromo(cityInfo)) {
				The.Progress.OnTravel(cityInfo.City);
			}
			The.Progress.UniversalTicketKept = true;
			DLCBundle bundle = cityInfo.GetBundle();
			if (bundle != null && !bundle.Attach()) {
				return;
			}
			BeforeClose();
			new MapLoader(cityInfo.City, Close);
		}

		/// <summary>
		/// Keeps the popup at the globe scale, but shrinks it when its region overlaps the side
		/// panel: d is how far the region's right edge passes the panel's left edge, and newScale =
		/// scale*(1 - 2d/width). For example, scale 1, width 400 and overlap 40 give 0.8.
		/// </summary>
		private IEnumerator<object> PlayGroupControlTask(Widget playGroup, CityInfo cityInfo) {
			Widget playGroupRegion = playGroup["Region"];
			bool oldPortrait = The.Application.IsPortraitOrientation;
			playGroup.Scale = scale * Vector2.One;
			while (true) {
				float curScale = playGroup.Scale.X;
				playGroup.Scale = scale * Vector2.One;
				var portraitLeft = playGroupRegion.CalcAABBInSpaceOf(The.World).Normalized;
				var portraitRight = slideController.ActiveAreaWidget.CalcAABBInSpaceOf(The.World).Normalized;
				float d = (portraitLeft.B - portraitRight.A).X;
				float newScale = scale;
				if (d > 0 && portraitLeft.Width > 0) {
					newScale = scale*(1 - d*2/portraitLeft.Width);
				}
				float scaleIncrement = newScale - curScale;
				var portraitOrientationChanged = The.Application.IsPortraitOrientation;
				// Outside an orientation flip the scale moves at most 0.046 per frame. For
				// example, it goes from 1.0 toward 0.8 by reaching 0.954 on the next frame. A flip
				// applies the new scale at once.
				if (portraitOrientationChanged == oldPortrait && Mathf.Abs(scaleIncrement) > 0.046f) {
					var increment = 0.046f*Mathf.Sign(scaleIncrement);
					newScale = curScale + increment;
				}
				playGroup.Scale = newScale * Vector2.One;
				oldPortrait = portraitOrientationChanged;
				yield return null;
			}
		}

		private Vector2 GetPinScreenPosition(CityInfo cityInfo, Widget space) {
			return Vector2.Zero;
		}

		/// <summary>
		/// Acts as a toggle. An active download that is not being cancelled is stopped. A missing
		/// bundle with network available is started, with the icon animating to Pause. Any other
		/// case returns without touching the popup.
		/// </summary>
		private void DownloadButtonClick(CityInfo cityInfo, DLCBundle bundle, bool temporallyUnlocked) {
			Widget playWidget = Root["CityPlayGroup"]["CityPlay"];
			if (!bundle.DownloadCancelling && bundle.Downloading) {
				bundle.StopDownload();
			} else if (!bundle.DownloadCancelling && !bundle.Installed && CheckNetwork()) {
				playWidget["BtnPlay"][PlayIcoName].RunAnimation(bundle.ProgressKnown ? "ToPause" : "Pause");
				playWidget.RunAnimation(temporallyUnlocked ? "DownloadingTmpUnlocked" : "Downloading");
				bundle.StartDownload();
			} else {
				return;
			}
			if (cityInfoPopupShown && GetCitySlotData(selectedCitySlot).CityInfo == cityInfo) {
				SetDownloadProgressInCityInfoPopup(bundle.Progress);
			}
		}

		/// <summary>
		/// Waits for any running animation. It does nothing when the popup is already hidden. After
		/// the Hide animation it clears the play group's tasks, which ends the PlayGroupControlTask
		/// that ShowCityInfoPopup started.
		/// </summary>
		private IEnumerator<object> CloseCityInfoPopup() {
			yield return Root["CityPlayGroup"];
			if (!cityInfoPopupShown) {
				yield break;
			}
			cityInfoPopupShown = false;
			Root["CityPlayGroup"].Clicked = null;
			Root["CityPlayGroup"].RunAnimation("Hide");
			yield return Root["CityPlayGroup"];
			Root["CityPlayGroup"].Tasks.Clear();
		}

		/// <summary>
		/// Moves the map, background and vacation label left by half the panel shift. Only the
		/// change since the last frame is applied, so positions do not drift. For example, when the
		/// shift goes from 0 to 100 they move by -50, and they stay put while it holds at 100.
		/// </summary>
		private IEnumerator<object> UpdatePopupPositionTask() {
			var previousOffset = Vector2.Zero;
			while (true) {
				var offset = new Vector2(slideController.Shift / 2, 0);
				Root["Map"].Position += -offset + previousOffset;
				Root["BG"].Position += -offset + previousOffset;
				Root["Vacation"].Position += -offset + previousOffset;
				previousOffset = offset;
				yield return null;
			}
		}

		private void LockButtons(int key, params Node[] exceptContainers) {
			LockButtons(key, Root, exceptContainers);
		}

		/// <summary>
		/// Recursively clears the key's EnableMask bit on every Button under root. Each excepted
		/// node and its whole subtree is skipped.
		/// </summary>
		private void LockButtons(int key, Node root, IEnumerable<Node> exceptContainers) {
			foreach (var node in root.Nodes.Except(exceptContainers)) {
				var button = node as Button;
				if (button != null) {
					button.EnableMask[key] = false;
				}
				LockButtons(key, node, exceptContainers);
			}
		}

		/// <summary>
		/// Sets the key's bit on every Button under Root, whichever subtree was locked.
		/// </summary>
		private void UnlockButtons(int key) {
			foreach (Button b in Root.DescendantsOf<Button>()) {
				b.EnableMask[key] = true;
			}
		}

		/// <summary>
		/// A debug menu for resetting tutorials, unlocking cities, regenerating daily events,
		/// switching the bundle server, adding vouchers, loading bundles, advancing time, toggling
		/// avatars and activating event cities.
		/// </summary>
		private void ShowCheatsMenu() {
			RainbowDash.Menu menu = new RainbowDash.Menu(The.World, 20);
			RainbowDash.Section section = menu.Section("Main");
			section.Item("Reset tutorials", () => The.Progress.ShownTutorials.Clear());
			section.Item("Unlock all towns (temporarily)", UnlockAllCities);
			section.Item("Get new Daily Event", () => {
				foreach(var city in EnumerateAvailableCitiesFromChain()) {
					The.Progress.GetCityData(city).DailyEvent = null;
				}
				The.Progress.RefreshDailyEvents();
			});
			section.Item(DLCBundle.UseLocalServer
							? "Use default bundle server"
							: "Use local bundle server (192.168.0.64)", () => DLCBundle.UseLocalServer = !DLCBundle.UseLocalServer);
			section.Item("Get 5000 vouchers", () => {
				The.Progress.Vouchers += 5000;
				The.ApplicationData.Save();
				RefreshVoucherCounter(true);
			});
			section.Item("Load all bundles", LoadAllBundles);
			section.Item("Add Hour and update Renratec XPromo", () => {
				TimeServer.AdvanceTimeCheat(new TimeSpan(0, 1, 0, 0));
				UpdateRenratecInterstitial();
			});
			section.Item(The.Config.AvatarsOnGlobalMapEnabled != 0 ? "Disable avatars" : "Enable avatars", () => {
				The.Config.AvatarsOnGlobalMapEnabled = The.Config.AvatarsOnGlobalMapEnabled != 0 ? 0 : 1;
			});
			Section eventCitySection = menu.Section("Activate event city");
			foreach (var city in Toolbox.GetEnumValues<City>().Where(c => c.IsAvailable() && c.IsEventCity())) {
				// Copied into a local so each menu item's lambda captures its own city.
				City cl = city;
				eventCitySection.Item(city.Id(), () => ActivateEventCityCheat(cl));
			}
			Toolbox.AddDebugInfoMenu(menu);
			menu.Show();
		}

		private static void SetEventCityPromoUnlockRange(City city, CityUnlockRange range) {
			// No city of this build is an event city, so none has a promo range to set.
			throw new NotImplementedForCityException(city);
		}

		/// <summary>
		/// Clears the promo range of every active event city, then gives the chosen city a one-day
		/// range starting now, then calls Reopen so the chain is rebuilt.
		/// </summary>
		private void ActivateEventCityCheat(City city) {
			foreach(var otherEventCity in from c in Toolbox.GetEnumValues<City>()
										  where c.IsAvailable() && c.IsEventCity() && c.IsUnlockedByPromo()
										  select c) {
				SetEventCityPromoUnlockRange(otherEventCity, new CityUnlockRange());
			}
			SetEventCityPromoUnlockRange(city, new CityUnlockRange { Begin = TimeServer.GetTime(), End = TimeServer.GetTime().Add(TimeSpan.FromDays(1))});
			Reopen();
		}

		/// <summary>
		/// When the whitelist has entries, it picks one by the current hour modulo the count, so
		/// the promo changes every hour. For example, 3 entries at hour 14 give index 2. With no
		/// entries the corner button is hidden and the selection is cleared.
		/// </summary>
		private void UpdateRenratecInterstitial() {
			var whiteList = new List<RenratecCrossPromoGames>();
			foreach (RenratecCrossPromoGames game in Enum.GetValues(typeof(RenratecCrossPromoGames))) {
				if (game != RenratecCrossPromoGames.None) {
					var name = Enum.GetName(typeof(RenratecCrossPromoGames), game);
					string animName = "CB" + name + "Cross";
				}
			}
			bool visible = true;
			if (whiteList.Count > 0) {
				int hour = TimeServer.GetTime().Hour;
				selectedPromo = whiteList[hour % whiteList.Count];
				if (selectedPromo != RenratecCrossPromoGames.None) {
					var name = Enum.GetName(typeof(RenratecCrossPromoGames), selectedPromo);
					Root["RenratecImage"].RunAnimation(name);
					var animName = "CB" + name + "Cross";
					Kontagent.FireEvent("corner", 1, 1, "cornercross", animName);

				}
			} else {
				visible = false;
				selectedPromo = RenratecCrossPromoGames.None;
			}
			Root["RenratecBtn"].Visible = visible;
		}

		/// <summary>
		/// Hides the corner button once it has been pressed.
		/// </summary>
		private void ShowRenratecInterstitial() {
			if (selectedPromo != RenratecCrossPromoGames.None) {
				var name = Enum.GetName(typeof(RenratecCrossPromoGames), selectedPromo);
				var animName = "CB" + name + "Cross";
			}
			Root["RenratecBtn"].Visible = false;
		}

		private void LoadAllBundles() {
			if (!Toolbox.IsNetworkAvailable()) {
				new NoInternetConnectionDialog();
				return;
			}
			The.World.Tasks.Add(LoadAllBundlesTask());
		}

		/// <summary>
		/// Handles bundles one at a time. A download starts only when a bundle is neither
		/// downloading nor attachable, and the loop waits for it to finish before moving to the
		/// next bundle.
		/// </summary>
		private IEnumerator<object> LoadAllBundlesTask() {
			foreach (var bundle in DLCBundles.All) {
				if (!bundle.Downloading && !bundle.Attach()) {
					bundle.StartDownload();
				}
				while (bundle.Downloading) {
					yield return 0;
				}
				Lime.Debug.Write("bundle {0} Loaded", bundle.Name);
			}
		}

		/// <summary>
		/// Sets the static cheat flag and then reopens, so every slot, pin and popup state is
		/// recalculated with it.
		/// </summary>
		private void UnlockAllCities() {
			AllCitiesAreUnlocked = true;
			Reopen();
		}

		public CityInfo GetCityInfo(City city) {
			return cityInfoChain[city];
		}

		/// <summary>
		/// Once the current city is completed, returns the coming-soon entry in its place.
		/// </summary>
		public CityInfo GetCurrentCityInfo() {
			CityInfo current = cityInfoChain[The.Progress.GetCurrentCity()];
			return current.IsCompleted() ? comingSoonCityInfo : current;
		}

		/// <summary>
		/// Builds a replacement that keeps the side panel state, the selection (when the new chain
		/// still contains it, otherwise the current city) and the list scroll. It closes this
		/// dialog, then moves the clone's root to this dialog's former index in the parent so the
		/// draw order stays the same. A hidden or detached dialog simply closes.
		/// </summary>
		private void Reopen() {
			if (closing) {
				return;
			}
			if (Root.Visible && Root.Parent != null) {
				var parent = Root.Parent;
				var thisIndex = parent.Nodes.IndexOf(Root);
				var clone = new GlobalMap {
					SidePanelOpened = SidePanelOpened
				};
				clone.SelectSidePanelPage();
				CityInfo cityToSelect = GetSelectedCity();
				if (!clone.cityInfoChain.Contains(cityToSelect)) {
					cityToSelect = clone.GetCurrentCityInfo();
				}
				clone.SelectCity(cityToSelect, true);
				clone.cityListView.ScrollPosition = cityListView.ScrollPosition;
				Close();
				clone.Root.Unlink();
				parent.Nodes.Insert(thisIndex, clone.Root);
			} else {
				Close();
			}
		}

		private void BeforeClose() {
			closing = true;
		}

		/// <summary>
		/// Returns early if the dialog is already closed, so repeated calls are harmless. It closes
		/// any tutorial, saves, unsubscribes from progress loads, requests a sync and detaches the
		/// download callbacks before the base close.
		/// </summary>
		public override void Close() {
			if (IsClosed) {
				return;
			}
			BeforeClose();
			if (TutorialDialog.Instance != null) {
				TutorialDialog.Instance.Close();
			}
			The.ApplicationData.Save();
			The.SocialManager.ProgressLoaded -= ProgressUpdated;
			The.SocialManager.TrySync();
			foreach (
				DLCBundle bundle in
					cityInfoChain.Select(cityInfo => cityInfo.GetBundle())
						.Where(b => b != null)) {
				bundle.DownloadCompletionCallback -= BundleDownloadingCompleted;
			}
			base.Close();
		}

		/// <summary>
		/// When a new daily event is pending, scrolls the list to that city and switches to the
		/// city page. It then clears the pending flag and stops the button flashing started by
		/// CheckNewEventsTask.
		/// </summary>
		private void OnOpenSidePanel() {
			if (The.Progress.HasNewDailyEvent) {
				var cityInfo = TryFindCityWithDailyEvent();
				if (cityInfo != null) {
					cityListView.ScrollToItem(FindCitySlot(cityInfo), true);
					SelectSidePanelPage();
				}
				The.Progress.HasNewDailyEvent = false;
			}
			The.Progress.HasNewDailyEvent = false;
			if (sidePanelFlashing) {
				sidePanelFlashing = false;
				Root["SidePanelButton/Highlight"].RunAnimation("Stop");
			}
		}

		/// <summary>
		/// Starts the highlight once per pending event, and only while the panel is closed.
		/// </summary>
		private IEnumerator<object> CheckNewEventsTask() {
			while (true) {
				if (The.Progress.HasNewDailyEvent && !sidePanelFlashing && !slideController.IsOpened) {
					Root["SidePanelButton/Highlight"].RunAnimation("Start");
					sidePanelFlashing = true;
				}
				yield return null;
			}
		}

		private static bool IsCityFullyCompleted(CityInfo cityInfo) {
			return cityInfo.IsAvailable() && cityInfo.City.Is100PercentComplete();
		}

		/// <summary>
		/// True when the stored tier for the level equals 3. Only level is consulted.
		/// </summary>
		private static bool AreAllTiersCompleted(CityData cityData, int level, int subLevel) {
			return cityData.GetTier(level) == 3;
		}

		/// <summary>
		/// Waits for any transition, then runs the tutorials, the ticket tutorial, the voucher
		/// tutorial and the unlock-timeout messages, in that order.
		/// </summary>
		private IEnumerator<object> ShowPopupsTask() {
			while (Animating) {
				yield return null;
			}
			yield return ShowTutorialsTask();
			yield return ShowPromoTutorialTask();
			yield return Show400VoucherTutorialTask();
			yield return CheckUnlockTimeoutsTask();
		}

		/// <summary>
		/// Collects each city whose temporary unlock has run out and was not yet handled. Each one
		/// is marked handled and saved right away, so the message appears only once. Regular cities
		/// get one shared message, with wording for one city or several. Each event city gets its
		/// own message followed by its rewards.
		/// </summary>
		private IEnumerator<object> CheckUnlockTimeoutsTask() {
			TimeServer.GetTime();
			var timedOutCities = new List<City>();
			var eventCities = new List<City>();
			foreach (var city in Toolbox.EnumerateAvailableCities()) {
				var cityData = CityExtensions.Data(city, The.Progress);
				var permanentlyUnlocked = cityData.UnlockedUntil.Permanently();
				if (!city.IsUnlockedInFlow(The.Progress) && !permanentlyUnlocked) {
					if (CityTools.GetUnlockRemainingTime(city).TotalSeconds <= 0 && !cityData.UnlockTimeoutHandled) {
						cityData.UnlockTimeoutHandled = true;
						The.ApplicationData.Save();
						if (city.IsEventCity()) {
							eventCities.Add(city);
						} else {
							timedOutCities.Add(city);
						}
					}
				}
			}
			if (timedOutCities.Count > 0) {
				string message;
				if (timedOutCities.Count > 1) {
					message = "[4474]Your vacation to some cities is over! Do you want to fly back to {0} or extend your vacation? Your resources and city progress will be saved if you want to come back another time!"
						.Localize(The.Progress.GetCurrentCity().GetLocalizationName());
				} else {
					message = CityExtensions.UnlockTimeoutMessage(timedOutCities[0], The.Progress.GetCurrentCity());
				}
				yield return new MapHelperMessage(message).WaitForDisappear();
			}
			foreach (var city in eventCities) {
				var cityData = The.Progress.GetCityData(city);
				var config = CityTools.GetConfig(city);
				int sum = 0;
				// Pads the claimed-stamp list with false up to the configured key-building count,
				// so it can be indexed by key-building position. For example, 5 configured
				// buildings and 3 entries add 2.
				cityData.KeyBuildingStampsClaimed.AddRange(Enumerable.Repeat(false, config.KeyBuildings.Count - cityData.KeyBuildingStampsClaimed.Count));
				for (int i = 0; i < cityData.KeyBuildings.Count; i++) {
					if (cityData.KeyBuildings[i].IsBuilt && !cityData.KeyBuildingStampsClaimed[i]) {
						// Each built key building not yet stamped counts the configured vouchers;
						// the rewards dialog below grants them and marks the stamps claimed.
						sum += The.Config.KeyBuildingStampVouchersReward;
					}
				}
				yield return new GlobalMapSecretary(CityExtensions.UnlockTimeoutMessageForEventCity(city, sum)).WaitForDisappear();
				RandomReward rewardDialog = CreateEventCityRewardsDialogIfNeeded(city);
				if (rewardDialog != null) {
					yield return rewardDialog.WaitForDisappear();
				}
			}
		}


		/// <summary>
		/// Shown once, and only when the player holds at least one ticket.
		/// </summary>
		private IEnumerator<object> ShowPromoTutorialTask() {
			if (TutorialTypeExtensions.IsShown(TutorialType.PromoTicket) || The.Progress.UniversalTicketCount == 0) {
				yield break;
			}
			TutorialTypeExtensions.SetAsShown(TutorialType.PromoTicket);
			var dialog =
				NewTutorialDialog(
					new TutorialData {
						Text =
							"[4240]Now you have super great ultimate ticket. Use it to unlock any city for 7 days!"
					});
			yield return dialog.WaitForDisappear();
		}

		/// <summary>
		/// Shown once, after the passport tutorial, when the player has at least 400 vouchers and
		/// some available city is still locked.
		/// </summary>
		private IEnumerator<object> Show400VoucherTutorialTask() {
			if (TutorialTypeExtensions.IsShown(TutorialType.PassportRewardClaiming)
				&& !TutorialTypeExtensions.IsShown(TutorialType.Vouchers400)
				&& The.Progress.Vouchers >= 400
				&& EnumerateAvailableCitiesFromChain().Any(city => !city.IsUnlocked())) {
				TutorialTypeExtensions.SetAsShown(TutorialType.Vouchers400);
				var dialog =
					NewTutorialDialog(
						new TutorialData {
							Text =
								"[4484]Hey-ho, you are great saver! You can spend your vouchers to unlock any city for 24 hours!"
						});
				yield return dialog.WaitForDisappear();
			}
		}

		/// <summary>
		/// Back handling stays off throughout. After a transition there is a 1.5-second pause and
		/// the city is selected with animation; otherwise it is selected immediately. Selection
		/// happens only while the play-button tutorial is unseen. Each tutorial returns at once if
		/// it was already shown. Progress is saved and synced at the end.
		/// </summary>
		private IEnumerator<object> ShowTutorialsTask() {
			disableBackButtonHandling = true;
			bool animated = Animating;
			while (Animating) {
				yield return null;
			}
			using (new LockingFrame(Root, RootLayer)) {
				if (animated) {
					yield return 1.5f;
				}
				if (!TutorialTypeExtensions.IsShown(TutorialType.GlobalMapPlayButton)) {
					yield return SelectCityForTutorial(!animated);
				}
				yield return ShowZoomTutorial();
				yield return ShowRotationTutorial();
				yield return ShowPinPickTutorial();
				yield return ShowSidePanelTutorial();
				yield return ShowPlayButtonTutorial();
				yield return ShowPromoAnnouncement();
			}
			The.ApplicationData.Save();
			The.SocialManager.TrySync();
			disableBackButtonHandling = false;
		}

		private IEnumerator<object> ShowPromoAnnouncement() {
			foreach(var promoCity in cityInfoChain.Where(IsUnlockedByPromo).ToArray()) {
				yield return ShowPromoAnnouncement(promoCity);
			}
		}

		/// <summary>
		/// Skipped when the omission date falls inside the city's current promo range. Accepting
		/// with hideRemainder records the current time, which suppresses the announcement for the
		/// rest of that range. Accepting selects the city and waits for that selection to finish.
		/// </summary>
		private IEnumerator<object> ShowPromoAnnouncement(CityInfo promoCity) {
			var cityData = The.Progress.GetCityData(promoCity.City);
			var omissionDate = cityData.AnnouncementOmissionDate;
			var unlockRange = CityExtensions.PromoUnlock(promoCity.City);
			if (omissionDate >= unlockRange.Begin && omissionDate <= unlockRange.End) {
				yield break;
			}
			bool needSelectCity = false;
			yield return
				new PromoEventCity(promoCity.City,
					(accepted, hideRemainder) => {
						needSelectCity = accepted;
						if (accepted & hideRemainder) {
							cityData.AnnouncementOmissionDate = TimeServer.GetTime();
						}
					})
					.WaitForDisappear();
			if (needSelectCity) {
				yield return SelectCityTask(promoCity, false, true);
			}
		}

		/// <summary>
		/// Restricts input to the side panel group and locks every button in it except the panel
		/// button under its own key. It waits until the panel opens or the dialog closes, and the
		/// unlock handler reverses both steps.
		/// </summary>
		private IEnumerator<object> ShowSidePanelTutorial() {
			if (TutorialTypeExtensions.IsShown(TutorialType.GlobalMapSidePanel)) {
				yield break;
			}
			TutorialTypeExtensions.SetAsShown(TutorialType.GlobalMapSidePanel);
			var sidePanelGroup = slideController.ActiveAreaWidget.ParentWidget;
			Widget sidePanelBtn = sidePanelGroup["SidePanelButton"];
			sidePanelGroup.Input.RestrictScope();
			LockButtons(SidePanelTutorialLockKey, sidePanelGroup, new[] { sidePanelBtn });

			var dialog = NewTutorialDialog(new TutorialData {
				Text = "[4036]Here is the city list. Open it.",
				Highlight = Highlight.Arrow,
				HighlightPositionFunc = () => sidePanelBtn.CalcPositionInSpaceOf(The.World),
				UnlockHandler = () => {
					UnlockButtons(SidePanelTutorialLockKey);
					sidePanelGroup.Input.DerestrictScope();
				}
			});

			while (!SidePanelOpened && !dialog.IsClosed) {
				yield return null;
			}
			if (!dialog.IsClosed) {
				dialog.Close();
			}
		}

		private IEnumerator<object> ShowPlayButtonTutorial() {
			if (TutorialTypeExtensions.IsShown(TutorialType.GlobalMapPlayButton)) {
				yield break;
			}
			if (!cityInfoPopupShown) {
				yield return ShowCityInfoPopup(GetSelectedCity());
			}
			SelectCityForTutorial(false);
			TutorialTypeExtensions.SetAsShown(TutorialType.GlobalMapPlayButton);
			var dialog = NewTutorialDialog(new TutorialData {
				Text = "[4031]Tap the Play button if you want to travel there.",
				Highlight = Highlight.Arrow,
				HighlightPositionFunc =
					() => Root["CityPlayGroup"]["BtnPlay"].CalcPositionInSpaceOf(Root)
			});
			yield return dialog.WaitForDisappear();
		}

		private IEnumerator<object> ShowSidePanelPageTutorial() {
			if (TutorialTypeExtensions.IsShown(TutorialType.GlobalMapSidePanelPage)) {
				yield break;
			}
			TutorialTypeExtensions.SetAsShown(TutorialType.GlobalMapSidePanelPage);
			yield return
				ShowTutorialAndWaitUntilClick(null, "[4032]You can switch tabs here.",
					Root["BtnResCargoPage"]);
			yield return ShowTutorialAndWaitUntilClick(null, null, Root["BtnCityListPage"]);
		}

		/// <summary>
		/// Shows the tutorial dialog built from td and finishes once it disappears.
		/// </summary>
		private IEnumerator<object> ShowTutorialAndWait(TutorialData td) {
			var dialog = NewTutorialDialog(td);
			yield return dialog.WaitForDisappear();
		}

		/// <summary>
		/// Locks rotation, pins and zoom-out and restricts input to the globe until the zoom flag
		/// is set or the dialog closes. The dialog's unlock handler releases them, and a 1-second
		/// pause follows.
		/// </summary>
		private IEnumerator<object> ShowZoomTutorial() {
			if (TutorialTypeExtensions.IsShown(TutorialType.GlobalMapPinchZoom)) {
				yield break;
			}
			TutorialTypeExtensions.SetAsShown(TutorialType.GlobalMapPinchZoom);
			var dialog = NewTutorialDialog(
				new TutorialData {
					Text = "[4033]You can zoom it.",
					Highlight = Highlight.PinchOutArrow,
					HighlightPositionFunc = () => The.World.Center,
					UnlockHandler = () => {
						manualRotationLocked = false;
						pinsLocked = false;
						zoomOutLocked = false;
						globeInput.DerestrictScope();
					}
				});
			manualRotationLocked = true;
			pinsLocked = true;
			zoomOutLocked = true;
			globeInput.RestrictScope();
			while (!zoomDone) {
				zoomDone |= dialog.IsClosed;
				yield return null;
			}
			if (!dialog.IsClosed) {
				dialog.Close();
			}
			yield return 1f;
		}

		/// <summary>
		/// Locks pinch zoom and pins and restricts input to the globe until rotation is done or the
		/// dialog closes. The unlock handler releases them, and a 1-second pause follows.
		/// </summary>
		private IEnumerator<object> ShowRotationTutorial() {
			if (TutorialTypeExtensions.IsShown(TutorialType.GlobalMapRotation)) {
				yield break;
			}
			TutorialTypeExtensions.SetAsShown(TutorialType.GlobalMapRotation);
			var dialog = NewTutorialDialog(
				new TutorialData {
					Text =
						"[4034]I know you are stuck with the Globe, stupid kid. You can rotate it.",
				Highlight = Highlight.RotationArrow,
				HighlightPositionFunc = () => The.World.Center,
				UnlockHandler = () => {
					pinchZoomLocked = false;
					pinsLocked = false;
					globeInput.DerestrictScope();
				}
			});
			pinchZoomLocked = true;
			pinsLocked = true;
			globeInput.RestrictScope();
			while (!rotationDone) {
				rotationDone |= dialog.IsClosed;
				yield return null;
			}
			if (!dialog.IsClosed) {
				dialog.Close();
			}
			yield return 1f;
		}

		/// <summary>
		/// Turns the globe to the selected city and waits for the rotation to end. It then locks
		/// zoom and rotation so only a pin pick, or closing the dialog, can continue, with the
		/// arrow following the selected pin.
		/// </summary>
		private IEnumerator<object> ShowPinPickTutorial() {
			if (TutorialTypeExtensions.IsShown(TutorialType.GlobalMapPinPick)) {
				yield break;
			}
			TutorialTypeExtensions.SetAsShown(TutorialType.GlobalMapPinPick);
			pinsLocked = true;
			LookAtCity(GetCitySlotData(selectedCitySlot).CityInfo, false);
			yield return 0.5f;
			while (manualRotationLocked) {
				yield return null;
			}
			pinsLocked = false;
			globeInput.RestrictScope();
			var dialog = NewTutorialDialog(new TutorialData {
				Text = "[4035]Choose the city.",
				Highlight = Highlight.Arrow,
				HighlightPositionFunc = () => GetPinScreenPosition(GetCitySlotData(selectedCitySlot).CityInfo, The.World),
				UnlockHandler = () => {
					pinchZoomLocked = false;
					manualRotationLocked = false;
					globeInput.DerestrictScope();
				}
			});
			pinchZoomLocked = true;
			manualRotationLocked = true;
			while (!pinPickDone) {
				pinPickDone |= dialog.IsClosed;
				yield return null;
			}
			if (!dialog.IsClosed) {
				dialog.Close();
			}
		}

		private IEnumerator<object> ShowCitySlotTutorial() {
			TutorialTypeExtensions.SetAsShown(TutorialType.GlobalMapPinPick);
			bool shouldScroll;
			Widget slot = GetCitySlotForTutorial(out shouldScroll);
			if (shouldScroll) {
				cityListView.ScrollToItem(slot);
				while (cityListView.IsScrolling()) {
					yield return null;
				}
			}
			yield return ShowTutorialAndWaitUntilClick(TutorialType.GlobalMapCitySlot, "[4035]Choose the city.", slot["Button"]);
		}

		/// <summary>
		/// Returns the first fully visible, installed, unlocked slot other than the selected one.
		/// If there is none, it returns the first chain city's slot and sets hidden so the caller
		/// scrolls to it.
		/// </summary>
		private Widget GetCitySlotForTutorial(out bool hidden) {
			hidden = false;
			foreach (Widget s in cityListView) {
				CityInfo si = GetCitySlotData(s).CityInfo;
				if (s != selectedCitySlot && si.IsAvailable() && IsItemShownInListView(s, cityListView) && si.IsBundleInstalled() && IsCityUnlocked(si)) {
					return s;
				}
			}
			hidden = true;
			return FindCitySlot(cityInfoChain.First());
		}

		/// <summary>
		/// The item must fit vertically inside the frame. For example, with a frame height of 600,
		/// an item at y 550 with height 80 ends at 630 and does not count as shown.
		/// </summary>
		private static bool IsItemShownInListView(Widget item, ListView listView) {
			Frame frame = listView.Frame;
			Vector2 pos = item.CalcPositionInSpaceOf(frame);
			return pos.Y >= 0 && pos.Y + item.Height <= frame.Height;
		}

		/// <summary>
		/// Waits until the target reports a click, or until the dialog closes.
		/// </summary>
		private IEnumerator<object> ShowTutorialAndWaitUntilClick(TutorialType? type, string text, Widget target) {
			return ShowTutorialAndWait(type, text, target, () => !target.WasClicked());
		}

		/// <summary>
		/// Selects the current city. When not immediate, it waits 0.1 seconds for the rotation to
		/// begin and then until the rotation lock clears.
		/// </summary>
		private IEnumerator<object> SelectCityForTutorial(bool immediate) {
			SelectCity(cityInfoChain[The.Progress.GetCurrentCity()], immediate, true);
			if (!immediate) {
				yield return 0.1f;
				while (manualRotationLocked) {
					yield return null;
				}
			}
		}

		/// <summary>
		/// With a type given, the tutorial is shown only once and then marked as shown. Input is
		/// restricted to the target until the dialog's unlock handler runs. The loop ends when the
		/// predicate turns false or the dialog closes, and the dialog is then closed if still open.
		/// </summary>
		private IEnumerator<object> ShowTutorialAndWait(TutorialType? type, string text, Widget target,
			Func<bool> waitPredicate) {
			if (type != null) {
				if (TutorialTypeExtensions.IsShown(type.Value)) {
					yield break;
				}
				TutorialTypeExtensions.SetAsShown(type.Value);
			}
			target.Input.RestrictScope();
			var dialog =
				NewTutorialDialog(
					new TutorialData {
						Text = text,
						Highlight = Highlight.Arrow,
						HighlightPositionFunc =
							() => target.CalcPositionInSpaceOf(The.World),
						UnlockHandler = () => target.Input.DerestrictScope()
					});
			while (waitPredicate() && !dialog.IsClosed) {
				yield return null;
			}
			if (!dialog.IsClosed) {
				dialog.Close();
			}
		}

		protected override void AfterShow() {
			base.AfterShow();
			if (autoRestoreScale) {
				SetScale(The.Progress.GlobeScale, false);
			}
		}

		private bool NeedShowVacationLabel() {
			return Toolbox.IsTravellingEnabled() && The.Progress.UniversalTicketCount > 0;
		}

		/// <summary>
		/// The first state is set with the static Shown or Hidden animations. Later changes play
		/// Show or Hide. The inner art reflects whether the ticket is kept.
		/// </summary>
		private IEnumerator<object> UpdateVacationLabelTask() {
			var group = Root["Vacation"];
			bool show = NeedShowVacationLabel();
			group.RunAnimation(show ? "Shown" : "Hidden");
			var refreshAppearance = (Action) (() => {
				group["Stuff"].RunAnimation(
					The.Progress.UniversalTicketKept ? "KeepTicket" : "Vacation");
			});
			refreshAppearance();
			while (true) {
				yield return null;
				var newShow = NeedShowVacationLabel();
				if (newShow != show) {
					show = newShow;
					group.RunAnimation(show ? "Show" : "Hide");
					refreshAppearance();
				}
			}
		}

		/// <summary>
		/// Only an available, unlocked city outside the flow without a permanent unlock counts as
		/// promo-unlocked. While the cheat is on, only event cities can count, so cheat-unlocked
		/// cities do not appear as promos.
		/// </summary>
		private static bool IsUnlockedByPromo(CityInfo cityInfo) {
			if (!cityInfo.IsAvailable() || !cityInfo.IsUnlocked() || cityInfo.City.IsUnlockedInFlow(The.Progress)) {
				return false;
			}
			if (AllCitiesAreUnlocked && !cityInfo.IsEventCity()) {
				return false;
			}
			var cityData = The.Progress.GetCityData(cityInfo.City);
			var promoTime = cityData.UnlockedUntil;
			return !promoTime.Permanently() && cityInfo.City.IsUnlockedByPromo();
		}

		private static bool IsCityInfoLasVegas(CityInfo cityInfo) {
			return false;
		}

		private IEnumerable<CityInfo> EnumerateAvailableCityInfos() {
			return cityInfoChain.Where(ci => ci.IsAvailable());
		}

		private IEnumerable<City> EnumerateAvailableCitiesFromChain() {
			return EnumerateAvailableCityInfos().Select(ci => ci.City);
		}

		/// <summary>
		/// Attached to each slot's UserData so a list widget can be mapped back to its city.
		/// </summary>
		private class CitySlotData {
			public CityInfo CityInfo;
			public CitySlotKind Kind;

			public CitySlotData(CityInfo cityInfo, CitySlotKind kind) {
				CityInfo = cityInfo;
				Kind = kind;
			}
		}

		/// <summary>
		/// UpdateRenratecInterstitial skips None when it walks the values.
		/// </summary>
		public enum RenratecCrossPromoGames {
			Sunken,
			Solitare,
			Cascade,
			Blast,
			Generic,
			Generic2,
			SirMAL,
			None
		}

		/// <summary>
		/// Takes users in database order and stops once maxFriends are found. Users without
		/// progress, or whose current city differs, are skipped.
		/// </summary>
		private List<SocialUser> GetFriendsInCity(City city, int maxFriends) {
			var friends = new List<SocialUser>();
			foreach (var friend in The.SocialDatabase.Users) {
				if (friends.Count >= maxFriends) {
					break;
				}
				if (friend.GameProgress == null || friend.GameProgress.GetCurrentCity() != city) {
					continue;
				}
				friends.Add(friend);
			}
			return friends;
		}


		/// <summary>
		/// Collects the unclaimed rewards for tiers 0–2, the 100% reward and the key-building stamp
		/// vouchers. Everything is marked claimed here, but the rewards are applied and saved only
		/// when the dialog closes. Returns null when the merged list is empty.
		/// </summary>
		private RandomReward CreateEventCityRewardsDialogIfNeeded(City city) {
			var cityData = The.Progress.GetCityData(city);
			var cityConfig = CityTools.GetConfig(city);
			var completionStatus = CityTools.GetCompletionStatus(city);
			var rewards = new List<ChestBonus>();
			for (int i = 0; i < 3; i++) {
				if (completionStatus.CompleteLevelsInTier[i].IsCompleted && !cityData.HasClaimedTierReward(i)) {
					rewards.AddRange(TierReward.GenerateRewards(i));
					cityData.SetClaimedTierReward(i, true);
				}
			}
			if (completionStatus.FullCompletion.IsCompleted && !cityData.Claimed100PercentReward) {
				rewards.AddRange(Reward100Percent.GenerateRewards());
				cityData.Claimed100PercentReward = true;
			}
			int voucherReward = 0;
			cityData.KeyBuildingStampsClaimed.AddRange(Enumerable.Repeat(false, cityConfig.KeyBuildings.Count - cityData.KeyBuildingStampsClaimed.Count));
			for (int i = 0; i < cityData.KeyBuildings.Count; i++) {
				if (cityData.KeyBuildings[i].IsBuilt && !cityData.KeyBuildingStampsClaimed[i]) {
					voucherReward += The.Config.KeyBuildingStampVouchersReward;
					cityData.KeyBuildingStampsClaimed[i] = true;
				}
			}
			// Always added, even at 0. MergeBonuses drops bonus types whose total is not positive.
			rewards.Add(new ChestBonus {Type = ChestBonusType.Vouchers, Amount = voucherReward});
			rewards = MergeBonuses(rewards);

			if (rewards.Count > 0) {
				return
					new RandomReward(rewards, RewardDialog.BoxType.Super,
						onClose: () => {
							Toolbox.Apply(rewards);
							The.ApplicationData.Save();
						});
			}
			return null;
		}

		/// <summary>
		/// Sums the amounts per bonus type, keeping the order in which types first appear, and
		/// drops totals of 0 or less. For example, Vouchers 20, Vouchers 30 and another type at 0
		/// merge to a single Vouchers 50.
		/// </summary>
		private static List<ChestBonus> MergeBonuses(List<ChestBonus> rewards) {
			var result = new List<ChestBonus>();
			foreach (var group in rewards.GroupBy(bonus => bonus.Type)) {
				var amount = group.Sum(bonus => bonus.Amount);
				if (amount > 0) {
					result.Add(new ChestBonus() {Type = group.Key, Amount = amount});
				}
			}
			return result;
		}
	}
}
