// Does Android's part for the game and no more: starts the activity that the manifest marks as
// the launcher's and each of the app's activities that an intent starts, runs them through their
// lifecycle, drives the Lime stand-in's frames, plays the device (touches, the Back key, other
// keys) from commands, lets the device's time pass to its alarms and taps its notifications.
using System;
using System.Collections.Generic;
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
		// Android draws about 60 frames a second.
		internal const float FrameDelta = 1f / 60;

		readonly TextWriter output;
		// The activity on the screen, and whether it is resumed (not paused).
		Activity activity;
		bool resumed;
		bool stopped;
		// The intents started and not yet run: Android starts an activity after the call that
		// started it has returned.
		readonly Queue<Android.Content.Intent> started = new Queue<Android.Content.Intent> ();
		string[] arguments;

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
		/// Starts the app as the launcher would: the activity the manifest marks MainLauncher, then
		/// the activities it starts (each created, then OnCreate, OnStart, OnResume and
		/// OnWindowFocusChanged(true)); the game gets the host's arguments once it is created.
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
			// The ids of the app's string resources, as its Resource designer names them.
			Android.Content.Res.Resources.StringIds = application.Assembly.GetType ("Match.Resource+String", throwOnError: true);
			LorvozaGdprService.Register ();
			RaveSignInService.Register ();
			AnalyticsService.Register ();
			BfgStore.Store.Register ();

			// The device is online when there is a game server to reach (on this machine).
			if (!string.IsNullOrEmpty (System.Environment.GetEnvironmentVariable ("GAME_SERVER_URL")))
				((Android.Net.ConnectivityManager) new Android.Content.ContextWrapper ().GetSystemService (Android.Content.Context.ConnectivityService)).ActiveNetworkInfo = new Android.Net.NetworkInfo { IsConnected = true };
			arguments = args;
			Launch (application.Assembly);
		}

		void Launch (Assembly app)
		{
			Activity.Starter = started.Enqueue;
			var launcher = app.GetTypes ()
				.Single (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			started.Enqueue (new Android.Content.Intent (null, launcher));
			RunStarted ();
		}

		/// <summary>
		/// Runs the intents started for the app's own activities: one for the activity on the
		/// screen brings it back with that intent (as a tapped notification's does), any other
		/// creates its activity. Others' apps are not installed: their intents go nowhere.
		/// </summary>
		void RunStarted ()
		{
			while (started.Count > 0) {
				var intent = started.Dequeue ();
				if (intent.ComponentType == null || !typeof (Activity).IsAssignableFrom (intent.ComponentType))
					continue;
				if (activity != null && activity.GetType () == intent.ComponentType)
					BringBack (intent);
				else
					Create (intent);
			}
		}

		void Create (Android.Content.Intent intent)
		{
			activity = (Activity) Activator.CreateInstance (intent.ComponentType);
			activity.Intent = intent;
			output.WriteLine ("activity created: " + intent.ComponentType.FullName);
			Call ("OnCreate", new object [] { null });
			if (PassArguments (arguments))
				arguments = null;
			// An activity that finishes in OnCreate is destroyed at once.
			if (activity.IsFinishing) {
				Call ("OnDestroy");
				output.WriteLine ("activity finished and destroyed: " + intent.ComponentType.FullName);
				activity = null;
				return;
			}
			Call ("OnStart");
			Call ("OnResume");
			resumed = true;
			activity.OnWindowFocusChanged (true);
		}

		void BringBack (Android.Content.Intent intent)
		{
			activity.Intent = intent;
			if (resumed)
				Call ("OnPause");
			Call ("OnResume");
			resumed = true;
			Frames (2);
		}

		/// <summary>
		/// The game's Application builds its CommandLineArguments (from none on Android) while the
		/// activity is created; the host's arguments then stand in their place, read by the game's
		/// own constructor (flags, --testscript:, --statfile:). False while the Application is
		/// not created yet (no activity of the game has been).
		/// </summary>
		static bool PassArguments (string[] args)
		{
			var application = Type.GetType ("Match.Application, 008_Match", throwOnError: true);
			var instance = application.GetField ("Instance").GetValue (null);
			if (args == null || instance == null)
				return false;
			if (args.Length == 0)
				return true;
			var field = application.GetField ("CommandLineArguments");
			field.SetValue (instance, Activator.CreateInstance (field.FieldType, new object [] { args }));
			return true;
		}

		/// <summary>
		/// Android calls OnPause, OnStop and OnDestroy when the app is closed.
		/// </summary>
		public void Stop ()
		{
			if (stopped || activity == null)
				return;
			stopped = true;
			Pause ();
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
			var go = Run (line);
			RunStarted ();
			return go && !activity.IsFinishing;
		}

		// Android pauses and resumes an activity only on a change.
		void Pause ()
		{
			if (resumed)
				Call ("OnPause");
			resumed = false;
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
				Pause ();
				break;
			case "resume":
				if (!resumed)
					Call ("OnResume");
				resumed = true;
				Frames (2);
				break;
			case "alarms":
				PassTimeToAlarms ();
				break;
			case "notification":
				if (words.Length != 2 || !int.TryParse (words [1], out var id))
					output.WriteLine ("usage: notification ID");
				else
					TapNotification (id);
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
		/// The device's time passes to each pending alarm in turn, and the alarm service delivers
		/// it (an alarm cancelled before then is gone).
		/// </summary>
		void PassTimeToAlarms ()
		{
			var alarms = (AlarmManager) activity.GetSystemService (Android.Content.Context.AlarmService);
			if (alarms.Alarms.Count == 0)
				output.WriteLine ("no alarms pending");
			while (alarms.Alarms.Count > 0) {
				var wait = Math.Max (alarms.Alarms.Min (a => a.TriggerAtMillis) - Android.OS.SystemClock.ElapsedRealtime (), 0);
				Android.OS.SystemClock.Pass (wait);
				output.WriteLine ("time passes {0}: an alarm goes off", TimeSpan.FromSeconds (Math.Round (wait / 1000.0)));
				alarms.DeliverDue ();
			}
		}

		/// <summary>
		/// The player taps the posted notification of that id: one that cancels itself is removed,
		/// and its content intent is sent.
		/// </summary>
		void TapNotification (int id)
		{
			var notifications = Android.Support.V4.App.NotificationManagerCompat.From (activity);
			if (!notifications.Posted.TryGetValue (id, out var posted)) {
				output.WriteLine ("no notification posted with id " + id);
				return;
			}
			var notification = (Notification) posted;
			if (notification.AutoCancel)
				notifications.Cancel (id);
			notification.ContentIntent?.Send ();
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
