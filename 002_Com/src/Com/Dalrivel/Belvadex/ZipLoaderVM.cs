using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {
	// The Java class com/dalrivel/belvadex/ZipLoaderVM; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/ZipLoaderVM", DoNotGenerateAcw=true)]
	public class ZipLoaderVM : global::Java.Lang.Object {

		protected ZipLoaderVM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
