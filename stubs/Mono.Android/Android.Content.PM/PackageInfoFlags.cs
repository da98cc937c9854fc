// Stand-in for Android.Content.PM.PackageInfoFlags (Mono.Android).
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
	}
}
