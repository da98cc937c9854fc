// Stand-in for Android.OS.IParcelableCreator (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable$Creator", "", "")]
	public interface IParcelableCreator : IJavaObject
	{
	}
}
