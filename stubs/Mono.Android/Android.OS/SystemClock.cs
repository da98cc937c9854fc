// Stand-in for Android.OS.SystemClock (Mono.Android): milliseconds since this process started
// stand in for the time since boot.
using System;
using System.Diagnostics;

namespace Android.OS
{
	public static class SystemClock
	{
		static readonly Stopwatch sinceBoot = Stopwatch.StartNew ();

		public static long ElapsedRealtime ()
		{
			return sinceBoot.ElapsedMilliseconds;
		}
	}
}
