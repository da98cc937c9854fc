// Stand-in for Android.Support.V4.App.NotificationCompat (Android Support Library): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object
	{
		protected NotificationCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Builder (Android.Content.Context context) { }

			// What Build puts in the notification.
			readonly Android.App.Notification notification = new Android.App.Notification ();

			/// <summary>
			/// The channelId is dropped here, while the library Builder keeps it for the built
			/// notification's channel.
			/// </summary>
			public Builder (Android.Content.Context context, string channelId) { }

			public Builder SetSmallIcon (int icon) { notification.SmallIcon = icon; return this; }
			public Builder SetContentTitle (string title) { notification.ContentTitle = title; return this; }
			public Builder SetWhen (long when) { notification.When = when; return this; }
			public Builder SetAutoCancel (bool autoCancel) { notification.AutoCancel = autoCancel; return this; }
			public Builder SetLargeIcon (Android.Graphics.Bitmap icon) { notification.LargeIcon = icon; return this; }
			public Builder SetContentIntent (Android.App.PendingIntent intent) { notification.ContentIntent = intent; return this; }
			/// <summary>
			/// Gives back the same Notification on every call, where the library builds a new one
			/// each time.
			/// </summary>
			public Android.App.Notification Build () { return notification; }
		}
	}
}
