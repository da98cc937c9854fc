/*
 * Shows a recipe's cooking video in a dialog. Construction pauses all audio and wires the layout
 * widgets. If the network is up, it queues a coroutine that gets a playable stream URL from the
 * recipe's video id over HTTP, then builds and starts a VideoPlayer. Once loading succeeds,
 * OnVideoLoaded wires the overlay controls and slider, and the per-frame Update mirrors player
 * status onto the play/pause visual and moves the slider. Each failure path records an error kind,
 * shows a dialog and closes; Close resumes audio, unhooks the window handler, disposes the player
 * and reports an end event carrying the recorded error.
 */
using Lime;
using Match.SocialManager.Sharing;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;

namespace Match.ScreensAndDialogs
{
	public class CookVideoDialog : Dialog
	{
		/// <summary>
		/// Failure kind recorded before closing; SendKontagent sends its name, or an empty string
		/// while it is None.
		/// </summary>
		private enum CookVideoError
		{
			None,
			Player,
			NetworkConnection,
			GetVideoLink,
		}
		/// <summary>
		/// Base query URL; the video id is appended directly, without escaping.
		/// </summary>
		private static string videoInfoUrl = "http://www.youtube.com/get_video_info?video_id=";
		private City city;
		private int kbId;
		private VideoPlayer player;
		private bool overlayVisible = false;
		private CookVideoError error = CookVideoError.None;
		/// <summary>
		/// Whether playback restarts after a slider drag; set at drag start from the status before
		/// pausing.
		/// </summary>
		private bool needResume = true;
		/// <summary>
		/// Last status seen by Update, so the play/pause animation runs only when the status
		/// changes.
		/// </summary>
		private VideoPlayerStatus videoPlayerStatus = VideoPlayerStatus.None;
		private Widget videoContainer;
		private Widget overlay;
		private Widget currentPositionLabel;
		private Widget durationLabel;
		private Widget playPauseVisual;
		private Slider slider;
		/// <summary>
		/// Keeps the StartPreview loop cycling; set true when a preview starts.
		/// </summary>
		private bool isPreviewShow = false;

		public CookVideoDialog(City city, int kbId) : base("Shell/CookVideo", "Show", Layer.Dialog)
		{
			this.city = city;
			this.kbId = kbId;
			// The open event goes out before Initiialize runs, so it always reports error None.
			SendKontagent(Kontagent.StatsAction.Start, "open");
			Initiialize();
		}

		private void Initiialize()
		{
			// Game audio stays paused while the video dialog is open; Close resumes it.
			AudioSystem.PauseAll();
			BringToLayer(18);
			videoContainer = Root["Video"];
			overlay = Root["ViewOverlay"];
			currentPositionLabel = overlay[$"LeftDuration"];
			durationLabel = overlay[$"RightDuration"];
			slider = overlay["Slider"] as Slider;
			var closeButton = Root["CloseButton"];
			closeButton.Clicked += Close;
			// Pausing on deactivation stops the video from playing while the window is inactive;
			// Close removes this handler.
			Application.Instance.Window.Deactivated += OnWindowDeactivated;
			Root.RunAnimation("Loading");
			// Without a network the dialog closes at once, after the open event was sent, and no
			// coroutine is queued.
			if (Toolbox.IsNetworkAvailable()) {
				Root.Tasks.Add(PlayCookVideo()); 			
			} else {
				new NoInternetConnectionDialog();
				error = CookVideoError.NetworkConnection;
				Close();
			}
			// Subscribed even on the failure path; Update does nothing while player is null.
			Root.Updating += Update;
		}

		private void OnWindowDeactivated()
		{
			if (player != null && player.Status == VideoPlayerStatus.Playing) {
				player.Pause();
			}
		}

		protected override bool HandleAndroidBackButton()
		{
			// The back button closes the dialog and reports the press as handled.
			Close();
			return true;
		}

