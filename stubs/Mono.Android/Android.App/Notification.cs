// Stand-in for Android.App.Notification (Mono.Android): what a notification shows.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object
	{
		public Notification ()
		{
		}

		public int SmallIcon { get; set; }
		public string ContentTitle { get; set; }
		public long When { get; set; }
		/// <summary>
		/// Android has no such property: auto-cancel is the AutoCancel bit of the notification's
		/// Flags.
		/// </summary>
		public bool AutoCancel { get; set; }
		public Android.Graphics.Bitmap LargeIcon { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public Android.Widget.RemoteViews ContentView { get; set; }
	}
}
