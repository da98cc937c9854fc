// Stand-in for Android.App.PendingIntent (Mono.Android): an intent to be sent later. Two pending
// intents are equal when they are of the same kind with the same request code and an equal
// intent (same component), as Android matches them. Sent, a broadcast's intent goes to a new
// instance of its receiver's class (OnReceive, with the application's context), and an
// activity's is started as Activity.StartActivity starts one.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly bool broadcast;

		PendingIntent (Context context, int requestCode, Intent intent, bool broadcast)
		{
			Context = context;
			RequestCode = requestCode;
			Intent = intent;
			this.broadcast = broadcast;
		}

		public Context Context { get; }
		public int RequestCode { get; }
		public Intent Intent { get; }

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent (context, requestCode, intent, true);
		}

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			return new PendingIntent (context, requestCode, intent, false);
		}

		public void Send ()
		{
			if (!broadcast)
				Activity.Start (Intent);
			else if (Intent.ComponentType != null)
				((BroadcastReceiver) Activator.CreateInstance (Intent.ComponentType)).OnReceive (Context.ApplicationContext, Intent);
		}

		public override bool Equals (Java.Lang.Object obj)
		{
			return obj is PendingIntent other && other.broadcast == broadcast && other.RequestCode == RequestCode && other.Intent?.Component == Intent?.Component;
		}

		public override int GetHashCode ()
		{
			return RequestCode;
		}
	}
}
