/*
 * Wraps the Java class com/dalrivel/belvadex/zalvelin/Inventory so managed code can both call it
 * and subclass it through JNI. Managed-to-Java calls use method IDs looked up on class_ref and
 * cached in static fields. Java-to-managed calls arrive through static n_* callbacks, whose
 * delegates are built lazily by the Get*Handler methods named in each Register attribute. Each
 * callback resolves the Java `this` handle to its managed Inventory, converts the arguments, calls
 * the managed member and turns the result back into a local JNI reference. Concrete members pick a
 * virtual or nonvirtual Java call by comparing GetType() with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/Inventory", DoNotGenerateAcw=true)]
	public abstract class Inventory : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory {
		/// <summary>
		/// Cache for the Java class reference; it stays zero until class_ref is first read and is
		/// shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Hides the base class_ref. It passes java_class_handle by ref so that FindClass can store
		/// the class it finds there for later reads.
		/// </summary>
		internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/Inventory", ref java_class_handle);
		}
		}

		/// <summary>
		/// The Java class that nonvirtual calls are aimed at when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each concrete member compares GetType() with this value to decide between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (Inventory); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this
		/// wrapper takes over the passed reference.
		/// </summary>
		protected Inventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, filled on first construction of an exact
		/// Inventory.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/constructor[@name='Inventory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Inventory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating a second Java
			// instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the class registered
				// for the runtime type, so Java sees the subclass peer. The method then returns
				// without touching id_ctor.
				if (GetType () != typeof (Inventory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once and reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes this wrapper take ownership of the local reference that
				// the creation call returns.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache shared by all instances, so JNINativeWrapper.CreateDelegate runs at most
		/// once for this callback.
		/// </summary>
		static Delegate cb_getAllOwnedSkus;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the AllOwnedSkus getter, which lets Java's
		/// getAllOwnedSkus() be routed to n_GetAllOwnedSkus. Every call after the first returns the
		/// same delegate.
		/// </summary>
		static Delegate GetGetAllOwnedSkusHandler ()
		{
			if (cb_getAllOwnedSkus == null)
				cb_getAllOwnedSkus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllOwnedSkus);
			return cb_getAllOwnedSkus;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the caller's reference to the caller. The
		/// managed list that comes back is converted into a new local reference for Java to
		/// receive.
		/// </summary>
		static IntPtr n_GetAllOwnedSkus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the abstract getter, so the subclass's list is what Java receives.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AllOwnedSkus);
		}
#pragma warning restore 0169

		static Delegate cb_getAllPurchases;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy-delegate pattern as GetGetAllOwnedSkusHandler, but for the AllPurchases
		/// getter.
		/// </summary>
		static Delegate GetGetAllPurchasesHandler ()
		{
			if (cb_getAllPurchases == null)
				cb_getAllPurchases = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllPurchases);
			return cb_getAllPurchases;
		}

		/// <summary>
		/// Converts the managed IList of Purchase wrappers into a Java list handle for the calling
		/// Java code.
		/// </summary>
		static IntPtr n_GetAllPurchases (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase>.ToLocalJniHandle (__this.AllPurchases);
		}
#pragma warning restore 0169

		static Delegate cb_getSkuDetailsKeySet;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getSkuDetailsKeySet() to n_GetSkuDetailsKeySet when a managed subclass
		/// overrides SkuDetailsKeySet.
		/// </summary>
		static Delegate GetGetSkuDetailsKeySetHandler ()
		{
			if (cb_getSkuDetailsKeySet == null)
				cb_getSkuDetailsKeySet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSkuDetailsKeySet);
			return cb_getSkuDetailsKeySet;
		}

		/// <summary>
		/// Returns the key collection as a Java set handle, because the Java signature returns
		/// java/util/Set.
		/// </summary>
		static IntPtr n_GetSkuDetailsKeySet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.SkuDetailsKeySet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID used only on the virtual-call path below.
		/// </summary>
		static IntPtr id_getSkuDetailsKeySet;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='getSkuDetailsKeySet' and count(parameter)=0]"
		[Register ("getSkuDetailsKeySet", "()Ljava/util/Set;", "GetGetSkuDetailsKeySetHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> SkuDetailsKeySet {
			get {
				if (id_getSkuDetailsKeySet == IntPtr.Zero)
					id_getSkuDetailsKeySet = JNIEnv.GetMethodID (class_ref, "getSkuDetailsKeySet", "()Ljava/util/Set;");
				// Example: if MyInventory overrides this property and reads base.SkuDetailsKeySet,
				// GetType() is MyInventory, not Inventory. The nonvirtual call then runs the Java
				// Inventory code directly. A virtual call would reach the Java peer's override,
				// which routes back into MyInventory and recurses. The nonvirtual branch looks up
				// its method ID on every call.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSkuDetailsKeySet), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkuDetailsKeySet", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the addSkuDetails callback; it uses Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on AddSkuDetails.
		/// </summary>
		static Delegate GetAddSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_Handler ()
		{
			if (cb_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_ == null)
				cb_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_);
			return cb_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_;
		}

		/// <summary>
		/// Java-to-managed entry for addSkuDetails; it returns nothing to Java.
		/// </summary>
		static void n_AddSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is wrapped as SkuDetails without taking ownership of the
			// caller's reference.
			global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of AddSkuDetails receives the call.
			__this.AddSkuDetails (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='addSkuDetails' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.SkuDetails']]"
		[Register ("addSkuDetails", "(Lcom/dalrivel/belvadex/zalvelin/SkuDetails;)V", "GetAddSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_Handler")]
		public virtual unsafe void AddSkuDetails (global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails p0)
		{
			// Cached on first call and reused by later virtual calls.
			if (id_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_ == IntPtr.Zero)
				id_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_ = JNIEnv.GetMethodID (class_ref, "addSkuDetails", "(Lcom/dalrivel/belvadex/zalvelin/SkuDetails;)V");
			// A one-slot argument array on the stack; it is valid only for the duration of this
			// call.
			JValue* __args = stackalloc JValue [1];
			// Passes p0's Java handle as the single object argument.
			__args [0] = new JValue (p0);
			// Same dispatch rule as SkuDetailsKeySet: a subclass reaches the Java base
			// implementation nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addSkuDetails_Lcom_dalrivel_belvadex_zalvelin_SkuDetails_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSkuDetails", "(Lcom/dalrivel/belvadex/zalvelin/SkuDetails;)V"), __args);
		}

		/// <summary>
		/// ErasePurchase is abstract, so Java reaches it only through this callback.
		/// </summary>
		static Delegate cb_erasePurchase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the abstract ErasePurchase method.
		/// </summary>
		static Delegate GetErasePurchase_Ljava_lang_String_Handler ()
		{
			if (cb_erasePurchase_Ljava_lang_String_ == null)
				cb_erasePurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ErasePurchase_Ljava_lang_String_);
			return cb_erasePurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and forwards it to the managed override.
		/// </summary>
		static void n_ErasePurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ErasePurchase (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate cache from cb_getAllOwnedSkus, because this overload takes a String and has
		/// its own JNI signature.
		/// </summary>
		static Delegate cb_getAllOwnedSkus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Bound to getAllOwnedSkus(String), not to the no-argument getAllOwnedSkus().
		/// </summary>
		static Delegate GetGetAllOwnedSkus_Ljava_lang_String_Handler ()
		{
			if (cb_getAllOwnedSkus_Ljava_lang_String_ == null)
				cb_getAllOwnedSkus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllOwnedSkus_Ljava_lang_String_);
			return cb_getAllOwnedSkus_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the converted string to the abstract overload and returns its list as a new local
		/// Java list reference.
		/// </summary>
		static IntPtr n_GetAllOwnedSkus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GetAllOwnedSkus (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getPurchase(String) callback.
		/// </summary>
		static Delegate cb_getPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of the abstract GetPurchase method.
		/// </summary>
		static Delegate GetGetPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_getPurchase_Ljava_lang_String_ == null)
				cb_getPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurchase_Ljava_lang_String_);
			return cb_getPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed Purchase result is converted to a local reference so Java receives an object
		/// handle.
		/// </summary>
		static IntPtr n_GetPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast to Java.Lang.Object selects the ToLocalJniHandle overload that takes a
			// wrapper.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) __this.GetPurchase (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the getSkuDetails(String) callback.
		/// </summary>
		static Delegate cb_getSkuDetails_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of GetSkuDetails.
		/// </summary>
		static Delegate GetGetSkuDetails_Ljava_lang_String_Handler ()
		{
			if (cb_getSkuDetails_Ljava_lang_String_ == null)
				cb_getSkuDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSkuDetails_Ljava_lang_String_);
			return cb_getSkuDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets a managed override of GetSkuDetails answer calls that start in Java.
		/// </summary>
		static IntPtr n_GetSkuDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) __this.GetSkuDetails (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual path of GetSkuDetails.
		/// </summary>
		static IntPtr id_getSkuDetails_Ljava_lang_String_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='getSkuDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSkuDetails", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/SkuDetails;", "GetGetSkuDetails_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails GetSkuDetails (string p0)
		{
			if (id_getSkuDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_getSkuDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSkuDetails", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/SkuDetails;");
			// Creates a Java string as a local reference; the finally block below releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails __ret;
				// The returned object's local reference is handed to the wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails> (JNIEnv.CallObjectMethod  (Handle, id_getSkuDetails_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.SkuDetails> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkuDetails", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/SkuDetails;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the call returns or throws, so the Java string created above is
				// released each time.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for hasDetails; its Func returns bool, because the Java method returns a
		/// boolean.
		/// </summary>
		static Delegate cb_hasDetails_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of HasDetails.
		/// </summary>
		static Delegate GetHasDetails_Ljava_lang_String_Handler ()
		{
			if (cb_hasDetails_Ljava_lang_String_ == null)
				cb_hasDetails_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasDetails_Ljava_lang_String_);
			return cb_hasDetails_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool result goes back to Java directly, with no reference conversion.
		/// </summary>
		static bool n_HasDetails_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasDetails (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual path of HasDetails.
		/// </summary>
		static IntPtr id_hasDetails_Ljava_lang_String_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='hasDetails' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasDetails", "(Ljava/lang/String;)Z", "GetHasDetails_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasDetails (string p0)
		{
			// Looked up once; the nonvirtual branch below performs its own lookup on each call.
			if (id_hasDetails_Ljava_lang_String_ == IntPtr.Zero)
				id_hasDetails_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasDetails", "(Ljava/lang/String;)Z");
			// Local Java string for the argument, released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Same virtual or nonvirtual choice as the other concrete members.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_hasDetails_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasDetails", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Releases the argument string even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the hasPurchase callback of the abstract HasPurchase.
		/// </summary>
		static Delegate cb_hasPurchase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute of HasPurchase.
		/// </summary>
		static Delegate GetHasPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_hasPurchase_Ljava_lang_String_ == null)
				cb_hasPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasPurchase_Ljava_lang_String_);
			return cb_hasPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and returns the managed override's answer as a JNI
		/// boolean.
		/// </summary>
		static bool n_HasPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.Inventory __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.Inventory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasPurchase (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no managed body; a subclass must supply it, and Java calls reach it through
		/// GetGetAllOwnedSkusHandler.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<string> AllOwnedSkus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='getAllOwnedSkus' and count(parameter)=0]"
			[Register ("getAllOwnedSkus", "()Ljava/util/List;", "GetGetAllOwnedSkusHandler")] get;
		}

		/// <summary>
		/// Abstract like AllOwnedSkus; Java reaches the subclass's list through
		/// GetGetAllPurchasesHandler.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.Purchase> AllPurchases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='getAllPurchases' and count(parameter)=0]"
			[Register ("getAllPurchases", "()Ljava/util/List;", "GetGetAllPurchasesHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='erasePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("erasePurchase", "(Ljava/lang/String;)V", "GetErasePurchase_Ljava_lang_String_Handler")]
		public abstract void ErasePurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='getAllOwnedSkus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAllOwnedSkus", "(Ljava/lang/String;)Ljava/util/List;", "GetGetAllOwnedSkus_Ljava_lang_String_Handler")]
		public abstract global::System.Collections.Generic.IList<string> GetAllOwnedSkus (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='getPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPurchase", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/zalvelin/Purchase;", "GetGetPurchase_Ljava_lang_String_Handler")]
		public abstract global::Com.Dalrivel.Belvadex.Zalvelin.Purchase GetPurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='Inventory']/method[@name='hasPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasPurchase", "(Ljava/lang/String;)Z", "GetHasPurchase_Ljava_lang_String_Handler")]
		public abstract bool HasPurchase (string p0);

	}
}
