/*
 * Exposes a read-only Java inventory of purchases and SKU details to .NET. Parameterless Java
 * getters become properties that return every owned SKU, every purchase, and the set of SKUs that
 * have details. Methods that take one string look up a single purchase or detail record or check
 * whether one exists. Each accessor and method maps to one Java method through its Register
 * attribute, and Java List and Set results come back as IList and ICollection.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;



namespace Com.Dalrivel.Belvadex.Zalvelin {
	/// <java-name>
	/// com/dalrivel/belvadex/zalvelin/PublicInventory
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/PublicInventory", "", "Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker")]
	public partial interface IPublicInventory : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// This property binds the parameterless getAllOwnedSkus, and the GetAllOwnedSkus(string)
		/// method below binds a separate overload with the same Java name. The two are told apart
		/// only by their JNI signatures, so changing either signature string would rebind the wrong
		/// overload.
		/// </summary>
		global::System.Collections.Generic.IList<string> AllOwnedSkus {
			/// <java-name>
			/// getAllOwnedSkus
			/// </java-name>
			[global::Android.Runtime.Register ("getAllOwnedSkus", "()Ljava/util/List;", "GetGetAllOwnedSkusHandler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")] get;
		}

		/// <summary>
		/// The Java method returns a java.util.List, which surfaces here as an IList of the
		/// Purchase wrapper type.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> AllPurchases {
			/// <java-name>
			/// getAllPurchases
			/// </java-name>
			[global::Android.Runtime.Register ("getAllPurchases", "()Ljava/util/List;", "GetGetAllPurchasesHandler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")] get;
		}

		/// <summary>
		/// The Java method returns a java.util.Set, which surfaces as an ICollection rather than an
		/// IList, so callers get no indexer and should not depend on element positions.
		/// </summary>
		global::System.Collections.Generic.ICollection<string> SkuDetailsKeySet {
			/// <java-name>
			/// getSkuDetailsKeySet
			/// </java-name>
			[global::Android.Runtime.Register ("getSkuDetailsKeySet", "()Ljava/util/Set;", "GetGetSkuDetailsKeySetHandler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")] get;
		}

		/// <java-name>
		/// getAllOwnedSkus
		/// </java-name>
		[global::Android.Runtime.Register ("getAllOwnedSkus", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAllOwnedSkus_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")]
		global::System.Collections.Generic.IList<string> GetAllOwnedSkus (string p0);

		/// <java-name>
		/// getPurchase
		/// </java-name>
		[global::Android.Runtime.Register ("getPurchase", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/Purchase;", "GetGetPurchase_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")]
		global::Com.Dalrivel.Belvadex.Zalvelin.Purchase GetPurchase (string p0);

		/// <java-name>
		/// getSkuDetails
		/// </java-name>
		[global::Android.Runtime.Register ("getSkuDetails", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/SkuDetails;", "GetGetSkuDetails_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")]
		global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails GetSkuDetails (string p0);

		/// <java-name>
		/// hasDetails
		/// </java-name>
		[global::Android.Runtime.Register ("hasDetails", "(Ljava/lang/String;)Z", "GetHasDetails_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")]
		bool HasDetails (string p0);

		/// <java-name>
		/// hasPurchase
		/// </java-name>
		[global::Android.Runtime.Register ("hasPurchase", "(Ljava/lang/String;)Z", "GetHasPurchase_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Zalvelin.IPublicInventoryInvoker, TalriTia")]
		bool HasPurchase (string p0);
	}
}