		private IEnumerator<object> PlayCookVideo()
		{
			// Yields one frame first, so the dialog finishes setting up before the request starts.
			yield return null;
			var getrUrlTask = GetUrlByVideoIdAsync(SharingConfig.Instance.GetRecipe(city, kbId).YoutubeVideoID);
			// Polls the task once per frame instead of blocking, so the UI keeps updating.
			while (!getrUrlTask.IsCompleted) {
				yield return null;
			}
			var videoPlayerLink = getrUrlTask.Result;
			// GetUrlByVideoIdAsync returns null when anything in the request or parsing throws,
			// which ends up here.
			if (videoPlayerLink == null) {
				new AlertDialog("[]Cook video error");
				error = CookVideoError.GetVideoLink;
				Close();
				yield break;
			}
			player = new VideoPlayer(videoContainer);
			// The network is checked again after the request and before the player loads the
			// stream; Close disposes the player created just above.
			if (!Toolbox.IsNetworkAvailable()) {
				new NoInternetConnectionDialog();
				error = CookVideoError.NetworkConnection;
				Close();
				yield break;
			}
			player.InitPlayer(videoPlayerLink);
			// Status stays None until the player finishes initialising, then becomes Error or a
			// usable state.
			while (player.Status == VideoPlayerStatus.None) {
				yield return null;
			}
			if (player.Status != VideoPlayerStatus.Error) {
				// OnVideoLoaded is the start callback, so the controls are wired only once
				// playback can begin.
				player.Start(OnVideoLoaded);
			} else {
				new AlertDialog("[]Cook video error");
				error = CookVideoError.Player;
				Close();
				yield break;
			}
		}

		private void OnVideoLoaded()
		{
			SendKontagent(Kontagent.StatsAction.Start, "video start");
			Root.RunAnimation("Play");
			var showHideOverlayBtn = Root["ShowHideOverlayBtn"];
			showHideOverlayBtn.Clicked += () =>
			{
				// The flag is flipped here rather than read from the animation, so it stays in
				// step only through this handler.
				overlayVisible = !overlayVisible;
				videoContainer.RunAnimation(overlayVisible ? "ShowControls" : "HideControls");
			};

			playPauseVisual = overlay["PlayPause"];
			playPauseVisual.RunAnimation("ToPause");
			var playBtn = overlay["BtnPlay"];
			playBtn.Clicked += () =>
			{
				if (player == null) {
					return;
				}
				// Any status other than Playing, including Ended, starts playback.
				if (player.Status == VideoPlayerStatus.Playing) {
					player.Pause();
				} else {
					player.Start();
				}
			};
			// Slider range is in seconds; labels show m:ss, e.g. 125.7 s truncates to 125, giving
			// "2:05".
			slider.RangeMax = player.Duration;
			int roundDuration = (int)player.Duration;
			durationLabel.Text = $"{roundDuration / 60}:{roundDuration % 60:00}";
			slider.Changed += () =>
			{
				int roundCurrentDration = (int)slider.Value;
				currentPositionLabel.Text = $"{roundCurrentDration / 60}:{roundCurrentDration % 60:00}";
			};
			slider.DragStarted += () =>
			{
				// Pausing during a drag stops Update from overwriting the slider, since it moves
				// the slider only while Playing.
				needResume = player.Status != VideoPlayerStatus.Paused;
				player.Pause();
			};
			slider.DragEnded += () =>
			{
				// The seek happens only on release; playback resumes unless it was already paused
				// before the drag.
				player.CurrentPosition = slider.Value;
				if (needResume) {
					player.Start();
				}
			};
		}

		/// <summary>
		/// Seeks to each preview chunk's start, waits until the position passes start plus
		/// duration, then moves on, wrapping with modulo; with 3 chunks the order is 0, 1, 2, 0,
		/// and so on. Needs player to exist and Chunks to be non-empty.
		/// </summary>
		public IEnumerator<object> StartPreview(Action onStart)
		{
			isPreviewShow = true;
			PreviewInfo previewInfo = SharingConfig.Instance.GetPreview(city, kbId);
			int currentChunk = 0;
			float startTime = previewInfo.Chunks[currentChunk].Start;
			float duration = previewInfo.Chunks[currentChunk].Duration;
			player.CurrentPosition = startTime;
			player.Start(onStart);
			do 
			{
				while (player.CurrentPosition < startTime + duration) {
					yield return null;
				}
				currentChunk = (currentChunk + 1) % previewInfo.Chunks.Length;
				startTime = previewInfo.Chunks[currentChunk].Start;
				duration = previewInfo.Chunks[currentChunk].Duration;
				player.CurrentPosition = startTime;
				player.Start();
			} while (isPreviewShow);
		}

