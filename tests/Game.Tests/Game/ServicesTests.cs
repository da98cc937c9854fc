// The options and language kept, reminders, the game's own servers (profiles, update
// lock, GSF) and the save conflict, through the game's classes in the game the host started.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Support.V4.App;
using GameServer;
using GSF.lib;
using GSF.lib.exception;
using LetsEat.Android;
using Lime;
using Match;
using Xunit;
using Dialog = Match.Dialog;
using Exception = System.Exception;

namespace Game.Tests
{
	/// <summary>
	/// These tests share one running game and its static state across the "Game" collection. Tests
	/// that write progress first call UseFreshData so that saves go to their own temporary file.
	/// Dispose then restores the server URL, data path and network, so later tests start from the
	/// same state.
	/// </summary>
	[Collection ("Game")]
	public class ServicesTests : IDisposable
	{
		readonly RunningGame game;
		/// <summary>
		/// This is read when the test class is built, so Dispose can restore it after a test points
		/// RemoteStorage at a local server.
		/// </summary>
		readonly string serverUrl = RemoteStorage.LocalServerUrl;

		public ServicesTests (RunningGame game)
		{
			this.game = game;
			game.Host.Frames (1);
		}

		public void Dispose ()
		{
			RemoteStorage.LocalServerUrl = serverUrl;
			ApplicationData.setDataFilePath (null);
			Online (false);
			// When UseFreshData never ran, dataFile is null and the names become ".bak" and
			// ".tmp". The null check inside the loop keeps files with those names in the working
			// directory from being deleted.
			foreach (var f in new [] { dataFile, dataFile + ".bak", dataFile + ".tmp" })
				if (dataFile != null && File.Exists (f))
					File.Delete (f);
		}

		/// <summary>The device's network, as Android's connectivity service reports it.</summary>
		static void Online (bool connected)
		{
			var connectivity = (Android.Net.ConnectivityManager) ActivityDelegate.Instance.Activity.GetSystemService (Context.ConnectivityService);
			// A null ActiveNetworkInfo is how the connectivity service reports that there is no
			// network.
			connectivity.ActiveNetworkInfo = connected ? new Android.Net.NetworkInfo { IsConnected = true } : null;
		}

		/// <summary>What Android calls on the running activity (OnPause, OnResume).</summary>
		static void Lifecycle (string method)
		{
			var activity = ActivityDelegate.Instance.Activity;
			// Reflection finds the lifecycle method even when it is protected or private. It
			// matches the overload with no parameters.
			activity.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke (activity, null);
		}

		/// <summary>Runs a game coroutine to its end, nested coroutines included.</summary>
		static void Run (IEnumerator<object> task)
		{
			// The coroutine that is running now is always the top of the stack. A yielded
			// IEnumerator is pushed and run first, and when it ends it is popped, so the outer
			// coroutine resumes on its next MoveNext.
			var stack = new Stack<IEnumerator> ();
			stack.Push (task);
			var deadline = DateTime.UtcNow.AddSeconds (20);
			while (stack.Count > 0) {
				// The 20-second limit turns a coroutine that never ends into a failed assertion
				// instead of a hung test run.
				Assert.True (DateTime.UtcNow < deadline, "coroutine did not finish");
				var top = stack.Peek ();
				if (!top.MoveNext ()) {
					stack.Pop ();
				} else if (top.Current is IEnumerator inner) {
					stack.Push (inner);
				} else {
					// Any other yielded value, such as null or a wait object, costs one
					// millisecond of real time. Waits based on elapsed time therefore finish by
					// the clock.
					Thread.Sleep (1);
				}
			}
		}

		[Fact]
		public void Sound_and_music_switched_in_the_options_and_the_language_are_kept_across_a_restart ()
		{
			UseFreshData ();
			The.ApplicationData.CurrentLanguage = "JP";
			var options = new Options (true, true);
			// Each toggle is clicked once, and BtnOk closes the options, after which the test
			// expects both values to be saved.
			options.Root ["BtnSound"].Clicked ();
			options.Root ["BtnMusic"].Clicked ();
			options.Root ["BtnOk"].Clicked ();

			// Nonzero volumes are set here, so the zero read back below can only come from loading
			// the saved data.
			AudioSystem.SetGroupVolume (AudioChannelGroup.Effects, 1f);
			AudioSystem.SetGroupVolume (AudioChannelGroup.Music, 0.5f);
			// Constructed with both flags false, this reads the data file that UseFreshData
			// pointed to.
			var restarted = new ApplicationData (false, false);

			Assert.Equal (0f, restarted.EffectsVolume);
			Assert.Equal (0f, restarted.MusicVolume);
			Assert.Equal ("JP", restarted.CurrentLanguage);
			// Loading puts the kept volumes back into the audio system.
			Assert.Equal (0f, AudioSystem.GetGroupVolume (AudioChannelGroup.Effects));
			Assert.Equal (0f, AudioSystem.GetGroupVolume (AudioChannelGroup.Music));
		}

