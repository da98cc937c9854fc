// Stand-in for the Belvedere library's BelvedereSource enum (com.syravo.belvedere): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Syravo.Belvedere
{
	[Register ("com/syravo/belvedere/BelvedereSource", DoNotGenerateAcw = true)]
	public sealed class BelvedereSource : Java.Lang.Enum
	{
		internal BelvedereSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
