// Stand-in for Com.Google.Android.Gms.Ads.Purchase.IInAppPurchaseListener (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Ads.Purchase
{
	[Register ("com/google/android/gms/ads/purchase/InAppPurchaseListener", "", "Com.Google.Android.Gms.Ads.Purchase.IInAppPurchaseListenerInvoker")]
	public interface IInAppPurchaseListener : IJavaObject
	{
		void OnInAppPurchaseRequested (IInAppPurchase p0);
	}
}
