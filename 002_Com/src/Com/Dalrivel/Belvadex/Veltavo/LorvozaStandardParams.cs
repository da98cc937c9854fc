using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	// The Java class com/dalrivel/belvadex/veltavo/lorvozaStandardParams; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaStandardParams", DoNotGenerateAcw=true)]
	public class LorvozaStandardParams : global::Java.Lang.Object {

		protected LorvozaStandardParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
