// The Payments interface of Google Play services, which IPaymentsInvoker implements. It stands
// here beside its invoker, not in stubs/GooglePlayServices, because it names MaskedWalletRequest,
// which this part holds.
using System;
using Android.Gms.Common.Apis;
using Android.Runtime;

namespace Android.Gms.Wallet {

	[Register ("com/google/android/gms/wallet/Payments", "", "Android.Gms.Wallet.IPaymentsInvoker")]
	public interface IPayments : IJavaObject {

		void ChangeMaskedWallet (IGoogleApiClient p0, string p1, string p2, int p3);

		void CheckForPreAuthorization (IGoogleApiClient p0, int p1);

		void LoadFullWallet (IGoogleApiClient p0, FullWalletRequest p1, int p2);

		void LoadMaskedWallet (IGoogleApiClient p0, MaskedWalletRequest p1, int p2);

		void NotifyTransactionStatus (IGoogleApiClient p0, NotifyTransactionStatusRequest p1);
	}
}
