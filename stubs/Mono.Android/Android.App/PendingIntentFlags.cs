// Stand-in for Android.App.PendingIntentFlags (Mono.Android).
using System;

namespace Android.App
{
	/// <summary>
	/// Android's Immutable and Mutable flags are absent here.
	/// </summary>
	[Flags]
	public enum PendingIntentFlags
	{
		OneShot = 0x40000000,
		NoCreate = 0x20000000,
		CancelCurrent = 0x10000000,
		UpdateCurrent = 0x8000000,
	}
}
