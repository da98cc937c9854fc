// Stand-in for Android.Gms.Wallet.CountrySpecification (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Wallet
{
	[Register ("com/google/android/gms/wallet/CountrySpecification", DoNotGenerateAcw = true)]
	public class CountrySpecification : Java.Lang.Object
	{
		protected CountrySpecification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
