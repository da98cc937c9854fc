// Stand-in for Com.Kochava.Android.Tracker.Feature (Kochava SDK): there is no Android here; the
// tracker only keeps the settings it was made with.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Com.Kochava.Android.Tracker
{
	[Register ("com/kochava/android/tracker/Feature", DoNotGenerateAcw = true)]
	public class Feature : global::Java.Lang.Object
	{
		public IDictionary<string, global::Java.Lang.Object> Settings { get; private set; }

		protected Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Feature (Context context, IDictionary<string, global::Java.Lang.Object> settings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Settings = settings;
		}
	}
}
