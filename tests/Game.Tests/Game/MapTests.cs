using System;
using System.IO;
using System.Linq;
using Lime;
using Match;
using Match.Passport;
using Match.ScreensAndDialogs.SceneElements;
using Xunit;

namespace Game.Tests
{
	// 008_Match: which levels and cities the saved progress opens, what a key building
	// costs and what building it does, the passport stamps a completed city grants, and travel to
	// the next city.
	[Collection ("Match globals")]
	public class MapTests
	{
		public MapTests ()
		{
			// The game keeps its data folders under the activity and The.Progress in ApplicationData.
			if (ActivityDelegate.Instance?.Activity == null)
				new ActivityDelegate ().OnCreate (new Android.App.Activity (), null);
			ApplicationData.Instance = new ApplicationData ();
			var dir = Path.Combine (Path.GetTempPath (), "map-tests-" + Guid.NewGuid ().ToString ("N")) + "/";
			Directory.CreateDirectory (dir + "Pool/");
			CfgManager.SetConfigsDirectories (dir, dir + "Pool/");
			// Two key buildings of ten levels each in the first two cities.
			Assert.NotNull (CityConfig.Create (City.Italy, CityConfig.CurrentVersion, 20, 2));
			Assert.NotNull (CityConfig.Create (City.France, CityConfig.CurrentVersion, 20, 2));
		}

		[Fact]
		public void LevelsAndCitiesUnlockFromTheSavedProgress ()
		{
			var italy = The.Progress.GetCityData (City.Italy);
			for (int i = 0; i < 3; i++)
				italy.Levels.Add (new LevelStats { rating = 1 });

			Assert.True (italy.IsLevelUnlocked (2));
			Assert.True (italy.IsLevelUnlocked (3));
			Assert.False (italy.IsLevelUnlocked (4));
			Assert.True (City.Italy.IsUnlocked ());
			Assert.False (City.France.IsUnlocked ());

			foreach (var building in italy.KeyBuildings)
				building.IsBuilt = true;

			Assert.True (City.Italy.IsCompleted ());
			Assert.True (City.France.IsUnlocked ());
			Assert.False (City.Thailand.IsUnlocked ());
		}

		[Fact]
		public void ATimedUnlockOpensALockedCityUntilItRunsOut ()
		{
			var france = The.Progress.GetCityData (City.France);

			france.UnlockedUntil = TimeServer.GetTime ().AddDays (1);
			Assert.True (City.France.IsUnlocked ());
			Assert.False (City.France.IsUnlockedInFlow (The.Progress));

			france.UnlockedUntil = TimeServer.GetTime ().AddDays (-1);
			Assert.False (City.France.IsUnlocked ());

			france.UnlockedUntil = DateTime.MaxValue;
			Assert.True (City.France.IsUnlocked ());
		}

		[Fact]
		public void AKeyBuildingCostsTheStarsOfItsLevelsAndBuildingItCountsTowardTheCity ()
		{
			var config = CityConfig.Get (City.France);
			// Building 0 is fed by levels 0..9; each needs its tier plus one star: 1+2+3+1+2+3+1+2+3+1.
			for (int i = 0; i < 10; i++)
				config.Levels [i].TierToUnlockKB = i % 3;
			var france = The.Progress.GetCityData (City.France);
			for (int i = 0; i < 5; i++)
				france.Levels.Add (new LevelStats { rating = 3 });

			LockedKB.CalcCollectedResources (City.France, 0, out int collected, out int needed);

			Assert.Equal (19, needed);
			// Stars above a level's tier plus one don't count: 1+2+3+1+2.
			Assert.Equal (9, collected);
			Assert.Equal (0, City.France.GetCompletionStatus ().BuildAllKeyBuildings.Done);

			france.KeyBuildings [0].IsBuiltInContext = true;

			Assert.True (City.France.IsKeybuildingFullyConstructed (0));
			Assert.Equal (1, City.France.GetCompletionStatus ().BuildAllKeyBuildings.Done);
			Assert.Equal (2, City.France.GetCompletionStatus ().BuildAllKeyBuildings.Total);
			Assert.False (City.France.IsCompleted ());
		}

		[Fact]
		public void CompletingACityGrantsItsKeyBuildingStamps ()
		{
			var france = The.Progress.GetCityData (City.France);
			france.KeyBuildingStampsClaimed.AddRange (new [] { false, false });
			var stamp = new Stamp (StampWidget (), City.France, 1, null);

			Assert.False (stamp.CanClaim);

			foreach (var building in france.KeyBuildings)
				building.IsBuilt = true;

			Assert.True (City.France.IsCompleted ());
			Assert.True (stamp.CanClaim);

			stamp.IsClaimed = true;

			Assert.False (stamp.CanClaim);
			Assert.Equal (new [] { false, true }, france.KeyBuildingStampsClaimed);
		}

