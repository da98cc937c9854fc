// Stand-in for Android.Gms.Wallet.MaskedWallet (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Wallet
{
	[Register ("com/google/android/gms/wallet/MaskedWallet", DoNotGenerateAcw = true)]
	public class MaskedWallet : Java.Lang.Object
	{
		protected MaskedWallet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
