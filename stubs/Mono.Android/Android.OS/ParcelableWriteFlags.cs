// Stand-in for Android.OS.ParcelableWriteFlags (Mono.Android): there is no Android here.
using System;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}