		[Fact]
		public void PlayFromTheMainMenuOpensTheCityMapWithTheLevelsOfTheProgressAndTheFirstLevelsStart ()
		{
			// A fresh profile: the intro is skipped through the debug menu (F1), then the main
			// menu's play loads Italy, whose first five levels (those of its first dish) are open.
			var output = RunHost ("frames 600\nkey F1\ntap Skip\nframes 30\ntap BtnPlay\nframes 300\nscreen\n" +
				"tap CloseBtn\nframes 300\nscreen\nquit\n");
			var screens = output.Split ("LetterboxingWindowWidget");

			Assert.Contains ("DialogFrame \"CityMapScreen\"", screens [1]);
			Assert.Contains ("DialogFrame \"MapHelperMessage\"", screens [1]);
			Assert.Contains ("Button \"Bullet_5\"", screens [1]);
			Assert.DoesNotContain ("\"Bullet_6\"", screens [1]);
			// Closing the greeting, the map opens its first level's start.
			Assert.Contains ("DialogFrame \"StartLevelDialog\"", screens [2]);
			Assert.Contains ("\"LevelNum\": Level 1", screens [2]);
		}

		[Fact]
		public void TheDebugMenusPassportOpensAtTheMapsCityAndItsCornersTurnItsPages ()
		{
			// Italy's map (its first level's start closed): the debug menu's Open passport shows
			// Italy's page with its dishes; the left corner turns to the page of the cities.
			var output = RunHost ("frames 600\nkey F1\ntap Skip\nframes 30\ntap BtnPlay\nframes 300\ntap CloseBtn\nframes 300\n" +
				"tap StartLevelDialog/BtnBack\nframes 60\nkey F1\ntap Open passport\nframes 300\nscreen\ntap BtnConerL\nframes 120\nscreen\nquit\n");
			var screens = output.Split ("LetterboxingWindowWidget");

			Assert.Contains ("DialogFrame \"PassportDialog_NEW\"", screens [1]);
			Assert.Contains ("\"Name\": Pesto Sauce", screens [1]);
			Assert.Contains ("\"Name\": France", screens [2]);
			Assert.DoesNotContain ("\"Name\": Pesto Sauce", screens [2]);
		}

		[Fact]
		public void CompletingACityOpensTheNextOneInThePassportWhichDownloadsItsBundleAndTravelsThere ()
		{
			// Every dish of Italy built: the map shows the city's completion, then the passport's
			// page of France, whose bundle is not there yet; its download button (the first tap
			// closes the tutorial's highlight) gets it from the game server (in the background,
			// until it has ended), then Go travels there.
			var output = RunHost ("frames 600\ntap BtnPlay\nframes 300\ntap CloseBtn\nframes 200\ntap BtnBack\nframes 300\nscreen\n" +
				"tap BtnOk\nframes 300\ntap ButtonDownload\nframes 60\ntap ButtonDownload\nframes 60\ntap BtnOk\nuntil download content complete\nframes 60\n" +
				"tap ButtonGo\nframes 400\nscreen\nquit\n", dataDirectory => {
					RunHost ("frames 600\nkey F1\ntap Skip\nframes 30\nquit\n", null, dataDirectory);
					var file = Path.Combine (dataDirectory, "files", "AppData");
					var data = Newtonsoft.Json.Linq.JObject.Parse (File.ReadAllText (file));
					foreach (var building in data ["Progress"] ["CityDataMap"] [((int) City.Italy).ToString ()] ["KeyBuildings"])
						building ["IsBuilt"] = true;
					File.WriteAllText (file, data.ToString ());
					File.Delete (file + ".bak");
				});
			var screens = output.Split ("LetterboxingWindowWidget");

			Assert.Contains ("DialogFrame \"CityComplete\"", screens [1]);
			Assert.Contains ("FileDownloader: Downloading file.", string.Concat (screens [1..]));
			Assert.Contains ("DialogFrame \"CityMapScreen\"", screens [^1]);
			Assert.Contains ("Frame \"FranceScene\"", screens [^1]);
		}

