// Stand-in for Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentInitParams (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Wallet.Fragment
{
	[Register ("com/google/android/gms/wallet/fragment/WalletFragmentInitParams", DoNotGenerateAcw = true)]
	public class WalletFragmentInitParams : Java.Lang.Object
	{
		protected WalletFragmentInitParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
