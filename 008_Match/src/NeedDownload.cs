/*
 * Shows a download prompt for a content bundle and, depending on showProgress, either closes and
 * calls onOk at once or stays open and tracks the download. In progress mode the OK handler calls
 * onOk and queues a late task. That task polls the bundle every frame and moves the progress bar.
 * When the bundle stops downloading, the task switches the window to its go state or its retry
 * state.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	public class NeedDownload : Dialog
	{
		private readonly DLCBundle bundle;
		private readonly Action onOk;
		private readonly bool showProgress;
		private bool isDownloading;

		public NeedDownload (DLCBundle bundle, string title, Action onOk, bool showProgress = false) : base ("Shell/NeedDownload", "Show")
		{
			this.bundle = bundle;
			this.showProgress = showProgress;
			this.onOk = onOk;

			var bundleSize = bundle.Size.ToString();

			Root ["Text1"].Text = title;
			// The label's existing text acts as a localization template that receives the bundle
			// size.
			Root ["Txt"].Text = Root ["Txt"].Text.Localize (bundleSize);
			((IText)Root ["BtnOk/Title"]).OverflowMode = TextOverflowMode.Minify;
			((IText)Root ["Txt"]).OverflowMode = TextOverflowMode.Minify;

			Root ["BtnOk"].Clicked += BtnOk_Clicked;
			Root ["BtnCancel"].Clicked += Close;
			Root ["BtnGo"].Clicked += Close;
		}

		private void BtnOk_Clicked ()
		{
			if (showProgress) {
				// isDownloading blocks a second start while the task runs; the task clears it
				// afterwards so a failed download can be started again.
				if (!this.isDownloading) {
					this.isDownloading = true;
					this.onOk?.Invoke ();
					Root.LateTasks.Add (MonitorDownloadingProgressTask);
				}
			} else {
				this.Close ();
				this.onOk?.Invoke ();
			}
		}

		private IEnumerator<object> MonitorDownloadingProgressTask ()
		{
			var bar = this.Root ["ProgressBar"];
			var minTime = (float)bar.Markers["Progress"].Time;
			var maxTime = (float)bar.Markers["Full"].Time;

			Root ["Win"].RunAnimation ("ToProgress");
			WidgetExtensions.Button (Root, "BtnCancel").Enabled = false;

			Action updateProgress = delegate {
				// Maps progress 0..100 onto the time span between the two markers, e.g. 50 percent
				// with markers at times 1 and 3 gives 2.
				bar.AnimationTime = Mathf.Lerp (bundle.Progress / 100.0f, minTime, maxTime);
            };
			updateProgress ();

			while (bundle.Downloading) {
				updateProgress ();
				yield return null;
			}
			this.isDownloading = false;
			WidgetExtensions.Button (Root, "BtnCancel").Enabled = true;

			if (bundle.Installed) {
				Root ["Win"].RunAnimation ("ToGo");
			} else {
				Root ["Win"].RunAnimation ("Download");
				new NoInternetConnectionDialog ();
			}
		}
	}
}
