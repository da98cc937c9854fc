/*
 * Shows a scrollable list of languages built from a template slot and marks the active one.
 * Choosing a language applies it, notifies OnLanguageChanged and closes the dialog. For languages
 * that come in downloadable bundles, CheckBundle either attaches the bundle or starts or offers
 * its download. It then records the bundle in selectLanguageBundleAfterDownload. Completion
 * callbacks registered on the shared bundles read that field and retry the selection after a short
 * delay. Close clears those callbacks and sets the closing flag, so a download that finishes later
 * cannot act on a closed dialog.
 */
using System;
using System.Collections.Generic;
using Lime;
using Exception = System.Exception;
using Match.BradeRen;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;

namespace Match
{
	public class SelectLang : Dialog
	{
		/// <summary>
		/// Static, so any listener attached here outlives a single dialog instance and is invoked
		/// after each successful language change.
		/// </summary>
		public static Action OnLanguageChanged;

		private Widget current;
		private Action onClose;
		private bool closing;
		/// <summary>
		/// Set only once a download actually starts; a completion callback acts only when its own
		/// bundle matches this field.
		/// </summary>
		private DLCBundle selectLanguageBundleAfterDownload;
		private ListView listView;

		public class LanguageData
		{
			public string Code;
			public string Name;
		}

