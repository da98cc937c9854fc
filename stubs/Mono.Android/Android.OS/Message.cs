// Stand-in for Android.OS.Message (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object
	{
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Message () { }
	}
}