		[Fact]
		public void A_profile_uploaded_to_the_game_server_comes_back_the_same ()
		{
			using (var server = new LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				var progress = new GameProgress ();
				progress.Init ();
				progress.Gold = 1234;
				// The value stays null if the callback never runs, and Assert.True then fails on
				// null.
				bool? uploaded = null;
				Run (RemoteStorage.UploadGameProgress ("user-1", new RemoteStorage.UserInfo { userName = "Ann" }, progress, ok => uploaded = ok));
				Assert.True (uploaded);

				var result = new RemoteStorage.GameProgressDownloadResult ();
				Run (RemoteStorage.DownloadGameProgressByUserId ("user-1", result));
				Assert.Equal (RemoteStorage.GameProgressDownloadResult.StatusCode.Ok, result.Status);
				Assert.True (RemoteStorage.TryDecompressGameProgress (result.CompressedData, out var downloaded));
				Assert.Equal (1234, downloaded.Gold);
				// Matching checksums show the whole profile came back, not just the gold.
				Assert.Equal (progress.CalcCheckSum (), downloaded.CalcCheckSum ());
				Assert.NotNull (server.GetProfile ("user-1"));
			}
		}

		[Fact]
		public void A_user_the_server_does_not_know_has_no_profile ()
		{
			using (var server = new LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				var result = new RemoteStorage.GameProgressDownloadResult ();
				Run (RemoteStorage.DownloadGameProgressByUserId ("nobody", result));
				Assert.Equal (RemoteStorage.GameProgressDownloadResult.StatusCode.NotExists, result.Status);
				Assert.Null (result.CompressedData);
			}
		}

		[Fact]
		public void A_server_that_does_not_answer_is_a_network_error ()
		{
			string url;
			using (var server = new LocalGameServer ())
				url = server.Url;
			RemoteStorage.LocalServerUrl = url;
			var result = new RemoteStorage.GameProgressDownloadResult ();
			Run (RemoteStorage.DownloadGameProgressByUserId ("user-1", result));
			Assert.Equal (RemoteStorage.GameProgressDownloadResult.StatusCode.NetworkError, result.Status);
			Assert.False (string.IsNullOrEmpty (result.NetworkErrorMessage));
		}

		string dataFile;

		void UseFreshData ()
		{
			// A GUID in "N" format, 32 hex digits, gives each test a data file of its own under
			// the temp folder.
			dataFile = Path.Combine (Path.GetTempPath (), "ServicesTests_" + Guid.NewGuid ().ToString ("N"));
			// The path is set before the new ApplicationData is constructed, so the new instance
			// reads and writes this file.
			ApplicationData.setDataFilePath (dataFile);
			ApplicationData.Instance = new ApplicationData (true, false);
		}

		[Fact]
		public void Going_to_the_background_arms_reminders_through_the_activity_and_coming_back_clears_them ()
		{
			UseFreshData ();
			var activity = ActivityDelegate.Instance.Activity;
			var alarms = (Android.App.AlarmManager) activity.GetSystemService (Context.AlarmService);
			var notifications = NotificationManagerCompat.From (activity);

			Lifecycle ("OnPause");
			// The return reminder of the shipped config, armed with Android's alarm service.
			var reminder = alarms.Alarms.Single (a => a.Operation.RequestCode == 404);
			Assert.Contains (The.ApplicationData.NotificationStats.SentNotifications, n => n.Id == 404);
			// The alarm goes off while the game is away: the reminder is posted.
			new NotificationScheduler ().OnReceive (activity, reminder.Operation.Intent);
			Assert.True (notifications.Posted.ContainsKey (404));

			Lifecycle ("OnResume");
			Assert.Empty (notifications.Posted);
			// The reminders armed and not yet gone off are cancelled: none is left to deliver.
			Assert.Empty (alarms.Alarms);
		}

