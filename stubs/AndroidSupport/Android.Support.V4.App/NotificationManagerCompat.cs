// Stand-in for Android.Support.V4.App.NotificationManagerCompat (Android Support Library): the
// notifications the app has posted, kept in memory per app.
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

		// A notification with the id of a posted one replaces it.
		public void Notify (int id, Android.App.Notification notification)
		{
			posted [id] = notification;
		}
	}
}
