/*
 * Shows the left page for one city: fact rows with star fill levels, the city name and flag, and a
 * button group whose state follows whether the city is unlocked and whether its content bundle is
 * built in, installed or still downloading. The Download button calls StartDownload. That method
 * starts or resumes the bundle and queues MonitorDownloadingProgressTask. The task moves the
 * progress bar each frame and raises BundleDownloadingComplete once the bundle is installed. Go
 * raises GoToCityRequested.
 */
using System;
using System.Collections.Generic;
using Lime;
using Yuzu;

namespace Match.Passport
{
	class CityLeftPage : Page
	{
		readonly City city;
		/// <summary>
		/// Filled by Initialize and later used by RunEpicFillAnimation, so that animation must only
		/// run after construction.
		/// </summary>
		Widget dishesSlot;

		public event Action GoToCityRequested;
		public event Action BundleDownloadingComplete;

		public CityLeftPage(PassportController passport, City city, bool dontFillKbsStar) : base(passport, "LeftPageTemplates/CurrentCity") {
			this.city = city;
			Root["ButtonGo"].Clicked = () => { GoToCityRequested?.Invoke(); };
			Root["ButtonDownload"].Clicked = StartDownload;
			Initialize(dontFillKbsStar);
		}

		public IEnumerator<object> RunEpicFillAnimation() {
			var s = dishesSlot["Star"];
			s.RunAnimation("EpicFill");
			yield return s;
		}

		void Initialize(bool dontFillKbsStar) {
			// The Facts height is the new slot's height times the node count, so every fact row
			// must share the template's height. Three rows of 40 give 120.
			Action<Widget> addFactSlot = s => {
				var slots = Root["Facts"];
				slots.AddNode(s);
				slots.Height = s.Height * slots.Nodes.Count;
				slots.RefreshLayout();
			};

			var cityCmpl = city.CompletionData();
			// When every dish is built, the caller can pass dontFillKbsStar to leave the star
			// empty, so RunEpicFillAnimation can fill it with an animation.
			if (cityCmpl.AllKbsBuilt)
				dishesSlot = CreateFactSlot("[]Cook all dishes", dontFillKbsStar ? 0 : 1);
			else
				dishesSlot = CreateFactSlot("[] Cook {0} more dishes".Localize(cityCmpl.KbsRequired - cityCmpl.KbsComplete), cityCmpl.KbsPercent);
			addFactSlot(dishesSlot);
			
			if (The.Progress.IsCollectiblesUnlocked()) {
				if (cityCmpl.AllHtlsComplete) {
					addFactSlot(CreateFactSlot("[]Help all locals.", 1));
				} else {
					addFactSlot(CreateFactSlot("[]Help {0} more locals.".Localize(cityCmpl.HtlsRequired - cityCmpl.HtlsComplete), cityCmpl.HtlsPercent));
				}
			}
			addFactSlot(CreateFactSlot("[]Complete the Daily Event.", cityCmpl.LevelTiersPercent));

			Root["CityName/Name"].Text = city.ToString().Localize();

			Root["FlagTemplate"].RunAnimation(city.ToString());
			var buttonGroup = Root["ButtonGroup"];
			// Locked cities show only the Locked state. For unlocked ones, a city in the main
			// bundle counts as installed even if its bundle is not.
			if (city.IsUnlockedInProgress(The.Progress)) {

				var bundle = city.GetBundle();
				if (city.IsInMainBundle() || bundle.Installed) {
					buttonGroup.RunAnimation("Go");
				} else if (bundle.Downloading) {
					buttonGroup.RunAnimation("Progress");
					// If a download was already running when the page was built, the same monitor
					// task resumes tracking it.
					Root.Tasks.Add(MonitorDownloadingProgressTask);
				} else {
					buttonGroup.RunAnimation("Download");
				}
			}
			else {
				buttonGroup.RunAnimation("Locked");
			}

			if (city.NewRegionUnlocked()) {
				buttonGroup["IcoEventGroup"].RunAnimation("Visible");
			}
			else {
				buttonGroup["IcoEventGroup"].RunAnimation("Invisible");
			}

		}

		void StartDownload() {
			var bundle = city.GetBundle();
			Action onDownload = () => {
				if (!Toolbox.IsNetworkAvailable()) {
					new NoInternetConnectionDialog();
					return;
				}
				Root["ButtonGroup"].RunAnimation("ToProgress");
				bundle.StartDownload();
				Root.Tasks.Add(MonitorDownloadingProgressTask);
			};
			// A partially downloaded bundle resumes straight away. Otherwise the NeedDownload
			// dialog is shown and receives onDownload as the action to run.
			if (bundle.PartiallyDownloaded) {
				onDownload();
			} else {
				new NeedDownload(city.GetBundle(), city.GetLocalizationName(), onDownload);
			}
		}

		IEnumerator<object> MonitorDownloadingProgressTask()
		{
			DLCBundle bundle = city.GetBundle();
			var bar = Root["ProgressBar"];
			var minTime = (float)bar.Markers["Progress"].Time;
			var maxTime = (float)bar.Markers["Full"].Time;
			Action updateProgress = () => {
				// Lime's Lerp takes the amount first. Progress 0–100 is mapped onto the span
				// between the Progress and Full markers, so 50 lands halfway between them.
				bar.AnimationTime = Mathf.Lerp(bundle.Progress / 100f, minTime, maxTime);
			};
			updateProgress();
			while (bundle.Downloading) {
				updateProgress();
				yield return null;
			}
			// When Downloading turns false without the bundle being installed, the button returns
			// to Download and the no-connection dialog is shown.
			if (bundle.Installed) {
				Root["ButtonGroup"].RunAnimation("ToGo");
				BundleDownloadingComplete?.Invoke();
			} else {
				Root["ButtonGroup"].RunAnimation("Download");
				new NoInternetConnectionDialog();
			}
		}

		Widget CreateFactSlot(string text, float percent) {
			var w = Root["FunFactTemplate"].Clone<Widget>();
			w["Text"].As<IText>().SetTextAndMinify(text);
			w["Star"].InterpolateBetweenMarkers("Empty", "Filled", percent);
			w.Visible = true;
			return w;
		}
	}
}
