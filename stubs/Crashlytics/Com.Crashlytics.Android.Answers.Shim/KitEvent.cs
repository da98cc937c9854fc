// Stand-in for Com.Crashlytics.Android.Answers.Shim.KitEvent (Fabric Answers shim): an event name
// and its attributes, kept in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Crashlytics.Android.Answers.Shim
{
	[Register ("com/crashlytics/android/answers/shim/KitEvent", DoNotGenerateAcw = true)]
	public class KitEvent : Java.Lang.Object
	{
		readonly Dictionary<string, object> attributes = new Dictionary<string, object> ();

		protected KitEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public KitEvent (string eventName)
		{
			EventName = eventName;
		}

		public string EventName { get; }

		public virtual KitEvent PutAttribute (string key, string value)
		{
			attributes [key] = value;
			return this;
		}

		public virtual KitEvent PutAttribute (string key, Java.Lang.Number value)
		{
			attributes [key] = value;
			return this;
		}
	}
}
