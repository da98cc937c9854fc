/*
 * Downloads a zip of sandbox levels, builds a nested debug menu from its directory tree, and
 * starts a chosen level in a game screen. The constructor builds the menu and starts a download
 * only when no archive is cached yet. The download coroutine stores the archive in a static stream
 * and rebuilds the menu from its central directory. Choosing an entry extracts it, hides this
 * dialog and shows it again when the level completes. Hiding the menu closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Lime;
using Match;
using Match.ScreensAndDialogs.GameScreen;
using RainbowDash;
using System.IO.Compression;
using System.IO;

namespace Match
{
	public class LevelsSandbox : Dialog
	{
		public event Action Closed;

		/// <summary>
		/// A local-server flag selects a relative path; otherwise the path is appended to the
		/// remote asset server base URL.
		/// </summary>
		internal static string GetSandboxURL()
		{
			if (DLCBundle.UseLocalServer) {
				return ".../sandbox/sandbox.zip";
			}
			return RemoteStorage.AssetServerUrl + "/sandbox/sandbox.zip";
		}

		/// <summary>
		/// Returns null when the last city's bundle exists but cannot be attached, so callers must
		/// handle a null dialog.
		/// </summary>
		public static LevelsSandbox Open()
		{
			if (!CheckLastCity())
			{
				return null;
			}
			return new LevelsSandbox();
		}

		private Menu rainbowDash;

		private Section rootSection;

		private RainbowDash.Item refreshButton;

		private System.IO.Compression.ZipStorer zip;

		private bool downloading;

		private RainbowDash.Item highlightedItem;

		/// <summary>
		/// Static, so the archive outlives the dialog and later instances build their menu from it
		/// without downloading again.
		/// </summary>
		private static MemoryStream downloadedFile;

		public LevelsSandbox()
			: base(CreateProto(), "Show", Layer.Dialog)
		{
			The.SoundManager.PlayMusic(null, true, 1f);
			RecreateRainbowDash();
			// zip is set only when the cached archive exists, so only the first open triggers a
			// download.
			if (zip == null) {
				RefreshButtonClick();
			}
		}

		void RecreateRainbowDash()
		{
			// Unsubscribing before Hide keeps hiding the old menu from closing the whole dialog.
			if (rainbowDash != null) {
				rainbowDash.Hidden -= Close;
				rainbowDash.Hide();
			}
			rainbowDash = new Menu(Root);
			rootSection = rainbowDash.Section();
			rainbowDash.Hidden += Close;
			zip = null;

			Section mainSection = rainbowDash.Section();
			refreshButton = mainSection.Item("Reload", RefreshButtonClick);

			if (downloadedFile != null) {
				var sections = new Dictionary<string, Section>();
				// Earlier parses moved the shared stream's position, so it is rewound before
				// reopening.
				downloadedFile.Seek(0, SeekOrigin.Begin);
				zip = ZipStorer.Open(downloadedFile, FileAccess.Read);
				foreach (var entry in zip.ReadCentralDir()) {
					string name = Path.GetFileName(entry.FilenameInZip);
					var section = GetSection(
						path: Path.GetDirectoryName(entry.FilenameInZip),
						sections: sections
					);
					// Pure directory entries have an empty file name; they only create their
					// sections through GetSection.
					if (!string.IsNullOrEmpty(name)) {
						// Each lambda gets its own copy of the entry, and item is declared first
						// so the lambda can refer to the item being created.
						var savedEntry = entry;
						RainbowDash.Item item = null;
						item = section.Item(name, () => OpenLevel(savedEntry, item));
					}
				}
			}

			rainbowDash.Show();
		}

		/// <summary>
		/// Recursively creates parent sections first and caches them by full path: for "a/b", "a"
		/// becomes a subsection of rootSection and "b" a subsection of "a", and both are stored.
		/// </summary>
		Section GetSection(
			string path,
			Dictionary<string, Section> sections)
		{
			if (string.IsNullOrEmpty(path)) {
				return rootSection;
			}
			Section section;
			if (sections.TryGetValue(path, out section)) {
				return section;
			}
			var name = Path.GetFileName(path);
			var parentPath = Path.GetDirectoryName(path);
			section = GetSection(parentPath, sections).SubSection(name);
			sections[path] = section;
			return section;
		}

		private void OpenLevel(
			ZipStorer.ZipFileEntry entry,
			RainbowDash.Item item)
		{
			// Checked again on every open because the bundle may have become unattachable since
			// the dialog opened.
			if (!CheckLastCity()) {
				return;
			}

			var stream = new MemoryStream();
			if (!zip.ExtractFile(entry, stream)) {
				new AlertDialog(string.Format("Error extracting {0}", entry.FilenameInZip));
				return;
			}

			stream.Seek(0, SeekOrigin.Begin);
			var levelInfo = LevelInfo.LoadLevel(stream);
			// Turns a null items string into an empty one before the level is handed to
			// GameScreen.
			if (string.IsNullOrEmpty(levelInfo.items)) {
				levelInfo.items = "";
			}
			var analyticsLevelType = "Sandbox";
			var city = Toolbox.EnumerateAvailableCities().Last();
			var gs = new GameScreen(
				city,
				new[] { levelInfo },
				0,
				true,
				analyticsLevelType,
				true, false, null
			);

			(Root as Dialog.DialogFrame).Hidden = true;
			// On completion, the game screen closes and the hidden dialog frame is shown again.
			gs.LevelCompleted += (s, e) => 
			{
				gs.Close();
				(Root as Dialog.DialogFrame).Hidden = false;
			};

			if (highlightedItem != item) {
				highlightedItem = item;
			}
		}

		/// <summary>
		/// On a failed download the existing menu stays and the button offers a retry. The finally
		/// block clears the flag on every exit.
		/// </summary>
		IEnumerator<object> DownloadLevelsTask()
		{
			try {
				refreshButton.Text = "Downloading...";
				var file = new TaskResult<MemoryStream>();
				yield return Toolbox.DownloadFile(GetSandboxURL(), file);
				if (file.Value == null) {
					refreshButton.Text = "Download error, tap here to try again.";
					downloading = false;
					yield break;
				}
				downloadedFile = file.Value;
				refreshButton.Text = "Reload";
				RecreateRainbowDash();
			} finally {
				downloading = false;
			}
		}

		void RefreshButtonClick()
		{
			// The flag keeps repeated taps from starting overlapping downloads.
			if (!downloading) {
				downloading = true;
				Root.Tasks.Add(DownloadLevelsTask());
			}
		}

		public static bool CheckLastCity()
		{
			var city = Toolbox.EnumerateAvailableCities().Last();
			// A city without a bundle passes; only a bundle whose Attach returns false blocks.
			if (city.GetBundle() != null && !city.GetBundle().Attach()) {
				new AlertDialog(String.Format("Please download {0} assets first", city.Id()));
				return false;
			}
			return true;
		}

		static Frame CreateProto()
		{
			return new Dialog.DialogFrame() {
				Size = new Vector2(1024, 768),
				Anchors = Anchors.Left | Anchors.Right | Anchors.Top | Anchors.Bottom,
			};
		}

		public override void Close()
		{
			base.Close();
			Closed.SafeInvoke();
		}

		#region Toolbox handling system events

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		#endregion
	}
}
