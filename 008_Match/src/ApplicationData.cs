/*
 * Holds the app's persisted settings and player state, reads them from a data file in its
 * constructor and writes them back in Save. Loading tries the main file, then the .bak copy that
 * Save leaves behind, and falls back to freshly initialised progress. The active player's
 * GameProgress lives in Progress, while other players' progress is parked in ProfilesDB keyed by
 * owner id, and SwitchProgress moves entries between the two. Daily counters for shared and
 * requested lives reset whenever their stored date differs from the TimeServer date.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.IO;
using System.Collections;
using Lime;
using Yuzu;
using Match.Debug;

#endregion

namespace Match
{
	public class ApplicationData
	{
		/// <summary>
		/// Overrides the data file location when set; null or empty selects the default under the
		/// Documents directory.
		/// </summary>
		private static string dataFilePath;

		public const int BFGSignificatEventsToRatePrompt = 6;
		[YuzuOptional] public float MusicVolume = 0.5f;
		[YuzuOptional] public float EffectsVolume = 1.0f;
		[YuzuOptional] public float Fullscreen = 1.0f;
		public GameProgress Progress = new GameProgress();
		[YuzuOptional] public float VoiceVolume = 1.0f;
		[YuzuOptional] public bool ShowTutorials = true;
		[YuzuOptional] public bool ShowNotifications = true;
		/// <summary>
		/// The avatar picked in the passport: a library avatar's path, or the player's own photo
		/// when UseCustomAvatar is set.
		/// </summary>
		[YuzuOptional] public string AvatarPath;
		[YuzuOptional] public bool UseCustomAvatar;
		[YuzuOptional] public Passport.Avatar CustomAvatar = new Passport.Avatar();
		[YuzuOptional] public DateTime _LastLifeCheckTime;
		/// <summary>
		/// Older place for the life timer; the constructor moves it into Progress once and then
		/// resets it to zero.
		/// </summary>
		[YuzuOptional] public int _SecondsUntilNextLife;
		[YuzuOptional] public int StorePage;
		[YuzuOptional] public DateTime LastSharedLifeDate;
		[YuzuOptional] public int SharedLivesCounter;
		[YuzuOptional] public DateTime HelpStuckFriendsTimestamp;
		[YuzuOptional] public int FreeTurnsOnWheelCount;
		[YuzuOptional] public bool NetworkErrorMessageDisplayed;
		[YuzuOptional] public bool AskedForPushNotifications;
		[YuzuOptional] public int BFGSignificantEventsCount;
		[YuzuOptional] public DateTime ConnectCTASessionStartTime;
		[YuzuOptional] public int ConnectCTAEventCounter;
		[YuzuOptional] public int ConnectCTADisplays;
		[YuzuOptional] public string CurrentLanguage;
		[YuzuMember] public string AvatarPictureURL;
		[YuzuOptional] public DateTime LastRequestedLifeDate;
		[YuzuOptional] public int RequestedLivesCounter;
		[YuzuOptional] public DateTime PromptFacebookSignInDate;
		[YuzuOptional] public bool SkipNarrative;
		[YuzuOptional] public DateTime? GiveFreeMovesTimeStamp;
		[YuzuOptional] public string OverridedPlayerName;

		/// <summary>
		/// Kept in step with TimeServer by the handler the constructor subscribes, so each Save
		/// stores the latest uptime record.
		/// </summary>
		[YuzuOptional] public TimeSpan LastRegisteredUptime;
		[YuzuOptional] public DateTime LastRegisteredUptimeTime;

		[YuzuOptional]
		public DebugInfoMode DebugInfoMode;

		/// <summary>
		/// True only when state was read from the main file or its .bak copy.
		/// </summary>
		public bool playWelcomeBack;

		/// <summary>
		/// Serialises Progress under the name Progress; on load the stored data is read as
		/// GameProgressBase and converted with MigrateToActualRevision, and a null value stays
		/// null.
		/// </summary>
		[YuzuOptional("Progress")]
		public GameProgressBase ProgressForMigration
		{
			get { return Progress; }
			set { Progress = value?.MigrateToActualRevision(); }
		}

		public bool FirstSession { get; internal set; }

		public static void setDataFilePath(string customDataFilePath)
		{
			dataFilePath = customDataFilePath;
		}

		public static string GetDataFilePath()
		{
			// With no custom path this gives Documents/AppData; Save and Delete append .tmp and
			// .bak to that same path.
			if (string.IsNullOrEmpty(dataFilePath))
				return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Documents), "AppData");

			return dataFilePath;
		}

		/// <summary>
		/// Progress of every owner except the active one; the active owner's entry is removed when
		/// it becomes Progress. Read and written through ProfilesDBForMigration.
		/// </summary>
		public Dictionary<string, GameProgress> ProfilesDB = new Dictionary<string, GameProgress>();
		[YuzuOptional] public Dictionary<string, GameProgressExtraData> ExtraProgressDataDB = new Dictionary<string, GameProgressExtraData>();

		[YuzuOptional("ProfilesDB")]
		public Dictionary<string, GameProgressBase> ProfilesDBForMigration
		{
			get { return ProfilesDB.ToDictionary(pair => pair.Key, pair => (GameProgressBase) pair.Value); }
			// Each stored value is migrated on load; a null dictionary leaves ProfilesDB null.
			set { ProfilesDB = value?.ToDictionary(pair => pair.Key, pair => pair.Value?.MigrateToActualRevision()); }
		}

		public const string GuestId = "[guest]";
		/// <summary>
		/// Key of the player whose progress is in Progress; starts as the guest id.
		/// </summary>
		[YuzuOptional] public string ProgressOwner = GuestId;

		[YuzuOptional] public string CustomID = "";
		[YuzuMember] public LocalNotifications.SessionHistory SessionHistory = new LocalNotifications.SessionHistory();
		[YuzuMember] public LocalNotifications.NotificationStats NotificationStats = new LocalNotifications.NotificationStats();
		public static ApplicationData Instance = null;

		static ApplicationData()
		{
		}

		public ApplicationData()
		{
		}

		/// <summary>
		/// empty skips reading any file so state starts fresh; disableIntro marks the intro as
		/// already shown.
		/// </summary>
		public ApplicationData(bool empty, bool disableIntro)
		{
			var filepath = GetDataFilePath();
			playWelcomeBack = false;
			var loaded = false;

			try
			{
				if (!empty && File.Exists(filepath))
				{
					YuzuWrapper.ReadObjectFromFile(filepath, this);
					playWelcomeBack = true;
					FirstSession = false;
					loaded = true;
				}
			}
			catch (System.Exception e)
			{
				Logger.Write("" + e);
				loaded = false;
			}

			// Falls back to the backup that File.Replace keeps in Save.
			if (!loaded)
			{
				try
				{
					if (!empty && File.Exists(filepath + ".bak"))
					{
						YuzuWrapper.ReadObjectFromFile(filepath + ".bak", this);
						playWelcomeBack = true;
						FirstSession = false;
						loaded = true;
					}
				}
				catch (System.Exception e)
				{
					Logger.Write("" + e);
					loaded = false;
				}
			}

			// Neither file was read: start from initialised progress and mark this as the first
			// session.
			if (!loaded)
			{
				Progress.Init();
				FirstSession = true;
			}
			CustomAvatar.AfterDeserialization();

			AudioSystem.SetGroupVolume(AudioChannelGroup.Music, MusicVolume);
			AudioSystem.SetGroupVolume(AudioChannelGroup.Effects, EffectsVolume);
			AudioSystem.SetGroupVolume(AudioChannelGroup.Voice, EffectsVolume);

			// Example: a stored 120 with the Progress timer at 0 moves 120 seconds and the check
			// time into Progress if lives can still be restored; the old field is zeroed either
			// way, so this happens only once.
			if (_SecondsUntilNextLife > 0 && Progress.SecondsUntilNextLife == 0)
			{
				if (Progress.CanRestoreLives())
				{
					Progress.SecondsUntilNextLife = _SecondsUntilNextLife;
					Progress.LastLifeCheckTime = _LastLifeCheckTime;
				}
				_SecondsUntilNextLife = 0;
			}
			if (disableIntro)
			{
				Progress.IntroShown = true;
			}
			// An unset local checksum of 0 is seeded from the server checksum.
			foreach (var Pair in ExtraProgressDataDB)
			{
				if (Pair.Value.LocalProgressCheckSum == 0)
				{
					Pair.Value.LocalProgressCheckSum = Pair.Value.ServerProgressCheckSum;
				}
			}

			TimeServer.SetLastRegisteredUptime(LastRegisteredUptime, LastRegisteredUptimeTime);
			TimeServer.TimeUpdated += record =>
				{
					LastRegisteredUptime = record.Uptime;
					LastRegisteredUptimeTime = record.Time;
				};
		}

		/// <summary>
		/// Upgrades each parked profile with its own key, then the active progress with
		/// ProgressOwner.
		/// </summary>
		public void UpgradeAllProfiles()
		{
			foreach (var pair in ProfilesDB)
			{
				pair.Value.Upgrade(pair.Key);
			}

			Progress.Upgrade(ProgressOwner);
		}

		public void Save()
		{
			// Copies the live audio group volumes back into the fields before serialising.
			EffectsVolume = AudioSystem.GetGroupVolume(AudioChannelGroup.Effects);
			MusicVolume = AudioSystem.GetGroupVolume(AudioChannelGroup.Music);
			VoiceVolume = AudioSystem.GetGroupVolume(AudioChannelGroup.Effects);

			var time = TimeServer.GetTime(false);
			Progress.UpdatedTimeStamp = time;
			// LastTimeSeen only moves forward, so an earlier clock reading doesn't lower it.
			if (time > Progress.LastTimeSeen)
			{
				Progress.LastTimeSeen = time;
			}
			Progress.Version = "7";
			try
			{
				var filepath = GetDataFilePath();
				// The whole object is serialised to memory first, so a failure here leaves the
				// files on disk untouched.
				using (var stream = new MemoryStream())
				{
					YuzuWrapper.WriteObject(stream, this, YuzuWrapper.CurrentFormat);
					stream.Seek(0, SeekOrigin.Begin);
					if (stream.Length == 0)
						throw new Lime.Exception("stream length is 0");
					// Written to .tmp, then swapped in; File.Replace keeps the previous main file
					// as .bak, which the constructor reads if the main file fails to load.
					using (var outFile = new FileStream(filepath + ".tmp", FileMode.Create, FileAccess.Write, FileShare.None))
						stream.CopyTo(outFile);
					if (File.Exists(filepath))
						File.Replace(filepath + ".tmp", filepath, filepath + ".bak");
					else
						File.Move(filepath + ".tmp", filepath);
				}
			} catch (System.Exception e) {
				// Errors are logged and swallowed, so callers get no signal that the save failed.
				Logger.Write("Save failed: " + e.Message);
			}
		}

		public static void Delete()
		{
			var filepath = GetDataFilePath();
			if (File.Exists(filepath))
			{
				File.Delete(filepath);
			}
			filepath += ".bak";
			if (File.Exists(filepath))
			{
				File.Delete(filepath);
			}
		}

		/// <summary>
		/// Returns false and changes nothing when owner is already active. Otherwise parks the
		/// current progress under the old owner, then takes the new owner's parked progress, a
		/// clone of the current one, the guest's parked progress, or a fresh one, in that order of
		/// preference.
		/// </summary>
		public bool SwitchProgress(string owner, NewProgressAction newProgressAction = NewProgressAction.MakeFresh)
		{
			if (ProgressOwner != owner)
			{
				var prev = this.Progress;
				ProfilesDB[ProgressOwner] = Progress;
				ProgressOwner = owner;
				GameProgress progress;
				if (ProfilesDB.TryGetValue(owner, out progress))
				{
					ProfilesDB.Remove(owner);
					Progress = progress;
					Logger.Write("Switched progress to user {0}", owner);
				}
				else if (newProgressAction == NewProgressAction.CopyCurrent)
				{
					Progress = prev.Clone();
				}
				else if (newProgressAction == NewProgressAction.AdoptGuest && ProfilesDB.TryGetValue(GuestId, out progress))
				{
					ProfilesDB.Remove(GuestId);
					Progress = progress;
					Logger.Write("Local guest progress linked to user {0}", owner);
				}
				else
				{
					Progress = new GameProgress();
					Progress.Init();
					Logger.Write("Created fresh progress for user {0}", owner);
				}
				Progress.Upgrade(ProgressOwner);
				// Plus one because the active owner is never in ProfilesDB.
				Logger.Write("Total users on this device: {0}", ProfilesDB.Count + 1);
				Logger.Write("1: {0} (current)", ProgressOwner);
				var n = 2;
				foreach (var pair in ProfilesDB)
				{
					Logger.Write("{0}: {1}", n, pair.Key);
					n++;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Creates and stores an empty entry for ProgressOwner on first access, so the result is
		/// never null.
		/// </summary>
		public GameProgressExtraData GetProgressExtraData()
		{
			GameProgressExtraData data;
			if (!ExtraProgressDataDB.TryGetValue(ProgressOwner, out data))
			{
				data = new GameProgressExtraData();
				ExtraProgressDataDB[ProgressOwner] = data;
			}
			return data;
		}

		public int GetLivesByTime(bool lifeTakenOnLevel = false)
		{
			var restoreLives = Progress.GetLivesByTime(lifeTakenOnLevel);
			if (restoreLives > 0)
			{
				// Saves only when at least one life came back.
				Save();
			}
			return restoreLives;
		}

		/// <summary>
		/// A new day resets the counter first. Example: with a daily limit of 5 and five shares
		/// already today this returns false; on the next date it returns true.
		/// </summary>
		public bool CanShareLifeToday()
		{
			if (LastSharedLifeDate.Date != TimeServer.GetTime(false).Date)
			{
				SharedLivesCounter = 0;
			}
			return LastSharedLifeDate.Date != TimeServer.GetTime(false).Date ||
				SharedLivesCounter < The.Config.LivesSharedWithFriendsPerDay;
		}

		/// <summary>
		/// Time left until midnight by the TimeServer clock; at 22:30 this is 1 hour 30 minutes.
		/// </summary>
		public TimeSpan TimeUntilNextLifeShareOrRequest()
		{
			var dt = TimeServer.GetTime(false);
			return (dt.Date.AddDays(1) - dt);
		}

		/// <summary>
		/// Restarts the count on a new day, then stamps the current time and counts this share.
		/// </summary>
		public void IncrementSharedLivesCounter()
		{
			if (LastSharedLifeDate.Date != TimeServer.GetTime(false).Date)
			{
				SharedLivesCounter = 0;
			}
			LastSharedLifeDate = TimeServer.GetTime(false);
			++SharedLivesCounter;
		}

		public bool CanRequestLifeToday()
		{
			if (LastRequestedLifeDate.Date != TimeServer.GetTime(false).Date)
			{
				RequestedLivesCounter = 0;
			}
			return LastRequestedLifeDate.Date != TimeServer.GetTime(false).Date ||
				RequestedLivesCounter < The.Config.LivesRequestedFromFriendsPerDay;
		}

		public int GetRemainedLifeRequestCount()
		{
			// Reads the counter from The.ApplicationData without the new-day reset that the other
			// life-request methods apply.
			return The.Config.LivesRequestedFromFriendsPerDay - The.ApplicationData.RequestedLivesCounter;
		}

		public void IncrementRequestedLivesCounter()
		{
			if (LastRequestedLifeDate.Date != TimeServer.GetTime(false).Date)
			{
				RequestedLivesCounter = 0;
			}
			LastRequestedLifeDate = TimeServer.GetTime(false);
			++RequestedLivesCounter;
		}

		/// <summary>
		/// Coroutine. Unforced, the network error dialog shows only once until
		/// ClearNetworkErrorMessage clears the flag; force always shows the no-internet dialog. The
		/// flag is saved before either dialog appears.
		/// </summary>
		public IEnumerator<object> ShowNetworkErrorMessage(bool force)
		{
			if (!NetworkErrorMessageDisplayed || force)
			{
				NetworkErrorMessageDisplayed = true;
				Save();

				if (force)
				{
					var noInternetDialog = new NoInternetConnectionDialog();
					yield return noInternetDialog.WaitForDisappear();
				}
				else
				{
					var networkErrorDialog = new NetworkErrorDialog();
					yield return networkErrorDialog.WaitForDisappear();
				}
			}
		}

		public void ClearNetworkErrorMessage()
		{
			if (NetworkErrorMessageDisplayed)
			{
				NetworkErrorMessageDisplayed = false;
				Save();
			}
		}

		/// <summary>
		/// Replaces the active progress and upgrades it for ProgressOwner inside
		/// Toolbox.ExecuteLocked keyed on this object.
		/// </summary>
		public IEnumerator<object> SetProgressSafe(GameProgress progress)
		{
			yield return Toolbox.ExecuteLocked(this, () =>
		 	{
				Progress = progress;
				Progress.Upgrade(ProgressOwner);
			});
		}

		/// <summary>
		/// Runs SwitchProgress under the same lock, dropping its bool result.
		/// </summary>
		public IEnumerator<object> SwitchProgressSafe(string owner, NewProgressAction newProgressAction)
		{
			yield return Toolbox.ExecuteLocked(this, () =>
		 	{
				SwitchProgress(owner, newProgressAction);
			});
		}
	}
}
