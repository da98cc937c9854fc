// Stand-in for Android.OS.IInterface (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public interface IInterface : IJavaObject
	{
	}
}
