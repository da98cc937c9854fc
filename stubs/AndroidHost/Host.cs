// Does Android's part for the game and no more: creates the activity that the manifest names,
// runs it through its lifecycle, drives the Lime stand-in's frames and plays the device (touches,
// the Back key, other keys) from commands.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Lime;

namespace AndroidHost
{
	public class Host
	{
		// The activity Android starts from the game's manifest.
		const string MainActivityClass = "Match.MainActivity, 008_Match";
		// Android draws about 60 frames a second.
		const float FrameDelta = 1f / 60;

		readonly TextWriter output;
		Activity activity;
		bool stopped;

		public Host (TextWriter output)
		{
			this.output = output;
		}

		/// <summary>
		/// Where the app's files live (Android's data folder for the package): the folder named by
		/// the GAME_DATA_DIR environment variable, else "AndroidHostData" in the working folder.
		/// </summary>
		public static string DefaultDataDirectory ()
		{
			var dir = System.Environment.GetEnvironmentVariable ("GAME_DATA_DIR");
			return string.IsNullOrEmpty (dir) ? Path.GetFullPath ("AndroidHostData") : dir;
		}

		/// <summary>
		/// Starts the app as Android would: creates the activity and calls OnCreate, OnStart,
		/// OnResume and OnWindowFocusChanged(true); the game then gets the host's arguments.
		/// </summary>
		public void Start (string[] args, string dataDirectory)
		{
			Android.Content.Context.DataDirectory = dataDirectory;
			// The game's assets: LIME_ASSETS, else the copy of 008_Match/Assets beside this program.
			if (System.Environment.GetEnvironmentVariable ("LIME_ASSETS") == null)
				Lime.AssetBundle.Directory = Path.Combine (AppContext.BaseDirectory, "Assets");
			// The installed package as the game's manifest names it (its app link scheme) and its
			// version as the game builds it in.
			Android.Content.Context.Package.PackageName = "com.dalrivel.letscookgooglef2p";
			var application = Type.GetType ("Match.Application, 008_Match", throwOnError: true);
			Android.Content.Context.Package.VersionName = (string) application.GetMethod ("GetBuiltInVersion").Invoke (null, null);
			LorvozaGdprService.Register ();
			RaveSignInService.Register ();
			AnalyticsService.Register ();
			BfgStore.Store.Register ();

			var type = Type.GetType (MainActivityClass, throwOnError: true);
			activity = (Activity) Activator.CreateInstance (type);
			// The device is online when there is a game server to reach (on this machine).
			if (!string.IsNullOrEmpty (System.Environment.GetEnvironmentVariable ("GAME_SERVER_URL")))
				((Android.Net.ConnectivityManager) activity.GetSystemService (Android.Content.Context.ConnectivityService)).ActiveNetworkInfo = new Android.Net.NetworkInfo { IsConnected = true };
			Call ("OnCreate", new object [] { null });
			PassArguments (args);
			Call ("OnStart");
			Call ("OnResume");
			activity.OnWindowFocusChanged (true);
		}

		/// <summary>
		/// The game's Application builds its CommandLineArguments (from none on Android) while the
		/// activity is created; the host's arguments then stand in their place, read by the game's
		/// own constructor (flags, --testscript:, --statfile:).
		/// </summary>
		static void PassArguments (string[] args)
		{
			if (args.Length == 0)
				return;
			var application = Type.GetType ("Match.Application, 008_Match", throwOnError: true);
			var instance = application.GetField ("Instance").GetValue (null);
			var field = application.GetField ("CommandLineArguments");
			field.SetValue (instance, Activator.CreateInstance (field.FieldType, new object [] { args }));
		}

		/// <summary>
		/// Android calls OnPause, OnStop and OnDestroy when the app is closed.
		/// </summary>
		public void Stop ()
		{
			if (stopped || activity == null)
				return;
			stopped = true;
			Call ("OnPause");
			Call ("OnStop");
			Call ("OnDestroy");
		}

		void Call (string method, object[] args = null)
		{
			var m = activity.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.First (i => i.Name == method && i.GetParameters ().Length == (args?.Length ?? 0));
			try {
				m.Invoke (activity, args);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		public void Frames (int count)
		{
			for (int i = 0; i < count; i++)
				Device.Frame (FrameDelta);
		}

		/// <summary>
		/// Runs one command; false once the command is quit or the app has finished (e.g. the
		/// player confirmed leaving the game).
		/// </summary>
		public bool Execute (string line)
		{
			return Run (line) && !activity.IsFinishing;
		}

		bool Run (string line)
		{
			var words = line.Split ((char[]) null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return true;
			switch (words [0]) {
			case "frames":
				Frames (words.Length > 1 ? int.Parse (words [1]) : 1);
				break;
			case "tap":
				if (words.Length == 3 && float.TryParse (words [1], out var x) && float.TryParse (words [2], out var y)) {
					Tap (new Vector2 (x, y));
				} else if (words.Length >= 2) {
					// The name is the rest of the line: names may hold spaces.
					var name = line.Trim ().Substring (3).Trim ();
					var widget = Device.FindVisible (name);
					if (widget == null)
						output.WriteLine ("no visible widget named " + name);
					else
						Tap (widget);
				} else {
					output.WriteLine ("usage: tap NAME | tap X Y");
				}
				break;
			case "key":
				if (words.Length != 2)
					output.WriteLine ("usage: key NAME");
				else if (words [1] == "Back")
					activity.OnBackPressed ();
				else if (!Device.PressKey (words [1]))
					output.WriteLine ("no key named " + words [1]);
				Frames (2);
				break;
			case "type":
				// The text is the rest of the line (after one space): it may hold spaces.
				if (!Device.TypeText (line.TrimStart ().Length > 4 ? line.TrimStart ().Substring (5) : ""))
					output.WriteLine ("no focused text widget");
				Frames (2);
				break;
			case "background":
				Call ("OnPause");
				break;
			case "resume":
				Call ("OnResume");
				Frames (2);
				break;
			case "screen":
				output.Write (Device.DescribeScreen ());
				break;
			case "quit":
				return false;
			default:
				output.WriteLine ("unknown command: " + words [0]);
				break;
			}
			return true;
		}

		/// <summary>
		/// A finger touches the point (in the game world's units) for one frame and lifts.
		/// </summary>
		/// <summary>
		/// A finger on the widget: at its middle, and on it even where its art (its place) is missing.
		/// </summary>
		public void Tap (Widget widget)
		{
			WidgetContext.Current.Pointed = widget;
			try {
				Tap (widget.GlobalCenter);
			} finally {
				WidgetContext.Current.Pointed = null;
			}
		}

		void Tap (Vector2 point)
		{
			Device.Touch (point, true);
			Frames (1);
			Device.Touch (point, false);
			Frames (2);
		}
	}
}
