/*
 * Lets managed code call an abstract Java class through JNI, and lets Java calls reach managed
 * overrides. Each bound Java method has three parts: a cached method ID looked up lazily from
 * class_ref, a managed virtual member that makes the call, and a static n_ callback whose delegate
 * is built by a Get...Handler factory. The Register attribute names that factory so the runtime
 * can route Java calls to managed overrides. Callbacks rebuild managed wrappers from raw handles
 * without taking ownership, then call the virtual member. Calls toward Java turn strings and lists
 * into local references and free them in finally blocks.
 */
using System;
using Android.Runtime;
using CO.Valmelia.Sdk.Core;

namespace CO.Valmelia.Sdk.Core
{
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveCoreManager", DoNotGenerateAcw=true)]
	public abstract partial class RaveCoreManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference. FindClass fills it, through the ref argument, the first
		/// time class_ref is read, and reuses it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer says whether this
		/// wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected RaveCoreManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every method-ID lookup in this class goes through this property, so the class is
		/// resolved at most once and then shared.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveCoreManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose how the protected members call Java. A
		/// plain wrapper makes a normal virtual call. A managed subclass calls this class's Java
		/// implementation nonvirtually, which keeps the call from coming back into its own managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The invoker overrides this with its own type, so the equality checks below treat invoker
		/// instances as plain wrappers.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCoreManager); }
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		static Delegate cb_getContext;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request and keeps it in cb_getContext, so
		/// later registrations reuse the same delegate.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java enters here when it calls getContext on an object backed by a managed subclass. The
		/// code finds the existing wrapper without taking the reference, reads the possibly
		/// overridden Context, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.RaveCoreManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveCoreManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// IntPtr.Zero means the method ID has not been resolved yet; the getter fills it in on
		/// first use.
		/// </summary>
		static IntPtr id_getContext;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveCoreManager']/method[@name='getContext' and count(parameter)=0]"
		protected virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				try {
				
					// On a RaveCoreManagerInvoker, GetType() and ThresholdType are the same type,
					// so the cached ID is used with a virtual call. On a managed subclass
					// MyManager they differ, so the method ID is looked up again from
					// ThresholdClass on each call and invoked nonvirtually. TransferLocalRef hands
					// the returned local reference to the new wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the assertMe callback delegate. It follows the same lazy pattern as
		/// cb_getContext.
		/// </summary>
		static Delegate cb_assertMe;
		#pragma warning disable 0169
		static Delegate GetAssertMeHandler ()
		{
			if (cb_assertMe == null)
				cb_assertMe = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AssertMe);
			return cb_assertMe;
		}

		/// <summary>
		/// Java enters here for assertMe. There are no arguments to convert, so the code only finds
		/// the wrapper and calls the override.
		/// </summary>
		static void n_AssertMe (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.RaveCoreManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveCoreManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AssertMe ();
		}
#pragma warning restore 0169

		static IntPtr id_assertMe;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveCoreManager']/method[@name='assertMe' and count(parameter)=0]"
		[Register ("assertMe", "()V", "GetAssertMeHandler")]
		protected virtual unsafe void AssertMe ()
		{
			// The method ID is resolved lazily against class_ref, the same way as id_getContext.
			if (id_assertMe == IntPtr.Zero)
				id_assertMe = JNIEnv.GetMethodID (class_ref, "assertMe", "()V");
			try {
				// Uses the same dispatch rule as Context. Only the direct branch uses id_assertMe;
				// the nonvirtual branch looks up its own ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_assertMe);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assertMe", "()V"));
			} finally {
			}
		}

		static Delegate cb_assertMeFullUser;
		#pragma warning disable 0169
		static Delegate GetAssertMeFullUserHandler ()
		{
			if (cb_assertMeFullUser == null)
				cb_assertMeFullUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AssertMeFullUser);
			return cb_assertMeFullUser;
		}

		/// <summary>
		/// Java enters here for assertMeFullUser. Like n_AssertMe, it forwards with no arguments
		/// once the wrapper is found.
		/// </summary>
		static void n_AssertMeFullUser (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.RaveCoreManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveCoreManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AssertMeFullUser ();
		}
