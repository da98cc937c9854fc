/*
 * Runs scripted UI tests inside the running game. Test scripts in a small Lisp dialect are loaded
 * from the asset bundle or fetched by POST from a local server, parsed into nodes, and evaluated
 * as coroutines on a private task list that Update advances each frame. Init must run first: it
 * builds the overlay, intrusion dialog and popup, hooks console output and missing-texture events,
 * and registers the script builtins through ExtendLispEnv. Builtins find widgets by a regex over
 * node paths, drive the input simulator with synthetic press and release sequences, and yield
 * numbers to wait or Lisp nodes as results. RunTest wraps evaluation in WrapEval and WakeLockWrap,
 * and when a run ends OnTestStopped marks the list row, raises an alert, posts a result record to
 * the server and resets the shared run state.
 */
#pragma warning disable RTS0003 // Use of this event argument type has been deprecated
#pragma warning disable RTS0004 // This event will no longer be invoked
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using Lime;
using Yuzu;
using RainbowDash;
using Match.Analytics.Types;

namespace Match.Testing.Flow
{
	using Application = Lime.Application;
	using Exception = System.Exception;
	/// <summary>
	/// All state is static and shared by every test, so only one test can be active at a time;
	/// RunTest fails the current one before starting another.
	/// </summary>
	public static class Driver
	{
		/// <summary>
		/// Pairs a display name with the parsed root of a script. Names built by LoadTests have the
		/// extension stripped, while LoadAndRunTestTask keeps the name exactly as the caller passed
		/// it.
		/// </summary>
		internal class Test
		{
			public string Name { get; set; }
			public Lisp.Node Node { get; set; }
		}

		/// <summary>
		/// Single endpoint for every request; the "action" field of the posted JSON selects the
		/// operation: get_test_list, get_test, log_test or stash.
		/// </summary>
		static readonly Uri ServerAddress = new Uri(
			RemoteStorage.LocalServerUrl + "/qa/testing.php"
		);
		/// <summary>
		/// One interpreter serves all tests, so its Utils, LogBuffer and WarningsPresent carry
		/// across runs until OnTestStopped or a loader resets them.
		/// </summary>
		static Lisp lisp;
		/// <summary>
		/// Coroutine list advanced only from Update; every test, loader, animation and alert in
		/// this class runs on it.
		/// </summary>
		static Lime.TaskList tasks;
		/// <summary>
		/// Kept sorted by name after LoadTests, and its indices match the rows of nodesListView,
		/// which OnTestStopped relies on to find a test's row.
		/// </summary>
		static List<Test> tests = new List<Test>();
		/// <summary>
		/// Receives the interpreter's print output and status strings such as "PAUSED" and the
		/// failure banner.
		/// </summary>
		public static RichText popupText;
		static Frame flowScene = null;
		static Frame intrusionScene = null;
		static Frame testsScene = null;
		/// <summary>
		/// Template cloned by InputRecorder_OnClick to show a marker where each synthetic click
		/// lands.
		/// </summary>
		static Frame clickProto;
		static Frame popupFrame;
		static TreeInspector treeInspector;
		/// <summary>
		/// Rows are rebuilt by UpdateTestList in the same order as tests.
		/// </summary>
		static ListView nodesListView;
		/// <summary>
		/// Reports showState, which changes only after ToggleTestsSceneTask passes its early-exit
		/// checks, not when a toggle is requested.
		/// </summary>
		public static bool isGuiShown
		{
			get
			{
				return showState;
			}
		}
		/// <summary>
		/// While true, WrapEval stops stepping the script and Update stops feeding InputRecorder;
		/// hiding the tests scene clears it.
		/// </summary>
		public static bool Paused { get; private set; }
		static bool isRunning;
		/// <summary>
		/// Mirrors isRunning and keeps the input simulator's ActiveRunners counter in step with it.
		/// </summary>
		public static bool Running
		{
			get
			{
				return isRunning;
			}
			// The counter moves on every assignment, not only on a change, so true and false
			// assignments have to alternate to keep ActiveRunners balanced.
			private set
			{
				isRunning = value;
				if (isRunning)
				{
					Application.Input.Simulator.ActiveRunners++;
				}
				else
				{
					Application.Input.Simulator.ActiveRunners--;
				}
			}
		}
		/// <summary>
		/// Window input of the main window; SendNodesToServer reads the mouse position from it.
		/// </summary>
		private static Lime.WindowInput Input
		{
			get
			{
				return The.Window.Input;
			}
		}

		static Widget speedUpCheckWidget;
		static bool speedUp;

		/// <summary>
		/// Restored after every test by OnTestStopped; DragImpl also uses this value as the number
		/// of pixels covered per intermediate move.
		/// </summary>
		private const int defaultFrameDeltaTime = 16;
		private const int defaultUpdateInterationCount = 10;

		/// <summary>
		/// Toggled by the "Fast" checkbox, the set_speedup builtin and the Retry path of
		/// IntrusionTask.
		/// </summary>
		public static bool SpeedUp
		{
			get
			{
				return speedUp;
			}
			// The setter also shows or hides the check mark, so it needs speedUpCheckWidget from
			// Init; LoadAndRun methods write the field directly and leave the mark unchanged.
			private set
			{
				speedUp = value;
				speedUpCheckWidget.Visible = speedUp;
			}
		}
		/// <summary>
		/// Public so other code can read the current speed settings; config_speedup changes them
		/// for one test and OnTestStopped puts the defaults back.
		/// </summary>
		public static int FrameDeltaTime = defaultFrameDeltaTime;
		public static int UpdateIterationCount = defaultUpdateInterationCount;

		/// <summary>
		/// Last jingle started by PlayAlertTask; IsAlertReady reads it so alerts do not overlap.
		/// </summary>
		static Sound alertSound;
		/// <summary>
		/// Polling window used by click and await: with a 3 second timeout and 0.2 second steps a
		/// lookup is retried about fifteen times before giving up.
		/// </summary>
		private const float defaultTimeout = 3.0f;
		private const float defaultDeltaTimeout = 0.2f;
		/// <summary>
		/// State of the intrusion dialog: None while it waits, and the button handlers set one of
		/// the other values.
		/// </summary>
		enum IntrusionAction
		{
			Abort,
			Retry,
			Skip,
			None
		}
		/// <summary>
		/// Written by the dialog buttons and polled by IntrusionTask.
		/// </summary>
		static IntrusionAction intrusionAction;
		/// <summary>
		/// Set by OnNavigatorPick and cleared by Update on the next touch start, which ends the
		/// pick wait.
		/// </summary>
		static bool picking;
		/// <summary>
		/// Captured by WrapEval when evaluation starts, so the reported duration covers only the
		/// script run.
		/// </summary>
		static DateTime startTime;
		/// <summary>
		/// Speed settings snapshotted at test start and reported in the result stats, since a
		/// script may change them with config_speedup.
		/// </summary>
		static float frameDeltaBeforeStart;
		static float updateIterationCountBeforeStart;

		/// <summary>
		/// Seconds yielded before click, drag, key_down and call_click act;
		/// set_wait_before_action_time changes it and nothing resets it between tests.
		/// </summary>
		static float waitBeforeActionTime = 2;

		/// <summary>
		/// When true, a missing texture also plays the failure alert at once instead of only
		/// flagging the test.
		/// </summary>
		public static bool DrawAttensionOnMissingTexture = false;
		/// <summary>
		/// These flags make the running test count as failed in OnTestStopped, which also clears
		/// them.
		/// </summary>
		static bool detectedMissingTexture = false;
		static bool detectedMissingAudioFile = false;
		static bool showState = false;
		/// <summary>
		/// Time of the last memory sample taken by CheckMemoryLeak.
		/// </summary>
		static DateTime checkStartedAt;

		/// <summary>
		/// Task handle of the active test; Fail disposes it to stop the script, and OnTestStopped
		/// treats null as nothing to report.
		/// </summary>
		static Task currentTask = null;

		private static readonly TimeSpan checkUpdatesInterval = TimeSpan.FromSeconds(2);

		/// <summary>
		/// Number of leak alerts raised so far; it is never reset, so once it reaches three, later
		/// samples above the threshold set memoryLeakDetected again without another alert.
		/// </summary>
		static int memoryLeakAlerts = 0;
		/// <summary>
		/// Compared against GC.GetTotalMemory divided by 1024.
		/// </summary>
		static long memoryLeakThreshold = 200000; // kilobytes
		/// <summary>
		/// Once true, CheckMemoryLeak stops sampling until OnTestStopped clears it after reporting.
		/// </summary>
		static bool memoryLeakDetected = false;

		static Test currentTest = null;
		static bool currentTestFailed = false;

		/// <summary>
		/// Shared boolean results that builtins hand back to scripts; their token is what the log
		/// lines print.
		/// </summary>
		static Lisp.SymbolNode falseNode = new Lisp.SymbolNode("false", 0, 0);
		static Lisp.SymbolNode trueNode = new Lisp.SymbolNode("true", 0, 0);

		/// <summary>
		/// Replaces Console.Out in its constructor and forwards all characters to the previous
		/// writer, raising OnWrite for whole strings so Init can scan console output for warnings.
		/// </summary>
		private class OutputScanner : TextWriter
		{
			readonly TextWriter originalConsoleWriter;

			public event Action<string> OnWrite;
			public OutputScanner()
			{
				originalConsoleWriter = Console.Out;
				Console.SetOut(this);
			}

			/// <summary>
			/// TextWriter routes string writes down to this per-character override, so output still
			/// reaches the previous writer after the string has been inspected.
			/// </summary>
			public override void Write(char value)
			{
				originalConsoleWriter.Write(value);
			}

			public override void Flush()
			{
				originalConsoleWriter.Flush();
			}

			public override void Write(string value)
			{
				// Substituting "<null>" lets OnWrite handlers call string methods such as
				// StartsWith without checking for null.
				if (value == null)
				{
					value = "<null>";
				}
				base.Write(value);
				OnWrite(value);
			}

			public override void WriteLine(string value)
			{
				if (value == null)
				{
					value = "<null>";
				}
				base.WriteLine(value);
				OnWrite(value);
			}

			public override System.Text.Encoding Encoding
			{
				get { return originalConsoleWriter.Encoding; }
			}
		}

