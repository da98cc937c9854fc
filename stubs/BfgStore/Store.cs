// Stand-in for the Java side of com.dalrivel.belvadex.zalvelin.zalveLin, the BFG toolkit's store
// (behind 002_Com's ZalveLin binding): there is no app store here. It answers through the
// notification centre as the real one does: billing starts, product information comes from its
// catalogue, and a purchase ends cancelled and grants nothing. Only a test's own call to
// AnswerPaid makes a purchase succeed.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace BfgStore
{
	public static class Store
	{
		const string StoreClass = "com/dalrivel/belvadex/zalvelin/zalveLin";
		const string Prefix = "com.dalrivel.letscookgooglef2p.";

		// The product ids the game names, with their price in US cents.
		static readonly Dictionary<string, int> catalogue = new Dictionary<string, int> {
			["starterpack"] = 299,
			["pack1"] = 199, ["pack2"] = 499, ["pack3"] = 999, ["pack4"] = 1999, ["pack5"] = 4999, ["pack6"] = 9999,
			["tier1"] = 199, ["tier2"] = 499, ["tier3"] = 999, ["tier4"] = 1999, ["tier5"] = 4999, ["tier6"] = 9999,
			["phtier1"] = 199, ["phtier2"] = 499, ["phtier3"] = 999, ["phtier4"] = 1999, ["phtier5"] = 4999, ["phtier6"] = 9999,
			["phtier2a"] = 499, ["phtier3a"] = 999,
			["abilitylife"] = 299,
			["vouchers1"] = 199, ["vouchers2"] = 499, ["vouchers3"] = 999, ["vouchers4"] = 1999, ["vouchers5"] = 4999, ["vouchers6"] = 9999,
		};

		static readonly object gate = new object ();
		static readonly HashSet<string> owned = new HashSet<string> ();
		static IntPtr instance;
		static bool answerPaid;

		/// <summary>
		/// For tests only: from now on a purchase is paid (true) or cancelled (false, the default).
		/// </summary>
		public static void AnswerPaid (bool paid)
		{
			lock (gate)
				answerPaid = paid;
		}

		/// <summary>
		/// The price the store shows for a product id, or null for one it doesn't sell.
		/// </summary>
		public static string PriceOf (string productId)
		{
			int cents;
			if (productId == null || !productId.StartsWith (Prefix) || !catalogue.TryGetValue (productId.Substring (Prefix.Length), out cents))
				return null;
			return "$" + (cents / 100.0).ToString ("0.00", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static void Register ()
		{
			NotificationCenter.Register ();
			JavaSide.Register (StoreClass, "sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/zalveLin;", (self, args) => {
				lock (gate) {
					if (instance == IntPtr.Zero)
						instance = JNIEnv.AllocObject (StoreClass);
					return (long) instance;
				}
			});
			JavaSide.Register (StoreClass, "setupService", "(Landroid/app/Activity;)V", (self, args) => {
				NotificationCenter.Post ("NOTIFICATION_BILLING_INITIALIZE_SUCCEEDED", null);
				return 0;
			});
			JavaSide.Register (StoreClass, "startUsingService", "()Z", (self, args) => 1);
			JavaSide.Register (StoreClass, "acquireProductInformation", "(Ljava/util/List;)Z", (self, args) => {
				NotificationCenter.Post ("NOTIFICATION_PURCHASE_PRODUCTINFORMATION", null);
				return 1;
			});
			JavaSide.Register (StoreClass, "productInformation", "(Ljava/lang/String;)Ljava/util/Hashtable;", (self, args) => {
				var productId = JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				var price = PriceOf (productId);
				if (price == null)
					return 0;
				var information = new Java.Util.Hashtable ();
				information.Put ("price", price);
				information.Put ("currency", "USD");
				information.Put ("priceMicros", (catalogue [productId.Substring (Prefix.Length)] * 10000L).ToString ());
				return (long) information.Handle;
			});
			JavaSide.Register (StoreClass, "beginPurchase", "(Ljava/lang/String;)Z", (self, args) => {
				var productId = JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				if (PriceOf (productId) == null)
					return 0;
				bool paid;
				lock (gate) {
					paid = answerPaid;
					if (paid)
						owned.Add (productId);
				}
				NotificationCenter.Post (paid ? "NOTIFICATION_PURCHASE_SUCCEEDED" : "NOTIFICATION_PURCHASE_CANCELLED", productId);
				return 1;
			});
			JavaSide.Register (StoreClass, "consumePurchase", "(Ljava/lang/String;)V", (self, args) => {
				var productId = JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				lock (gate)
					owned.Remove (productId);
				return 0;
			});
			// Only what was bought here and not consumed is restored; nothing else is owned.
			JavaSide.Register (StoreClass, "restorePurchase", "(Ljava/lang/String;)V", (self, args) => {
				var productId = JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer);
				bool isOwned;
				lock (gate)
					isOwned = owned.Contains (productId);
				if (isOwned)
					NotificationCenter.Post ("NOTIFICATION_RESTORE_SUCCEEDED", productId);
				return 0;
			});
		}
	}
}
