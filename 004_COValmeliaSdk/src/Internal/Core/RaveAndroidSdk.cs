/*
 * Lets managed code call Java objects that implement two Java interfaces through the matching C#
 * interfaces, and lets Java call back into managed implementations of those interfaces. Each
 * invoker first checks the incoming handle against the Java interface class. It then keeps a
 * global reference to the object's runtime class, and looks up and caches JNI method IDs per
 * instance on first use. Outbound members wrap their arguments in JValue instances and call
 * through JNIEnv, turning returned local references into managed wrappers or strings. Inbound
 * static n_ methods recover the managed objects for raw handles and forward to the interface
 * members, while each Get...Handler method builds its delegate once and caches it in a static
 * field.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreAuthentication']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveCoreAuthentication", DoNotGenerateAcw=true)]
	internal partial class IRaveCoreAuthenticationInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication {

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class rather than the interface
		/// class. Every GetMethodID call in this class resolves against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once when the type is initialised and shared by all instances. Validate uses it
		/// only for the instance-of check on incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/RaveCoreAuthentication");

		/// <summary>
		/// Validate runs while the base-constructor arguments are evaluated, so a handle of the
		/// wrong Java class throws InvalidCastException before the base object takes the handle
		/// over.
		/// </summary>
		public IRaveCoreAuthenticationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that stops being valid when the current JNI
			// frame ends. It is promoted to a global reference in class_ref, and the local one is
			// deleted at once so it does not hold a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base type the class handle cached in class_ref, so its lookups use the wrapped
		/// object's real class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming this invoker as the managed type for that class
		/// handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveCoreAuthenticationInvoker); }
		}

		/// <summary>
		/// Hides the inherited static GetObject and returns the managed object for the handle typed
		/// as the interface. The transfer argument decides whether the reference is adopted
		/// (TransferLocalRef) or left with the caller (DoNotTransfer).
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any object whose class implements the interface, not just one
			// exact class. On failure the message names the object's real Java class next to the
			// expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.RaveCoreAuthentication"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after the delete so that a second Dispose skips the delete
			// instead of freeing the same global reference twice. The base Dispose runs last, so
			// the object's own handle is still valid while the class reference is released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static cache for the delegate through which Java reads isAnonymous on a managed
		/// implementation. It is shared by all instances.
		/// </summary>
		static Delegate cb_isAnonymous;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first request and hands back the same instance on
		/// every later request.
		/// </summary>
		static Delegate GetIsAnonymousHandler ()
		{
			if (cb_isAnonymous == null)
				cb_isAnonymous = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnonymous);
			return cb_isAnonymous;
		}

		/// <summary>
		/// Entry point for calls from Java. The peer is looked up with DoNotTransfer because
		/// native__this belongs to the Java caller's frame, and the managed bool is returned
		/// directly as the JNI boolean result.
		/// </summary>
		static bool n_IsAnonymous (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnonymous;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, where IntPtr.Zero means it has not been looked up yet. It is
		/// only ever assigned from GetMethodID against class_ref.
		/// </summary>
		IntPtr id_isAnonymous;
		public bool IsAnonymous {
			get {
				// The lookup happens on the first read only. "()Z" is the JNI signature for a
				// method that takes no parameters and returns a boolean.
				if (id_isAnonymous == IntPtr.Zero)
					id_isAnonymous = JNIEnv.GetMethodID (class_ref, "isAnonymous", "()Z");
				try {

					// The call goes to this object's handle using the interface method ID, so
					// Java's normal dispatch runs the wrapped object's own implementation.
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isAnonymous);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static delegate cache for isLoggedIn, filled the same way as cb_isLoggedIn's sibling for
		/// isAnonymous.
		/// </summary>
		static Delegate cb_isLoggedIn;
#pragma warning disable 0169
		static Delegate GetIsLoggedInHandler ()
		{
			if (cb_isLoggedIn == null)
				cb_isLoggedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoggedIn);
			return cb_isLoggedIn;
		}

		/// <summary>
		/// Reads IsLoggedIn from the managed implementation found for native__this, without taking
		/// ownership of that reference.
		/// </summary>
		static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoggedIn;
		}
#pragma warning restore 0169

		IntPtr id_isLoggedIn;
		public bool IsLoggedIn {
			get {
				// Uses the same lazy lookup as IsAnonymous, with the same "()Z" signature but the
				// isLoggedIn method name.
				if (id_isLoggedIn == IntPtr.Zero)
					id_isLoggedIn = JNIEnv.GetMethodID (class_ref, "isLoggedIn", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isLoggedIn);
				} finally {
				}
			}
		}

		static Delegate cb_getMetaUser;
#pragma warning disable 0169
		static Delegate GetGetMetaUserHandler ()
		{
			if (cb_getMetaUser == null)
				cb_getMetaUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetaUser);
			return cb_getMetaUser;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Java object behind the managed
		/// result, and the JNI caller becomes its owner. A null result becomes a zero handle.
		/// </summary>
		static IntPtr n_GetMetaUser (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MetaUser);
		}
#pragma warning restore 0169

		IntPtr id_getMetaUser;
		public global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser MetaUser {
			get {
				// The return type is spelled as "L<class path>;" in the signature. If it does not
				// match the Java declaration, GetMethodID fails on this first read.
				if (id_getMetaUser == IntPtr.Zero)
					id_getMetaUser = JNIEnv.GetMethodID (class_ref, "getMetaUser", "()Lco/ravesocial/sdk/internal/core/auth/RaveMetaUser;");
				try {
					// TransferLocalRef passes ownership of the local reference returned by
					// CallObjectMethod to the wrapper lookup, so nothing here deletes it. A null
					// Java result yields null.
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMetaUser), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPluginPersistenceManager;
#pragma warning disable 0169
		static Delegate GetGetPluginPersistenceManagerHandler ()
		{
			if (cb_getPluginPersistenceManager == null)
				cb_getPluginPersistenceManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginPersistenceManager);
			return cb_getPluginPersistenceManager;
		}

		/// <summary>
		/// Same return path as n_GetMetaUser, converting the managed result with ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetPluginPersistenceManager (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PluginPersistenceManager);
		}
#pragma warning restore 0169

		IntPtr id_getPluginPersistenceManager;
		public global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager PluginPersistenceManager {
			get {
				// Lazy lookup with the return type written out in full in the signature, as for
				// MetaUser.
				if (id_getPluginPersistenceManager == IntPtr.Zero)
					id_getPluginPersistenceManager = JNIEnv.GetMethodID (class_ref, "getPluginPersistenceManager", "()Lco/ravesocial/sdk/internal/core/auth/RavePluginPersistenceManager;");
				try {
					// Ownership of the returned local reference moves to the wrapper through
					// TransferLocalRef, as in MetaUser.
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPluginPersistenceManager), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSessionID;
#pragma warning disable 0169
		static Delegate GetGetSessionIDHandler ()
		{
			if (cb_getSessionID == null)
				cb_getSessionID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionID);
			return cb_getSessionID;
		}

		/// <summary>
		/// The managed string is copied into a new Java string by NewString, and that local
		/// reference is returned for the Java caller to own.
		/// </summary>
		static IntPtr n_GetSessionID (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionID);
		}
#pragma warning restore 0169

		IntPtr id_getSessionID;
		public string SessionID {
			get {
				if (id_getSessionID == IntPtr.Zero)
					id_getSessionID = JNIEnv.GetMethodID (class_ref, "getSessionID", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a managed one and, because of
					// TransferLocalRef, frees the local reference afterwards. A null Java string
					// gives null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSessionID), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetAcquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AcquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_);
			return cb_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// The two object handles go through GetObject with DoNotTransfer, because the caller keeps
		/// ownership of those references. The bool p1 arrives already marshaled, and all three are
		/// forwarded in their original order to AcquireToken.
		/// </summary>
		static void n_AcquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AcquireToken (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for acquireToken, filled on the first AcquireToken call. The static
		/// field that follows begins the inbound pair for didNetworkChange.
		/// </summary>
		IntPtr id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetDidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener handle without taking ownership and forwards it to DidNetworkChange.
		/// </summary>
		static void n_DidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidNetworkChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for didNetworkChange, used only by DidNetworkChange.
		/// </summary>
		IntPtr id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetFireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ == null)
				cb_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_);
			return cb_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Both arguments are wrapped with DoNotTransfer. p0 is an instance of the nested Java type
		/// named in the signature, and p1 is the exception object, which Java may pass as null.
		/// </summary>
		static void n_FireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FireLoginStatusUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for fireLoginStatusUpdated, used only by FireLoginStatusUpdated.
		/// </summary>
		IntPtr id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_;
		static Delegate cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetInvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener handle without taking ownership and forwards it to InvalidSID.
		/// </summary>
		static void n_InvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InvalidSID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for invalidSID, used only by InvalidSID.
		/// </summary>
		IntPtr id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetMergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_MergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and DoNotTransfer leaves the
			// original reference with the Java caller, so nothing is freed here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MergeAccountWith (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for mergeAccountWith, used only by MergeAccountWith.
		/// </summary>
		IntPtr id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetOnStart_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener handle without taking ownership and forwards it to OnStart.
		/// </summary>
		static void n_OnStart_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onStart, used only by OnStart.
		/// </summary>
		IntPtr id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetOnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_OnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The user object and the listener are both wrapped without taking ownership before
			// being forwarded in order to OnUserUpdated.
			global::CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUserUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onUserUpdated, used only by OnUserUpdated.
		/// </summary>
		IntPtr id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetRegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_RegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string handling as n_MergeAccountWith: copy into a managed string and leave the
			// reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDeviceId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for registerDeviceId, used only by RegisterDeviceId.
		/// </summary>
		IntPtr id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_SetLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the listener handle without taking ownership and forwards it to
			// SetLoginSystemRunListener.
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoginSystemRunListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for setLoginSystemRunListener, used only by SetLoginSystemRunListener.
		/// </summary>
		IntPtr id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_;

		public unsafe void SetLoginSystemRunListener (IRaveCompletionListener p0)
		{
			if (id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "setLoginSystemRunListener", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// new JValue(p0) passes the listener object's existing Java handle. No new local
			// reference is created, so unlike the string-taking methods there is nothing to free
			// afterwards.
			JNIEnv.CallVoidMethod (Handle, id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		public unsafe void RegisterDeviceId (string p0, IRaveCompletionListener p1)
		{
			if (id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "registerDeviceId", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// The managed string has to become a Java string, which NewString creates as a local
			// reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// The finally block deletes that local reference whether or not the Java call
				// throws, so repeated calls do not pile up references in the current frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public unsafe void OnUserUpdated (CO.Valmelia.Sdk.Internal.Dao.User p0, IRaveCompletionListener p1)
		{
			if (id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lco/ravesocial/sdk/internal/dao/User;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Both objects are passed by their existing Java handles, and the JValue order must
			// follow the parameter order in the signature.
			JNIEnv.CallVoidMethod (Handle, id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		public unsafe void OnStart (IRaveCompletionListener p0)
		{
			if (id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Passes the listener's existing handle, with no temporary reference to release.
			JNIEnv.CallVoidMethod (Handle, id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		public unsafe void MergeAccountWith (string p0, IRaveCompletionListener p1)
		{
			if (id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "mergeAccountWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Handles the string exactly as RegisterDeviceId does: create a local Java string
			// here, then delete it in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public unsafe void InvalidSID (IRaveCompletionListener p0)
		{
			if (id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "invalidSID", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Passes the listener's existing handle, with no temporary reference to release.
			JNIEnv.CallVoidMethod (Handle, id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		public unsafe void FireLoginStatusUpdated (CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0, RaveException p1)
		{
			if (id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "fireLoginStatusUpdated", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V");
			// The exception argument is passed as its handle, so a null p1 reaches Java as a null
			// reference.
			JNIEnv.CallVoidMethod (Handle, id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_, new JValue (p0), new JValue (p1));
		}

		public unsafe void DidNetworkChange (IRaveCompletionListener p0)
		{
			if (id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "didNetworkChange", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Passes the listener's existing handle, with no temporary reference to release.
			JNIEnv.CallVoidMethod (Handle, id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		public unsafe void AcquireToken (CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, bool p1, IRaveCompletionListener p2)
		{
			if (id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "acquireToken", "(Lco/ravesocial/sdk/connect/RaveConnectPlugin;ZLco/ravesocial/sdk/RaveCompletionListener;)V");
			// The three JValues must stay in signature order (plugin, flag, listener), because JNI
			// matches arguments by position only.
			JNIEnv.CallVoidMethod (Handle, id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1), new JValue (p2));
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreContacts']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveCoreContacts", DoNotGenerateAcw=true)]
	internal partial class IRaveCoreContactsInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreContacts {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, playing the same role as in the
		/// authentication invoker above. Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once for the contacts interface, and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/RaveCoreContacts");

		/// <summary>
		/// As with the authentication invoker, the handle is checked before the base constructor
		/// adopts it.
		/// </summary>
		public IRaveCoreContactsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the local class reference to a global one for later method lookups, then
			// deletes the local reference right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base type the class handle cached in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Names this invoker as the managed type paired with that class handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveCoreContactsInvoker); }
		}

		/// <summary>
		/// Hides the inherited static GetObject and returns the managed object typed as the
		/// contacts interface. Ownership follows the transfer argument.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreContacts GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreContacts> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose class does not implement the contacts interface, and names
			// the real class in the exception message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.RaveCoreContacts"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete keeps a repeated Dispose from freeing the global
			// reference twice. The base cleanup runs after that.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static delegate cache for the inbound tryFriendsSync path, shared by all instances.
		/// </summary>
		static Delegate cb_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetTryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_TryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_);
			return cb_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_;
		}

		static void n_TryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreContacts __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreContacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without taking its reference. The bool p1 needs no
			// conversion, and the listener is wrapped with DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TryFriendsSync (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for tryFriendsSync, filled on the first TryFriendsSync call.
		/// </summary>
		IntPtr id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_;

		public unsafe void TryFriendsSync (string p0, bool p1, IRaveCompletionListener p2)
		{
			// The signature "(Ljava/lang/String;ZL...;)V" fixes the argument order as string,
			// boolean, listener, with no return value.
			if (id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "tryFriendsSync", "(Ljava/lang/String;ZLco/ravesocial/sdk/RaveCompletionListener;)V");
			// A temporary Java string is created for the call, and the finally block below frees
			// it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_tryFriendsSync_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

}
