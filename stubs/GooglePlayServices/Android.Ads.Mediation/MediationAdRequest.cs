// Stand-in for Android.Ads.Mediation.MediationAdRequest (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Ads.Mediation
{
	[Register ("com/google/ads/mediation/MediationAdRequest", DoNotGenerateAcw = true)]
	public class MediationAdRequest : Java.Lang.Object
	{
		protected MediationAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
