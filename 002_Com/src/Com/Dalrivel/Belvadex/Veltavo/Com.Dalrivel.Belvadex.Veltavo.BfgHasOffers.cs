/*
 * Exposes an existing Java class to managed code as BfgHasOffers and lets managed subclasses
 * override its instance callbacks. Calls run both ways: each public member looks up a JNI method
 * ID on first use, caches it in a static field and invokes the Java method through Handle, while
 * each n_ method receives a call from Java, finds the managed wrapper for the Java object and
 * forwards to the matching virtual member. The Get...Handler methods create and cache the
 * delegates that link those n_ methods to Java. Initialize, Destroy and SharedInstance call Java
 * static methods through the class reference held in class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Veltavo {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build that the Java class already exists, so no Java wrapper
	/// class is created for this managed type; the registered name must match the Java class
	/// exactly or FindClass will fail.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/bfgHasOffers", DoNotGenerateAcw=true)]
	public class BfgHasOffers : global::Java.Lang.Object, global::Com.Tune.ITuneListener {
		/// <summary>
		/// Holds the global JNI reference to the Java class once found; it stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup and static call in this class goes through here, so the Java class is
		/// resolved on the first access and the cached handle is reused after that.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass fill the cache on the first call
				// and skip the lookup on later calls.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/bfgHasOffers", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that nonvirtual calls are bound to when the runtime type is a
		/// managed subclass, so the Java bfgHasOffers implementation runs rather than a subclass
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance method compares GetType() with this value to choose between virtual and
		/// nonvirtual JNI dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BfgHasOffers); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected BfgHasOffers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached on first request so that every registration of the isEnabled override reuses one
		/// delegate.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			// Lazily creates the wrapper delegate; JNINativeWrapper.CreateDelegate wraps
			// n_IsEnabled so managed exceptions are handled before control returns to Java.
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Entry point for Java calls to isEnabled on an object whose managed type overrides
		/// IsEnabled; native__this is the Java object and jnienv the calling thread's JNI
		/// environment.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference belongs to the Java caller for the
			// length of the call, so the wrapper must not release it.
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the managed override, which is what the Java
			// caller expects to receive.
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isEnabled, filled on the first read of IsEnabled and reused after that.
		/// </summary>
		static IntPtr id_isEnabled;
		/// <summary>
		/// Reads the Java isEnabled() result as a bool, following the "()Z" signature.
		/// </summary>
		public virtual unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				// A method ID stays valid as long as its class is loaded, so one lookup per
				// process is enough.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				// When the object is exactly BfgHasOffers, a normal virtual call is made; for a
				// managed subclass the call is made nonvirtually on ThresholdClass. For example,
				// if a subclass overrides IsEnabled and calls base.IsEnabled, GetType() is the
				// subclass, so the Java bfgHasOffers.isEnabled runs directly, whereas a virtual
				// call would reach the subclass's Java override and call back into the managed
				// override again; the method ID on this path is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Method ID for the static destroy() method, cached after the first call to Destroy.
		/// </summary>
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public static unsafe void Destroy ()
		{
			// A static method uses GetStaticMethodID and needs no instance, and it has no virtual
			// or nonvirtual choice because static methods cannot be overridden.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetStaticMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_destroy);
		}

		/// <summary>
		/// Delegate linking Java didFailWithError calls to the managed override, created on first
		/// request.
		/// </summary>
		static Delegate cb_didFailWithError_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on DidFailWithError when a managed subclass
		/// overrides that method.
		/// </summary>
		static Delegate GetDidFailWithError_Lorg_json_JSONObject_Handler ()
		{
			if (cb_didFailWithError_Lorg_json_JSONObject_ == null)
				cb_didFailWithError_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidFailWithError_Lorg_json_JSONObject_);
			return cb_didFailWithError_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java calls arrive here with raw handles; native_p0 is the JSONObject argument passed by
		/// the caller.
		/// </summary>
		static void n_DidFailWithError_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSONObject wrapper also uses DoNotTransfer, since the argument reference stays
			// owned by the Java caller.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidFailWithError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for didFailWithError(JSONObject), resolved on the first managed call.
		/// </summary>
		static IntPtr id_didFailWithError_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='didFailWithError' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("didFailWithError", "(Lorg/json/JSONObject;)V", "GetDidFailWithError_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void DidFailWithError (global::Org.Json.JSONObject p0)
		{
			if (id_didFailWithError_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_didFailWithError_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "didFailWithError", "(Lorg/json/JSONObject;)V");
			// The argument array is allocated on the stack with one JValue for each parameter in
			// the Java signature, so it needs no freeing and exists only until the method returns.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the Java handle of p0 and passes it as the object argument.
			__args [0] = new JValue (p0);
			// Same dispatch rule as IsEnabled: a virtual call for the exact type, a nonvirtual
			// call on ThresholdClass for subclasses so that a base call does not loop back into
			// the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_didFailWithError_Lorg_json_JSONObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didFailWithError", "(Lorg/json/JSONObject;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java didSucceedWithData calls, created on first request and then reused.
		/// </summary>
		static Delegate cb_didSucceedWithData_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetDidSucceedWithData_Lorg_json_JSONObject_Handler ()
		{
			if (cb_didSucceedWithData_Lorg_json_JSONObject_ == null)
				cb_didSucceedWithData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidSucceedWithData_Lorg_json_JSONObject_);
			return cb_didSucceedWithData_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Same wrapping as the failure callback: both the receiver and the JSONObject argument are
		/// looked up without taking ownership, then the virtual method is called.
		/// </summary>
		static void n_DidSucceedWithData_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidSucceedWithData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for didSucceedWithData(JSONObject), cached after the first lookup.
		/// </summary>
		static IntPtr id_didSucceedWithData_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='didSucceedWithData' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("didSucceedWithData", "(Lorg/json/JSONObject;)V", "GetDidSucceedWithData_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void DidSucceedWithData (global::Org.Json.JSONObject p0)
		{
			if (id_didSucceedWithData_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_didSucceedWithData_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "didSucceedWithData", "(Lorg/json/JSONObject;)V");
			// One stack slot because the Java method takes a single JSONObject.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_didSucceedWithData_Lorg_json_JSONObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didSucceedWithData", "(Lorg/json/JSONObject;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java enqueuedActionWithRefId calls, created once and then reused.
		/// </summary>
		static Delegate cb_enqueuedActionWithRefId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEnqueuedActionWithRefId_Ljava_lang_String_Handler ()
		{
			if (cb_enqueuedActionWithRefId_Ljava_lang_String_ == null)
				cb_enqueuedActionWithRefId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnqueuedActionWithRefId_Ljava_lang_String_);
			return cb_enqueuedActionWithRefId_Ljava_lang_String_;
		}

		static void n_EnqueuedActionWithRefId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string; DoNotTransfer leaves the
			// caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnqueuedActionWithRefId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enqueuedActionWithRefId(String), cached on first use.
		/// </summary>
		static IntPtr id_enqueuedActionWithRefId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='enqueuedActionWithRefId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enqueuedActionWithRefId", "(Ljava/lang/String;)V", "GetEnqueuedActionWithRefId_Ljava_lang_String_Handler")]
		public virtual unsafe void EnqueuedActionWithRefId (string p0)
		{
			if (id_enqueuedActionWithRefId_Ljava_lang_String_ == IntPtr.Zero)
				id_enqueuedActionWithRefId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enqueuedActionWithRefId", "(Ljava/lang/String;)V");
			// A managed string has no Java handle, so a new Java string is created here as a JNI
			// local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally frees the string reference even if the Java call throws, so repeated
			// calls do not fill the thread's limited local reference table.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_enqueuedActionWithRefId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enqueuedActionWithRefId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Released only after the call has returned, because Java reads the string during
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the two-argument enqueuedRequest callback, with the receiver and both
		/// argument handles in its signature.
		/// </summary>
		static Delegate cb_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetEnqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_EnqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// native_p0 is the Java String and native_p1 the JSONObject, in the order set by the JNI
		/// signature.
		/// </summary>
		static void n_EnqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both converted arguments to the virtual method, so a subclass override
			// receives a managed string and a JSONObject wrapper.
			__this.EnqueuedRequest (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enqueuedRequest(String, JSONObject), cached on first use.
		/// </summary>
		static IntPtr id_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='enqueuedRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("enqueuedRequest", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetEnqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void EnqueuedRequest (string p0, global::Org.Json.JSONObject p1)
		{
			if (id_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "enqueuedRequest", "(Ljava/lang/String;Lorg/json/JSONObject;)V");
			// Only the string needs a new local reference; the JSONObject already has a Java
			// handle and is passed as it is.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots; the order must match the "(Ljava/lang/String;Lorg/json/JSONObject;)V"
				// signature, string first.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_enqueuedRequest_Ljava_lang_String_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enqueuedRequest", "(Ljava/lang/String;Lorg/json/JSONObject;)V"), __args);
			} finally {
				// Frees only native_p0, because p1's reference is owned by its managed wrapper and
				// not by this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the static initialize() method, cached on the first call to Initialize.
		/// </summary>
		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
			// Calls the Java static method on the class itself; no instance or Handle is involved.
			JNIEnv.CallStaticVoidMethod (class_ref, id_initialize);
		}

		/// <summary>
		/// Delegate for Java logMobileAppTrackingCustomEvent calls, created on first request.
		/// </summary>
		static Delegate cb_logMobileAppTrackingCustomEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogMobileAppTrackingCustomEvent_Ljava_lang_String_Handler ()
		{
			if (cb_logMobileAppTrackingCustomEvent_Ljava_lang_String_ == null)
				cb_logMobileAppTrackingCustomEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogMobileAppTrackingCustomEvent_Ljava_lang_String_);
			return cb_logMobileAppTrackingCustomEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string, then calls the virtual method so
		/// a subclass override runs.
		/// </summary>
		static void n_LogMobileAppTrackingCustomEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogMobileAppTrackingCustomEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logMobileAppTrackingCustomEvent(String), cached on first use.
		/// </summary>
		static IntPtr id_logMobileAppTrackingCustomEvent_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='logMobileAppTrackingCustomEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logMobileAppTrackingCustomEvent", "(Ljava/lang/String;)V", "GetLogMobileAppTrackingCustomEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void LogMobileAppTrackingCustomEvent (string p0)
		{
			if (id_logMobileAppTrackingCustomEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_logMobileAppTrackingCustomEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logMobileAppTrackingCustomEvent", "(Ljava/lang/String;)V");
			// Creates the Java string argument; it is deleted in the finally block below once the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_logMobileAppTrackingCustomEvent_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logMobileAppTrackingCustomEvent", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the notification_bfgudid_updated callback; this and the three notification
		/// members below share one pattern and differ only in the Java method they target.
		/// </summary>
		static Delegate cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Wraps the NSNotification argument without taking ownership and forwards it to the
		/// virtual method.
		/// </summary>
		static void n_Notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_bfgudid_updated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notification_bfgudid_updated(NSNotification), cached on first use.
		/// </summary>
		static IntPtr id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='notification_bfgudid_updated' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_bfgudid_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_bfgudid_updated (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_bfgudid_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			// NSNotification is a Java object wrapper, so its handle goes straight into the
			// argument slot with no local reference to free.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_bfgudid_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate for notification_on_pause callbacks, created on first request.
		/// </summary>
		static Delegate cb_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_on_pause_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Receives Java's notification_on_pause call and passes a wrapped NSNotification to the
		/// managed method.
		/// </summary>
		static void n_Notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_on_pause (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notification_on_pause(NSNotification), cached on first use.
		/// </summary>
		static IntPtr id_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='notification_on_pause' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_on_pause", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_on_pause_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_on_pause (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_on_pause", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, nonvirtual call on ThresholdClass for subclasses,
			// matching the other instance methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notification_on_pause_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_on_pause", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate for notification_on_resume callbacks, created on first request.
		/// </summary>
		static Delegate cb_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_on_resume_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Receives Java's notification_on_resume call and passes a wrapped NSNotification to the
		/// managed method.
		/// </summary>
		static void n_Notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_on_resume (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notification_on_resume(NSNotification), cached on first use.
		/// </summary>
		static IntPtr id_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='notification_on_resume' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_on_resume", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_on_resume_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_on_resume (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_on_resume", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notification_on_resume_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_on_resume", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Delegate for notification_verification_succeeded callbacks, created on first request.
		/// </summary>
		static Delegate cb_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetNotification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Receives Java's notification_verification_succeeded call and forwards the wrapped
		/// argument to the virtual method.
		/// </summary>
		static void n_Notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_verification_succeeded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for notification_verification_succeeded(NSNotification), cached on first use.
		/// </summary>
		static IntPtr id_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='notification_verification_succeeded' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("notification_verification_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_verification_succeeded (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_verification_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_notification_verification_succeeded_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_verification_succeeded", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Method ID for the static sharedInstance() method, cached on first use.
		/// </summary>
		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/bfgHasOffers;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers SharedInstance ()
		{
			// The return type in the signature must name bfgHasOffers exactly, or the method
			// lookup fails.
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/bfgHasOffers;");
			// TransferLocalRef hands the returned local reference to the managed wrapper, which
			// takes ownership of it, so the caller has no JNI reference to delete.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgHasOffers> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/field[@name='ADVERTISER_ID']"
		[Register ("ADVERTISER_ID")]
		public const string AdvertiserId = (string) "YOUR_ADVERTISER_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgHasOffers']/field[@name='CONVERSION_KEY']"
		[Register ("CONVERSION_KEY")]
		public const string ConversionKey = (string) "YOUR_CONVERSION_KEY";
	}
}
