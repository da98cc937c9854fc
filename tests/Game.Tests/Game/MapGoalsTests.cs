// The map's goals dialog, in the game the host started.
using System.Linq;
using Match;
using Xunit;
using Dialog = Match.Dialog;

namespace Game.Tests
{
	[Collection ("Game")]
	public class MapGoalsTests
	{
		readonly AndroidHost.Host host;

		public MapGoalsTests (RunningGame game)
		{
			host = game.Host;
		}

		// The goals dialog opens on the map's goals button and closes on its ButtonExit; its
		// parts are shown only while it is open.
		[Fact]
		public void The_goals_dialog_is_shown_only_while_open_and_closes_on_its_exit ()
		{
			// A fresh profile starts with the intro, which the player skips.
			if (Dialog.VisibleDialogs.Any (d => d.Root.Id == "Tutorial")) {
				host.Execute ("key F1");
				host.Execute ("tap Skip");
			}
			var before = Dialog.VisibleDialogs.ToList ();
			var map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
			host.Frames (120);
			try {
				while (Dialog.Top != map) {
					Dialog.Top.Close ();
					host.Frames (10);
				}
				var exit = map.Root ["GoalsDialog"] ["ButtonExit"];
				Assert.False (exit.GloballyVisible);
				host.Execute ("tap BtnGlobalGoals");
				host.Frames (30);
				Assert.True (exit.GloballyVisible);
				host.Execute ("tap GoalsDialog/ButtonExit");
				host.Frames (30);
				Assert.False (exit.GloballyVisible);
			} finally {
				for (int i = 0; i < 3; i++) {
					foreach (var dialog in Dialog.VisibleDialogs.Except (before).ToList ())
						dialog.Close ();
					host.Frames (30);
				}
			}
		}

		// A goal's slot is listed at its priority's place, not at the top: one of priority 2
		// added before one of priority 1 stays above it.
		[Fact]
		public void A_goals_slot_is_listed_by_its_priority ()
		{
			if (Dialog.VisibleDialogs.Any (d => d.Root.Id == "Tutorial")) {
				host.Execute ("key F1");
				host.Execute ("tap Skip");
			}
			var before = Dialog.VisibleDialogs.ToList ();
			var map = Match.ScreensAndDialogs.Map.Map.Create (City.Italy);
			host.Frames (120);
			try {
				var goals = (Match.ScreensAndDialogs.Map.MapGoals)typeof (Match.ScreensAndDialogs.Map.Map)
					.GetField ("Goals", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue (map);
				var higher = goals.CreateGoal (2);
				var lower = goals.CreateGoal (1);
				var list = higher.Slot.Parent.Nodes;
				Assert.True (list.IndexOf (higher.Slot) < list.IndexOf (lower.Slot));
			} finally {
				for (int i = 0; i < 3; i++) {
					foreach (var dialog in Dialog.VisibleDialogs.Except (before).ToList ())
						dialog.Close ();
					host.Frames (30);
				}
			}
		}
	}
}
