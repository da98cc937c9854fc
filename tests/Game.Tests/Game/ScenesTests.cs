// The screens whose parts the code casts, animates or reads the markers of, opened from
// the placeholder scenes shipped with the game's assets, in the game the host started.
using System;
using System.Linq;
using Lime;
using Match;
using Match.ScreensAndDialogs.GameScreen;
using Match.Testing;
using Xunit;
using Dialog = Match.Dialog;

namespace Game.Tests
{
	/// <summary>
	/// Belonging to the Game collection, the class receives the single RunningGame fixture that
	/// xUnit builds for that collection and shares with every class in it. All tests here drive the
	/// same game, dialog stack and profile, so a test that leaves a dialog open or profile data
	/// changed affects the next one.
	/// </summary>
	[Collection ("Game")]
	public class ScenesTests
	{
		/// <summary>
		/// Set from the fixture in the constructor. RunningGame's Lazy starts the host on first
		/// access, so the first test constructed pays for starting the game.
		/// </summary>
		readonly AndroidHost.Host host;

		/// <summary>
		/// xUnit builds a new instance for every test, so this runs before each one. Only on a
		/// fresh profile is the Tutorial dialog found. Later tests just step 30 frames so that
		/// dialogs closed by the previous test can finish leaving.
		/// </summary>
		public ScenesTests (RunningGame game)
		{
			host = game.Host;
			// A fresh profile starts with the intro, which the player skips.
			if (Dialog.VisibleDialogs.Any (d => d.Root.Id == "Tutorial")) {
				// F1 brings up the debug menu, and the next tap goes to its entry named Skip.
				host.Execute ("key F1");
				host.Execute ("tap Skip");
			}
			host.Frames (30);
		}

		/// <summary>
		/// Checks the condition before each frame, so it returns without advancing the game when
		/// the condition already holds. The limit is 10 seconds of wall-clock time, not a frame
		/// count, so a slower machine gets fewer frames before the assert fails.
		/// </summary>
		void FramesUntil (Func<bool> done)
		{
			var deadline = DateTime.UtcNow.AddSeconds (10);
			while (!done ()) {
				// On timeout the message lists the root ids of every visible dialog, which shows
				// where the game stopped, for example "the game did not get there: MainMenu,
				// Options".
				Assert.True (DateTime.UtcNow < deadline, "the game did not get there: " + string.Join (", ", Dialog.VisibleDialogs.Select (d => d.Root.Id)));
				host.Frames (1);
			}
		}

		/// <summary>
		/// Names are node paths such as "Options/BtnHelp". The 30 frames after the tap let the
		/// dialogs it opens or closes settle before the caller checks Dialog.Top.
		/// </summary>
		void Tap (string name)
		{
			host.Execute ("tap " + name);
			host.Frames (30);
		}

		[Fact]
		public void Options_opens_help_and_credits_and_each_closes_back_to_the_options ()
		{
			// The constructor alone shows the dialog. No reference is kept, and the test reaches
			// it again through Dialog.Top.
			new Options (true);
			host.Frames (30);
			Tap ("Options/BtnHelp");
			Assert.IsType<Help> (Dialog.Top);
			Tap ("Help/BtnNext");
			Tap ("Help/BtnClose");
			// Help can take longer than the 30 frames of Tap to leave, so the test waits until
			// Options is back on top instead of asserting at once.
			FramesUntil (() => Dialog.Top is Options);

			Tap ("Options/BtnCredits");
			Assert.IsType<Credits> (Dialog.Top);
			Tap ("Credits/BtnOk");
			FramesUntil (() => Dialog.Top is Options);
			Dialog.Top.Close ();
			host.Frames (30);
		}

		[Fact]
		public void The_language_asked_for_away_from_the_title_screen_is_told_off_by_an_alert_that_closes ()
		{
			// The options as the intro opens them: no language selection.
			var options = new Options (false);
			host.Frames (30);
			Tap ("Options/BtnLangs");
			var alert = Assert.IsType<AlertDialog> (Dialog.Top);
			Assert.Equal ("[]Language selection available only from title screen.", ((SimpleText) alert.Root ["Title"]).Text);
			var closed = false;
			// The handler is attached before the tap, so the assert right after Tap shows that the
			// alert closed within those 30 frames.
			alert.Closed += () => closed = true;
			Tap ("Alert/BtnOk");
			Assert.True (closed);
			FramesUntil (() => Dialog.Top == options);
			options.Close ();
			host.Frames (30);
		}