		[Fact]
		public void Differing_device_and_server_profiles_open_the_save_conflict_dialog_and_the_choice_is_kept ()
		{
			UseFreshData ();
			var extra = The.ApplicationData.GetProgressExtraData ();
			The.Progress.Gold = 100;
			// Each stored checksum is one off from the real one, so both profiles count as changed
			// since the last sync. The sync therefore has to resolve a conflict.
			extra.LocalProgressCheckSum = The.Progress.CalcCheckSum () + 1;
			var remote = new GameProgress ();
			remote.Init ();
			remote.StartGoldInitialized = true;
			remote.Gold = 300;
			remote.Version = "7";
			extra.ServerProgressCheckSum = remote.CalcCheckSum () + 1;
			// This lets the sync open its dialog instead of resolving without asking.
			RemoteStorage.CanShowPopups = true;

			// The sync runs as a world task on game frames rather than through Run. That way the
			// dialog is shown and can take the tap between frames.
			The.World.Tasks.Add (RemoteStorage.SyncGameProgressHelper ("user-1", new RemoteStorage.UserInfo (), RemoteStorage.CompressGameProgress (remote)));
			game.Host.Frames (5);
			Assert.Contains (Dialog.VisibleDialogs, d => d.GetType ().Name == "SaveConflictDialog");
			game.Host.Execute ("tap BtnServer");
			game.Host.Frames (5);

			Assert.Equal (300, The.Progress.Gold);
			// A new ApplicationData read from disk shows that the server profile was saved, not
			// only loaded into memory.
			Assert.Equal (300, new ApplicationData (false, false).Progress.Gold);
		}

		[Fact]
		public void An_update_the_server_requires_locks_the_game_until_the_server_stops_asking ()
		{
			using (var server = new LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				// The update check runs with the network reported as connected.
				Online (true);
				server.SetFile ("/force_updating/Android/version.txt", "99.0\n");
				server.SetFile ("/force_updating/Android/message.txt", "Please update\nhttp://127.0.0.1/update\n");
				// Locked while the server lists 99.0, unlocked once it lists 0.1.
				CheckForUpdate ();
				Assert.True (UpdateForcer.IsGameLocked ());

				server.SetFile ("/force_updating/Android/version.txt", "0.1\n");
				CheckForUpdate ();
				Assert.False (UpdateForcer.IsGameLocked ());
			}
		}

		void CheckForUpdate ()
		{
			UpdateForcer.Check ();
			var deadline = DateTime.UtcNow.AddSeconds (10);
			// The check finishes only as frames advance, so frames are stepped one at a time until
			// it ends or 10 seconds pass.
			while (UpdateForcer.IsCheckInProgress ()) {
				Assert.True (DateTime.UtcNow < deadline, "the update check did not end");
				game.Host.Frames (1);
			}
		}

		static void Pump (GSFServer gsf, Func<bool> done)
		{
			var deadline = DateTime.UtcNow.AddSeconds (10);
			while (!done ()) {
				Assert.True (DateTime.UtcNow < deadline, "no answer from the GSF server");
				// The login callback is only invoked from Update, so the loop keeps calling it
				// until the callback has run.
				gsf.Update ();
				Thread.Sleep (1);
			}
		}

		[Fact]
		public void A_GSF_login_opens_a_session_and_registers_the_user_for_messages ()
		{
			using (var server = new LocalGameServer ()) {
				var gsf = new GSFServer (new GSFConfiguration { serverUrl = server.Url, timeZone = "UTC" });
				Exception error = null;
				var answered = false;
				gsf.Login ("rave-1", "token", "app", (r, e) => { error = e; answered = true; });
				Pump (gsf, () => answered);

				Assert.Null (error);
				Assert.True (server.IsRegisteredForMessages ("rave-1"));
			}
		}

		[Fact]
		public void A_GSF_login_the_server_refuses_is_an_invalid_session ()
		{
			using (var server = new LocalGameServer ()) {
				var gsf = new GSFServer (new GSFConfiguration { serverUrl = server.Url });
				Exception error = null;
				var answered = false;
				// An empty token is refused with InvalidSessionException, and no message
				// registration is made for the user.
				gsf.Login ("rave-1", "", "app", (r, e) => { error = e; answered = true; });
				Pump (gsf, () => answered);

				Assert.IsType<InvalidSessionException> (error);
				Assert.False (server.IsRegisteredForMessages ("rave-1"));
			}
		}

