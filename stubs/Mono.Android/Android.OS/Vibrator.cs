// Stand-in for Android.OS.Vibrator (Mono.Android): there is no motor here; a vibration does nothing.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Vibrator", DoNotGenerateAcw = true)]
	public abstract class Vibrator : Java.Lang.Object
	{
		protected Vibrator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void Vibrate (long milliseconds)
		{
		}
	}
}
