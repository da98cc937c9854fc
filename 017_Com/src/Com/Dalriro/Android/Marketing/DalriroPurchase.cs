using System;
using Android.Runtime;

namespace Com.Dalriro.Android.Marketing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroPurchase']"
	[Register ("com/dalriro/android/marketing/DalriroPurchase", "", "Com.Dalriro.Android.Marketing.IDalriroPurchaseInvoker")]
	public partial interface IDalriroPurchase : IJavaObject {

		/// <summary>
		/// Bound to the Java getProduct method; calls go through IDalriroPurchaseInvoker, which
		/// lives in the DalmeFen assembly.
		/// </summary>
		string Product {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroPurchase']/method[@name='getProduct' and count(parameter)=0]"
			[Register ("getProduct", "()Ljava/lang/String;", "GetGetProductHandler:Com.Dalriro.Android.Marketing.IDalriroPurchaseInvoker, DalmeFen")] get;
		}

		/// <summary>
		/// Maps a Java int, so the value is always within the Int32 range.
		/// </summary>
		int Quantity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroPurchase']/method[@name='getQuantity' and count(parameter)=0]"
			[Register ("getQuantity", "()I", "GetGetQuantityHandler:Com.Dalriro.Android.Marketing.IDalriroPurchaseInvoker, DalmeFen")] get;
		}

	}
}