		[Fact]
		public void An_empty_device_profile_gives_way_to_the_server_profile ()
		{
			UseFreshData ();
			var extra = The.ApplicationData.GetProgressExtraData ();
			// This device profile has zero gold and its start gold not marked as granted.
			The.Progress.Gold = 0;
			// Both sides changed since the last sync, so the conflict must be resolved.
			extra.LocalProgressCheckSum = The.Progress.CalcCheckSum () + 1;
			var remote = new GameProgress ();
			remote.Init ();
			// Saved by a device that has played: its start gold was granted there.
			remote.StartGoldInitialized = true;
			remote.Gold = 500;
			remote.Version = "7";
			extra.ServerProgressCheckSum = remote.CalcCheckSum () + 1;

			// Run drives the sync to its end synchronously, with no frames and no dialog tap.
			Run (RemoteStorage.SyncGameProgressHelper ("user-1", new RemoteStorage.UserInfo (), RemoteStorage.CompressGameProgress (remote)));

			Assert.Equal (500, The.Progress.Gold);
			// After the server profile is taken, the stored local checksum matches it, which marks
			// the device as in sync with what it now holds.
			Assert.Equal (The.Progress.CalcCheckSum (), The.ApplicationData.GetProgressExtraData ().LocalProgressCheckSum);
		}

		void FramesUntil (Func<bool> done)
		{
			var deadline = DateTime.UtcNow.AddSeconds (10);
			while (!done ()) {
				Assert.True (DateTime.UtcNow < deadline, "the game did not get there");
				// Advances one frame per check and fails after 10 seconds of real time.
				game.Host.Frames (1);
			}
		}

		[Fact]
		public void Signing_in_through_the_social_manager_records_the_user_and_keeps_the_profile_under_it ()
		{
			using (var server = new LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				UseFreshData ();
				Online (true);
				try {
					// What the connect buttons call: the sign-in service answers as a user who accepted.
					The.SocialManager.ShowLoginOrStatusDialog ("mainmenu");
					var user = The.SocialDatabase.Me.Id;
					Assert.False (string.IsNullOrEmpty (user));
					Assert.True (The.SocialManager.IsConnected);
					// The sync takes the device's profile for the user and uploads it.
					FramesUntil (() => server.GetProfile (user) != null && !The.SocialManager.IsSyncing);
					Assert.Equal (user, The.ApplicationData.ProgressOwner);
				} finally {
					// Logging out in finally keeps a failure from leaving later tests signed in.
					The.SocialManager.LogOut ();
				}
			}
		}

		[Fact]
		public void Signing_in_again_after_playing_as_a_guest_opens_the_save_conflict_dialog ()
		{
			using (var server = new LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				UseFreshData ();
				Online (true);
				try {
					// A device that has played: its start gold was granted.
					The.Progress.StartGoldInitialized = true;
					The.Progress.Gold = 700;
					The.SocialManager.ShowLoginOrStatusDialog ();
					var user = The.SocialDatabase.Me.Id;
					// The first sign-in uploads the profile with 700 gold under the user.
					FramesUntil (() => server.GetProfile (user) != null && !The.SocialManager.IsSyncing);
					The.SocialManager.LogOut ();
					// After logging out, the progress belongs to the guest, and playing on changes
					// gold to 20.
					Assert.Equal ("[guest]", The.ApplicationData.ProgressOwner);
					The.Progress.Gold = 20;

					The.SocialManager.ShowLoginOrStatusDialog ();
					// Signing in again finds the guest profile differing from the user's server
					// profile, which opens the conflict dialog.
					FramesUntil (() => Dialog.VisibleDialogs.Any (d => d.GetType ().Name == "SaveConflictDialog"));
					game.Host.Execute ("tap BtnServer");
					FramesUntil (() => !The.SocialManager.IsSyncing);

					Assert.Equal (user, The.ApplicationData.ProgressOwner);
					// Choosing the server gives the progress back to the user with the 700 gold
					// that was uploaded.
					Assert.Equal (700, The.Progress.Gold);
				} finally {
					The.SocialManager.LogOut ();
				}
			}
		}

		[Fact]
		public void A_damaged_profile_is_not_taken ()
		{
			// Text that is not a compressed profile is rejected rather than decoded.
			Assert.False (RemoteStorage.TryDecompressGameProgress ("not a profile", out _));
		}

