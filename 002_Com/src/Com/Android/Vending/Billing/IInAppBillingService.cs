using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Android.Vending.Billing {
	/// <java-name>
	/// com/android/vending/billing/IInAppBillingService
	/// </java-name>
	[global::Android.Runtime.Register ("com/android/vending/billing/IInAppBillingService", "", "Com.Android.Vending.Billing.IInAppBillingServiceInvoker")]
	public partial interface IInAppBillingService : global::Android.OS.IInterface {
		/// <java-name>
		/// consumePurchase
		/// </java-name>
		[global::Android.Runtime.Register (
			"consumePurchase",
			"(ILjava/lang/String;Ljava/lang/String;)I",
			"GetConsumePurchase_ILjava_lang_String_Ljava_lang_String_Handler:Com.Android.Vending.Billing.IInAppBillingServiceInvoker, TalriTia"
		)]
		int ConsumePurchase (int p0, string p1, string p2);

		/// <java-name>
		/// getBuyIntent
		/// </java-name>
		[global::Android.Runtime.Register (
			"getBuyIntent",
			"(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;",
			"GetGetBuyIntent_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Android.Vending.Billing.IInAppBillingServiceInvoker, TalriTia"
		)]
		global::Android.OS.Bundle GetBuyIntent (int p0, string p1, string p2, string p3, string p4);

		/// <java-name>
		/// getPurchases
		/// </java-name>
		[global::Android.Runtime.Register (
			"getPurchases",
			"(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/Bundle;",
			"GetGetPurchases_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Android.Vending.Billing.IInAppBillingServiceInvoker, TalriTia"
		)]
		global::Android.OS.Bundle GetPurchases (int p0, string p1, string p2, string p3);

		/// <java-name>
		/// getSkuDetails
		/// </java-name>
		[global::Android.Runtime.Register (
			"getSkuDetails",
			"(ILjava/lang/String;Ljava/lang/String;Landroid/os/Bundle;)Landroid/os/Bundle;",
			"GetGetSkuDetails_ILjava_lang_String_Ljava_lang_String_Landroid_os_Bundle_Handler:Com.Android.Vending.Billing.IInAppBillingServiceInvoker, TalriTia"
		)]
		global::Android.OS.Bundle GetSkuDetails (int p0, string p1, string p2, global::Android.OS.Bundle p3);

		/// <java-name>
		/// isBillingSupported
		/// </java-name>
		[global::Android.Runtime.Register (
			"isBillingSupported",
			"(ILjava/lang/String;Ljava/lang/String;)I",
			"GetIsBillingSupported_ILjava_lang_String_Ljava_lang_String_Handler:Com.Android.Vending.Billing.IInAppBillingServiceInvoker, TalriTia"
		)]
		int IsBillingSupported (int p0, string p1, string p2);
	}
}