		public SelectLang(Action onClose = null, float scrollPosition = 0.0f, bool skipShow = false)
			: base("Shell/SelectLang", skipShow ? "Shown" : "Show", Layer.OverTutorial)
		{
			FtueTracker.Instance.Log(FtueTracker.Screen.Language);
			List<LanguageData> languageDatas = new List<LanguageData>()
			{
				new LanguageData
				{
					Code = "EN",
					Name = "[547]English"
				},
			};

			this.onClose = onClose;
			(Root["Title"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;

			Widget template = Root["LanguageTemplate"];
			float offset = template.Y;
			Widget last = null;
			// Reopening with the saved scrollPosition restores the list's scroll offset.
			listView = new ListView(Root["Languages"], Root["SliderGroup"], ScrollDirection.Vertical, false) { ScrollPosition = scrollPosition };

			foreach (LanguageData l in languageDatas)
			{
				Widget clone = template.Clone<Widget>();
				clone.Id = "LanguageSlot_" + l.Code;
				clone["CaptionImg"].RunAnimation(l.Code);
				// Slots are stacked downward from the template's Y, each one placed one slot
				// height below the previous.
				clone.Y = offset;

				LanguageData localLang = l;
				clone["BtnCheck"].Clicked = () => SetLanguage(localLang.Code, clone);

				offset += clone.Height;
				bool selected = AssetBundle.CurrentLanguage == l.Code;
				// When no language has been set yet, English counts as selected.
				selected = selected || (AssetBundle.CurrentLanguage == null && l.Code == "EN");
				clone["Check"].RunAnimation(selected ? "Checked" : "Unchecked");

				if (localLang.Code == "JP")
				{
					// Each bundle language gets a polling task that shows the slot's progress bar
					// whenever its bundle is downloading.
					Root.Tasks.Add(UpdateDownloadBarTask(clone["DownloadProgress"], DLCBundles.Japanese));
				}
				if (localLang.Code == "KR")
				{
					Root.Tasks.Add(UpdateDownloadBarTask(clone["DownloadProgress"], DLCBundles.Korean));
				}
				if (localLang.Code == "CN")
				{
					Root.Tasks.Add(UpdateDownloadBarTask(clone["DownloadProgress"], DLCBundles.Chinese));
				}

				if (selected)
					current = clone;

				clone.Unlink();
				listView.Add(clone);
				last = clone;
			}

			template.Visible = false;

			// The final slot runs a "last" animation, so the final row can look different from the
			// rest.
			if (last != null)
				last.RunAnimation("last");

			Root["BtnClose"].Clicked = CloseButton_Clicked;

			// These callbacks are set on shared bundle objects, which is why Close must reset them
			// to null.
			DLCBundles.Japanese.DownloadCompletionCallback = DownloadFinishedJapanese;
			DLCBundles.Korean.DownloadCompletionCallback = DownloadFinishedKorean;
			DLCBundles.Chinese.DownloadCompletionCallback = DownloadFinishedChinese;
		}

		protected override bool HandleAndroidBackButton()
		{
			CloseButton_Clicked();
			return true;
		}

		void CloseButton_Clicked()
		{
			FtueTracker.Instance.Log(FtueTracker.Action.Tap_Close);
			onClose.SafeInvoke();
			Close();
		}

		public override void Close()
		{
			DLCBundles.Japanese.DownloadCompletionCallback = null;
			DLCBundles.Korean.DownloadCompletionCallback = null;
			DLCBundles.Chinese.DownloadCompletionCallback = null;
			// Lets pending delayed selections skip their work after the dialog has closed.
			closing = true;
			base.Close();
		}

		void SetLanguage(string lang, Widget sender)
		{
			// Choosing the language already in use does nothing and leaves the dialog open.
			if (lang != AssetBundle.CurrentLanguage)
			{
				if (lang == "JP")
				{
					if (!CheckBundle(DLCBundles.Japanese, "[553]Japanese"))
						return;
				}
				else if (lang == "KR")
				{
					if (!CheckBundle(DLCBundles.Korean, "[1464]Korean"))
						return;
				}
				else if (lang == "CN")
				{
					if (!CheckBundle(DLCBundles.Chinese, "[1465]Chinese"))
						return;
				}
				
				// Swaps the check marks before applying the language; SetLanguage then closes the
				// dialog itself.
				current["Check"].RunAnimation("Uncheck");
				sender["Check"].RunAnimation("Check");
				current = sender;
				The.Application.SetLanguage(lang);
				OnLanguageChanged.SafeInvoke();
				Close();
			}
		}

		void DownloadFinishedJapanese(bool cancelled, Exception error)
		{
			// A failed download shows an error and leaves the marker set, so no automatic
			// selection follows.
			if (error != null)
			{
				AlertDialog.ShowDownloadError(error);
				return;
			}

			if (selectLanguageBundleAfterDownload == DLCBundles.Japanese)
			{
				selectLanguageBundleAfterDownload = null;
				// After half a second the selection is retried only if the dialog is still open
				// and the bundle reports as installed; the slot is found by the Id given in the
				// constructor.
				Root.Tasks.Add(Toolbox.Timer(0.5f, () =>
				{
					if (!closing && DLCBundles.Japanese.Installed)
						SetLanguage("JP", Root["LanguageSlot_JP"]);
				}));
			}
		}

		void DownloadFinishedKorean(bool cancelled, Exception error)
		{
			if (error != null)
			{
				AlertDialog.ShowDownloadError(error);
				return;
			}

			if (selectLanguageBundleAfterDownload == DLCBundles.Korean)
			{
				selectLanguageBundleAfterDownload = null;
				Root.Tasks.Add(Toolbox.Timer(0.5f, () =>
				{
					if (!closing && DLCBundles.Korean.Installed)
						SetLanguage("KR", Root["LanguageSlot_KR"]);
				}));
			}
		}

		void DownloadFinishedChinese(bool cancelled, Exception error)
		{
			if (error != null)
			{
				AlertDialog.ShowDownloadError(error);
				return;
			}

			if (selectLanguageBundleAfterDownload == DLCBundles.Chinese)
			{
				selectLanguageBundleAfterDownload = null;
				Root.Tasks.Add(Toolbox.Timer(0.5f, () =>
				{
					if (!closing && DLCBundles.Chinese.Installed)
						SetLanguage("CN", Root["LanguageSlot_CN"]);
				}));
			}
		}

		private IEnumerator<object> UpdateDownloadBarTask(Widget bar, DLCBundle bundle)
		{
			// Stays true only if the bundle is already downloading on the first poll, so the bar
			// appears at once instead of animating in.
			bool immediateShow = true;

			while (true)
			{
				if (!bundle.Downloading)
				{
					immediateShow = false;
					yield return null;
					continue;
				}

				bar.RunAnimation(immediateShow ? "Shown" : "Show");

				// Updates keep running until the download ends and the bar's animation has
				// stopped; progress arrives as 0 to 100 and is scaled to 0 to 1.
				while (bundle.Downloading || !bar.IsStopped)
				{
					Toolbox.SetProgressBar(bar["ProgressBar"], "Start", "End", bundle.Progress / 100f);
					yield return null;
				}

				// After hiding, the outer loop goes back to waiting for the next download.
				bar.RunAnimation("Hide");
			}
		}

		bool CheckBundle(DLCBundle bundle, string title)
		{
			// Clicks during a running download are ignored.
			if (bundle.Downloading)
				return false;

			// Returns true only when Attach succeeds; in every other case the language change
			// waits for a download.
			if (!bundle.Attach())
			{
				Action onDownloadNeeded = () =>
				{
					if (!Toolbox.IsNetworkAvailable())
					{
						// Without network no download starts and no marker is stored.
						new NoInternetConnectionDialog();
						return;
					}
					bundle.StartDownload();
					selectLanguageBundleAfterDownload = bundle;
				};

				if (bundle.PartiallyDownloaded)
				{
					// A partly downloaded bundle resumes immediately without asking the player.
					onDownloadNeeded();
				}
				else
				{
					new NeedDownload(bundle, title, onDownloadNeeded, false);
				}

				return false;
			}

			return true;
		}
	}
}
