/*
 * Wraps a Java object of class co/ravesocial/sdk/core/RaveUsersManager so managed code can call it
 * through JNI as the IRaveUsersManager interface. It also holds the static entry points Java uses
 * to call into a managed implementation of that interface. Construction checks the handle against
 * java_class_ref and keeps a global reference to the object's runtime class in class_ref. Each
 * outgoing call looks up its method ID against class_ref once, caches it in an instance field,
 * packs its arguments into a stack JValue array and calls through Handle. Incoming calls reach the
 * n_ methods, whose delegates the Get...Handler methods build on first request and cache in static
 * fields; Dispose releases class_ref before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	/// <summary>
	/// Binds this type to the Java name co/ravesocial/sdk/core/RaveUsersManager.
	/// DoNotGenerateAcw=true stops the build from producing a Java callable wrapper for it, so the
	/// type only wraps Java objects that already exist. Being internal, outside code sees it only
	/// as IRaveUsersManager.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/core/RaveUsersManager", DoNotGenerateAcw=true)]
	internal class IRaveUsersManagerInvoker : global::Java.Lang.Object, IRaveUsersManager {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor. Every
		/// GetMethodID call in this class uses it, so it must stay valid until Dispose resets it to
		/// IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as part of the base constructor call, so an object of the wrong Java class
		/// is rejected with InvalidCastException before any wrapper state exists. transfer tells
		/// the base class whether it now owns the incoming reference.
		/// </summary>
		public IRaveUsersManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point. GetObjectClass yields
			// the object's actual class, which may be a subclass of RaveUsersManager, so later
			// method lookups resolve against the concrete implementation.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference stops being valid once the current native frame returns. Promoting
			// it to a global reference lets the class handle outlive this constructor and serve
			// later calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// After promotion the local reference has no further use. Deleting it keeps the local
			// reference table from filling up when many wrappers are created in one frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the concrete runtime class captured in the constructor, rather than
		/// the class looked up by name in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, so the base class sees this invoker type as the managed side
		/// of class_ref.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IRaveUsersManagerInvoker); }
		}

		/// <summary>
		/// Turns a raw handle into IRaveUsersManager through Java.Lang.Object.GetObject. That call
		/// can hand back an existing managed peer for the handle instead of building a new invoker.
		/// transfer decides who releases the passed reference.
		/// </summary>
		public static IRaveUsersManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRaveUsersManager> (handle, transfer);
		}

		/// <summary>
		/// Guard used by the constructor: it checks the handle against java_class_ref and returns
		/// it unchanged when the check passes. On failure the message names both the handle's
		/// actual Java class and the expected co.ravesocial.sdk.core.RaveUsersManager.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveUsersManager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and then lets the base class dispose the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The check here and the reset below work together: a second Dispose call sees
			// IntPtr.Zero and skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// After this reset, any method whose ID is not yet cached would pass IntPtr.Zero as
			// the class to GetMethodID. The wrapper must therefore not be used after Dispose.
			this.class_ref = IntPtr.Zero;
			// Base disposal comes last and deals with the object handle itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate cached for Java-to-managed calls of getCurrent. It stays null until
		/// GetGetCurrentHandler first runs, and this class never resets it afterwards.
		/// </summary>
		static Delegate cb_getCurrent;
#pragma warning disable 0169
		/// <summary>
		/// Returns the JNI-callable delegate for getCurrent and builds it on first use, so every
		/// later request gets the same instance. The static field also keeps the delegate reachable
		/// for as long as native code may call it.
		/// </summary>
		static Delegate GetGetCurrentHandler ()
		{
			if (cb_getCurrent == null)
				cb_getCurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrent);
			return cb_getCurrent;
		}

		/// <summary>
		/// Called when Java invokes getCurrent on an object whose managed peer implements
		/// IRaveUsersManager. jnienv is the JNI environment, and native__this is the Java object
		/// whose peer receives the call.
		/// </summary>
		static IntPtr n_GetCurrent (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame, so the
			// managed lookup must not delete it.
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the JNI return
			// passes to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Current);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCurrent, looked up lazily. A JNI method ID stays valid while its class
		/// is loaded, so one lookup per wrapper instance is enough.
		/// </summary>
		IntPtr id_getCurrent;
		/// <summary>
		/// Each read calls getCurrent on the Java object; only the method ID is cached. Two reads
		/// can therefore yield different users if the Java side changed in between.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl Current {
			get {
				// The signature "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;" means no
				// arguments and an object result of that class. It must match the Java declaration
				// exactly, or GetMethodID fails.
				if (id_getCurrent == IntPtr.Zero)
					id_getCurrent = JNIEnv.GetMethodID (class_ref, "getCurrent", "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// it over and release it, so nothing here deletes it by hand.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl> (JNIEnv.CallObjectMethod  (Handle, id_getCurrent), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for Java calls of addCurrentUserObserver, filled on first request
		/// by the handler method below.
		/// </summary>
		static Delegate cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same create-once pattern as the other handlers. Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt; matches the environment pointer, the target and the single observer argument.
		/// </summary>
		static Delegate GetAddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler ()
		{
			if (cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == null)
				cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_);
			return cb_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
		}

		/// <summary>
		/// Entry point for Java calling addCurrentUserObserver on a managed implementation: the
		/// target and the observer are wrapped and forwarded unchanged.
		/// </summary>
		static void n_AddCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The observer is wrapped without the jnienv argument and without ownership, so the
			// Java caller still owns the reference it passed.
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCurrentUserObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addCurrentUserObserver(RaveCurrentUserObserver), kept per wrapper
		/// instance.
		/// </summary>
		IntPtr id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
		public unsafe void AddCurrentUserObserver (global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0)
		{
			if (id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == IntPtr.Zero)
				id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNIEnv.GetMethodID (class_ref, "addCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V");
			// stackalloc places the argument block on the stack, so it needs no freeing and
			// disappears when the method returns. Its length must equal the parameter count in the
			// signature, which is one here.
			JValue* __args = stackalloc JValue [1];
			// A JValue built from the observer carries the observer's existing Java handle. No new
			// reference is created, so nothing needs deleting after the call, unlike the string
			// arguments elsewhere.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls of checkAccountExists(String, RaveAccountExistsListener).
		/// </summary>
		static Delegate cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once. Its four pointer parameters are the environment, the target,
		/// the string handle and the listener handle.
		/// </summary>
		static Delegate GetCheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler ()
		{
			if (cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == null)
				cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_);
			return cb_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
		}

		/// <summary>
		/// Java-to-managed path for checkAccountExists: the Java string is read into a managed
		/// string, the listener is wrapped, and both are forwarded.
		/// </summary>
		static void n_CheckAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string without taking the
			// reference, which stays with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckAccountExists (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
		/// <summary>
		/// Calls checkAccountExists on the Java object with a string and a listener; the Java
		/// method returns void.
		/// </summary>
		public unsafe void CheckAccountExists (string p0, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1)
		{
			if (id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == IntPtr.Zero)
				id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNIEnv.GetMethodID (class_ref, "checkAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V");
			// Two slots in signature order: the string first, then the listener.
			JValue* __args = stackalloc JValue [2];
			// NewString creates a new local reference holding a copy of p0, and that reference has
			// to be released after the call.
			__args [0] = new JValue (JNIEnv.NewString (p0));
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_checkAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_, __args);
			// Deleting the string's local reference after the call keeps repeated calls within one
			// native frame from exhausting the local reference table. The listener slot is left
			// alone because it never held a new reference.
			JNIEnv.DeleteLocalRef (__args [0].l);
		}

		/// <summary>
		/// Delegate cache for checkThirdPartyAccountExists. It shares its argument types with
		/// checkAccountExists but needs its own cached delegate, because each delegate is tied to
		/// one n_ method.
		/// </summary>
		static Delegate cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
#pragma warning disable 0169
		/// <summary>
		/// Created once on demand, like the other handlers.
		/// </summary>
		static Delegate GetCheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_Handler ()
		{
			if (cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == null)
				cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_);
			return cb_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
		}

		/// <summary>
		/// Forwards a Java call of checkThirdPartyAccountExists to the managed implementation after
		/// turning the string handle into a managed string and wrapping the listener.
		/// </summary>
		static void n_CheckThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckThirdPartyAccountExists (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Needs its own method ID field because JNI IDs are looked up by name and signature. This
		/// one cannot reuse the checkAccountExists ID even though the parameter lists match.
		/// </summary>
		IntPtr id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_;
		/// <summary>
		/// Marshals its arguments the same way as CheckAccountExists: one temporary Java string and
		/// one borrowed listener handle.
		/// </summary>
		public unsafe void CheckThirdPartyAccountExists (string p0, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveAccountExistsListener p1)
		{
			if (id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ == IntPtr.Zero)
				id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_ = JNIEnv.GetMethodID (class_ref, "checkThirdPartyAccountExists", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveAccountExistsListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (JNIEnv.NewString (p0));
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_checkThirdPartyAccountExists_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveAccountExistsListener_, __args);
			// Only slot 0 was created in this method, so only slot 0 is deleted.
			JNIEnv.DeleteLocalRef (__args [0].l);
		}

		/// <summary>
		/// Delegate cache for fetchAccessToken, whose only argument is an AccessTokenListener.
		/// </summary>
		static Delegate cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_;
#pragma warning disable 0169
		static Delegate GetFetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_Handler ()
		{
			if (cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ == null)
				cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_);
			return cb_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_;
		}

		/// <summary>
		/// Wraps the incoming AccessTokenListener handle and forwards the call to the managed
		/// FetchAccessToken.
		/// </summary>
		static void n_FetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IAccessTokenListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IAccessTokenListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchAccessToken (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_;
		/// <summary>
		/// Invokes fetchAccessToken on the Java object with p0 passed by its existing handle; the
		/// call itself returns nothing.
		/// </summary>
		public unsafe void FetchAccessToken (global::CO.Valmelia.Sdk.Core.IAccessTokenListener p0)
		{
			if (id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ == IntPtr.Zero)
				id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_ = JNIEnv.GetMethodID (class_ref, "fetchAccessToken", "(Lco/ravesocial/sdk/core/AccessTokenListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchAccessToken_Lco_ravesocial_sdk_core_AccessTokenListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls of fetchIdentities(RaveIdentitiesListener).
		/// </summary>
		static Delegate cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
#pragma warning disable 0169
		static Delegate GetFetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler ()
		{
			if (cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == null)
				cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_);
			return cb_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
		}

		/// <summary>
		/// Wraps the identities listener without taking ownership and hands it to the managed
		/// FetchIdentities.
		/// </summary>
		static void n_FetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchIdentities (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
		/// <summary>
		/// Single-argument call to fetchIdentities. The listener is passed by handle, so there is
		/// no reference to clean up afterwards.
		/// </summary>
		public unsafe void FetchIdentities (global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0)
		{
			if (id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == IntPtr.Zero)
				id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNIEnv.GetMethodID (class_ref, "fetchIdentities", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchIdentities_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_, __args);
		}

		/// <summary>
		/// Delegate cache for fetchIdentitiesForApplication, which takes the same listener type as
		/// fetchIdentities.
		/// </summary>
		static Delegate cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
#pragma warning disable 0169
		static Delegate GetFetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_Handler ()
		{
			if (cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == null)
				cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_);
			return cb_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
		}

		/// <summary>
		/// Forwards Java calls of fetchIdentitiesForApplication to the managed implementation, with
		/// the listener wrapped as IRaveUsersManagerRaveIdentitiesListener.
		/// </summary>
		static void n_FetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchIdentitiesForApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_;
		/// <summary>
		/// Same shape as FetchIdentities but targets fetchIdentitiesForApplication, and so uses its
		/// own cached method ID.
		/// </summary>
		public unsafe void FetchIdentitiesForApplication (global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveIdentitiesListener p0)
		{
			if (id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ == IntPtr.Zero)
				id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_ = JNIEnv.GetMethodID (class_ref, "fetchIdentitiesForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveIdentitiesListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchIdentitiesForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveIdentitiesListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the one-argument overload of fetchRandomUsersForApplication. Each
		/// overload keeps a separate cache because the delegates have different shapes.
		/// </summary>
		static Delegate cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
#pragma warning disable 0169
		static Delegate GetFetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler ()
		{
			if (cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == null)
				cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_);
			return cb_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		}

		/// <summary>
		/// Handles the one-argument overload coming from Java and forwards only the wrapped
		/// RaveUsersListener.
		/// </summary>
		static void n_FetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchRandomUsersForApplication (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		/// <summary>
		/// Calls the listener-only overload. Java picks it by the exact descriptor below, not by
		/// the argument count alone.
		/// </summary>
		public unsafe void FetchRandomUsersForApplication (global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p0)
		{
			if (id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == IntPtr.Zero)
				id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNIEnv.GetMethodID (class_ref, "fetchRandomUsersForApplication", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchRandomUsersForApplication_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the four-argument overload of fetchRandomUsersForApplication.
		/// </summary>
		static Delegate cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr, bool, int, IntPtr&gt; lines up with the Java
		/// parameters (String, boolean, int, listener) after the environment and target pointers.
		/// </summary>
		static Delegate GetFetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler ()
		{
			if (cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == null)
				cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, int, IntPtr>) n_FetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_);
			return cb_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		}

		/// <summary>
		/// p1 and p2 arrive as plain values and need no conversion; only the string and listener
		/// handles are wrapped.
		/// </summary>
		static void n_FetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.FetchRandomUsersForApplication (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		/// <summary>
		/// Four-argument call: a string, a boolean, an int and the listener, marshaled in that
		/// order.
		/// </summary>
		public unsafe void FetchRandomUsersForApplication (string p0, bool p1, int p2, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p3)
		{
			if (id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == IntPtr.Zero)
				id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNIEnv.GetMethodID (class_ref, "fetchRandomUsersForApplication", "(Ljava/lang/String;ZILco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (JNIEnv.NewString (p0));
			// Primitive values go into the JValue directly. Swapping slots 1 and 2 would put an
			// int where the signature expects a boolean.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_fetchRandomUsersForApplication_Ljava_lang_String_ZILco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_, __args);
			// Only the string in slot 0 is a new local reference here. The bool and int are plain
			// values, and the listener is borrowed.
			JNIEnv.DeleteLocalRef (__args [0].l);
		}

		/// <summary>
		/// Delegate cache for the two-argument overload (String, RaveUsersListener) of
		/// fetchRandomUsersForApplication.
		/// </summary>
		static Delegate cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
#pragma warning disable 0169
		static Delegate GetFetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Handler ()
		{
			if (cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == null)
				cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_);
			return cb_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		}

		/// <summary>
		/// Reads the Java string into a managed one, wraps the listener, and forwards both to the
		/// matching managed overload.
		/// </summary>
		static void n_FetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchRandomUsersForApplication (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_;
		/// <summary>
		/// Two-argument overload: one temporary Java string and the listener handle, with the
		/// string released after the call.
		/// </summary>
		public unsafe void FetchRandomUsersForApplication (string p0, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1)
		{
			if (id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ == IntPtr.Zero)
				id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_ = JNIEnv.GetMethodID (class_ref, "fetchRandomUsersForApplication", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (JNIEnv.NewString (p0));
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_fetchRandomUsersForApplication_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_, __args);
			// Releases the temporary string once Java has returned from the call.
			JNIEnv.DeleteLocalRef (__args [0].l);
		}

		/// <summary>
		/// Delegate cache for getUserById. Unlike most handlers here it is a Func, because the Java
		/// method returns an object.
		/// </summary>
		static Delegate cb_getUserById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUserById_Ljava_lang_String_Handler ()
		{
			if (cb_getUserById_Ljava_lang_String_ == null)
				cb_getUserById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserById_Ljava_lang_String_);
			return cb_getUserById_Ljava_lang_String_;
		}

		/// <summary>
		/// Serves Java calls of getUserById on a managed implementation and returns the managed
		/// user's Java object.
		/// </summary>
		static IntPtr n_GetUserById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference for the managed result, which
			// becomes the JNI return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUserById (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getUserById_Ljava_lang_String_;
		/// <summary>
		/// Looks up a user on the Java object by the string p0 and returns it wrapped as IRaveUser.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveUser GetUserById (string p0)
		{
			if (id_getUserById_Ljava_lang_String_ == IntPtr.Zero)
				id_getUserById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUserById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveUser;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (JNIEnv.NewString (p0));
			// GetObject adopts the returned local reference through TransferLocalRef before the
			// argument string is released. The result is typed as IRaveUser rather than the
			// RaveUserImpl that Current returns.
			global::CO.Valmelia.Sdk.Core.IRaveUser __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallObjectMethod  (Handle, id_getUserById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument string is only needed during the call, so it is released now that the
			// result has been wrapped.
			JNIEnv.DeleteLocalRef (__args [0].l);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for pushCurrent. Its listener type sits in co/ravesocial/sdk, not in the
		/// core package used by most other calls.
		/// </summary>
		static Delegate cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java pushCurrent call with its completion listener. IRaveCompletionListener
		/// is written without a namespace and resolves through CO.Valmelia.Sdk.Core or its
		/// enclosing namespaces.
		/// </summary>
		static void n_PushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushCurrent (p0);
		}
#pragma warning restore 0169

		IntPtr id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Invokes pushCurrent with the completion listener passed by handle. The Java method is
		/// void, so nothing is returned here.
		/// </summary>
		public unsafe void PushCurrent (IRaveCompletionListener p0)
		{
			if (id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "pushCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_pushCurrent_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Delegate cache for pushProfilePicture(String, RaveCompletionListener).
		/// </summary>
		static Delegate cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string handle into a managed string, wraps the completion listener, and
		/// forwards both to PushProfilePicture.
		/// </summary>
		static void n_PushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushProfilePicture (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Sends p0 as a new Java string along with the listener handle to pushProfilePicture.
		/// </summary>
		public unsafe void PushProfilePicture (string p0, IRaveCompletionListener p1)
		{
			if (id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "pushProfilePicture", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (JNIEnv.NewString (p0));
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_pushProfilePicture_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			// The temporary string from slot 0 is released after the call, as in every other
			// method here that takes a string.
			JNIEnv.DeleteLocalRef (__args [0].l);
		}

		/// <summary>
		/// Delegate cache for pushUserChanges, which takes a RaveUserChanges object and a
		/// completion listener.
		/// </summary>
		static Delegate cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java pushUserChanges call. p0 is wrapped as the class
		/// RaveUsersManagerRaveUserChanges rather than as an interface, matching the nested Java
		/// type RaveUsersManager$RaveUserChanges.
		/// </summary>
		static void n_PushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUserChanges p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUserChanges> (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PushUserChanges (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Passes both objects by their existing handles. Neither is a new reference, so nothing is
		/// deleted after the call.
		/// </summary>
		public unsafe void PushUserChanges (global::CO.Valmelia.Sdk.Core.RaveUsersManagerRaveUserChanges p0, IRaveCompletionListener p1)
		{
			if (id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "pushUserChanges", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveUserChanges;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_pushUserChanges_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUserChanges_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls of removeCurrentUserObserver, the counterpart of
		/// addCurrentUserObserver.
		/// </summary>
		static Delegate cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
#pragma warning disable 0169
		static Delegate GetRemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_Handler ()
		{
			if (cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == null)
				cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_);
			return cb_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
		}

		/// <summary>
		/// Wraps the observer handle without ownership and forwards it to the managed
		/// RemoveCurrentUserObserver.
		/// </summary>
		static void n_RemoveCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCurrentUserObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_;
		/// <summary>
		/// Passes the observer's Java handle to removeCurrentUserObserver. Which registration it
		/// matches is decided on the Java side, from the Java object it receives.
		/// </summary>
		public unsafe void RemoveCurrentUserObserver (global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveCurrentUserObserver p0)
		{
			if (id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ == IntPtr.Zero)
				id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_ = JNIEnv.GetMethodID (class_ref, "removeCurrentUserObserver", "(Lco/ravesocial/sdk/core/RaveUsersManager$RaveCurrentUserObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeCurrentUserObserver_Lco_ravesocial_sdk_core_RaveUsersManager_RaveCurrentUserObserver_, __args);
		}

		/// <summary>
		/// Delegate cache for updateCurrent, which takes only a completion listener.
		/// </summary>
		static Delegate cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetUpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java updateCurrent call together with its wrapped completion listener.
		/// </summary>
		static void n_UpdateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCurrent (p0);
		}
#pragma warning restore 0169

		IntPtr id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Invokes updateCurrent with the listener passed by handle and no other arguments.
		/// </summary>
		public unsafe void UpdateCurrent (IRaveCompletionListener p0)
		{
			if (id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateCurrent", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_updateCurrent_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Delegate cache for updateUserById(String, RaveCompletionListener).
		/// </summary>
		static Delegate cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetUpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Reads the string into a managed value, wraps the completion listener, and hands both to
		/// UpdateUserById.
		/// </summary>
		static void n_UpdateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveUsersManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUserById (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls updateUserById with a temporary Java string built from p0 and the listener handle.
		/// </summary>
		public unsafe void UpdateUserById (string p0, IRaveCompletionListener p1)
		{
			if (id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateUserById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (JNIEnv.NewString (p0));
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_updateUserById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			// Releases the temporary string after the call, mirroring the other string-taking
			// methods.
			JNIEnv.DeleteLocalRef (__args [0].l);
		}

		/// <summary>
		/// Class reference looked up by name when the type's static fields are initialized, before
		/// Validate first reads it. It anchors the instance-of check, while method lookups use the
		/// per-object class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveUsersManager");
	}
}
