/*
 * Presents a Java reward object as a managed interface with three read-only properties. Each
 * Register attribute binds one to a Java getter, with calls handled by IDalriroRewardInvoker in
 * the DalmeFen assembly.
 */
using System;
using Android.Runtime;

namespace Com.Dalriro.Android.Marketing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroReward']"
	[Register ("com/dalriro/android/marketing/DalriroReward", "", "Com.Dalriro.Android.Marketing.IDalriroRewardInvoker")]
	public partial interface IDalriroReward : IJavaObject {

		string Product {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroReward']/method[@name='getProduct' and count(parameter)=0]"
			[Register ("getProduct", "()Ljava/lang/String;", "GetGetProductHandler:Com.Dalriro.Android.Marketing.IDalriroRewardInvoker, DalmeFen")] get;
		}

		/// <summary>
		/// getQuantity has the JNI signature ()I, so the value arrives as a 32-bit int.
		/// </summary>
		int Quantity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroReward']/method[@name='getQuantity' and count(parameter)=0]"
			[Register ("getQuantity", "()I", "GetGetQuantityHandler:Com.Dalriro.Android.Marketing.IDalriroRewardInvoker, DalmeFen")] get;
		}

		/// <summary>
		/// Typed as the Org.Json JSONObject wrapper, so callers get the Java JSON object itself and
		/// not a managed string.
		/// </summary>
		global::Org.Json.JSONObject SignatureData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroReward']/method[@name='getSignatureData' and count(parameter)=0]"
			[Register ("getSignatureData", "()Lorg/json/JSONObject;", "GetGetSignatureDataHandler:Com.Dalriro.Android.Marketing.IDalriroRewardInvoker, DalmeFen")] get;
		}

	}
}