		[Fact]
		public void Italys_second_level_counts_its_goal_of_marbles_down_as_they_are_matched ()
		{
			// The intro seen and the first level played: the main menu's play opens Italy's map, whose
			// second level asks for 15 marbles of the first kind. Its goals fly in first, then the bot
			// plays.
			The.Progress.IntroShown = true;
			// The shipped levels (other tests point the configs elsewhere).
			CfgManager.ResetConfigsDirectories ();
			var italy = The.Progress.GetCityData (City.Italy);
			// An empty list means no level has been played yet. One rated entry counts Italy's
			// first level as played, so the map's second bullet can be started. Existing entries
			// are left as they are.
			if (italy.Levels.Count == 0)
				italy.Levels.Add (new LevelStats { rating = 1 });
			italy.ArrivalShown = true;
			// Snapshot of the dialogs already open, so the cleanup closes only those this test
			// opened.
			var before = Dialog.VisibleDialogs.ToList ();
			var menu = new MainMenu ();
			host.Frames (30);
			// This overload taps the button object itself rather than a node path.
			host.Tap ((Widget) menu.Root ["BtnPlay"]);
			FramesUntil (() => Dialog.Top?.Root.Id == "CityMapScreen");
			Tap ("CityMapScreen/Bullet_2");
			FramesUntil (() => Dialog.Top?.Root.Id == "StartLevelDialog");
			Tap ("StartLevelDialog/BtnPlay");
			// Both waits are needed. Waiting only for the goals to be gone would pass at once,
			// before they have even appeared.
			FramesUntil (() => Dialog.VisibleDialogs.Any (d => d is LevelGoals));
			FramesUntil (() => !Dialog.VisibleDialogs.Any (d => d is LevelGoals));
			var screen = Dialog.VisibleDialogs.OfType<GameScreen> ().Single ();
			// A function rather than a value: each call reads every GoalsText node again, so the
			// check sees the counter as it changes.
			Func<string[]> shown = () => screen.Root.Descendants.Where (n => n.Id == "GoalsText").Select (n => n.AsWidget.Text).ToArray ();
			Assert.Contains ("15", shown ());

			try {
				Bot.FrameSkipMode = true;
				Bot.Start ();
				// Down from 15, or done (the counter then shows nothing).
				FramesUntil (() => shown ().Any (t => t == "" || int.TryParse (t, out var left) && left < 15));
				// The recap is matched by its type's name string and the losing dialog by its
				// type.
				FramesUntil (() => Dialog.Top.GetType ().Name == "LevelRecapDialog" || Dialog.Top is LoseLevel);
			} finally {
				// Stopping in finally keeps the bot from playing on in the shared game after a
				// failed assert.
				Bot.Stop ();
				// Leaving the level opens Italy's map again, which opens the next level's start.
				for (int i = 0; i < 3; i++) {
					foreach (var dialog in Dialog.VisibleDialogs.Except (before).ToList ())
						dialog.Close ();
					host.Frames (30);
				}
			}
		}

		[Fact]
		public void The_main_menus_chef_greets_the_player_by_name ()
		{
			The.Progress.PlayerName = "Ada";
			var menu = new MainMenu ();
			host.Frames (30);
			var chef = (SimpleText) menu.Root ["ChefMessage"];
			// The text is set after the menu is built. DisplayText fills the player_name
			// placeholder from the profile, while Text keeps the raw string.
			chef.Text = "[]I missed you, Chef {player_name}!";
			Assert.Equal ("[]I missed you, Chef Ada!", chef.DisplayText);
			menu.Close ();
			host.Frames (30);
		}

		// The screens that stopped the game on missing art, through their placeholders.