		// On Italy's map (its first level's start closed) the pause menu opens on BtnMenu
		// and closes on BtnOutside; the map's own options button opens one Options, which Back
		// closes.
		[Fact]
		public void TheMapsPauseMenuOpensAndClosesAndItsOwnOptionsOpenOnce ()
		{
			var output = RunHost ("frames 600\nkey F1\ntap Skip\nframes 30\ntap BtnPlay\nframes 300\ntap CloseBtn\nframes 300\n" +
				"tap StartLevelDialog/BtnBack\nframes 60\ntap InGameMenu/BtnMenu\nframes 30\nscreen\ntap InGameMenu/BtnOutside\nframes 30\nscreen\n" +
				"tap CityMapScreen/BtnOptions\nframes 60\nscreen\nkey Back\nframes 60\nscreen\nquit\n");
			var screens = output.Split ("LetterboxingWindowWidget");

			Assert.Contains ("Button \"BtnHelp\"", screens [1]);
			Assert.DoesNotContain ("Button \"BtnHelp\"", screens [2]);
			Assert.Single (screens [3].Split ('\n'), l => l.Contains ("DialogFrame \"Options\""));
			Assert.DoesNotContain ("DialogFrame \"Options\"", screens [4]);
		}

		// The passport's profile page (the debug menu's passport, two pages back from
		// Italy's) shows its sign-in button until the player signs in there; once the profile has
		// synced the button hides.
		[Fact]
		public void TheProfilePagesSignInButtonHidesAfterItsSignIn ()
		{
			var output = RunHost ("frames 600\nkey F1\ntap Skip\nframes 30\ntap BtnPlay\nframes 300\ntap CloseBtn\nframes 300\n" +
				"tap StartLevelDialog/BtnBack\nframes 60\nkey F1\ntap Open passport\nframes 300\ntap BtnConerL\nframes 120\ntap BtnConerL\nframes 120\nscreen\n" +
				"tap RightPageHolder/BtnFacebookLoggedOut\nframes 120\nuntil Synced\nframes 300\nscreen\nquit\n");
			var screens = output.Split ("LetterboxingWindowWidget");

			Assert.Contains ("Button \"BtnFacebookLoggedOut\"", screens [1]);
			Assert.Contains ("Synced", string.Concat (screens [1..]));
			Assert.Contains ("Frame \"BtnFBGroup\"", screens [^1]);
			Assert.DoesNotContain ("Button \"BtnFacebookLoggedOut\"", screens [^1]);
		}

		static string RunHost (string input, Action<string> prepare = null, string dataDirectory = null)
		{
			var own = dataDirectory == null;
			dataDirectory = dataDirectory ?? Path.Combine (Path.GetTempPath (), "map-host-tests-" + Guid.NewGuid ().ToString ("N"));
			prepare?.Invoke (dataDirectory);
			try {
				return DevelopersToolsTests.RunHost (dataDirectory, input);
			} finally {
				if (own && Directory.Exists (dataDirectory))
					Directory.Delete (dataDirectory, true);
			}
		}

		static Widget StampWidget ()
		{
			var root = new Frame ();
			root.AddNode (new Button { Id = "Button" });
			root.AddNode (new Frame { Id = "PicContainer" });
			root.AddNode (new Image { Id = "Postage" });
			return root;
		}
	}

	// A city's bundle as the running game downloads it (its config, its data folders).
	[Collection ("Game")]
	public class CityBundleTests
	{
		public CityBundleTests (RunningGame game)
		{
			Assert.NotNull (game.Host);
		}

		[Fact]
		public void ADownloadedBundleThatDoesNotReadBackWholeIsDeletedAndNotInstalled ()
		{
			var url = RemoteStorage.LocalServerUrl;
			using (var server = new GameServer.LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				server.SetFile ("/DLC/02France_v9.Android", "not a bundle");
				var bundle = new DLCBundle ("02France", 9);
				var finished = new System.Threading.ManualResetEventSlim ();
				System.Exception error = null;
				bundle.DownloadCompletionCallback = (cancelled, e) => { error = e; finished.Set (); };
				try {
					bundle.StartDownload ();
					Assert.True (finished.Wait (10000), "the download did not end");
				} finally {
					RemoteStorage.LocalServerUrl = url;
				}

				Assert.NotNull (error);
				Assert.False (bundle.Installed);
				Assert.False (bundle.PartiallyDownloaded);
				Assert.False (File.Exists (DLCBundle.GetTemporaryLocalStoragePath () + "02France_v9.Android"));
			}
		}
	}

	// The map's weekly and dated events in the running game.
	[Collection ("Game")]
	public class MapEventTests
	{
		readonly AndroidHost.Host host;

		public MapEventTests (RunningGame game) { host = game.Host; }

