/*
 * Builds the empire page: the player's avatar and name above a vertical list with one slot per
 * available city. Each slot shows a flag and stars, and runs a state animation chosen from the
 * city's bundle. Tapping a city raises CityOpeningRequested, but only once its content is present.
 * The download button asks for confirmation, starts the download and runs a per-frame task on
 * Root. That task drives the progress bar and raises BundleDownloadingComplete on success.
 */
using System;
using System.Collections.Generic;
using Lime;
using Match.ScreensAndDialogs.SceneElements;
using Match.Source.ScreensAndDialogs.SceneElements;

namespace Match.Passport
{
	class EmpireLeftPage : Page
	{
		public event Action<City> CityOpeningRequested;
		public event Action BundleDownloadingComplete;
		
		public EmpireLeftPage(PassportController passport) : base(passport, "LeftPageTemplates/Empire") 
		{
			this.Initialize();
		}

		private void Initialize()
		{
			this.InitializePlayerData();
			this.InitializeCitiesList();
		}

		private void InitializePlayerData() 
		{
			var avatarElement = new AvatarElement(this.Root["Avatar"]); 
			avatarElement.SetCurrentUserAvatar();
			this.Root["PlayerName/Name"].As<IText>().SetTextAndMinify(The.Progress.PlayerName);
		}

		private void InitializeCitiesList() {
			var list = this.Root["CitiesList"];
			var layout = new VBoxLayout();
			list.Layout = layout;
			
			// Each slot is centred horizontally, and the list height becomes slot height times
			// slot count, which assumes equal heights. The VBox layout is then rearranged.
			Action<Widget> addSlot = s =>
			{
				list.AddNode(s);
				s.X = list.Width / 2;
				s.Y = s.Height * s.Pivot.Y;
				list.Height = s.Height * list.Nodes.Count;
				layout.ArrangeChildren();
			};
			
			foreach (var city in Toolbox.EnumerateAvailableCitiesInFlow()) {
				var slot = this.CreateCitySlot(city);
				addSlot(slot);
			}
		}	
		
		private Widget CreateCitySlot(City city) {
			Widget slot = this.Root["CityTemplate"].Clone<Widget>();
			slot.Visible = true;
			slot["Name"].As<IText>().Text = city.ToString().Localize();
			slot["Btn"].Clicked = () =>
			{
				// Taps on cities whose bundle is not installed are ignored; their content comes
				// through the separate download button.
				if (city.IsInMainBundle() || city.GetBundle().Installed)
				{
					this.CityOpeningRequested?.Invoke(city);
				}
			};
			
			slot["FlagTemplate"].RunAnimation(city.ToString());
			
			slot["ButtonDownload"].Clicked = () => this.OnDownloadCityBundleButtonClicked(city, slot); 
			Stars.Fill(slot["Stars"], city);
			
			// проверка города доступен или нет 
			// данные бандла если они не скачилваются показываем иконку бандла
			if (!city.IsInMainBundle() && city.IsUnlockedInProgress(The.Progress))
			{
				// A download already running when the page is built is picked up again, so its bar
				// keeps moving.
				if (city.GetBundle().Downloading)
				{
					this.MonitorDownloadingProgress(city, slot);
				}
				else if (!city.GetBundle().Installed)
				{
					slot.RunAnimation("Download");
				}
			}
			else
			{
				slot.RunAnimation("Def");
			}
			
			// Enabled only for cities outside the main bundle whose bundle is neither installed
			// nor downloading.
			slot["ButtonDownload"].As<Button>().Enabled = !city.IsInMainBundle() && !city.GetBundle().Installed && !city.GetBundle().Downloading;
			// The event icon marks the current city only while a new city is available and its
			// bundle still needs installing. A successful download hides it again.
			if (The.Progress.IsNewCityAvailable() && The.Progress.GetCurrentCity() == city && !The.Progress.GetCurrentCity().GetBundle().Installed) 
			{
				slot["IcoEventGroup"].Visible = true;
			}
			
			return slot;
		}
		
		private void OnDownloadCityBundleButtonClicked(City city, Widget slot)
		{
			var bundle = city.GetBundle();
			Action startDownloading = () =>
			{
				if (!Toolbox.IsNetworkAvailable())
				{
					new NoInternetConnectionDialog();
					return;
				}
				bundle.StartDownload();
				slot["ButtonDownloadGroup"].RunAnimation("ToProgress");
				this.MonitorDownloadingProgress(city, slot);
			};
			// A partially downloaded bundle resumes at once, skipping the NeedDownload
			// confirmation.
			if (bundle.PartiallyDownloaded) 
			{
				startDownloading();
				return;
			}
			new NeedDownload(city.GetBundle(), city.GetLocalizationName(), startDownloading, false);
		}

		private void MonitorDownloadingProgress(City city, Widget slot) { 
			this.Root.Tasks.Add(this.MonitorDownloadingProgressTask(city, slot));
		}

		IEnumerator<object> MonitorDownloadingProgressTask(City city, Widget slot)
		{
			var bundle = city.GetBundle();
			var bar = slot["Progress"];
			// Bundle progress of 0 to 100 is mapped onto the bar's marker range; for example, 50
			// with markers at 0 and 2 gives an animation time of 1.
			var minTime = (float)bar.Markers["Progress"].Time;
			var maxTime = (float)bar.Markers["Full"].Time;
			Action updateProgress = () => {
				bar.AnimationTime = Mathf.Lerp((float)bundle.Progress / 100.0f, minTime, maxTime);
			};
				
			slot.RunAnimation("Download");
			slot["ButtonDownloadGroup"].RunAnimation("Progress");
			updateProgress();
			// Polls once per frame until downloading stops; Installed then separates success from
			// failure.
			while (bundle.Downloading)
			{
				updateProgress();
				yield return null;
			}
				
			if (bundle.Installed)
			{
				slot.RunAnimation("ToDef");
				this.BundleDownloadingComplete?.Invoke();
				slot["IcoEventGroup"].Visible = false;
			}
			else 
			{
				// On failure the button returns to idle and is re-enabled, so the player can try
				// again.
				slot["ButtonDownloadGroup"].RunAnimation("Def");
				slot["ButtonDownload"].As<Button>().Enabled = true;
				new NoInternetConnectionDialog();
			}
		}
	}
}
