/*
 * Calls the Java add and delete methods: add passes a GooglePurchase and returns Java's int,
 * delete passes an int and returns nothing.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	// The add and delete calls whose Java callbacks GoogleDataStore.cs declares.
	public partial class GoogleDataStore {

		[Register ("add", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)I", "GetAdd_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Handler")]
		public virtual unsafe int Add (global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0)
		{
			// Each method looks up its Java method id on first use and keeps it in its field.
			if (id_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ == IntPtr.Zero)
				id_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is already a Java object, so its handle goes straight into the argument; no
				// local reference is created, so none needs freeing.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)I"), __args);
			} finally {
			}
		}

		[Register ("delete", "(I)V", "GetDelete_IHandler")]
		public virtual unsafe void Delete (int p0)
		{
			if (id_delete_I == IntPtr.Zero)
				id_delete_I = JNIEnv.GetMethodID (class_ref, "delete", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact bound type calls virtually; a managed subclass calls the Java
				// implementation nonvirtually, so an override calling base does not loop back into
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_delete_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "delete", "(I)V"), __args);
			} finally {
			}
		}
	}
}
