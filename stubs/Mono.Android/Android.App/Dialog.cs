// Stand-in for Android.App.Dialog (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object
	{
		protected Dialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Dialog ()
		{
		}
	}
}
