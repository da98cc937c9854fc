/*
 * Lets managed code drive a Java login-system object and its nested action, result-state and
 * marker types through JNI, and lets managed subclasses override its members. Each outgoing member
 * resolves its Java class and method id lazily into static caches, converts its arguments to JNI
 * values, calls into Java and wraps the result. Each overridable member also has a handler getter
 * and a static callback that Java invokes to reach a managed override. Result-state types read
 * Java enum constants from static fields, and the invoker types check and wrap Java objects known
 * only through an interface.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core.Auth {

	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem", DoNotGenerateAcw=true)]
	public partial class RaveLoginSystem : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport {

		/// <summary>
		/// Cached Java class reference for the outer class. It stays zero until class_ref is first
		/// read. Every method-id lookup in RaveLoginSystem goes through it, while each nested type
		/// keeps its own field of the same name.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument stores the resolved class into java_class_handle. The name
		/// lookup therefore runs only while the field is still zero, and later reads return the
		/// cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together name the Java class and managed type that own
		/// the real implementation. The property getters compare GetType() with ThresholdType to
		/// choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns exactly this type. GetType() == ThresholdType is therefore true only for a plain
		/// RaveLoginSystem wrapper and false for any managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveLoginSystem); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists and creates no new Java object. transfer says
		/// whether the wrapper takes over the given reference (TransferLocalRef) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		protected RaveLoginSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_ctor_Landroid_content_Context_Lco_ravesocial_sdk_internal_core_RaveAuthenticationManagerImpl_Lco_ravesocial_sdk_internal_core_auth_RaveAuthRESTAPI_;
		/// <summary>
		/// Cached id for getCALState, zero until the getter first runs. The nonvirtual branch below
		/// looks up its own id on every call and does not use this field.
		/// </summary>
		static IntPtr id_getCALState;
		/// <summary>
		/// Calls getCALState on the Java object and wraps the returned local reference as a
		/// RaveAuthenticationManagerRaveCALState. Ownership of that reference moves to the wrapper.
		/// </summary>
		public virtual unsafe global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState CALState {
			[global::Android.Runtime.RegisterAttribute ("getCALState", "()Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveCALState;", "GetGetCALStateHandler")]
			get {
				// Lazy lookup: the first read fetches the id from class_ref and later reads reuse
				// it. No lock is taken, so two threads reading at the same moment may each perform
				// the lookup.
				if (id_getCALState == IntPtr.Zero)
					id_getCALState = JNIEnv.GetMethodID (class_ref, "getCALState", "()Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveCALState;");
				try { 
					// A plain wrapper needs only an ordinary virtual call. For a managed subclass,
					// Java's method may be an override that calls back into managed code, so the
					// else branch calls the implementation on ThresholdClass nonvirtually. This
					// lets a managed override call base.CALState without looping back into itself.
					if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallObjectMethod  (Handle, id_getCALState), JniHandleOwnership.TransferLocalRef);
			else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCALState", "()Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveCALState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to call getCALState into managed code. Holding it in
		/// a static field creates it once and keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCALState;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when it binds native methods for a managed subclass. CreateDelegate wraps n_GetCALState
		/// in the runtime's exception handling for calls that arrive from Java.
		/// </summary>
		static Delegate GetGetCALStateHandler ()
		{
			// Built only on the first request; later registrations reuse the same delegate.
			if (cb_getCALState == null)
				cb_getCALState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCALState);
			return cb_getCALState;
		}

		/// <summary>
		/// Entry point that Java calls with its JNIEnv and the object's handle. It finds or creates
		/// the managed peer and reads CALState through the virtual property, so a managed override
		/// supplies the answer. It then returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetCALState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the calling Java frame, so the peer must not
			// release it.
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java its own local reference to the result, separate from any
			// reference the managed wrapper holds.
			return JNIEnv.ToLocalJniHandle (__this.CALState);
		}
#pragma warning restore 0169

		/// <summary>
		/// There are two delegate caches because Java declares hasCurrentUserData ()Z and
		/// setHasCurrentUserData (Z)V as separate methods. Each is registered on its own.
		/// </summary>
		static Delegate cb_hasCurrentUserData;
		static Delegate cb_setHasCurrentUserData_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getter's delegate and builds it from n_HasCurrentUserData on the first
		/// request.
		/// </summary>
		static Delegate GetHasCurrentUserDataHandler ()
		{
			if (cb_hasCurrentUserData == null)
				cb_hasCurrentUserData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCurrentUserData);
			return cb_hasCurrentUserData;
		}

		/// <summary>
		/// Callback for Java calls of hasCurrentUserData. A JNI boolean maps straight to the C#
		/// bool returned here, so no references need handling.
		/// </summary>
		static bool n_HasCurrentUserData (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCurrentUserData;
		}

		/// <summary>
		/// Builds the setter delegate once. It is an Action because setHasCurrentUserData returns
		/// void.
		/// </summary>
		static Delegate GetSetHasCurrentUserData_ZHandler ()
		{
			if (cb_setHasCurrentUserData_Z == null)
				cb_setHasCurrentUserData_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasCurrentUserData_Z);
			return cb_setHasCurrentUserData_Z;
		}

		/// <summary>
		/// Callback for Java calls of setHasCurrentUserData. Assigning through the property sends
		/// the value to a managed override of the setter when one exists.
		/// </summary>
		static void n_SetHasCurrentUserData_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasCurrentUserData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached ids for the Java getter and setter behind HasCurrentUserData. Each is
		/// filled on the first use of its accessor.
		/// </summary>
		static IntPtr id_hasCurrentUserData;
		static IntPtr id_setHasCurrentUserData_Z;
		/// <summary>
		/// Maps the Java pair hasCurrentUserData/setHasCurrentUserData onto one C# property. Each
		/// accessor picks a virtual or nonvirtual call the same way CALState does.
		/// </summary>
		public virtual unsafe bool HasCurrentUserData {
			[global::Android.Runtime.RegisterAttribute ("hasCurrentUserData", "()Z", "GetHasCurrentUserDataHandler")]
			get {
				// The id is looked up on class_ref, the Java base class, so it is also valid for
				// instances of Java subclasses.
				if (id_hasCurrentUserData == IntPtr.Zero)
					id_hasCurrentUserData = JNIEnv.GetMethodID (class_ref, "hasCurrentUserData", "()Z");
				try { 
					// Same exact-type test as in CALState: a plain wrapper calls virtually, and a
					// managed subclass calls the ThresholdClass implementation directly.
					if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasCurrentUserData);
			else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCurrentUserData", "()Z"));
				} finally {
				}
			}
			// The setter has its own Register entry and handler, so a subclass can override it and
			// be bound independently of the getter.
			[global::Android.Runtime.RegisterAttribute ("setHasCurrentUserData", "(Z)V", "GetSetHasCurrentUserData_ZHandler")]
			set {
				// Lazy id for setHasCurrentUserData, looked up on the first assignment.
				if (id_setHasCurrentUserData_Z == IntPtr.Zero)
					id_setHasCurrentUserData_Z = JNIEnv.GetMethodID (class_ref, "setHasCurrentUserData", "(Z)V");
				try {
					// The value reaches Java as a boolean JValue. The exact-type test again
					// decides between a virtual call and a nonvirtual call on ThresholdClass.
					if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHasCurrentUserData_Z, new JValue (value));
			else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasCurrentUserData", "(Z)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMetaUser callback.
		/// </summary>
		static Delegate cb_getMetaUser;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the MetaUser getter's Register attribute. It builds the callback
		/// delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetGetMetaUserHandler ()
		{
			if (cb_getMetaUser == null)
				cb_getMetaUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetaUser);
			return cb_getMetaUser;
		}

		/// <summary>
		/// Callback Java uses for getMetaUser on a managed subclass. It reads MetaUser through the
		/// virtual property and hands Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetMetaUser (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MetaUser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached id for getMetaUser, filled on the first read.
		/// </summary>
		static IntPtr id_getMetaUser;
		/// <summary>
		/// Reads the Java object's meta user and wraps it as RaveMetaUser. The wrapper takes
		/// ownership of the returned local reference.
		/// </summary>
		public virtual unsafe global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser MetaUser {
			[global::Android.Runtime.RegisterAttribute ("getMetaUser", "()Lco/ravesocial/sdk/internal/core/auth/RaveMetaUser;", "GetGetMetaUserHandler")]
			get {
				if (id_getMetaUser == IntPtr.Zero)
					id_getMetaUser = JNIEnv.GetMethodID (class_ref, "getMetaUser", "()Lco/ravesocial/sdk/internal/core/auth/RaveMetaUser;");
				try { 
					// Virtual call for a plain wrapper and nonvirtual call on ThresholdClass for a
					// managed subclass, as in CALState.
					if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser> (JNIEnv.CallObjectMethod  (Handle, id_getMetaUser), JniHandleOwnership.TransferLocalRef);
			else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetaUser", "()Lco/ravesocial/sdk/internal/core/auth/RaveMetaUser;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate and method-id caches for checkCAL. Each method below uses the same pairing: one
		/// delegate for Java-to-managed calls and one id for managed-to-Java calls.
		/// </summary>
		static Delegate cb_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that routes Java calls of checkCAL into n_CheckCAL_ once, then
		/// reuses it.
		/// </summary>
		static Delegate GetCheckCAL_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckCAL_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Turns the Java listener handle into an IRaveCompletionListener without taking ownership.
		/// It then calls the virtual CheckCAL, so a managed override receives the listener.
		/// </summary>
		static void n_CheckCAL_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject for an interface type yields a managed view of the Java listener.
			// DoNotTransfer leaves the reference with the Java caller.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckCAL (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the listener to Java's checkCAL. Unlike the property getters, this method and the
		/// ones after it have no exact-type test and always call through the cached virtual id.
		/// </summary>
		[Register ("checkCAL", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetCheckCAL_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void CheckCAL (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of checkCAL on class_ref, stored for every later call.
			if (id_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "checkCAL", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The JValue carries the listener's existing handle and no new reference is created,
			// so nothing has to be released after the call.
			JNIEnv.CallVoidMethod (Handle, id_checkCAL_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for checkForUserStateChange, which takes a User and a RaveMetaUser and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_;
		static IntPtr id_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once. Its Func type ends in bool because the Java method returns a
		/// boolean.
		/// </summary>
		static Delegate GetCheckForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_Handler ()
		{
			if (cb_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_ == null)
				cb_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_);
			return cb_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking ownership, calls the virtual
		/// CheckForUserStateChange, and returns its answer to Java.
		/// </summary>
		static bool n_CheckForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A bool result is returned as is, with no reference to create or free.
			bool __ret = __this.CheckForUserStateChange (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes both objects to Java's checkForUserStateChange and returns the boolean it gives
		/// back. The comparison itself runs entirely in Java.
		/// </summary>
		[Register ("checkForUserStateChange", "(Lco/ravesocial/sdk/internal/dao/User;Lco/valmelia/sdk/internal/core/auth/RaveMetaUser;)Z", "GetCheckForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_Handler")]
		public virtual unsafe bool CheckForUserStateChange (global::CO.Valmelia.Sdk.Internal.Dao.User p0, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser p1)
		{
			// The signature string passed here must match the Java declaration exactly; otherwise
			// GetMethodID finds no method and the lookup fails.
			if (id_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_ == IntPtr.Zero)
				id_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_ = JNIEnv.GetMethodID (class_ref, "checkForUserStateChange", "(Lco/ravesocial/sdk/internal/dao/User;Lco/valmelia/sdk/internal/core/auth/RaveMetaUser;)Z");
			// Each argument becomes a JValue holding the object's existing handle, in the order
			// the Java signature lists them.
			return JNIEnv.CallBooleanMethod (Handle, id_checkForUserStateChange_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_internal_core_auth_RaveMetaUser_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Caches for clearCache, which takes a single boolean.
		/// </summary>
		static Delegate cb_clearCache_Z;
		static IntPtr id_clearCache_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the clearCache delegate once. It is typed Action with one bool parameter to match
		/// (Z)V.
		/// </summary>
		static Delegate GetClearCache_ZHandler ()
		{
			if (cb_clearCache_Z == null)
				cb_clearCache_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ClearCache_Z);
			return cb_clearCache_Z;
		}

		/// <summary>
		/// Java-to-managed path for clearCache: finds the managed peer and forwards the flag
		/// unchanged to the virtual ClearCache.
		/// </summary>
		static void n_ClearCache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCache (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the flag to Java's clearCache. What the flag selects is decided by the Java
		/// method.
		/// </summary>
		[Register ("clearCache", "(Z)V", "GetClearCache_ZHandler")]
		public virtual unsafe void ClearCache (bool p0)
		{
			// Lazy lookup of clearCache on class_ref.
			if (id_clearCache_Z == IntPtr.Zero)
				id_clearCache_Z = JNIEnv.GetMethodID (class_ref, "clearCache", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_clearCache_Z, new JValue (p0));
		}

		/// <summary>
		/// Caches for didInitialize, which takes only a completion listener.
		/// </summary>
		static Delegate cb_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the didInitialize delegate on first request.
		/// </summary>
		static Delegate GetDidInitialize_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidInitialize_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener handle and calls the virtual DidInitialize, so a subclass override
		/// sees Java's call.
		/// </summary>
		static void n_DidInitialize_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidInitialize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener to Java's didInitialize by its existing handle.
		/// </summary>
		[Register ("didInitialize", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDidInitialize_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DidInitialize (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of didInitialize, cached for later calls.
			if (id_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "didInitialize", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_didInitialize_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for didLogOut.
		/// </summary>
		static Delegate cb_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the didLogOut delegate once and returns the cached copy afterwards.
		/// </summary>
		static Delegate GetDidLogOut_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidLogOut_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Routes Java's didLogOut into the virtual DidLogOut with the wrapped listener.
		/// </summary>
		static void n_DidLogOut_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidLogOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener to Java's didLogOut by its handle, as CheckCAL does.
		/// </summary>
		[Register ("didLogOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDidLogOut_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DidLogOut (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of didLogOut on class_ref.
			if (id_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "didLogOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_didLogOut_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for didNetworkChange.
		/// </summary>
		static Delegate cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the didNetworkChange delegate on first request.
		/// </summary>
		static Delegate GetDidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener and forwards Java's didNetworkChange to the virtual DidNetworkChange.
		/// </summary>
		static void n_DidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidNetworkChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener to Java's didNetworkChange.
		/// </summary>
		[Register ("didNetworkChange", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DidNetworkChange (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of didNetworkChange, stored in the static id field.
			if (id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "didNetworkChange", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for getAccountState, the only method here that takes a string and returns a
		/// general Java object.
		/// </summary>
		static Delegate cb_getAccountState_Ljava_lang_String_;
		static IntPtr id_getAccountState_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once. Its Func returns IntPtr because Java expects an object
		/// reference back.
		/// </summary>
		static Delegate GetGetAccountState_Ljava_lang_String_Handler ()
		{
			if (cb_getAccountState_Ljava_lang_String_ == null)
				cb_getAccountState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccountState_Ljava_lang_String_);
			return cb_getAccountState_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string to a C# string and calls the virtual GetAccountState. It returns
		/// a new local reference to whatever that call yields.
		/// </summary>
		static IntPtr n_GetAccountState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the characters into a managed string. DoNotTransfer leaves the Java
			// string reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAccountState (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java result typed only as Java.Lang.Object, because the Java signature
		/// declares Object. Callers must convert it to a more specific type themselves.
		/// </summary>
		[Register ("getAccountState", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetAccountState_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetAccountState (string p0)
		{
			if (id_getAccountState_Ljava_lang_String_ == IntPtr.Zero)
				id_getAccountState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAccountState", "(Ljava/lang/String;)Ljava/lang/Object;");
			// NewString creates a Java string from p0 as a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try exists so that the string reference is freed even when the Java call throws.
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getAccountState_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this release, every call would leave one more local reference alive, and
				// repeated calls could fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches for invalidSID.
		/// </summary>
		static Delegate cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the invalidSID delegate once.
		/// </summary>
		static Delegate GetInvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener and forwards Java's invalidSID to the virtual InvalidSID.
		/// </summary>
		static void n_InvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InvalidSID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener to Java's invalidSID.
		/// </summary>
		[Register ("invalidSID", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetInvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void InvalidSID (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of invalidSID on class_ref.
			if (id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "invalidSID", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for logOutAndClearCache.
		/// </summary>
		static Delegate cb_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the logOutAndClearCache delegate on first request.
		/// </summary>
		static Delegate GetLogOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener and forwards Java's call to the virtual LogOutAndClearCache.
		/// </summary>
		static void n_LogOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogOutAndClearCache (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener to Java's logOutAndClearCache. The listener is the only argument, so
		/// no reference needs cleanup.
		/// </summary>
		[Register ("logOutAndClearCache", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetLogOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void LogOutAndClearCache (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of logOutAndClearCache.
			if (id_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "logOutAndClearCache", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_logOutAndClearCache_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for onNewSID, whose arguments are two strings, a boolean and a listener.
		/// </summary>
		static Delegate cb_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once. The Action type lists jnienv, the object, two string handles,
		/// the bool and the listener handle in Java's parameter order.
		/// </summary>
		static Delegate GetOnNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_OnNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_);
			return cb_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts both strings and the listener, keeps p2 as the plain bool it already is, and
		/// calls the virtual OnNewSID in the same argument order.
		/// </summary>
		static void n_OnNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnNewSID (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends both strings, the flag and the listener to Java's onNewSID. Only the two strings
		/// need new JNI references.
		/// </summary>
		[Register ("onNewSID", "(Ljava/lang/String;Ljava/lang/String;ZLco/valmelia/sdk/RaveCompletionListener;)V", "GetOnNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void OnNewSID (string p0, string p1, bool p2, global::CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			// Lazy lookup of onNewSID, using the full four-argument signature.
			if (id_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onNewSID", "(Ljava/lang/String;Ljava/lang/String;ZLco/valmelia/sdk/RaveCompletionListener;)V");
			// Each string gets its own local reference, owned by this method until the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The JValues follow the Java signature order: string, string, boolean, listener.
				JNIEnv.CallVoidMethod (Handle, id_onNewSID_Ljava_lang_String_Ljava_lang_String_ZLco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				// Both string references are released whether the call returns or throws. The
				// listener was passed by its existing handle and needs no release.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches for onSIDDeleted.
		/// </summary>
		static Delegate cb_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onSIDDeleted delegate once.
		/// </summary>
		static Delegate GetOnSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener and forwards Java's onSIDDeleted to the virtual OnSIDDeleted.
		/// </summary>
		static void n_OnSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSIDDeleted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener to Java's onSIDDeleted.
		/// </summary>
		[Register ("onSIDDeleted", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetOnSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void OnSIDDeleted (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of onSIDDeleted.
			if (id_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onSIDDeleted", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_onSIDDeleted_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for onStart.
		/// </summary>
		static Delegate cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the onStart delegate on first request.
		/// </summary>
		static Delegate GetOnStart_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_onStart_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener and forwards Java's onStart to the virtual OnStart.
		/// </summary>
		static void n_OnStart_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the listener to Java's onStart.
		/// </summary>
		[Register ("onStart", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetOnStart_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void OnStart (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Lazy lookup of onStart on class_ref.
			if (id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Caches for onUserUpdated, which takes a User and a listener.
		/// </summary>
		static Delegate cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once. Its Action type carries two object handles after the receiver.
		/// </summary>
		static Delegate GetOnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps both arguments without taking ownership and forwards them to the virtual
		/// OnUserUpdated.
		/// </summary>
		static void n_OnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUserUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the user and the listener to Java's onUserUpdated by their existing handles.
		/// </summary>
		[Register ("onUserUpdated", "(Lco/ravesocial/sdk/internal/dao/User;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetOnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void OnUserUpdated (global::CO.Valmelia.Sdk.Internal.Dao.User p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// Lazy lookup of onUserUpdated.
			if (id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lco/ravesocial/sdk/internal/dao/User;Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Caches for setCALOptOut, which takes one boolean.
		/// </summary>
		static Delegate cb_setCALOptOut_Z;
		static IntPtr id_setCALOptOut_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setCALOptOut delegate once.
		/// </summary>
		static Delegate GetSetCALOptOut_ZHandler ()
		{
			if (cb_setCALOptOut_Z == null)
				cb_setCALOptOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCALOptOut_Z);
			return cb_setCALOptOut_Z;
		}

		/// <summary>
		/// Forwards Java's boolean unchanged to the virtual SetCALOptOut.
		/// </summary>
		static void n_SetCALOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCALOptOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the flag to Java's setCALOptOut.
		/// </summary>
		[Register ("setCALOptOut", "(Z)V", "GetSetCALOptOut_ZHandler")]
		public virtual unsafe void SetCALOptOut (bool p0)
		{
			// Lazy lookup of setCALOptOut.
			if (id_setCALOptOut_Z == IntPtr.Zero)
				id_setCALOptOut_Z = JNIEnv.GetMethodID (class_ref, "setCALOptOut", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setCALOptOut_Z, new JValue (p0));
		}

		/// <summary>
		/// Wrapper for Java's ActionQueueItem. Its only member is the handle constructor, so it can
		/// only represent instances that Java hands over.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$ActionQueueItem", DoNotGenerateAcw=true)]
		public class ActionQueueItem : global::Java.Lang.Object {
			/// <summary>
			/// Wraps an existing Java instance according to the given ownership mode.
			/// </summary>
			protected ActionQueueItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Managed wrapper for one Java implementation of IRaveLoginAction. Like the other action
		/// types below, its single member is Run, which receives an ActionComplete callback object.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$AutoGuestLoginAction", DoNotGenerateAcw=true)]
		public class AutoGuestLoginAction : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction {

			/// <summary>
			/// Class cache for this nested type. It is separate from the outer class's field, so
			/// lookups here resolve this type's own Java class.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// new hides the inherited class_ref, so the ids in this type are looked up on its own
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$AutoGuestLoginAction", ref java_class_handle);
				}
			}

			/// <summary>
			/// These overrides make the exact-type test in Run compare against
			/// AutoGuestLoginAction.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact match only for a plain AutoGuestLoginAction wrapper; any managed subclass
			/// fails the test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AutoGuestLoginAction); }
			}

			/// <summary>
			/// Wraps an existing Java action object.
			/// </summary>
			protected AutoGuestLoginAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Delegate and id caches for run, local to this nested type.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			static IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;

			/// <summary>
			/// Hands the completion callback to Java's run. Unlike the outer class's methods, it
			/// makes a fresh local reference for p0, frees it afterwards, and applies the
			/// exact-type test.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler")]
			public virtual unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				// Lazy lookup of run on this type's class_ref.
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// ToLocalJniHandle creates a new local reference for p0 that this method owns
				// until the finally block.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {

				// Virtual call for a plain wrapper, nonvirtual call on ThresholdClass for a
				// managed subclass. This lets an override of Run call base.Run without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V"), new JValue (native_p0));
				} finally {
					// Frees the reference made for p0, whether run returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in Run's Register attribute. It builds the callback delegate on the first
			/// request.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Java's entry for run on a managed subclass: it wraps the callback without ownership
			/// and calls the virtual Run.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.AutoGuestLoginAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.AutoGuestLoginAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Wraps a Java enum whose two constants are read as static fields. It is sealed and its
		/// constructor is internal, so values come only from the properties below. Like the other
		/// result-state types, it implements IResultState.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$AutoGuestLoginActionResultState", DoNotGenerateAcw=true)]
		public sealed class AutoGuestLoginActionResultState : global::Java.Lang.Enum, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IResultState {

			/// <summary>
			/// Class cache for this enum type, filled by the first class_ref read.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$AutoGuestLoginActionResultState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the wrapper machinery this enum's own Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AutoGuestLoginActionResultState); }
			}

			/// <summary>
			/// Internal: instances come from GetObject when a constant is read, not from outside
			/// callers.
			/// </summary>
			internal AutoGuestLoginActionResultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field id for Complete, zero until the first read.
			/// </summary>
			static IntPtr Complete_jfieldId;

			/// <summary>
			/// Each read goes to Java: it fetches the static field and wraps the returned local
			/// reference.
			/// </summary>
			[Register ("Complete")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.AutoGuestLoginActionResultState Complete {
				get {
					// GetStaticFieldID needs the field's exact type signature as well as its name,
					// here the enum's own type.
					if (Complete_jfieldId == IntPtr.Zero)
						Complete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Complete", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$AutoGuestLoginActionResultState;");
					// GetStaticObjectField returns a new local reference to the constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Complete_jfieldId);
					// TransferLocalRef hands that reference to the wrapper, which is then
					// responsible for releasing it.
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.AutoGuestLoginActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for MadeGuest, looked up the first time MadeGuest is read.
			/// </summary>
			static IntPtr MadeGuest_jfieldId;

			[Register ("MadeGuest")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.AutoGuestLoginActionResultState MadeGuest {
				get {
					if (MadeGuest_jfieldId == IntPtr.Zero)
						MadeGuest_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MadeGuest", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$AutoGuestLoginActionResultState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MadeGuest_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.AutoGuestLoginActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Managed wrapper for another Java IRaveLoginAction; its Run follows the same reference
		/// and dispatch rules as AutoGuestLoginAction.Run.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CALAction", DoNotGenerateAcw=true)]
		public class CALAction : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction {

			/// <summary>
			/// Class cache private to CALAction.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref so the run lookup targets CALAction's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CALAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type target for the dispatch test in Run.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CALAction); }
			}

			protected CALAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Delegate and id caches for CALAction's run.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			static IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;

			/// <summary>
			/// Passes the completion callback to Java's run for this action.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler")]
			public virtual unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// Owned local reference for p0, released in finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {

				// The exact-type test picks a virtual call for a plain wrapper and a nonvirtual
				// call for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V"), new JValue (native_p0));
				} finally {
					// Released on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds CALAction's run delegate once.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Java's entry for run: wraps the callback and calls the virtual Run.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Wrapper for a Java enum with three constants: CALFound, DidLogout and NoCAL.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CALActionResultState", DoNotGenerateAcw=true)]
		public sealed class CALActionResultState : global::Java.Lang.Enum, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IResultState {

			/// <summary>
			/// Class cache for this enum type.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CALActionResultState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CALActionResultState); }
			}

			/// <summary>
			/// Internal constructor; values come only from the static properties.
			/// </summary>
			internal CALActionResultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field id for CALFound, cached after the first read.
			/// </summary>
			static IntPtr CALFound_jfieldId;

			[Register ("CALFound")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALActionResultState CALFound {
				get {
					if (CALFound_jfieldId == IntPtr.Zero)
						CALFound_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CALFound", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CALActionResultState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CALFound_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for DidLogout in this enum. It is independent of the same-named field in
			/// the other result-state types, since each id belongs to its own class.
			/// </summary>
			static IntPtr DidLogout_jfieldId;

			[Register ("DidLogout")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALActionResultState DidLogout {
				get {
					if (DidLogout_jfieldId == IntPtr.Zero)
						DidLogout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DidLogout", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CALActionResultState;");
					// Fresh local reference to the constant, owned by the wrapper below.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DidLogout_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for NoCAL.
			/// </summary>
			static IntPtr NoCAL_jfieldId;

			[Register ("NoCAL")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALActionResultState NoCAL {
				get {
					if (NoCAL_jfieldId == IntPtr.Zero)
						NoCAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoCAL", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CALActionResultState;");
					// Reads NoCAL's current value from Java.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NoCAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CALActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Java IRaveLoginAction implementation wrapped for managed use; its Run behaves like the
		/// other action types' Run.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CheckSessionAction", DoNotGenerateAcw=true)]
		public class CheckSessionAction : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction {

			/// <summary>
			/// Class cache private to CheckSessionAction.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref so lookups resolve this Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CheckSessionAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type target for the dispatch test in Run.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CheckSessionAction); }
			}

			protected CheckSessionAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Delegate and id caches for CheckSessionAction's run.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			static IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;

			/// <summary>
			/// Passes the completion callback to Java's run for this action.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler")]
			public virtual unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// New local reference for p0, owned here until finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {

				// Virtual call for a plain wrapper, nonvirtual call on ThresholdClass for a
				// managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V"), new JValue (native_p0));
				} finally {
					// Frees p0's local reference on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the run delegate once per process.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Wraps the callback and dispatches Java's call to the virtual Run.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Wrapper for a Java enum with three constants: FatalError, HaveSession and Sessionless.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CheckSessionActionResultState", DoNotGenerateAcw=true)]
		public sealed class CheckSessionActionResultState : global::Java.Lang.Enum, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IResultState {

			/// <summary>
			/// Class cache for this enum.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CheckSessionActionResultState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CheckSessionActionResultState); }
			}

			/// <summary>
			/// Internal constructor, used when GetObject wraps a constant.
			/// </summary>
			internal CheckSessionActionResultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field id for FatalError.
			/// </summary>
			static IntPtr FatalError_jfieldId;

			[Register ("FatalError")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionActionResultState FatalError {
				get {
					if (FatalError_jfieldId == IntPtr.Zero)
						FatalError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FatalError", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CheckSessionActionResultState;");
					// New local reference to FatalError, transferred to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FatalError_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for HaveSession.
			/// </summary>
			static IntPtr HaveSession_jfieldId;

			[Register ("HaveSession")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionActionResultState HaveSession {
				get {
					if (HaveSession_jfieldId == IntPtr.Zero)
						HaveSession_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HaveSession", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CheckSessionActionResultState;");
					// Reads HaveSession from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HaveSession_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for Sessionless.
			/// </summary>
			static IntPtr Sessionless_jfieldId;

			[Register ("Sessionless")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionActionResultState Sessionless {
				get {
					if (Sessionless_jfieldId == IntPtr.Zero)
						Sessionless_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Sessionless", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$CheckSessionActionResultState;");
					// Reads Sessionless from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Sessionless_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.CheckSessionActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Java IRaveLoginAction implementation wrapped for managed use, with the same Run pattern
		/// as the other action types.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DeviceIdMigrationAction", DoNotGenerateAcw=true)]
		public class DeviceIdMigrationAction : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction {

			/// <summary>
			/// Class cache private to DeviceIdMigrationAction.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref for this nested type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DeviceIdMigrationAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type target used by Run's dispatch test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DeviceIdMigrationAction); }
			}

			protected DeviceIdMigrationAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Delegate and id caches for this type's run.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			static IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;

			/// <summary>
			/// Passes the completion callback to Java's run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler")]
			public virtual unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// Owned local reference for p0.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {

				// The exact-type test chooses between a virtual and a nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V"), new JValue (native_p0));
				} finally {
					// Releases p0's reference even when run throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Wraps the callback and calls the virtual Run.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DeviceIdMigrationAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DeviceIdMigrationAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Wrapper for a Java enum with a single constant, Done.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DeviceIdMigrationActionResultState", DoNotGenerateAcw=true)]
		public sealed class DeviceIdMigrationActionResultState : global::Java.Lang.Enum, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IResultState {

			/// <summary>
			/// Class cache for this enum.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DeviceIdMigrationActionResultState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DeviceIdMigrationActionResultState); }
			}

			/// <summary>
			/// Internal constructor; the only value comes from Done.
			/// </summary>
			internal DeviceIdMigrationActionResultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field id for Done in this enum. It differs from DoneActionResultState's id because
			/// the two fields belong to different classes.
			/// </summary>
			static IntPtr Done_jfieldId;

			[Register ("Done")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DeviceIdMigrationActionResultState Done {
				get {
					if (Done_jfieldId == IntPtr.Zero)
						Done_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Done", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DeviceIdMigrationActionResultState;");
					// New local reference to the constant, transferred to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Done_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DeviceIdMigrationActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wrapper for another single-constant Java enum, whose only value is also named Done.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DoneActionResultState", DoNotGenerateAcw=true)]
		public sealed class DoneActionResultState : global::Java.Lang.Enum, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IResultState {

			/// <summary>
			/// Class cache for this enum.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DoneActionResultState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DoneActionResultState); }
			}

			/// <summary>
			/// Internal constructor, used when a constant is wrapped.
			/// </summary>
			internal DoneActionResultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field id for this enum's Done.
			/// </summary>
			static IntPtr Done_jfieldId;

			[Register ("Done")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DoneActionResultState Done {
				get {
					if (Done_jfieldId == IntPtr.Zero)
						Done_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Done", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DoneActionResultState;");
					// Fetches Done from Java on every read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Done_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DoneActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Java IRaveLoginAction implementation wrapped for managed use; Run follows the same rules
		/// as in the other action types.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DoneRaveLoginAction", DoNotGenerateAcw=true)]
		public class DoneRaveLoginAction : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction {

			/// <summary>
			/// Class cache private to DoneRaveLoginAction.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref so lookups target this Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$DoneRaveLoginAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type target for Run's dispatch test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DoneRaveLoginAction); }
			}

			protected DoneRaveLoginAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Delegate and id caches for this type's run.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			static IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;

			/// <summary>
			/// Passes the completion callback to Java's run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler")]
			public virtual unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// New local reference for p0, freed in finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {

				// Virtual call for a plain wrapper, nonvirtual call on ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V"), new JValue (native_p0));
				} finally {
					// Releases p0's reference on every path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the run delegate once.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Wraps the callback and dispatches to the virtual Run.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DoneRaveLoginAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.DoneRaveLoginAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Java IRaveLoginAction implementation wrapped for managed use; its Run uses the same
		/// reference handling as the others.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginAction", DoNotGenerateAcw=true)]
		public class InferLoginAction : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction {

			/// <summary>
			/// Class cache private to InferLoginAction.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref for this type.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type target for Run's dispatch test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InferLoginAction); }
			}

			protected InferLoginAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Delegate and id caches for InferLoginAction's run.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			static IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;

			/// <summary>
			/// Passes the completion callback to Java's run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler")]
			public virtual unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// Owned local reference for p0.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {

				// Chooses a virtual or nonvirtual call depending on the exact-type test.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V"), new JValue (native_p0));
				} finally {
					// Frees p0's reference whether run returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the run delegate once.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Wraps the callback and calls the virtual Run.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Wrapper for a Java enum with five constants: DidInfer, DidLogout, NoInferData, Offline
		/// and RecoverableError.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginActionResultState", DoNotGenerateAcw=true)]
		public sealed class InferLoginActionResultState : global::Java.Lang.Enum, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IResultState {

			/// <summary>
			/// Class cache for this enum.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginActionResultState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InferLoginActionResultState); }
			}

			/// <summary>
			/// Internal constructor; instances come only from the static properties.
			/// </summary>
			internal InferLoginActionResultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field id for DidInfer.
			/// </summary>
			static IntPtr DidInfer_jfieldId;

			[Register ("DidInfer")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState DidInfer {
				get {
					if (DidInfer_jfieldId == IntPtr.Zero)
						DidInfer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DidInfer", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginActionResultState;");
					// New local reference to DidInfer, owned by the wrapper below.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DidInfer_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for this enum's DidLogout, resolved against this class only.
			/// </summary>
			static IntPtr DidLogout_jfieldId;

			[Register ("DidLogout")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState DidLogout {
				get {
					if (DidLogout_jfieldId == IntPtr.Zero)
						DidLogout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DidLogout", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginActionResultState;");
					// Reads DidLogout from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DidLogout_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for NoInferData.
			/// </summary>
			static IntPtr NoInferData_jfieldId;

			[Register ("NoInferData")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState NoInferData {
				get {
					if (NoInferData_jfieldId == IntPtr.Zero)
						NoInferData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoInferData", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginActionResultState;");
					// Reads NoInferData from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NoInferData_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for Offline.
			/// </summary>
			static IntPtr Offline_jfieldId;

			[Register ("Offline")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState Offline {
				get {
					if (Offline_jfieldId == IntPtr.Zero)
						Offline_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Offline", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginActionResultState;");
					// Reads Offline from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Offline_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for RecoverableError.
			/// </summary>
			static IntPtr RecoverableError_jfieldId;

			[Register ("RecoverableError")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState RecoverableError {
				get {
					if (RecoverableError_jfieldId == IntPtr.Zero)
						RecoverableError_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RecoverableError", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$InferLoginActionResultState;");
					// Reads RecoverableError from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RecoverableError_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.InferLoginActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wrapper for Java's MergeItem. It has only the handle constructor, so it can only
		/// represent instances that Java supplies.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$MergeItem", DoNotGenerateAcw=true)]
		public class MergeItem : global::Java.Lang.Object {
			/// <summary>
			/// Wraps an existing Java instance according to the given ownership mode.
			/// </summary>
			protected MergeItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Used when managed code receives a Java ActionComplete object that has no dedicated
		/// managed class. It validates the handle and remembers the object's actual Java class.
		/// </summary>
		[Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete", DoNotGenerateAcw=true)]
		internal class IRaveLoginActionActionCompleteInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete {

			/// <summary>
			/// Per-instance global reference to the wrapped object's class. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the interface view of a handle. new hides the base GetObject of the same
			/// name.
			/// </summary>
			public static new global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle against the Java interface before the base constructor stores it.
			/// A mismatch throws InvalidCastException naming the object's real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf tests against java_class_ref, the interface class resolved when the
				// type initializes.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.auth.RaveLoginSystem.RaveLoginAction.ActionComplete"));
				// Returns the handle unchanged so it can be used inline in the constructor's base
				// call.
				return handle;
			}

			/// <summary>
			/// Returns the per-instance class, since different wrapped objects can be different
			/// Java classes that implement the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The invoker type itself serves as the exact-type target.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveLoginActionActionCompleteInvoker); }
			}

			/// <summary>
			/// Validation runs as the base-constructor argument, so an incompatible handle is
			/// rejected before any wrapper state exists.
			/// </summary>
			public IRaveLoginActionActionCompleteInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which cannot outlive the current JNI
				// frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes the class to a global reference that lives as long as this wrapper.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Releases the class reference before base disposal runs.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				// Zeroing the field makes a repeated Dispose skip the release.
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Resolved once at type initialization; Validate checks every incoming handle against
			/// it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete");
		}

		[Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction", "", "CO.Ravesocial.Sdk.Internal.Core.Auth.RaveLoginSystem/IRaveLoginActionInvoker")]
		public interface IRaveLoginAction : IJavaObject, IDisposable {

			/// <summary>
			/// The handler reference is qualified with the Invoker type and the assembly name
			/// WellaVia. Renaming either breaks registration for managed implementations of Run.
			/// </summary>
			[Register ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler:CO.Ravesocial.Sdk.Internal.Core.Auth.RaveLoginSystem/IRaveLoginActionInvoker, WellaVia")]
			void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0);

		}

		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction", DoNotGenerateAcw=true)]
		internal partial class IRaveLoginActionInvoker : global::Java.Lang.Object, IRaveLoginAction {

			/// <summary>
			/// Per-instance global reference to the wrapped action's actual Java class, owned by
			/// this invoker.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface view of a handle; hides the base GetObject.
			/// </summary>
			public static new IRaveLoginAction GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRaveLoginAction> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not RaveLoginAction instances before the wrapper is built,
			/// and reports the real class name in the exception.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The test is made against the interface class cached in java_class_ref.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.auth.RaveLoginSystem.RaveLoginAction"));
				return handle;
			}

			/// <summary>
			/// The per-instance class is also where Run looks up its method id.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveLoginActionInvoker); }
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to the object's class for the
			/// wrapper's lifetime.
			/// </summary>
			public IRaveLoginActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Temporary local reference to the class, freed right after promotion.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Frees the class reference once; the zeroed field prevents a second release.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Interface class resolved at type initialization and read by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction");

			/// <summary>
			/// Instance field, not static: the id is looked up on this instance's class_ref, which
			/// can differ between wrapped objects.
			/// </summary>
			IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			/// <summary>
			/// Static, because the callback does not depend on which class is wrapped.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the Run callback delegate once.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Java's entry point: wraps the receiver as IRaveLoginAction and calls Run through the
			/// interface, so whichever managed object implements it handles the call.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls run on the wrapped object with a virtual call only, so the object's own Java
			/// implementation runs.
			/// </summary>
			public unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				// The first call on each invoker looks up run on its own class_ref.
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// The JValue carries the callback's existing handle. Unlike the action classes, no
				// extra local reference is created or freed.
				JNIEnv.CallVoidMethod (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (p0));
			}
		}

		/// <summary>
		/// Java IRaveLoginAction implementation wrapped for managed use, with the same Run handling
		/// as the other action types.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserAction", DoNotGenerateAcw=true)]
		public class RestoreUserAction : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginAction {

			/// <summary>
			/// Class cache private to RestoreUserAction.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Hides the inherited class_ref so lookups use this Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserAction", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type target for Run's dispatch test.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RestoreUserAction); }
			}

			protected RestoreUserAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Delegate and id caches for RestoreUserAction's run.
			/// </summary>
			static Delegate cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			static IntPtr id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;

			/// <summary>
			/// Passes the completion callback to Java's run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V", "GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler")]
			public virtual unsafe void Run (global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0)
			{
				if (id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == IntPtr.Zero)
					id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNIEnv.GetMethodID (class_ref, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V");
				// New local reference for p0, owned until finally.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {

				// Virtual call for a plain wrapper, nonvirtual call on ThresholdClass for a
				// managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RaveLoginAction$ActionComplete;)V"), new JValue (native_p0));
				} finally {
					// Releases p0's reference on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the run delegate once.
			/// </summary>
			static Delegate GetRun_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_Handler ()
			{
				if (cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ == null)
					cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_);
				return cb_run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_;
			}

			/// <summary>
			/// Wraps the callback and calls the virtual Run.
			/// </summary>
			static void n_Run_Lco_ravesocial_sdk_internal_core_auth_RaveLoginSystem_RaveLoginAction_ActionComplete_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserAction __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IRaveLoginActionActionComplete> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Run (p0);
			}
#pragma warning restore 0169

		}

		/// <summary>
		/// Wrapper for a Java enum with five constants: DidLogout, DidRestoreAnonymousUser,
		/// DidRestoreAuthenticatedUser, NothingToRestore and SessionMissing.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserActionResultState", DoNotGenerateAcw=true)]
		public sealed class RestoreUserActionResultState : global::Java.Lang.Enum, global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.IResultState {

			/// <summary>
			/// Class cache for this enum.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserActionResultState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RestoreUserActionResultState); }
			}

			/// <summary>
			/// Internal constructor; instances come only from the static properties.
			/// </summary>
			internal RestoreUserActionResultState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			/// <summary>
			/// Field id for this enum's DidLogout.
			/// </summary>
			static IntPtr DidLogout_jfieldId;

			[Register ("DidLogout")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState DidLogout {
				get {
					if (DidLogout_jfieldId == IntPtr.Zero)
						DidLogout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DidLogout", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserActionResultState;");
					// New local reference to DidLogout, owned by the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DidLogout_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for DidRestoreAnonymousUser.
			/// </summary>
			static IntPtr DidRestoreAnonymousUser_jfieldId;

			[Register ("DidRestoreAnonymousUser")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState DidRestoreAnonymousUser {
				get {
					if (DidRestoreAnonymousUser_jfieldId == IntPtr.Zero)
						DidRestoreAnonymousUser_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DidRestoreAnonymousUser", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserActionResultState;");
					// Reads DidRestoreAnonymousUser from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DidRestoreAnonymousUser_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for DidRestoreAuthenticatedUser.
			/// </summary>
			static IntPtr DidRestoreAuthenticatedUser_jfieldId;

			[Register ("DidRestoreAuthenticatedUser")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState DidRestoreAuthenticatedUser {
				get {
					if (DidRestoreAuthenticatedUser_jfieldId == IntPtr.Zero)
						DidRestoreAuthenticatedUser_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DidRestoreAuthenticatedUser", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserActionResultState;");
					// Reads DidRestoreAuthenticatedUser from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DidRestoreAuthenticatedUser_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for NothingToRestore.
			/// </summary>
			static IntPtr NothingToRestore_jfieldId;

			[Register ("NothingToRestore")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState NothingToRestore {
				get {
					if (NothingToRestore_jfieldId == IntPtr.Zero)
						NothingToRestore_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NothingToRestore", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserActionResultState;");
					// Reads NothingToRestore from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NothingToRestore_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field id for SessionMissing.
			/// </summary>
			static IntPtr SessionMissing_jfieldId;

			[Register ("SessionMissing")]
			public static global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState SessionMissing {
				get {
					if (SessionMissing_jfieldId == IntPtr.Zero)
						SessionMissing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SessionMissing", "Lco/ravesocial/sdk/internal/core/auth/RaveLoginSystem$RestoreUserActionResultState;");
					// Reads SessionMissing from Java on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SessionMissing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveLoginSystem.RestoreUserActionResultState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Wraps a Java ResultState object when no more specific managed type is known for it. It
		/// has no members of its own beyond the checked handle and the class reference.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$ResultState", DoNotGenerateAcw=true)]
		internal class IResultStateInvoker : global::Java.Lang.Object, IResultState {

			/// <summary>
			/// Per-instance global reference to the wrapped object's class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface view of a handle; hides the base GetObject.
			/// </summary>
			public static new IResultState GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResultState> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException when the handle is not a ResultState, before the base
			/// constructor keeps it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.core.auth.RaveLoginSystem.ResultState"));
				return handle;
			}

			/// <summary>
			/// Returns the per-instance class of the wrapped object.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IResultStateInvoker); }
			}

			/// <summary>
			/// Validates the handle, then turns the object's class into a global reference and
			/// frees the temporary local one.
			/// </summary>
			public IResultStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Frees the class reference once; the zeroed field makes a later Dispose skip it.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// ResultState interface class, resolved at type initialization and read by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveLoginSystem$ResultState");
		}
	}
}
