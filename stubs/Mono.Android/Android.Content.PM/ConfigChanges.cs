// Stand-in for Android.Content.PM.ConfigChanges (Mono.Android).
using System;

namespace Android.Content.PM
{
	/// <summary>
	/// Declares only three of the flags that Mono.Android's ConfigChanges has.
	/// </summary>
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		KeyboardHidden = 0x20,
		ScreenSize = 0x400,
	}
}
