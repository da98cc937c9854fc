// Stand-in for Android.OS.IBinder (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject
	{
	}
}
