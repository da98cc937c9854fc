using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// The Java class com/dalrivel/belvadex/zalvelin/SkuDetails; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/SkuDetails", DoNotGenerateAcw=true)]
	public class SkuDetails : global::Java.Lang.Object {

		protected SkuDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