		[Fact]
		public void The_free_wheel_stops_on_a_prize_that_its_claim_adds ()
		{
			// Sums gold and the count of every PowerUpType, so a prize of either kind raises the
			// total and the test need not know where the wheel stopped.
			Func<int> wealth = () => The.Progress.Gold + Match.Toolbox.GetEnumValues<PowerUpType> ().Sum (t => t.GetCount ());
			var before = wealth ();
			var wheel = new WheelOfFortuneFree (Purchases.CoinPacksProductIds [0]);
			host.Frames (30);
			Tap ("WheelOfFortuneFree/BtnStop");
			// The claim button shows only once the wheel has come to rest, and that can take
			// longer than one Tap.
			FramesUntil (() => wheel.Root ["BtnClaim"].GloballyVisible);
			Tap ("WheelOfFortuneFree/BtnClaim");
			FramesUntil (() => wheel.IsClosed);
			// Strictly greater, so a prize worth nothing fails the test.
			Assert.True (wealth () > before);
		}

		[Fact]
		public void The_updates_dialog_lists_a_slot_a_paragraph_and_closes ()
		{
			var dialog = new Match.Source.ScreensAndDialogs.UpdateMessage ("[]First\n\nSecond");
			host.Frames (30);
			// The blank line splits the message into two paragraphs. Exactly two visible Content
			// texts, in this order, must result.
			Assert.Equal (new [] { "First", "Second" }, dialog.Root.Descendants.OfType<SimpleText> ().Where (t => t.Id == "Content" && t.GloballyVisible).Select (t => t.Text));
			Tap ("UpdateMessage/BtnClose");
			Assert.True (dialog.IsClosed);
		}

		[Fact]
		public void Leaving_a_level_before_its_first_move_shows_the_spent_booster_and_each_choice_does_its_part ()
		{
			// The map is built only when the tracker has no instance yet, which happens when no
			// earlier test in this process has created one. It runs 300 frames before the level is
			// made.
			if (SandwichTowerTracker.Instance == null) {
				Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
				host.Frames (300);
			}
			// One Energy booster is owned and selected, so the level starts with it spent and the
			// exit confirmation has a booster to list.
			BoosterType.Energy.SetCount (1);
			The.Progress.BoosterEnergySelected = true;
			// A 20-turn level with a score goal of 50, on a 9 by 9 board of O cells between dashed
			// border lines built with Enumerable.Repeat.
			var info = LevelInfo.LoadLevel ("turnLimit: 20\nscoreGoal: 50\nitems: 1234\nBoard:\n --------- \n" + string.Concat (Enumerable.Repeat ("|OOOOOOOOO|\n", 9)) + " --------- \nEnd\n");
			// The level index is the current count of Italy's levels, which is the index just past
			// the last recorded one.
			var screen = new GameScreen (City.Italy, new [] { info }, 0, true, "1", false, true, new LevelIdentity (City.Italy, City.Italy.Data (The.Progress).Levels.Count), isTestMode: true);
			LevelCompleteArgs left = null;
			// Stays null until the screen raises LevelCompleted, which lets the test tell apart
			// leaving from cancelling.
			screen.LevelCompleted += (_, e) => left = e;
			host.Frames (30);
			host.Execute ("key Back");
			var exit = Assert.IsType<ExitConfirmation> (Dialog.Top);
			// Exactly one visible image, Energy, among the booster icons.
			Assert.Equal (new [] { "Energy" }, exit.Root ["BoosterTypeGroup"].Descendants.OfType<Image> ().Where (i => i.GloballyVisible).Select (i => i.Id));
			Tap ("ExitConfirmation/BtnCancel");
			Assert.True (exit.IsClosed);
			Assert.Null (left);
			host.Execute ("key Back");
			Tap ("ExitConfirmation/BtnOk");
			// If OK raised no event, left is still null and the line throws, which also fails the
			// test.
			Assert.False (left.IsLose);
			screen.Close ();
			host.Frames (30);
		}

		[Fact]
		public void A_dishs_cooking_level_shows_its_goal_and_then_plays ()
		{
			// Same board as the previous test, with a goal of 15 marbles of kind 1 instead of a
			// score.
			var info = LevelInfo.LoadLevel ("turnLimit: 20\nMarbleKindGoal: 1\nMarbleCountGoal: 15\nitems: 1234\nBoard:\n --------- \n" + string.Concat (Enumerable.Repeat ("|OOOOOOOOO|\n", 9)) + " --------- \nEnd\n");
			info.IsKbLevel = true;
			var screen = new GameScreen (City.Italy, new [] { info }, 0, true, "KB 1", true, true, new LevelIdentity (City.Italy, 1, 0), kbRound: 1);
			try {
				// No frames are run before this check: the constructor alone puts the goals dialog
				// on top.
				var goals = Assert.IsType<Match.Source.ScreensAndDialogs.KbGoals> (Dialog.Top);
				// The count is the last space-separated word of the goal text, for example
				// "Collect 15" gives "15".
				Assert.Equal ("15", ((RichText) goals.Root ["GoalText"]).Text.Split (' ').Last ());
				FramesUntil (() => goals.IsClosed);
				// The board leaves the goals' intro for play: its match tips come back on.
				FramesUntil (() => !screen.board.SuppressMatchTips);
				Bot.FrameSkipMode = true;
				Bot.Start ();
				// Goes above zero once the bot has matched at least one marble of the goal's kind.
				FramesUntil (() => screen.Goals [0].Current () > 0);
			} finally {
				Bot.Stop ();
				screen.Close ();
				host.Frames (30);
			}
		}

