/*
 * Finds config and level files in three places, in this order: a downloaded directory whose files
 * must pass an HMAC-MD5 check, a local directory that can be changed at run time, and the app's
 * asset bundle. Reads fall through to the next place when a file is missing or fails the check;
 * writes always go to the local directory. An update task compares the server's version number
 * with the current one, downloads and extracts the archive into a temp directory, moves it over
 * the downloaded directory and then reloads configs. The static checkUpdatesTask field lets only
 * one update run at a time.
 */
using System;
using System.IO;
using System.IO.Compression;
using Lime;
using System.Text;
using System.Collections.Generic;

namespace Match
{
	public static class CfgManager
	{
		/// <summary>
		/// Searched after the downloaded directory and before the bundle, and the only place writes
		/// go; changing it through the two setters below also invalidates CityConfig.
		/// </summary>
		public static string LocalConfigsDir { get; private set; } = DefaultConfigsDir;
		public static string LocalLevelsDir { get; private set; } = DefaultLevelsDir;

		private const string VersionFile = "Version.txt";
		private const string ArchiveFile = "Levels.zip";
		private const string DefaultConfigsDir = "../../../Data/Levels/";
		private const string DefaultLevelsDir = "../../../Data/Levels/Pool/";

		/// <summary>
		/// Downloaded files live under the platform library directory; the static constructor
		/// deletes them once the bundle's version catches up.
		/// </summary>
		private static string DownloadedConfigsDir => Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Library), "Levels/");
		private static string InternalConfigsDir => "Levels/";
		private static string DownloadedLevelsDir => Path.Combine(DownloadedConfigsDir, "Pool/");
		private static string InternalLevelsDir => Path.Combine(InternalConfigsDir, "Pool/");
		public static string GitPoolDir => "Data/Levels/Pool/";
		public static string ThumbnailsDir => Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Cache), "Thumbnails/");
		/// <summary>
		/// Staging area that is filled completely and then moved into DownloadedConfigsDir, so a
		/// failed update never leaves a half-written download in use.
		/// </summary>
		private static string TempConfigsDir => Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Cache), "Levels_tmp/");
		private static string ServerUrl => RemoteStorage.AssetServerUrl;

		private static readonly TimeSpan checkUpdatesInterval = TimeSpan.FromMinutes(5);
		/// <summary>
		/// Runs once before first use. If the downloaded Version.txt passes its check and its
		/// number is not above the bundle's, the whole downloaded tree is deleted so older
		/// downloads cannot hide newer bundled files. Example: downloaded 12 and bundle 12 are
		/// deleted, while downloaded 13 and bundle 12 are kept. A version that fails to parse reads
		/// as -1 and is deleted too.
		/// </summary>
		static CfgManager()
		{
			if (TryReadDownloadedVersion(out int downloadedVersion)) {
				int internalVersion;
				using (var stream = AssetBundle.Current.OpenFile(InternalConfigsDir + CfgManager.VersionFile)) {
					internalVersion = ReadInteger(stream);
				}
				if (downloadedVersion <= internalVersion) {
					Directory.Delete(DownloadedConfigsDir, true);
					Logger.Write("Deleted downloaded config files (ver {0}) because bundle has newer ones (ver {1})", downloadedVersion, internalVersion);
				}
			}
		}

		/// <summary>
		/// Gates only CheckUpdatesAndReload; ForceCheckUpdatesAndReload ignores it.
		/// </summary>
		public static bool IsAllowServerUpdates { get; set; }

		public static void SetConfigsDirectories(string configsDirectory, string levelsDirectory)
		{
			LocalConfigsDir = configsDirectory;
			LocalLevelsDir = levelsDirectory;
			CityConfig.Invalidate();
		}

		public static void ResetConfigsDirectories()
		{
			LocalConfigsDir = DefaultConfigsDir;
			LocalLevelsDir = DefaultLevelsDir;
			CityConfig.Invalidate();
		}

		private static void ReloadConfigs()
		{
			The.Config.Reload();
		}

		public static string GetLocalConfigPath(string fileName)
		{
			return Path.Combine(LocalConfigsDir, fileName);
		}

		public static string GetLocalLevelPath(string fileName)
		{
			return Path.Combine(LocalLevelsDir, fileName);
		}

		/// <summary>
		/// Lists versioned variants named "name.VERSION.ext" from the downloaded directory whose
		/// version is at or above the app's own, sorted in descending ordinal order, with the base
		/// file put first if any source has it. Example: base "Foo.txt", app 1.2, files Foo.txt,
		/// Foo.1.1.txt and Foo.1.3.txt give [Foo.txt, Foo.1.3.txt]. Foo.txt itself is skipped
		/// because its version length works out to 7-4-4 = -1.
		/// </summary>
		public static List<string> GetConfigFileNames(string baseFileName, bool onlyLocal = false)
		{
			var results = new List<string>();

			if (!onlyLocal) {
				string cfgDir = DownloadedConfigsDir;
				string name = Path.GetFileNameWithoutExtension(baseFileName);
				string ext = Path.GetExtension(baseFileName);
				var curApkVersion= Toolbox.TryParseVersion(The.Application.GetVersion());
				if (curApkVersion != null && Directory.Exists(cfgDir)) {
					foreach (string fileName in Directory.GetFiles(cfgDir)) {
						string shortFileName = Path.GetFileName(fileName);
						if (shortFileName.StartsWith(name) && Path.GetExtension(shortFileName) == ext &&
							shortFileName.Length > name.Length && shortFileName[name.Length] == '.'
						) {
							int versionBegin = name.Length + 1;
							int versionLen = shortFileName.Length - ext.Length - versionBegin;
							if (versionLen > 0) {
								var descriptorVersion = Toolbox.TryParseVersion(shortFileName.Substring(versionBegin, versionLen));
								if (descriptorVersion!= null && (
									Toolbox.IsSecondVersionGreaterThanFirst(curApkVersion, descriptorVersion) ||
									Toolbox.AreVersionsTheSame(curApkVersion, descriptorVersion)
								)) {
										results.Add(shortFileName);
								}
							}
						}
					}
				}
			}

			results.Sort((x, y) => {
				string x2 = Path.GetFileNameWithoutExtension(x);
				string y2 = Path.GetFileNameWithoutExtension(y);
				return -String.Compare(x2, y2, StringComparison.Ordinal);
			});

			if (ConfigFileExists(baseFileName, onlyLocal)) {
				results.Insert(0, baseFileName);
			}

			return results;
		}

		public static bool ConfigFileExists(string fileName, bool onlyLocal = false)
		{
			return ManagedFileExists(DownloadedConfigsDir, LocalConfigsDir, InternalConfigsDir, fileName, onlyLocal);
		}
		
		public static bool LevelFileExists(string fileName, bool onlyLocal = false)
		{
			return ManagedFileExists(DownloadedLevelsDir, LocalLevelsDir, InternalLevelsDir, fileName, onlyLocal);
		}
		
		/// <summary>
		/// Checks only that a downloaded file is present; its hash is verified only when it is
		/// opened.
		/// </summary>
		private static bool ManagedFileExists(string downloadDir, string localDir, string internalDir, string fileName, bool onlyLocal)
		{
			return (!onlyLocal && File.Exists(Path.Combine(downloadDir, fileName))) || 
				   File.Exists(Path.Combine(localDir, fileName)) ||
				   AssetBundle.Current.FileExists(Path.Combine(internalDir, fileName));
		}

		public static Stream OpenConfigFileRead(string fileName, bool onlyLocal = false)
		{
			return OpenReadManagedFile(DownloadedConfigsDir, LocalConfigsDir, InternalConfigsDir, fileName, onlyLocal);
		}

		public static Stream OpenConfigFileWrite(string fileName)
		{
			return OpenWriteManagedFile(LocalConfigsDir, fileName);
		}

		public static Stream OpenLevelFileRead(string fileName, bool onlyLocal = false)
		{
			return OpenReadManagedFile(DownloadedLevelsDir, LocalLevelsDir, InternalLevelsDir, fileName, onlyLocal);
		}

		public static Stream OpenLevelFileWrite(string fileName)
		{
			return OpenWriteManagedFile(LocalLevelsDir, fileName);
		}

		/// <summary>
		/// Deletes only from the local directory; every exception becomes false.
		/// </summary>
		public static bool RemoveLevelFile(string fileName)
		{
			try {
				File.Delete(Path.Combine(LocalLevelsDir, fileName));
				return true;
			}
			catch {
				return false;
			}
		}

		/// <summary>
		/// A downloaded file that is missing or fails the hash check falls through to the local
		/// file, then to the bundle. If no source opens, the result is null, so callers must handle
		/// null.
		/// </summary>
		private static Stream OpenReadManagedFile(string downloadDir, string localDir, string internalDir, string fileName, bool onlyLocal)
		{
			if (!onlyLocal) {
				var downloadedStream = OpenReadDownloadedFile(downloadDir, fileName);
				if (downloadedStream != null) {
					return downloadedStream;
				}
			}
			var localPath = Path.Combine(localDir, fileName);
			try {
				return File.Exists(localPath) ? File.Open(localPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)
					: AssetBundle.Current.OpenFile(Path.Combine(internalDir, fileName));
			}
			catch (FileNotFoundException e) {
				Logger.Write(e.Message);
				return null;
			}
			catch (Lime.Exception e) {
				Logger.Write(e.Message);
				return null;
			}
		}

		private static Stream OpenWriteManagedFile(string localDir, string fileName)
		{
			// FileMode.Create truncates any existing local file.
			return File.Open(Path.Combine(localDir, fileName), FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
		}

		private static string GetServerConfigFilePath(string fileName)
		{
			return Path.Combine(ServerUrl, "Levels", fileName);
		}

		/// <summary>
		/// Returns true whenever the file opened, even if parsing gave -1.
		/// </summary>
		private static bool TryReadDownloadedVersion(out int downloadedVersion)
		{
			using (var stream = OpenDownloadedConfigFile(VersionFile)) {
				if (stream != null) {
					downloadedVersion = ReadInteger(stream);
					return true;
				}
			}
			downloadedVersion = 0;
			return false;
		}

		/// <summary>
		/// Non-null while an update is queued or running, which blocks both entry points; cleared
		/// in CheckUpdatesTask's finally block.
		/// </summary>
		private static Task checkUpdatesTask;
		private static DateTime checkStartedAt;

		/// <summary>
		/// Throttled by checkUpdatesInterval from the last start. Example: a start at 10:00 makes a
		/// call at 10:04 do nothing and a call at 10:05 queue a check. The first call passes
		/// because checkStartedAt starts at DateTime.MinValue.
		/// </summary>
		public static void CheckUpdatesAndReload()
		{
			if (checkUpdatesTask == null && CfgManager.IsAllowServerUpdates) {
				DateTime time = TimeServer.GetTime(false);
				if (time - checkStartedAt >= checkUpdatesInterval) {
					checkStartedAt = time;
					checkUpdatesTask = The.World.LateTasks.Add(CheckUpdatesAndReloadTask);
				}
			}
		}

		/// <summary>
		/// Skips the interval and the IsAllowServerUpdates gate but still resets the throttle
		/// clock.
		/// </summary>
		public static void ForceCheckUpdatesAndReload()
		{
			if (checkUpdatesTask == null) {
				checkStartedAt = TimeServer.GetTime(false);
				checkUpdatesTask = The.World.LateTasks.Add(CheckUpdatesAndReloadTask);
			}
		}

		/// <summary>
		/// Reloads after every check, whether or not files changed, while holding a lock on
		/// typeof(CfgManager).
		/// </summary>
		private static System.Collections.Generic.IEnumerator<object> CheckUpdatesAndReloadTask()
		{
			yield return CheckUpdatesTask();
			yield return Toolbox.ExecuteLocked(typeof(CfgManager), ReloadConfigs);
		}

		private static System.Collections.Generic.IEnumerator<object> CheckUpdatesTask()
		{
			try {
				Logger.Write("Checking for config files updates");

				// Check for updates
				var latestVersionFile = new TaskResult<MemoryStream>();
				yield return Toolbox.DownloadFile(GetServerConfigFilePath(VersionFile), latestVersionFile);
				if (latestVersionFile.Value == null) {
					yield break;
				}

				int latestVersion = ReadInteger(latestVersionFile.Value);
				// A failed parse gives -1, so it is rejected here too.
				if (latestVersion <= 0) {
					Logger.Write("Invalid server config version");
					yield break;
				}

				// Read through normal lookup, so a valid download's version wins over local and
				// bundled files. A -1 is only logged, which means any positive server version then
				// triggers a download.
				int currentVersion = GetCurrentVersion();
				if (currentVersion < 0) {
					Logger.Write("Invalid local config version");
				}
				if (latestVersion <= currentVersion) {
					if (latestVersion == currentVersion) {
						Logger.Write("Config files are up to date (ver {0})", currentVersion);
					} else {
						Logger.Write("Local config files (ver {0}) are newer than server's ones (ver {1})",
							currentVersion, latestVersion);
					}
					yield break;
				}

				if (Directory.Exists(TempConfigsDir)) {
					Directory.Delete(TempConfigsDir, true);
					yield return 2f;
				}
				Directory.CreateDirectory(TempConfigsDir);

				TaskResult<bool> downloadZippedConfigsResult = new TaskResult<bool>();
				yield return DownloadZippedConfigsToTempDir(downloadZippedConfigsResult);
				// Version.txt is written only after the archive extracted fully, so a directory
				// with a valid version always holds a complete set.
				if (downloadZippedConfigsResult.Value) {
					// Save version file
					SaveDownloadedConfigToTempDir(latestVersionFile.Value, VersionFile);

					if (Directory.Exists(DownloadedConfigsDir)) {
						Directory.Delete(DownloadedConfigsDir, true);
						yield return 2f;
					}
					// The old downloaded tree must be gone before the move, since Directory.Move
					// does not overwrite.
					Directory.Move(TempConfigsDir, DownloadedConfigsDir);
					Toolbox.SetSkipBackupAttribute(DownloadedConfigsDir, true);

					Logger.Write("Config files updated to version {0}", latestVersion);
				} else {
					Logger.Write("Failed to update config files");
					Directory.Delete(TempConfigsDir, true);
				}
			} finally {
				// Runs on early yield break and on exceptions, so a later check can start.
				checkUpdatesTask = null;
			}
		}

		/// <summary>
		/// The result stays false unless every entry extracted successfully.
		/// </summary>
		private static System.Collections.Generic.IEnumerator<object> DownloadZippedConfigsToTempDir(TaskResult<bool> result)
		{
			result.Value = false;
			Logger.Write($"Downloading config archive: {ArchiveFile}");

			var downloadResult = new TaskResult<MemoryStream>();
			yield return Toolbox.DownloadFile(GetServerConfigFilePath(ArchiveFile), downloadResult);
			if (downloadResult.Value == null) {
				yield break;
			}

			// Extract the archive into temp directory
			var r = new BackgroundOperation.Result<bool>();
			// Runs off the main task. One entry that resolves outside the temp directory aborts
			// the whole extraction. Entries ending in "/" become directories; each file entry gets
			// the same hash header as the version file.
			yield return BackgroundOperation.Run(() => {
				using (var archive = ZipStorer.Open(downloadResult.Value, FileAccess.Read)) {
					var entries = archive.ReadCentralDir();
					foreach (var entry in entries) {
						if (!IsInsideTempConfigsDir(entry.FilenameInZip)) {
							Logger.Write("Config archive entry {0} points outside of the target directory", entry.FilenameInZip);
							return false;
						}
						if (entry.FilenameInZip.EndsWith("/")) {
							Directory.CreateDirectory(TempConfigsDir + entry.FilenameInZip);
						} else {
							var contents = new MemoryStream();
							if (!archive.ExtractFile(entry, contents)) {
								return false;
							}
							contents.Seek(0, SeekOrigin.Begin);
							SaveDownloadedConfigToTempDir(contents, entry.FilenameInZip);
						}
					}
					Logger.Write("Extracted {0} files from config archive", entries.Count);
				}
				return true;
			}, r);
			if (r.Error != null) {
				Logger.Write($"Error extracting downloaded zip file: {r.Error.Message}");
				result.Value = false;
			} else {
				result.Value = r.Value;
			}
		}

		/// <summary>
		/// GetFullPath resolves "..", so "Pool/a.txt" passes and "../../x" fails the prefix test.
		/// </summary>
		private static bool IsInsideTempConfigsDir(string fileName)
		{
			var baseDir = Path.GetFullPath(TempConfigsDir);
			var fullPath = Path.GetFullPath(TempConfigsDir + fileName);
			return fullPath.StartsWith(baseDir, StringComparison.Ordinal);
		}

		/// <summary>
		/// Copies the name's ASCII bytes over the start of a 64-byte key, cut off at 64, so
		/// identical content stored under another name gets a different tag.
		/// </summary>
		private static byte[] GetFileHMACKey(string fileName)
		{
			// Placeholder: the 64-byte HMAC key goes here
			var key = new byte[64];
			var fileNameBuffer = Encoding.ASCII.GetBytes(fileName);
			for (var i = 0; i < fileNameBuffer.Length && i < key.Length; i++) {
				key[i] = fileNameBuffer[i];
			}
			return key;
		}

		/// <summary>
		/// Stored layout: the 16-byte HMAC-MD5 of the content, then CR, LF, then the content
		/// itself. The key comes from the short file name only.
		/// </summary>
		private static void SaveDownloadedConfigToTempDir(MemoryStream contents, string fileName)
		{
			using (var hmac = new System.Security.Cryptography.HMACMD5(GetFileHMACKey(Path.GetFileName(fileName)))) {
				contents.Seek(0, SeekOrigin.Begin);
				var hash = hmac.ComputeHash(contents);
				using (var writer = new FileStream(
					TempConfigsDir + fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite)
				) {
					writer.Write(hash, 0, hash.Length);
					writer.WriteByte(0x0d); // CR
					writer.WriteByte(0x0a); // LF
					contents.WriteTo(writer);
				}
			}
		}

		/// <summary>
		/// Null means missing or tampered. Either way, an existing downloaded directory is deleted
		/// completely, so one bad file discards the whole set.
		/// </summary>
		private static Stream OpenDownloadedConfigFile(string fileName)
		{
			var result = OpenReadDownloadedFile(DownloadedConfigsDir, fileName);
			if (result == null && Directory.Exists(DownloadedConfigsDir))
			{
				Logger.Write($"Downloaded config file {fileName} has failed hash check");
				Directory.Delete(DownloadedConfigsDir, true);
			}
			return result;
		}

		/// <summary>
		/// Reads HashSize/8 + 2 = 18 header bytes, requires CR LF at positions 16 and 17, hashes
		/// the rest and rewinds to the content start. On a match the caller receives an open stream
		/// and must dispose it; otherwise the stream is disposed and null is returned. I/O errors
		/// are rethrown after disposal.
		/// </summary>
		private static Stream OpenReadDownloadedFile(string downloadDir, string fileName)
		{
			var path = Path.Combine(downloadDir, fileName);
			if (File.Exists(path)) {
				using (var hmac = new System.Security.Cryptography.HMACMD5(GetFileHMACKey(fileName))) {
					Stream stream = null;
					try {
						stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
						var hash = new byte[hmac.HashSize / 8 + 2];
						if (stream.Read(hash, 0, hash.Length) == hash.Length && hash[hash.Length - 2] == 0x0d && hash[hash.Length - 1] == 0x0a) {
							// Remove CR/LF
							Array.Resize(ref hash, hash.Length-2);
							var startPos = stream.Position;
							var fileHash = hmac.ComputeHash(stream);
							stream.Seek(startPos, SeekOrigin.Begin);
							if (Toolbox.AreByteArraysEqual(hash, fileHash)) {
								return stream;
							}
						}
					}
					catch {
						stream?.Dispose();
						throw;
					}
					stream?.Dispose();
				}
			}
			return null;
		}

		/// <summary>
		/// Returns -1 when the file is missing or unparseable, because a null stream fails inside
		/// ReadInteger's try block.
		/// </summary>
		public static int GetCurrentVersion()
		{
			using (var stream = OpenConfigFileRead(VersionFile)) {
				return ReadInteger(stream);
			}
		}

		private static int ReadInteger(System.IO.Stream stream)
		{
			try {
				// The reader is not disposed, so the caller's using block still owns the stream.
				var reader = new StreamReader(stream);
				var line = reader.ReadLine();
				int value = int.Parse(line);
				return value;
			}
			catch (System.Exception e) {
				Lime.Logger.Write("Error parsing config version: {0}", e.Message);
			}
			return -1;
		}
	}
}
