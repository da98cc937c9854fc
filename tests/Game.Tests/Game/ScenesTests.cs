// Issue 17: the screens whose parts the code casts, animates or reads the markers of, opened from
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
	[Collection ("Game")]
	public class ScenesTests
	{
		readonly AndroidHost.Host host;

		public ScenesTests (RunningGame game)
		{
			host = game.Host;
			// A fresh profile starts with the intro, which the player skips.
			if (Dialog.VisibleDialogs.Any (d => d.Root.Id == "Tutorial")) {
				host.Execute ("key F1");
				host.Execute ("tap Skip");
			}
			host.Frames (30);
		}

		void FramesUntil (Func<bool> done)
		{
			var deadline = DateTime.UtcNow.AddSeconds (10);
			while (!done ()) {
				Assert.True (DateTime.UtcNow < deadline, "the game did not get there: " + string.Join (", ", Dialog.VisibleDialogs.Select (d => d.Root.Id)));
				host.Frames (1);
			}
		}

		void Tap (string name)
		{
			host.Execute ("tap " + name);
			host.Frames (30);
		}

		[Fact]
		public void Options_opens_help_and_credits_and_each_closes_back_to_the_options ()
		{
			new Options (true);
			host.Frames (30);
			Tap ("Options/BtnHelp");
			Assert.IsType<Help> (Dialog.Top);
			Tap ("Help/BtnNext");
			Tap ("Help/BtnClose");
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
			if (italy.Levels.Count == 0)
				italy.Levels.Add (new LevelStats { rating = 1 });
			italy.ArrivalShown = true;
			var before = Dialog.VisibleDialogs.ToList ();
			var menu = new MainMenu ();
			host.Frames (30);
			host.Tap ((Widget) menu.Root ["BtnPlay"]);
			FramesUntil (() => Dialog.Top?.Root.Id == "CityMapScreen");
			Tap ("CityMapScreen/Bullet_2");
			FramesUntil (() => Dialog.Top?.Root.Id == "StartLevelDialog");
			Tap ("StartLevelDialog/BtnPlay");
			FramesUntil (() => Dialog.VisibleDialogs.Any (d => d is LevelGoals));
			FramesUntil (() => !Dialog.VisibleDialogs.Any (d => d is LevelGoals));
			var screen = Dialog.VisibleDialogs.OfType<GameScreen> ().Single ();
			Func<string[]> shown = () => screen.Root.Descendants.Where (n => n.Id == "GoalsText").Select (n => n.AsWidget.Text).ToArray ();
			Assert.Contains ("15", shown ());

			try {
				Bot.FrameSkipMode = true;
				Bot.Start ();
				// Down from 15, or done (the counter then shows nothing).
				FramesUntil (() => shown ().Any (t => t == "" || int.TryParse (t, out var left) && left < 15));
				FramesUntil (() => Dialog.Top.GetType ().Name == "LevelRecapDialog" || Dialog.Top is LoseLevel);
			} finally {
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
			chef.Text = "[]I missed you, Chef {player_name}!";
			Assert.Equal ("[]I missed you, Chef Ada!", chef.DisplayText);
			menu.Close ();
			host.Frames (30);
		}
	}
}