		[Fact]
		public void The_mini_marathon_reward_gives_its_life_when_claimed ()
		{
			// One below the maximum, so claiming a single life lands exactly on the maximum that
			// the assertion checks.
			The.Progress.Lives = The.Progress.GetMaxLives () - 1;
			var reward = new Match.Source.ScreensAndDialogs.GetMiniMarathonReward (new ScoreUpdater (new SimpleText ()), The.World);
			host.Frames (30);
			Tap ("GetMiniMarathonReward/BtnClaim");
			FramesUntil (() => reward.IsClosed);
			Assert.Equal (The.Progress.GetMaxLives (), The.Progress.Lives);
		}

		[Fact]
		public void A_completed_daily_event_shows_its_letters_and_its_gold_and_closes ()
		{
			var word = new DailyEvent { Word = "PIE", IsGoldFever = true };
			foreach (var c in word.Word)
				word.Symbols.Add (new DailyEventSymbol { Symbol = c, Collected = true });
			var dialog = new Match.ScreensAndDialogs.ProgressCookingFever (word);
			host.Frames (10);
			Assert.Equal (new [] { "P", "I", "E" }, dialog.Root ["WordContainer"].Descendants.OfType<SimpleText> ().Select (t => t.Text));
			// Three collected letters times the per-letter reward: a reward of 10 would show "30".
			Assert.Equal ((3 * The.Config.GoldFeverSymbolReward).ToString (), dialog.Root ["Reward"] ["Amount"].Text);
			// Ensures the amount checked above is not a trivial zero.
			Assert.True (The.Config.GoldFeverSymbolReward > 0);
			// No tap is needed: the dialog closes on its own.
			FramesUntil (() => dialog.IsClosed);
		}

		[Fact]
		public void Help_stuck_friends_lists_them_and_closes ()
		{
			// Two fake friends give slots 0 and 1. The count goes back to zero in finally so later
			// dialogs are not affected.
			Match.Debug.Cheats.FakeStuckFriendsCount = 2;
			try {
				var dialog = new HelpStuckFriends ();
				host.Frames (30);
				Assert.NotNull (dialog.Root.TryFind<Widget> ("Slot1"));
				Tap ("HelpStuckFriends/BtnCancel");
				// Once hidden, it unlinks and disposes each of its slots.
				FramesUntil (() => dialog.IsClosed && dialog.Root.TryFind<Widget> ("Slot0") == null && dialog.Root.TryFind<Widget> ("Slot1") == null);
			} finally {
				Match.Debug.Cheats.FakeStuckFriendsCount = 0;
			}
		}

		[Fact]
		public void The_options_show_the_signed_out_button_alone ()
		{
			var options = new Options (true);
			host.Frames (30);
			Assert.True (options.Root ["BtnFacebookLoggedOut"].GloballyVisible);
			Assert.False (options.Root ["BtnFacebookLoggedIn"].GloballyVisible);
			options.Close ();
			host.Frames (30);
		}

		[Fact]
		public void The_options_version_label_shows_the_revision_on_a_tap_and_the_version_on_the_next ()
		{
			var options = new Options (true);
			host.Frames (30);
			var version = options.Root ["BtnVersion"] ["Version"];
			var shown = version.Text;
			Assert.Contains (The.Application.GetVersion (), shown);
			Tap ("Options/BtnVersion");
			// The first tap swaps in the revision text built from the build number.
			Assert.Equal ("Rev. " + The.Application.GetBuildNumber () + " - 7", version.Text);
			Tap ("Options/BtnVersion");
			// The second tap restores exactly the text shown first.
			Assert.Equal (shown, version.Text);
			options.Close ();
			host.Frames (30);
		}

