// Stand-in for Android.OS.SystemClock (Mono.Android): milliseconds since this process started
// stand in for the time since boot, plus the time a host let pass (the device asleep).
using System;
using System.Diagnostics;

namespace Android.OS
{
	public static class SystemClock
	{
		static readonly Stopwatch sinceBoot = Stopwatch.StartNew ();
		static long passed;

		public static long ElapsedRealtime ()
		{
			return sinceBoot.ElapsedMilliseconds + passed;
		}

		// The device's time moves on by that many milliseconds at once.
		public static void Pass (long milliseconds)
		{
			passed += milliseconds;
		}
	}
}
