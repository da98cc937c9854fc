// Stand-in for Android.Gms.Wallet.Cart (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Wallet
{
	[Register ("com/google/android/gms/wallet/Cart", DoNotGenerateAcw = true)]
	public class Cart : Java.Lang.Object
	{
		protected Cart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