		// Italy's character of levels 31 to 40, its items all in once its dish is built,
		// opens its dialog from the map; the claim flies the coins in, and once they have rolled up
		// the dialog closes and the profile has them.
		[Fact]
		public void The_maps_character_gives_its_reward_on_the_claim_and_closes ()
		{
			// The shipped levels (other tests point the configs elsewhere).
			CfgManager.ResetConfigsDirectories ();
			var italy = The.Progress.GetCityData (City.Italy);
			// ToList copies the collections, so the finally block can put back the profile's
			// levels, buildings and region after the loops below overwrite them.
			var (levels, buildings, region) = (italy.Levels.ToList (), italy.KeyBuildings.ToList (), italy.LastUnlockedRegion);
			Match.ScreensAndDialogs.Map.Map map = null;
			try {
				italy.Levels.Clear ();
				for (int i = 0; i < 40; i++)
					italy.Levels.Add (new LevelStats { rating = 3 });
				for (int i = 0; i < italy.KeyBuildings.Count; i++)
					italy.KeyBuildings [i] = new KeyBuilding { IsBuilt = i <= 2 || i == 12 };
				italy.LastUnlockedRegion = 3;
				map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
				host.Frames (120);
				// Closes one dialog at a time until the map is on top, since creating the map can
				// open others above it.
				while (Dialog.Top != map) {
					Dialog.Top.Close ();
					host.Frames (10);
				}
				var gold = The.Progress.Gold;
				Tap ("Level31-Collectible/CharacterBtn");
				FramesUntil (() => Dialog.Top is CharacterDialog);
				var dialog = (CharacterDialog) Dialog.Top;
				// The reward is read from the dialog's own label, and int.Parse throws if the
				// label is not a whole number.
				var reward = int.Parse (dialog.Root ["BubbleStoryReward"] ["Reward"].Text);
				Tap ("CharacterDialogue/BtnClaim");
				FramesUntil (() => dialog.IsClosed);
				Assert.Equal (gold + reward, The.Progress.Gold);
			} finally {
				// The null check covers a failure before the map was created.
				map?.Close ();
				host.Frames (10);
				italy.Levels.Clear ();
				italy.Levels.AddRange (levels);
				for (int i = 0; i < buildings.Count; i++)
					italy.KeyBuildings [i] = buildings [i];
				italy.LastUnlockedRegion = region;
			}
		}

		// Friends who have won levels show on Italy's map at the level they are on; a tap
		// on their avatars' button spreads them apart and the next gathers them again.
		[Fact]
		public void Friends_show_on_the_map_at_their_level_and_a_tap_expands_and_collapses_them ()
		{
			CfgManager.ResetConfigsDirectories ();
			// Each friend's progress has two won levels of Italy, which places them at level 3.
			// That is why the button's next sibling is expected to be Bullet_3.
			var friends = new [] { "Alice", "Bob" }.Select (name => {
				var progress = new GameProgress ();
				progress.GetCityData (City.Italy).Levels.AddRange (new [] { new LevelStats { rating = 3 }, new LevelStats { rating = 3 } });
				return new Match.Social.SocialUser { Id = name, Name = name, GameProgress = progress };
			}).ToList ();
			// These users go into the shared social database, and finally removes them again.
			The.SocialDatabase.Users.AddRange (friends);
			var before = Dialog.VisibleDialogs.ToList ();
			try {
				var map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
				host.Frames (120);
				while (Dialog.Top != map) {
					Dialog.Top.Close ();
					host.Frames (10);
				}
				// Picks the friends button whose Text descendant holds the first friend's name.
				var button = map.Root.Descendants.OfType<Button> ().Single (b => b.Id == "BtnFBFriends" && b.Descendants.Any (n => n.Id == "Text" && n.AsWidget.Text == "Alice"));
				Assert.Equal ("Bullet_3", button.NextSibling.Id);
				var slots = button ["FbAvatarFriends"].Nodes.OfType<Widget> ().Where (w => w.Visible).ToList ();
				Assert.Equal (new [] { "Alice", "Bob" }, slots.Select (w => w ["Hint"] ["Text"].Text));
				// The horizontal gap between the first two avatars. The first tap widens it, and
				// the second must bring it back to exactly the earlier value.
				Func<float> spread = () => slots [1].X - slots [0].X;
				var closed = spread ();
				host.Tap (button);
				host.Frames (30);
				Assert.True (spread () > closed);
				host.Tap (button);
				host.Frames (30);
				Assert.Equal (closed, spread ());
			} finally {
				foreach (var dialog in Dialog.VisibleDialogs.Except (before).ToList ())
					dialog.Close ();
				host.Frames (10);
				foreach (var friend in friends)
					The.SocialDatabase.Users.Remove (friend);
			}
		}