		// The soup of the day opens with the rewards its script makes; the first tier's, claimed,
		// lands in the profile.
		[Fact]
		public void TheSoupOfTheDayGivesTheRewardsItsScriptMakes ()
		{
			Match.Tutorial.TutorialTypeExtensions.SetAsShown (Match.Tutorial.TutorialType.SoupRewardBeforeFirstCollect);
			The.Progress.ResetSoupEventCheat ();
			The.Progress.ActivateSoupEvent ();
			var rewards = The.Progress.SoupOfTheDayRewards;
			Assert.Equal (SoupOfTheDayDialog.Tiers.Length, rewards.Count);
			Assert.Equal (ChestBonusType.Coins, rewards [0].Single ().Type);
			Assert.Equal (50, rewards [0].Single ().Amount);
			var gold = The.Progress.Gold;
			The.Progress.CollectedSoupDrops = SoupOfTheDayDialog.Tiers [0];
			var dialog = new SoupOfTheDayDialog ();
			host.Frames (120);
			host.Execute ("tap BtnOk");
			host.Frames (200);
			Assert.Equal (gold + 50, The.Progress.Gold);
			Assert.Equal (SoupOfTheDayDialog.Tiers [0], The.Progress.RewardedSoupDrops);
			dialog.Close ();
			host.Frames (10);
		}

		// A region holds up to 40 levels; in Italy's last region there are fewer, all played: the
		// daily event's word is placed on them, none past the city's levels.
		[Fact]
		public void ADailyEventIsGeneratedInACityWhoseLastRegionHoldsFewerLevels ()
		{
			var italy = The.Progress.GetCityData (City.Italy);
			var config = CityConfig.Get (City.Italy);
			var (levels, region, first) = (italy.Levels.ToList (), italy.LastUnlockedRegion, italy.FirstDailyEvent);
			try {
				italy.Levels.Clear ();
				for (int i = 0; i < config.Levels.Count; i++)
					italy.Levels.Add (new LevelStats { rating = 1 });
				italy.LastUnlockedRegion = config.Levels.Count / 40 + 1;

				Assert.True (italy.GenerateDailyEvent (config));
			} finally {
				italy.Levels.Clear ();
				italy.Levels.AddRange (levels);
				(italy.LastUnlockedRegion, italy.FirstDailyEvent, italy.DailyEvent) = (region, first, null);
			}
		}
	}
	// The sandwich event and a dish built on the map, in the running game.
	[Collection ("Game")]
	public class MapSandwichAndDishTests
	{
		readonly AndroidHost.Host host;

		public MapSandwichAndDishTests (RunningGame game) { host = game.Host; }

		// Italy's progress: levels played with the stars given, and the dishes given built.
		void SetItaly (int levels, int rating, params int [] built)
		{
			// A fresh profile starts with the intro, which the player skips.
			if (Dialog.VisibleDialogs.Any (d => d.Root.Id == "Tutorial")) {
				host.Execute ("key F1");
				host.Execute ("tap Skip");
			}
			var italy = The.Progress.GetCityData (City.Italy);
			italy.Levels.Clear ();
			for (int i = 0; i < levels; i++)
				italy.Levels.Add (new LevelStats { rating = rating });
			for (int i = 0; i < italy.KeyBuildings.Count; i++)
				italy.KeyBuildings [i] = new KeyBuilding { IsBuilt = built.Contains (i) };
			foreach (var tip in new [] { Match.Tutorial.TutorialType.MiniMarathon, Match.Tutorial.TutorialType.MapViewLoseLife, Match.Tutorial.TutorialType.MapViewTwoAttempts })
				Match.Tutorial.TutorialTypeExtensions.SetAsShown (tip);
		}

		void CloseDialogsAbove (Dialog dialog)
		{
			while (Dialog.Top != dialog && Dialog.Top != null) {
				Dialog.Top.Close ();
				host.Frames (10);
			}
		}

		static Widget SandwichIcon (Match.ScreensAndDialogs.Map.Map map) => map.Root ["SandwichTowerGroup"] ["BtnSandwichTower"].AsWidget;

