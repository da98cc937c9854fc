/*
 * Keeps a player's game progress in step with a remote server. For upload, progress is serialized,
 * deflated and Base64-encoded, then sent as a multipart POST; downloads fetch the same text by
 * user id or Facebook id. SyncGameProgress and SyncGameProgressForNewUser are coroutines that
 * download, decode and version-check the server copy. They then adopt it, upload the local copy,
 * or ask the player through SaveConflictDialog. Those decisions rest on two checksums in the
 * progress extra data, LocalProgressCheckSum and ServerProgressCheckSum, which record both copies
 * as of the last successful sync. An upload timestamp, kept in memory and in a cache file,
 * suppresses downloads for three minutes after this device's own upload, and blocking network
 * calls run through BackgroundOperation, pumped one step per yield.
 */
using System;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using Yuzu;

using Lime;
using Exception = System.Exception;

namespace Match
{
	public static class RemoteStorage
	{
		/// <summary>
		/// Marker stored in SyncError when the new-user sync finds server progress from a newer
		/// game version, so callers can tell it apart from a network error message.
		/// </summary>
		public const string UnsupportedServerProgressVersion = "<UnsupportedServerProgressVersion>";

		/// <summary>
		/// Gate for the sync coroutines: before showing any popup they yield null each step until
		/// this is true.
		/// </summary>
		public static bool CanShowPopups;

		/// <summary>
		/// Holds the message of the last network failure or the UnsupportedServerProgressVersion
		/// marker; the sync methods here assign it and none of them clear it.
		/// </summary>
		public static string SyncError;

		public static string ServerUrl
		{
			get
			{
				return GetServerUrl();
			}
		}

		public static string AssetServerUrl
		{
			get
			{
				return GetAssetServerUrl();
			}
		}

		/// <summary>
		/// Null until CanDownloadProgress first reads it from the cache file; DateTime.MinValue
		/// means no upload is on record.
		/// </summary>
		private static DateTime? LastTimeProgressUploaded;

		/// <summary>
		/// The address of the game's server and of its asset server: a setting that points at a
		/// server on this machine (GAME_SERVER_URL), which the run or test that needs it starts.
		/// </summary>
		public static string LocalServerUrl = System.Environment.GetEnvironmentVariable("GAME_SERVER_URL") ?? "http://127.0.0.1:8089";

		/// <summary>
		/// Picks the address in priority order: LocalServerUrl when it is non-empty, otherwise one
		/// fixed address per execution environment. Because LocalServerUrl falls back to a default
		/// when the variable is unset, the environment branches are reached only when
		/// GAME_SERVER_URL is set to an empty string or the field is reassigned.
		/// </summary>
		public static string GetServerUrl()
		{
			if (!string.IsNullOrEmpty(LocalServerUrl))
				return LocalServerUrl;
			if (Toolbox.GetExecutionEnvironment() == ExecutionEnvironment.QA)
				return "http://f2p-qa.example/php171";
			else if (Toolbox.GetExecutionEnvironment() == ExecutionEnvironment.Stage)
				return "http://f2p-st.example/php17";
			else
				return "http://f2p.example/php17";
		}

		/// <summary>
		/// Same order as GetServerUrl, except that DLCBundle.UseLocalServer is checked first and
		/// appends the le_configs path to LocalServerUrl.
		/// </summary>
		private static string GetAssetServerUrl()
		{
			if (DLCBundle.UseLocalServer)
			{
				return LocalServerUrl + "/le_configs/";
			}
			else if (!string.IsNullOrEmpty(LocalServerUrl))
				return LocalServerUrl;
			else if (Toolbox.GetExecutionEnvironment() == ExecutionEnvironment.QA)
				return "http://cdn-f2p-qa.example/php171";
			else if (Toolbox.GetExecutionEnvironment() == ExecutionEnvironment.Stage)
				return "http://cdn-f2p-st.example/php17";
			else
				return "http://cdn-f2p.example/php17";
		}

