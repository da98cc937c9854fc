/*
 * Starts the Android game and runs its frame loop. The constructor creates a hidden window, hooks
 * activation, update, render and resize handlers, and adds a per-thread scene cache. It then calls
 * OnCreate, which loads app data, the asset bundle and the version, and then Initialize, which
 * settles the language and DLC bundles, registers the policy listener and social services, and
 * shows the window. A coroutine on World.LateTasks builds the first screen once the policy
 * listener sets isPolicyShown. Each frame, OnUpdateFrame scales or splits the delta into
 * UpdateFrame calls, and OnRenderFrame draws through SetupViewport.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Net.Security;
using Lime;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Match.Analytics.Types;
using Match.Testing;
using Match.Testing.Flow;
using Newtonsoft.Json;
using Com.Dalrivel.Belvadex;
using Xamarin.Facebook;
using Yuzu;
using Match.Analytics;
using Match.Debug;

namespace Match
{
	public class Application
	{
		/// <summary>
		/// Both are filled from the Android package info in OnCreate and stay null until then.
		/// </summary>
		private string gameVersion, buildNumber;
		public readonly IWindow Window;
		public readonly LetterboxingWindowWidget World;
		public static Application Instance;
		public CommandLineArguments CommandLineArguments;
		public Xamarin.Facebook.ICallbackManager facebookCallbackMananger;
		/// <summary>
		/// When set, the startup coroutine shows a one-time alert after the language downloads and
		/// then clears it.
		/// </summary>
		private bool profileWasCorrupted;

	    /// <summary>
	    /// Registered in Initialize; its completion callback releases the startup coroutine and
	    /// limits event and data usage when third-party targeted advertising was not accepted.
	    /// </summary>
	    public class GDPRPolicyListener : Java.Lang.Object, Com.Dalrivel.Belvadex.LorvozaGdpr.ILorvozaPolicyListener
        {
            public void OnPoliciesCompleted()
            {
                if(Application.Instance == null) return;
                Application.Instance.isPolicyShown = true;
                var canRunAd = BfgManager.DidAcceptPolicyControl("THIRDPARTYTARGETEDADVERTISING");
                // A false acceptance result passes true here, which turns the limit on.
                FacebookSdk.SetLimitEventAndDataUsage(Lime.ActivityDelegate.Instance.Activity.ApplicationContext, canRunAd == false);
            }

            public void WillShowPolicies() { }
        }

		/// <summary>
		/// Raised on a rotating resize, on the F11 and F12 cheat keys, and by the two public
		/// methods at the end of the class.
		/// </summary>
		public event System.Action OrientationChanged;
	    public Func<bool> ShouldDisplayAdsHandler;
        public bool IsPortraitOrientation => Match.Source.ResolutionExtendedManager.Instance.GetMainWindowOrientationIsPortrait();

	    public bool IsWindowSize4x3 => GetIs4x3();
	    public bool IsWindowSizeNarrow => GetIsNarrow();
	    public bool IsWindowExtraWide => GetIsExtraWide();

	    /// <summary>
	    /// Runs once at the start of the next update and is then cleared; handlers subscribed while
	    /// it runs wait for the following frame.
	    /// </summary>
	    public event System.Action BeforeUpdateOnce;
	    /// <summary>
	    /// Handlers are tried in subscription order, and the first one to return true consumes the
	    /// press.
	    /// </summary>
	    public event Func<bool> AndroidBackButtonPressed;
	    object AndroidBackButtonEventLocker = new object();
		/// <summary>
		/// Initialize sets this to false just before the policy listener is registered, and the
		/// startup coroutine waits until it is true again.
		/// </summary>
		bool isPolicyShown = true;
	    public bool SpeedUpAnimations;
		public static bool CallBaseAndroidActivityOnBackPressed = false;

		readonly Vector2 worldSize = new Vector2(1024, 768);
		/// <summary>
		/// Keyed by resolved scene path, each entry is an untouched clone of the first loaded
		/// instance.
		/// </summary>
		readonly Dictionary<string, Node> cachedScenes = new Dictionary<string, Node>();
		/// <summary>
		/// ProcessHotKeys resets this on every substep, but OnUpdateFrame applies it before
		/// UpdateFrame runs, so a change takes effect one frame later.
		/// </summary>
		float speedMultiplier = 1.0f;

		public Application(string[] commandLineArgs)
		{
			// Logs are forwarded to Crashlytics before anything else, so startup messages are
			// captured too.
			Logger.OnWrite += Crashlytics.Log;

            CrashReporter.Init();
			// Set early because the policy listener and the code that OnCreate calls reach the
			// application through the static instance.
			Instance = this;

			WidgetContext.NodeCaptureKeys.Remove(Key.Mouse1);
			WidgetContext.NodeCaptureKeys.Remove(Key.Mouse2);

			var windowOptions = new WindowOptions()
			{
				Visible = false,
				UseTimer = false,
				AsyncRendering = true,
			};
			// Created hidden; Initialize makes it visible only at the end, after setup.
			Window = new Window(windowOptions);

		    Window.Activated += TimeServer.OnAppStartedOrActivated;

            Window.Activated += LocalNotifications.OnWindowActivated;
            Window.Deactivated += LocalNotifications.Schedule;

            Window.Closed += OnTerminate;
			Window.Updating += OnUpdateFrame;
			Window.Rendering += OnRenderFrame;

			// The cache handlers are attached only to this thread's delegate values.
			Node.SceneLoading = new ThreadLocal<Node.SceneLoadingDelegate>();
			Node.SceneLoaded = new ThreadLocal<Node.SceneLoadedDelegate>();
			Node.SceneLoading.Value += OnSceneLoading;
			Node.SceneLoaded.Value += OnSceneLoaded;
			World = new LetterboxingWindowWidget(Window);
			// The task runs every frame and drops input scopes whose widget is detached or not
			// globally visible; returning true keeps it repeating.
			World.Tasks.Add(Task.Repeat(() =>
			{
				WidgetInput.InputScopeStack.RemoveAll(w => w.Parent == null || !w.GloballyVisible);
				return true;
			}));
			CommandLineArguments = new CommandLineArguments(commandLineArgs);

			Window.Activated += OnActivated;
			Window.Deactivated += Window_Deactivated;


			// The resolution managers are set up with the 1024x768 base size before Resized is
			// hooked and before OnCreate calls OnDeviceResized.
			Match.Source.ResolutionExtendedManager.Instance.Init(true);
			Match.Source.ResolutionWorldCoordinator.Instance.Init(new Size((int)worldSize.X, (int)worldSize.Y));
			Window.Resized += OnDeviceResized;

			// A server certificate is accepted only when the SSL policy reports no errors.
			ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

			debugInfo = new Debug.DebugInfo();

		    // Called directly once, in addition to the Activated subscription above.
		    TimeServer.OnAppStartedOrActivated();

            OnCreate();
		}

		/// <summary>
		/// Returns false when the path doesn't resolve or isn't cached, so the scene loads
		/// normally. Otherwise the caller receives a fresh clone, so a second load of a scene never
		/// changes the cached copy.
		/// </summary>
		private bool OnSceneLoading(string path, ref Node instance, bool external)
		{
			string resolvedPath = Node.ResolveScenePath(path);

		    if (resolvedPath == null || !cachedScenes.TryGetValue(resolvedPath, out var cachedInstance)) return false;

			instance = cachedInstance.Clone();
			return true;
		}

		/// <summary>
		/// Only the first load of a path is stored, as a clone; later loads leave the cache alone.
		/// </summary>
		private void OnSceneLoaded(string path, Node instance, bool external)
		{
			string resolvedPath = Node.ResolveScenePath(path);

			if (cachedScenes.ContainsKey(resolvedPath))
			{
				return;
			}

			cachedScenes.Add(resolvedPath, instance.Clone());
		}

		static Application()
		{
			// Treated as focused until OnWindowFocusChanged reports otherwise.
			IsWindowFocused = true;
		}

		private void OnCreate()
		{
			Logger.Write("--- Application.OnCreate enter ---");

			DLCBundle.UseLocalServer = CommandLineArguments[CommandLineFlag.UseLocalServer];
			// The same reset flag is passed as both constructor arguments.
			bool resetGameProgress = The.Application.CommandLineArguments[CommandLineFlag.ResetGameProgress];
			ApplicationData.Instance = new ApplicationData(resetGameProgress, resetGameProgress);

			String packageName = Lime.ActivityDelegate.Instance.Activity.PackageName;
			PackageInfo packageInfo = Lime.ActivityDelegate.Instance.Activity.PackageManager.GetPackageInfo(packageName, 0);
			gameVersion = packageInfo.VersionName;
			// VersionCode is an integer, kept here as its decimal string.
			buildNumber = packageInfo.VersionCode.ToString();
			// Must be set before Initialize reads the DLC bundles and the dictionary.
			AssetBundle.Current = new PackedAssetBundle("Assets.Google.Data.Android", "Assets.Google");
			The.World.IsRunning = true;

			Window.Fullscreen = false;

			// Passing true raises OrientationChanged once at startup.
			OnDeviceResized(true);
			UpdateForcer.Check();

			Initialize();

			The.World.Tasks.Add(InternetConnectionNotification.MonitoringTask());

			if (Match.Debug.Cheats.Enabled)
			{
				Match.Debug.Cheats.DebugInfoMode = ApplicationData.Instance.DebugInfoMode;
			}

			Logger.Write("--- Application.OnCreate exit ---");
		}

		/// <summary>
		/// Maps a lowercase device language code to the bundle's language suffix: "de" gives "DE",
		/// "pt" gives "BR", "uk" gives "RU", and "jp" or "ja" gives "JP". Any other code, including
		/// "en" or uppercase input, gives null.
		/// </summary>
		private static string TranslateISOLanguageName(string name)
		{
			switch (name) {
			case "fr":
			case "de":
			case "es":
			case "it":
			case "nl":
				return name.ToUpper();
			case "pt":
				return "BR";
			case "ja":
			case "jp":
				return "JP";
			case "ru":
			case "uk":
			case "be":
			case "kk":
			case "ky":
				return "RU";
            case "ko":
		        return "KR";
			default:
				return null;
			}
		}

		string GetCurrentLanguage()
		{
			// A language the player chose wins over the device language.
			if (!string.IsNullOrEmpty(The.ApplicationData.CurrentLanguage)) {
				return The.ApplicationData.CurrentLanguage;
			}
			return TranslateISOLanguageName(Localization.GetCurrentLanguage());
		}

		void DetectCurrentLang()
		{
            AssetBundle.CurrentLanguage = "EN";
		}

		void Initialize()
		{
			CfgManager.IsAllowServerUpdates = true;

			// Server config updates are checked on every activation.
			Window.Activated += CfgManager.CheckUpdatesAndReload;

			ProcessCommandLineArgs();
			DetectCurrentLang();
			FontPool.Instance.FontNameChanger = FontNameChanger;
			The.Config = new Config();

		    DLCBundles.CreateBundles();
		    DLCBundles.DeletePreviousVersions();

            bool downloadJapanese = false;

            // If a language's bundle can't be attached, the language is cleared so the base
            // dictionary loads, and the flag asks the coroutine to download it. Because the
            // language is cleared, at most one of the three flags can be true.
            if (AssetBundle.CurrentLanguage == "JP" && !DLCBundles.Japanese.Attach())
            {
                AssetBundle.CurrentLanguage = null;
                downloadJapanese = true;
            }
            
            bool downloadKorean = false;

            if (AssetBundle.CurrentLanguage == "KR" && !DLCBundles.Korean.Attach())
            {
                AssetBundle.CurrentLanguage = null;
                downloadKorean = true;
            }
            
            bool downloadChinese = false;

		    if (AssetBundle.CurrentLanguage == "CN" && !DLCBundles.Chinese.Attach())
		    {
		        AssetBundle.CurrentLanguage = null;
		        downloadChinese = true;
		    }
            
			// Loaded after the language is settled, so a failed attach falls back to
			// Dictionary.txt.
			ReloadLocalizationDictionary("Dictionary");

		    if (LorvozaManager.IsInitialized)
		    {
		        Logger.Write("bfgManager is initialized");
		    }
		    else
		    {
		        Logger.Write("bfgManager not initialized");
		    }

			isPolicyShown = false;
			Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprManager.AddPolicyListener(new GDPRPolicyListener());
            // Late tasks run after the world update; the DLC background update is queued behind
            // the startup coroutine.
            World.LateTasks.Add(DownloadLanguagesAndCreatefirstScreen(downloadJapanese, downloadKorean, downloadChinese));
		    World.LateTasks.Add(DLCBundles.BackgroundUpdateBundlesTask);
			Lime.ActivityDelegate.Instance.BackPressed += HandleAndroidBackButton;
		    Purchases.Register();
			The.SocialManager.StartUp();
		    (The.SocialManager as Match.SocialManager.CommonSocialManager)?.SetupWorkflow(The.World);

		    The.ApplicationData.UpgradeAllProfiles();

			// Made visible last, after every service is wired.
			Window.Visible = true;
		}

		private void HandleAndroidBackButton(Lime.ActivityDelegate.BackButtonEventArgs args)
		{
			// Handled is true only when one of the subscribed handlers consumed the press.
			args.Handled = TryHandleAndroidBackButton();
		}

		private bool TryHandleAndroidBackButton()
		{
			// The lock keeps a second press from walking the handler list while one is already in
			// progress.
			lock (AndroidBackButtonEventLocker) {
				if (AndroidBackButtonPressed != null) {
					foreach (Func<bool> handler in AndroidBackButtonPressed.GetInvocationList()) {
						if (handler()) {
							return true;
						}
					}
				}
                // Reached with no handlers or when all of them return false.
                return false;
			}
		}
            
		/// <summary>
		/// In JP, KR or CN mode, the "Labels" and "LithProReg" fonts are swapped for that
		/// language's font. Other names pass through unchanged, and null becomes "Default".
		/// </summary>
		static string FontNameChanger(string name)
		{
			if (AssetBundle.CurrentLanguage == "JP") {
				if (name == "Labels" || name == "LithProReg") {
					return "Japanese/LithProReg.JP";
				}
			} else if (AssetBundle.CurrentLanguage == "KR") {
				if (name == "Labels" || name == "LithProReg") {
					return "KoreanOther/NanumGothicNormal";
				}
			} else if (AssetBundle.CurrentLanguage == "CN") {
				if (name == "Labels" || name == "LithProReg") {
					return "ChineseOther/FZKaTongNew/FZKaTong";
				}
			}
			return name ?? "Default";
		}

        IEnumerator<object> DownloadLanguagesAndCreatefirstScreen(bool downloadJapanese, bool downloadKorean, bool downloadChinese)
        {
            // Nothing is shown until the policy listener has completed.
            while (!isPolicyShown) {
                yield return null;
            }

            if (Toolbox.CheatsEnabled()) {
                yield return null; 
                yield return null;
            }

            Assembly.Load(typeof(ShadowEffectComponent).Assembly.FullName);

            yield return Splash.Show();

            LocalNotifications.RegisterForNotifications();

            // Called after the splash, before the first screen is built.
            Lime.Application.DiscardOpenGLObjects();

			// Each download constructor gets a callback that clears busy, and the loop yields
			// frames until it does; with no download, busy is cleared at once.
			bool busy = true;
			if (downloadJapanese) {
				new DownloadingJapanese(() => busy = false);
			} else {
                if (downloadKorean)
				{
				    new DownloadingKorean(() => busy = false);
				}
				else
				{
				    if (downloadChinese)
				    {
				        new DownloadingChinese(() => busy = false);
				    }
				    else
				    {
				        busy = false;
				    }
				}
			}
			while (busy) yield return null;

            yield return null;

	        if (profileWasCorrupted)
	        {
	            profileWasCorrupted = false;
                AlertDialog profileErrorDialog = new AlertDialog("[6300]The profile was corrupted and has been deleted.");
                yield return profileErrorDialog.WaitForDisappear();
	        }

	        // The test script runs from the local bundle when TestLocal is set and from the server
	        // otherwise, with TestFast passed in both cases.
	        if (CommandLineArguments[CommandLineFlag.InitializeTesting] || CommandLineArguments.TestScript != null) {
				Toolbox.InitializeTesting();
				if (CommandLineArguments.TestScript != null) {
					if (CommandLineArguments[CommandLineFlag.TestLocal]) {
						Driver.LoadAndRunTestFromBundle(CommandLineArguments.TestScript, CommandLineArguments[CommandLineFlag.TestFast]);
					} else {
						Driver.LoadAndRunTestFromServer(CommandLineArguments.TestScript, CommandLineArguments[CommandLineFlag.TestFast]);
					}
				}
			}

		    if (CommandLineArguments[CommandLineFlag.EnableStatsLogging] || CommandLineArguments.StatisticsFile != null)
		    {
		        LevelPlaySummary.Enabled = true;
            }

            LevelPlaySummary.Enabled = Globals.CheatsEnabled;

            // The intro runs for a player who hasn't seen it or when the tutorial flag forces it;
            // otherwise the main menu opens.
            if (!The.Progress.IntroShown || CommandLineArguments[CommandLineFlag.AlwaysBeginWithTutorialCity])
            {
                new VNIntro();
            }
            else
            {
                new MainMenu(false);
                Toolbox.LogCustomPlacement("load_game");
            }
        }
		
		void OnTerminate()
		{
			// Runs when the window closes.
			The.SocialManager.Dispose();
		}

		void ProcessCommandLineArgs()
		{
		}

        static string GetOrangeCommandLineArgumentsFilePath()
		{
			return Path.Combine(Lime.Environment.GetDataDirectory(
				"RaltaVel", "Let's Eat Orange Plugin", "0.1"), "config.xml");
		}

		void OnActivated()
		{
			// A session ends only when a stash exists and the away time reaches the timeout: with
			// a timeout of 300, deactivated at 1000 and reactivated at 1400, the gap of 400 ends
			// it.
			if (Kontagent.SessionStash != null && TimeServer.GetTime(true) - Kontagent.SessionStash.LastDeactivationTimestamp >= Kontagent.SessionKeepAliveTimout) {
				Kontagent.FireSessionEnd();
				LocalNotifications.OnSessionStart();
			}
		}

		static void Window_Deactivated()
		{
			// A stash is recorded only when a dialog is on top at the moment of deactivation.
			if (Dialog.Top != null)
            {
                Kontagent.SessionStash = new SessionStash();
            }
		}


		void OnDeviceResized(bool rotated)
		{
			// Plain resizes without a rotation raise nothing.
			if (!rotated) {
				return;
			}
			OrientationChanged.SafeInvoke();
		}

		/// <summary>
		/// Three simultaneous touches count as a speed-up gesture in ProcessHotKeys.
		/// </summary>
		private bool IsTripleTouch()
		{
			return Window.Input.IsTouching(0) && Window.Input.IsTouching(1) && Window.Input.IsTouching(2);
		}

		void OnUpdateFrame(float delta)
		{
			if (BeforeUpdateOnce != null) {
				var a = BeforeUpdateOnce;
				BeforeUpdateOnce = null;
				a();
			}

			// The bot's keys and batch runs, once a frame (its debug-menu entries need cheats).
			if (Globals.CheatsEnabled) {
				Testing.Bot.Update(delta);
			}

			int iterations = 1;
			delta *= speedMultiplier;

			bool turbo = false;
			// The test driver gives its frame time in milliseconds, hence the factor of 0.001.
			if (Globals.CheatsEnabled && Driver.Running && Driver.SpeedUp && !Driver.Paused) {
				delta = Driver.FrameDeltaTime * 0.001f;
				iterations = Driver.UpdateIterationCount;
			}

			// The bot uses a fixed 16 ms step; holding Tilde shrinks it to 1 ms, Shift runs 10
			// steps, and frame-skip mode runs 1000 steps, or 10000 during a bot test.
			if (Testing.Bot.Running) {
				delta = 0.016f;
				if (Window.Input.IsKeyPressed(Key.Tilde)) {
					delta = 0.001f;
				} else if (Window.Input.IsKeyPressed(Key.Shift)) {
					iterations = 10;
				}

				if (Testing.Bot.FrameSkipMode) {
					delta = 0.016f;
					iterations = 1000;
					if (Testing.Bot.IsBotTestActive) {
						iterations = 10000;
					}
				}
			}

			if (iterations == 1) {
				if (Toolbox.TestsInitialized) {
					Driver.Update(delta);
				}

				// Large deltas are split into steps of about 30 ms. For a delta of 0.07 there are
				// 2 steps of 0.0300003 and then a remainder of about 0.01. Input is simulated
				// between every pair of steps, but not after the last. A delta of 0.016 gives one
				// step and no remainder.
				float frameDeltaTime = Mathf.Clamp(delta, 0.0f, 0.0300003f);
				iterations = (int)(delta / frameDeltaTime);
				float remains = delta - frameDeltaTime * iterations;
				for (int i = 0; i < iterations; i++) {
					UpdateFrame(frameDeltaTime, i + 1 < iterations || remains > 0.0f);
				}

				if (remains > 0.0f && !turbo) {
					UpdateFrame(remains);
				}
			} else {
				// Every iteration but the last runs with the render chain builder detached and
				// IsTurboUpdate set, and the builder is restored before the last one, so only that
				// final update feeds rendering. The driver advances once for the whole batch.
				if (Testing.Bot.IsHitTestDetectionCanBeDisabled) {
					if (Toolbox.TestsInitialized) {
						Driver.Update(delta);
					}
					var renderChainBuilder = The.World.RenderChainBuilder;
					The.World.RenderChainBuilder = null;
					IsTurboUpdate = true;
					for (int i = 0; i < iterations - 1; i++) {
						UpdateFrame(delta);
					}
					IsTurboUpdate = false;
					The.World.RenderChainBuilder = renderChainBuilder;
					UpdateFrame(delta);
				} else {
					// Here the driver advances once per iteration, and input is simulated between
					// the iterations.
					for (int i = 0; i < iterations; i++) {
						if (Toolbox.TestsInitialized) {
							Driver.Update(delta);
						}
						UpdateFrame(delta, i + 1 < iterations);
					}
				}
			}

			// Called once per window frame, after all substeps.
			The.World.PrepareToRender();
		}

	    /// <summary>
	    /// True only while the detached batch iterations run.
	    /// </summary>
	    public bool IsTurboUpdate { get; private set; }

	    private void UpdateFrame(float delta, bool requiredInputSimulation = false)
		{
			// Cheat keys and hotkeys are read on every substep, not once per window frame.
			Cheats.ProcessCheatKeys();
			ProcessHotKeys();
			The.World.Update(delta);
			if (requiredInputSimulation) {
				Lime.Application.Input.Simulator.OnBetweenFrames(delta);
			}
		}

		void ProcessHotKeys()
		{
			if (Window.Input.IsKeyPressed(Key.Alt) && Window.Input.WasKeyPressed(Key.Enter)) {
				Match.Source.ResolutionExtendedManager.Instance.MainWindowState = Match.Source.ResolutionExtendedManager.Instance.MainWindowState != WindowState.Fullscreen
					? WindowState.Fullscreen : WindowState.Normal;
			}

			// Reset every call, so the speed keys work only while held, unless a persistent mode
			// is on.
			speedMultiplier = 1.0f;
			if (Globals.CheatsEnabled) {
				if (Window.Input.IsKeyPressed(Key.Control) && Window.Input.WasKeyPressed(Key.F11)) {
					// Consuming F11 keeps the plain F11 branch below from firing as well.
					Window.Input.ConsumeKey(Key.F11);
					ResolutionSimulatePresets.Instance.SwitchToNextScreenResolution(true);
					OrientationChanged.SafeInvoke();
				}
				if (Window.Input.WasKeyPressed(Key.F11)) {
					ResolutionSimulatePresets.Instance.SwitchToNextScreenResolution();
					OrientationChanged.SafeInvoke();
				}
				if (Window.Input.WasKeyPressed(Key.F12)) {
					if (Window.Input.IsKeyPressed(Key.Alt)) {
						ResolutionSimulatePresets.Instance.ToggleIPhoneXOvelay();
					} else if (Window.Input.IsKeyPressed(Key.Control)) {
						ResolutionSimulatePresets.Instance.RotateOverlayIPhoneXFrame();
					} else {
						ResolutionSimulatePresets.Instance.ToggleOrientation();
					}
					OrientationChanged.SafeInvoke();
				}
				if (Window.Input.WasKeyPressed(Key.F10)) {
					TexturePool.Instance.DiscardTexturesUnderPressure();
				}
                // Fast render mode section.
				if (Window.Input.WasKeyPressed(Key.S) && Window.Input.IsKeyPressed(Key.Shift)) {
					// Turning either persistent mode on switches the other off, so at most one is
					// ever active.
					speedMode = !speedMode;
					slowMode = false;
				}
				// Slow motion section.
				if (Window.Input.WasKeyPressed(Key.Tilde) && Window.Input.IsKeyPressed(Key.Alt)) {
					slowMode = !slowMode;
					speedMode = false;
				}

				// Slow motion (0.1) takes precedence over every speed-up source (10).
				if (Window.Input.IsKeyPressed(Key.Tilde) || slowMode) {
					speedMultiplier = 0.1f;
				} else if (
					Window.Input.IsKeyPressed(Key.Shift) || Window.Input.IsKeyPressed(Key.Mouse1) ||
					SpeedUpAnimations || IsTripleTouch() || speedMode) {
					speedMultiplier = 10.0f;
				}
			}
		}


		void OnRenderFrame()
		{
			Lime.RendererWrapper.Current.BeginFrame();
			SetupViewport();
			The.World.RenderAll();
			ResolutionSimulatePresets.Instance.OnRenderOverlay();
			// The renderer is flushed so the debug overlay is drawn over the finished world.
			if (Cheats.DebugInfoMode != Debug.DebugInfoMode.None) {
				Lime.RendererWrapper.Current.Flush();
				debugInfo.Render();
			}
			Lime.RendererWrapper.Current.EndFrame();
		}

		/// <summary>
		/// Unlike speedMultiplier, these toggles persist across frames.
		/// </summary>
		private bool speedMode, slowMode;

	    public bool StarterPackActiveForcedly;

		public bool LevelHelperDisabled;

		private Debug.DebugInfo debugInfo;

		/// <summary>
		/// With a custom letterbox viewport, its pixel rectangle is divided by the pixel scale.
		/// Mouse input is shifted by the viewport offset and scaled to world units. For a 1024x768
		/// world and a 512x384 viewport at (100, 50), a mouse at (356, 242) maps to (512, 384).
		/// </summary>
		private void SetupViewport()
		{
			WindowRect? viewport = The.World.IsLetterboxing ? The.World.CustomViewport : (WindowRect?)null;
			Vector2 viewportSize, viewportOffset;

			if (!viewport.HasValue) {
				viewportSize = The.Window.ClientSize;
				viewportOffset = Vector2.Zero;
			} else {
				float pixelScale = The.Window.PixelScale;
				viewportSize = new Vector2(viewport.Value.Width / pixelScale, viewport.Value.Height / pixelScale);
				viewportOffset = new Vector2(viewport.Value.X / pixelScale, viewport.Value.Y / pixelScale);
			}

			float width = The.World.Width;
			float height = The.World.Height;
			RendererWrapper.Current.SetOrthogonalProjection(0, 0, width, height);
			Matrix32 scaling = Matrix32.Scaling(width / viewportSize.X, height / viewportSize.Y);
			The.Window.Input.MousePositionTransform = Matrix32.Translation(-viewportOffset) * scaling;
		}

		/// <summary>
		/// Null until OnCreate has read the package info.
		/// </summary>
		public string GetVersion()
		{
			return gameVersion;
		}

		public string GetBuildNumber()
		{
			return buildNumber;
		}


		public static string GetBuiltInVersion()
		{
			return "1.0.32";
		}

		/// <summary>
		/// Compares the short side with the long side, so orientation doesn't matter: 1024x768
		/// gives 0.75 (true), and 1920x1080 gives 0.5625 (false).
		/// </summary>
		bool GetIs4x3()
		{
			Size mainWindowResolution = Match.Source.ResolutionExtendedManager.Instance.GetMainWindowResolution();
			float maxDimension = Mathf.Max(mainWindowResolution.Width, mainWindowResolution.Height);
			return Mathf.Min(mainWindowResolution.Width, mainWindowResolution.Height) / maxDimension >= 0.7f;
		}

		/// <summary>
		/// Uses a strict 0.76 limit, so 1024x768 (0.75) is not narrow, while 800x1000 (0.8) is.
		/// </summary>
		bool GetIsNarrow()
		{
			Size mainWindowResolution = Match.Source.ResolutionExtendedManager.Instance.GetMainWindowResolution();
			float maxDimension = Mathf.Max(mainWindowResolution.Width, mainWindowResolution.Height);
			return Mathf.Min(mainWindowResolution.Width, mainWindowResolution.Height) / maxDimension > 0.76f;
		}

		/// <summary>
		/// 1080x2340 gives about 0.46 (true), and 1080x1920 gives 0.5625 (false).
		/// </summary>
		bool GetIsExtraWide()
		{
			Size mainWindowResolution = Match.Source.ResolutionExtendedManager.Instance.GetMainWindowResolution();
			float maxDimension = Mathf.Max(mainWindowResolution.Width, mainWindowResolution.Height);
		    return Mathf.Min(mainWindowResolution.Width, mainWindowResolution.Height) / maxDimension < 0.4865;
		}

		void ReloadLocalizationDictionary(string baseName = "Dictionary")
		{
			// With "DE" the name becomes "Dictionary.DE.txt"; with "EN" or no language it stays
			// "Dictionary.txt". A file on disk wins over the bundle's localized copy. The entries
			// are read into the current dictionary, and only SetLanguage and ApplyDictionary
			// replace it first.
			string fileName = baseName + ".txt";

			if (!string.IsNullOrEmpty(AssetBundle.CurrentLanguage) && AssetBundle.CurrentLanguage != "EN") {
				fileName = baseName + "." + AssetBundle.CurrentLanguage + ".txt";
			}

			if (File.Exists(fileName)) {
				using (Stream stream = File.OpenRead(fileName)) {
					Localization.Dictionary.ReadFromStream(stream);
				}
			} else {
				using (var stream = AssetBundle.Current.OpenFileLocalized(baseName + ".txt")) {
					Localization.Dictionary.ReadFromStream(stream);
				}
			}
		}

		public void SetLanguage(string lang)
		{
			// The stored choice is null when it matches the device language, so later sessions
			// follow the device again.
			The.ApplicationData.CurrentLanguage =
				(lang != TranslateISOLanguageName(Lime.Localization.GetCurrentLanguage()) ? lang : null);
			AssetBundle.CurrentLanguage = lang;
			Localization.Dictionary = new LocalizationDictionary();
			ReloadLocalizationDictionary("Dictionary");
			// Fonts and textures are cleared so that localized assets reload in the new language.
			FontPool.Instance.Clear();
			TexturePool.Instance.DiscardAllTextures();
			Window.Title = StringExtensions.Localize("[505]Gummy Drop!");
		}

		public void ApplyDictionary(Stream stream)
		{
			// Replaces only the dictionary; the current language setting is left unchanged.
			Localization.Dictionary = new LocalizationDictionary();
			Localization.Dictionary.ReadFromStream(stream);
			FontPool.Instance.Clear();
			TexturePool.Instance.DiscardAllTextures();
			Window.Title = StringExtensions.Localize("[505]Gummy Drop!");
		}

		public static bool IsWindowFocused { get; internal set; }

		public static void OnWindowFocusChanged(bool focus)
		{
			IsWindowFocused = focus;
		}

		public void SwitchToScreenResolutionWithOrientation(string resolutionName, bool isPortraitOrientation)
		{
		    // Restores a simulated resolution preset, then notifies orientation listeners.
		    ResolutionSimulatePresets.Instance.Restore(new ResolutionSimulatePresets.Stored(resolutionName, isPortraitOrientation));
			OrientationChanged.SafeInvoke();
		}

		public void InvokeOrientationChangedEvent()
		{
			OrientationChanged.SafeInvoke();
		}
	}
}
