// Issue 12: the game's settings, language and its own profile server, through the game's classes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using GameServer;
using Lime;
using Match;
using Xunit;

namespace Game.Tests
{
	public class ServicesTests
	{
		/// <summary>Runs a game coroutine to its end, nested coroutines included.</summary>
		static void Run (IEnumerator<object> task)
		{
			var stack = new Stack<IEnumerator> ();
			stack.Push (task);
			var deadline = DateTime.UtcNow.AddSeconds (20);
			while (stack.Count > 0) {
				Assert.True (DateTime.UtcNow < deadline, "coroutine did not finish");
				var top = stack.Peek ();
				if (!top.MoveNext ()) {
					stack.Pop ();
				} else if (top.Current is IEnumerator inner) {
					stack.Push (inner);
				} else {
					Thread.Sleep (1);
				}
			}
		}

		[Fact]
		public void Sound_music_and_language_are_kept_across_a_restart ()
		{
			var file = Path.Combine (Path.GetTempPath (), "ServicesTests_" + Guid.NewGuid ().ToString ("N"));
			ApplicationData.setDataFilePath (file);
			try {
				var data = new ApplicationData (true, false);
				// What the Options switches set: sound off, music on at half volume.
				AudioSystem.SetGroupVolume (AudioChannelGroup.Effects, 0f);
				AudioSystem.SetGroupVolume (AudioChannelGroup.Music, 0.5f);
				data.CurrentLanguage = "JP";
				data.Save ();

				AudioSystem.SetGroupVolume (AudioChannelGroup.Effects, 1f);
				AudioSystem.SetGroupVolume (AudioChannelGroup.Music, 0f);
				var restarted = new ApplicationData (false, false);

				Assert.Equal (0f, restarted.EffectsVolume);
				Assert.Equal (0.5f, restarted.MusicVolume);
				Assert.Equal ("JP", restarted.CurrentLanguage);
				// Loading puts the kept volumes back into the audio system.
				Assert.Equal (0f, AudioSystem.GetGroupVolume (AudioChannelGroup.Effects));
				Assert.Equal (0.5f, AudioSystem.GetGroupVolume (AudioChannelGroup.Music));
			} finally {
				ApplicationData.setDataFilePath (null);
				foreach (var f in new [] { file, file + ".bak", file + ".tmp" })
					if (File.Exists (f)) File.Delete (f);
			}
		}

		[Fact]
		public void A_profile_uploaded_to_the_game_server_comes_back_the_same ()
		{
			using (var server = new LocalGameServer ()) {
				RemoteStorage.LocalServerUrl = server.Url;
				var progress = new GameProgress ();
				progress.Init ();
				progress.Gold = 1234;
				bool? uploaded = null;
				Run (RemoteStorage.UploadGameProgress ("user-1", new RemoteStorage.UserInfo { userName = "Ann" }, progress, ok => uploaded = ok));
				Assert.True (uploaded);

				var result = new RemoteStorage.GameProgressDownloadResult ();
				Run (RemoteStorage.DownloadGameProgressByUserId ("user-1", result));
				Assert.Equal (RemoteStorage.GameProgressDownloadResult.StatusCode.Ok, result.Status);
				Assert.True (RemoteStorage.TryDecompressGameProgress (result.CompressedData, out var downloaded));
				Assert.Equal (1234, downloaded.Gold);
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

		static string UseFreshData ()
		{
			var file = Path.Combine (Path.GetTempPath (), "ServicesTests_" + Guid.NewGuid ().ToString ("N"));
			ApplicationData.setDataFilePath (file);
			ApplicationData.Instance = new ApplicationData (true, false);
			return file;
		}

		[Fact]
		public void Going_to_the_background_schedules_reminders_and_coming_back_cancels_them ()
		{
			UseFreshData ();
			The.Config = new Config ();
			The.Config.FirstReturnNotificationTime = 3600;
			var scheduled = new List<int> ();
			var cancelled = 0;
			LocalNotifications.ScheduleNotification = (message, seconds, id) => scheduled.Add (id);
			LocalNotifications.CancelNotification = () => cancelled++;
			try {
				// What the window's Deactivated and Activated events run.
				LocalNotifications.Schedule ();
				Assert.Contains (404, scheduled);
				Assert.Contains (The.ApplicationData.NotificationStats.SentNotifications, n => n.Id == 404);

				LocalNotifications.OnWindowActivated ();
				Assert.Equal (1, cancelled);
			} finally {
				LocalNotifications.ScheduleNotification = null;
				LocalNotifications.CancelNotification = null;
			}
		}

		[Fact]
		public void An_empty_device_profile_gives_way_to_the_server_profile ()
		{
			UseFreshData ();
			var extra = The.ApplicationData.GetProgressExtraData ();
			The.Progress.Gold = 0;
			// Both sides changed since the last sync, so the conflict must be resolved.
			extra.LocalProgressCheckSum = The.Progress.CalcCheckSum () + 1;
			var remote = new GameProgress ();
			remote.Init ();
			remote.Gold = 500;
			remote.Version = "7";
			extra.ServerProgressCheckSum = remote.CalcCheckSum () + 1;

			Run (RemoteStorage.SyncGameProgressHelper ("user-1", new RemoteStorage.UserInfo (), RemoteStorage.CompressGameProgress (remote)));

			Assert.Equal (500, The.Progress.Gold);
			Assert.Equal (The.Progress.CalcCheckSum (), The.ApplicationData.GetProgressExtraData ().LocalProgressCheckSum);
		}

		[Fact]
		public void A_damaged_profile_is_not_taken ()
		{
			Assert.False (RemoteStorage.TryDecompressGameProgress ("not a profile", out _));
		}
	}
}
