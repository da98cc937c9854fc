/*
 * Tracks one downloadable content bundle by name and version: whether it ships inside the platform
 * resources assembly, is installed in library storage or is partly downloaded into the cache
 * folder. StartDownload fetches the file into the temporary folder through FileDownloader.
 * DownloadFinished then records the outcome, fires the statistics events, and on success checks
 * the bundle on a BackgroundWorker before moving it into library storage. Attach opens the
 * installed bundle and adds it to the current aggregate asset bundle so its assets become
 * reachable; Detach removes and disposes it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Lime;
using Exception = System.Exception;

namespace Match
{
	public class DLCBundle
	{
		public static bool UseLocalServer;

		string id;
		bool builtIn;
		bool installing;
		FileDownloader fd;
		/// <summary>
		/// Highest progress seen, with -1 meaning unknown; it is kept after fd is released so
		/// Progress does not drop when a download stops, and it is reset to -1 on failure.
		/// </summary>
		int progress = -1;
		public FileDownloader.DownloadCallback DownloadCompletionCallback;
		DateTime startingTime;

		Lime.AssetBundle bundle;

		public static string GetNetStoragePath()
		{
			if (UseLocalServer)
				return RemoteStorage.LocalServerUrl + "/dlc_letseat/";
			return RemoteStorage.AssetServerUrl + "/DLC/";
		}

		public static string GetLocalStoragePath()
		{
            return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Library), "downloaded_content/");
        }

        public static string GetTemporaryLocalStoragePath()
        {
            return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Cache), "unfinished_downloads/");
        }

        private static string GetPlatformSuffix()
		{
            return "Android";
        }

        private static string GetPlatformResourcesAssembly()
        {
            return "Assets.Google";
        }

        private static bool CheckAssemblyResource(string resourceId, string assemblyName)
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies().SingleOrDefault(a => a.GetName().Name == assemblyName);
            if (assembly == null)
                return false;
            return assembly.GetManifestResourceNames().Contains(resourceId);
        }

		public bool Downloading
		{
			get { return fd != null || installing; }
		}

		public int Progress
		{
			get
			{
				if (Installed || installing)
					return 100;
				// Progress only grows: a lower value from the downloader is ignored, and before
				// any report Math.Max turns -1 into 0.
				if (fd != null && progress < fd.Progress)
					progress = fd.Progress;
				return Math.Max(progress, 0);
			}
		}

		public bool ProgressKnown
		{
			get
			{
				if (Installed || installing)
					return true;
				if (fd != null)
					return true;
				return progress >= 0; // fd is already destroyed, progress is saved. Maybe fail.
			}
		}

		public bool IsAttached { get; private set; }

		public bool Installed { get; private set; }

		public bool PartiallyDownloaded { get; private set; }

		public bool DownloadCancelled { get; private set; }

		public bool DownloadCancelling { get; private set; }

		public bool DownloadFail { get; private set; }

		public string Name { get; private set; }

		public int Version { get; private set; }

		public int Size { get; private set; }

		public bool UpdatePending { get; set; }

		public Lime.AssetBundle Bundle
		{
			get { return bundle; }
		}

		/// <summary>
		/// Built-in bundles keep id equal to the bare name and count as installed; downloaded ones
		/// use MakeId, so "Levels" version 3 looks for "Levels_v3.Android" in library storage,
		/// while the built-in check looks for the resource "Assets.Google.Levels.Android".
		/// </summary>
		public DLCBundle(string name, int version, int size = 0)
		{
			Name = name;
			Size = size;
			Version = version;
			id = name;

            var platformResources = GetPlatformResourcesAssembly();
            if (string.IsNullOrEmpty(platformResources))
                builtIn = File.Exists(GetFileName());
            else
			    builtIn = CheckAssemblyResource(GetPlatformResourcesAssembly() + "." + GetFileName(), GetPlatformResourcesAssembly());

			if (builtIn) {
				Installed = true;
				return;
			}
			id = MakeId(name, version);
			var file = GetLocalStoragePath() + GetFileName();
			Installed = File.Exists(file);
			if (Installed && !Toolbox.GetSkipBackupAttribute(file)) {
				Toolbox.SetSkipBackupAttribute(file, true);
			}
			PartiallyDownloaded = File.Exists(GetTemporaryLocalStoragePath() + GetFileName());
		}

		/// <summary>
		/// Does nothing while installed, installing or already downloading; it clears the previous
		/// outcome flags and sends a start event before creating the downloader, whose completion
		/// comes back through DownloadFinished.
		/// </summary>
		public void StartDownload()
		{
			if (Installed || installing || fd != null)
				return;
			DownloadFail = DownloadCancelling = DownloadCancelled = false;
            var path = GetTemporaryLocalStoragePath();
            Directory.CreateDirectory(path);
			Kontagent.FireEvent(Kontagent.Category.Download, "content", "", Kontagent.StatsAction.Start, 0, new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatAbTest(), new Kontagent.StatDownload(GetKontagentName(), 0, 0));
			startingTime = DateTime.Now;
            fd = new FileDownloader(GetNetStoragePath() + GetFileName(), path + GetFileName(), true, DownloadFinished);
		}

		/// <summary>
		/// Only marks the cancel and asks the downloader to stop; DownloadFinished settles the
		/// outcome and counts a pending cancel as cancelled whatever the downloader reports.
		/// </summary>
		public void StopDownload()
		{
			if (fd != null && !DownloadCancelling) {
				DownloadCancelling = true;
				fd.Cancel();
			}
		}

		public Lime.AssetBundle Open()
		{
			if (Installed) {
                if (builtIn) {
                    var platformResources = GetPlatformResourcesAssembly();

                    if (string.IsNullOrEmpty(platformResources))
                        return new Lime.PackedAssetBundle(GetFileName());
                    return new Lime.PackedAssetBundle(GetPlatformResourcesAssembly() + "." + GetFileName(), GetPlatformResourcesAssembly());
                } else
					return new Lime.PackedAssetBundle(GetLocalStoragePath() + GetFileName());
			}
			return null;
		}

		public bool Attach()
		{
			// Repeated calls return true at once; the first attach wraps the current bundle and
			// this one in a new AggregateAssetBundle when Current is not already one, and later
			// bundles are added to that aggregate.
			if (IsAttached)
				return true;
			bundle = Open();
			if (bundle != null) {
				var aggregateBundle = Lime.AssetBundle.Current as Lime.AggregateAssetBundle;
				if (aggregateBundle != null)
					aggregateBundle.Attach(bundle);
				else
					Lime.AssetBundle.Current = new Lime.AggregateAssetBundle(Lime.AssetBundle.Current, bundle);
				IsAttached = true;
				return true;
			}
			return false;
		}

		public void Detach()
		{
			if (!IsAttached)
				return;
			if (bundle != null) {
				(Lime.AssetBundle.Current as Lime.AggregateAssetBundle).Detach(bundle);
				bundle.Dispose();
			}
			IsAttached = false;
			bundle = null;
		}

		/// <summary>
		/// Removes files for versions 0 through Version-1 from both storage folders; Version 3
		/// deletes the _v0, _v1 and _v2 files.
		/// </summary>
		public void DeletePreviousVersions()
		{
			for (int i = 0; i < Version; i++)
				DeleteUnusedContent(MakeId(Name, i));
		}

		public static void DeleteUnusedContent(string id)
		{
			var platform = GetPlatformSuffix();
            var file = GetLocalStoragePath() + id + "." + platform;
			if (File.Exists(file))
			{
				File.Delete(file);
			}
			file = GetTemporaryLocalStoragePath() + id + "." + platform;
			if (File.Exists(file))
			{
				File.Delete(file);
			}
		}

		string GetFileName()
		{
			return id + "." + GetPlatformSuffix();
		}

		string GetKontagentName()
		{
			return id + "-" + GetPlatformSuffix();
		}

		/// <summary>
		/// Cancellation wins over error, so a failure is counted only when not cancelled. On cancel
		/// or error the callback runs at once: an error keeps the partial file and sends "fail",
		/// while a cancel sends "abandon". On success the install runs in the background and the
		/// callback fires only after it finishes.
		/// </summary>
		void DownloadFinished(bool cancelled, Exception error)
		{
			fd = null;
			DownloadCancelled = cancelled || DownloadCancelling;
			DownloadFail = !DownloadCancelled && error != null;
			DownloadCancelling = false;
			if (DownloadFail) {
				Kontagent.FireEvent(Kontagent.Category.Download, "content", "fail", Kontagent.StatsAction.End, 0, new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatAbTest(), new Kontagent.StatDownload(GetKontagentName(), (DateTime.Now - startingTime).TotalSeconds.Round(), 1));
				progress = -1;
			}
			if (DownloadCancelled || error != null) {
				if (DownloadCompletionCallback != null) {
					DownloadCompletionCallback(DownloadCancelled, error);
				}
				if (!DownloadFail) {
					Kontagent.FireEvent(Kontagent.Category.Download, "content", "abandon", Kontagent.StatsAction.End, 0, new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatAbTest(), new Kontagent.StatDownload(GetKontagentName(), (DateTime.Now - startingTime).TotalSeconds.Round(), 1));
					return;
				}
				// else do nothing, error popup will be displayed and partially downloaded file will be a part of our download statistics
			} else {
				installing = true;
				string name = GetFileName();
                var srcPath = GetTemporaryLocalStoragePath() + name;
                var dstPath = GetLocalStoragePath() + name;
				var w = new BackgroundWorker();
				w.DoWork += (sender, e) => {
					// A corrupted download is deleted so the next attempt starts over, and
					// throwing makes RunWorkerCompleted see it as e.Error.
					if (Lime.PackedAssetBundle.IsBundleCorrupted(srcPath)) {
						File.Delete(srcPath);
						PartiallyDownloaded = false;
						throw new Lime.Exception("Checksum validation failed for bundle {0}", name);
					}
					Directory.CreateDirectory(GetLocalStoragePath());
					File.Move(srcPath, dstPath);
                    Toolbox.SetSkipBackupAttribute(dstPath, true);
				};
				w.RunWorkerCompleted += (sender, e) => {
					installing = false;
					if (e.Error == null) {
						Installed = true;
						PartiallyDownloaded = false;
					} else {
						// After a failed install the temporary file may or may not remain, so
						// PartiallyDownloaded follows the file on disk.
						PartiallyDownloaded = File.Exists(srcPath);
					}
					if (DownloadCompletionCallback != null) {
						DownloadCompletionCallback(false, e.Error);
					}
					// The "complete" event is sent after the install whether or not it succeeded.
					Kontagent.FireEvent(Kontagent.Category.Download, "content", "complete", Kontagent.StatsAction.End, 0, new Kontagent.StatStandard(), Kontagent.StatUserStats.Fetch(), new Kontagent.StatAbTest(), new Kontagent.StatDownload(GetKontagentName(), (DateTime.Now - startingTime).TotalSeconds.Round(), 1));
				};
				w.RunWorkerAsync();
			}
		}

		/// <summary>
		/// For example MakeId("Levels", 3) gives "Levels_v3".
		/// </summary>
		public static string MakeId(string name, int version)
		{
			return name + "_v" + version;
		}
	}
}
