/*
 * Shows a download dialog for a language bundle. With no network it goes straight to a
 * connection-error prompt; otherwise it starts the bundle download and shows its progress on a bar
 * each frame. When the download completes it waits half a second, then either attaches the bundle
 * and switches the application language if attaching succeeds, or shows an error prompt that waits
 * for OK. Both paths end in CloseAndCallFinishCallback.
 */
using System;
using Lime;

namespace Match
{
	/// <summary>
	/// Base class for DownloadingChinese, DownloadingJapanese and DownloadingKorean
	/// </summary>
	public class DownloadingLanguagePack : Dialog
	{
        private Action onFinished;
        private DLCBundle bundle;
        private string languageCode;

        public DownloadingLanguagePack(
			Action onFinished,
			string scenePath,
			DLCBundle bundle,
			string languageCode
		) : base(scenePath, "Show", Layer.Dialog)
		{
			this.onFinished = onFinished;
			this.bundle = bundle;
			this.languageCode = languageCode;

			if (!Toolbox.IsNetworkAvailable())
			{
				Root.Tasks.Add(ErrorMessageTask(null));
			} else
			{
				bundle.DownloadCompletionCallback += DownloadFinished;
                bundle.StartDownload();
            }

			Root.Updating += (delta) =>
			{
				// A progress of 40 becomes a bar fraction of 0.4.
				Toolbox.SetProgressBar(Root["DownloadBar"], "min", "max", (bundle.Progress / 100f));
			};
		}

        private void DownloadFinished(bool canceled, System.Exception error)
        {
			// The handler removes itself, so later completions from the same bundle no longer
			// reach this dialog.
			bundle.DownloadCompletionCallback -= DownloadFinished;
			Root.Tasks.Add(DownloadFinishedTask(error));
		}

		private System.Collections.Generic.IEnumerator<object> DownloadFinishedTask(System.Exception error)
		{
			yield return 0.5f;
			if (error == null)
			{
				if (bundle.Attach())
				{
					The.Application.SetLanguage(languageCode);
				}
				CloseAndCallFinishCallback();
			} else
			{
				Root.Tasks.Add(ErrorMessageTask(error.Message));
			}			
		}

		/// <summary>
		/// onFinished runs at once, or, if the root is still attached and animating after Close,
		/// when that animation stops.
		/// </summary>
		private void CloseAndCallFinishCallback()
		{
			Close();
			if (Root.Parent != null && !Root.IsStopped)
			{
				// Wait until animation is finished
				Root.AnimationStopped += onFinished;
			} else
			{
				onFinished();
			}
		}

		private System.Collections.Generic.IEnumerator<object> ErrorMessageTask(string message)
		{
			yield return 1.5f;
			// A null message marks the no-network case and selects "ConnectionError"; a download
			// error selects "Error".
			if (message != null)
			{
				Root["DownloadBarGroup"].RunAnimation("Error");
			} else
			{
				Root["DownloadBarGroup"].RunAnimation("ConnectionError");
			}

			bool clicked = false;
			Root["BtnOk"].Clicked = () => { clicked = true; };
			yield return 1.0f; // wait a little before we can allow dialog closing
			// Closing needs both an OK click and this dialog being on top, so a click made while
			// another dialog covers it waits until that dialog is gone.
			while (!clicked || !IsTopDialog())
			{
				yield return null;
			}
			CloseAndCallFinishCallback();
		}
    }

    /// <summary>
    /// Class to download a japanese files.
    /// </summary>
	public class DownloadingJapanese : DownloadingLanguagePack
    {
		/// <summary>
		/// Each subclass supplies only its scene, bundle and language code.
		/// </summary>
		public DownloadingJapanese(Action onFinished)
			: base(onFinished, "Shell/DownloadingJapanese", DLCBundles.Japanese, "JP")
		{			
		}
    }

    /// <summary>
    /// Class to download a korean files.
    /// </summary>
    public class DownloadingKorean : DownloadingLanguagePack
    {
		public DownloadingKorean(Action onFinished)
            : base(onFinished, "Shell/DownloadingKorean", DLCBundles.Korean, "KR")
        {
        }
    }

	/// <summary>
	/// Class to download a chinese files.
	/// </summary>
	public class DownloadingChinese : DownloadingLanguagePack
	{
		public DownloadingChinese(Action onFinished)
			: base(onFinished, "Shell/DownloadingChinese", DLCBundles.Chinese, "CN")
		{
		}
	}
}
