// Stand-in for Android.OS.WakeLockFlags (Mono.Android).
using System;

namespace Android.OS
{
	[Flags]
	public enum WakeLockFlags
	{
		Partial = 1,
		Full = 26,
	}
}
