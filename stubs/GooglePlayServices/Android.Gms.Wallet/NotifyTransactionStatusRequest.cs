// Stand-in for Android.Gms.Wallet.NotifyTransactionStatusRequest (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Wallet
{
	[Register ("com/google/android/gms/wallet/NotifyTransactionStatusRequest", DoNotGenerateAcw = true)]
	public class NotifyTransactionStatusRequest : Java.Lang.Object
	{
		protected NotifyTransactionStatusRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
