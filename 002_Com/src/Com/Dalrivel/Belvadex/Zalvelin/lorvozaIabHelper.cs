/*
 * Exposes the Java class lorvozaIabHelper, a subclass of IabHelper, and its nested call-holder
 * classes to managed code through JNI. Every member follows one pattern: look up a JNI field or
 * method ID on first use and keep it in a static, turn managed arguments into JValue slots or JNI
 * local references, call into Java, and delete any local references it created in a finally block.
 * Both virtual methods are also reachable from Java through static n_ entry points, whose
 * delegates are built on demand by the Get…Handler methods named in their Register attributes.
 * Each member needs a bound Java instance (a nonzero Handle) before any field or method access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Dalrivel.Belvadex.Zalvelin {
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper", DoNotGenerateAcw=true)]
	public class LorvozaIabHelper : global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper {

		/// <summary>
		/// The Register attribute ties this constant to the Java field of the same name. C# inlines
		/// const values into every caller at compile time, so if the Java value changes, this
		/// number and all code that uses it must be rebuilt.
		/// </summary>
		[Register ("BFGIABHELPER_ASYNC_QUEUE_FULL")]
		public const int BfgiabhelperAsyncQueueFull = -2000;
		/// <summary>
		/// Caches the JNI field ID for mHandler. Zero means it has not been looked up yet, and the
		/// getter and setter share this one cache.
		/// </summary>
		static IntPtr mHandler_jfieldId;

		/// <summary>
		/// Reads and writes the Java instance field mHandler on every access. Only the field ID is
		/// cached on the managed side, so changes made from Java are seen at once.
		/// </summary>
		[global::Android.Runtime.Register ("mHandler")]
		protected global::Android.OS.Handler MHandler {
			get {
				// Both accessors fill the ID cache if it is empty, so whichever runs first does
				// the lookup against this class's class_ref.
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				// GetObjectField returns a fresh local reference. TransferLocalRef gives that
				// reference to GetObject to release, so this getter has no DeleteLocalRef of its
				// own.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mHandler_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Landroid/os/Handler;");
				// ToLocalJniHandle creates a local reference that exists only for this call. After
				// SetField the Java field holds the object itself, so the finally block can delete
				// the local reference even if SetField throws. Without that, repeated sets would
				// fill the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mHandler_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// new hides the base class's handle, so this class caches its own Java class reference.
		/// Field and method lookups here then resolve against lorvozaIabHelper rather than
		/// IabHelper.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first lookup, which is passed by ref, and
		/// returns that cached handle on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// The virtual-method wrappers below compare against ThresholdClass and ThresholdType to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaIabHelper); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// when GetObject meets a lorvozaIabHelper handle in the n_ callbacks below. No new Java
		/// object is created.
		/// </summary>
		protected LorvozaIabHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the ID of the Java constructor (Context, String, int), used only when the exact
		/// type being built is LorvozaIabHelper.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper']/constructor[@name='lorvozaIabHelper' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public unsafe LorvozaIabHelper (global::Android.Content.Context p0, string p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so the constructor returns
			// without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The string needs its own local reference to go into a JValue. The finally block
			// deletes it once construction has finished or failed.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order must match the JNI signature: Context at index 0, String at 1, int at
				// 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object is created from that subclass's own Java
				// peer type, found through GetType(), so that Java calls to overridden methods
				// reach the subclass. Only the exact type uses the cached constructor ID of
				// lorvozaIabHelper.
				if (GetType () != typeof (LorvozaIabHelper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two. StartCreateInstance yields the new object's
					// reference, SetHandle binds it to this wrapper, and FinishCreateInstance then
					// runs the Java constructor with the same arguments.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;I)V", __args);
					return;
				}

				// The constructor ID is looked up once and then reused. It is resolved against
				// class_ref, so it always names lorvozaIabHelper's constructor.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, __args);
			} finally {
				// Runs on both the subclass return path and the normal path, so the string
				// reference never outlives the constructor.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the method ID for append_call. This wrapper always makes a plain virtual Java
		/// call and has no n_ entry point, so managed subclasses cannot override append_call for
		/// Java callers.
		/// </summary>
		static IntPtr id_append_call_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_IabHelperAsyncCall_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper']/method[@name='append_call' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.lorvozaIabHelper.IabHelperAsyncCall']]"
		[Register ("append_call", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCall;)V", "")]
		protected unsafe void Append_call (global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper.IabHelperAsyncCall p0)
		{
			if (id_append_call_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_IabHelperAsyncCall_ == IntPtr.Zero)
				id_append_call_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_IabHelperAsyncCall_ = JNIEnv.GetMethodID (class_ref, "append_call", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCall;)V");
			// The single slot carries the IabHelperAsyncCall object; JValue takes the Java handle
			// from the wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_append_call_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_IabHelperAsyncCall_, __args);
		}

		/// <summary>
		/// Caches the ID of the parameterless Java method check_call_queue.
		/// </summary>
		static IntPtr id_check_call_queue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper']/method[@name='check_call_queue' and count(parameter)=0]"
		[Register ("check_call_queue", "()V", "")]
		protected void Check_call_queue ()
		{
			// Same lazy lookup as the other IDs. The call below passes no arguments, so no JValue
			// buffer or local references are needed.
			if (id_check_call_queue == IntPtr.Zero)
				id_check_call_queue = JNIEnv.GetMethodID (class_ref, "check_call_queue", "()V");
			JNIEnv.CallVoidMethod (Handle, id_check_call_queue);
		}

		/// <summary>
		/// Holds the delegate for the n_ entry point of do_consumeAsyncInternal. It is created once
		/// by the method below and reused every time it is asked for.
		/// </summary>
		static Delegate cb_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_;
		/// <summary>
		/// The Register attribute on Do_consumeAsyncInternal names this method as its connector.
		/// The runtime calls it when it binds the Java native method for a managed type that
		/// overrides Do_consumeAsyncInternal.
		/// </summary>
		static Delegate GetDo_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_Handler ()
		{
			if (cb_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ == null)
				cb_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_);
			return cb_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_;
		}

		/// <summary>
		/// Java calls this entry point with raw handles. It turns the receiver and each argument
		/// into a managed object, then makes a virtual call so that the managed override runs.
		/// </summary>
		static void n_Do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer is used here and on every argument because these references belong to
			// the calling Java frame, not to this method.
			global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The raw java.util.List handle becomes an IList of GooglePurchase through
			// JavaList.FromJniHandle.
			global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener p1 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener p2 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// This virtual call reaches the subclass override. If that override calls base, the
			// non-virtual branch in Do_consumeAsyncInternal keeps the call from coming back here.
			__this.Do_consumeAsyncInternal (p0, p1, p2);
		}

		/// <summary>
		/// Caches the method ID used when the receiver's exact type is LorvozaIabHelper. The
		/// wrapper below passes a purchase list and two listeners to Java do_consumeAsyncInternal.
		/// </summary>
		static IntPtr id_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper']/method[@name='do_consumeAsyncInternal' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.dalrivel.belvadex.zalvelin.GooglePurchase&gt;'] and parameter[2][@type='com.dalrivel.belvadex.zalvelin.IabHelper.OnConsumeFinishedListener'] and parameter[3][@type='com.dalrivel.belvadex.zalvelin.IabHelper.OnConsumeMultiFinishedListener']]"
		[Register ("do_consumeAsyncInternal", "(Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V", "GetDo_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_Handler")]
		protected virtual unsafe void Do_consumeAsyncInternal (global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener p1, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener p2)
		{
			if (id_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ == IntPtr.Zero)
				id_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ = JNIEnv.GetMethodID (class_ref, "do_consumeAsyncInternal", "(Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V");
			// The managed list becomes a Java list local reference for the call. The finally block
			// deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.ToLocalJniHandle (p0);
			try {
				// Three slots: the list reference, then the single and the multi listener, in
				// signature order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// When GetType() equals ThresholdType, a normal virtual call is made. For a
				// managed subclass, whose override may call base, the call is made non-virtually
				// against ThresholdClass so that lorvozaIabHelper's Java body runs. Example: an
				// override calls base.Do_consumeAsyncInternal, GetType() is the subclass and
				// differs from ThresholdType, so CallNonvirtualVoidMethod runs the Java method
				// instead of going back through n_ into the override. The method ID on that branch
				// is looked up on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_do_consumeAsyncInternal_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "do_consumeAsyncInternal", "(Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V"), __args);
			} finally {
				// Deletes the list reference whichever branch ran, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the n_ entry point of do_launchPurchaseFlow, built once on first
		/// request.
		/// </summary>
		static Delegate cb_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		/// <summary>
		/// Connector named in the Register attribute on Do_launchPurchaseFlow. The runtime calls it
		/// to bind the Java native method for managed overrides.
		/// </summary>
		static Delegate GetDo_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler ()
		{
			if (cb_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == null)
				cb_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_Do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_);
			return cb_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Activity, the three strings and the listener into managed values. The int
		/// arrives ready to use. Then it makes a virtual call to the managed override.
		/// </summary>
		static void n_Do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the Java string without deleting the caller's
			// reference; the same holds for p2 and p5 just below.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p4 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			// Argument order is kept exactly as received, including the int between the second
			// string and the listener.
			__this.Do_launchPurchaseFlow (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Cached method ID for Java do_launchPurchaseFlow. The wrapper below follows the same
		/// virtual or non-virtual dispatch as Do_consumeAsyncInternal.
		/// </summary>
		static IntPtr id_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper']/method[@name='do_launchPurchaseFlow' and count(parameter)=6 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='com.dalrivel.belvadex.zalvelin.IabHelper.OnIabPurchaseFinishedListener'] and parameter[6][@type='java.lang.String']]"
		[Register ("do_launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "GetDo_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_Handler")]
		protected virtual unsafe void Do_launchPurchaseFlow (global::Android.App.Activity p0, string p1, string p2, int p3, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p4, string p5)
		{
			if (id_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
				id_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "do_launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
			// One local reference is created for each string argument (p1, p2 and p5), and the
			// finally block deletes all three.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Six slots in signature order: Activity, String, String, int, listener, String.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The int goes in by value and needs no reference cleanup.
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				// Exact type: virtual call through the cached ID. Managed subclass: non-virtual
				// call on ThresholdClass, so a base call from an override runs the Java
				// implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_do_launchPurchaseFlow_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "do_launchPurchaseFlow", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V"), __args);
			} finally {
				// All three string references are released here, whichever branch ran.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}
		/// <summary>
		/// Wraps the Java inner class lorvozaIabHelper$IabHelperAsyncCall. Its Java constructor
		/// takes the outer lorvozaIabHelper instance, and the three holder classes below derive
		/// from it.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCall", DoNotGenerateAcw=true)]
		protected internal class IabHelperAsyncCall : global::Java.Lang.Object {

			/// <summary>
			/// Each nested class keeps its own class handle cache instead of sharing the outer
			/// class's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCall", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns this inner class's Java class, so threshold checks for this type and its
			/// subclasses are made against it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Instances whose exact type is IabHelperAsyncCall count as this type for
			/// ThresholdType.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IabHelperAsyncCall); }
			}

			/// <summary>
			/// Wraps an existing Java IabHelperAsyncCall without creating a new one.
			/// </summary>
			protected IabHelperAsyncCall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the ID of the constructor that takes only the outer instance.
			/// </summary>
			static IntPtr id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper.IabHelperAsyncCall']/constructor[@name='lorvozaIabHelper.IabHelperAsyncCall' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.lorvozaIabHelper']]"
			[Register (".ctor", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper;)V", "")]
			public unsafe IabHelperAsyncCall (global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a Java peer is already bound, as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				// The outer lorvozaIabHelper is the constructor's only Java argument.
				__args [0] = new JValue (__self);
				// For a managed subclass, the signature is built at run time from the JNI name of
				// the subclass's declaring type. Example: a subclass declared inside
				// LorvozaIabHelper gives "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper;)V".
				if (GetType () != typeof (IabHelperAsyncCall)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				// Exact type: the cached constructor ID is resolved against this inner class's
				// class_ref.
				if (id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_ == IntPtr.Zero)
					id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_, __args);
			}

		}
		/// <summary>
		/// Java holder for a pending consume call. Its three fields match, by type, the three
		/// parameters of Do_consumeAsyncInternal: a purchase list, a single listener and a multi
		/// listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCallConsumeAsyncInternal", DoNotGenerateAcw=true)]
		protected internal class IabHelperAsyncCallConsumeAsyncInternal : global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper.IabHelperAsyncCall {
			/// <summary>
			/// Field ID cache for mMultiListener. It is resolved against this subclass's class_ref,
			/// which hides the base one.
			/// </summary>
			static IntPtr mMultiListener_jfieldId;

			/// <summary>
			/// Gets or sets the Java field mMultiListener directly. The getter takes ownership of
			/// the returned local reference through TransferLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("mMultiListener")]
			public global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener MMultiListener {
				get {
					if (mMultiListener_jfieldId == IntPtr.Zero)
						mMultiListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mMultiListener", "Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mMultiListener_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mMultiListener_jfieldId == IntPtr.Zero)
						mMultiListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mMultiListener", "Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;");
					// The local reference exists only for the SetField call and is deleted
					// afterwards even if the call throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mMultiListener_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for mPurchases.
			/// </summary>
			static IntPtr mPurchases_jfieldId;

			/// <summary>
			/// Exposed as a non-generic IList converted by JavaList.FromJniHandle, so elements come
			/// back untyped even though the constructor takes an IList of GooglePurchase.
			/// </summary>
			[global::Android.Runtime.Register ("mPurchases")]
			public global::System.Collections.IList MPurchases {
				get {
					if (mPurchases_jfieldId == IntPtr.Zero)
						mPurchases_jfieldId = JNIEnv.GetFieldID (class_ref, "mPurchases", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mPurchases_jfieldId);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mPurchases_jfieldId == IntPtr.Zero)
						mPurchases_jfieldId = JNIEnv.GetFieldID (class_ref, "mPurchases", "Ljava/util/List;");
					// JavaList.ToLocalJniHandle turns the managed list into a Java list local
					// reference for SetField. The finally block deletes it.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mPurchases_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for mSingleListener.
			/// </summary>
			static IntPtr mSingleListener_jfieldId;

			/// <summary>
			/// Gets or sets the Java field mSingleListener, with the same reference handling as
			/// MMultiListener.
			/// </summary>
			[global::Android.Runtime.Register ("mSingleListener")]
			public global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener MSingleListener {
				get {
					if (mSingleListener_jfieldId == IntPtr.Zero)
						mSingleListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mSingleListener", "Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mSingleListener_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mSingleListener_jfieldId == IntPtr.Zero)
						mSingleListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mSingleListener", "Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mSingleListener_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Hides both java_class_handle and class_ref of IabHelperAsyncCall. The field lookups
			/// in this class therefore resolve against the subclass, where these fields are
			/// declared, not against the base class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCallConsumeAsyncInternal", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points threshold checks at this subclass rather than at IabHelperAsyncCall.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IabHelperAsyncCallConsumeAsyncInternal); }
			}

			/// <summary>
			/// Wraps an existing Java instance of this holder.
			/// </summary>
			protected IabHelperAsyncCallConsumeAsyncInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the ID of the four-argument constructor: outer instance, list, single
			/// listener, multi listener.
			/// </summary>
			static IntPtr id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper.IabHelperAsyncCallConsumeAsyncInternal']/constructor[@name='lorvozaIabHelper.IabHelperAsyncCallConsumeAsyncInternal' and count(parameter)=4 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.lorvozaIabHelper'] and parameter[2][@type='java.util.List&lt;com.dalrivel.belvadex.zalvelin.GooglePurchase&gt;'] and parameter[3][@type='com.dalrivel.belvadex.zalvelin.IabHelper.OnConsumeFinishedListener'] and parameter[4][@type='com.dalrivel.belvadex.zalvelin.IabHelper.OnConsumeMultiFinishedListener']]"
			[Register (".ctor", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper;Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V", "")]
			public unsafe IabHelperAsyncCallConsumeAsyncInternal (global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper __self, global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> p0, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeFinishedListener p1, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnConsumeMultiFinishedListener p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// The list becomes a Java list local reference before the try block, so the
				// finally block can always delete it.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.ToLocalJniHandle (p0);
				try {
					// Slot 0 is the outer instance; slots 1 to 3 follow the parameter order of
					// Do_consumeAsyncInternal.
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (native_p0);
					__args [2] = new JValue (p1);
					__args [3] = new JValue (p2);
					// Managed subclass path: the outer parameter's type comes from the declaring
					// type's JNI name, and the other three parameter types are fixed.
					if (GetType () != typeof (IabHelperAsyncCallConsumeAsyncInternal)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V", __args);
						return;
					}

					// Exact-type path using the cached constructor ID on this subclass's
					// class_ref.
					if (id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ == IntPtr.Zero)
						id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper;Ljava/util/List;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeFinishedListener;Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnConsumeMultiFinishedListener;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Ljava_util_List_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeFinishedListener_Lcom_dalrivel_belvadex_zalvelin_IabHelper_OnConsumeMultiFinishedListener_, __args);
				} finally {
					// Releases the list reference after either creation path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		/// <summary>
		/// Java holder for a pending purchase-flow call. Its six fields match, by type, the six
		/// parameters of Do_launchPurchaseFlow: an Activity, three strings, an int and a listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCallLaunchPurchaseFlow", DoNotGenerateAcw=true)]
		protected internal class IabHelperAsyncCallLaunchPurchaseFlow : global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper.IabHelperAsyncCall {
			/// <summary>
			/// Field ID cache for mAct.
			/// </summary>
			static IntPtr mAct_jfieldId;

			/// <summary>
			/// Gets or sets the Java field mAct. GetObject takes the returned local reference
			/// through TransferLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("mAct")]
			public global::Android.App.Activity MAct {
				get {
					if (mAct_jfieldId == IntPtr.Zero)
						mAct_jfieldId = JNIEnv.GetFieldID (class_ref, "mAct", "Landroid/app/Activity;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mAct_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mAct_jfieldId == IntPtr.Zero)
						mAct_jfieldId = JNIEnv.GetFieldID (class_ref, "mAct", "Landroid/app/Activity;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mAct_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for mExtraData.
			/// </summary>
			static IntPtr mExtraData_jfieldId;

			/// <summary>
			/// Strings are copied across JNI. GetString with TransferLocalRef releases the returned
			/// reference, and the setter deletes its NewString reference after SetField.
			/// </summary>
			[global::Android.Runtime.Register ("mExtraData")]
			public string MExtraData {
				get {
					if (mExtraData_jfieldId == IntPtr.Zero)
						mExtraData_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtraData", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mExtraData_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mExtraData_jfieldId == IntPtr.Zero)
						mExtraData_jfieldId = JNIEnv.GetFieldID (class_ref, "mExtraData", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, mExtraData_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for mItemType.
			/// </summary>
			static IntPtr mItemType_jfieldId;

			/// <summary>
			/// Same string handling as MExtraData, on the field mItemType.
			/// </summary>
			[global::Android.Runtime.Register ("mItemType")]
			public string MItemType {
				get {
					if (mItemType_jfieldId == IntPtr.Zero)
						mItemType_jfieldId = JNIEnv.GetFieldID (class_ref, "mItemType", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mItemType_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mItemType_jfieldId == IntPtr.Zero)
						mItemType_jfieldId = JNIEnv.GetFieldID (class_ref, "mItemType", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, mItemType_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for mListener.
			/// </summary>
			static IntPtr mListener_jfieldId;

			/// <summary>
			/// Gets or sets the purchase-finished listener stored in the Java field mListener.
			/// </summary>
			[global::Android.Runtime.Register ("mListener")]
			public global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener MListener {
				get {
					if (mListener_jfieldId == IntPtr.Zero)
						mListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mListener", "Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mListener_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mListener_jfieldId == IntPtr.Zero)
						mListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mListener", "Lcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mListener_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for the int field mRequestCode, whose JNI type is "I".
			/// </summary>
			static IntPtr mRequestCode_jfieldId;

			/// <summary>
			/// A primitive int is read and written by value with GetIntField and SetField, so no
			/// local references are made.
			/// </summary>
			[global::Android.Runtime.Register ("mRequestCode")]
			public int MRequestCode {
				get {
					if (mRequestCode_jfieldId == IntPtr.Zero)
						mRequestCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mRequestCode", "I");
					return JNIEnv.GetIntField (Handle, mRequestCode_jfieldId);
				}
				set {
					if (mRequestCode_jfieldId == IntPtr.Zero)
						mRequestCode_jfieldId = JNIEnv.GetFieldID (class_ref, "mRequestCode", "I");
					JNIEnv.SetField (Handle, mRequestCode_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID cache for mSku.
			/// </summary>
			static IntPtr mSku_jfieldId;

			/// <summary>
			/// Same string handling as MExtraData, on the field mSku.
			/// </summary>
			[global::Android.Runtime.Register ("mSku")]
			public string MSku {
				get {
					if (mSku_jfieldId == IntPtr.Zero)
						mSku_jfieldId = JNIEnv.GetFieldID (class_ref, "mSku", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mSku_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mSku_jfieldId == IntPtr.Zero)
						mSku_jfieldId = JNIEnv.GetFieldID (class_ref, "mSku", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, mSku_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Hides the base class_ref, so every field ID above is looked up on this subclass.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCallLaunchPurchaseFlow", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold checks for this type are made against this subclass's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IabHelperAsyncCallLaunchPurchaseFlow); }
			}

			/// <summary>
			/// Wraps an existing Java purchase-flow holder.
			/// </summary>
			protected IabHelperAsyncCallLaunchPurchaseFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the seven-argument constructor ID. The parameters after __self are numbered
			/// p1 to p6, not from p0.
			/// </summary>
			static IntPtr id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='lorvozaIabHelper.IabHelperAsyncCallLaunchPurchaseFlow']/constructor[@name='lorvozaIabHelper.IabHelperAsyncCallLaunchPurchaseFlow' and count(parameter)=7 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.lorvozaIabHelper'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='com.dalrivel.belvadex.zalvelin.IabHelper.OnIabPurchaseFinishedListener'] and parameter[7][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", "")]
			public unsafe IabHelperAsyncCallLaunchPurchaseFlow (global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper __self, global::Android.App.Activity p1, string p2, string p3, int p4, global::Com.Dalrivel.Belvadex.Zalvelin.IabHelper.IOnIabPurchaseFinishedListener p5, string p6)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a peer already exists.
				if (Handle != IntPtr.Zero)
					return;

				// One local reference for each string argument (p2, p3 and p6), all deleted in the
				// finally block.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				IntPtr native_p6 = JNIEnv.NewString (p6);
				try {
					// Seven slots: the outer instance, then the six Do_launchPurchaseFlow argument
					// types in order. The int p4 goes in by value.
					JValue* __args = stackalloc JValue [7];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (native_p2);
					__args [3] = new JValue (native_p3);
					__args [4] = new JValue (p4);
					__args [5] = new JValue (p5);
					__args [6] = new JValue (native_p6);
					// Managed subclass path: the signature's leading outer type comes from the JNI
					// name of DeclaringType, and the rest is fixed.
					if (GetType () != typeof (IabHelperAsyncCallLaunchPurchaseFlow)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V", __args);
						return;
					}

					// Exact-type path using the cached constructor ID.
					if (id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/zalvelin/lorvozaIabHelper;Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ILcom/dalrivel/belvadex/zalvelin/IabHelper$OnIabPurchaseFinishedListener;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_lorvozaIabHelper_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ILcom_dalrivel_belvadex_zalvelin_IabHelper_OnIabPurchaseFinishedListener_Ljava_lang_String_, __args);
				} finally {
					// Frees all three string references after construction, whether it succeeded
					// or threw.
					JNIEnv.DeleteLocalRef (native_p2);
					JNIEnv.DeleteLocalRef (native_p3);
					JNIEnv.DeleteLocalRef (native_p6);
				}
			}

		}
		/// <summary>
		/// Java holder for a pending inventory query, with a list field and a boolean flag. Only
		/// the handle-wrapping constructor is exposed, so managed code can wrap instances made in
		/// Java but cannot create new ones.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCallqueryInventoryAsync", DoNotGenerateAcw=true)]
		protected internal class IabHelperAsyncCallqueryInventoryAsync : global::Com.Dalrivel.Belvadex.Zalvelin.LorvozaIabHelper.IabHelperAsyncCall {
			/// <summary>
			/// Field ID cache for mMoreSkus.
			/// </summary>
			static IntPtr mMoreSkus_jfieldId;

			/// <summary>
			/// Exposed as a non-generic IList through JavaList conversion. The setter turns the
			/// managed list back into a Java list reference and then deletes it.
			/// </summary>
			[global::Android.Runtime.Register ("mMoreSkus")]
			public global::System.Collections.IList MMoreSkus {
				get {
					if (mMoreSkus_jfieldId == IntPtr.Zero)
						mMoreSkus_jfieldId = JNIEnv.GetFieldID (class_ref, "mMoreSkus", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mMoreSkus_jfieldId);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mMoreSkus_jfieldId == IntPtr.Zero)
						mMoreSkus_jfieldId = JNIEnv.GetFieldID (class_ref, "mMoreSkus", "Ljava/util/List;");
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mMoreSkus_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID cache for the boolean field mQuerySkuDetails, whose JNI type is "Z".
			/// </summary>
			static IntPtr mQuerySkuDetails_jfieldId;

			/// <summary>
			/// Boolean read and written by value with GetBooleanField and SetField, so no
			/// references are involved.
			/// </summary>
			[global::Android.Runtime.Register ("mQuerySkuDetails")]
			public bool MQuerySkuDetails {
				get {
					if (mQuerySkuDetails_jfieldId == IntPtr.Zero)
						mQuerySkuDetails_jfieldId = JNIEnv.GetFieldID (class_ref, "mQuerySkuDetails", "Z");
					return JNIEnv.GetBooleanField (Handle, mQuerySkuDetails_jfieldId);
				}
				set {
					if (mQuerySkuDetails_jfieldId == IntPtr.Zero)
						mQuerySkuDetails_jfieldId = JNIEnv.GetFieldID (class_ref, "mQuerySkuDetails", "Z");
					JNIEnv.SetField (Handle, mQuerySkuDetails_jfieldId, value);
				}
			}

			/// <summary>
			/// Hides the base class_ref so the two field lookups above resolve against this
			/// subclass.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/lorvozaIabHelper$IabHelperAsyncCallqueryInventoryAsync", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IabHelperAsyncCallqueryInventoryAsync); }
			}

			/// <summary>
			/// The only constructor: it binds the wrapper to an existing Java object handle and
			/// passes ownership through the transfer flag.
			/// </summary>
			protected IabHelperAsyncCallqueryInventoryAsync (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
#pragma warning restore 1591
