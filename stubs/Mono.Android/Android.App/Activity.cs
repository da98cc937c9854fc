// Stand-in for Android.App.Activity (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.ContextWrapper
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Activity ()
		{
		}

		Android.Views.Window window;
		public virtual Android.Views.Window Window => window ?? (window = new Android.Views.Window (this));

		// The intent that started the activity.
		public virtual Android.Content.Intent Intent { get; set; } = new Android.Content.Intent ();

		// The lifecycle Android drives; a host calls them in Android's order. They do nothing here.
		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
		// Android's default for the back button: the activity finishes.
		public virtual void OnBackPressed () { Finish (); }

		// A finishing activity is closed by Android (OnPause, OnStop, OnDestroy).
		public bool IsFinishing { get; private set; }
		public virtual void Finish () { IsFinishing = true; }
		public virtual void OnLowMemory () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data) { }
		// No other app is installed here, so no result comes back.
		public virtual void StartActivityForResult (Android.Content.Intent intent, int requestCode) { }
		public virtual void StartActivity (Android.Content.Intent intent) { Start (intent); }

		// Android's side of starting an activity, which a host that plays Android's part sets: it
		// starts an intent for one of the app's own activities. No other app is installed here.
		public static Action<Android.Content.Intent> Starter;

		// Each started intent is written to the log, then handed to the host.
		internal static void Start (Android.Content.Intent intent)
		{
			Console.WriteLine ("Intent started: " + intent.ToString ().Replace ("\n", "\\n"));
			Starter?.Invoke (intent);
		}
		public virtual void OnConfigurationChanged (Android.Content.Res.Configuration newConfig) { }
		public virtual bool OnPrepareOptionsMenu (Android.Views.IMenu menu) { return true; }
	}
}
