/*
 * Lets managed code call methods on a Java object that implements
 * co.valmelia.sdk.core.RaveSharingManager, and lets Java call into managed implementations of the
 * same interface. For outbound calls, each interface method looks up a JNI method ID on first use
 * and caches it. It then turns strings and lists into JNI local references, calls the Java method,
 * and deletes those references. For inbound calls, each static n_ method turns raw JNI handles
 * back into a managed IRaveSharingManager and managed arguments, then calls the matching interface
 * method through a delegate that is built once and held in a static cb_ field. Every method ID is
 * resolved from class_ref, so the constructor must have captured it before any call, and Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	/// <summary>
	/// Binds to the Java type co.valmelia.sdk.core.RaveSharingManager without emitting a Java
	/// wrapper class for it. Instances wrap a Java object that already implements the interface, so
	/// every call below goes out through JNI to that object.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveSharingManager", DoNotGenerateAcw=true)]
	internal class IRaveSharingManagerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveSharingManager {

		/// <summary>
		/// Resolved once when the type is first used, and shared by all instances. It names the
		/// interface class itself and is used only by the type check in Validate. Method lookups go
		/// through class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveSharingManager");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. It is taken in the
		/// constructor and released in Dispose. Every GetMethodID call below resolves against it,
		/// so it must be set before any interface method runs, and it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers get the result typed as IRaveSharingManager.
		/// The transfer flag decides whether the returned wrapper takes over the caller's JNI
		/// reference or leaves it with the caller.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Core.IRaveSharingManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class takes ownership of the
		/// handle. A handle of some other Java type therefore throws here, with a message such as
		/// "Unable to convert instance of type 'x.Y' to type
		/// 'co.valmelia.sdk.core.RaveSharingManager'.", instead of becoming a wrapper that fails on
		/// its first call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"co.valmelia.sdk.core.RaveSharingManager"));
			return handle;
		}
		 
		/// <summary>
		/// Gives the base class class_ref, the wrapped object's own class, rather than the
		/// interface class from java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs this invoker type with the class reference above for the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveSharingManagerInvoker); }
		}

		/// <summary>
		/// transfer is passed straight to the base, which holds the object's reference from then
		/// on. The body therefore reads the class through Handle, the reference the base now holds,
		/// rather than through the incoming handle argument.
		/// </summary>
		public IRaveSharingManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets class_ref outlive this constructor.
			// The local copy is deleted at once so it does not keep a slot in the local reference
			// table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The zero check and the reset mean repeated disposal deletes the global class reference
		/// only once. base.Dispose runs last, so the wrapped object's own handle is released after
		/// the class reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate that Java uses to call into managed code, built on first request by the
		/// Get…Handler method below. It is static so that one delegate serves every instance and
		/// stays reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_clearExternalIdForShareInstall_Ljava_lang_String_;
		/// <summary>
		/// Method ID cached per instance, because it is looked up from this instance's class_ref
		/// rather than from a shared class. Zero means it has not been resolved yet.
		/// </summary>
		IntPtr id_clearExternalIdForShareInstall_Ljava_lang_String_;
		/// <summary>
		/// Wraps n_ClearExternalIdForShareInstall with JNINativeWrapper.CreateDelegate on the first
		/// request and returns the same delegate afterward. The Action's three IntPtrs are the JNI
		/// environment, the Java this, and the single String argument.
		/// </summary>
		static Delegate GetClearExternalIdForShareInstall_Ljava_lang_String_Handler ()
		{
			if (cb_clearExternalIdForShareInstall_Ljava_lang_String_ == null)
				cb_clearExternalIdForShareInstall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearExternalIdForShareInstall_Ljava_lang_String_);
			return cb_clearExternalIdForShareInstall_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls clearExternalIdForShareInstall on an object backed by managed code.
		/// It finds the managed peer for native__this, copies the Java string into a managed
		/// string, and forwards the call. DoNotTransfer is used because the JNI caller owns these
		/// references and frees them when the call returns.
		/// </summary>
		static void n_ClearExternalIdForShareInstall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClearExternalIdForShareInstall (p0);
		}

		/// <summary>
		/// Resolves the method ID lazily on first use. The signature (Ljava/lang/String;)V means
		/// one String argument and a void result, which is why the argument buffer below has
		/// exactly one slot. The string becomes a new local reference that lives only for this
		/// call.
		/// </summary>
		public unsafe void ClearExternalIdForShareInstall (string p0)
		{
			if (id_clearExternalIdForShareInstall_Ljava_lang_String_ == IntPtr.Zero)
				id_clearExternalIdForShareInstall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearExternalIdForShareInstall", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// stackalloc keeps the argument array off the managed heap. The array is valid only
			// inside this method, which is enough because CallVoidMethod is finished with it
			// before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_clearExternalIdForShareInstall_Ljava_lang_String_, __args);
			// Local references stay alive until the current native frame ends. Deleting each one
			// right after the call keeps repeated calls from filling the JNI local reference
			// table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_getExternalIdForShareInstall_Ljava_lang_String_;
		IntPtr id_getExternalIdForShareInstall_Ljava_lang_String_;
		/// <summary>
		/// Uses a Func rather than an Action because the Java method returns a String. That result
		/// travels back to Java as an IntPtr handle.
		/// </summary>
		static Delegate GetGetExternalIdForShareInstall_Ljava_lang_String_Handler ()
		{
			if (cb_getExternalIdForShareInstall_Ljava_lang_String_ == null)
				cb_getExternalIdForShareInstall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExternalIdForShareInstall_Ljava_lang_String_);
			return cb_getExternalIdForShareInstall_Ljava_lang_String_;
		}

		/// <summary>
		/// Builds a new local Java string from the managed result. As the native method's return
		/// value, that reference passes to the Java caller, so nothing here deletes it.
		/// </summary>
		static IntPtr n_GetExternalIdForShareInstall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetExternalIdForShareInstall (p0));
		}

		/// <summary>
		/// The signature ends in Ljava/lang/String; instead of V, so this call goes through
		/// CallObjectMethod and gets back an object reference rather than nothing.
		/// </summary>
		public unsafe string GetExternalIdForShareInstall (string p0)
		{
			if (id_getExternalIdForShareInstall_Ljava_lang_String_ == IntPtr.Zero)
				id_getExternalIdForShareInstall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getExternalIdForShareInstall", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef lets GetString delete the returned local reference once the managed
			// copy exists. That leaves native_p0 as the only reference this method must delete
			// itself.
			string __ret = JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getExternalIdForShareInstall_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// The Action's four IntPtrs are the environment, the Java this, the String argument and
		/// the completion listener handle, in the order the Java signature lists them.
		/// </summary>
		static Delegate GetPostToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		static void n_PostToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a Java object handle, and GetObject maps it to an
			// IRaveCompletionListener before the managed method sees it.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PostToFacebook (p0, p1);
		}

		/// <summary>
		/// Fills two slots, matching the signature's String followed by RaveCompletionListener. The
		/// listener is not converted the way the string is.
		/// </summary>
		public unsafe void PostToFacebook (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postToFacebook", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A JValue built from the listener uses the listener's existing JNI handle. No new
			// reference is created for it, so only the string reference is deleted after the call.
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_postToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Five IntPtrs: the environment, the Java this, two Strings and the listener handle.
		/// </summary>
		static Delegate GetPostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Copies both Java strings and maps the listener the same way as the single-string
		/// variant, then forwards all three in their Java order.
		/// </summary>
		static void n_PostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PostToFacebookWithImage (p0, p1, p2);
		}

		/// <summary>
		/// Same pattern as PostToFacebook with a second String ahead of the listener. The signature
		/// lists String, String, listener, so the arguments fill slots 0, 1 and 2 in that order,
		/// and each of the two string references gets its own delete.
		/// </summary>
		public unsafe void PostToFacebookWithImage (string p0, string p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postToFacebookWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetPostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts its arguments exactly as n_PostToFacebookWithImage does, but forwards to
		/// PostToGooglePlusWithImage.
		/// </summary>
		static void n_PostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PostToGooglePlusWithImage (p0, p1, p2);
		}

		/// <summary>
		/// Differs from PostToFacebookWithImage only in the Java method name it resolves. The
		/// signature and the slot layout are the same: String in 0, String in 1, listener in 2.
		/// </summary>
		public unsafe void PostToGooglePlusWithImage (string p0, string p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postToGooglePlusWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		/// <summary>
		/// Six IntPtrs: the environment, the Java this, then the list, two Strings and the
		/// share-requests listener.
		/// </summary>
		static Delegate GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler ()
		{
			if (cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == null)
				cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_);
			return cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		}

		static void n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the incoming Java list as a managed IList of IRaveContact. The
			// list's elements are mapped to managed contacts rather than copied as raw handles.
			System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Share (p0, p1, p2, p3);
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the managed contact list into a local reference to a
		/// Java list, which must be deleted after the call just like the two strings. In the
		/// signature, the '$' in RaveSharingManager$RaveShareRequestsListener marks the listener as
		/// a type nested inside RaveSharingManager.
		/// </summary>
		public unsafe void Share (System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0, string p1, string p2, global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p3)
		{
			if (id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == IntPtr.Zero)
				id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNIEnv.GetMethodID (class_ref, "share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V");
			IntPtr native_p0 = JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_, __args);
			// Three deletes for the three local references created above. The listener in slot 3
			// was passed by its existing handle, so it has none.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		IntPtr id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		/// <summary>
		/// Seven IntPtrs: the environment, the Java this, and five parameters. A String comes
		/// first, before the contact list.
		/// </summary>
		static Delegate GetShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler ()
		{
			if (cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == null)
				cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_);
			return cb_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_;
		}

		static void n_ShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument order differs from Share. Here p0 is a String and p1 is the list,
			// matching shareVia's Java signature rather than share's.
			System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShareVia (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Slots follow the Java signature: ShareVia("x", contacts, a, b, listener) fills slot 0
		/// with "x", slot 1 with the converted list, slots 2 and 3 with a and b, and slot 4 with
		/// the listener. That is five entries, matching stackalloc JValue [5]. Four local
		/// references are created and four are deleted.
		/// </summary>
		public unsafe void ShareVia (string p0, System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, string p3, global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p4)
		{
			if (id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ == IntPtr.Zero)
				id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_ = JNIEnv.GetMethodID (class_ref, "shareVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		static Delegate cb_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetTweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Maps the String and the completion listener just as n_PostToFacebook does, then forwards
		/// to Tweet.
		/// </summary>
		static void n_Tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Tweet (p0, p1);
		}

		/// <summary>
		/// Has the same shape as PostToFacebook: one String slot, one listener slot, and a single
		/// string reference to delete. Only the Java method name tweet differs.
		/// </summary>
		public unsafe void Tweet (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "tweet", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_tweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetTweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Copies both strings and maps the listener, then forwards to TweetWithImage in Java
		/// argument order.
		/// </summary>
		static void n_TweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveSharingManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TweetWithImage (p0, p1, p2);
		}

		/// <summary>
		/// Uses the same signature and slot layout as the two other …WithImage methods: two String
		/// references, each deleted after the call, and the listener passed by its existing handle.
		/// </summary>
		public unsafe void TweetWithImage (string p0, string p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "tweetWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
