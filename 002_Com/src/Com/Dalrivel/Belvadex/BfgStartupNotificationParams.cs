using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {
	// The Java class com/dalrivel/belvadex/bfgStartupNotificationParams; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgStartupNotificationParams", DoNotGenerateAcw=true)]
	public class BfgStartupNotificationParams : global::Java.Lang.Object {

		protected BfgStartupNotificationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
