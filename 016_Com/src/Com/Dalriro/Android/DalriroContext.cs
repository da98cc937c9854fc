using System;
using Android.Runtime;

namespace Com.Dalriro.Android {

	// Binding of com.dalriro.android.DalriroContext, which the extensions receive in their
	// callbacks; its class file was missing from this part, so it carries only what callers use.
	[global::Android.Runtime.Register ("com/dalriro/android/DalriroContext", DoNotGenerateAcw=true)]
	public partial class DalriroContext : Java.Lang.Object {

		protected DalriroContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
