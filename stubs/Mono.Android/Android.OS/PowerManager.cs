// Stand-in for Android.OS.PowerManager (Mono.Android): a wake lock only counts whether it is held.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/PowerManager", DoNotGenerateAcw = true)]
	public class PowerManager : Java.Lang.Object
	{
		protected PowerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public PowerManager ()
		{
		}

		public virtual WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag)
		{
			return new WakeLock ();
		}

		[Register ("android/os/PowerManager$WakeLock", DoNotGenerateAcw = true)]
		public class WakeLock : Java.Lang.Object
		{
			protected WakeLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public WakeLock ()
			{
			}

			public bool IsHeld { get; private set; }

			public virtual void Acquire ()
			{
				IsHeld = true;
			}

			/// <summary>
			/// One call clears IsHeld, while Android's default reference-counted lock needs a
			/// release per acquire.
			/// </summary>
			public virtual void Release ()
			{
				IsHeld = false;
			}
		}
	}
}