		/// <summary>
		/// Returns true once more than three minutes have passed since this device last uploaded;
		/// for example, an upload stamped two minutes ago gives false, so SyncGameProgress skips
		/// the download. The stamp is read from the cache file only on the first call, and a
		/// missing or unparseable file leaves DateTime.MinValue, which allows downloading.
		/// </summary>
		private static bool CanDownloadProgress()
		{
			if (!LastTimeProgressUploaded.HasValue)
			{
				// Set before reading, so a failed read still counts as loaded and the file is not
				// read again on later calls.
				LastTimeProgressUploaded = DateTime.MinValue;

				var path = System.IO.Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Cache), "UploadProgressTimeStamp");
				if (File.Exists(path))
				{
					using (var fileStream = new FileStream(path, FileMode.Open))
					using (var reader = new StreamReader(fileStream))
					{
						DateTime timeStamp;
						// Parses the round-trip ('o') text written by SetDownloadProgressTimer;
						// RoundtripKind keeps the stored DateTimeKind.
						if (DateTime.TryParse(reader.ReadToEnd(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out timeStamp))
						{
							LastTimeProgressUploaded = timeStamp;
						}
					}
				}
			}
			return (DateTime.Now - LastTimeProgressUploaded.Value).TotalMinutes > 3;
		}