		// Past level 11 of Italy, its first dish built, the map starts a mini-marathon by
		// its own rule; the goals list shows it with its time left. The debug menu's "Complete
		// region", which ends it, builds the map again.
		[Fact]
		public void A_running_marathon_shows_in_the_goals_with_its_time_and_complete_region_reopens_the_map ()
		{
			CfgManager.ResetConfigsDirectories ();
			var italy = The.Progress.GetCityData (City.Italy);
			// Saves the running marathon as well, so the one created during this test can be
			// replaced afterwards.
			var (levels, buildings, region, marathon) = (italy.Levels.ToList (), italy.KeyBuildings.ToList (), italy.LastUnlockedRegion, italy.MiniMarathon);
			// Marking the marathon tutorial as shown keeps it from covering the map.
			Match.Tutorial.TutorialTypeExtensions.SetAsShown (Match.Tutorial.TutorialType.MiniMarathon);
			var before = Dialog.VisibleDialogs.ToList ();
			try {
				italy.Levels.Clear ();
				for (int i = 0; i < 11; i++)
					italy.Levels.Add (new LevelStats { rating = 3 });
				for (int i = 0; i < italy.KeyBuildings.Count; i++)
					italy.KeyBuildings [i] = new KeyBuilding { IsBuilt = i == 0 || i == 12 };
				italy.LastUnlockedRegion = 1;
				// With no marathon recorded, the map can start a new one by its rule.
				italy.MiniMarathon = null;
				var map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
				host.Frames (120);
				while (Dialog.Top != map) {
					Dialog.Top.Close ();
					host.Frames (10);
				}
				Tap ("BtnGlobalGoals");
				var timer = map.Root ["GoalsDialog"] ["GoalsList"].Descendants.Single (n => n.Id == "MiniMarathon") ["Timer"];
				Assert.True (timer.AsWidget.GloballyVisible);
				// The text is from the last frame: the clock may have passed a second since.
				var left = italy.MiniMarathon.TimeRemained ();
				// If TimeRemained now gives 299 seconds, text formatted from either 299 or 300
				// seconds passes.
				Assert.Contains (timer.AsWidget.Text, new [] { left, left + TimeSpan.FromSeconds (1) }.Select (t => Match.Toolbox.GetFormattedTime (t, true)));
				Tap ("GoalsDialog/ButtonExit");
				var running = italy.MiniMarathon;
				host.Execute ("key F1");
				Tap ("Complete region");
				Assert.True (map.IsClosed);
				// "Complete region" leaves a different marathon object in the profile than the one
				// running before.
				Assert.NotSame (running, italy.MiniMarathon);
				Assert.Contains (Dialog.VisibleDialogs.Except (before), d => d is Match.ScreensAndDialogs.Map.Map);
			} finally {
				for (int i = 0; i < 3; i++) {
					foreach (var dialog in Dialog.VisibleDialogs.Except (before).ToList ())
						dialog.Close ();
					host.Frames (30);
				}
				italy.Levels.Clear ();
				italy.Levels.AddRange (levels);
				for (int i = 0; i < buildings.Count; i++)
					italy.KeyBuildings [i] = buildings [i];
				italy.LastUnlockedRegion = region;
				italy.MiniMarathon = marathon;
			}
		}

		// The tip that a newer version's server profile was not taken closes on its OK.
		[Fact]
		public void The_sync_tip_closes_on_its_ok ()
		{
			// The constructor shows the tip, and the tap alone is expected to close it.
			var tip = new UnsupportedServerProgressVersion ();
			host.Frames (30);
			Tap ("SyncTip/BtnOk");
			Assert.True (tip.IsClosed);
		}
	}
}
