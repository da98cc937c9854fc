/*
 * Lets managed code drive a Java zalveLin object. ZalveLinInvoker wraps an existing Java reference
 * and forwards each overridden member to the Java method with the same name and JNI signature.
 * Each member resolves its method ID once through class_ref, caches it in a static field, then
 * calls through JNIEnv. String, list and set arguments become Java local references, passed in a
 * stack-allocated JValue slot and freed in a finally block. Returned strings and objects take over
 * the local reference the call hands back. Beyond the cached IDs the invoker keeps no state and
 * imposes no call order.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/zalveLin", DoNotGenerateAcw=true)]
	internal class ZalveLinInvoker : Com.Dalrivel.Belvadex.Zalvelin.ZalveLin {

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base whether this
		/// wrapper takes ownership of the handle; for example, TransferLocalRef means the caller
		/// hands over a local reference.
		/// </summary>
		public ZalveLinInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached JNI method IDs, one per Java method and signature. IntPtr.Zero means the ID is
		/// not yet resolved: the first call fills the field and later calls reuse it. The fields
		/// are static because a method ID belongs to the Java class, so all instances share it.
		/// </summary>
		static IntPtr id_getAppstoreName;
		static IntPtr id_getCurrentUser;
		static IntPtr id_setCurrentUser_Ljava_lang_String_;
		static IntPtr id_getVolatileInventory;


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='getAppstoreName' and count(parameter)=0]"
		public override unsafe string AppstoreName {
			// The Register attribute on the accessor ties the getter to the Java method name and
			// signature. It also names the handler used when Java calls into managed code.
			[Register ("getAppstoreName", "()Ljava/lang/String;", "GetGetAppstoreNameHandler")]
			get {
				// The lookup key is the name plus the signature "()Ljava/lang/String;". If the
				// Java class has no method matching both, the lookup fails rather than resolving
				// some other method.
				if (id_getAppstoreName == IntPtr.Zero)
					id_getAppstoreName = JNIEnv.GetMethodID (class_ref, "getAppstoreName", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference to a java.lang.String. GetString with
				// TransferLocalRef converts it to a managed string and releases that reference, so
				// no DeleteLocalRef is needed here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppstoreName), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='getCurrentUser' and count(parameter)=0]"
		public override unsafe string CurrentUser {
			[Register ("getCurrentUser", "()Ljava/lang/String;", "GetGetCurrentUserHandler")]
			get {
				if (id_getCurrentUser == IntPtr.Zero)
					id_getCurrentUser = JNIEnv.GetMethodID (class_ref, "getCurrentUser", "()Ljava/lang/String;");
				// Same read path as AppstoreName, but with its own cached ID for getCurrentUser.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentUser), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrentUser", "(Ljava/lang/String;)V", "GetSetCurrentUser_Ljava_lang_String_Handler")]
			set {
				// The setter maps to the separate Java method setCurrentUser, so it resolves and
				// caches its own ID independently of the getter.
				if (id_setCurrentUser_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrentUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrentUser", "(Ljava/lang/String;)V");
				// NewString makes a Java string from value and returns a local reference that this
				// setter owns and must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue slot on the stack carries the single argument of
					// "(Ljava/lang/String;)V". Using stackalloc avoids a heap allocation and is
					// why the member is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The call targets Handle, this wrapper's own Java object. Method IDs are
					// shared across instances, but the target object is per instance.
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentUser_Ljava_lang_String_, __args);
				} finally {
					// This runs even when the Java call throws, so every setter call releases its
					// string reference and repeated calls do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='getVolatileInventory' and count(parameter)=0]"
		public override Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory VolatileInventory {
			[Register ("getVolatileInventory", "()Lcom/dalrivel/belvadex/zalvelin/PublicInventory;", "GetGetVolatileInventoryHandler")]
			get {
				if (id_getVolatileInventory == IntPtr.Zero)
					id_getVolatileInventory = JNIEnv.GetMethodID (class_ref, "getVolatileInventory", "()Lcom/dalrivel/belvadex/zalvelin/PublicInventory;");
				// GetObject wraps the returned reference as IPublicInventory and, because of
				// TransferLocalRef, takes ownership of it.
				return GetObject<Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory> (JNIEnv.CallObjectMethod  (Handle, id_getVolatileInventory), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each overload needs its own cache field because GetMethodID resolves name and signature
		/// together. The three acquireProductInformation overloads differ only in signature: "()Z",
		/// "(Ljava/lang/String;)Z" and "(Ljava/util/List;)Z".
		/// </summary>
		static IntPtr id_acquireProductInformation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='acquireProductInformation' and count(parameter)=0]"
		[Register ("acquireProductInformation", "()Z", "GetAcquireProductInformationHandler")]
		public override bool AcquireProductInformation ()
		{
			if (id_acquireProductInformation == IntPtr.Zero)
				id_acquireProductInformation = JNIEnv.GetMethodID (class_ref, "acquireProductInformation", "()Z");
			// With no arguments there is nothing to allocate or free; the Java boolean comes back
			// directly as the result.
			return JNIEnv.CallBooleanMethod (Handle, id_acquireProductInformation);
		}

		static IntPtr id_acquireProductInformation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='acquireProductInformation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("acquireProductInformation", "(Ljava/lang/String;)Z", "GetAcquireProductInformation_Ljava_lang_String_Handler")]
		public override unsafe bool AcquireProductInformation (string p0)
		{
			if (id_acquireProductInformation_Ljava_lang_String_ == IntPtr.Zero)
				id_acquireProductInformation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "acquireProductInformation", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is taken before the finally block deletes native_p0. The Java call
				// has already returned by then, so freeing the argument cannot change the result.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_acquireProductInformation_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_acquireProductInformation_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='acquireProductInformation' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("acquireProductInformation", "(Ljava/util/List;)Z", "GetAcquireProductInformation_Ljava_util_List_Handler")]
		public override unsafe bool AcquireProductInformation (IList<string> p0)
		{
			if (id_acquireProductInformation_Ljava_util_List_ == IntPtr.Zero)
				id_acquireProductInformation_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "acquireProductInformation", "(Ljava/util/List;)Z");
			// ToLocalJniHandle builds a java.util.List local reference from the managed list to
			// match "(Ljava/util/List;)Z". Like a string argument, it is deleted in the finally
			// block.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_acquireProductInformation_Ljava_util_List_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_beginPurchase;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='beginPurchase' and count(parameter)=0]"
		[Register ("beginPurchase", "()Z", "GetBeginPurchaseHandler")]
		public override bool BeginPurchase ()
		{
			// This follows the same no-argument boolean path as AcquireProductInformation(); the
			// string overload below keeps a separate ID.
			if (id_beginPurchase == IntPtr.Zero)
				id_beginPurchase = JNIEnv.GetMethodID (class_ref, "beginPurchase", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_beginPurchase);
		}

		static IntPtr id_beginPurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='beginPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("beginPurchase", "(Ljava/lang/String;)Z", "GetBeginPurchase_Ljava_lang_String_Handler")]
		public override unsafe bool BeginPurchase (string p0)
		{
			if (id_beginPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_beginPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "beginPurchase", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_beginPurchase_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_canStartPurchase;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='canStartPurchase' and count(parameter)=0]"
		[Register ("canStartPurchase", "()Z", "GetCanStartPurchaseHandler")]
		public override bool CanStartPurchase ()
		{
			// The Java boolean is returned unchanged; the wrapper adds no check of its own before
			// or after the call.
			if (id_canStartPurchase == IntPtr.Zero)
				id_canStartPurchase = JNIEnv.GetMethodID (class_ref, "canStartPurchase", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canStartPurchase);
		}

		static IntPtr id_canStartPurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='canStartPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("canStartPurchase", "(Ljava/lang/String;)Z", "GetCanStartPurchase_Ljava_lang_String_Handler")]
		public override unsafe bool CanStartPurchase (string p0)
		{
			if (id_canStartPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_canStartPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canStartPurchase", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_canStartPurchase_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_cleanupService;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='cleanupService' and count(parameter)=0]"
		[Register ("cleanupService", "()V", "GetCleanupServiceHandler")]
		public override void CleanupService ()
		{
			// A void call with no arguments. Nothing here catches what the Java call raises, so
			// any failure reaches the caller.
			if (id_cleanupService == IntPtr.Zero)
				id_cleanupService = JNIEnv.GetMethodID (class_ref, "cleanupService", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cleanupService);
		}

		/// <summary>
		/// completePurchase, consumePurchase and finishPurchase share this shape: one string
		/// argument and no result. They differ only in the Java method called.
		/// </summary>
		static IntPtr id_completePurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='completePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("completePurchase", "(Ljava/lang/String;)V", "GetCompletePurchase_Ljava_lang_String_Handler")]
		public override unsafe void CompletePurchase (string p0)
		{
			if (id_completePurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_completePurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "completePurchase", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_completePurchase_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_consumePurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='consumePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("consumePurchase", "(Ljava/lang/String;)V", "GetConsumePurchase_Ljava_lang_String_Handler")]
		public override unsafe void ConsumePurchase (string p0)
		{
			if (id_consumePurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_consumePurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "consumePurchase", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_consumePurchase_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_defineConsumableSKUs_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='defineConsumableSKUs' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("defineConsumableSKUs", "(Ljava/util/Set;)V", "GetDefineConsumableSKUs_Ljava_util_Set_Handler")]
		public override unsafe void DefineConsumableSKUs (ICollection<string> p0)
		{
			if (id_defineConsumableSKUs_Ljava_util_Set_ == IntPtr.Zero)
				id_defineConsumableSKUs_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "defineConsumableSKUs", "(Ljava/util/Set;)V");
			// JavaSet<string>.ToLocalJniHandle turns the managed collection into a java.util.Set
			// local reference. This matches the Set parameter even though the C# type is
			// ICollection<string>.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_defineConsumableSKUs_Ljava_util_Set_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_finishPurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='finishPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("finishPurchase", "(Ljava/lang/String;)V", "GetFinishPurchase_Ljava_lang_String_Handler")]
		public override unsafe void FinishPurchase (string p0)
		{
			if (id_finishPurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_finishPurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "finishPurchase", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_finishPurchase_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_postCurrentInventory;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='postCurrentInventory' and count(parameter)=0]"
		[Register ("postCurrentInventory", "()Z", "GetPostCurrentInventoryHandler")]
		public override bool PostCurrentInventory ()
		{
			if (id_postCurrentInventory == IntPtr.Zero)
				id_postCurrentInventory = JNIEnv.GetMethodID (class_ref, "postCurrentInventory", "()Z");
			// Returns whatever boolean postCurrentInventory gives back. There are no arguments, so
			// there are no references to free.
			return JNIEnv.CallBooleanMethod (Handle, id_postCurrentInventory);
		}

		static IntPtr id_productInformation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='productInformation' and count(parameter)=0]"
		[Register ("productInformation", "()Ljava/util/Hashtable;", "GetProductInformationHandler")]
		public override unsafe Java.Util.Hashtable ProductInformation ()
		{
			if (id_productInformation == IntPtr.Zero)
				id_productInformation = JNIEnv.GetMethodID (class_ref, "productInformation", "()Ljava/util/Hashtable;");
			// The returned Hashtable is a live Java object wrapped for managed use; reading it
			// crosses JNI, and the price, title and payload keys in ZalveLinConsts index it.
			return GetObject<Java.Util.Hashtable> (JNIEnv.CallObjectMethod  (Handle, id_productInformation), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_productInformation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='productInformation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("productInformation", "(Ljava/lang/String;)Ljava/util/Hashtable;", "GetProductInformation_Ljava_lang_String_Handler")]
		public override unsafe Java.Util.Hashtable ProductInformation (string p0)
		{
			if (id_productInformation_Ljava_lang_String_ == IntPtr.Zero)
				id_productInformation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "productInformation", "(Ljava/lang/String;)Ljava/util/Hashtable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Hashtable wrapper takes the returned reference, which is separate from
				// native_p0. Deleting the argument in finally therefore leaves the returned object
				// usable.
				Java.Util.Hashtable __ret = GetObject<Java.Util.Hashtable> (JNIEnv.CallObjectMethod  (Handle, id_productInformation_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_restorePurchase;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='restorePurchase' and count(parameter)=0]"
		[Register ("restorePurchase", "()V", "GetRestorePurchaseHandler")]
		public override void RestorePurchase ()
		{
			// restorePurchase has three overloads, none of which returns a value; each has its own
			// cached ID keyed by signature.
			if (id_restorePurchase == IntPtr.Zero)
				id_restorePurchase = JNIEnv.GetMethodID (class_ref, "restorePurchase", "()V");
			JNIEnv.CallVoidMethod (Handle, id_restorePurchase);
		}

		static IntPtr id_restorePurchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='restorePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("restorePurchase", "(Ljava/lang/String;)V", "GetRestorePurchase_Ljava_lang_String_Handler")]
		public override unsafe void RestorePurchase (string p0)
		{
			if (id_restorePurchase_Ljava_lang_String_ == IntPtr.Zero)
				id_restorePurchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "restorePurchase", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_restorePurchase_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_restorePurchase_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='restorePurchase' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("restorePurchase", "(Ljava/util/List;)V", "GetRestorePurchase_Ljava_util_List_Handler")]
		public override unsafe void RestorePurchase (IList<string> p0)
		{
			if (id_restorePurchase_Ljava_util_List_ == IntPtr.Zero)
				id_restorePurchase_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "restorePurchase", "(Ljava/util/List;)V");
			// The list argument is converted and released exactly as in the list overload of
			// AcquireProductInformation.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_restorePurchase_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// startUsingService, resumeUsingService, stopUsingService and cleanupService are separate
		/// Java calls. The invoker forwards each one as made and does not track which ran before.
		/// </summary>
		static IntPtr id_resumeUsingService;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='resumeUsingService' and count(parameter)=0]"
		[Register ("resumeUsingService", "()V", "GetResumeUsingServiceHandler")]
		public override void ResumeUsingService ()
		{
			if (id_resumeUsingService == IntPtr.Zero)
				id_resumeUsingService = JNIEnv.GetMethodID (class_ref, "resumeUsingService", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resumeUsingService);
		}

		static IntPtr id_setCurrentUserMarketplace_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='setCurrentUserMarketplace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCurrentUserMarketplace", "(Ljava/lang/String;)V", "GetSetCurrentUserMarketplace_Ljava_lang_String_Handler")]
		public override unsafe void SetCurrentUserMarketplace (string p0)
		{
			if (id_setCurrentUserMarketplace_Ljava_lang_String_ == IntPtr.Zero)
				id_setCurrentUserMarketplace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrentUserMarketplace", "(Ljava/lang/String;)V");
			// Unlike CurrentUser, this is a plain method rather than a property setter, so it has
			// no matching getter here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setCurrentUserMarketplace_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setupService_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='setupService' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("setupService", "(Landroid/app/Activity;)V", "GetSetupService_Landroid_app_Activity_Handler")]
		public override unsafe void SetupService (global::Android.App.Activity p0)
		{
			if (id_setupService_Landroid_app_Activity_ == IntPtr.Zero)
				id_setupService_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setupService", "(Landroid/app/Activity;)V");
			// The Activity is already a Java object, so JValue uses its existing handle. No local
			// reference is created, so there is no try/finally to free one.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setupService_Landroid_app_Activity_, __args);
		}

		static IntPtr id_startUsingService;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='startUsingService' and count(parameter)=0]"
		[Register ("startUsingService", "()Z", "GetStartUsingServiceHandler")]
		public override bool StartUsingService ()
		{
			if (id_startUsingService == IntPtr.Zero)
				id_startUsingService = JNIEnv.GetMethodID (class_ref, "startUsingService", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_startUsingService);
		}

		static IntPtr id_stopUsingService;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='stopUsingService' and count(parameter)=0]"
		[Register ("stopUsingService", "()V", "GetStopUsingServiceHandler")]
		public override void StopUsingService ()
		{
			if (id_stopUsingService == IntPtr.Zero)
				id_stopUsingService = JNIEnv.GetMethodID (class_ref, "stopUsingService", "()V");
			// Forwards stopUsingService. The wrapper does not clear its cached IDs, which stay
			// tied to the class rather than to the service state.
			JNIEnv.CallVoidMethod (Handle, id_stopUsingService);
		}

		/// <summary>
		/// Reports ZalveLinInvoker as the threshold type that the Java.Lang.Object base consults
		/// for this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZalveLinInvoker); }
		}

	}
}
