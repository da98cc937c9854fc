// Stand-in for Android.Content.Context (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context ()
		{
		}

		// Where the app's private files are kept (Android's data folder for the package); a host
		// that plays Android's part may point it elsewhere.
		public static string DataDirectory = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-app-data");

		public virtual Java.IO.File FilesDir => new Java.IO.File (System.IO.Path.Combine (DataDirectory, "files"));
		public virtual Java.IO.File CacheDir => new Java.IO.File (System.IO.Path.Combine (DataDirectory, "cache"));

		// The installed app as its manifest names it; a host may set its name and version.
		public static readonly Android.Content.PM.PackageInfo Package = new Android.Content.PM.PackageInfo { PackageName = "app.package", VersionName = "1.0", VersionCode = 1 };

		public const string AlarmService = "alarm";
		public const string ConnectivityService = "connectivity";
		public const string NotificationService = "notification";
		public const string VibratorService = "vibrator";
		public const string PowerService = "power";

		// One instance of each system service for the whole process, as on a device.
		static readonly System.Collections.Generic.Dictionary<string, Java.Lang.Object> services = new System.Collections.Generic.Dictionary<string, Java.Lang.Object> {
			{ AlarmService, new Android.App.AlarmManager () },
			{ ConnectivityService, new Android.Net.ConnectivityManager () },
		};

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services)
				return services.TryGetValue (name, out var service) ? service : null;
		}

		public virtual Context ApplicationContext => this;
		// The app's folder on external storage, as a folder of DataDirectory.
		public virtual Java.IO.File GetExternalFilesDir (string type) => new Java.IO.File (System.IO.Path.Combine (DataDirectory, "external", type ?? ""));
		public virtual ContentResolver ContentResolver => new ContentResolver ();
		// Nothing is granted to the app on this host.
		public virtual Android.Content.PM.Permission CheckCallingOrSelfPermission (string permission) => Android.Content.PM.Permission.Denied;
		public virtual string PackageName => Package.PackageName;
		public virtual Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager ();
		public virtual Android.Content.Res.Resources Resources { get; } = new Android.Content.Res.Resources ();
	}
}
