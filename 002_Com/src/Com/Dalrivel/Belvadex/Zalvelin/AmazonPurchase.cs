using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// The Java class com/dalrivel/belvadex/zalvelin/AmazonPurchase; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/AmazonPurchase", DoNotGenerateAcw=true)]
	public class AmazonPurchase : global::Java.Lang.Object {

		protected AmazonPurchase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
