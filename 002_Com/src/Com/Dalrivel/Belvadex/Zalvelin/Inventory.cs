/*
 * Exposes a Java object of the Inventory Java type to managed code by forwarding each member to
 * the matching Java method over JNI. Each member looks up its Java method ID against class_ref on
 * first use and keeps it in a static field, so later calls on any instance skip the lookup. String
 * arguments become Java local references that a finally block deletes even when the Java call
 * throws. Returned Java lists and objects are wrapped with TransferLocalRef, so the wrapper takes
 * over the returned local reference.
 */
using System;
using System.Runtime;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='Inventory']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/Inventory", DoNotGenerateAcw=true)]
	internal class InventoryInvoker : global::Com.Dalrivel.Belvadex.Zalvelin.Inventory {
		/// <summary>
		/// IntPtr.Zero means the ID has not been looked up yet. Because the fields are static, one
		/// ID serves every instance of this wrapper.
		/// </summary>
		static IntPtr id_getAllOwnedSkus;
		static IntPtr id_getAllPurchases;
		static IntPtr id_erasePurchase_Ljava_lang_String_;
		static IntPtr id_getAllOwnedSkus_Ljava_lang_String_;
		static IntPtr id_getPurchase_Ljava_lang_String_;
		static IntPtr id_hasPurchase_Ljava_lang_String_;

		public InventoryInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports InventoryInvoker as the managed type that the Java.Lang.Object runtime compares
		/// with the object's actual type when choosing how to dispatch Java calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (InventoryInvoker); }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='Inventory']/method[@name='getAllOwnedSkus' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<string> AllOwnedSkus {
			// The signature ()Ljava/util/List; means no parameters and a java.util.List result.
			// The same string goes to GetMethodID so that the lookup finds this exact overload.
			[Register ("getAllOwnedSkus", "()Ljava/util/List;", "GetGetAllOwnedSkusHandler")]
			get {
				if (id_getAllOwnedSkus == IntPtr.Zero)
					id_getAllOwnedSkus = JNIEnv.GetMethodID (class_ref, "getAllOwnedSkus", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// JavaList wrapper, which then owns its release.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllOwnedSkus), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='Inventory']/method[@name='getAllPurchases' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> AllPurchases {
			[Register ("getAllPurchases", "()Ljava/util/List;", "GetGetAllPurchasesHandler")]
			get {
				if (id_getAllPurchases == IntPtr.Zero)
					id_getAllPurchases = JNIEnv.GetMethodID (class_ref, "getAllPurchases", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllPurchases), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='Inventory']/method[@name='erasePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("erasePurchase", "(Ljava/lang/String;)V", "GetErasePurchase_Ljava_lang_String_Handler")]
		public override unsafe void ErasePurchase (string p0)
		{
			if (id_erasePurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_erasePurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "erasePurchase", "(Ljava/lang/String;)V");
			// The Java string must stay alive until the call returns, which is why its deletion
			// sits in finally rather than before the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc reserves the single argument slot on the stack with no heap
				// allocation. The slot count must match the one String parameter in the signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_erasePurchase_Ljava_lang_String_, __args);
			} finally {
				// Freeing the local reference on every call keeps repeated calls from filling the
				// JNI local reference table. The finally block makes this happen even when the
				// Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='Inventory']/method[@name='getAllOwnedSkus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAllOwnedSkus", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAllOwnedSkus_Ljava_lang_String_Handler")]
		public override unsafe global::System.Collections.Generic.IList<string> GetAllOwnedSkus (string p0)
		{
			// This overload takes a String, so its JNI signature differs from the parameterless
			// getAllOwnedSkus and it needs its own cached ID.
			if (id_getAllOwnedSkus_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllOwnedSkus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAllOwnedSkus", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.Generic.IList<string> __ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllOwnedSkus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='Inventory']/method[@name='getPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPurchase", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/Purchase;", "GetGetPurchase_Ljava_lang_String_Handler")]
		public override unsafe global::Com.Dalrivel.Belvadex.Zalvelin.Purchase GetPurchase (string p0)
		{
			if (id_getPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_getPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPurchase", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/Purchase;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject wraps the returned Java object as a Purchase and takes ownership of
				// its local reference.
				global::Com.Dalrivel.Belvadex.Zalvelin.Purchase __ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> (JNIEnv.CallObjectMethod  (Handle, id_getPurchase_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='Inventory']/method[@name='hasPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasPurchase", "(Ljava/lang/String;)Z", "GetHasPurchase_Ljava_lang_String_Handler")]
		public override unsafe bool HasPurchase (string p0)
		{
			if (id_hasPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_hasPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasPurchase", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Z in the signature declares a boolean result, which CallBooleanMethod
				// returns directly, so only the argument reference has to be freed.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hasPurchase_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