		/// <summary>
		/// Forgets the last upload both in memory and on disk, so the next SyncGameProgress
		/// downloads straight away.
		/// </summary>
		private static void ClearDownloadProgressTimer()
		{
			LastTimeProgressUploaded = DateTime.MinValue;
			var path = System.IO.Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Cache), "UploadProgressTimeStamp");
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}

		/// <summary>
		/// Records an upload as happening now. It is called only after the server accepted the
		/// progress, and the stamp is written to disk so the three-minute window survives a
		/// restart.
		/// </summary>
		private static void SetDownloadProgressTimer()
		{
			LastTimeProgressUploaded = DateTime.Now;
			var path = System.IO.Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Cache), "UploadProgressTimeStamp");
			using (var fileStream = new FileStream(path, FileMode.Create))
			using (var writer = new StreamWriter(fileStream))
			{
				writer.Write(LastTimeProgressUploaded.Value.ToString("o", CultureInfo.InvariantCulture));
			}
		}

		static void NotifyAboutProgressLoaded(bool manual)
		{
			The.SocialManager.NotifyAboutProgressLoaded(manual);
		}

		/// <summary>
		/// Sync run when a user id is attached; the timer is cleared first so the server is always
		/// asked. A network error, a missing profile or undecodable data makes the user's progress
		/// from the local one (fresh if progressLost, else the guest progress), and in the last two
		/// cases that progress is then uploaded. A decodable server copy from a supported version
		/// always goes to SaveConflictDialog, without the automatic rules SyncGameProgressHelper
		/// uses.
		/// </summary>
		public static IEnumerator<object> SyncGameProgressForNewUser(string userId, UserInfo info, bool progressLost)
		{
			// If progress does not exist on upload it anyway.
			// Otherwise check the conflict and choose what to do
			ClearDownloadProgressTimer();
			var result = new GameProgressDownloadResult();
			yield return DownloadGameProgressByUserId(userId, result);
			switch (result.Status)
			{
				case GameProgressDownloadResult.StatusCode.NetworkError:
					yield return The.ApplicationData.SwitchProgressSafe(userId, progressLost ? NewProgressAction.MakeFresh: NewProgressAction.AdoptGuest);
					SyncError = result.NetworkErrorMessage;
					NotifyAboutProgressLoaded(true);
					break;
				case GameProgressDownloadResult.StatusCode.NotExists:
					yield return The.ApplicationData.SwitchProgressSafe(userId, progressLost ? NewProgressAction.MakeFresh: NewProgressAction.AdoptGuest);
					NotifyAboutProgressLoaded(true);
					yield return UploadAndUpdateServerProgress(userId, info);
					break;
				case GameProgressDownloadResult.StatusCode.Ok:
					GameProgress downloadedProgress;
					if (!TryDecompressGameProgress(result.CompressedData, out downloadedProgress))
					{
						yield return The.ApplicationData.SwitchProgressSafe(userId, progressLost ? NewProgressAction.MakeFresh: NewProgressAction.AdoptGuest);
						NotifyAboutProgressLoaded(true);
						yield return UploadAndUpdateServerProgress(userId, info);
					}
					else
					{
						// A server copy from a newer version is neither overwritten nor adopted:
						// local progress is used, SyncError gets the marker and the coroutine
						// ends.
						if (!VerifyDownloadedProgressVersion(downloadedProgress))
						{
							yield return The.ApplicationData.SwitchProgressSafe(userId, progressLost ? NewProgressAction.MakeFresh: NewProgressAction.AdoptGuest);
							SyncError = UnsupportedServerProgressVersion;
							NotifyAboutProgressLoaded(true);
							yield break;
						}
						var saveChooser = new SaveConflictDialog(The.Progress, downloadedProgress);
						yield return saveChooser.Run();
						// Keeping local means uploading first, then setting ProgressOwner under
						// the lock, so the owner changes whether or not the upload succeeded.
						if (saveChooser.Choice == SaveConflictDialog.PlayerChoice.Local)
						{
							yield return UploadAndUpdateServerProgress(userId, info);
							yield return Toolbox.ExecuteLocked(The.ApplicationData, () =>
							{
								The.ApplicationData.ProgressOwner = userId;
							});
						}
						else
							yield return Toolbox.ExecuteLocked(The.ApplicationData, () =>
							{
								// Taking the server copy starts a fresh progress for the user,
								// then replaces and upgrades it. ServerProgressCheckSum is taken
								// before Upgrade and LocalProgressCheckSum after it, so the pair
								// describes the copy as received and the copy as held.
								The.ApplicationData.SwitchProgress(userId, NewProgressAction.MakeFresh);
								The.ApplicationData.GetProgressExtraData().ServerProgressCheckSum = downloadedProgress.CalcCheckSum();
								The.ApplicationData.Progress = downloadedProgress;
								The.ApplicationData.Progress.Upgrade(The.ApplicationData.ProgressOwner);
								The.ApplicationData.GetProgressExtraData().LocalProgressCheckSum = The.ApplicationData.Progress.CalcCheckSum();
							});
						Logger.Write("Loaded progress from server for user {0}", userId);
						// Persists the progress and checksums set inside the locked block.
						The.ApplicationData.Save();
						NotifyAboutProgressLoaded(true);
					}
					break;
			}
		}

		/// <summary>
		/// Regular sync for a known user. Within three minutes of this device's own upload it does
		/// not download, and it re-uploads only when the progress differs from the stored
		/// LocalProgressCheckSum. Otherwise a network error only sets SyncError, a missing profile
		/// triggers an upload, and found data goes to SyncGameProgressHelper.
		/// </summary>
		public static IEnumerator<object> SyncGameProgress(string userId, UserInfo info)
		{
			// If progress does not exist - upload it anyway
			// Otherwise compare saved local and server progress checksums
			// If they are not equal on some device progress was changed
			// and the device should upload new progress
			// Otherwise local(in app) and server progress is not changed
			// Compare local and server progress checksum
			// if not equal download server progress
			if (!CanDownloadProgress())
			{
				if ( The.ApplicationData.GetProgressExtraData().LocalProgressCheckSum != The.Progress.CalcCheckSum())
					yield return UploadAndUpdateServerProgress(userId, info);

				yield break;
			}

			var result = new GameProgressDownloadResult();
			yield return DownloadGameProgressByUserId(userId, result);
			switch (result.Status)
			{
				case GameProgressDownloadResult.StatusCode.NetworkError:
					SyncError = result.NetworkErrorMessage;
					break;
				case GameProgressDownloadResult.StatusCode.NotExists:
					yield return UploadAndUpdateServerProgress(userId, info);
					break;
				case GameProgressDownloadResult.StatusCode.Ok:
					yield return SyncGameProgressHelper(userId, info, result.CompressedData);
					break;
			}
		}

		/// <summary>
		/// Chooses between three cases using the checksums from the last sync. Say the stored local
		/// checksum is L and the stored server checksum is S. If current local still hashes to L,
		/// the player changed nothing and the server copy is taken. If local differs from L but the
		/// server copy still hashes to S, only this device changed, so it uploads. If both differ,
		/// the automatic rules or the dialog decide.
		/// </summary>
		public static IEnumerator<object> SyncGameProgressHelper(string userId, UserInfo info, string compressedData)
		{
			GameProgress downloadedProgress;
			if (TryDecompressGameProgress(compressedData, out downloadedProgress))
			{
				// A copy from a newer version is left alone: there is no upload and no local
				// change, only the notice once popups are allowed.
				if (!VerifyDownloadedProgressVersion(downloadedProgress))
				{
					while (!CanShowPopups) yield return null;
					new UnsupportedServerProgressVersion();
					yield break;
				}

				var localProgressChecksum = The.Progress.CalcCheckSum();
				var serverProgressChecksum = downloadedProgress.CalcCheckSum();
				// Check that local profile has unuploaded changes present.
				var localProgressChangedBetweenSynks = !(The.ApplicationData.GetProgressExtraData().LocalProgressCheckSum == localProgressChecksum);
				var serverProgressChangedSinceLastSync = !(The.ApplicationData.GetProgressExtraData().ServerProgressCheckSum == serverProgressChecksum);
				if (!localProgressChangedBetweenSynks)
				{
					// Upgrade runs before the comparison, so a server copy that equals the local
					// progress after upgrading is not set again, and ServerProgressCheckSum keeps
					// its previous value.
					downloadedProgress.Upgrade(userId);
					// Check for case when upgrade ended with profile changes
					if (localProgressChecksum != downloadedProgress.CalcCheckSum())
					{
						yield return The.ApplicationData.SetProgressSafe(downloadedProgress);
						// The server checksum stored is the one taken before Upgrade, matching
						// what the server holds.
						The.ApplicationData.GetProgressExtraData().ServerProgressCheckSum = serverProgressChecksum;
						UpdateLocalProgressCheckSum();
						NotifyAboutProgressLoaded(false);
					}
				}
				else if (!serverProgressChangedSinceLastSync)
				{
					// if profile progress has unuploaded change present, but server progress has not.
					// Probably profile was changed while local source synk process is still running or game was closed before upload.
					// Upload progress.
					yield return UploadAndUpdateServerProgress(userId, info);
				}
				else
				{
					// Check if automatic resolution is possible
					SaveConflictDialog.PlayerChoice choice;
					// Is automatic resolution is not possible - wait while profile selection available.
					if (!TryChooseProfileAutomatically(out choice, The.Progress, downloadedProgress))
					{
						while (!CanShowPopups) yield return null;
						// Shown only when TryChooseProfileAutomatically cannot decide, and only
						// after CanShowPopups turns true.
						var saveChooser = new SaveConflictDialog(The.Progress, downloadedProgress);
						yield return saveChooser.Run();
						choice = saveChooser.Choice;
					}
					if (choice == SaveConflictDialog.PlayerChoice.Local)
					{
						yield return UploadAndUpdateServerProgress(userId, info);
					}
					else
					{
						// Unlike the no-local-change branch, Upgrade is not called on
						// downloadedProgress before it is set.
						yield return The.ApplicationData.SetProgressSafe(downloadedProgress);
						The.ApplicationData.GetProgressExtraData().ServerProgressCheckSum = serverProgressChecksum;
						UpdateLocalProgressCheckSum();
						NotifyAboutProgressLoaded(false);
					}
				}
			}
			else
			{
				// Undecodable or empty server data is replaced by uploading the local progress.
				// This includes the empty text left when every read in DownloadGameProgress came
				// back empty, since an empty string Base64-decodes to no bytes.
				Logger.Write("Warning: received corrupted profile");
				// Try to fix issue: remote progress is corrupted.
				yield return UploadAndUpdateServerProgress(userId, info);
			}
		}

		/// <summary>
		/// Rules are tried in order and the first that applies wins: an empty side loses to a
		/// non-empty one. Next, only when the local version parses and is greater than the remote
		/// one, or the remote version does not parse, more completed levels wins, then more
		/// completed tiers, and equal gold keeps local. For example, local 40 levels against remote
		/// 38 picks Local, while equal levels and tiers with different gold return false, so the
		/// dialog is shown; choice is Local whenever false is returned.
		/// </summary>
		private static bool TryChooseProfileAutomatically(out SaveConflictDialog.PlayerChoice choice, GameProgress local, GameProgress remote)
		{
			choice = SaveConflictDialog.PlayerChoice.Local;
			if (local.IsEmpty() && !remote.IsEmpty())
			{
				choice = SaveConflictDialog.PlayerChoice.Remote;
				Logger.Write("Automatically resolving profile conflict by choosing remote progress (local is empty)");
				return true;
			}
			if (!local.IsEmpty() && remote.IsEmpty())
			{
				choice = SaveConflictDialog.PlayerChoice.Local;
				Logger.Write("Automatically resolving profile conflict by choosing local progress (remote is empty)");
				return true;
			}

			var localVersion = Toolbox.TryParseVersion(local.Version);
			var remoteVersion = Toolbox.TryParseVersion(remote.Version);
			if (localVersion != null && (remoteVersion == null || Toolbox.IsSecondVersionGreaterThanFirst(remoteVersion, localVersion)))
			{

				var localLevelsCompleted = local.CalcTotalLevelsCompleted();
				var remoteLevelsCompleted = remote.CalcTotalLevelsCompleted();
				if(localLevelsCompleted > remoteLevelsCompleted) {
					choice = SaveConflictDialog.PlayerChoice.Local;
					Logger.Write("Automatically resolving profile conflict by choosing local progress (checksum issue workaround)");
					return true;
				}
				if(localLevelsCompleted < remoteLevelsCompleted) {
					choice = SaveConflictDialog.PlayerChoice.Remote;
					Logger.Write("Automatically resolving profile conflict by choosing remote progress (checksum issue workaround)");
					return true;
				}
				var localTiersCompleted = local.CalcTotalTiersCompleted();
				var remoteTiersCompleted = remote.CalcTotalTiersCompleted();
				if(localTiersCompleted > remoteTiersCompleted) {
					choice = SaveConflictDialog.PlayerChoice.Local;
					Logger.Write("Automatically resolving profile conflict by choosing local progress (checksum issue workaround)");
					return true;
				}
				if(localTiersCompleted < remoteTiersCompleted) {
					choice = SaveConflictDialog.PlayerChoice.Remote;
					Logger.Write("Automatically resolving profile conflict by choosing remote progress (checksum issue workaround)");
					return true;
				}
				// Gold equal after levels and tiers tie keeps local; differing gold is left to the
				// player.
				if(local.Gold == remote.Gold) {
					choice = SaveConflictDialog.PlayerChoice.Local;
					Logger.Write("Automatically resolving profile conflict by choosing local progress (checksum issue workaround)");
					return true;
				}
				return false;
			}

			return false;
		}

		/// <summary>
		/// Rejects a server copy whose version is greater than the fixed version string parsed
		/// here; if either string fails to parse, the copy is accepted.
		/// </summary>
		private static bool VerifyDownloadedProgressVersion(GameProgress downloadedProgress)
		{
			var currentVersion = Toolbox.TryParseVersion("7");
			var progressVersion = Toolbox.TryParseVersion(downloadedProgress.Version);
			if (currentVersion == null || progressVersion == null) return true;
			if (Toolbox.IsSecondVersionGreaterThanFirst(currentVersion, progressVersion))
			{
				Logger.Write("Sync failed: server progress was uploaded by a newer version of the game.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Records the current progress as the last synced local state and saves it.
		/// </summary>
		private static void UpdateLocalProgressCheckSum()
		{
			The.ApplicationData.GetProgressExtraData().LocalProgressCheckSum = The.Progress.CalcCheckSum();
			The.ApplicationData.Save();
		}

		/// <summary>
		/// Stamps UpdatedTimeStamp before computing the checksum, so the checksum stored on success
		/// matches the progress as uploaded. On success both stored checksums become that value and
		/// the timer starts; on failure the stored checksums keep their old values.
		/// </summary>
		private static IEnumerator<object> UploadAndUpdateServerProgress(string userId, UserInfo info)
		{
			The.Progress.UpdatedTimeStamp = TimeServer.GetTime();
			var checksum = The.Progress.CalcCheckSum();
			yield return UploadGameProgress(userId, info, The.Progress, (result) =>
			{
				if (result)
				{
					The.ApplicationData.GetProgressExtraData().ServerProgressCheckSum = checksum;
					The.ApplicationData.GetProgressExtraData().LocalProgressCheckSum = checksum;
					The.ApplicationData.Save();
					SetDownloadProgressTimer();
				}
			});
		}

		/// <summary>
		/// Sends the progress as multipart/form-data to save_profile.php and reports through
		/// onFinish. It passes false if opening the request stream or getting the response fails,
		/// and true once a response arrives; the response body is not read. With throwExceptions
		/// set, the error is rethrown instead of logged and onFinish is not called.
		/// </summary>
		public static IEnumerator<object> UploadGameProgress(string userId, UserInfo info, GameProgress progress, Action<bool> onFinish, bool throwExceptions = false)
		{
			var compressedProgress = CompressGameProgress(progress);
			var request = WebRequest.Create(ServerUrl + "/save_profile.php");
			request.Method = "POST";
			// Every part starts with this boundary line and the body ends with it followed by two
			// dashes; values are written as-is between the boundary lines.
			const string boundary = "0xKhTmLbOuNdArY";
			string contentType = "multipart/form-data; boundary=" + boundary;
			request.ContentType = contentType;

			var requestString = new StringBuilder();
			requestString.Append("--" + boundary + "\r\n");
			requestString.Append("Content-Disposition: form-data; name=\"user_id\"\r\n\r\n");
			requestString.Append(userId + "\r\n");
			requestString.Append("--" + boundary + "\r\n");
			requestString.Append("Content-Disposition: form-data; name=\"facebook_id\"\r\n\r\n");
			// Missing user details are sent as empty fields rather than omitted.
			requestString.Append((info.facebookId ?? "") + "\r\n");
			requestString.Append("--" + boundary + "\r\n");
			requestString.Append("Content-Disposition: form-data; name=\"username\"\r\n\r\n");
			requestString.Append((info.userName ?? "") + "\r\n");
			requestString.Append("--" + boundary + "\r\n");
			requestString.Append("Content-Disposition: form-data; name=\"email\"\r\n\r\n");
			requestString.Append((info.email ?? "") + "\r\n");
			requestString.Append("--" + boundary + "\r\n");
			requestString.Append("Content-Disposition: form-data; name=\"data\"\r\n\r\n");
			requestString.Append(compressedProgress + "\r\n");
			requestString.Append("--" + boundary + "--\r\n");

			// ContentLength must be the byte count of the UTF-8 body, not the character count,
			// since names or emails may contain multi-byte characters.
			var bytes = Encoding.UTF8.GetBytes(requestString.ToString());
			request.ContentLength = bytes.Length;

			BackgroundOperation.Result<Stream> requestStreamResult = new BackgroundOperation.Result<Stream>();
			// GetRequestStream can block, so it runs through BackgroundOperation, and this
			// coroutine yields null each step until that finishes.
			var streamOperationResult = BackgroundOperation.Run(request.GetRequestStream, requestStreamResult);

			while (streamOperationResult.MoveNext())
				yield return null;

			if (requestStreamResult.Error != null)
			{
				ThrowOrLogException(throwExceptions, "Error uploading user progress", requestStreamResult.Error);
				onFinish(false);
				yield break;
			}

			using (var stream = requestStreamResult.Value)
			{
				using (var memoryStream = new MemoryStream(bytes.Length))
				{
					memoryStream.Write(bytes, 0, bytes.Length);
					memoryStream.Seek(0, SeekOrigin.Begin);
					// Copies the body in 16 KB chunks from a memory stream that holds exactly the
					// request bytes.
					var buffer = new byte[16384];
					var currentRead = 0;
					while ((currentRead = memoryStream.Read(buffer, 0, buffer.Length)) > 0)
					{
						stream.Write(buffer, 0, currentRead);
					}
					memoryStream.Close();
				}
				stream.Flush();
				stream.Close();
			}
			BackgroundOperation.Result<WebResponse> responseResult = new BackgroundOperation.Result<WebResponse>();
			var responseOperationResult = BackgroundOperation.Run(request.GetResponse, responseResult);

			while (responseOperationResult.MoveNext())
				yield return null;

			if (responseResult.Error != null)
			{
				ThrowOrLogException(throwExceptions, "Error uploading user progress", responseResult.Error);
				onFinish(false);
			}
			else
			{
				// Closing the response releases it; success depends only on getting a response,
				// not on its content.
				responseResult.Value.Close();
				onFinish(true);
			}
		}

		/// <summary>
		/// The user id is placed into the query string as given.
		/// </summary>
		public static IEnumerator<object> DownloadGameProgressByUserId(string userId, GameProgressDownloadResult result, bool throwExceptions = false)
		{
			var url = String.Format(ServerUrl + "/get_profile.php?user_id={0}", userId);
			yield return DownloadGameProgress(url, result, throwExceptions);
		}

		public static IEnumerator<object> DownloadGameProgressByFacebookId(string fbId, GameProgressDownloadResult result, bool throwExceptions = false)
		{
			var url = String.Format(ServerUrl + "/get_profile.php?fb_id={0}", fbId);
			yield return DownloadGameProgress(url, result, throwExceptions);
		}

		/// <summary>
		/// Fills result instead of returning a value, since the method is a coroutine. Any error
		/// getting the response marks NetworkError with its message. The body is read up to five
		/// times, yielding 5f after each empty read. Text containing NO_PROFILE anywhere means
		/// NotExists, and anything else, even empty after all tries, is returned as Ok.
		/// </summary>
		private static IEnumerator<object> DownloadGameProgress(string url, GameProgressDownloadResult result, bool throwExceptions = false)
		{
			WebRequest request = WebRequest.Create(url);
			BackgroundOperation.Result<WebResponse> responseResult = new BackgroundOperation.Result<WebResponse>();
			var operationResult = BackgroundOperation.Run(request.GetResponse, responseResult);

			while (operationResult.MoveNext())
				yield return null;

			if (responseResult.Error != null)
			{
				ThrowOrLogException(throwExceptions, "Error downloading user progress", responseResult.Error);
				result.Status = GameProgressDownloadResult.StatusCode.NetworkError;
				result.NetworkErrorMessage = responseResult.Error.Message;
				yield break;
			}

			string compressedData = "";
			for (int i = 0; i < 5; ++i)
			{
				try
				{
					compressedData = GetResponseString(responseResult.Value) ?? "";
				}
				catch (Exception e)
				{
					// The response is closed here because the yield break below skips the close at
					// the end.
					responseResult.Value.Close();
					ThrowOrLogException(throwExceptions, "Error downloading user progress", e);
					result.Status = GameProgressDownloadResult.StatusCode.NetworkError;
					result.NetworkErrorMessage = e.Message;
					yield break;
				}
				if (!String.IsNullOrEmpty(compressedData))
					break;
				yield return 5f;
			}

			if (compressedData.Contains("NO_PROFILE"))
			{
				result.CompressedData = null;
				result.Status = GameProgressDownloadResult.StatusCode.NotExists;
			}
			else
			{
				result.CompressedData = compressedData;
				result.Status = GameProgressDownloadResult.StatusCode.Ok;
			}
			responseResult.Value.Close();
		}

		/// <summary>
		/// Reads the whole response into memory and decodes it with Encoding.Default. GetBuffer
		/// returns the full backing array, which can be longer than the data written and has a
		/// zero-filled tail, hence TrimEnd('\0'); this also drops any zero bytes that end the real
		/// data. A null response stream gives an empty string.
		/// </summary>
		public static string GetResponseString(WebResponse response)
		{
			string compressedData = "";
			using (MemoryStream memoryStream = new MemoryStream())
			{
				var responseStream = response.GetResponseStream();
				if (responseStream != null)
					responseStream.CopyTo(memoryStream);
				compressedData = Encoding.Default.GetString(memoryStream.GetBuffer()).TrimEnd('\0');
			}
			return compressedData;
		}

		/// <summary>
		/// Serializes with YuzuWrapper through a DeflateStream and returns the raw deflate bytes as
		/// Base64, the form sent in the data field and read back by TryDecompressGameProgress.
		/// </summary>
		public static string CompressGameProgress(GameProgress progress)
		{
			using (var outputStream = new MemoryStream())
			{
				// leaveOpen is true, so disposing the DeflateStream, which writes the final
				// compressed block, does not dispose outputStream before its bytes are copied.
				using (var compressedStream = new DeflateStream(outputStream, CompressionMode.Compress, true))
				{
					YuzuWrapper.WriteObject(compressedStream, progress);
				}
				outputStream.Flush();
				var bin = new byte[outputStream.Length];
				// Only Length bytes are copied because GetBuffer may return a larger array.
				Array.Copy(outputStream.GetBuffer(), bin, bin.Length);
				return Convert.ToBase64String(bin);
			}
		}

		/// <summary>
		/// Reverses CompressGameProgress: Base64-decodes, inflates, reads a GameProgressBase and
		/// migrates it to the current revision. Null input, input that decodes to no bytes, a null
		/// result or any exception gives false with progress null. With throwExceptions set, the
		/// error propagates instead, rethrown from the catch.
		/// </summary>
		public static bool TryDecompressGameProgress(string data, out GameProgress progress, bool throwExceptions = false)
		{
			progress = null;
			try
			{
				if (data == null)
				{
					ThrowOrLogException(throwExceptions, "Progress data can't be null");
					return false;
				}
				var bin = Convert.FromBase64String(data);
				if (bin == null || bin.Length == 0)
				{
					ThrowOrLogException(throwExceptions, "Progress data can't be empty");
					return false;
				}
				using (var inputStream = new MemoryStream(bin))
				using (var decompressedStream = new DeflateStream(inputStream, CompressionMode.Decompress, true))
				{
					progress = YuzuWrapper.ReadObject<GameProgressBase>(decompressedStream)?.MigrateToActualRevision();
					return progress != null;
				}
			}
			catch (Exception e)
			{
				// The logged message includes the whole input text.
				ThrowOrLogException(throwExceptions, string.Format("Error decompressing game progress (\"{0}\")", data), e);
				return false;
			}
		}

		public static void ThrowOrLogException(bool throwExceptions, string error)
		{
			if (throwExceptions)
				throw new Exception(error);
			else
				Logger.Write(error);
		}

		/// <summary>
		/// With throwExceptions set, rethrows the caught exception itself; otherwise logs the
		/// prefix with the exception message only.
		/// </summary>
		public static void ThrowOrLogException(bool throwExceptions, string logPrefix, System.Exception e)
		{
			if (throwExceptions)
				throw e;
			Logger.Write(logPrefix + ": " + e.Message);
		}

		/// <summary>
		/// User details sent with each upload; a null field is sent as an empty value.
		/// </summary>
		public class UserInfo
		{
			public string facebookId;
			public string userName;
			public string email;
		}

		/// <summary>
		/// Output of the download coroutines: CompressedData is filled for Ok and set to null for
		/// NotExists, and NetworkErrorMessage is set only with NetworkError.
		/// </summary>
		public class GameProgressDownloadResult
		{
			public enum StatusCode { Ok, NotExists, NetworkError }

			public string CompressedData;
			public StatusCode Status;
			public string NetworkErrorMessage;
		}
	}
}