		/// <summary>
		/// Must be called once before Update or any public entry point, since the other methods
		/// rely on the scenes, the interpreter and the task list created here.
		/// </summary>
		public static void Init()
		{
			lisp = new Lisp();
			flowScene = Node.CreateFromAssetBundle(
				"Testing/flow_tests",
				null, null
			) as Frame;
			testsScene = flowScene.FindNode("TestsGroup") as Frame;
			intrusionScene = flowScene.FindNode("IntrusionGroup") as Frame;
			clickProto = Node.CreateFromAssetBundle(
				"Testing/flow_click",
				null, null
			) as Frame;

			// The dialog starts detached; IntrusionTask inserts it into the world when needed, and
			// each button handler records the choice, releases the input restriction and detaches
			// it again.
			intrusionScene.Unlink();
			Action hideIntrusionScene = delegate ()
			{
				intrusionScene.Input.DerestrictScope();
				intrusionScene.Unlink();
			};
			intrusionScene["BtnAbort"].Clicked = delegate ()
			{
				intrusionAction = IntrusionAction.Abort;
				hideIntrusionScene();
			};
			intrusionScene["BtnSkip"].Clicked = delegate ()
			{
				intrusionAction = IntrusionAction.Skip;
				hideIntrusionScene();
			};
			intrusionScene["BtnRetry"].Clicked = delegate ()
			{
				intrusionAction = IntrusionAction.Retry;
				hideIntrusionScene();
			};

			// Builtins are registered before any script can be parsed or evaluated.
			ExtendLispEnv();
			tasks = new Lime.TaskList();
			// Constructing the scanner redirects the console immediately. "Missing audio file"
			// lines become test warnings and failure flags, and "[bot]" lines are copied into the
			// log buffer so they reach the server report.
			OutputScanner outputScanner = new OutputScanner();
			outputScanner.OnWrite += delegate (string str)
			{
				if (str.StartsWith("Missing audio file"))
				{
					lisp.Log("[WARNING]: " + str);
					detectedMissingAudioFile = true;
				}
				if (str.StartsWith("[bot]"))
				{
					lisp.LogToBuffer(str);
				}

			};
			Console.Write("TEST");

			// Missing textures are logged as warnings and flag the test unless the path is on the
			// exempt list in WillWarnAboutMissingTexture.
			Lime.TexturePool.TextureMissing += delegate (string path)
			{			
				if (WillWarnAboutMissingTexture(path))
				{
					lisp.Log(string.Format("[WARNING]: missing texture `{0}`", path));
					detectedMissingTexture = true;
					if (DrawAttensionOnMissingTexture)
					{
						AttractQAEngineer(fail: true);
					}
				}
			};
			// The overlay sits on layer 99 so it draws above the game, and its Id begins with
			// "SKIP" so FindSingleNodeByText never matches or descends into the test UI.
			Widget topLevelContainer = new Widget();
			topLevelContainer.Nodes.Add(flowScene);
			topLevelContainer.Layer = 99;
			topLevelContainer.Id = "SKIP_flow_testing";
			The.World.AddNode(topLevelContainer);

			// Popup strip with a translucent black background; its visibility follows the tests
			// scene and it turns red or yellow in OnTestStopped.
			popupText = new RichText();
			popupFrame = new Frame();
			popupFrame.Visible = false;
			Image background = new Image();
			popupFrame.AddNode(popupText);
			popupFrame.AddNode(background);
			popupText.Anchors = Anchors.LeftRightTopBottom;
			background.Anchors = Anchors.LeftRightTopBottom;
			popupFrame.X = 300;
			popupFrame.Size = new Vector2(800.0f, 40.0f);
			background.Blending = Blending.Alpha;
			background.Color = new Color4(0, 0, 0, 180);
			popupText.Text = "";
			popupText.Scale = new Vector2(1.5f, 1.5f);
			topLevelContainer.AddNode(popupFrame);
			lisp.onPrint = delegate (string t)
			{
				popupText.Text = t;
			};
			// The list view uses the "Items" frame; rows are cloned from the "ItemTemplate" node
			// in UpdateTestList.
			nodesListView = new ListView(flowScene["Items"] as Frame);
			Widget speedUpCheck = flowScene["CheckBoxFast"].AsWidget;
			speedUpCheck["Text"].Text = "Fast";
			speedUpCheckWidget = speedUpCheck["Check"];
			speedUpCheckWidget.Visible = SpeedUp;
			speedUpCheck.Clicked = delegate ()
			{
				SpeedUp = !SpeedUp;
			};

			// Stopping passes abort, which makes OnTestStopped skip the failure alert while still
			// recording the test as failed.
			flowScene["BtnStop"].Clicked = delegate ()
			{
				if (Running)
				{
					Fail("User cancelled", abort: true);
				}
			};
			// The "Time" and "Time2" animations act as busy indicators; LoadTests stops them, so a
			// failed download leaves them running.
			flowScene["BtnDownloadTests"].Clicked = delegate ()
			{
				flowScene["Time"].RunAnimation("Start");
				tasks.Add(LoadTestsFromServer());
			};

			flowScene["BtnDownloadBundle"].Clicked = delegate ()
			{
				flowScene["Time2"].RunAnimation("Start");
				tasks.Add(LoadTestsFromBundle());
			};
			flowScene["BtnInspector"].Clicked = delegate ()
			{
				tasks.Add(ShowNavigatorTask());
			};
			// The first memory sample happens one check interval after Init.
			checkStartedAt = TimeServer.GetTime();
		}

		// Do not emit missing texture warnings for these textures
		private static bool WillWarnAboutMissingTexture(string path)
		{
			var whiteTextures = new[] {"Shell/Logo/CN/Hand", "Shell/Logo/KR/Full", "Shell/Logo/JP/Full", "Shell/Logo/CN/Logo"};
			return !whiteTextures.Contains(path);
		}

		/// <summary>
		/// Each request is queued as a task, so the change happens on the next task update rather
		/// than immediately.
		/// </summary>
		public static void ToggleTestsScene()
		{
			tasks.Add(ToggleTestsSceneTask(!showState));
		}

		public static void ShowTestsScene()
		{
			tasks.Add(ToggleTestsSceneTask(true));
		}

		public static void HideTestsScene()
		{
			tasks.Add(ToggleTestsSceneTask(false));
		}



		/// <summary>
		/// Opens the tests scene, then builds a tree inspector over the whole world and inserts it
		/// at index 0 on layer 99; picking and current-item changes route to the handlers below.
		/// </summary>
		static IEnumerator<object> ShowNavigatorTask()
		{
			yield return ToggleTestsSceneTask(true);
			NodeTreeModel model = new NodeTreeModel();
			model.Root = The.World.GetRoot();
			treeInspector = new TreeInspector(model);
			treeInspector.baseRoot.Layer = 99;
			The.World.Nodes.Insert(0, treeInspector.baseRoot);
			treeInspector.OnPick = OnNavigatorPick;
			model.OnCurrent = OnModelCurrentItem;
		}

		/// <summary>
		/// Fits the inspector's "Highlight" widget over the chosen widget. The widget's rotation is
		/// read from where its transform sends the unit X axis, then removed from the matrix so the
		/// size comes out unrotated; for a widget turned a quarter turn, dir is (0, 1), angle is
		/// pi/2 and Rotation becomes 90 degrees.
		/// </summary>
		public static void OnModelCurrentItem(Node node)
		{
			var w = node as Widget;
			if (w == null)
			{
				return;
			}
			var c = treeInspector.baseRoot["Highlight"];
			c.Position = w.CalcPositionInSpaceOf(c.ParentWidget);
			var matrix = w.LocalToWorldTransform;
			var dir = (matrix.TransformVector(new Vector2(1, 0)) - matrix.T).Normalized;
			float angle = (float)Math.Atan2(dir.Y, dir.X);
			var rotation = Matrix32.RotationRough(-angle);
			matrix *= rotation;
			c.Size = (matrix.TransformVector(w.Size) - matrix.T);
			c.Rotation = 360.0f / (2.0f * Mathf.Pi) * angle;
			c.Pivot = w.Pivot;
		}

		/// <summary>
		/// Swaps in a flat model, then waits until Update sees the next touch start and clears
		/// picking. The nodes under touch 0 become the model's items, and the send coroutine is
		/// drained in place, so this step returns only once the request is done.
		/// </summary>
		static IEnumerable<object> OnNavigatorPick(TaskResult<ITreeInspectorModel> pickedModel)
		{
			WidgetFlatModel newModel = new WidgetFlatModel();
			pickedModel.Value = newModel;
			picking = true;
			while (picking)
			{
				yield return null;
			}
			newModel.OnCurrent = OnModelCurrentItem;
			newModel.Nodes = NodesUnderPosition(The.World, The.Window.Input.GetTouchPosition(0)).ToList();
			foreach (var _ in SendNodesToServer(newModel.Nodes))
			{
			}
		}

		/// <summary>
		/// Requests to the server carry JSON produced by Yuzu.
		/// </summary>
		static String SerializeObject(object obj)
		{
			return YuzuWrapper.WriteObjectToString(obj, YuzuWrapper.Format.JSON);
		}

		static T DeserializeObject<T>(String str) where T : class
		{
			return YuzuWrapper.ReadObjectFromString<T>(str);
		}

		/// <summary>
		/// Builds a text report with the mouse position on the first line and one "[Type] path$"
		/// line per node, then posts it with action "stash"; a successful response body is written
		/// to the log.
		/// </summary>
		static IEnumerable<object> SendNodesToServer(List<Node> nodes)
		{
			String message = "[MousePosition] " + Input.MousePosition.ToString() + "\n";
			foreach (Node node in nodes)
			{
				message += "[" + node.GetType() + "] " + node.CalcNodePath() + "$\n";
			}
			var data = new Dictionary<String, String> {
				{ "action", "stash" },
				{ "data", message }
			};
			var req = HTTP.Send(new HTTP.RequestSettings
			{
				URI = ServerAddress,
				Data = Encoding.UTF8.GetBytes(SerializeObject(data)),
				Method = "POST"
			});

			while (!req.IsDone)
			{
				yield return null;
			}
			if (HTTP.IsSuccess(req))
			{
				Logger.Write(Encoding.UTF8.GetString(req.Response.Data));
			}
		}

		/// <summary>
		/// Collects every ".txt" file under "Testing/Tests/", loads them one per frame, then
		/// replaces the test list.
		/// </summary>
		static IEnumerator<object> LoadTestsFromBundle()
		{
			var bundleTests = new Dictionary<string, string>();
			var files = (
				from path in Lime.AssetBundle.Current.EnumerateFiles()
				where path.StartsWith("Testing/Tests/")
				where path.EndsWith(".txt")
				select path
			).ToList();
			foreach (var file in files)
			{
				yield return LoadTestFromBundle(file, bundleTests);
			}
			LoadTests(bundleTests);
		}


