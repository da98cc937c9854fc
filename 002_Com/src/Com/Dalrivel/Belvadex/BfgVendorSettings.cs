using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {
	// The Java class com/dalrivel/belvadex/bfgVendorSettings; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgVendorSettings", DoNotGenerateAcw=true)]
	public class BfgVendorSettings : global::Java.Lang.Object {

		protected BfgVendorSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
