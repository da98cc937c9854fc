// Stand-in for Android.App.PendingIntent (Mono.Android): an intent to be sent later. Two pending
// intents are equal when they are of the same kind with the same request code and an equal
// intent (same component), as Android matches them.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		PendingIntent (Context context, int requestCode, Intent intent)
		{
			Context = context;
			RequestCode = requestCode;
			Intent = intent;
		}

		public Context Context { get; }
		public int RequestCode { get; }
		public Intent Intent { get; }

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent (context, requestCode, intent);
		}

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent (context, requestCode, intent);
		}

		public override bool Equals (object obj)
		{
			return obj is PendingIntent other && other.RequestCode == RequestCode && other.Intent?.Component == Intent?.Component;
		}

		public override int GetHashCode ()
		{
			return RequestCode;
		}
	}
}