		/// <summary>
		/// A missing file adds nothing, which callers detect with ContainsKey. Entries are keyed by
		/// bare file name, so two files with the same name in different subfolders make Add throw.
		/// Loading "utils.txt" also installs it as the interpreter's shared Utils.
		/// </summary>
		static IEnumerator<object> LoadTestFromBundle(
			string testPath, Dictionary<string, string> putToDict
		)
		{
			if (!Lime.AssetBundle.Current.FileExists(testPath))
			{
				yield break;
			}
			string testText;
			using (var stream = Lime.AssetBundle.Current.OpenFile(testPath))
			{
				testText = new StreamReader(stream).ReadToEnd();
			}
			var testName = Path.GetFileName(testPath);
			putToDict.Add(testName, testText);
			if (testName.Equals("utils.txt", StringComparison.InvariantCultureIgnoreCase))
			{
				lisp.Utils = testText;
			}
			Logger.Write(testPath);
			yield return null;
		}

		/// <summary>
		/// Expects a JSON object whose "data" member lists objects with a "test_name" field; each
		/// named script is then fetched in turn. A failed list request ends the task without
		/// touching the current test list.
		/// </summary>
		static IEnumerator<object> LoadTestsFromServer()
		{
			var docPath = Toolbox.GetDataDirectory(DataDirectoryType.Cache);
			var data = new Dictionary<String, String> {
				{ "action", "get_test_list" }
			};

			Logger.Write("send request");
			var rList = HTTP.Send(
				ServerAddress,
				"POST",
				Encoding.UTF8.GetBytes(SerializeObject(data))
			);

			Logger.Write("loading tests");

			while (!rList.IsDone)
			{
				yield return null;
			}
			Logger.Write("got responce");
			if (!HTTP.IsSuccess(rList))
			{
				yield break;
			}

			Logger.Write("responce success");

			var response = DeserializeObject<System.Object>(Encoding.UTF8.GetString(rList.Response.Data));
			var testTexts = new Dictionary<string, string>();

			// Cleared before the downloads so a "utils.txt" from the server, if listed, becomes
			// the only source of Utils.
			lisp.Utils = "";
			foreach (var item in (response as Dictionary<string, System.Object>)["data"] as IEnumerable)
			{
				yield return LoadTestFromServer(
					(item as Dictionary<string, System.Object>)["test_name"].ToString(),
					testTexts
				);
			}
			LoadTests(testTexts);

		}

