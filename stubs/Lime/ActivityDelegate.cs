// Stand-in for Lime.ActivityDelegate (Lime engine on Android): passes the activity's life cycle
// to the game's handlers. The callback given at construction runs at the first OnCreate.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Lime
{
	public class ActivityDelegate
	{
		public class BackButtonEventArgs : EventArgs
		{
			public bool Handled;
		}

		public delegate void ActivityEventHandler(Activity activity);
		public delegate void ActivityCreatedHandler(Activity activity, Bundle bundle);
		public delegate void ActivityResultHandler(int requestCode, Result resultCode, Intent data);
		public delegate void BackButtonEventHandler(BackButtonEventArgs args);

		public static ActivityDelegate Instance { get; private set; }

		readonly Action onCreated;
		bool started;

		public Activity Activity { get; private set; }

		public event ActivityCreatedHandler Created;
		public event ActivityEventHandler Started;
		public event ActivityEventHandler Resumed;
		public event ActivityEventHandler Paused;
		public event ActivityEventHandler Stopped;
		public event ActivityEventHandler Destroying;
		public event ActivityEventHandler LowMemory;
		public event ActivityResultHandler ActivityResult;
		public event BackButtonEventHandler BackPressed;
		public event Action<Android.Content.Res.Configuration> ConfigurationChanged;

		public ActivityDelegate(Action onCreated = null)
		{
			this.onCreated = onCreated;
			Instance = this;
		}

		public void OnCreate(Activity activity, Bundle bundle)
		{
			Activity = activity;
			if (!started) {
				started = true;
				onCreated?.Invoke();
			}
			Created?.Invoke(activity, bundle);
		}

		public void OnStart() => Started?.Invoke(Activity);

		public void OnResume()
		{
			Resumed?.Invoke(Activity);
			(Window.Current as Window)?.Activate();
		}

		public void OnPause()
		{
			(Window.Current as Window)?.Deactivate();
			Paused?.Invoke(Activity);
		}

		public void OnStop() => Stopped?.Invoke(Activity);
		public void OnDestroy() => Destroying?.Invoke(Activity);
		public void OnLowMemory() => LowMemory?.Invoke(Activity);
		public void OnActivityResult(int requestCode, Result resultCode, Intent data) => ActivityResult?.Invoke(requestCode, resultCode, data);
		public void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) => ConfigurationChanged?.Invoke(newConfig);

		/// <summary>True when a handler took the back button.</summary>
		public bool OnBackPressed()
		{
			var args = new BackButtonEventArgs();
			BackPressed?.Invoke(args);
			return args.Handled;
		}
	}
}
