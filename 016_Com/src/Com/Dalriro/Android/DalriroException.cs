using System;
using Android.Runtime;

namespace Com.Dalriro.Android {

	// Binding of com.dalriro.android.DalriroException, which DalriroDataStoreListener.OnFailure
	// receives; its class file was missing from this part.
	[global::Android.Runtime.Register ("com/dalriro/android/DalriroException", DoNotGenerateAcw=true)]
	public partial class DalriroException : global::Java.Lang.Exception {

		protected DalriroException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
