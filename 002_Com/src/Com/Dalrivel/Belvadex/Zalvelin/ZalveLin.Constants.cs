/*
 * Gives C# code the string fields of the Java class that the other ZalveLin part wraps, as
 * compile-time constants. Each RegisterAttribute ties a constant to the Java field name it
 * mirrors. The value is held in the constant itself, so reading it needs no JNI lookup at run
 * time.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Dalrivel.Belvadex.Zalvelin
{
	public abstract partial class ZalveLin : global::Java.Lang.Object {
		/// <summary>
		/// Because these are C# const values, each one is copied into every assembly that uses it
		/// when that assembly is compiled. A change to a value here is seen only by code that is
		/// rebuilt against it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_BILLING_INITIALIZE_FAILED")]
		public const string NotificationBillingInitializeFailed = (string) "NOTIFICATION_BILLING_INITIALIZE_FAILED";
		/// <summary>
		/// Every NOTIFICATION_ constant holds exactly the text of the Java field name it is
		/// registered under. So the value and the registered name read the same, and editing one
		/// alone breaks that pairing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_BILLING_INITIALIZE_SUCCEEDED")]
		public const string NotificationBillingInitializeSucceeded = (string) "NOTIFICATION_BILLING_INITIALIZE_SUCCEEDED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_POST_CURRENT_INVENTORY_FAILED")]
		public const string NotificationPostCurrentInventoryFailed = (string) "NOTIFICATION_POST_CURRENT_INVENTORY_FAILED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_POST_CURRENT_INVENTORY_SUCCEEDED")]
		public const string NotificationPostCurrentInventorySucceeded = (string) "NOTIFICATION_POST_CURRENT_INVENTORY_SUCCEEDED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_ASKUSER")]
		public const string NotificationPurchaseAskuser = (string) "NOTIFICATION_PURCHASE_ASKUSER";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_CANCELLED")]
		public const string NotificationPurchaseCancelled = (string) "NOTIFICATION_PURCHASE_CANCELLED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_CONSUMPTION_FAILED")]
		public const string NotificationPurchaseConsumptionFailed = (string) "NOTIFICATION_PURCHASE_CONSUMPTION_FAILED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_CONSUMPTION_SUCCEEDED")]
		public const string NotificationPurchaseConsumptionSucceeded = (string) "NOTIFICATION_PURCHASE_CONSUMPTION_SUCCEEDED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_FAILED")]
		public const string NotificationPurchaseFailed = (string) "NOTIFICATION_PURCHASE_FAILED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_GETUSERID_SUCCEEDED")]
		public const string NotificationPurchaseGetuseridSucceeded = (string) "NOTIFICATION_PURCHASE_GETUSERID_SUCCEEDED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_NOTALLOWED")]
		public const string NotificationPurchaseNotallowed = (string) "NOTIFICATION_PURCHASE_NOTALLOWED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_PRODUCTINFORMATION")]
		public const string NotificationPurchaseProductinformation = (string) "NOTIFICATION_PURCHASE_PRODUCTINFORMATION";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_PRODUCTINFORMATION_FAILED")]
		public const string NotificationPurchaseProductinformationFailed = (string) "NOTIFICATION_PURCHASE_PRODUCTINFORMATION_FAILED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_REVOKED")]
		public const string NotificationPurchaseRevoked = (string) "NOTIFICATION_PURCHASE_REVOKED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_STARTED")]
		public const string NotificationPurchaseStarted = (string) "NOTIFICATION_PURCHASE_STARTED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_SUCCEEDED")]
		public const string NotificationPurchaseSucceeded = (string) "NOTIFICATION_PURCHASE_SUCCEEDED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_PURCHASE_SUCCEEDED_WITH_RECEIPT")]
		public const string NotificationPurchaseSucceededWithReceipt = (string) "NOTIFICATION_PURCHASE_SUCCEEDED_WITH_RECEIPT";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_RESTORE_COMPLETED")]
		public const string NotificationRestoreCompleted = (string) "NOTIFICATION_RESTORE_COMPLETED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_RESTORE_SUCCEEDED")]
		public const string NotificationRestoreSucceeded = (string) "NOTIFICATION_RESTORE_SUCCEEDED";
		[global::Android.Runtime.RegisterAttribute("NOTIFICATION_RESTORE_FAILED")]
		public const string NotificationRestoreFailed = (string) "NOTIFICATION_RESTORE_FAILED";
		/// <summary>
		/// BfgsettingFullgamepurchaseKey keeps the same pairing: its value is the same text as its
		/// registered Java name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("BFGSETTING_FULLGAMEPURCHASE_KEY")]
		public const string BfgsettingFullgamepurchaseKey = (string) "BFGSETTING_FULLGAMEPURCHASE_KEY";
		/// <summary>
		/// Tag breaks the name-equals-value pattern: it is registered as TAG but holds "zalveLin".
		/// Being protected, it is visible only inside ZalveLin and its subclasses.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("TAG")]
		protected const string Tag = (string) "zalveLin";
		/// <summary>
		/// KPurchaseKeyPrefix is registered under its lower-camel Java name, and its value differs
		/// from that name. The trailing hyphen is part of the string, so appending another string
		/// to it needs no extra separator.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("kPurchaseKeyPrefix")]
		public const string KPurchaseKeyPrefix = (string) "PURCHASEKEY-";
	}
}
