// Stand-in for Android.Support.V4.App.NotificationManagerCompat (Android Support Library): the
// notifications the app has posted, kept in memory per app; each one posted is written to the log
// (its id, its title and the texts of its custom view), as the device would show it.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
	public sealed class NotificationManagerCompat : Java.Lang.Object
	{
		static readonly NotificationManagerCompat instance = new NotificationManagerCompat ();

		readonly Dictionary<int, Java.Lang.Object> posted = new Dictionary<int, Java.Lang.Object> ();

		NotificationManagerCompat ()
		{
		}

		public IReadOnlyDictionary<int, Java.Lang.Object> Posted => posted;

		public static NotificationManagerCompat From (Android.Content.Context context)
		{
			return instance;
		}

		public void CancelAll ()
		{
			posted.Clear ();
		}

		public void Cancel (int id)
		{
			posted.Remove (id);
		}

		// A notification with the id of a posted one replaces it.
		public void Notify (int id, Android.App.Notification notification)
		{
			posted [id] = notification;
			var texts = notification.ContentView == null ? "" : string.Join (" | ", notification.ContentView.Texts.Values);
			Console.WriteLine ("Notification posted: id={0} title={1} texts={2}", id, notification.ContentTitle, texts);
		}
	}
}