		[Fact]
		public void Reminders_go_off_when_the_devices_time_comes_and_a_tapped_one_brings_the_game_back ()
		{
			UseFreshData ();
			var activity = ActivityDelegate.Instance.Activity;
			var intent = activity.Intent;
			var log = new List<string> ();
			Action<string> write = log.Add;
			Logger.OnWrite += write;
			try {
				// One life is taken so that lives are below the maximum while in the background.
				// It is given back in finally.
				The.Progress.AddLives (-1);
				game.Host.Execute ("background");
				game.Host.Execute ("alarms");
				// The game's receiver posted each reminder.
				var posted = NotificationManagerCompat.From (activity).Posted;
				Assert.True (posted.ContainsKey (404));
				Assert.Equal ("Your lives are fully restored. Let's travel!", ((Android.App.Notification) posted [351]).ContentTitle);
				// Its title is the app's name, the string resource the game shows there.
				Assert.Equal ("Yummy Drop!", ((Android.App.Notification) posted [351]).ContentView.Texts [Resource.Id.notification_title]);

				game.Host.Execute ("notification 351");
				// The tap on the posted reminder reopens the game, which the logger reports, and
				// the posted reminders are cleared.
				Assert.Contains ("Opened with notification local note", log);
				Assert.Empty (posted);
			} finally {
				Logger.OnWrite -= write;
				// Restored so later tests see the activity's original intent.
				activity.Intent = intent;
				The.Progress.AddLives (1);
			}
		}

		[Fact]
		public void Going_to_the_background_twice_arms_the_reminders_once_and_resuming_twice_resumes_once ()
		{
			UseFreshData ();
			var log = new List<string> ();
			Action<string> write = log.Add;
			Logger.OnWrite += write;
			try {
				game.Host.Execute ("background");
				game.Host.Execute ("background");
				game.Host.Execute ("resume");
				game.Host.Execute ("resume");
			} finally {
				Logger.OnWrite -= write;
			}
			// Exactly one reminder listing and one resume in the log show that the repeated
			// background and resume commands had no further effect.
			Assert.Single (log, l => l == "===== Local Notifications: =====");
			Assert.Single (log, l => l == "Activity: OnResume");
		}

		// Three hours of coupon left and a session ten hours ago: the reminder may move to a
		// session's time of day, but not before now.
		[Fact]
		public void The_coupon_reminder_comes_before_the_coupon_ends_and_not_in_the_past ()
		{
			UseFreshData ();
			The.Progress.DiscountCouponUntil = TimeServer.GetTime () + TimeSpan.FromHours (3);
			var session = TimeServer.GetTime ().ToLocalTime () - TimeSpan.FromHours (10);
			// Session history is indexed by DayOfWeek, 0 for Sunday to 6 for Saturday, in local
			// time.
			The.ApplicationData.SessionHistory.History [(int) session.DayOfWeek].Add (session);
			var delays = new List<int> ();
			// Every scheduled reminder is visited, and only the delays of the one with id 11111
			// are kept. Assert.Single then requires exactly one such reminder.
			LocalNotifications.Enumerate (m => { if ((int) m.Id == 11111) delays.Add (m.DelayInSeconds); });
			Assert.InRange (Assert.Single (delays), 1, 2 * 3600);
		}

		// The only session was on the weekday after the reminder's, at its time of day: the
		// reminder moves a day on, onto that weekday.
		[Fact]
		public void A_reminder_moves_to_a_sessions_time_on_that_sessions_weekday ()
		{
			UseFreshData ();
			var reminder = TimeServer.GetTime ().ToLocalTime () + TimeSpan.FromDays (3);
			// Six days back lands on the weekday after the reminder's, at the same time of day.
			// For example, a reminder on a Monday at 14:00 gives a session on a Tuesday at 14:00.
			var session = reminder - TimeSpan.FromDays (6);
			The.ApplicationData.SessionHistory.History [(int) session.DayOfWeek].Add (session);
			var seconds = The.ApplicationData.SessionHistory.CalcComfySecondsForNotification (3 * 86400);
			// The reminder moves from 3 days to 4 days, 345600 seconds. The 5-second margin covers
			// the clock moving while the test runs.
			Assert.InRange (seconds, 4 * 86400 - 5, 4 * 86400 + 5);
		}
	}
}
