using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// The Java class com/dalrivel/belvadex/zalvelin/IabResult; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/IabResult", DoNotGenerateAcw=true)]
	public class IabResult : global::Java.Lang.Object {

		protected IabResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
