// Stand-in for Android.Ads.AdRequest (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads
{
	[Register ("com/google/ads/AdRequest", DoNotGenerateAcw = true)]
	public class AdRequest : Java.Lang.Object
	{
		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw = true)]
		public sealed class ErrorCode : Java.Lang.Enum
		{
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
