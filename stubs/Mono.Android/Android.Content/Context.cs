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
	}
}
