// Stand-in for Android.Gms.Wallet.FullWalletRequest (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Wallet
{
	[Register ("com/google/android/gms/wallet/FullWalletRequest", DoNotGenerateAcw = true)]
	public class FullWalletRequest : Java.Lang.Object
	{
		protected FullWalletRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
