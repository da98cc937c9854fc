/*
 * Forces a game update. Check first applies a lock file cached on the device, then queues a task
 * that compares the local version with the version on the asset server. When the server version is
 * greater, the task downloads a message and a URL, keeps them in static fields and writes them to
 * the lock file, so the lock still holds on later launches without a network. The constructor
 * shows an alert with the lock message, and its OK button opens the update URL, so a lock message
 * must be set before the alert is constructed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lime;
using Exception = System.Exception;
using Match;

namespace Match
{
	public class UpdateForcer : Dialog
	{
		/// <summary>
		/// Null means the game is not locked. It is set from the lock file or from the server
		/// message, and cleared when the version is current or the lock file is malformed.
		/// </summary>
		private static string gameLockMessage = null;
		private static string updateGameURL;

		public UpdateForcer (bool inBootstrap = false)
		{
			LoadFromFile(inBootstrap ? "BootstrapShell/Alert" : "Shell/Alert", Layer.Alert);
			Show("Show");

			// Turns literal backslash-n sequences, which the one-line-per-field file format
			// requires, into real line breaks.
			Root["Title"].Text = gameLockMessage.Replace("\\n", "\n");

			Root["BtnOk"].Clicked = () => 
			{
				Lime.Environment.OpenBrowser(updateGameURL);
			};
			// Stops RemoteStorage from showing popups, and nothing here turns them back on.
			RemoteStorage.CanShowPopups = false;
		}

		private static string GetServerFolder()
		{
			return RemoteStorage.AssetServerUrl + "/force_updating/Android";
		}

		/// <summary>
		/// Tag for the server task in LateTasks. IsCheckInProgress looks for it, so Check never
		/// queues a second task while one is pending.
		/// </summary>
		private static readonly object checkServerVersionTask = new object();

		public static void Check()
		{
			if (!IsCheckInProgress())
			{
				// The local lock is applied at once, before any download, so IsGameLocked is
				// already correct when Check returns.
				CheckLocalLock();

				The.World.LateTasks.Add(CheckServerVersionTask(), checkServerVersionTask);
			}
		}

		public static bool IsCheckInProgress()
		{
			return The.World.LateTasks.AnyTagged(checkServerVersionTask);
		}

		public static bool IsGameLocked()
		{
			return gameLockMessage != null;
		}

		private static string GetLockFilePath()
		{
			return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Cache), "force_update.txt");
		}

		private static void CheckLocalLock()
		{
			if (!File.Exists(GetLockFilePath()))
			{
				return;
			}

			string localVersionString = The.Application.GetVersion();
			int[] localVersion = Toolbox.TryParseVersion(localVersionString);
			
			if (localVersion == null)
			{
				Logger.Write("Error: Can't parse local game version ({0})", localVersionString);
				return;
			}

			List<string> strings;
			using (FileStream lockFileStream = new FileStream(GetLockFilePath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				strings = Toolbox.ReadStrings(lockFileStream);
			}

			// The file must hold three lines: the required version, the message and the URL. A
			// shorter file throws when it is indexed, and the catch then clears the lock and
			// deletes the file.
			try
			{
				string remoteVersionString = strings[0];
				int[] remoteVersion = Toolbox.TryParseVersion(remoteVersionString);
				
				// The lock stays only while the stored version is greater than the installed one.
				// Otherwise the update has been installed and the file is removed.
				if (Toolbox.IsSecondVersionGreaterThanFirst(localVersion, remoteVersion))
				{
					gameLockMessage = strings[1];
					updateGameURL = strings[2];

					Logger.Write("Game is locked. Update to version {0} is required (current version is {1}).", remoteVersionString, localVersionString);
				}
				else
				{
					Logger.Write("Game is updated, removing local lock");

					File.Delete(GetLockFilePath());
				}
			}
			catch (Exception)
			{
				gameLockMessage = null;
				updateGameURL = null;

				Logger.Write("Invalid local lock file format, deleting");

				File.Delete(GetLockFilePath());
			}
		}

		private static IEnumerator<object> CheckServerVersionTask()
		{
			Logger.Write("Checking latest game version");

			// With no network, the task ends and leaves any existing lock untouched.
			if (!Toolbox.IsNetworkAvailable())
			{
				Logger.Write("Error: Can't download game version file (network connection is not available).");
				yield break;
			}

			TaskResult<MemoryStream> result = new TaskResult<MemoryStream>();
			// The download reports back through the TaskResult, and a null Value means it failed.
			yield return Toolbox.DownloadFile(GetServerFolder() + "/version.txt", result);
			if (result.Value == null)
			{
				Logger.Write("Error: Can't download game version file.");
				yield break;
			}

			List<string> strings = Toolbox.ReadStrings(result.Value);
			if (strings.Count == 0)
			{
				Logger.Write("Error: Game version file is empty.");
				yield break;
			}

			string latestVersion = strings[0];
			int[] latestVersionParsed = Toolbox.TryParseVersion(latestVersion);
			if (latestVersionParsed == null)
			{
				Logger.Write("Error: Can't parse latest game version ({0})", latestVersion);
				yield break;
			}

			string localVersion = The.Application.GetVersion();
			int[] localVersionParsed = Toolbox.TryParseVersion(localVersion);
			if (localVersionParsed == null)
			{
				Logger.Write("Error: Can't parse local game version ({0})", localVersion);
				yield break;
			}

			// A local version that is equal or greater clears the in-memory lock and deletes the
			// cached file.
			if (!Toolbox.IsSecondVersionGreaterThanFirst(localVersionParsed, latestVersionParsed))
			{
				gameLockMessage = null;
				updateGameURL = null;

				Logger.Write("Game is up to date.");

				File.Delete(GetLockFilePath());

				yield break;
			}

			Logger.Write("Game must be updated to {0} (current version is {1})", latestVersion, localVersion);
			TaskResult<MemoryStream> messageResult = new TaskResult<MemoryStream>();
			yield return Toolbox.DownloadFile(GetServerFolder() + "/message.txt", messageResult);
			if (messageResult.Value == null)
			{
				Logger.Write("Error: Can't download update message file.");
				yield break;
			}

			List<string> messageStrings = Toolbox.ReadStrings(messageResult.Value);
			// Line one must be the message and line two the URL. If the file is invalid, the task
			// leaves the lock state unchanged.
			if (messageStrings.Count < 2)
			{
				Logger.Write("Error: Update message file has invalid format. First line must contain a message, second line must contain an URL");
				yield break;
			}

			gameLockMessage = messageStrings[0];
			updateGameURL = messageStrings[1];

			// Writes in the same three-line order that CheckLocalLock reads: version, message,
			// URL. FileMode.Create replaces any older lock file.
			using (FileStream lockFileStream = new FileStream(GetLockFilePath(), FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
			using (StreamWriter lockFileWriter = new StreamWriter(lockFileStream))
			{
				lockFileWriter.WriteLine(latestVersion);
				lockFileWriter.WriteLine(gameLockMessage);
				lockFileWriter.WriteLine(updateGameURL);
			}
		}
	}
}
