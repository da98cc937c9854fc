// Stand-in for Android.OS.IParcelable (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}
}