#pragma warning restore 0169

		static IntPtr id_assertMeFullUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveCoreManager']/method[@name='assertMeFullUser' and count(parameter)=0]"
		[Register ("assertMeFullUser", "()V", "GetAssertMeFullUserHandler")]
		protected virtual unsafe void AssertMeFullUser ()
		{
			if (id_assertMeFullUser == IntPtr.Zero)
				id_assertMeFullUser = JNIEnv.GetMethodID (class_ref, "assertMeFullUser", "()V");
			try {
				// The same two-way dispatch as AssertMe. A managed subclass reaches the Java base
				// implementation instead of its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_assertMeFullUser);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assertMeFullUser", "()V"));
			} finally {
			}
		}

		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
		#pragma warning disable 0169
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// The callback unpacks three handles: the string becomes a managed string, and the
		/// listener and exception are looked up as wrappers. All use DoNotTransfer because the JNI
		/// references stay with the calling Java frame.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.RaveCoreManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveCoreManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only the string needs a new JNI local reference here. The listener and exception already
		/// hold handles and go straight into JValue.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;Lco/ravesocial/sdk/RaveException;)V");
			// The reference is created before the try so the finally block always has a valid
			// handle to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Unlike the protected members, this makes no ThresholdType check; it always calls
				// through CallVoidMethod with the cached ID.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Each callSafely overload has its own ID cache because the JNI signatures differ, so one
		/// cached ID cannot serve another overload.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;

		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		#pragma warning disable 0169
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Like the three-argument callback, but with a Java list handle that is turned into an
		/// IList of users before the override runs.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.RaveCoreManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveCoreManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<IRaveUser> p2 = global::Android.Runtime.JavaList<IRaveUser>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[Register ("callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1, global::System.Collections.Generic.IList<IRaveUser> p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The list is turned into a local JNI reference that this method owns. The finally
			// block releases it together with the string reference.
			IntPtr native_p2 = global::Android.Runtime.JavaList<IRaveUser>.ToLocalJniHandle (p2);
			try {
				// The arguments keep the Java order: the string handle, the listener wrapper, the
				// list handle, then the exception wrapper.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;

		static Delegate cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_;
		#pragma warning disable 0169
		static Delegate GetCallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Here the list comes second and the listener third, matching this overload's Java
		/// signature. The conversions are the same as in the previous callback.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.RaveCoreManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveCoreManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<RaveSharingManagerRaveShareRequest> p1 = global::Android.Runtime.JavaList<RaveSharingManagerRaveShareRequest>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		[Register ("callSafely", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveSharingManager$RaveShareRequestsListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::System.Collections.Generic.IList<RaveSharingManagerRaveShareRequest> p1, global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			if (id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveSharingManager$RaveShareRequestsListener;Lco/ravesocial/sdk/RaveException;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The list's local reference belongs to this call and is deleted in the finally block
			// below.
			IntPtr native_p1 = global::Android.Runtime.JavaList<RaveSharingManagerRaveShareRequest>.ToLocalJniHandle (p1);
			try {
				// The order of the JValue arguments must match the descriptor used for the method
				// ID, or JNI will read the arguments wrongly.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_;

		static IntPtr id_createException_ILjava_lang_String_;

		static IntPtr id_fromServerSource_Ljava_lang_String_;

		static Delegate cb_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		#pragma warning disable 0169
		static Delegate GetSendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion. The two strings, the JSON
		/// object and the listener are unpacked from handles without taking ownership.
		/// </summary>
		static void n_SendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CO.Valmelia.Sdk.Core.RaveCoreManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveCoreManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendSimpleJSONRequest (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		[Register ("sendSimpleJSONRequest", "(ILjava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetSendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void SendSimpleJSONRequest (int p0, string p1, global::Org.Json.JSONObject p2, string p3, global::CO.Valmelia.Sdk.IRaveCompletionListener p4)
		{
			if (id_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "sendSimpleJSONRequest", "(ILjava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Each string argument gets its own local reference, and both are deleted in the
			// finally block whatever the call's outcome.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// p0 goes through as a primitive int JValue. The JSON object and the listener are
				// passed as their existing handles.
				JNIEnv.CallVoidMethod (Handle, id_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static IntPtr id_sendSimpleJSONRequest_ILjava_lang_String_Lorg_json_JSONObject_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		static IntPtr id_toServerSource_Ljava_lang_String_;
	}
}
