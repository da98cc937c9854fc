/*
 * Runs the sandwich event on the map. The constructor sets the static Instance and adds two
 * per-frame loops. MonitorTask moves the state from Off to Promo when the start window opens, and
 * from Playing to Completed at the last prize streak or at the end time; it then queues the promo
 * or end dialog. TimerTask shows, hides and updates the countdown icon. Win and Lose change the
 * streak, and the dialogs read the time left through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using static Match.LocalNotifications;
using Match.ScreensAndDialogs.Map;
using Match.ScreensAndDialogs.SceneElements;
using RainbowDash;

namespace Match
{
	#region Classes

	public class SandwichTowerTracker
	{
		#region Construction

		public SandwichTowerTracker (Map map)
		{
			this.map = map;
			Instance = this;

			map.Root.LateTasks.Add (MonitorTask);
			map.Root.LateTasks.Add (TimerTask);
		}

		#endregion

		#region Static

		/// <summary>
		/// Relies on Instance; when no time is available, the text keeps its last value.
		/// </summary>
		public static void AddTimerTask (Widget root)
		{
			var timer = root ["Timer"] ["SimpleText"];
			root.Updated += _ => {
				var timeLeft = Instance.GetTimeLeft ();
				if (timeLeft != null) {
					timer.Text = Toolbox.GetFormattedTime (timeLeft.Value, true);
				}
			};
		}

		public static void AddCheats (Menu menu)
		{
			var cheats = menu.Section ("Sandwich event");

			cheats.Item ("Cheat Enabled: " + (CheatEnabled ? "On" : "Off"), () => CheatEnabled = !CheatEnabled);

			cheats.Item ($"Streak: {The.Progress.SandwichTower.CurrentStreak}", () => { });
			var start = The.Config.SandwichStartTime.ToUniversalTime ();
			cheats.Item ("Set time to activate", () => TimeServer.SetLocalTime (start + TimeSpan.FromSeconds (30)));
			cheats.Item ("Set time before activate", () => TimeServer.SetLocalTime (start - TimeSpan.FromSeconds (60)));
			var end = The.Config.SandwichEndTime.ToUniversalTime ();
			// With NotificationBeforeEndHours at 3, this lands 3 h 1 min before the end, one
			// minute before the ending notice.
			var beforeEnd = end - TimeSpan.FromSeconds (60) - TimeSpan.FromHours (The.Config.NotificationBeforeEndHours);
			cheats.Item ("Set time before end", () => TimeServer.SetLocalTime (beforeEnd));
		}

		#endregion

		#region Methods

		public TimeSpan? GetTimeLeft ()
		{
			// Null unless the event is enabled and Playing; negative once EndTime has passed.
			if (!IsEnabled || progress.CurrentState != SandwichTower.State.Playing) {
				return null;
			}

			return progress.EndTime - TimeServer.GetTime (false);
		}

		public bool Win ()
		{
			var oldStreak = progress.CurrentStreak;

			if (IsEnabled && progress.CurrentState == SandwichTower.State.Playing) {
				progress.CurrentStreak++;
				// The streak is capped at 11, so a win at 11 reports 0 and returns false.
				progress.CurrentStreak = Math.Min (progress.CurrentStreak, PrizeStreaks.Last ());
				SendKontagent (Kontagent.StatsAction.Add, "win", progress.CurrentStreak - oldStreak);
			}

			return progress.CurrentStreak > oldStreak;
		}

		public void Lose ()
		{
			if (IsEnabled && progress.CurrentState == SandwichTower.State.Playing) {
				// Falls back to the highest prize streak not above the current one; streak 9 drops
				// to 7 with 2 reported, and streak 1 drops to 0.
				var pstreak = 0;

				foreach (var prizeStreak in PrizeStreaks) {

					if (progress.CurrentStreak >= prizeStreak) {
						pstreak = prizeStreak;
					} else {
						break;
					}
				}

				SendKontagent (Kontagent.StatsAction.Remove, "lose", progress.CurrentStreak - pstreak);
				progress.CurrentStreak = pstreak;
			}
		}

		/// <summary>
		/// A level can only cost layers above zero and off a prize streak, since Lose would leave a
		/// prize streak unchanged.
		/// </summary>
		public bool CanLose (LevelIdentity level)
		{
			return CanPlaySandwich (level) && 
				progress.CurrentStreak > 0 &&
				Array.IndexOf (PrizeStreaks, progress.CurrentStreak) == -1;
		}

		public bool CanPlaySandwich (LevelIdentity level)
		{
			return IsEnabled && 
				   progress.CurrentState == SandwichTower.State.Playing &&
				   level != null && !level.IsKbLevel;
		}

		public List <Model> CreateNotifications ()
		{
			var ret = new List <Model> ();

			if (!IsEnabled) {
				return ret;
			}

			var now = TimeServer.GetTime (false);

			if (progress.CurrentState == SandwichTower.State.Off && IsAllowedToPlay() &&
				TimeServer.GetTime (false).ToLocalTime () < The.Config.SandwichStartTime &&
				The.Config.SandwichStartTime > progress.EndTime.ToLocalTime ()) {
				var seconds =  (int)(The.Config.SandwichStartTime - now.ToLocalTime ()).TotalSeconds;
				ret.Add (new Model (
					"[]The Sandwich Tower event has begun! Play now to grab great prizes!".Localize (),
					seconds,
					Id.SandwichStarted));
			}

			var hours = The.Config.NotificationBeforeEndHours;
			// Scheduled only if at least that many hours remain; 10 h left with 3 hours gives
			// 25200 seconds.
			if (progress.CurrentState == SandwichTower.State.Playing && 
				(progress.EndTime - now).TotalHours >= hours) {
				var seconds = (int)(progress.EndTime - now - 
				                    TimeSpan.FromHours (hours)).TotalSeconds;
				ret.Add (new Model (
					"[]There are still {0} of hours left to complete the Sandwich Tower! Grab your prizes before time runs out!"
						.Localize (hours),
					seconds,
					Id.SandwichEnding));
			}

			return ret;
		}

		IEnumerator <object> ShowPromoTask ()
		{
			try {
				while (!map.CanShowPopups () || map.IsBuildingKb) {
					yield return null;
				}

				if (map.closing) {
					yield break;
				}

				var promo = new SandwichPromo ();
				map.OpenChildDialog (promo);

				yield return promo.WaitForDisappear ();

				// Unless IsProgressAdvanced is set, the level at bullets.Count - 1 opens at once
				// when it qualifies.
				if (!map.IsProgressAdvanced) {
					var level = new LevelIdentity (map.City, map.bullets.Count - 1);

					if (CanPlaySandwich (level)) {
						map.OpenLastLevel ();
					}
				}
			} finally {
				// Clearing showTask in finally lets TryShowPopups queue again however the task
				// ends.
				showTask = null;
			}
		}

		IEnumerator <object> ShowEndTask ()
		{
			try {
				while (!map.CanShowPopups () || map.IsBuildingKb) {
					yield return null;
				}

				if (map.closing) {
					yield break;
				}

				var end = new SandwichEnd ();
				map.OpenChildDialog (end);
				yield return end.WaitForDisappear ();
				// Reset happens only after the dialog disappears, so until then the Completed
				// state brings the dialog back.
				progress.End ();
				The.ApplicationData.Save ();
			} finally {
				showTask = null;
			}
		}

		IEnumerator <object> MonitorTask ()
		{
			while (true) {
				if (IsEnabled) {
					TryUpdateState ();
					TryShowPopups ();
				}

				yield return null;
			}
		}

		void TryShowPopups ()
		{
			if (showTask != null) {
				return;
			}

			if (progress.CurrentState == SandwichTower.State.Promo) {
				showTask = map.Root.Tasks.Add (ShowPromoTask, Map.BeforeLevelChangeTag);
			} else if (progress.CurrentState == SandwichTower.State.Completed) {
				showTask = map.Root.Tasks.Add (ShowEndTask, Map.BeforeLevelChangeTag);
			}
		}

		void TryUpdateState ()
		{
			// At most one change happens per frame, and a new event sits in Promo until the promo
			// sets Playing.
			if (ShouldStartEvent ()) {
				progress.CurrentState = SandwichTower.State.Promo;
				progress.StartTime = TimeServer.GetTime (false);
				progress.EndTime = The.Config.SandwichEndTime.ToUniversalTime ();
				The.ApplicationData.Save ();

				SendKontagent (Kontagent.StatsAction.Start);

				return;
			}

			if (ShouldEndEvent ()) {
				progress.CurrentState = SandwichTower.State.Completed;
				The.ApplicationData.Save ();

				var status = progress.CurrentStreak == PrizeStreaks.Last () ? "complete" : "fail";
				SendKontagent (Kontagent.StatsAction.End, status);
				return;
			}
		}

		IEnumerator <object> TimerTask ()
		{
			var icon = map.Root ["SandwichTowerGroup"];

			var btn = icon ["BtnSandwichTower"];
			btn.Clicked += () => map.OpenChildDialog (new SandwichInfo ());

			var isShown = false;

			if (IsEnabled && progress.CurrentState == SandwichTower.State.Playing) {
				isShown = true;
				icon.RunAnimation ("Shown");
			} else {
				icon.RunAnimation ("Hidden");
			}

			while (true) {
				if (IsEnabled) {
					var timeLeft = GetTimeLeft ();

					// The icon hides once time runs out or the state leaves Playing.
					if (timeLeft != null && timeLeft.Value > TimeSpan.Zero) {
						if (!isShown) {
							isShown = true;
							icon.RunAnimation ("Show");
						}

						icon ["TimeLeftToGet"].Text = Toolbox.GetFormattedTime ((long)timeLeft.Value.TotalSeconds, true);
					} else if (isShown) {
						icon.RunAnimation ("Hide");
						isShown = false;
					}
				}
			
				yield return null;
			}
		}

		/// <summary>
		/// Ascending, as Lose and Win require; 11, the last, completes the event.
		/// </summary>
		public static readonly int[] PrizeStreaks = { 2, 4, 7, 11 };

		#endregion

		#region Properties

		SandwichTower progress { get { return The.Progress.SandwichTower; } }
		public static SandwichTowerTracker Instance { get; private set; }

		#endregion

		public bool IsEnabled { get { 
				return CheatEnabled || The.Config.SandwichEventEnabled > 0;
			} }

		bool ShouldStartEvent ()
		{
			return progress.CurrentState == SandwichTower.State.Off &&
				   IsAllowedToPlay () && IsTimeToStart ();
		}

		bool IsAllowedToPlay ()
		{
			return City.Italy.Data (The.Progress).Levels.Count >= The.Config.SandwichActivationLevel &&
			       !LockedKB.IsPlayingKb (map.City, map.cityData.Levels.Count);
		}

		bool IsTimeToStart ()
		{
			// The window is from SandwichStartTime up to but excluding SandwichStartUntilTime, in
			// local time, and must fall after the last event's end.
			var time = TimeServer.GetTime (false).ToLocalTime ();
			return time >= The.Config.SandwichStartTime &&
				                time < The.Config.SandwichStartUntilTime &&
			                    time > progress.EndTime.ToLocalTime ();
		}

		bool ShouldEndEvent ()
		{
			// GetTimeLeft has a value here because Playing is checked first and MonitorTask calls
			// this only when enabled.
			return progress.CurrentState == SandwichTower.State.Playing &&
				(progress.CurrentStreak == PrizeStreaks.Last () ||
				GetTimeLeft ().Value <= TimeSpan.Zero);
		}

		void SendKontagent (Kontagent.StatsAction action, string name = "", int value = 0)
		{
			Kontagent.FireEvent (Kontagent.Category.Progression, "quest", name, action, value,
				new Kontagent.StatStandard (),
				Kontagent.StatUserStats.Fetch (),
				new Kontagent.StatBalances (),
				new Kontagent.StatFlags (),
				new Kontagent.StatAbTest (),
				new Kontagent.StatQuest ("sandwich_tower", "",
					PrizeStreaks.Last (), progress.CurrentStreak,
					progress.StartTime, progress.EndTime)
			);
		}

		#region Fields

		readonly Map map;
		public static bool CheatEnabled;
		/// <summary>
		/// Non-null while a promo or end task runs.
		/// </summary>
		Task showTask;

		#endregion
	}

	#endregion
}
