/*
 * Downloads each URL in turn as a background operation, shows the current index in the "Text"
 * label, and collects the resulting streams in Results.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lime;
using Exception = System.Exception;

namespace Match
{
	/// <summary>
	/// Dialog with progress when you must download some file
	/// </summary>
	class DownloadingDialog : Dialog
	{
		private string [] urls;

		public event Action<Exception> Finished;
		public List<MemoryStream> Results = new List<MemoryStream> ();

		public DownloadingDialog (
			string[] urls
		) :
		base ("Shell/Downloading", "Show", Layer.Dialog)
		{
			this.urls = urls;
			Root.Tasks.Add (DownloadFilesTask ());
		}

		IEnumerator<object> DownloadFilesTask ()
		{
			for (int i = 0; i < urls.Length; i ++) {
				Root["Text"].Text = string.Format ("Downloading {0} of {1}...", i + 1, urls.Length);
				BackgroundOperation.Result<MemoryStream> res = new BackgroundOperation.Result<MemoryStream> ();
				yield return BackgroundOperation.Run (() => Toolbox.DownloadFile (urls [i]), res);
				// The first error ends the loop: the dialog closes and Finished gets that error,
				// so Results holds only the earlier streams.
				if (res.Error != null) {
					Close ();
					Finished.SafeInvoke (res.Error);
					yield break;
				} else {
					Results.Add (res.Value);
				}
			}
			Close ();
			// A null argument means that every file was downloaded.
			Finished.SafeInvoke (null);
		}
	}
}