		private void Update(float dt)
		{
			if (player != null) {
				if (videoPlayerStatus != player.Status) {
					string anim = "";
					switch (player.Status) {
						case VideoPlayerStatus.Playing:
							// Playing after Paused runs "ToPause", after any other status
							// "ToPauseAgain"; statuses not listed leave anim empty.
							anim = videoPlayerStatus == VideoPlayerStatus.Paused ? "ToPause" : "ToPauseAgain";
							break;
						case VideoPlayerStatus.Paused:
							anim = "ToPlay";
							break;
						case VideoPlayerStatus.Ended:
							anim = "ToRepeat";
							break;
					}
					videoPlayerStatus = player.Status;
					// Null-conditional because Update can run before OnVideoLoaded assigns
					// playPauseVisual.
					playPauseVisual?.RunAnimation(anim);
				}
				if (videoPlayerStatus == VideoPlayerStatus.Playing) {
					slider.SetValue(player.CurrentPosition);
				}
			}
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
		}

		/// <summary>
		/// Fetches the video info as text, unescapes it, and parses the query from
		/// "url_encoded_fmt_stream_map" onward. It takes the first comma-separated "url" value, or
		/// if none, the stream map value unescaped again minus its first four characters, then
		/// unescapes the result once more. If the key is absent, IndexOf gives -1 and Substring
		/// throws, so the method returns null.
		/// </summary>
		private static async Task<string> GetUrlByVideoIdAsync(string videoId)
		{
			var httpClient = new HttpClient();
			string resultUrl = null;		
			try {
				var videoInfoRaw = await httpClient.GetStringAsync(videoInfoUrl + videoId);		
				string stringUrlDecoded = Uri.UnescapeDataString(videoInfoRaw);		
				NameValueCollection qscoll = HttpUtility.ParseQueryString(stringUrlDecoded.Substring(stringUrlDecoded.IndexOf("url_encoded_fmt_stream_map")));		
				string videoParameters = qscoll["url"];
				if (videoParameters == null) {
					string dataString = qscoll["url_encoded_fmt_stream_map"];
					var urlDecoded = Uri.UnescapeDataString(dataString);		
					var videoTextInfo = urlDecoded.Substring(4);					
					videoParameters = videoTextInfo;
				} else {
					string[] parameters = videoParameters.Split(',');			
					videoParameters = parameters[0];
				}
				resultUrl = Uri.UnescapeDataString(videoParameters);
			} catch (System.Exception exc) {
				Lime.Debug.Write(exc.ToString());
				Lime.Debug.Write("Load url from youtube error");
			} finally {
				// The client is disposed in finally, so it is released on both success and
				// failure.
				httpClient.Dispose();
			}
			return resultUrl;
		}

		public override void Close()
		{
			// Audio and the handler are restored before base close; the player is disposed after,
			// and is null-safe when closing before it exists.
			AudioSystem.ResumeAll();
			Application.Instance.Window.Deactivated -= OnWindowDeactivated;
			base.Close();
			player?.UnlinkAndDispose();
			// The end event is sent last, so it carries any error set on the failing path.
			SendKontagent(Kontagent.StatsAction.End, "close");
		}

		private void SendKontagent(Kontagent.StatsAction action, string name = "", int value = 0)
		{
			Kontagent.FireEvent(Kontagent.Category.Social, "cookvideo", name, action, value,
				new Kontagent.StatStandard(),
				Kontagent.StatUserStats.Fetch(),
				new Kontagent.StatBalances(),
				new Kontagent.StatFlags(),
				new Kontagent.StatAbTest(),
				new Kontagent.StatCookVideo(city, kbId, error == CookVideoError.None ? "" : error.ToString())
			);
		}
	}
}
