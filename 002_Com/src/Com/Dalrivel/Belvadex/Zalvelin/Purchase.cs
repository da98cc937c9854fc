using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// The Java class com/dalrivel/belvadex/zalvelin/Purchase; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/Purchase", DoNotGenerateAcw=true)]
	public class Purchase : global::Java.Lang.Object {

		protected Purchase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
