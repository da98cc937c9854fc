/*
 * Connects the Java PublicInventory interface with managed code in both directions over JNI.
 * Managed callers use the instance members, which look up Java method IDs against the wrapped
 * object's own Java class, held as a global reference in class_ref, and cache them per instance.
 * They then convert string arguments to Java local references and wrap the returned Java lists,
 * sets and objects. Java callers reach managed implementations through the static n_ methods, each
 * wrapped in a delegate that its Get…Handler method builds lazily. Construction validates the
 * handle and takes the class reference, and Dispose releases it.
 */
using System;
using System.Runtime;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/interface[@name='PublicInventory']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/PublicInventory", DoNotGenerateAcw=true)]
	internal class IPublicInventoryInvoker : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory {
		/// <summary>
		/// Global reference to the wrapped object's Java class, against which every instance method
		/// ID is looked up. The constructor sets it before any member can run, and Dispose releases
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle through Java.Lang.Object.GetObject. The
		/// transfer argument decides who releases the incoming reference.
		/// </summary>
		public static global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument. If the object behind the handle does not
		/// implement PublicInventory, it throws an InvalidCastException naming the object's Java
		/// class before the base takes ownership of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.zalvelin.PublicInventory"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a second Dispose skip DeleteGlobalRef instead
		/// of releasing the same reference twice. Base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPublicInventoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference that lives as long as this wrapper, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object runtime this wrapper's Java
		/// class and managed type to use when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPublicInventoryInvoker); }
		}

		/// <summary>
		/// The interface's own class, looked up once when the type is initialised and used only by
		/// Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/PublicInventory");

		/// <summary>
		/// Cached delegate for the Java-to-managed path, built on the first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getAllOwnedSkus;
		#pragma warning disable 0169
		/// <summary>
		/// The method name matches the connector string GetGetAllOwnedSkusHandler in the Register
		/// attribute for getAllOwnedSkus. CreateDelegate wraps n_GetAllOwnedSkus as the delegate
		/// returned here.
		/// </summary>
		static Delegate GetGetAllOwnedSkusHandler ()
		{
			if (cb_getAllOwnedSkus == null)
				cb_getAllOwnedSkus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllOwnedSkus);
			return cb_getAllOwnedSkus;
		}

		/// <summary>
		/// Receives the JNI environment and Java's this. DoNotTransfer leaves the incoming
		/// reference owned by Java, and the managed list result becomes a new local reference that
		/// Java gets as the return value.
		/// </summary>
		static IntPtr n_GetAllOwnedSkus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AllOwnedSkus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the static IDs in InventoryInvoker, these IDs are per instance because each is
		/// looked up against this instance's class_ref.
		/// </summary>
		IntPtr id_getAllOwnedSkus;
		public unsafe global::System.Collections.Generic.IList<string> AllOwnedSkus {
			get {
				if (id_getAllOwnedSkus == IntPtr.Zero)
					id_getAllOwnedSkus = JNIEnv.GetMethodID (class_ref, "getAllOwnedSkus", "()Ljava/util/List;");
				// The cast selects Java.Lang.Object's Handle, the reference to the wrapped Java
				// object. TransferLocalRef gives the returned list's local reference to the
				// JavaList wrapper.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAllOwnedSkus), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllPurchases;
		#pragma warning disable 0169
		static Delegate GetGetAllPurchasesHandler ()
		{
			if (cb_getAllPurchases == null)
				cb_getAllPurchases = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllPurchases);
			return cb_getAllPurchases;
		}

		static IntPtr n_GetAllPurchases (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same flow as n_GetAllOwnedSkus, but with a list of Purchase elements.
			return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase>.ToLocalJniHandle (__this.AllPurchases);
		}
#pragma warning restore 0169

		IntPtr id_getAllPurchases;
		public unsafe global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> AllPurchases {
			get {
				if (id_getAllPurchases == IntPtr.Zero)
					id_getAllPurchases = JNIEnv.GetMethodID (class_ref, "getAllPurchases", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAllPurchases), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSkuDetailsKeySet;
		#pragma warning disable 0169
		static Delegate GetGetSkuDetailsKeySetHandler ()
		{
			if (cb_getSkuDetailsKeySet == null)
				cb_getSkuDetailsKeySet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSkuDetailsKeySet);
			return cb_getSkuDetailsKeySet;
		}

		static IntPtr n_GetSkuDetailsKeySet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Set crosses as a JavaSet, which managed callers see only as
			// ICollection<string>.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.SkuDetailsKeySet);
		}
#pragma warning restore 0169

		IntPtr id_getSkuDetailsKeySet;
		public unsafe global::System.Collections.Generic.ICollection<string> SkuDetailsKeySet {
			get {
				if (id_getSkuDetailsKeySet == IntPtr.Zero)
					id_getSkuDetailsKeySet = JNIEnv.GetMethodID (class_ref, "getSkuDetailsKeySet", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSkuDetailsKeySet), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllOwnedSkus_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetAllOwnedSkus_Ljava_lang_String_Handler ()
		{
			if (cb_getAllOwnedSkus_Ljava_lang_String_ == null)
				cb_getAllOwnedSkus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllOwnedSkus_Ljava_lang_String_);
			return cb_getAllOwnedSkus_Ljava_lang_String_;
		}

		static IntPtr n_GetAllOwnedSkus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string without taking ownership of
			// native_p0, which stays with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetAllOwnedSkus (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getAllOwnedSkus_Ljava_lang_String_;
		/// <summary>
		/// This String overload has a distinct JNI signature, so its cached method ID is separate
		/// from the one used by the AllOwnedSkus property.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string> GetAllOwnedSkus (string p0)
		{
			if (id_getAllOwnedSkus_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllOwnedSkus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAllOwnedSkus", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.Collections.Generic.IList<string> __ret = global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAllOwnedSkus_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument's local reference is freed only after the call returns and its result
			// is wrapped, because Java may read the string until then.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getPurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_getPurchase_Ljava_lang_String_ == null)
				cb_getPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurchase_Ljava_lang_String_);
			return cb_getPurchase_Ljava_lang_String_;
		}

		static IntPtr n_GetPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle turns the managed Purchase into a local reference for Java
			// to receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPurchase (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getPurchase_Ljava_lang_String_;
		public unsafe global::Com.Dalrivel.Belvadex.Zalvelin.Purchase GetPurchase (string p0)
		{
			if (id_getPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_getPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPurchase", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/Purchase;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Dalrivel.Belvadex.Zalvelin.Purchase __ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPurchase_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getSkuDetails_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetSkuDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getSkuDetails_Ljava_lang_String_ == null)
				cb_getSkuDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSkuDetails_Ljava_lang_String_);
			return cb_getSkuDetails_Ljava_lang_String_;
		}

		static IntPtr n_GetSkuDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSkuDetails (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSkuDetails_Ljava_lang_String_;
		public unsafe global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails GetSkuDetails (string p0)
		{
			if (id_getSkuDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_getSkuDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSkuDetails", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/SkuDetails;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails __ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSkuDetails_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_hasDetails_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetHasDetails_Ljava_lang_String_Handler ()
		{
			if (cb_hasDetails_Ljava_lang_String_ == null)
				cb_hasDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasDetails_Ljava_lang_String_);
			return cb_hasDetails_Ljava_lang_String_;
		}

		static bool n_HasDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A boolean result needs no reference conversion and goes back to Java as it is.
			bool __ret = __this.HasDetails (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasDetails_Ljava_lang_String_;
		public unsafe bool HasDetails (string p0)
		{
			if (id_hasDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_hasDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasDetails", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallBooleanMethod returns the Java boolean directly, so only the argument's local
			// reference has to be released afterwards.
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasDetails_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Both directions for hasPurchase follow the hasDetails members and differ only in the
		/// Java method name.
		/// </summary>
		static Delegate cb_hasPurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetHasPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_hasPurchase_Ljava_lang_String_ == null)
				cb_hasPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasPurchase_Ljava_lang_String_);
			return cb_hasPurchase_Ljava_lang_String_;
		}

		static bool n_HasPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasPurchase (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_hasPurchase_Ljava_lang_String_;
		public unsafe bool HasPurchase (string p0)
		{
			if (id_hasPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_hasPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasPurchase", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasPurchase_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
