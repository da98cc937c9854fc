using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// The Java class com/dalrivel/belvadex/zalvelin/GooglePurchase; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/GooglePurchase", DoNotGenerateAcw=true)]
	public class GooglePurchase : global::Java.Lang.Object {

		protected GooglePurchase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
