// Stand-in for the Belvedere library's BelvedereResult (com.syravo.belvedere): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Syravo.Belvedere
{
	[Register ("com/syravo/belvedere/BelvedereResult", DoNotGenerateAcw = true)]
	public class BelvedereResult : Java.Lang.Object
	{
		protected BelvedereResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