		// Twenty levels of Italy played and no dish due: before its window the event is off and
		// its icon hidden; in its window its promo opens, and once closed the event plays with its
		// icon shown; when its time has run out it ends and the icon hides.
		[Fact]
		public void TheSandwichEventStartsInItsWindowAndItsIconShowsOnlyWhileItPlays ()
		{
			SetItaly (20, 1, 12, 0, 1);
			The.Progress.SandwichTower = new SandwichTower ();
			var start = The.Config.SandwichStartTime.ToUniversalTime ();
			TimeServer.SetLocalTime (start - TimeSpan.FromMinutes (1));
			var map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
			try {
				host.Frames (120);
				Assert.Equal (SandwichTower.State.Off, The.Progress.SandwichTower.CurrentState);
				Assert.False (SandwichIcon (map).GloballyVisible);

				TimeServer.SetLocalTime (start + TimeSpan.FromSeconds (30));
				host.Frames (120);
				Assert.IsType<SandwichPromo> (Dialog.Top);
				host.Execute ("tap BtnNext");
				host.Frames (60);
				Assert.Equal (SandwichTower.State.Playing, The.Progress.SandwichTower.CurrentState);
				Assert.True (SandwichIcon (map).GloballyVisible);
				// The promo opens the last level's start, which the player leaves.
				CloseDialogsAbove (map);

				TimeServer.SetLocalTime (The.Config.SandwichEndTime.ToUniversalTime () + TimeSpan.FromMinutes (1));
				host.Frames (120);
				Assert.Equal (SandwichTower.State.Completed, The.Progress.SandwichTower.CurrentState);
				Assert.False (SandwichIcon (map).GloballyVisible);
			} finally {
				TimeServer.SetLocalTime (DateTime.UtcNow);
				CloseDialogsAbove (map);
				map.Close ();
				host.Frames (10);
			}
		}

		// The first dish of Italy (levels 1 to 5) tapped on the map: with one level played its stars
		// are short, and a tip refuses it; with its levels played at their stars, its first tip
		// closes on the tap and the build dialog takes the stars, and Build starts its cooking, its goals
		// shown once.
		[Fact]
		public void ADishIsBuiltWithTheStarsItCostsAndRefusedWithTooFew ()
		{
			SetItaly (1, 1);
			var map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
			try {
				host.Frames (120);
				host.Execute ("tap BtnLocked_13");
				host.Frames (60);
				Assert.IsType<TutorialDialog> (Dialog.Top);
				Assert.Contains ("before cooking", Dialog.Top.Root ["BottomHighGroup"] ["Text"].Text);
				Assert.False (City.Italy.Data (The.Progress).KeyBuildings [12].IsBought);
				CloseDialogsAbove (map);
				map.Close ();
				host.Frames (10);

				SetItaly (5, 3);
				map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
				host.Frames (120);
				Assert.IsType<TutorialDialog> (Dialog.Top);
				host.Execute ("tap BtnLocked_13");
				host.Frames (60);
				Assert.IsType<BuildThisBuilding> (Dialog.Top);
				Assert.True (City.Italy.Data (The.Progress).KeyBuildings [12].IsBought);
				host.Execute ("tap BtnBuild");
				host.Frames (20);
				Assert.Single (Dialog.VisibleDialogs.OfType<Match.Source.ScreensAndDialogs.KbGoals> ());
				host.Frames (100);
				Assert.Contains (Dialog.VisibleDialogs, d => d is Match.ScreensAndDialogs.GameScreen.GameScreen);
			} finally {
				foreach (var d in Dialog.VisibleDialogs.ToList ())
					if (d is TutorialDialog || d is BuildThisBuilding || d is Match.ScreensAndDialogs.GameScreen.GameScreen || d is Match.ScreensAndDialogs.Map.Map)
						d.Close ();
				host.Frames (10);
			}
		}

		// The sandwich's info, opened from its icon on the map while the event plays, stays open
		// when the event's time runs out behind it.
		[Fact]
		public void TheSandwichInfoStaysOpenWhenTheEventEndsBehindIt ()
		{
			SetItaly (20, 1, 12, 0, 1);
			The.Progress.SandwichTower = new SandwichTower ();
			TimeServer.SetLocalTime (The.Config.SandwichStartTime.ToUniversalTime () + TimeSpan.FromSeconds (30));
			var map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
			try {
				host.Frames (120);
				host.Execute ("tap BtnNext");
				host.Frames (60);
				CloseDialogsAbove (map);
				host.Execute ("tap BtnSandwichTower");
				host.Frames (60);
				var info = Assert.IsType<SandwichInfo> (Dialog.Top);

				TimeServer.SetLocalTime (The.Config.SandwichEndTime.ToUniversalTime () + TimeSpan.FromMinutes (1));
				host.Frames (120);
				Assert.Equal (SandwichTower.State.Completed, The.Progress.SandwichTower.CurrentState);
				Assert.False (info.IsClosed);
			} finally {
				TimeServer.SetLocalTime (DateTime.UtcNow);
				CloseDialogsAbove (map);
				map.Close ();
				host.Frames (10);
			}
		}
	}
}
