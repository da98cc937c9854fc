/*
 * Exposes a Java in-app billing helper class to managed code through JNI. The constants are
 * compile-time copies of Java fields. Each public method looks up its Java method ID once, packs
 * its arguments into a stack JValue array and calls into Java. Each overridable method is paired
 * with a static n_ entry point and a Get...Handler factory, so Java can call back into a managed
 * subclass. Each of the four nested listener interfaces has an Invoker, which wraps a Java object
 * implementing the listener, and an Implementor, a Java peer that raises a managed EventHandler
 * with one of the EventArgs types.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	/// <summary>
	/// DoNotGenerateAcw=true marks the Java class as already existing, so no Java wrapper is
	/// produced for this type. The path string must match the one class_ref passes to FindClass, or
	/// method lookups resolve against the wrong class.
	/// </summary>
	[Register ("com/dalrivel/belvadex/zalvelin/IabHelper", DoNotGenerateAcw=true)]
	public class IabHelper : global::Java.Lang.Object
	{

		/// <summary>
		/// Every const below is inlined into each managed caller at build time. If a value changes
		/// on the Java side, callers keep the old number until this file is updated and they are
		/// rebuilt. Each Register attribute names the Java field the constant mirrors.
		/// </summary>
		[Register ("BILLING_RESPONSE_RESULT_BILLING_UNAVAILABLE")]
		public const int BillingResponseResultBillingUnavailable = 3;

		/// <summary>
		/// Compare result codes against these named constants, not literals. The billing codes here
		/// are all zero or positive, while the Iabhelper codes further down are all negative, so a
		/// code from one group can never equal a code from the other.
		/// </summary>
		[Register ("BILLING_RESPONSE_RESULT_DEVELOPER_ERROR")]
		public const int BillingResponseResultDeveloperError = 5;

		[Register ("BILLING_RESPONSE_RESULT_ERROR")]
		public const int BillingResponseResultError = 6;

		[Register ("BILLING_RESPONSE_RESULT_ITEM_ALREADY_OWNED")]
		public const int BillingResponseResultItemAlreadyOwned = 7;

		[Register ("BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED")]
		public const int BillingResponseResultItemNotOwned = 8;

		[Register ("BILLING_RESPONSE_RESULT_ITEM_UNAVAILABLE")]
		public const int BillingResponseResultItemUnavailable = 4;

		/// <summary>
		/// BillingResponseResultOk is the only constant in the file whose value is zero. A check
		/// for success therefore needs to test only this value among the billing codes.
		/// </summary>
		[Register ("BILLING_RESPONSE_RESULT_OK")]
		public const int BillingResponseResultOk = 0;

		/// <summary>
		/// BillingResponseResultUserCanceled (1) and IabhelperUserCancelled (-1005) are separate
		/// codes that are spelled differently. Code that must detect a cancel from either source
		/// has to test both.
		/// </summary>
		[Register ("BILLING_RESPONSE_RESULT_USER_CANCELED")]
		public const int BillingResponseResultUserCanceled = 1;

		/// <summary>
		/// The string constants have values that can differ from their Register names. For example,
		/// GET_SKU_DETAILS_ITEM_LIST holds "ITEM_ID_LIST" and RESPONSE_GET_SKU_DETAILS_LIST holds
		/// "DETAILS_LIST", so match on the value, never on the name.
		/// </summary>
		[Register ("GET_SKU_DETAILS_ITEM_LIST")]
		public const string GetSkuDetailsItemList = "ITEM_ID_LIST";

		[Register ("GET_SKU_DETAILS_ITEM_TYPE_LIST")]
		public const string GetSkuDetailsItemTypeList = "ITEM_TYPE_LIST";

		[Register ("IABHELPER_BAD_RESPONSE")]
		public const int IabhelperBadResponse = -1002;

		/// <summary>
		/// IabhelperErrorBase is -1000. Each of the other ten Iabhelper constants takes one
		/// distinct value from -1001 to -1010, with no duplicates. For example,
		/// IabhelperUserCancelled is base minus 5, which is -1005.
		/// </summary>
		[Register ("IABHELPER_ERROR_BASE")]
		public const int IabhelperErrorBase = -1000;

		[Register ("IABHELPER_INVALID_CONSUMPTION")]
		public const int IabhelperInvalidConsumption = -1010;

		[Register ("IABHELPER_MISSING_TOKEN")]
		public const int IabhelperMissingToken = -1007;

		[Register ("IABHELPER_REMOTE_EXCEPTION")]
		public const int IabhelperRemoteException = -1001;

		[Register ("IABHELPER_SEND_INTENT_FAILED")]
		public const int IabhelperSendIntentFailed = -1004;

		[Register ("IABHELPER_SUBSCRIPTIONS_NOT_AVAILABLE")]
		public const int IabhelperSubscriptionsNotAvailable = -1009;

		[Register ("IABHELPER_UNKNOWN_ERROR")]
		public const int IabhelperUnknownError = -1008;

		[Register ("IABHELPER_UNKNOWN_PURCHASE_RESPONSE")]
		public const int IabhelperUnknownPurchaseResponse = -1006;

		[Register ("IABHELPER_USER_CANCELLED")]
		public const int IabhelperUserCancelled = -1005;

		[Register ("IABHELPER_VERIFICATION_FAILED")]
		public const int IabhelperVerificationFailed = -1003;

		/// <summary>
		/// This is the only key constant here whose value is identical to its Register name.
		/// </summary>
		[Register ("INAPP_CONTINUATION_TOKEN")]
		public const string InappContinuationToken = "INAPP_CONTINUATION_TOKEN";

		/// <summary>
		/// Both item-type values are lowercase ("inapp", "subs"). An ordinal string comparison
		/// against either value is case-sensitive, so "INAPP" would not match.
		/// </summary>
		[Register ("ITEM_TYPE_INAPP")]
		public const string ItemTypeInapp = "inapp";

		[Register ("ITEM_TYPE_SUBS")]
		public const string ItemTypeSubs = "subs";

		[Register ("RESPONSE_BUY_INTENT")]
		public const string ResponseBuyIntent = "BUY_INTENT";

		[Register ("RESPONSE_CODE")]
		public const string ResponseCode = "RESPONSE_CODE";

		[Register ("RESPONSE_GET_SKU_DETAILS_LIST")]
		public const string ResponseGetSkuDetailsList = "DETAILS_LIST";

		[Register ("RESPONSE_INAPP_ITEM_LIST")]
		public const string ResponseInappItemList = "INAPP_PURCHASE_ITEM_LIST";

		/// <summary>
		/// The single-purchase keys end in _DATA and _SIGNATURE, and the list keys add _LIST.
		/// Picking the wrong one of each pair looks up a different key.
		/// </summary>
		[Register ("RESPONSE_INAPP_PURCHASE_DATA")]
		public const string ResponseInappPurchaseData = "INAPP_PURCHASE_DATA";

		[Register ("RESPONSE_INAPP_PURCHASE_DATA_LIST")]
		public const string ResponseInappPurchaseDataList = "INAPP_PURCHASE_DATA_LIST";

		[Register ("RESPONSE_INAPP_SIGNATURE")]
		public const string ResponseInappSignature = "INAPP_DATA_SIGNATURE";

		[Register ("RESPONSE_INAPP_SIGNATURE_LIST")]
		public const string ResponseInappSignatureList = "INAPP_DATA_SIGNATURE_LIST";

		/// <summary>
		/// Caches the JNI class handle for IabHelper. It stays IntPtr.Zero until class_ref is first
		/// read. Because it is shared by all instances and by the static GetResponseDesc, the
		/// lookup happens at most once per process under normal use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives java_class_handle by ref, so only the first call does a real lookup;
		/// later calls return the cached handle. Every method ID lookup on the exact-type path goes
		/// through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/IabHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch test in every wrapper method. If the
		/// runtime type equals ThresholdType, a normal virtual JNI call is made. Otherwise a
		/// managed subclass is involved, and a nonvirtual call into IabHelper's own Java method is
		/// made instead, so an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IabHelper); }
		}

		/// <summary>
		/// This constructor wraps a Java object that already exists. It is used when Java hands an
		/// IabHelper to managed code or activates a managed subclass. The transfer value tells the
		/// base class whether this wrapper takes over the incoming JNI reference or leaves it to
		/// the caller.
		/// </summary>
		protected IabHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java constructor ID for the exact-type path only; the subclass path never
		/// reads it. The field is static, so every IabHelper construction after the first skips
		/// GetMethodID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Creates the Java object by calling its (Context, String) constructor with p0 and p1. The
		/// base call passes IntPtr.Zero, so no handle exists until one of the two SetHandle paths
		/// below assigns it.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe IabHelper (global::Android.Content.Context p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means Java created the object first and is now building its
			// managed peer. Creating a second Java instance in that case would detach this wrapper
			// from the object Java already holds, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// NewString gives a JNI local reference for p1. The finally block deletes it on every
			// exit from the try, including the early return in the subclass branch.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two JValue slots must follow the Java signature order: Context first, then
				// String. The array lives on this method's stack, so it is valid only for the
				// duration of the calls below.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass, StartCreateInstance is given the managed type instead of
				// a method ID. This creates the Java type registered for that subclass, so Java
				// calls to overridden methods reach the managed overrides.
				if (((object) this).GetType () != typeof (IabHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object just allocated,
					// using the same signature and arguments. SetHandle must come first so that
					// Handle is valid here; the return then skips the exact-type path below.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				// On the exact-type path the constructor ID is resolved once and cached. Both
				// create calls then use class_ref, so the Java object is a plain IabHelper.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				// Deleting the local reference here, in finally, keeps the JNI local reference
				// table from growing when construction is repeated or fails.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate Java calls when a managed subclass overrides
		/// ConsumeAsync(GooglePurchase, listener). It is created on first request by the handler
		/// method that the Register attribute on ConsumeAsync names by string, so renaming that
		/// handler breaks the lookup.
		/// </summary>
		static Delegate cb_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_;
#pragma warning restore 0169
		/// <summary>
		/// Method ID for the virtual-dispatch path, looked up once against class_ref. The
		/// nonvirtual path for subclasses does not use this field and looks the ID up again against
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_;
		/// <summary>
		/// Returns the cached delegate and builds it only on the first call. It wraps
		/// n_ConsumeAsync so the runtime can register it as the Java native for this overload.
		/// </summary>
		static Delegate GetConsumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Handler ()
		{
			if (cb_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_ == null)
				cb_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConsumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_);
			return cb_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_;
		}

		/// <summary>
		/// Entry point from Java into a managed override. Each handle is wrapped with DoNotTransfer
		/// because the JNI arguments are local references owned by the calling Java frame. The call
		/// then goes through the virtual ConsumeAsync, so the subclass override runs.
		/// </summary>
		static void n_ConsumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConsumeAsync (p0, p1);
		}

		/// <summary>
		/// Starts consuming a single purchase p0 and reports to listener p1. Both arguments are
		/// passed to Java as object handles, so a managed listener must be a Java peer, such as the
		/// Implementor type below.
		/// </summary>
		[Register ("consumeAsync", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;)V", "GetConsumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Handler")]
		public virtual unsafe void ConsumeAsync (global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener p1)
		{
			if (id_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_ == IntPtr.Zero)
				id_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_ = JNIEnv.GetMethodID (class_ref, "consumeAsync", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;)V");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as every wrapper here. An exact IabHelper takes a normal virtual
			// JNI call. A subclass takes a nonvirtual call to IabHelper's Java method, which is
			// how a subclass override calling base reaches Java without recursion.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_consumeAsync_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consumeAsync", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the list overload of consumeAsync. It is kept separate from the
		/// single-purchase delegate because the Java signatures differ, and each overload needs its
		/// own native registration.
		/// </summary>
		static Delegate cb_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_;
#pragma warning restore 0169
		static IntPtr id_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_;
		/// <summary>
		/// Builds the wrapped delegate for the list overload on first use and returns the cached
		/// copy after that.
		/// </summary>
		static Delegate GetConsumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_Handler ()
		{
			if (cb_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ == null)
				cb_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConsumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_);
			return cb_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the list overload. FromJniHandle wraps the incoming
		/// java.util.List as an IList of GooglePurchase without taking ownership, and the listener
		/// is wrapped the same way before virtual dispatch.
		/// </summary>
		static void n_ConsumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConsumeAsync (p0, p1);
		}

		/// <summary>
		/// Consumes several purchases and reports once through the multi listener. p0 is a managed
		/// IList, so unlike the single overload it has to be converted into a Java list before the
		/// call.
		/// </summary>
		[Register ("consumeAsync", "(Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V", "GetConsumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_Handler")]
		public virtual unsafe void ConsumeAsync (global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener p1)
		{
			if (id_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ == IntPtr.Zero)
				id_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ = JNIEnv.GetMethodID (class_ref, "consumeAsync", "(Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V");
			// ToLocalJniHandle produces a Java list as a local reference. The finally block
			// deletes it after the call whether the call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_consumeAsync_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "consumeAsync", "(Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for a managed override of the Java dispose method. It follows the same lazy
		/// pattern as the other handlers.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning restore 0169
		static IntPtr id_dispose;
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java-to-managed entry for dispose. It only resolves the peer and calls the virtual
		/// Dispose, with no arguments to convert.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		/// <summary>
		/// This public Dispose hides the one inherited from Java.Lang.Object. A call through an
		/// IabHelper-typed reference runs the Java dispose method. A call through IDisposable, such
		/// as a using block, maps to the inherited Dispose instead, because this class does not
		/// reimplement the interface.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for overrides of the single-argument enableDebugLogging. Its signature carries
		/// the bool directly, because JNI booleans need no object conversion.
		/// </summary>
		static Delegate cb_enableDebugLogging_Z;
#pragma warning restore 0169
		static IntPtr id_enableDebugLogging_Z;
		static Delegate GetEnableDebugLogging_ZHandler ()
		{
			if (cb_enableDebugLogging_Z == null)
				cb_enableDebugLogging_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableDebugLogging_Z);
			return cb_enableDebugLogging_Z;
		}

		/// <summary>
		/// Java-to-managed entry for enableDebugLogging(boolean). The bool arrives by value and is
		/// passed through unchanged.
		/// </summary>
		static void n_EnableDebugLogging_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableDebugLogging (p0);
		}

		/// <summary>
		/// Passes p0 to Java as a JNI boolean. A one-slot JValue array is enough, and no local
		/// references are created, so no finally block is needed.
		/// </summary>
		[Register ("enableDebugLogging", "(Z)V", "GetEnableDebugLogging_ZHandler")]
		public virtual unsafe void EnableDebugLogging (bool p0)
		{
			if (id_enableDebugLogging_Z == IntPtr.Zero)
				id_enableDebugLogging_Z = JNIEnv.GetMethodID (class_ref, "enableDebugLogging", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableDebugLogging_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableDebugLogging", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the two-argument overload, which takes a flag plus a string. It is
		/// registered separately because its Java signature differs.
		/// </summary>
		static Delegate cb_enableDebugLogging_ZLjava_lang_String_;
#pragma warning restore 0169
		static IntPtr id_enableDebugLogging_ZLjava_lang_String_;
		static Delegate GetEnableDebugLogging_ZLjava_lang_String_Handler ()
		{
			if (cb_enableDebugLogging_ZLjava_lang_String_ == null)
				cb_enableDebugLogging_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_EnableDebugLogging_ZLjava_lang_String_);
			return cb_enableDebugLogging_ZLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for enableDebugLogging(boolean, String). GetString with
		/// DoNotTransfer copies the Java string into a managed string and leaves the local
		/// reference to the caller.
		/// </summary>
		static void n_EnableDebugLogging_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EnableDebugLogging (p0, p1);
		}

		/// <summary>
		/// Same as the single-argument overload, but p1 is converted into a Java string, which
		/// creates a local reference that must be freed.
		/// </summary>
		[Register ("enableDebugLogging", "(ZLjava/lang/String;)V", "GetEnableDebugLogging_ZLjava_lang_String_Handler")]
		public virtual unsafe void EnableDebugLogging (bool p0, string p1)
		{
			if (id_enableDebugLogging_ZLjava_lang_String_ == IntPtr.Zero)
				id_enableDebugLogging_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enableDebugLogging", "(ZLjava/lang/String;)V");
			// The local reference from NewString is created before the try. It is freed in finally
			// once the JNI call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enableDebugLogging_ZLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableDebugLogging", "(ZLjava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for getResponseDesc. There is no delegate or handler for it,
		/// because a static method cannot be overridden in a subclass.
		/// </summary>
		static IntPtr id_getResponseDesc_I;
		/// <summary>
		/// Asks the Java class for a description of result code p0. For example, passing
		/// IabhelperUserCancelled sends -1005 as the int argument. The call uses class_ref, so no
		/// instance is needed.
		/// </summary>
		[Register ("getResponseDesc", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetResponseDesc (int p0)
		{
			if (id_getResponseDesc_I == IntPtr.Zero)
				id_getResponseDesc_I = JNIEnv.GetStaticMethodID (class_ref, "getResponseDesc", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef makes GetString delete the returned local reference after copying
			// the text. Without it, each call would leave one local reference alive until the JNI
			// frame ends.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getResponseDesc_I, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for overrides of handleActivityResult. It is typed as a Func because the Java
		/// method returns a boolean, which the override's result must supply.
		/// </summary>
		static Delegate cb_handleActivityResult_IILandroid_content_Intent_;
#pragma warning restore 0169
		static IntPtr id_handleActivityResult_IILandroid_content_Intent_;
		static Delegate GetHandleActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_handleActivityResult_IILandroid_content_Intent_ == null)
				cb_handleActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_HandleActivityResult_IILandroid_content_Intent_);
			return cb_handleActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-managed entry for handleActivityResult. The two ints pass through unchanged, the
		/// Intent is wrapped without ownership, and the managed override's bool is returned to Java
		/// as the method result.
		/// </summary>
		static bool n_HandleActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HandleActivityResult (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Forwards an activity result (p0 and p1 as ints, p2 as an Intent) to Java and returns
		/// Java's boolean. Both dispatch branches store the value in __ret, and that is what the
		/// caller receives.
		/// </summary>
		[Register ("handleActivityResult", "(IILandroid/content/Intent;)Z", "GetHandleActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe bool HandleActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_handleActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_handleActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "handleActivityResult", "(IILandroid/content/Intent;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_handleActivityResult_IILandroid_content_Intent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleActivityResult", "(IILandroid/content/Intent;)Z"), __args);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the four-argument launchPurchaseFlow. The three overloads below each have
		/// their own delegate, method ID and handler, because JNI treats each signature as a
		/// separate method.
		/// </summary>
		static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_;
#pragma warning restore 0169
		static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_;
		static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Handler ()
		{
			if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ == null)
				cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_);
			return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the four-argument purchase flow. p2 is an int and passes
		/// through; the Activity, the string and the listener are converted first, and the
		/// converted values are passed in Java signature order.
		/// </summary>
		static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.LaunchPurchaseFlow (p0, p1, p2, p3);
		}

		/// <summary>
		/// Launches a purchase flow with activity p0, string p1, int p2 and listener p3. Only p1
		/// needs a local reference, because the Activity and the listener are passed by their
		/// existing handles.
		/// </summary>
		[Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Handler")]
		public virtual unsafe void LaunchPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3)
		{
			if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ == IntPtr.Zero)
				id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;)V");
			// One local reference per string argument. This overload has one, freed in finally
			// after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the five-argument launchPurchaseFlow, which adds a trailing string to the
		/// four-argument form.
		/// </summary>
		static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning restore 0169
		static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
		{
			if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
				cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
			return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the five-argument purchase flow. Both strings are copied with
		/// DoNotTransfer before the managed overload is called.
		/// </summary>
		static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.LaunchPurchaseFlow (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Same flow as the four-argument overload plus string p4 at the end. The JValue slots must
		/// follow the Java order Activity, String, int, listener, String.
		/// </summary>
		[Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
		public virtual unsafe void LaunchPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3, string p4)
		{
			if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
				id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
			// Two strings produce two local references, and the finally block below deletes each
			// of them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the six-argument launchPurchaseFlow, which puts a second string ahead of
		/// the int in addition to the trailing string.
		/// </summary>
		static Delegate cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning restore 0169
		static IntPtr id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		static Delegate GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
		{
			if (cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
				cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
			return cb_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the six-argument flow. Here the int is p3, not p2, and the
		/// listener is p4, so the index shifts compared with the other two purchase overloads.
		/// </summary>
		static void n_LaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p4 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.LaunchPurchaseFlow (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Launches a purchase flow with activity p0, strings p1 and p2, int p3, listener p4 and
		/// string p5. It takes three local references for the three strings.
		/// </summary>
		[Register ("launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
		public virtual unsafe void LaunchPurchaseFlow (global::Android.App.Activity p0, string p1, string p2, int p3, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p4, string p5)
		{
			if (id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
				id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots in Java signature order. The int sits at index 3 and the listener at
				// index 4, so copying slot code from the shorter overloads without shifting breaks
				// the call.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes all three string local references, each once, after the JNI call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the four-argument launchSubscriptionPurchaseFlow. It has the same shape as
		/// the four-argument purchase flow but is registered under a different Java method name.
		/// </summary>
		static Delegate cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_;
#pragma warning restore 0169
		static IntPtr id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_;
		static Delegate GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Handler ()
		{
			if (cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ == null)
				cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_);
			return cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed entry for the four-argument subscription flow. It converts its arguments
		/// exactly as the matching purchase entry does.
		/// </summary>
		static void n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.LaunchSubscriptionPurchaseFlow (p0, p1, p2, p3);
		}

		/// <summary>
		/// Launches a subscription flow with activity p0, string p1, int p2 and listener p3. Apart
		/// from the Java method name, the marshalling matches the four-argument LaunchPurchaseFlow.
		/// </summary>
		[Register ("launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;)V", "GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Handler")]
		public virtual unsafe void LaunchSubscriptionPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3)
		{
			if (id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ == IntPtr.Zero)
				id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_ = JNIEnv.GetMethodID (class_ref, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;)V");
			// The local reference for p1 is freed in finally after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for the five-argument subscription flow, which adds a trailing string.
		/// </summary>
		static Delegate cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
#pragma warning restore 0169
		static IntPtr id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		static Delegate GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
		{
			if (cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
				cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
			return cb_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the five-argument subscription flow. Both strings are copied
		/// without taking ownership of the Java references.
		/// </summary>
		static void n_LaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.LaunchSubscriptionPurchaseFlow (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Same as the four-argument subscription flow plus string p4. The slot order matches the
		/// five-argument LaunchPurchaseFlow.
		/// </summary>
		[Register ("launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetLaunchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
		public virtual unsafe void LaunchSubscriptionPurchaseFlow (global::Android.App.Activity p0, string p1, int p2, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p3, string p4)
		{
			if (id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
				id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_launchSubscriptionPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "launchSubscriptionPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes both string local references after the call.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for overrides of startSetup, which takes only a listener.
		/// </summary>
		static Delegate cb_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_;
#pragma warning restore 0169
		static IntPtr id_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_;
		static Delegate GetStartSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_Handler ()
		{
			if (cb_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_ == null)
				cb_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_);
			return cb_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_;
		}

		/// <summary>
		/// Java-to-managed entry for startSetup. It wraps the listener handle and calls the virtual
		/// StartSetup.
		/// </summary>
		static void n_StartSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartSetup (p0);
		}

		/// <summary>
		/// Hands setup listener p0 to Java. No local references are created, because the listener
		/// is passed by its existing handle.
		/// </summary>
		[Register ("startSetup", "(Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabSetupFinishedListener;)V", "GetStartSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_Handler")]
		public virtual unsafe void StartSetup (global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener p0)
		{
			if (id_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_ == IntPtr.Zero)
				id_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_ = JNIEnv.GetMethodID (class_ref, "startSetup", "(Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabSetupFinishedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startSetup_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabSetupFinishedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startSetup", "(Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabSetupFinishedListener;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for overrides of subscriptionsSupported. It is typed as a Func returning bool,
		/// with no arguments beyond the JNI environment and this.
		/// </summary>
		static Delegate cb_subscriptionsSupported;
#pragma warning restore 0169
		static IntPtr id_subscriptionsSupported;
		static Delegate GetSubscriptionsSupportedHandler ()
		{
			if (cb_subscriptionsSupported == null)
				cb_subscriptionsSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SubscriptionsSupported);
			return cb_subscriptionsSupported;
		}

		/// <summary>
		/// Java-to-managed entry for subscriptionsSupported. It returns the managed override's
		/// answer directly to Java.
		/// </summary>
		static bool n_SubscriptionsSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubscriptionsSupported ();
		}

		/// <summary>
		/// Returns Java's boolean for subscriptionsSupported. With no arguments, both branches use
		/// the argument-free call forms and need no JValue array.
		/// </summary>
		[Register ("subscriptionsSupported", "()Z", "GetSubscriptionsSupportedHandler")]
		public virtual bool SubscriptionsSupported ()
		{
			if (id_subscriptionsSupported == IntPtr.Zero)
				id_subscriptionsSupported = JNIEnv.GetMethodID (class_ref, "subscriptionsSupported", "()Z");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_subscriptionsSupported);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "subscriptionsSupported", "()Z"));
		}

		/// <summary>
		/// Wraps a Java object that implements OnConsumeFinishedListener when that object reaches
		/// managed code, so it can be used through the managed interface. The interface's Register
		/// attribute names this type as its invoker.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnConsumeFinishedListenerInvoker : Java.Lang.Object, IOnConsumeFinishedListener, global::Android.Runtime.IJavaObject, IDisposable {
			/// <summary>
			/// Java interface class, resolved once when the type initializes. Only Validate uses
			/// it, to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener");

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, which may be an
			/// implementing class rather than the interface. ThresholdClass returns it, and method
			/// IDs are looked up against it.
			/// </summary>
			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnConsumeFinishedListenerInvoker); }
			}

			/// <summary>
			/// The new keyword hides the base GetObject, so callers get an
			/// IOnConsumeFinishedListener back without casting.
			/// </summary>
			public static new global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener> (handle, transfer);
			}
				
			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. An object that
			/// does not implement the interface throws InvalidCastException naming both Java types,
			/// and no wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
											   JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.zalvelin.IabHelper.OnConsumeFinishedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it before the base dispose runs, so a
			/// second Dispose does not delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global reference so
			/// class_ref stays valid after the current JNI frame ends, and the local copy is then
			/// released.
			/// </summary>
			public IOnConsumeFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The delegate is static and shared. The method ID is an instance field, because it is
			/// looked up against this instance's class_ref, which can differ between wrapped
			/// objects.
			/// </summary>
			static Delegate cb_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_;
			IntPtr id_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_;

			static Delegate GetOnConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_Handler ()
			{
				if (cb_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_ == null)
					cb_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_);
				return cb_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_;
			}

			/// <summary>
			/// Java-to-managed entry for a managed listener implementation. The purchase and the
			/// result are wrapped without ownership, in the Java order (GooglePurchase, IabResult).
			/// </summary>
			static void n_OnConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnConsumeFinished (p0, p1);
			}

			/// <summary>
			/// Calls the wrapped Java listener. This always uses a plain virtual call with no
			/// threshold test, so Java selects the implementation of the wrapped object.
			/// </summary>
			public unsafe void OnConsumeFinished (global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0, global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p1)
			{
				if (id_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_ == IntPtr.Zero)
					id_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_ = JNIEnv.GetMethodID (class_ref, "onConsumeFinished", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Lcom/dalrivel/belvadex/zalvelin/IabResult;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_, __args);
			}

		}

		/// <summary>
		/// Carries the two callback values to managed handlers. P0 is the purchase and P1 the
		/// result, in the same order as OnConsumeFinished.
		/// </summary>
		public class ConsumeFinishedEventArgs : EventArgs {
			GooglePurchase p0;
			IabResult p1;

			public ConsumeFinishedEventArgs (GooglePurchase p0, IabResult p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public GooglePurchase P0 {
				get { return p0; }
			}

			public IabResult P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java peer created from managed code so a managed EventHandler can be registered with
		/// Java as an OnConsumeFinishedListener. The mono/ class name in Register must match the
		/// name passed to StartCreateInstance.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnConsumeFinishedListenerImplementor")]
		internal sealed class IOnConsumeFinishedListenerImplementor : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener {

			/// <summary>
			/// Passed as the sender of every event this implementor raises. It is whatever the
			/// creator supplied and may be null.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the peer by class name with a no-argument Java constructor.
			/// FinishCreateInstance then runs that constructor, and only after that is the sender
			/// stored.
			/// </summary>
			public IOnConsumeFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnConsumeFinishedListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


#pragma warning disable 0649
			public EventHandler<ConsumeFinishedEventArgs> Handler;
#pragma warning restore 0649

			public void OnConsumeFinished (global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0, global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p1)
			{
				// Copying the field into a local variable before the null check means that if
				// another thread clears Handler between the check and the call, the handler
				// already read still runs instead of causing a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ConsumeFinishedEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true when no handler is attached, meaning a callback to this implementor
			/// would raise nothing.
			/// </summary>
			internal static bool __IsEmpty (IOnConsumeFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Invoker for OnConsumeMultiFinishedListener. It follows the same validate,
		/// global-class-reference and dispose pattern as the single-purchase invoker above.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnConsumeMultiFinishedListenerInvoker : Java.Lang.Object, IOnConsumeMultiFinishedListener, global::Android.Runtime.IJavaObject, IDisposable {
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener");

			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnConsumeMultiFinishedListenerInvoker); }
			}

			public static new global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener> (handle, transfer);
			}
				
			/// <summary>
			/// Rejects handles that are not OnConsumeMultiFinishedListener instances with
			/// InvalidCastException before the wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
											   JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.zalvelin.IabHelper.OnConsumeMultiFinishedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Builds a global reference to the object's own class so the per-instance method ID
			/// can be looked up against it.
			/// </summary>
			public IOnConsumeMultiFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
			IntPtr id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;

			static Delegate GetOnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_Handler ()
			{
				if (cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ == null)
					cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_);
				return cb_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed entry. Both Java lists are wrapped as managed ILists without taking
			/// ownership: one of GooglePurchase and one of IabResult.
			/// </summary>
			static void n_OnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> p1 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnConsumeMultiFinished (p0, p1);
			}

			/// <summary>
			/// Converts both managed lists into Java lists and calls the wrapped listener. Each
			/// conversion yields a local reference, deleted after the call.
			/// </summary>
			public unsafe void OnConsumeMultiFinished (global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0, global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> p1)
			{
				if (id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onConsumeMultiFinished", "(Ljava/util/List;Ljava/util/List;)V");
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConsumeMultiFinished_Ljava_util_List_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		/// <summary>
		/// Carries both lists to managed handlers. P0 holds purchases and P1 holds results,
		/// matching the callback's argument order.
		/// </summary>
		public class ConsumeMultiFinishedEventArgs : EventArgs {
			global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0;
			global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> p1;

			public ConsumeMultiFinishedEventArgs (global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0, global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> P0 {
				get { return p0; }
			}

			public global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java peer that turns onConsumeMultiFinished calls into ConsumeMultiFinishedEventArgs
		/// events on Handler, raised with the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnConsumeMultiFinishedListenerImplementor")]
		internal sealed class IOnConsumeMultiFinishedListenerImplementor : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener {

			object sender;

			/// <summary>
			/// Same two-step creation as the other implementors. The Java object is allocated by
			/// the mono/ class name, then its no-argument constructor runs.
			/// </summary>
			public IOnConsumeMultiFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnConsumeMultiFinishedListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


#pragma warning disable 0649
			public EventHandler<ConsumeMultiFinishedEventArgs> Handler;
#pragma warning restore 0649

			public void OnConsumeMultiFinished (global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0, global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> p1)
			{
				// Copies the field to a local variable so a concurrent removal cannot leave a null
				// delegate between the check and the call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ConsumeMultiFinishedEventArgs (p0, p1));
			}

			internal static bool __IsEmpty (IOnConsumeMultiFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Invoker for OnIabPurchaseFinishedListener, with the same validation and class-reference
		/// handling as the other invokers.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnIabPurchaseFinishedListenerInvoker : Java.Lang.Object, IOnIabPurchaseFinishedListener, global::Android.Runtime.IJavaObject, IDisposable {
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener");

			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnIabPurchaseFinishedListenerInvoker); }
			}

			public static new global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (handle, transfer);
			}
				
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
											   JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.zalvelin.IabHelper.OnIabPurchaseFinishedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle in the base call, then stores a global reference to the
			/// object's class for later method ID lookups.
			/// </summary>
			public IOnIabPurchaseFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_;
			IntPtr id_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_;

			static Delegate GetOnIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Handler ()
			{
				if (cb_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ == null)
					cb_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_);
				return cb_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_;
			}

			/// <summary>
			/// Java-to-managed entry. This callback's order is reversed from the consume callback:
			/// the IabResult comes first, then the GooglePurchase.
			/// </summary>
			static void n_OnIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnIabPurchaseFinished (p0, p1);
			}

			/// <summary>
			/// Calls the wrapped Java listener. Slot 0 holds the result and slot 1 the purchase,
			/// following the Java signature.
			/// </summary>
			public unsafe void OnIabPurchaseFinished (global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0, global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p1)
			{
				if (id_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ == IntPtr.Zero)
					id_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ = JNIEnv.GetMethodID (class_ref, "onIabPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/IabResult;Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_, __args);
			}

		}

		/// <summary>
		/// P0 is the IabResult and P1 the GooglePurchase, the reverse of ConsumeFinishedEventArgs.
		/// Code handling both event types must not treat P0 the same way in each.
		/// </summary>
		public class IabPurchaseFinishedEventArgs : EventArgs {
			IabResult p0;
			GooglePurchase p1;

			public IabPurchaseFinishedEventArgs (IabResult p0, GooglePurchase p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			public IabResult P0 {
				get { return p0; }
			}

			public GooglePurchase P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java peer that raises IabPurchaseFinishedEventArgs on Handler when Java reports that a
		/// purchase flow has finished.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnIabPurchaseFinishedListenerImplementor")]
		internal sealed class IOnIabPurchaseFinishedListenerImplementor : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener {

			object sender;

			public IOnIabPurchaseFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnIabPurchaseFinishedListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


#pragma warning disable 0649
			public EventHandler<IabPurchaseFinishedEventArgs> Handler;
#pragma warning restore 0649

			public void OnIabPurchaseFinished (global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0, global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p1)
			{
				// Copies the field to a local variable so the handler read once is the one
				// invoked, even if the field changes on another thread.
				var __h = Handler;
				if (__h != null)
					__h (sender, new IabPurchaseFinishedEventArgs (p0, p1));
			}

			internal static bool __IsEmpty (IOnIabPurchaseFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Invoker for OnIabSetupFinishedListener, which carries a single IabResult argument.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnIabSetupFinishedListener", DoNotGenerateAcw=true)]
		internal class IOnIabSetupFinishedListenerInvoker : Java.Lang.Object, IOnIabSetupFinishedListener, global::Android.Runtime.IJavaObject, IDisposable {
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/IabHelper$OnIabSetupFinishedListener");

			private IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnIabSetupFinishedListenerInvoker); }
			}

			public static new global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener> (handle, transfer);
			}
				
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
											   JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.zalvelin.IabHelper.OnIabSetupFinishedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same construction steps as the other invokers: validate, get the object class,
			/// promote it to a global reference, release the local one.
			/// </summary>
			public IOnIabSetupFinishedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_;
			IntPtr id_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_;

			static Delegate GetOnIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Handler ()
			{
				if (cb_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_ == null)
					cb_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_);
				return cb_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_;
			}

			/// <summary>
			/// Java-to-managed entry for the setup callback. It wraps the single IabResult and
			/// calls the managed implementation.
			/// </summary>
			static void n_OnIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnIabSetupFinished (p0);
			}

			/// <summary>
			/// Calls the wrapped Java listener with a one-slot argument array holding the result.
			/// </summary>
			public unsafe void OnIabSetupFinished (global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0)
			{
				if (id_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_ == IntPtr.Zero)
					id_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_ = JNIEnv.GetMethodID (class_ref, "onIabSetupFinished", "(Lcom/dalrivel/belvadex/zalvelin/IabResult;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_, __args);
			}

		}

		/// <summary>
		/// Carries the single setup result as P0. Unlike the other EventArgs types, it has no
		/// second value.
		/// </summary>
		public class IabSetupFinishedEventArgs : EventArgs {
			IabResult p0;

			public IabSetupFinishedEventArgs (IabResult p0)
			{
				this.p0 = p0;
			}

			public IabResult P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java peer that raises IabSetupFinishedEventArgs on Handler when Java reports that setup
		/// has finished.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnIabSetupFinishedListenerImplementor")]
		internal sealed class IOnIabSetupFinishedListenerImplementor : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabSetupFinishedListener {

			object sender;

			public IOnIabSetupFinishedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/zalvelin/IabHelper_OnIabSetupFinishedListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


#pragma warning disable 0649
			public EventHandler<IabSetupFinishedEventArgs> Handler;
#pragma warning restore 0649

			public void OnIabSetupFinished (global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0)
			{
				// Copies the field to a local variable before testing it for null, as the other
				// implementors do, so the call cannot hit a cleared field.
				var __h = Handler;
				if (__h != null)
					__h (sender, new IabSetupFinishedEventArgs (p0));
			}

			internal static bool __IsEmpty (IOnIabSetupFinishedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Register's third argument names the invoker type, and the method's connector string also
		/// names the TalriTia assembly. Renaming that assembly, the invoker, or its Get...Handler
		/// method breaks managed implementations of this interface. The same applies to the three
		/// interfaces below.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener", "", "Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnConsumeFinishedListenerInvoker")]
		public interface IOnConsumeFinishedListener : IJavaObject, IDisposable {

			/// <summary>
			/// The connector string joins the handler name and the assembly-qualified invoker type
			/// with a colon. The Java signature's order, GooglePurchase then IabResult, must match
			/// the declared parameter order.
			/// </summary>
			[Register ("onConsumeFinished", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;Lcom/dalrivel/belvadex/zalvelin/IabResult;)V", "GetOnConsumeFinished_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Lcom_dalrivel_belvadex_zalvelin_IabResult_Handler:Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnConsumeFinishedListenerInvoker, TalriTia")]
			void OnConsumeFinished (global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0, global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p1);

}

		/// <summary>
		/// Listener for the list form of consume. Java reaches managed implementations through
		/// IOnConsumeMultiFinishedListenerInvoker.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener", "", "Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnConsumeMultiFinishedListenerInvoker")]
		public interface IOnConsumeMultiFinishedListener : IJavaObject, IDisposable {

			/// <summary>
			/// Both parameters are java.util.List in JNI. The element types GooglePurchase and
			/// IabResult exist only on the managed side, so the signature string does not check
			/// them.
			/// </summary>
			[Register ("onConsumeMultiFinished", "(Ljava/util/List;Ljava/util/List;)V", "GetOnConsumeMultiFinished_Ljava_util_List_Ljava_util_List_Handler:Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnConsumeMultiFinishedListenerInvoker, TalriTia")]
			void OnConsumeMultiFinished (global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0, global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.IabResult> p1);

}

		/// <summary>
		/// Listener for purchase-flow completion. Java reaches managed implementations through
		/// IOnIabPurchaseFinishedListenerInvoker.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener", "", "Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnIabPurchaseFinishedListenerInvoker")]
		public interface IOnIabPurchaseFinishedListener : IJavaObject, IDisposable {

			/// <summary>
			/// Parameter order here is IabResult then GooglePurchase, the reverse of
			/// OnConsumeFinished, and the Java signature string follows the same reversed order.
			/// </summary>
			[Register ("onIabPurchaseFinished", "(Lcom/dalrivel/belvadex/zalvelin/IabResult;Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)V", "GetOnIabPurchaseFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Handler:Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnIabPurchaseFinishedListenerInvoker, TalriTia")]
			void OnIabPurchaseFinished (global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0, global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p1);

}

		/// <summary>
		/// Listener for setup completion. It is the only listener interface in this file whose
		/// callback takes a single argument.
		/// </summary>
		[Register ("com/dalrivel/belvadex/zalvelin/IabHelper$OnIabSetupFinishedListener", "", "Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnIabSetupFinishedListenerInvoker")]
		public interface IOnIabSetupFinishedListener : IJavaObject, IDisposable {

			/// <summary>
			/// The JNI signature takes one IabResult and returns void, and it must stay in step
			/// with the invoker's GetMethodID string.
			/// </summary>
			[Register ("onIabSetupFinished", "(Lcom/dalrivel/belvadex/zalvelin/IabResult;)V", "GetOnIabSetupFinished_Lcom_dalrivel_belvadex_zalvelin_IabResult_Handler:Com.Dalrivel.Belvadex.Zalvelin.IabHelper/IOnIabSetupFinishedListenerInvoker, TalriTia")]
			void OnIabSetupFinished (global::Com.Dalrivel.Belvadex.Zalvelin.IabResult p0);

}
	}
}
