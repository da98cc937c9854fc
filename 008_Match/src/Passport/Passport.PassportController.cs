/*
 * Drives a two-page passport book. It builds an ordered list of page ids: profile, empire, one
 * page per city in the flow that is in the main bundle or installed, then the pages for each
 * city's built key buildings; in intro mode the list holds only a tutorial page. An index into
 * that list becomes a pair of left and right page objects. Navigation goes through SetPage, which
 * either rebuilds both pages at once or queues a late task that screenshots the old and new pages
 * onto a flipping sheet, while SwitchLocked blocks other switches. Non-main city bundles are
 * attached when their pages are built and detached again in BeforeClose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Tutorial;
using Match.RewardDialogs;

namespace Match.Passport
{
	public class PassportController
	{
		/// <summary>
		/// Must be assigned before a city completion ends with no next city, because it is called
		/// directly there; GoToCity calls it through SafeInvoke.
		/// </summary>
		public Action Close;
		public Action StartFanfareAction;
		public Action StopFanfareAction;
		/// <summary>
		/// Raised through SafeInvoke before every accepted SetPage switch, immediate or animated,
		/// so it may stay null.
		/// </summary>
		public Action SwapPage;
		public Widget Root;
		/// <summary>
		/// True when built for the intro: the page list then holds only the tutorial page, the exit
		/// group is hidden, and RefreshButtons hides the navigation groups on every update.
		/// </summary>
		public bool Intro { get; private set; }
		/// <summary>
		/// When set, RefreshButtons hides the home, back and corner groups, just as in intro mode.
		/// </summary>
		private readonly bool restrictPage;
		/// <summary>
		/// The two pages on screen. SetPageImmediate replaces them as a pair, the flip tasks
		/// replace them one at a time, and each replaced page gets BeforeClosing and then Dispose.
		/// </summary>
		private Page rightPage;
		private Page leftPage;

		public Page LeftPage { get { return leftPage; } }
		public Page RightPage { get { return rightPage; } }

		/// <summary>
		/// Set by VisuallyOpenTask once the Open animation has finished.
		/// </summary>
		public bool IsOpened { get; set; }

		/// <summary>
		/// True while an animated switch runs. SetPage, Refresh, MassPageSwitch and OpenCityPage
		/// return at once while it is set, and the onFinish callback of the switch task clears it.
		/// </summary>
		public bool SwitchLocked { get; set; }

		/// <summary>
		/// Set from InitPage's profile case when the intro profile page's apply button is clicked.
		/// </summary>
		public bool IntroNameApplyed { get; private set; }
		/// <summary>
		/// Tracks whether the BuildingInfo tip is up, so HideTips plays its Hide animation only
		/// once.
		/// </summary>
		public bool BuildingTipVisible { get; set; }

        /// <summary>
        /// Index into pages of the spread shown. It is -1 until the first page is set, which
        /// RefreshButtons and ReinitPages treat as not opened yet. Animated switches assign it at
        /// the start of SetPageTask, before the flip ends.
        /// </summary>
        public int Page = -1;
		/// <summary>
		/// Built by InitializePageIds or InitializeIntroPageIds and rebuilt by ReinitPages. Outside
		/// intro, index 1 is the empire page, which the home button targets.
		/// </summary>
		private readonly List<PageId> pages = new List<PageId>();
		/// <summary>
		/// For each city, the position in pages where its key building pages begin, so
		/// GetPageIdxForKb can skip the earlier entries. Example: profile, empire and three cities
		/// fill indexes 0-4, so the first city's key building pages start at 5.
		/// </summary>
		private readonly Dictionary<City, int> indexOfFirstKb = new Dictionary<City, int>();
		List<List<City>> eventsPagesCities = new List<List<City>>();
		/// <summary>
		/// Bundles that EnsureCityBundle attached only to show pages. BeforeClose detaches them,
		/// and GoToCity removes a city's bundle from this list so it stays attached when the game
		/// moves there.
		/// </summary>
		private readonly List<DLCBundle> bundlesToDetach = new List<DLCBundle>();

		Widget PageSwitchGroup { get { return Root["PageSwitchGroup"]; } }
		private Widget PageSwitch { get { return PageSwitchGroup["PageSwitch"]; } }
		private Widget LeftPageHolder { get { return Root["LeftPageHolder"]; } }
		private Widget RightPageHolder { get { return Root["RightPageHolder"]; } }
		/// <summary>
		/// True for the whole of ShowCityCompletionTask. It locks the reward buttons and is passed
		/// to each new city left page.
		/// </summary>
		private bool cityCompletionTaskRunning;
		/// <summary>
		/// The city the passport was opened for. The back button returns to its page, and
		/// RefreshButtons hides the back button while that city's page is shown.
		/// </summary>
		private readonly City? startCity;
		private readonly PassportDialog parentDialog;
		/// <summary>
		/// PrepareForOrientationChanged sets these only while a flip animation plays, and the flip
		/// tasks clear them when it ends.
		/// </summary>
		public Action BeforeOrientationChanged;
		public Action AfterOrientationChanged;
		/// <summary>
		/// Passed as the MapLoader callback when GoToCity leaves for a different city.
		/// </summary>
		public Action WentToAnotherCity;
		/// <summary>
		/// Set during MassPageSwitchTask so RefreshButtons leaves the button groups alone while
		/// intermediate pages fly by.
		/// </summary>
		private bool skipRefreshBookmarks;
		public bool HaveSomethingToClaim { get; set; }

		/// <summary>
		/// Rewards fly from a rectangle to their counter; each gets the rectangle, the number of
		/// icons and the new total (and, for boosters, the rewards). The dialog may set them; by
		/// default nothing flies.
		/// </summary>
		public Action<Rectangle, int, int> FlyCoinsAction = (from, count, total) => { };
		public Action<Rectangle, int, int> FlyVouchersAction = (from, count, total) => { };
		public Action<Rectangle, int, int, List<ChestBonus>> FlyBoosterAction = (from, count, total, rewards) => { };
		public Action UpdateVoucherCounter;

		/// <summary>
		/// The tip shown by a reward box that can't be claimed yet is cloned from this one.
		/// </summary>
		public Widget TipRotationPrototype => Root["TipRotation"];

		/// <summary>
		/// Taps on reward boxes are ignored while pages switch or a city completion plays.
		/// </summary>
		public bool ButtonsLocked()
		{
			return SwitchLocked || cityCompletionTaskRunning;
		}

		/// <summary>
		/// Builds the page list and puts blank pages in both holders, so leftPage and rightPage are
		/// never null. It then wires the buttons and opens the first match of: cities page, intro,
		/// key building page, start city page, else the player's current city. With
		/// notAutomaticOpen nothing opens and Page stays -1. startKb is only honoured together with
		/// startCity, whose Value it reads.
		/// </summary>
		public PassportController(Widget root, PassportDialog parentDialog, City? startCity = null, int? startKb = null, bool allowMassSwitch = true, bool intro = false, bool notAutomaticOpen = false, bool restrictPage = false, bool openCitiesPage = false)
		{
			this.restrictPage = restrictPage;
			this.startCity = startCity;
			this.parentDialog = parentDialog;
			Intro = intro;
			// Every named widget looked up later sits under this Passport child of root.
			Root = root["Passport"];
			if (intro) {
				InitializeIntroPageIds();
			} else {
				InitializePageIds();
			}
			leftPage = new LeftBlankPage(this) { Holder = LeftPageHolder };
			rightPage = new RightBlankPage(this) { Holder = RightPageHolder };
			SetupPagesDragingMode(leftPage, rightPage);

			Root.Find<Button>("BtnConerR").Clicked = GotoNextPage;
			Root.Find<Button>("BtnConerL").Clicked = GotoPrevPage;
			Widget btnHome = Root["BtnHomeLeft"];
			// Index 1 is the empire page, second after the profile page.
			btnHome.Clicked += () => SetPage(1);
			Widget btnBack = Root["BtnBack"];
			// Does nothing when no start city was given; the lambda captures the constructor
			// parameter.
			btnBack.Clicked += () => { if (startCity.HasValue) SetPage(GetPageIndexForCity(startCity.Value)); };
			// Corner buttons start hidden; UpdateCornersVisibility shows them once a page is set.
			Root["BtnConerLGroup"].Visible = false;
			Root["BtnConerRGroup"].Visible = false;
			Root["BtnExitGroup"].Visible = !Intro;
			if (!notAutomaticOpen) {
				if (openCitiesPage) {
					Root.LateTasks.Add(OpenPageTask(1));
				} else if (intro) {
					Root.LateTasks.Add(IntroOpenTask()).Advance(0);
				} else if (startKb.HasValue) {
					Root.LateTasks.Add(OpenPageTask(GetPageIdxForKb(startCity.Value, startKb.Value)));	
				} else if (startCity.HasValue) {
					Open(startCity.Value, allowMassSwitch);
				} else {
					Open(The.Progress.GetCurrentCity(), false);
				}
			}
			// RefreshButtons then runs on every update of Root.
			Root.Updating += RefreshButtons;
			RefreshAvatarBookmark();
		}

		public void ShowPassportTip()
		{
			Root["PassportTip"].RunAnimation("Show");
		}

		/// <summary>
		/// Detaches every bundle that EnsureCityBundle attached for display and forgets them; call
		/// it when the passport closes.
		/// </summary>
		public void BeforeClose()
		{
			foreach (var bundle in bundlesToDetach) bundle.Detach();
			bundlesToDetach.Clear();
		}

		#region Initialization

		/// <summary>
		/// Appends and never clears, so callers must clear pages first, as ReinitPages does. All
		/// city pages come before any key building pages, and both follow the same city order.
		/// cityToInclude lets a city whose bundle is not installed yet still get pages.
		/// </summary>
		void InitializePageIds(City? cityToInclude = null)
		{
			pages.Add(PageId.ForProfile());
			pages.Add(PageId.ForEmpire());
			var citiesList = Toolbox.EnumerateAvailableCitiesInFlow().Where(c => c.IsInMainBundle() || (c.GetBundle().Installed || (cityToInclude != null && cityToInclude == c))).ToList();
			foreach (var city in citiesList) pages.Add(PageId.ForCity(city));
			foreach (var city in citiesList) InitializePagesIdsForKeyBuildings(city);
		}

		void InitializeIntroPageIds()
		{
			pages.Add(PageId.ForTutorialKb());
		}

		/// <summary>
		/// Adds one page per key building that is built or built in context. Unbuilt key buildings
		/// get no page, so page positions and key building indexes differ. Italy's last key
		/// building is listed first: with four built, the order is 3, 0, 1, 2.
		/// </summary>
		void InitializePagesIdsForKeyBuildings(City city)
		{
			var data = The.Progress.GetCityData(city);
			Action<int> addKbPageId = idx => { if (data.KeyBuildings[idx].IsBuilt || data.KeyBuildings[idx].IsBuiltInContext) pages.Add(PageId.ForKeyBuilding(city, idx)); };
			// Recorded before adding, so it equals the next page's index even when the city adds
			// none. It may then point at the next city's pages, which GetPageIdxForKb filters out
			// by city.
			indexOfFirstKb[city] = pages.Count;
			if (city == City.Italy) {
				addKbPageId(data.KeyBuildings.Count - 1);
				for (int i = 0; i < data.KeyBuildings.Count - 1; i++) addKbPageId(i);
			} else {
				for (int i = 0; i < data.KeyBuildings.Count; i++) addKbPageId(i);
			}
		}

		#endregion

		#region Controlling

		IEnumerator<object> WheelScrollingTask()
		{
			while (true) {
			    yield return null;
				if (!Root.Input.IsMousePressed(0)) {
					if (Root.Input.WasKeyPressed(Key.MouseWheelDown)) {
						GotoNextPage();
					} else if (Root.Input.WasKeyPressed(Key.MouseWheelUp)) {
						GotoPrevPage();
					}
				}
			}
		}

		/// <summary>
		/// Attaches a non-main city's bundle before its pages are built and records it for
		/// BeforeClose. Bundles already attached are left off the list, so they are not detached
		/// here.
		/// </summary>
		void EnsureCityBundle(City city)
		{
			if (city.IsInMainBundle()) return;
			var bundle = city.GetBundle();
			if (bundle.IsAttached) return;
			if (!bundlesToDetach.Contains(bundle)) {
				bundle.Attach();
				bundlesToDetach.Add(bundle);
			}
		}

		#endregion

		#region Process

		/// <summary>
		/// Plays the open animation, then flips to page 0 with an animated switch.
		/// </summary>
		public void Open()
		{
			Root.LateTasks.Add(OpenTask());
		}

		public void Open(City startCity, bool allowMassSwitch = true)
		{
			Root.LateTasks.Add(OpenPageTask(GetPageIndexForCity(startCity)), allowMassSwitch);
		}

        public void Open(City city, int kbIdx)
		{
			Root.LateTasks.Add(OpenPageTask(GetPageIdxForKb(city, kbIdx)));
		}

        IEnumerator<object> OpenTask()
		{
			yield return VisuallyOpenTask();
			SetPage(0);
		}

        /// <summary>
        /// Replaces both pages with those for pageIdx before the cover opens. It screenshots the
        /// new left page into LPageFront through the SetTexture marker and keeps the real left page
        /// hidden until the ShowPage marker. After the animation, SetPageImmediate rebuilds the
        /// pair again and runs the switch hooks.
        /// </summary>
        IEnumerator<object> OpenPageTask(int pageIdx)
        {
            leftPage.BeforeClosing();
            rightPage.BeforeClosing();
            leftPage.Dispose();
            rightPage.Dispose();
            PageSwitch.Visible = false;
            
            InitPage(pageIdx, out leftPage, out rightPage);
            leftPage.Holder = LeftPageHolder;
            rightPage.Holder = RightPageHolder;
            
            SetupPagesDragingMode(leftPage, rightPage);
            
            // Hidden so only the screenshot shows while the cover opens.
            LeftPageHolder.Visible = false;

            var screenshot = Toolbox.GetScreenShot(Root, leftPage.Root);
            Root.Markers["SetTexture"].CustomAction = () =>
            {
                Root["LPageFront"].Texture = screenshot;
            };

            Root.Markers["ShowPage"].CustomAction = () =>
            {
                LeftPageHolder.Visible = true;
            };

            yield return VisuallyOpenTask();
            
            // Shown again after the animation, whether or not the ShowPage marker fired.
            LeftPageHolder.Visible = true;
            SetPageImmediate(pageIdx);
        }

		/// <summary>
		/// Jumps without animation to a key building page of startCity, which must have a value,
		/// and can play the fade-in. A key building with no page gives index -1, which SetPage
		/// ignores.
		/// </summary>
		public void SetKbPageImmediately(int startKb, bool withFadeIn)
		{
			SetPage(GetPageIdxForKb(startCity.Value, startKb), true);
			if (withFadeIn) Root.LateTasks.Add(FadeInKbTask);
		}

        /// <summary>
        /// Scans from the city's first key building position for the page with this city and key
        /// building index. Returns -1 when the key building has no page, as for an unbuilt one.
        /// Throws KeyNotFoundException for a city missing from indexOfFirstKb, as in intro mode.
        /// </summary>
        private int GetPageIdxForKb(City city, int kbId)
        {
			int pageIdx = -1;
			for (int i = indexOfFirstKb[city]; i < pages.Count; i++) {
				var pageId = pages[i];
				if (pageId.Type == PageType.KeyBuilding && pageId.City == city && pageId.KeyBuildingIndex == kbId) {
					pageIdx = i;
					break;
				}
			}
			return pageIdx;
        }

        /// <summary>
        /// Sets both FadeInAni nodes to FadedOut and plays the orientation's fade-in on the left
        /// page. It waits until that animation reaches its PlayRecipe marker, then starts the same
        /// fade-in on the right page. Example: in portrait it plays FadeInPortrait and waits for
        /// PlayRecipePortrait.
        /// </summary>
        private IEnumerator<object> FadeInKbTask()
        {
            var leftFade = (Node)leftPage.Root["FadeInAni"];
			var rightFade = rightPage.Root["FadeInAni"];
			rightFade.RunAnimation("FadedOut");
			leftFade.RunAnimation("FadedOut");

			var orientation = The.Application.IsPortraitOrientation ? "Portrait" : "Landscape";
			var ani = string.Format("FadeIn{0}", orientation);
            var markerName = string.Format("PlayRecipe{0}", orientation);
			leftFade.RunAnimation(ani);
			bool waiting = true;
			var playMarker = leftFade.Markers[markerName];
			// += keeps any action already bound to the marker.
			playMarker.CustomAction += () =>
			{
                waiting = false;
			};
            yield return Task.WaitWhile(() => waiting);
			rightFade.RunAnimation(ani);
        }

        IEnumerator<object> IntroOpenTask()
		{
			yield return VisuallyOpenTask();
			SetPage(0);
		}

		/// <summary>
		/// Yielding Root waits until the Open animation on it stops; only then is IsOpened set.
		/// </summary>
		IEnumerator<object> VisuallyOpenTask()
		{
			Root.RunAnimation("Open");
			yield return Root;
			IsOpened = true;
		}

		public int GetLastPage()
		{
		    return pages.Count - 1;
		}

        /// <summary>
        /// Returns -1 when the city has no page, for example when its bundle is not installed.
        /// </summary>
        public int GetPageIndexForCity(City city)
        {
            return pages.FindIndex(p => p.Type == PageType.City && p.City == city);
        }

        int GetPageIndexForKeyBuilding(City city, KeyBuilding kb)
        {
            return GetPageIndexForKeyBuilding(city, The.Progress.GetCityData(city).KeyBuildings.IndexOf(kb));
        }

        int GetPageIndexForKeyBuilding(City city, int kbIndex)
        {
            // Looks the dish page up by its key building index, so skipped dishes and Italy's
            // order are taken into account.
            return GetPageIdxForKb(city, kbIndex);
        }

        /// <summary>
        /// Dragging the left page goes back and dragging the right page goes forward. Directions
        /// depend on the current orientation, so this reruns after every page change and
        /// orientation change.
        /// </summary>
        void SetupPagesDragingMode(Page left, Page right)
        {
            left.DragDirection = GetPageDragDirection(false);
            left.OnDrag = GotoPrevPage;
            right.DragDirection = GetPageDragDirection(true);
            right.OnDrag = GotoNextPage;            
        }

        public void GotoNextPage()
        {
            SetPage(Page + 1);
        }

        public void GotoPrevPage()
		{
            SetPage(Page - 1);
        }

        public void OpenCityPage(City city, bool allowMassSwitch = true)
		{
			OpenCityPage(city, allowMassSwitch, false);
		}

		/// <summary>
		/// With the world locked, flips to the city's page, waits for the flip, then runs the left
		/// page's fill and the right page's shine. It then sends the progression event, shows the
		/// reward dialog and applies rewards unless Italy's completion reward is disabled. Finally
		/// it marks the reward claimed and saves, and flips to the next city or calls Close. The
		/// casts expect the city's pages to be on screen.
		/// </summary>
		public IEnumerator<object> ShowCityCompletionTask(City city)
		{
			cityCompletionTaskRunning = true;
			CityCompletion dlg;
			using (new LockingFrame(The.World)) {
				OpenCityPage(city);
				while (SwitchLocked) yield return null;
				var leftPage = this.leftPage as CityLeftPage;
				var rightPage = this.rightPage as CityRightPage;
				yield return leftPage.RunEpicFillAnimation();
				yield return rightPage.RunShineAnimation();
			}
			var rewards = Source.Game.RewardCalculator.CalcRewardForCityCompletion(city);
			Kontagent.FireEvent(
				Kontagent.Category.Progression,
				"world",
				"",
				Kontagent.StatsAction.End,
				0,
				new Kontagent.StatStandard(),
				new Kontagent.StatLocation(new LevelIdentity(city, city.Data(The.Progress).Levels.Count - 1), null, false),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest()
			);
            bool noRewards = city == City.Italy && The.Progress.IsItalyCompletionRewardDisabled;
            // The third argument is true when no further city is available.
            dlg = new CityCompletion(rewards, RewardDialog.BoxType.Small, !city.Next().IsAvailable(), noRewards);
			yield return dlg.WaitForDisappear();		
			if (!noRewards) Toolbox.Apply(rewards, Kontagent.Location.CityComplete);
            city.Data(The.Progress).CityCompletionRewardClaimed = true;
            The.ApplicationData.Save();
            City nextCity = city.Next();
            if (nextCity.IsAvailable())
			{
                // Rebuilds pages with nextCity included even if its bundle is not installed, so
                // there is a page to flip to.
                ReinitPages(nextCity);
				OpenCityPage(nextCity);
				using (new LockingFrame(The.World))
					do yield return null; while (SwitchLocked);
				// The dialog may have been closed during the wait above; then the rest of
				// the sequence is skipped.
				if (parentDialog.IsClosed) yield break;
				// When the bundle still has to download, the move to the next city waits for the
				// left page's download completion event.
				if (!nextCity.GetBundle().Installed) {
                    (this.leftPage as CityLeftPage).BundleDownloadingComplete += () =>
                    {
                        Root.LateTasks.Add(GoToNextCityAfterBundleDownloadedTask(nextCity));
                    };
				}
                // Shown only once: it highlights the download button and closes on the next mouse
                // press.
                if (!TutorialType.FirstTimeNextCityUnlocked.IsShown())
                {
                    var tutorialData = new TutorialData
                    {
                        HighlightPositionFunc = () => this.leftPage.Root["ButtonDownload"].CalcPositionInSpaceOf(The.World),
                        Accent = Accent.Enabled,
                        HideCloseButton = true
                    };
                    var tutorial = parentDialog.NewTutorialDialog(tutorialData);
                    yield return Task.WaitWhile(() => !The.Window.Input.WasMousePressed());
                    tutorial.Close();
                    TutorialType.FirstTimeNextCityUnlocked.SetAsShown();
                }
            } 
            else
            {
                Close();
            }
            cityCompletionTaskRunning = false;
        }

        /// <summary>
        /// Attaches the downloaded bundle, fades in the right page's dish list and then leaves for
        /// the city; the right page must be a CityRightPage.
        /// </summary>
        IEnumerator<object> GoToNextCityAfterBundleDownloadedTask(City city)
		{
			city.GetBundle().Attach();
			yield return (rightPage as CityRightPage).FadeInDishesListTask();
			GoToCity(city);
		}

        private void OpenCityPage(City city, bool allowMassSwitch, bool atStart)
        {
            if (SwitchLocked) {
                return;
            }
            // A city without a page falls back to page 0 instead of being ignored.
            int pageIndex = GetPageIndexForCity(city);
            if (pageIndex == -1) {
                pageIndex = 0;
            }
            SetPage(pageIndex);
        }

        public void SetPage(City city, bool immediate = false) 
        {
            SetPage(GetPageIndexForCity(city), immediate);
        }

		/// <summary>
		/// Ignored while switching is locked, for an index outside 0 to the last page, or for the
		/// current page. Otherwise it hides tips, raises SwapPage, and either rebuilds at once or
		/// locks switching. In the locked case it queues a flip at speed 3 that unlocks when done.
		/// </summary>
		public void SetPage(int pageIndex, bool immediate = false)
		{
			if (SwitchLocked) {
				return;
			}
			if (pageIndex < 0 || pageIndex > GetLastPage()) {
				return;
			}
			if (Page == pageIndex) {
			    return;
			}
			HideTips();
			SwapPage.SafeInvoke();
			if (immediate) {
				SetPageImmediate(pageIndex);
			}
			else {
				SwitchLocked = true;
				Root.LateTasks.Add(SetPageTask(pageIndex, 3f, () => SwitchLocked = false));
			}
		}

		/// <summary>
		/// Rebuilds both pages without animation and checks neither SwitchLocked nor the current
		/// index, so Refresh can use it to rebuild the same spread. pageIndex must be valid,
		/// because InitPage reads pages[pageIndex].
		/// </summary>
		public void SetPageImmediate(int pageIndex)
		{
			Page = pageIndex;
			leftPage.BeforeClosing();
			rightPage.BeforeClosing();
			leftPage.Dispose();
			rightPage.Dispose();
			PageSwitch.Visible = false;
			
			InitPage(pageIndex, out leftPage, out rightPage);
			leftPage.Holder = LeftPageHolder;
			rightPage.Holder = RightPageHolder;
			
			BeforePageSwitchTo(leftPage, rightPage);
			AfterPageSwitchTo(leftPage, rightPage);
			SetupPagesDragingMode(leftPage, rightPage);
			UpdateCornersVisibility();
		}

		public void Refresh()
		{
		    if (SwitchLocked) {
		        return;
		    }
			SetPageImmediate(Page);
		}

		public void MassPageSwitch(int targetPage, bool autoCalcSteps = true, int maxSteps = 5)
		{
		    if (SwitchLocked) {
		        return;
		    }
			HideTips();

			SwitchLocked = true;
		    Root.LateTasks.Add(MassPageSwitchTask(targetPage, autoCalcSteps, () => SwitchLocked = false, maxSteps));
		}

		public void IntroMassPageSwitch()
		{
		}

		/// <summary>
		/// Makes at most maxSteps flips. With autoCalcSteps and a longer distance, each flip skips
		/// distance/maxSteps pages (integer division), and a final flip at speed 3 lands on
		/// targetPage. Speed starts at 8 and drops by 5/stepCount per flip. Example: from 1 to 13
		/// with maxSteps 5 gives step 2, flips to 3, 5, 7 and 9 at speeds 7, 6, 5 and 4, then one
		/// flip to 13.
		/// </summary>
		IEnumerator<object> MassPageSwitchTask(int targetPage, bool autoCalcSteps = true, Action onFinish = null, int maxSteps = 5)
		{
		    using (new LockingFrame(Root)) {
		        int distance = targetPage - this.Page;
		        int step = Lime.Mathf.Sign(distance);
		        float stepCount = Lime.Mathf.Abs(distance);
		        if (autoCalcSteps && stepCount > maxSteps) {
		            stepCount = maxSteps;
		            step = distance / maxSteps;
		        }
		        float switchSpeedStep = 5.0f / stepCount;
		        float switchSpeed = 5.0f + 3.0f;
		        skipRefreshBookmarks = true;
		        // A zero distance runs no flips here and skips the final one as well.
		        for (var i = 0; i < stepCount - 1; i++) {
		            switchSpeed -= switchSpeedStep;
		            yield return SetPageTask(Page + step, switchSpeed);
		        }
		        if (Page != targetPage) {
                    yield return SetPageTask(targetPage, 3.0f);
		        }
		        skipRefreshBookmarks = false;
                // Resets the speed that SetPageTask raised on the switch group.
                PageSwitchGroup.AnimationSpeed = 1.0f;
                onFinish.SafeInvoke();
		    }
	    }

		/// <summary>
		/// Sets the flip speed and picks the forward or backward flip by comparing with the current
		/// Page. It sets Page before the flip so corner visibility and InitPage see the target.
		/// Page 0 goes through OpenFirstPageTask; every other index, whatever its type, goes
		/// through OpenCityPageTask.
		/// </summary>
		IEnumerator<object> SetPageTask(int value, float switchSpeed, Action onFinish = null)
		{
			Root["PageSwitchGroup"].AnimationSpeed = switchSpeed;
			// Must be chosen before Page is updated below, or the direction would compare the
			// target with itself.
			var pageSwitchTaskDelegate = Page < value ? (PageSwitchTaskDelegate)SwitchToNextPageTask : SwitchToPreviousPageTask;
			OpenPageTaskDelegate openPageTaskDelegate;
            if (value == 0) {
	            openPageTaskDelegate = OpenFirstPageTask; 
            } else {
	            openPageTaskDelegate = OpenCityPageTask;
            }
            Page = value;
            UpdateCornersVisibility();
            Root["ConerLGroup"].RunAnimation("Press");
            Root["ConerRGroup"].RunAnimation("Press");
            yield return openPageTaskDelegate(pageSwitchTaskDelegate);
            Root["ConerLGroup"].RunAnimation("Release");
		    Root["ConerRGroup"].RunAnimation("Release");
		    onFinish.SafeInvoke();
		}

        /// <summary>
        /// The left corner is hidden on the first page and the right corner on the last.
        /// </summary>
        public void UpdateCornersVisibility()
        {          
            var isFirst = Page == 0;
            var isLast = Page == GetLastPage();
            Root["BtnConerLGroup"].Visible = !isFirst;
            Root["BtnConerRGroup"].Visible = !isLast;
        }


	    public void RefreshAvatarBookmark()
		{
		}

		/// <summary>
		/// Runs on every update. It does nothing before the first page or during a mass switch;
		/// otherwise it keeps the exit group shown and hides the navigation groups in intro or
		/// restricted mode. It toggles the home and back groups by checking their current
		/// animation, so each Show or Hide starts once. Home hides on the empire page; back hides
		/// on the start city's page, or on any city page when there is no start city.
		/// </summary>
		private void RefreshButtons(float delta)
		{
			if (skipRefreshBookmarks || Page == -1) return;
			var mainBtripGroup = Root["BtnExitGroup"];
			if (mainBtripGroup.CurrentAnimation == null) {
				mainBtripGroup.RunAnimation("Show");
			}
			if (Intro || restrictPage)
			{
				Root["BtnMainGroup"].Visible = false;
				Root["BtnBackGroup"].Visible = false;
				Root["ConerLGroupGroup"].RunAnimation("Hidden");
				Root["ConerRGroupGroup"].RunAnimation("Hidden");
				return;
			}
			var btnHomeGroup = Root["BtnHomeLeftGroup"];
			if (Page == 1) {
				if (btnHomeGroup.CurrentAnimation == "Show") {
					btnHomeGroup.RunAnimation("Hide");
				}
			} else if (btnHomeGroup.CurrentAnimation == "Hide" || btnHomeGroup.CurrentAnimation == null) {
				btnHomeGroup.RunAnimation("Show");
			}
			var btnBackGroup = Root["BtnBackGroup"];
			if (pages[Page].Type == PageType.City && (startCity == null || startCity.Value == pages[Page].City.Value)) {
				if (btnBackGroup.CurrentAnimation == "Show") {
					btnBackGroup.RunAnimation("Hide");
				}
			} else if (btnBackGroup.CurrentAnimation == "Hide" || btnBackGroup.CurrentAnimation == null) {
				btnBackGroup.RunAnimation("Show");
			}
		}

		/// <summary>
		/// Builds page 0 and flips to it without the before and after switch hooks. When page 0 is
		/// the tutorial page, it then queues the fade-in.
		/// </summary>
		private IEnumerator<object> OpenFirstPageTask(PageSwitchTaskDelegate pageSwitchTaskDelegate)
		{
			Page newLeftPage, newRightPage;
			InitPage(0, out newLeftPage, out newRightPage);
			SetupPagesDragingMode(newLeftPage, newRightPage);
			yield return pageSwitchTaskDelegate(newLeftPage, newRightPage);
			if (pages[0].Type == PageType.TutorialKb) {
				Root.LateTasks.Add(FadeInKbTask);
			}
		}

		/// <summary>
		/// Builds the spread for Page, which SetPageTask has already set to the target, and wraps
		/// the flip in the switch hooks.
		/// </summary>
		private IEnumerator<object> OpenCityPageTask(PageSwitchTaskDelegate pageSwitchTaskDelegate)
		{
			Page newLeftPage, newRightPage;
			InitPage(Page, out newLeftPage, out newRightPage);
			BeforePageSwitchTo(newLeftPage, newRightPage);
			SetupPagesDragingMode(newLeftPage, newRightPage);
			yield return pageSwitchTaskDelegate(newLeftPage, newRightPage);
			AfterPageSwitchTo(newLeftPage, newRightPage);
		}

		/// <summary>
		/// Makes the left and right page pair for a page id, attaching the city's bundle first when
		/// the id names a city. The pages are created without holders; callers set Holder or the
		/// flip tasks do. An unknown page type throws.
		/// </summary>
		void InitPage(int pageIdx, out Page newLeftPage, out Page newRightPage)
		{
			var pageId = pages[pageIdx];
			if (pageId.City != null) {
				EnsureCityBundle(pageId.City.Value);
			}
			switch (pageId.Type) {
				case PageType.Profile:
					newLeftPage = new ProfileLeftPage(this, Intro);
					newRightPage = new ProfileRightPage(this, Intro);
					var profileLeftPage = newLeftPage as ProfileLeftPage;
					var profileRightPage = newRightPage as ProfileRightPage;
					profileLeftPage.Root.LateTasks.Add(Dialog.LiftDialogTask(Root.ParentWidget.ParentWidget.ParentWidget, profileRightPage.Root["BtnOk"], 20));
					// The left page's handler is subscribed to the right page's FbSynced event.
					profileRightPage.FbSynced += profileLeftPage.FbSynced;
					if (Intro) {
						profileRightPage.ApplyClicked += () => IntroNameApplyed = true;
						profileRightPage.StartButtonUpdating(profileLeftPage.Root["PlayerName/Name"].As<SimpleText>());
					}
					break;
				case PageType.Empire:
					newLeftPage = new EmpireLeftPage(this);
					(newLeftPage as EmpireLeftPage).CityOpeningRequested += c => OpenCityPage(c);
					(newLeftPage as EmpireLeftPage).BundleDownloadingComplete += () =>
					{
						// After a bundle downloads from the empire page, the list is rebuilt so
						// the new city gets pages, and Page is remapped to the same id.
						ReinitPages();
					};
					newRightPage = new EmpireRightPage(this);
					break;
				case PageType.City:
					newLeftPage = new CityLeftPage(this, pageId.City.Value, cityCompletionTaskRunning);
					newRightPage = new CityRightPage(this, pageId.City.Value);
					(newLeftPage as CityLeftPage).GoToCityRequested += () => {
						GoToCity(pageId.City.Value);
					};
					(newRightPage as CityRightPage).KbOpeningRequested += i => SetPage(GetPageIndexForKeyBuilding(pageId.City.Value, i));
					break;
				case PageType.KeyBuilding:
					newLeftPage = new DishLeftPage(this, pageId.City.Value, pageId.KeyBuildingIndex);
					newRightPage = new DishRightPage(this, pageId.City.Value, pageId.KeyBuildingIndex);
					break;
			    case PageType.TutorialKb:
			        newLeftPage = new TutorialKbLeftPage(this);
			        newRightPage = new TutorialKbRightPage(this);
			        break;
                default:
					throw new Lime.Exception(string.Format("Unknown page type {0}", pageId.Type));
			}
		}

        /// <summary>
        /// Rebuilds the page list and keeps Page on the same page id by looking it up again; with
        /// Page -1 it becomes 1. When the current id is no longer listed, IndexOf returns -1. The
        /// pages on screen are not rebuilt.
        /// </summary>
        void ReinitPages(City? cityToInclude = null)
		{
            var curPageId = Page == -1 ? new PageId() : pages[Page];
            pages.Clear();
			InitializePageIds(cityToInclude);
			Page = Page == -1 ? 1 : pages.IndexOf(curPageId);
		}

        /// <summary>
        /// Closes the passport and, unless the city is the owning dialog's city, loads its map. For
        /// a non-main city, the bundle is first removed from bundlesToDetach so BeforeClose leaves
        /// it attached. When Attach returns false, the passport stays open.
        /// </summary>
        void GoToCity(City city)
        {
            if (!city.IsInMainBundle())
            {
                bundlesToDetach.Remove(city.GetBundle());
                if (parentDialog.OwnerCity == city)
                {
                    Close.SafeInvoke();
                }
                else
                {
                    if (city.GetBundle().Attach()) {
                        Close.SafeInvoke();
                        new MapLoader(city, () => WentToAnotherCity.SafeInvoke());
                    }
                }
            }
            else
            {
                if (parentDialog.OwnerCity == city)
                {
                    Close.SafeInvoke();
                }
                else
                {
                    Close.SafeInvoke();
                    new MapLoader(city, () => WentToAnotherCity.SafeInvoke());
                }
            }
        }

		/// <summary>
		/// Forward flip: the new left page is shot mirrored onto the sheet's left face and the old
		/// right page onto its right face. The right page is swapped at once. The old left page
		/// stays visible until PageNext ends; it is then disposed and the new left page takes its
		/// holder.
		/// </summary>
		private IEnumerator<object> SwitchToNextPageTask(Page newLeftPage, Page newRightPage)
		{
			yield return SetPageScreenShot(newLeftPage, PageSwitchGroup["LeftPageSwitch"], flipHorizonally: true);
			yield return SetPageScreenShot(this.rightPage, PageSwitchGroup["RightPageSwitch"]);
			this.rightPage.BeforeClosing();
			this.rightPage.Dispose();
			this.rightPage = newRightPage;
			this.rightPage.Holder = RightPageHolder;
			var oldLeftPage = this.leftPage;
			this.leftPage = newLeftPage;
			PageSwitch.Visible = true;
			PageSwitchGroup.RunAnimation("PageNext");
			PrepareForOrientationChanged(newLeftPage, LeftPageHolder, PageSwitchGroup["LeftPageSwitch"]);
			yield return PageSwitchGroup;
			BeforeOrientationChanged = null;
			AfterOrientationChanged = null;
			PageSwitch.Visible = false;
			oldLeftPage.BeforeClosing();
			oldLeftPage.Dispose();
			this.leftPage.Holder = LeftPageHolder;
		}

		/// <summary>
		/// Mirror of SwitchToNextPageTask: the old left page is swapped at once, and the old right
		/// page stays until PagePrevious ends.
		/// </summary>
		private IEnumerator<object> SwitchToPreviousPageTask(Page newLeftPage, Page newRightPage)
		{
			yield return SetPageScreenShot(this.leftPage, PageSwitchGroup["LeftPageSwitch"], flipHorizonally: true);
			yield return SetPageScreenShot(newRightPage, PageSwitchGroup["RightPageSwitch"]);
			this.leftPage.BeforeClosing();
			this.leftPage.Dispose();
			this.leftPage = newLeftPage;
			this.leftPage.Holder = LeftPageHolder;
			var oldRightPage = this.rightPage;
			this.rightPage = newRightPage;
			PageSwitch.Visible = true;
			PageSwitchGroup.RunAnimation("PagePrevious");
			PrepareForOrientationChanged(newRightPage, RightPageHolder, PageSwitchGroup["RightPageSwitch"]);
			yield return PageSwitchGroup;
			BeforeOrientationChanged = null;
			AfterOrientationChanged = null;
			PageSwitch.Visible = false;
			oldRightPage.BeforeClosing();
			oldRightPage.Dispose();
			this.rightPage.Holder = RightPageHolder;
		}

		/// <summary>
		/// During a flip the incoming page has no holder. The Before hook puts it into its holder,
		/// and the After hook unlinks it again.
		/// </summary>
		void PrepareForOrientationChanged(Page switchingPage, Widget pageHolder, Widget switchGroup)
		{
			BeforeOrientationChanged = () => switchingPage.Holder = pageHolder;
			AfterOrientationChanged = () =>
			{
				SetPageScreenShot(switchingPage, switchGroup, flipHorizonally: true);
				switchingPage.Unlink();
			};
		}

		/// <summary>
		/// Renders the page root into a new render texture through a post presenter on Root, waits
		/// for completion and shows the result on the placeholder's PageScreenShot image. The
		/// default UVs run v from 1 to 0. With flipHorizonally, u runs from 1 to 0 and v from 0 to
		/// 1, so both axes are reversed relative to the default.
		/// </summary>
		private IEnumerator<object> SetPageScreenShot(Page page, Widget placeholder, bool flipHorizonally = false)
		{
			var screenShotHolder = placeholder["PageScreenShot"] as Lime.Image;
			var screenShot = new RenderTexture((int)page.Root.Width, (int)page.Root.Height, RenderTextureFormat.RGBA);
			var presenter = new ScreenShotPresenter(page.Root, screenShot);
			Root.CompoundPostPresenter.Add(presenter);
			yield return Task.WaitWhile(() => !presenter.Complete);
			screenShotHolder.Texture = screenShot;
			if (flipHorizonally) {
				screenShotHolder.UV0 = new Lime.Vector2(1, 0);
				screenShotHolder.UV1 = new Lime.Vector2(0, 1);
			} else {
				screenShotHolder.UV0 = new Lime.Vector2(0, 1);
				screenShotHolder.UV1 = new Lime.Vector2(1, 0);
			}
		}

		/// <summary>
		/// Lets both pages redo their layout, hides the building tip and recomputes the drag
		/// directions for the new orientation.
		/// </summary>
		public void OrientationChanged()
		{
			if (leftPage != null) leftPage.OrientationChanged();
			if (rightPage != null) rightPage.OrientationChanged();
			Root["BuildingInfo"].RunAnimation("Hidden");
			BuildingTipVisible = false;
			SetupPagesDragingMode(leftPage, rightPage);
		}

	    /// <summary>
	    /// Portrait drags along y and landscape along x, with the opposite sign for the right page.
	    /// Example: landscape gives (1,0) for the left page and (-1,0) for the right.
	    /// </summary>
	    private Vector2 GetPageDragDirection(bool forRightPage)
		{
			Vector2 direction = The.Application.IsPortraitOrientation ? new Vector2(0, 1) : new Vector2(1, 0);
			if (forRightPage) direction = -direction;
			return direction;
		}

		public void HideTips()
		{
			if (BuildingTipVisible) {
				Root["BuildingInfo"].RunAnimation("Hide");
				BuildingTipVisible = false;
			}
		}

		/// <summary>
		/// Subclass hooks. They run around immediate switches and OpenCityPageTask flips, but not
		/// around flips to page 0.
		/// </summary>
		protected virtual void BeforePageSwitchTo(Page leftPage, Page rightPage) { }

		protected virtual void AfterPageSwitchTo(Page leftPage, Page rightPage) { }

		private IEnumerator<object> OpenAtPageDirectly(int value)
		{
			this.Page = value;
			leftPage.BeforeClosing();
			rightPage.BeforeClosing();
			leftPage.Dispose();
			rightPage.Dispose();
			PageSwitchGroup["PageSwitch"].Visible = false;
			yield return SetPageScreenShot(leftPage, Root["LeftPageScreenShot"], flipHorizonally: true);
			rightPage.Holder = RightPageHolder;
			BeforePageSwitchTo(leftPage, rightPage);
			AfterPageSwitchTo(leftPage, rightPage);
			SetupPagesDragingMode(leftPage, rightPage);
			Root.RunAnimation("Open");
			yield return Root;
			leftPage.Holder = LeftPageHolder;
		}
		#endregion

		/// <summary>
		/// A flip task receives the new page pair; an open task receives the flip task it should
		/// run.
		/// </summary>
		private delegate IEnumerator<object> PageSwitchTaskDelegate(Page newLeftPage, Page newRightPage);
		private delegate IEnumerator<object> OpenPageTaskDelegate(PageSwitchTaskDelegate switchTaskDelegate);
    }
}
