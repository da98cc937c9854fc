// Stand-in for Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Ads.Purchase
{
	[Register ("com/google/android/gms/ads/purchase/InAppPurchase", "", "Com.Google.Android.Gms.Ads.Purchase.IInAppPurchaseInvoker")]
	public interface IInAppPurchase : IJavaObject
	{
		string ProductId { get; }
		void RecordPlayBillingResolution (int p0);
		void RecordResolution (int p0);
	}
}
