// Stand-in for the Belvedere library's BelvedereIntent (com.syravo.belvedere): there is no Android here.
using System;
using Android.Runtime;

namespace Com.Syravo.Belvedere
{
	[Register ("com/syravo/belvedere/BelvedereIntent", DoNotGenerateAcw = true)]
	public class BelvedereIntent : Java.Lang.Object
	{
		protected BelvedereIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
