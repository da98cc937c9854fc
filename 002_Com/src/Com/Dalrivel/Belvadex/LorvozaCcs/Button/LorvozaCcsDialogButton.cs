using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.LorvozaCcs.Button {
	// The Java class com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsDialogButton; its callers only pass it on by handle.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsDialogButton", DoNotGenerateAcw=true)]
	public class LorvozaCcsDialogButton : global::Java.Lang.Object {

		protected LorvozaCcsDialogButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