		/// <summary>
		/// Posts a "get_test" request and stores the script text found under "data"; the indexer
		/// overwrites a previous entry of the same name, and a failed request leaves the dictionary
		/// unchanged.
		/// </summary>
		static IEnumerator<object> LoadTestFromServer(
			string testName, Dictionary<string, string> putToDict
		)
		{
			var data = new Dictionary<String, String> {
				{ "action", "get_test" },
				{ "test_name", testName }
			};
			var r = HTTP.Send(ServerAddress, "POST", Encoding.UTF8.GetBytes(SerializeObject(data)));
			while (!r.IsDone)
			{
				yield return null;
			}
			if (!HTTP.IsSuccess(r))
			{
				yield break;
			}
			var response = DeserializeObject<Dictionary<String, String>>(Encoding.UTF8.GetString(r.Response.Data));
			using (StreamReader sr = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(response["data"]))))
			{
				var testText = sr.ReadToEnd();
				putToDict[testName] = testText;
				if (testName.Equals("utils.txt", StringComparison.InvariantCultureIgnoreCase))
				{
					lisp.Utils = testText;
				}
			}
		}

		/// <summary>
		/// Passing fast sets the speed flag for the rest of the session; nothing here turns it back
		/// off.
		/// </summary>
		public static void LoadAndRunTestFromServer(string testName, bool fast)
		{
			if (fast)
			{
				speedUp = true;
			}
			tasks.Add(
				LoadAndRunTestTask(
					testName,
					LoadTestFromServer,
					"{0} test script is not found, "
					+ "please check your internet connection and script name"
				)
			);
		}

		/// <summary>
		/// The loader delegate prefixes "Testing/Tests/", so testName is a path relative to that
		/// folder, including its extension.
		/// </summary>
		public static void LoadAndRunTestFromBundle(string testName, bool fast)
		{
			if (fast)
			{
				speedUp = true;
			}
			tasks.Add(LoadAndRunTestTask(
				testName,
				delegate (string fileName, Dictionary<string, string> putToDict)
				{
					return LoadTestFromBundle("Testing/Tests/" + fileName, putToDict);
				},
				"{0} test script is not found in the bundle, please check script name"
			));
		}

		/// <summary>
		/// Loads "utils.txt" first only when no Utils are present, then the requested script, and
		/// shows the formatted message and stops if either is missing. The parsed script runs under
		/// the name as given.
		/// </summary>
		public static IEnumerator<object> LoadAndRunTestTask(
			string testName,
			Func<
				string,
				Dictionary<string, string>,
				IEnumerator<object>
			> onLoadTest,
			string unreachableTestMessageFormatted
		)
		{
			var toDict = new Dictionary<string, string>();
			if (string.IsNullOrEmpty(lisp.Utils))
			{
				yield return onLoadTest("utils.txt", toDict);
				if (!toDict.ContainsKey("utils.txt"))
				{
					new AlertDialog(
						string.Format(
							unreachableTestMessageFormatted, testName
						)
					);
					yield break;
				}
			}
			yield return onLoadTest(testName, toDict);
			if (!toDict.ContainsKey(testName))
			{
				new AlertDialog(
					string.Format(
						unreachableTestMessageFormatted, testName
					)
				);
				yield break;
			}

			var testNode = lisp.Parse(toDict[testName]);
			RunTest(
				new Test()
				{
					Name = testName,
					Node = testNode
				}
			);
		}

		/// <summary>
		/// Does nothing when already in the requested state. Showing pauses the running script, and
		/// hiding resumes it. If the scene animation is still playing the request is dropped
		/// without changing showState, and while shown, input is restricted to the overlay.
		/// </summary>
		static IEnumerator<object> ToggleTestsSceneTask(bool show = true)
		{
			if (show == showState)
			{
				yield break;
			}
			Lime.Debug.Write("tests: " + (show ? "Show" : "Hide"));
			if (!Paused & show)
			{
				Paused = true;
			}
			if (!testsScene.IsStopped)
			{
				yield break;
			}
			tasks.Add(AnimShowHide(!show));
			showState = show;
			popupFrame.Visible = showState;
			if (showState)
			{
				flowScene.Input.RestrictScope();
			}
			else
			{
				flowScene.Input.DerestrictScope();
			}
			if (Paused & !showState)
			{
				Paused = false;
			}
		}
		/// <summary>
		/// The parameter shadows the field: true plays "Hide". After yielding the scene to the task
		/// list, it switches the arrow label, which is HTML-escaped for RichText.
		/// </summary>
		static IEnumerator<object> AnimShowHide(bool showState)
		{
			testsScene.RunAnimation(showState ? "Hide" : "Show");
			yield return testsScene;
			(flowScene.FindNode("Text") as RichText)
				.Text = showState ? "&gt;&gt;" : "&lt;&lt;";
		}

		static void AttractQAEngineer(bool fail = true)
		{
			tasks.Add(AttractQAEngineerTask(fail));
		}

		/// <summary>
		/// True when no alert has played yet or the last jingle has finished.
		/// </summary>
		static bool IsAlertReady()
		{
			return alertSound == null || alertSound.IsStopped;
		}

		/// <summary>
		/// Saves the current music, silences it, plays the fail or win jingle, and restores the
		/// music once the jingle stops.
		/// </summary>
		static IEnumerator<object> PlayAlertTask(bool fail = true)
		{
			string sound = fail ? "JingleGameOver" : "Win";
			The.SoundManager.PushMusic();
			The.SoundManager.StopMusic(0);
			alertSound = The.SoundManager.PlayJingle(sound);
			while (!alertSound.IsStopped)
			{
				yield return null;
			}
			The.SoundManager.PopMusic();
		}

		/// <summary>
		/// Starts an alert only when none is playing, and while it plays vibrates the device for
		/// 800 ms each frame if the app holds the vibrate permission.
		/// </summary>
		static IEnumerator<object> AttractQAEngineerTask(bool fail = true)
		{
			if (IsAlertReady())
			{
				tasks.Add(PlayAlertTask(fail));
				if (CheckPermission("android.permission.VIBRATE"))
				{
					while (!alertSound.IsStopped)
					{
						Android.OS.Vibrator vibrator = (Android.OS.Vibrator)ActivityDelegate.Instance.Activity.GetSystemService(Android.Content.Context.VibratorService);
						vibrator.Vibrate(800);
						yield return null;
					}
				}
				yield return null;
			}
		}

		/// <summary>
		/// Avoids repeating the maker: manufacturer "Maker" with model "Maker X1" gives "Maker X1",
		/// while model "X1" gives "Maker X1" too.
		/// </summary>
		static string GetDeviceName()
		{
			var manufacturer = Android.OS.Build.Manufacturer;
			var model = Android.OS.Build.Model;
			if (model.StartsWith(manufacturer))
			{
				return model;
			}
			return manufacturer + " " + model;
		}

		/// <summary>
		/// Reports the end of the active test; once it has reset currentTask, any further call
		/// returns at the first check.
		/// </summary>
		static void OnTestStopped(bool abort = false)
		{
			if (currentTest == null || currentTask == null)
			{
				return;
			}
			// Warnings and missing assets also count as failure here, although the Pass/Fail word
			// sent in the result name reflects only currentTestFailed and WarningsPresent.
			bool failed = (
				currentTestFailed
				|| lisp.WarningsPresent
				|| detectedMissingTexture
				|| detectedMissingAudioFile
			);
			// show and play animation
			var pickedItem = tests.IndexOf(currentTest);
			if (pickedItem >= 0)
			{
				var result = nodesListView[pickedItem].FindNode("Result").AsWidget;
				result.Visible = true;
				result.RunAnimation(failed ? "Fail" : "Pass");
			}
			if (failed)
			{
				popupFrame.Color = new Color4(255, 0, 0, 255);
				popupText.Text = "THERE WERE WARNINGS";
				if (!abort)
				{
					// An aborted test is still reported as failed but plays no alert; a pass
					// always plays the win jingle.
					AttractQAEngineer(fail : true);
				}
			}
			else
			{
				popupFrame.Color = new Color4(255, 255, 0, 255);
				popupText.Text = "";
				AttractQAEngineer(fail : false);
			}
			var end = DateTime.Now;
			// Days are folded into hours, so 1 day 2 hours 3 minutes 4 seconds shows as "26h 3m
			// 4s".
			var elapsed = end - startTime;
			string duration = string.Format(
				"{0}h {1}m {2}s",
				elapsed.Days * 24 + elapsed.Hours,
				elapsed.Minutes,
				elapsed.Seconds
			);
			string stats
				= string.Format("{0}: {1}\n", "[StartTime] ", startTime.ToString("HH:mm:ss"))
				+ string.Format("{0}: {1}\n", "[EndTime]   ", end.ToString("HH:mm:ss"))
				+ string.Format("{0}: {1}\n", "[Duration]  ", duration)
				+ string.Format("{0}: delta =  {1}, update = {2}\n", "[StartWith] ", frameDeltaBeforeStart, updateIterationCountBeforeStart);
				

			// log result to sever
			var data = new Dictionary<String, String>() {
				{ "action", "log_test" },
				{ "test_name",
					string.Format(
						"{0}#{1}{2}{6}{3}#{4}#{5}",
						currentTest.Name,
						(currentTestFailed || lisp.WarningsPresent) ? "Fail" : "Pass",
						detectedMissingTexture ? "#MissingTexture" : "",
						memoryLeakDetected ? "#MemoryLeak" : "",
						Application.Platform,
						GetDeviceName(),
						detectedMissingAudioFile ? "#MissingAudioFile" : ""
					)
				},
				{ "data", stats +
						lisp.LogBuffer 
				}
			};
			// Flags are cleared before the post, so the next test starts clean; the request is
			// sent without waiting for its result.
			detectedMissingAudioFile = detectedMissingTexture = memoryLeakDetected = currentTestFailed = false;
			HTTP.Send(ServerAddress, "POST", SerializeObject(data));
			currentTask = null;
			Paused = false;
			Running = false;
			lisp.LogBuffer = "";
			FrameDeltaTime = defaultFrameDeltaTime;
			UpdateIterationCount = defaultUpdateInterationCount;
		}

		/// <summary>
		/// Plays the fail alert and shows the dialog centred on layer 99 with input restricted to
		/// it, polling about once per 16 ms until a button is pressed. Abort fails the test; Retry
		/// waits ten seconds at normal speed, turns speed-up on and re-runs the interpreter's last
		/// function, passing its values through; Skip lets the calling builtin carry on.
		/// </summary>
		static IEnumerable<object> IntrusionTask(string message)
		{
			AttractQAEngineer(fail : true);
			The.World.Nodes.Insert(0, intrusionScene);
			intrusionScene.Position = The.World.GlobalCenter;
			intrusionScene.Layer = 99;
			intrusionScene.Input.RestrictScope();
			intrusionScene["TextFailMessage"].Text = message;
			intrusionAction = IntrusionAction.None;
			while (intrusionAction == IntrusionAction.None)
			{
				yield return 0.016f;
			}
			switch (intrusionAction)
			{
				case IntrusionAction.Abort:
					Fail(message, true);
					break;
				case IntrusionAction.Retry:
					SpeedUp = false;
					yield return 10f;
					SpeedUp = true;
					foreach (var _ in lisp.ReevalLastFun())
					{
						yield return _;
					}
					break;
				case IntrusionAction.Skip:
				default:
					break;
			}
		}

		/// <summary>
		/// Asks the Android context whether this process has been granted the named permission.
		/// </summary>
		static bool CheckPermission(string permission)
		{
			return ActivityDelegate.Instance.Activity.ApplicationContext.CheckCallingOrSelfPermission(permission) == Android.Content.PM.Permission.Granted;
		}

		/// <summary>
		/// The wake lock keeps the screen on for a long unattended run. It is released when the
		/// wrapped task completes or when this iterator is disposed.
		/// </summary>
		static IEnumerator<object> WakeLockWrap(IEnumerator<object> task)
		{
			// Without the permission the task still runs, just without a wake lock.
			if (CheckPermission("android.permission.WAKE_LOCK"))
			{
				Android.OS.PowerManager powerMgr = (Android.OS.PowerManager)ActivityDelegate.Instance.Activity.GetSystemService(Android.Content.Context.PowerService);
				Android.OS.PowerManager.WakeLock wakeLock = powerMgr.NewWakeLock(Android.OS.WakeLockFlags.Full, "TestingWakeLockTag");
				wakeLock.Acquire();
				try
				{
					yield return task;
				}
				finally
				{
					wakeLock.Release();
				}
			}
			else
			{
				yield return task;
			}
		}

		/// <summary>
		/// Snapshots speed settings and the start time, clears warnings, then steps the script by
		/// hand. While paused it waits one second per check without advancing. Only values that
		/// Lisp.IsNumber accepts are passed to the task list as waits; any other value leads
		/// straight to the next MoveNext.
		/// </summary>
		static IEnumerator<object> WrapEval(IEnumerable<object> eval)
		{
			startTime = DateTime.Now;
			frameDeltaBeforeStart = FrameDeltaTime;
			updateIterationCountBeforeStart = UpdateIterationCount;
			lisp.WarningsPresent = false;
			var e = eval.GetEnumerator();
			for (bool stop = false; !stop;)
			{
				if (Paused)
				{
					yield return 1.0f;
					continue;
				}

				try
				{
					stop = !e.MoveNext();
				}
				catch (Exception ex)
				{
					stop = true;
					Fail(ex.ToString(), false);
				}
				if (!stop && Lisp.IsNumber(e.Current))
				{
					yield return e.Current;
				}

			}
			OnTestStopped();
			ShowTestsScene();
		}



		/// <summary>
		/// Replaces the whole list; scripts that fail to parse are logged and left out, and the
		/// rest are sorted by name before the rows are rebuilt.
		/// </summary>
		static void LoadTests(
			Dictionary<string, string> testTexts
		)
		{
			tests.Clear();
			foreach (var kv in testTexts)
			{
				try
				{
					var testNode = lisp.Parse(kv.Value);

					tests.Add(
						new Test()
						{
							Name = Path.GetFileNameWithoutExtension(kv.Key),
							Node = testNode
						}
					);
				}
				catch (System.Exception e)
				{
					Logger.Write(kv.Key + " load test error:\n" + e.ToString());
				}
			}
			tests = tests.OrderBy(t => t.Name).ToList();
			UpdateTestList();
			flowScene["Time"].IsRunning = false;
			flowScene["Time2"].IsRunning = false;			
		}

		/// <summary>
		/// Logs the message with the script's code position and shows it. When a test is active its
		/// task is disposed and it is marked failed before being reported, and the tests scene is
		/// shown again.
		/// </summary>
		static void Fail(string message = null, bool abort = false)
		{
			if (message != null)
			{
				lisp.Log("[ERROR]:" + lisp.AddCodePosition(message));
				popupText.Text = message;
			}
			if (currentTask != null)
			{
				currentTask.Dispose();
				currentTestFailed = true;
			}
			OnTestStopped(abort);
			ShowTestsScene();
		}

		/// <summary>
		/// Names the current script function so the message shows which step could not find the
		/// widget.
		/// </summary>
		static string CantFindMsg(string name)
		{
			return string.Format("{0}: Unable to find widget: {1}", lisp.CurrentLambdaName(), name);
		}

		/// <summary>
		/// An active test is failed first. The hide request is queued, then Running and currentTest
		/// are set before the script task is added, which wraps evaluation in WrapEval and the wake
		/// lock.
		/// </summary>
		static void RunTest(Test test)
		{
			if (Running)
			{
				Fail();
			}
			HideTestsScene();
			popupFrame.Visible = true;
			Running = true;
			currentTest = test;
			currentTask = tasks.Add(WakeLockWrap(WrapEval(lisp.Eval(test.Node))));
		}



		/// <summary>
		/// Must be called every frame. Tasks run first, then recorded input advances only for an
		/// active, unpaused test. F7 toggles the tests scene when cheats are enabled, and F8 prints
		/// and posts every node under the pointer.
		/// </summary>
		public static void Update(float dt)
		{
			tasks.Update(dt);

			if (Running && !Paused)
			{
				InputRecorder.Update(dt);
			}

			if (picking && The.Window.Input.WasTouchBegan(0))
			{
				picking = false;
			}
			if (WasTestsHotspotClicked())
			{
				ToggleTestsScene();
			}

			if (The.Window.Input.WasKeyPressed(Key.F8))
			{
				List<Node> nodes = NodesUnderPosition(The.World, The.Window.Input.GetTouchPosition(0)).ToList();
				foreach (Node node in nodes)
				{
					System.Console.WriteLine(node.CalcNodePath());
				}
				foreach (var _ in SendNodesToServer(nodes)) ; // unroll sending coroutine
			}
			CheckMemoryLeak();
		}

		/// <summary>
		/// Runs at most once per two seconds and stops after a leak is confirmed. Memory is
		/// measured in KB; each sample above the threshold while no alert is playing raises an
		/// alert, with only the first written to the test log. For example, three samples of 250000
		/// KB raise three alerts and then set memoryLeakDetected.
		/// </summary>
		private static void CheckMemoryLeak()
		{
			var now = TimeServer.GetTime();
			if (memoryLeakDetected)
			{
				return;
			}
			if (now - checkStartedAt <= checkUpdatesInterval)
			{
				return;
			}
			checkStartedAt = now;
			var memoryUsage = GC.GetTotalMemory(false) / 1024;
			if (memoryUsage > memoryLeakThreshold)
			{
				if (memoryLeakAlerts < 3 && IsAlertReady())
				{
					var message = string.Format("[MemoryLeak]: detected possible memory leak: {0} Kb", memoryUsage);
					if (memoryLeakAlerts == 0)
					{
						lisp.Log(message);
					}
					memoryLeakAlerts += 1;
					AttractQAEngineer(fail : true);
					Logger.Write(message);
				}
				if (memoryLeakAlerts >= 3)
				{
					memoryLeakDetected = true;
				}
			}
		}

		/// <summary>
		/// The tests hotspot is the F7 key, available only when cheats are enabled.
		/// </summary>
		private static bool WasTestsHotspotClicked()
		{
			return Globals.CheatsEnabled && The.Window.Input.WasKeyPressed(Key.F7);
		}

		/// <summary>
		/// Walks depth first and yields a node before its children. A Viewport3D is not walked as
		/// 2D: its meshes are ray-tested with HitTestTarget forced on and then restored, and each
		/// widget adapter hit by the ray has the hit point mapped into its local space, with Y
		/// flipped and Z dropped, before its widget is searched with that 2D point.
		/// </summary>
		static IEnumerable<Node> NodesUnderPosition(Node next, Vector2 position)
		{
			if (next != null)
			{
				var vp = next as Viewport3D;
				if (vp != null)
				{
					foreach (Mesh3D mesh in vp.Descendants.OfType<Mesh3D>())
					{
						HitTestArgs args = new HitTestArgs(vp.ScreenPointToRay(position));
						bool hitTestTarget = mesh.HitTestTarget;
						mesh.HitTestTarget = true;
						if (DefaultPresenter.Instance.PartialHitTest(mesh, ref args))
						{
							yield return mesh;
						}
						mesh.HitTestTarget = hitTestTarget;
					}
					foreach (WidgetAdapter3D wa in vp.Descendants.OfType<WidgetAdapter3D>())
					{
						var plane = wa.GetPlane();
						var ray = vp.ScreenPointToRay(position);
						var result = ray.Intersects(plane);
						if (result != null)
						{
							Matrix44 matrix = wa.GlobalTransform;
							matrix = matrix.CalcInverted();
							Vector3 pointIn3D = ray.Position + ray.Direction * result.Value;
							var point3d = matrix.TransformVector(pointIn3D) * new Vector3(1, -1, 0);
							Vector2 pointIn2D = new Vector2(point3d.X, point3d.Y);
							foreach (Node node in NodesUnderPosition(wa.Widget, pointIn2D))
							{
								yield return node;
							}
						}
					}
				}
				else
				{
					if (next.AsWidget != null && next.AsWidget.LocalHitTest(position))
					{
						yield return next;
					}
					foreach (Node child in next.Nodes)
					{
						foreach (Node node in NodesUnderPosition(child, position))
						{
							yield return node;
						}
					}
				}
			}
		}


		/// <summary>
		/// Clones the template once per test and stacks the rows 32 units apart starting at 32, so
		/// row 2 sits at Y = 96. The loop index is copied so each row's click runs its own test.
		/// </summary>
		static void UpdateTestList()
		{
			var row = flowScene.FindNode("ItemTemplate").AsWidget;
			nodesListView.Clear();
			for (int i = 0; i < tests.Count; i++)
			{
				Widget item = row.Clone().AsWidget;
				nodesListView.Add(item);

				item.Y = 32 * i + 32;
				(item.FindNode("Text") as RichText).Text = tests[i].Name;
				int iClone = i;
				item.Clicked = delegate ()
				{
					RunTest(tests[iClone]);
				};
			}
		}

		/// <summary>
		/// Returns the first node, depth first from the world root, whose Id is set, does not start
		/// with "SKIP", and whose lower-cased path matches the lower-cased search text as a regex.
		/// Subtrees whose root Id starts with "SKIP" are never entered. An empty search returns
		/// null, and an exception while testing a node is logged and stops the search below that
		/// node.
		/// </summary>
		public static Node FindSingleNodeByText(string searchText)
		{
			if (searchText.Length == 0)
			{
				return null;
			}
			Node r = null;
			Action<Node> walker = null;
			walker = delegate (Node next)
			{
				try
				{
					if (
					next.Id != null &&
					!next.Id.StartsWith("SKIP") &&
					Regex.Match(
							next.CalcNodePath().ToLower(),
							searchText.ToLower()
						).Success
				)
					{
						r = next;
						return;
					}
				}
				catch (Exception ex)
				{
					Logger.Write(ex.ToString());
					return;
				}

				for (int i = 0; r == null && i < next.Nodes.Count; i++)
				{
					Node child = next.Nodes[i];
					if (child.Id == null || !child.Id.StartsWith("SKIP"))
					{
						walker(child);
					}
				}
			};
			walker(The.World);
			return r;
		}

		/// <summary>
		/// A thrown Lisp.Exception ends the script through WrapEval, which fails the test.
		/// </summary>
		static void AssertArgCount(List<Lisp.Node> l, int expectedCount)
		{
			if (l.Count != expectedCount)
			{
				throw new Lisp.Exception(
					lisp,
					string.Format(
						"Function expects {0} argument(s) instead of {1} provided",
						expectedCount, l.Count
					)
				);
			}
		}

		static void AsserNotNull(object o, string name)
		{
			if (o == null)
			{
				throw new Lisp.Exception(
					lisp,
					string.Format(
						"{0} is null",
						name
					)
				);
			}
		}

		/// <summary>
		/// Runs the named cheat synchronously and always reports true.
		/// </summary>
		static IEnumerable<object> CallCheatImpl(List<Lisp.Node> l)
		{
			Menu.Cheat(l[0].AsSymbol.token);
			yield return trueNode;
		}

		/// <summary>
		/// Returns every cheat name as a symbol, in the order given by the menu.
		/// </summary>
		static IEnumerable<object> CheatListImpl(List<Lisp.Node> l)
		{
			var cheats = Menu.GetCheatList();
			var result = new Lisp.ListNode(lisp);
			result.items = cheats.Select(n => new Lisp.SymbolNode(lisp, n)).Cast<Lisp.Node>().ToList();
			yield return result;
		}

		/// <summary>
		/// Waits before acting, polls for the widget within the default timeout, and optionally
		/// waits the seconds given as a second argument. A Button gets its Clicked handler called
		/// directly, without simulated input; any other node type throws; a missing widget opens
		/// the intrusion dialog.
		/// </summary>
		static IEnumerable<object> CallClickImpl(List<Lisp.Node> l)
		{
			yield return waitBeforeActionTime;
			string name = l.First().AsSymbol.token;
			float timeout = defaultTimeout;
			float delta = defaultDeltaTimeout;
			while (timeout > 0 && FindSingleNodeByText(name) == null)
			{
				yield return delta;
				timeout -= delta;
			}

			if (l.Count > 1)
			{
				yield return float.Parse(l[1].AsSymbol.token);
			}
			Node node = FindSingleNodeByText(name);
			if (node == null)
			{
				foreach (var _ in IntrusionTask(CantFindMsg(name)))
				{
					yield return _;
				}
			}
			else if (node is Button)
			{
				(node as Button).Clicked();
			}
			else
			{
				throw new Lisp.Exception(lisp, "cheat: {0} is not a Button instance", name);
			}
			yield return trueNode;
		}

		/// <summary>
		/// Accepts either two numbers as a screen point or a widget name with an optional extra
		/// wait in seconds. The click is replayed through InputRecorder as a press on frame 0 and a
		/// release on frame 1 for both mouse and touch, and the task waits until playback ends.
		/// When the widget is not found, nothing is clicked and no result is yielded.
		/// </summary>
		static IEnumerable<object> ClickImpl(List<Lisp.Node> l)
		{
			yield return waitBeforeActionTime;
			Vector2 wp = new Vector2();
			bool fail = false;
			float x, y;
			if (float.TryParse(l[0].AsSymbol.token, out x)
				&& float.TryParse(l[1].AsSymbol.token, out y))
			{
				wp = new Vector2(x, y);
			}
			else
			{
				string name = l.First().AsSymbol.token;
				float timeout = defaultTimeout;
				float delta = defaultDeltaTimeout;
				while (timeout > 0 && FindSingleNodeByText(name) == null)
				{
					yield return delta;
					timeout -= delta;
				}

				if (l.Count > 1)
				{
					yield return float.Parse(l[1].AsSymbol.token);
				}
				Node node = FindSingleNodeByText(name);
				if (node == null)
				{
					foreach (var _ in IntrusionTask(CantFindMsg(name)))
					{
						yield return _;
					}
					fail = true;
				}
				else
				{
					wp = node.GetGlobalCenterEx();
					lisp.Log(string.Format("Clicking `{0}`", name));
				}
			}
			if (!fail)
			{
				InputRecorder.Actions = new List<InputAction>()
				{
					new InputAction(){F = 0, Key = (int) Lime.Key.Mouse0, P = wp, Type = InputActionType.Press},
					new InputAction(){F = 1, Key = (int) Lime.Key.Mouse0, P = wp, Type = InputActionType.Release},
					new InputAction(){F = 0, Key = (int) Lime.Key.Touch0, P = wp, Type = InputActionType.Press},
					new InputAction(){F = 1, Key = (int) Lime.Key.Touch0, P = wp, Type = InputActionType.Release},
				};
				InputRecorder.Playing = true;
				InputRecorder.OnClick = InputRecorder_OnClick;
				while (InputRecorder.Playing)
				{
					yield return null;
				}
				lisp.Log(string.Format("Clicked `{0}`", wp));
				yield return trueNode;
			}
		}

		/// <summary>
		/// Parses with the invariant culture, so coordinates must use a dot as decimal separator
		/// regardless of device locale.
		/// </summary>
		static IEnumerable<object> ClickXYImpl(List<Lisp.Node> l)
		{
			if (l.Count != 2)
			{
				throw new Lisp.Exception(lisp, "click_xy accepts two arguments exactly");
			}
			var pos = new Vector2(
				float.Parse(l[0].AsSymbol.token, System.Globalization.CultureInfo.InvariantCulture),
				float.Parse(l[1].AsSymbol.token, System.Globalization.CultureInfo.InvariantCulture)
			);
			InputRecorder.Actions = new List<InputAction>()
			{
				new InputAction(){F = 0, Key = (int) Lime.Key.Mouse0, P = pos, Type = InputActionType.Press},
				new InputAction(){F = 1, Key = (int) Lime.Key.Mouse0, P = pos, Type = InputActionType.Release},
				new InputAction(){F = 0, Key = (int) Lime.Key.Touch0, P = pos, Type = InputActionType.Press},
				new InputAction(){F = 1, Key = (int) Lime.Key.Touch0, P = pos, Type = InputActionType.Release},
			};
			InputRecorder.Playing = true;
			InputRecorder.OnClick = InputRecorder_OnClick;
			while (InputRecorder.Playing)
			{
				yield return null;
			}
			lisp.Log(string.Format("Clicked X:`{0}`,Y:`{1}`", pos.X, pos.Y));
			yield return trueNode;
		}

		/// <summary>
		/// Each marker plays its "Start" animation and disposes itself when the animation stops; it
		/// is added to the overlay, so it draws above the game.
		/// </summary>
		static void InputRecorder_OnClick(Lime.Vector2 vector2)
		{
			var click = clickProto.Clone<Frame>();
			click.Position = vector2;
			click.RunAnimation("Start");
			click.AnimationStopped += click.UnlinkAndDispose;
			flowScene.AddNode(click);
		}


		/// <summary>
		/// The number is yielded as a wait in seconds, which WrapEval passes on to the task list.
		/// </summary>
		static IEnumerable<object> WaitImpl(List<Lisp.Node> l)
		{
			var timeout = float.Parse(l.First().AsSymbol.token);
			yield return timeout;
			yield return trueNode;
		}

		/// <summary>
		/// Optional second and third arguments override the timeout and polling step. At least one
		/// step is always waited, even when the widget is found on the first check; with timeout 1
		/// and step 0.5 it checks twice at most. The result is true or false rather than a failure,
		/// and a full garbage collection runs before returning.
		/// </summary>
		static IEnumerable<object> AwaitImpl(List<Lisp.Node> l)
		{
			string name = l[0].AsSymbol.token;
			float timeout = defaultTimeout;
			float delta = defaultDeltaTimeout;
			if (l.Count > 1)
			{
				timeout = l[1].AsSymbol.ToFloat();
			}
			if (l.Count > 2)
			{
				delta = l[2].AsSymbol.ToFloat();
			}
			Node node = null;
			for (; ; )
			{
				node = FindSingleNodeByText(name);
				yield return delta;
				timeout -= delta;
				if (node != null || timeout <= 0)
				{
					break;
				}
			}
			var r = node != null ? trueNode : falseNode;
			GC.Collect();
			lisp.Log(string.Format("Await for {0} returned {1}", name, r.token));
			yield return r;
		}

		/// <summary>
		/// Returns the localized text of a RichText or SimpleText. A RichText with a parse error
		/// also logs a warning. Another node type opens the intrusion dialog and then yields false;
		/// a missing widget only opens the dialog.
		/// </summary>
		static IEnumerable<object> TextImpl(List<Lisp.Node> l)
		{
			string name = l[0].AsSymbol.token;
			Node w = FindSingleNodeByText(name);
			if (w == null)
			{
				foreach (var _ in IntrusionTask(CantFindMsg(name)))
				{
					yield return _;
				}
			}
			else
			{
				Lisp.SymbolNode r = null;
				RichText rt = w as RichText;
				if (rt == null)
				{
					SimpleText st = w as SimpleText;
					if (st == null)
					{
						foreach (var _ in IntrusionTask(CantFindMsg(name)))
						{
							yield return _;
						}
					}
					else
					{
						r = new Lisp.SymbolNode(lisp, st.Text.Localize());
					}
				}
				else
				{
					r = new Lisp.SymbolNode(lisp, rt.Text.Localize());
					if (!string.IsNullOrEmpty(rt.ErrorMessage))
					{
						lisp.Log(string.Format("[WARNING]:Error {0} in string: {1}", rt.ErrorMessage, rt.Text.Localize()));
					}
				}
				if (r != null)
				{
					lisp.Log(string.Format("Text of `{0}` is `{1}`", name, r.token));
					yield return r;
				}
				else
				{
					yield return falseNode;
				}
			}
		}

		/// <summary>
		/// With no argument the message is an empty string, which is still logged and shown because
		/// only null is skipped.
		/// </summary>
		static IEnumerable<object> FailImpl(List<Lisp.Node> l)
		{
			Fail(l.Count > 0 ? l[0].AsSymbol.token : "");
			yield return trueNode;
		}

		static IEnumerable<object> IsSpeedupImpl(List<Lisp.Node> l)
		{
			yield return SpeedUp ? trueNode : falseNode;
		}

		/// <summary>
		/// bool.Parse accepts only "true" or "false" in any case; other text throws and fails the
		/// test.
		/// </summary>
		static IEnumerable<object> SetSpeedUpImpl(List<Lisp.Node> l)
		{
			string val = l[0].AsSymbol.token;
			SpeedUp = bool.Parse(val);
			yield return trueNode;
		}

		/// <summary>
		/// A widget counts as visible only if it is globally visible and its color alpha is above
		/// 10, so nearly transparent widgets report false.
		/// </summary>
		static IEnumerable<object> VisibleImpl(List<Lisp.Node> l)
		{
			string name = l[0].AsSymbol.token;
			Node wadget = FindSingleNodeByText(name);
			if (wadget == null)
			{
				foreach (Object _ in IntrusionTask(CantFindMsg(name)))
				{
					yield return _;
				}
			}
			else
			{
				var r = wadget.AsWidget.GloballyVisible && (wadget.AsWidget.Color.A > defaultUpdateInterationCount) ? trueNode : falseNode;
				lisp.Log(string.Format("Visible for {0} returned {1}", name, r.token));
				yield return r;
			}
		}

		/// <summary>
		/// Returns the widget's global centre as two symbols, formatted with the current culture's
		/// ToString.
		/// </summary>
		static IEnumerable<object> PositionImpl(List<Lisp.Node> l)
		{
			if (l.Count != 1)
			{
				throw new Lisp.Exception(
					lisp,
					"wrong number of aruments to `position`"
				);
			}
			string name = l[0].AsSymbol.token;
			Node node = FindSingleNodeByText(name);
			if (node == null)
			{
				foreach (var _ in IntrusionTask(CantFindMsg(name)))
				{
					yield return _;
				}
			}
			else
			{
				Widget widget = node.AsWidget;
				Lisp.ListNode r = new Lisp.ListNode(lisp);
				r.items.Add(
					new Lisp.SymbolNode(lisp, widget.GlobalCenter.X.ToString())
				);
				r.items.Add(
					new Lisp.SymbolNode(lisp, widget.GlobalCenter.Y.ToString())
				);
				lisp.Log(string.Format("Position for {0} returned {1}:{2}", name, r[0].ToString(), r[1].ToString()));
				yield return r;
			}
		}

		/// <summary>
		/// Evaluates another loaded test inline, passing its yields through, so it shares the
		/// current run's state, timers and log; names are matched exactly as listed.
		/// </summary>
		static IEnumerable<object> StartTestImpl(List<Lisp.Node> l)
		{
			if (l.Count != 1)
			{
				throw new Lisp.Exception(
					lisp,
					"wrong number of aruments to `start_test`"
				);
			}
			string name = l[0].AsSymbol.token;
			Test t = tests.Find(x => x.Name == name);
			if (t == null)
			{
				throw new Lisp.Exception(
					lisp,
					"test '{0}' is unknown",
					name
				);
			}
			foreach (var x in lisp.Eval(t.Node))
			{
				yield return x;
			}
		}

		/// <summary>
		/// The script blocks here until the tests scene is hidden, which clears Paused; WrapEval
		/// also stops stepping this loop while paused.
		/// </summary>
		static IEnumerable<object> PauseImpl(List<Lisp.Node> l)
		{
			Paused = true;
			popupText.Text = "PAUSED";
			ShowTestsScene();
			while (Paused)
			{
				yield return 1.0f;
			}
			yield return trueNode;
		}

		/// <summary>
		/// Matches the name case-insensitively against every key the engine enumerates; an unknown
		/// name is logged and no key state changes.
		/// </summary>
		static void SetupKeyUpDownActions(string keyName, bool press)
		{
			Key? key = null;
			foreach (Key supportedKey in Key.Enumerate())
			{
				if (keyName.ToLower() == supportedKey.ToString().ToLower())
				{
					key = supportedKey;
					break;
				}
			}
			if (!key.HasValue)
			{
				lisp.Log(string.Format("Wrong key {0}.", keyName));
				return;
			}
			Application.Input.Simulator.SetKeyState(key.Value, press);
		}

		/// <summary>
		/// Waits before pressing, and yields the argument list itself as the result; key_up below
		/// releases without waiting.
		/// </summary>
		static IEnumerable<object> KeyDownImpl(List<Lisp.Node> l)
		{
			yield return waitBeforeActionTime;
			SetupKeyUpDownActions(l[0].AsSymbol.token, true);
			yield return l;
		}

		static IEnumerable<object> KeyUpImpl(List<Lisp.Node> l)
		{
			SetupKeyUpDownActions(l[0].AsSymbol.token, false);
			yield return l;
		}

		static IEnumerable<object> SetWaitBeforeActionTimeImpl(List<Lisp.Node> l)
		{
			waitBeforeActionTime = l[0].AsSymbol.ToFloat();
			yield return trueNode;
		}

		/// <summary>
		/// Width and height are rounded to whole units before being returned as symbols.
		/// </summary>
		static IEnumerable<object> ScreenWidthImpl(List<Lisp.Node> l)
		{
			yield return new Lisp.SymbolNode(lisp, The.World.Width.Round().ToString());
		}

		static IEnumerable<object> ScreenHeightImpl(List<Lisp.Node> l)
		{
			yield return new Lisp.SymbolNode(lisp, The.World.Height.Round().ToString());
		}

		/// <summary>
		/// Takes two widget names or four coordinates. The drag presses at the start on frame 0,
		/// adds one move per 16 units of distance, interpolated from the start up to (count - 1) /
		/// count of the way, and releases at the end one frame later; a 100-unit drag gives 6 moves
		/// on frames 1 to 6 and a release on frame 7. If a widget is missing, the intrusion dialog
		/// opens and nothing is dragged.
		/// </summary>
		static IEnumerable<object> DragImpl(List<Lisp.Node> l)
		{
			yield return waitBeforeActionTime;
			Vector2? wp0 = null, wp1 = null;
			if (l.Count == 2)
			{
				string name0 = l[0].AsSymbol.token;
				string name1 = l[1].AsSymbol.token;
				Node node0 = FindSingleNodeByText(name0);
				Node node1 = FindSingleNodeByText(name1);
				if (node0 == null || node1 == null)
				{
					foreach (var _ in IntrusionTask(CantFindMsg(name0 + " or " + name1)))
					{
						yield return _;
					}
				}
				else
				{
					wp0 = node0.GetGlobalCenterEx();
					wp1 = node1.GetGlobalCenterEx();
				}
			}
			else if (l.Count == 4)
			{
				wp0 = new Vector2(l[0].AsSymbol.ToFloat(), l[1].AsSymbol.ToFloat());
				wp1 = new Vector2(l[2].AsSymbol.ToFloat(), l[3].AsSymbol.ToFloat());
			}
			else
			{
				throw new Lisp.Exception(lisp, "Wrong number of arguments to `drag`");
			}
			if (wp0.HasValue && wp1.HasValue)
			{
				InputRecorder.Actions = new List<InputAction>()
				{
					new InputAction(){F = 0, Key = (int) Lime.Key.Mouse0, P = wp0.Value, Type = InputActionType.Press},
					new InputAction(){F = 0, Key = (int) Lime.Key.Touch0, P = wp0.Value, Type = InputActionType.Press},
				};
				var actions = new List<InputAction>();
				// The cast applies to the length before the integer division, so drags shorter
				// than 16 units have no moves and release on frame 1.
				int count = (int)(wp1.Value - wp0.Value).Length / defaultFrameDeltaTime;
				for (int i = 0; i < count; i++)
				{
					actions.Add(
						new InputAction()
						{
							F = i + 1,
							Type = InputActionType.Unaltered,
							P = Mathf.Lerp((float)i / count, wp0.Value, wp1.Value)
						}
					);
				}
				var releaseActions = new List<InputAction>()
				{
					new InputAction(){F = count + 1, Key = (int) Lime.Key.Mouse0, P = wp1.Value, Type = InputActionType.Release},
					new InputAction(){F = count + 1, Key = (int) Lime.Key.Touch0, P = wp1.Value, Type = InputActionType.Release},
				};
				InputRecorder.Actions.AddRange(actions);
				InputRecorder.Actions.AddRange(releaseActions);
				InputRecorder.Actions = InputRecorder.Actions;
				InputRecorder.Playing = true;
				InputRecorder.OnClick = InputRecorder_OnClick;
				while (InputRecorder.Playing)
				{
					yield return null;
				}
				yield return trueNode;
			}
		}

		/// <summary>
		/// Returns the platform enum name as a symbol.
		/// </summary>
		static IEnumerable<object> GetPlatformImpl(List<Lisp.Node> l)
		{
			yield return new Lisp.SymbolNode(lisp, Application.Platform.ToString());
		}

		/// <summary>
		/// Accepts only "Portrait" or "Landscape". The property is written through reflection, and
		/// only when switching between portrait and landscape, using PortraitUpsideDown for
		/// portrait and LandscapeRight for landscape.
		/// </summary>
		static IEnumerable<object> SetDeviceOrienatationImpl(List<Lisp.Node> l)
		{
			if (l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "`set_device_orientation` expects 1 argument");
			}
			string orientationString = l.First().AsSymbol.token;
			var orientation = DeviceOrientation.Portrait;
			switch (orientationString)
			{
				case "Portrait": orientation = DeviceOrientation.Portrait; break;
				case "Landscape": orientation = DeviceOrientation.LandscapeLeft; break;
				default: throw new Lisp.Exception(lisp, "`set_device_orientation` unknown orientation: `{0}`", orientationString);
			}
			if (orientation.IsPortrait() != Application.CurrentDeviceOrientation.IsPortrait())
			{
				if (orientation.IsPortrait())
				{
					typeof(Application).GetProperty("CurrentDeviceOrientation").SetValue(null, DeviceOrientation.PortraitUpsideDown);
				}
				else
				{
					typeof(Application).GetProperty("CurrentDeviceOrientation").SetValue(null, DeviceOrientation.LandscapeRight);
				}
			}
			yield return trueNode;
		}

		/// <summary>
		/// Returns the node path of every match found by Toolbox.FindEx under the world.
		/// </summary>
		static IEnumerable<object> FindNodesImpl(List<Lisp.Node> l)
		{
			if (l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "`find_nodes` expects 1 argument");
			}
			string search = l.First().AsSymbol.token;
			Lisp.ListNode r = new Lisp.ListNode(lisp);
			r.items = Toolbox.FindEx(The.World, search).Select(n => new Lisp.SymbolNode(lisp, n.CalcNodePath())).Cast<Lisp.Node>().ToList();
			yield return r;
		}

		/// <summary>
		/// Lets scripts turn literal text into a regex, so widget lookups that match node paths as
		/// regexes can include characters such as dots or brackets.
		/// </summary>
		static IEnumerable<object> EscapeImpl(List<Lisp.Node> l)
		{
			if (l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "`escape` expects 1 argument");
			}
			string search = l.First().AsSymbol.token;
			yield return new Lisp.SymbolNode(lisp, Regex.Escape(search));
		}

		/// <summary>
		/// Unlike click or text, a missing or non-Image widget throws instead of opening the
		/// intrusion dialog.
		/// </summary>
		static IEnumerable<object> TextureNameImpl(List<Lisp.Node> l)
		{
			if (l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "`texture_name` expects 1 argument");
			}
			string name = l[0].AsSymbol.token;
			Node node = FindSingleNodeByText(name);
			if (node == null)
			{
				throw new Lisp.Exception(lisp, string.Format("`texture_name`: widget `{0}` not found", name));
			}
			if (!(node is Image))
			{
				throw new Lisp.Exception(lisp, string.Format("`texture_name`: widget `{0}` is not instance of Lime.Image", name));
			}
			yield return new Lisp.SymbolNode(lisp, (node as Image).Texture.ToString());
		}

		static IEnumerable<object> LastCityImpl(List<Lisp.Node> l)
		{
			AssertArgCount(l, 0);
			var r = new Lisp.SymbolNode(lisp, Match.ScreensAndDialogs.Map.Map.LastCity.ToString());
			yield return r;
		}

		/// <summary>
		/// Returns "NULL" when the node has no current animation.
		/// </summary>
		static IEnumerable<object> CurrentAnimationImpl(List<Lisp.Node> l)
		{
			AssertArgCount(l, 1);
			string name = l[0].AsSymbol.token;
			Node node = FindSingleNodeByText(name);
			if (node == null)
			{
				throw new Lisp.Exception(lisp, string.Format("`current_animation`: widget `{0}` not found", name));
			}
			yield return new Lisp.SymbolNode(lisp, node.CurrentAnimation ?? "NULL");
		}

		static IEnumerable<object> IsRunningImpl(List<Lisp.Node> l)
		{
			AssertArgCount(l, 1);
			string name = l[0].AsSymbol.token;
			Node node = FindSingleNodeByText(name);
			if (node == null)
			{
				throw new Lisp.Exception(lisp, string.Format("`is_running`: widget `{0}` not found", name));
			}
			yield return node.IsRunning ? trueNode : falseNode;
		}

		/// <summary>
		/// Adds the amount to gold for "coin" or lives for "life" and returns the new total, so 100
		/// gold plus 50 yields "150"; any other resource throws.
		/// </summary>
		static IEnumerable<object> AddResourcesImpl(List<Lisp.Node> l)
		{
			AssertArgCount(l, 2);
			string resName = l[0].AsSymbol.token;
			int amount = l[1].AsSymbol.ToInt();
			string realCityName = Match.ScreensAndDialogs.Map.Map.LastCity.ToString();
			if (l.Count > 2)
			{
				realCityName = l[2].AsSymbol.token;
			}
			City? realCity = Match.ScreensAndDialogs.Map.Map.LastCity;
			foreach (var kv in Toolbox.EnumerateAvailableCities())
			{
				if (kv.ToString() == realCityName)
				{
					realCity = kv;
					break;
				}
			}
			if (realCity != null)
			{
				The.Progress.GetCityData(realCity.Value);
			}
			if (resName == "coin")
			{
				The.Progress.Gold += amount;
				yield return new Lisp.SymbolNode(lisp, The.Progress.Gold.ToString());
			}
			else if (resName == "life")
			{
				The.Progress.Lives += amount;
				yield return new Lisp.SymbolNode(lisp, The.Progress.Lives.ToString());
			}
			else
			{
				throw new Lisp.Exception(lisp, "unknown resource");
			}
		}

		/// <summary>
		/// Missing arguments keep the current values; whatever is set lasts until OnTestStopped
		/// restores the defaults.
		/// </summary>
		static IEnumerable<object> ConfigSpeedupImpl(List<Lisp.Node> l)
		{
			var dt = FrameDeltaTime;
			var count = UpdateIterationCount;
			if (l.Count > 0)
			{
				dt = l[0].AsSymbol.ToInt();
			}
			if (l.Count > 1)
			{
				count = l[1].AsSymbol.ToInt();
			}
			FrameDeltaTime = dt;
			UpdateIterationCount = count;
			lisp.Log(string.Format("[ConfigSpeedup]: delta = {0}, updateCount = {1}", FrameDeltaTime, UpdateIterationCount));
			yield return trueNode;
		}

		/// <summary>
		/// Size is twice the offset from the global position to the global centre: position (10,
		/// 20) and centre (60, 45) give (100, 50).
		/// </summary>
		static IEnumerable<object> GetNodeSizeImpl(List<Lisp.Node> l)
		{
			var nodeName = l[0].AsSymbol.ToString();
			var node = FindSingleNodeByText(nodeName);
			if (node == null)
			{
				throw new Lisp.Exception(lisp, "`get_node_size` node {0} not found", nodeName);
			}
			var r = new Lisp.ListNode (lisp);
			var nodeSize = (node.AsWidget.GlobalCenter - node.AsWidget.GlobalPosition)*2;
			r.items.Add(new Lisp.SymbolNode(lisp, nodeSize.X.ToString()));
			r.items.Add(new Lisp.SymbolNode(lisp, nodeSize.Y.ToString()));
			yield return r;
		}

		/// <summary>
		/// Takes a screen point and returns the path of every node NodesUnderPosition finds there,
		/// parents before children.
		/// </summary>
		static IEnumerable<object> GetNodesUnderPositionImpl(List<Lisp.Node> l)
		{
			AssertArgCount(l, 2);
			var x = l[0].AsSymbol.ToFloat();
			var y = l[1].AsSymbol.ToFloat();
			var r = new Lisp.ListNode (lisp);
			foreach (var item in NodesUnderPosition(The.World,
					new Lime.Vector2(x,y)))
			{
				r.items.Add(new Lisp.SymbolNode(lisp, item.CalcNodePath()));
			}
			yield return r;
		}

		static IEnumerable<object> OpenCheatMenuImpl(List<Lisp.Node> l)
		{
			Match.Debug.Cheats.ShowMenu();
			yield return trueNode;
		}

		static IEnumerable<object> RandIntImpl(List<Lisp.Node> l)
		{
			AssertArgCount(l, 1);
			var max = l[0].AsSymbol.ToInt();
			yield return new Lisp.SymbolNode(lisp, Mathf.RandomInt(max).ToString());
		}

		static IEnumerable<object> CurrentFPS(List<Lisp.Node> l)
		{
			yield return new Lisp.SymbolNode(lisp, The.Window.FPS.Round().ToString());
		}

		static IEnumerable<object> BotMode(List<Lisp.Node> l)
		{
			yield return Bot.FrameSkipMode ? trueNode : falseNode;
		}

		static IEnumerable<object> IsBotRunning(List<Lisp.Node> l)
		{
			yield return Bot.Running ? trueNode : falseNode;
		}

		/// <summary>
		/// Uses the first DropDownList among the matches. An index below the item count selects it
		/// and returns the shown text; a larger index throws; an empty or missing list logs and
		/// returns false.
		/// </summary>
		static IEnumerable<object> DropDownSelect(List<Lisp.Node> l)
		{
			AssertArgCount(l, 2);
			var widgetName = l[0].AsSymbol.ToString();
			var index = l[1].AsSymbol.ToInt();
			var dropDownList = Toolbox.FindEx(The.World, widgetName)
					.Where(n => n is DropDownList);
			if (dropDownList.Count() > 0)
			{
				var dropDownWidget = dropDownList.First() as DropDownList;
				if (dropDownWidget.Items.Count > 0)
				{
					if (dropDownWidget.Items.Count > index)
					{
						dropDownWidget.Index = index;
						yield return new
								Lisp.SymbolNode(lisp, dropDownWidget.Text);
					}
					else
					{
						throw new Lisp.Exception(lisp,
						"Index: {0} outside the size of the DropDownList: {1}",
						index, widgetName);
					}
				}
				else
				{
					lisp.Log(string.Format("DropDownList: {0} has no items",
							widgetName));
					yield return falseNode;
				}
			}
			else
			{
				lisp.Log(string.Format("There is no such DropDownList: {0}",
						widgetName));
				yield return falseNode;
			}
		}

		/// <summary>
		/// Returns the text of every item of the first matching DropDownList, or a new "false"
		/// symbol when none is found.
		/// </summary>
		static IEnumerable<object> GetDropDownItems(List<Lisp.Node> l)
		{
			if (l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "`DropDownItems` accepts 1 " +
						"argument (widgetName)");
			}
			var widgetName = l[0].AsSymbol.ToString();
			var dropDownList = Toolbox.FindEx(The.World, widgetName)
					.Where(n => n is DropDownList);
			if (dropDownList.Count() > 0)
			{
				var dropDownWidget = dropDownList.First() as DropDownList ;
				var ddItems = new Lisp.ListNode(lisp);
				foreach (var i in dropDownWidget.Items)
				{
					ddItems.items.Add(new Lisp.SymbolNode(lisp, i.Text));
				}
				yield return ddItems;
			}
			else
			{
				lisp.Log(string.Format("DropDownList: {0} has no items",
							widgetName));
				yield return new Lisp.SymbolNode(lisp, "false");
			}
		}

		static IEnumerable<object> IsBotStatsEnabled(List<Lisp.Node> l)
		{
			yield return LevelPlaySummary.IsEnabledForBot ? trueNode : falseNode;
		}

		/// <summary>
		/// bot_spawn_mode, bot_turbo_mode and save_board_on_lose yield the parsed bool itself
		/// rather than a Lisp node.
		/// </summary>
		static IEnumerable<object> TurnOnBotSpawnMode(List<Lisp.Node> l)
		{
			if(l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "bot_spawn_mode takes only " +
						"one parameter");
			}
			var val = l[0].AsSymbol.token;
			var isOn = bool.Parse(val);
			Bot.SpawnModeOn = isOn;
			yield return isOn;
		}

		static IEnumerable<object> BotTurboMode(List<Lisp.Node> l)
		{
			if(l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "bot_turbo_mode takes only " +
						"one parameter");
			}
			var val = l[0].AsSymbol.token;
			var isOn = bool.Parse(val);
			Bot.FrameSkipMode = isOn;
			Bot.TurboMode = isOn;
			yield return isOn;
		}

		/// <summary>
		/// Starts the bot only if it is not already running, returning true when it started and
		/// false otherwise.
		/// </summary>
		static IEnumerable<object> BotHardStart(List<Lisp.Node> l)
		{
			if(!Bot.Running)
			{
				Bot.Start();
				yield return trueNode;
			}
			else
			{
				lisp.Log("Bot is already running!");
				yield return falseNode;
			}
		}

		static IEnumerable<object> BotHardStop(List<Lisp.Node> l)
		{
			Bot.Stop();
			yield return falseNode;
		}

		/// <summary>
		/// Accepts a strength greater than 0 and at most 1: 0.5 is stored, while 0 or 1.5 is logged
		/// and returns false, as does text that does not parse as a float.
		/// </summary>
		static IEnumerable<object> SetBotStrength(List<Lisp.Node> l)
		{
			if(l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "set_bot_strength takes only " +
						"one parameter");
			}
			float botStrength = 0f;
			if (float.TryParse(l[0].AsSymbol.token, out botStrength))
			{
				if(botStrength > 1.0f || botStrength <= 0.0f)
				{
					lisp.Log(string.Format("BotStrength must be in (0; 1)" +
							" diapazone {0}", botStrength));
					yield return falseNode;
				}
				else
				{
					Bot.config.BotStrength = botStrength;
					yield return trueNode;
				}
			}
			else
			{
				lisp.Log("Parameter of set_bot_strength function must be" +
						" integer");
				yield return falseNode;
			}
		}

		/// <summary>
		/// Checks only the interpreter's global environment, so builtins registered in
		/// ExtendLispEnv count as defined.
		/// </summary>
		static IEnumerable<object> IsDefined(List<Lisp.Node> l)
		{
			if(l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "is_defined takes only one parameter");
			}
			var key = l[0].AsSymbol.token;
			if(lisp.globalEnv.ContainsKey(key))
			{
				yield return trueNode;
			}
			else
			{
				yield return falseNode;
			}
		}

		/// <summary>
		/// Sets the text of the first SimpleText among the matches, returning false and logging
		/// when none exists.
		/// </summary>
		static IEnumerable<object> Set_SimplText(List<Lisp.Node> l)
		{
			AssertArgCount(l, 2);
			var widgetName = l[0].AsSymbol.ToString();
			var text = l[1].AsSymbol.ToString();
			var simplText = Toolbox.FindEx(The.World, widgetName)
					.Where(n => n is SimpleText);
			if (simplText.Count() > 0)
			{
				var textWidget = simplText.First() as SimpleText ;
				textWidget.Text = text;
				yield return trueNode;
			}
			else
			{
				lisp.Log(string.Format("There is no such SimpleText widget:" +
						" {0}", widgetName));
				yield return falseNode;
			}
		}

		static IEnumerable<object> SaveBoardOnLose(List<Lisp.Node> l)
		{
			if(l.Count != 1)
			{
				throw new Lisp.Exception(lisp, "save_board_on_lose takes only " +
						"one parameter");
			}
			var val = l[0].AsSymbol.token;
			var isOn = bool.Parse(val);
			Bot.SaveBoardOnLose = isOn;
			yield return isOn;
		}

		/// <summary>
		/// Binds each script-level name to a C# iterator that receives the evaluated argument list;
		/// assigning into the global environment replaces any earlier binding with the same name.
		/// </summary>
		private static void ExtendLispEnv()
		{
			var env = lisp.globalEnv;
			env["click"] = new Lisp.LambdaNode(lisp, ClickImpl);
			env["click_xy"] = new Lisp.LambdaNode(lisp, ClickXYImpl);
			env["wait"] = new Lisp.LambdaNode(lisp, WaitImpl);
			env["await"] = new Lisp.LambdaNode(lisp, AwaitImpl);
			env["text"] = new Lisp.LambdaNode(lisp, TextImpl);
			env["fail"] = new Lisp.LambdaNode(lisp, FailImpl);
			env["visible"] = new Lisp.LambdaNode(lisp, VisibleImpl);
			env["drag"] = new Lisp.LambdaNode(lisp, DragImpl);
			env["pause"] = new Lisp.LambdaNode(lisp, PauseImpl);
			env["key_down"] = new Lisp.LambdaNode(lisp, KeyDownImpl);
			env["key_up"] = new Lisp.LambdaNode(lisp, KeyUpImpl);
			env["set_wait_before_action_time"] = new Lisp.LambdaNode(lisp, SetWaitBeforeActionTimeImpl);
			env["is_speedup"] = new Lisp.LambdaNode(lisp, IsSpeedupImpl);
			env["set_speedup"] = new Lisp.LambdaNode(lisp, SetSpeedUpImpl);
			env["screen_width"] = new Lisp.LambdaNode(lisp, ScreenWidthImpl);
			env["screen_height"] = new Lisp.LambdaNode(lisp, ScreenHeightImpl);
			env["position"] = new Lisp.LambdaNode(lisp, PositionImpl);
			env["start_test"] = new Lisp.LambdaNode(lisp, StartTestImpl);
			env["get_platform"] = new Lisp.LambdaNode(lisp, GetPlatformImpl);
			env["set_device_orientation"] = new Lisp.LambdaNode(lisp, SetDeviceOrienatationImpl);
			env["find_nodes"] = new Lisp.LambdaNode(lisp, FindNodesImpl);
			env["escape"] = new Lisp.LambdaNode(lisp, EscapeImpl);
			env["add_resource"] = new Lisp.LambdaNode(lisp, AddResourcesImpl);
			env["config_speedup"] = new Lisp.LambdaNode(lisp, ConfigSpeedupImpl);
			env["get_node_size"] = new Lisp.LambdaNode(lisp, GetNodeSizeImpl);
			env["texture_name"] = new Lisp.LambdaNode(lisp, TextureNameImpl);
			env["get_nodes_under_position"] = new Lisp.LambdaNode(lisp, GetNodesUnderPositionImpl);
			env["call_cheat"] = new Lisp.LambdaNode(lisp, CallCheatImpl);
			env["cheat_list"] = new Lisp.LambdaNode(lisp, CheatListImpl);
			env["call_click"] = new Lisp.LambdaNode(lisp, CallClickImpl);
			env["last_city"] = new Lisp.LambdaNode(lisp, LastCityImpl);
			env["current_animation"] = new Lisp.LambdaNode(lisp, CurrentAnimationImpl);
			env["is_running"] = new Lisp.LambdaNode(lisp, IsRunningImpl);
			env["open_cheat_menu"] = new Lisp.LambdaNode(lisp, OpenCheatMenuImpl);
			env["rand_int"] = new Lisp.LambdaNode(lisp, RandIntImpl);
			env["current_fps"] = new Lisp.LambdaNode(lisp, CurrentFPS);
			env["bot_mode"] = new Lisp.LambdaNode(lisp, BotMode);
			env["is_bot_running"] = new Lisp.LambdaNode(lisp, IsBotRunning);
			env["drop_down_select"] = new Lisp.LambdaNode(lisp, DropDownSelect);
			env["get_dropdown_items"] = new Lisp.LambdaNode(lisp, GetDropDownItems);
			env["is_bot_stats_enabled"] = new Lisp.LambdaNode(lisp, IsBotStatsEnabled);
			env["bot_spawn_mode"] = new Lisp.LambdaNode(lisp, TurnOnBotSpawnMode);
			env["bot_turbo_mode"] = new Lisp.LambdaNode(lisp, BotTurboMode);
			env["bot_hard_start"] = new Lisp.LambdaNode(lisp, BotHardStart);
			env["bot_hard_stop"] = new Lisp.LambdaNode(lisp, BotHardStop);
			env["set_bot_strength"] = new Lisp.LambdaNode(lisp, SetBotStrength);
			env["is_defined"] = new Lisp.LambdaNode(lisp, IsDefined);
			env["set_text"] = new Lisp.LambdaNode(lisp, Set_SimplText);
			env["save_board_on_lose"] = new Lisp.LambdaNode(lisp, SaveBoardOnLose);
		}
	}
}
