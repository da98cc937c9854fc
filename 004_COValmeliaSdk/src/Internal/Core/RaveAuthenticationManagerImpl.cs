/*
 * Lets managed code drive one Java authentication manager object: reading its session and login
 * state, starting login, logout, connect and disconnect flows keyed by plugin, and setting
 * per-plugin or default policies. Each managed call looks up its JNI method ID once, keeps it in a
 * static field and invokes it on the Java peer held in Handle. Calls also run the other way: for
 * each overridable member, a static handler getter builds a delegate to an n_ method once. That n_
 * method turns the raw JNI handles back into managed wrappers and calls the virtual member, so
 * Java can reach a managed subclass override. The class reference and every method ID are static
 * and filled on first use, so all instances share them. The two events sit on the listener
 * setters: the first handler added creates a listener implementor and registers it with Java, and
 * removing the last handler registers null in its place.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core {

	/// <summary>
	/// <para>Underlying authentication manager. Do not call from client code. For RAVE internal use only.</para>
	/// </summary>
	/// <java-name>
	/// co/valmelia/sdk/internal/core/RaveAuthenticationManagerImpl
	/// </java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/core/RaveAuthenticationManagerImpl", DoNotGenerateAcw=true)]
	public partial class RaveAuthenticationManagerImpl : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager, global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreAuthentication {
		/// <summary>
		/// Holds the JNI reference to the Java class after class_ref has looked it up. It stays
		/// IntPtr.Zero until the first access and is passed by ref so FindClass can fill it in
		/// place.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every instance method ID lookup, the static CreateUUID call and ThresholdClass resolve
		/// against this class reference, so it must name the same Java class as the Register
		/// attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass searches only while java_class_handle is still zero and returns the
				// stored reference afterwards, so repeated property reads and method calls do not
				// repeat the class search.
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/core/RaveAuthenticationManagerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base and the property getters below use this together with
		/// ThresholdType to tell an instance of this exact wrapper from an instance of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass. When GetType() returns this type the object is a plain
		/// wrapper and Java virtual dispatch is used; any other runtime type is a managed subclass,
		/// and the getters switch to nonvirtual calls on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAuthenticationManagerImpl); }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. The
		/// transfer value tells the base class how to treat javaReference, and this type offers no
		/// public constructor, so managed code gets instances only from Java.
		/// </summary>
		protected RaveAuthenticationManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Holds the delegate for the getCALState callback. GetGetCALStateHandler fills it on its
		/// first call, and the static field keeps the delegate reachable for as long as native code
		/// may call it.
		/// </summary>
		static Delegate cb_getCALState;
		/// <summary>
		/// Method ID for the virtual getCALState path; it stays zero until the CALState getter
		/// first runs.
		/// </summary>
		static IntPtr id_getCALState;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CALState names this getter, so the runtime can find it by name
		/// when a managed subclass overrides CALState and Java needs a native entry point for
		/// getCALState.
		/// </summary>
		static Delegate GetGetCALStateHandler ()
		{
			if (cb_getCALState == null)
				cb_getCALState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCALState);
			return cb_getCALState;
		}

		/// <summary>
		/// Java enters here with the JNI environment and its own object. The return value is a
		/// local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetCALState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is owned by the JNI caller. GetObject
			// looks up the managed peer of that Java object, so a managed subclass instance
			// receives the call.
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual CALState so an override runs, then turns the managed result into a
			// new local reference for Java.
			return JNIEnv.ToLocalJniHandle ((__this.CALState));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the CAL state object reported by the Java side. Each read crosses into Java, and
		/// no value is held on the managed side between reads.
		/// </summary>
		public virtual global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState CALState {
			// The JNI signature takes no arguments and returns
			// RaveAuthenticationManager$RaveCALState; the third argument names the handler getter
			// above.
			[Register ("getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "GetGetCALStateHandler")]
			get {
				// The method ID is looked up once per process; later reads skip GetMethodID.
				if (id_getCALState == IntPtr.Zero)
					id_getCALState = JNIEnv.GetMethodID (class_ref, "getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
				try {

					// A plain wrapper calls getCALState virtually, so any Java override applies. A
					// managed subclass calls it nonvirtually on ThresholdClass, because a virtual
					// call would reach the subclass's own Java wrapper and call the managed
					// override again, looping whenever that override calls base.CALState. For
					// example, for a managed class Foo deriving from this type, GetType() returns
					// Foo rather than ThresholdType, so the nonvirtual branch runs and looks up
					// its method ID on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallObjectMethod (Handle, id_getCALState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the getConnectPlugins callback, built on first use by
		/// GetGetConnectPluginsHandler.
		/// </summary>
		static Delegate cb_getConnectPlugins;
		/// <summary>
		/// Method ID for getConnectPlugins, resolved against class_ref the first time
		/// ConnectPlugins is read.
		/// </summary>
		static IntPtr id_getConnectPlugins;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ConnectPlugins names this getter for the case where a managed
		/// override of the property must be reachable from Java.
		/// </summary>
		static Delegate GetGetConnectPluginsHandler ()
		{
			if (cb_getConnectPlugins == null)
				cb_getConnectPlugins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectPlugins);
			return cb_getConnectPlugins;
		}

		/// <summary>
		/// Callback for Java's getConnectPlugins. It finds the managed peer and hands its
		/// collection back to Java as a collection reference.
		/// </summary>
		static IntPtr n_GetConnectPlugins (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection<object>.ToLocalJniHandle turns the managed ICollection into a local
			// java.util.Collection reference that Java owns after return.
			return global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (__this.ConnectPlugins);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the plugins held by the Java object as an ICollection wrapped by
		/// JavaCollection&lt;object&gt;. The element type is object, so callers must cast each
		/// plugin to the type they expect.
		/// </summary>
		public virtual global::System.Collections.Generic.ICollection<object> ConnectPlugins {
			[Register ("getConnectPlugins", "()Ljava/util/Collection;", "GetGetConnectPluginsHandler")]
			get {
				// Resolved once; zero means the lookup has not happened yet.
				if (id_getConnectPlugins == IntPtr.Zero)
					id_getConnectPlugins = JNIEnv.GetMethodID (class_ref, "getConnectPlugins", "()Ljava/util/Collection;");
				try {

					// Uses the same dispatch rule as CALState: virtual for a plain wrapper,
					// nonvirtual on ThresholdClass for a managed subclass. With TransferLocalRef,
					// FromJniHandle takes ownership of the returned local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection<object>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getConnectPlugins), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection<object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectPlugins", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the isAnonymous callback. Its Func returns bool because the Java
		/// method returns a boolean.
		/// </summary>
		static Delegate cb_isAnonymous;
		/// <summary>
		/// Method ID for isAnonymous, resolved the first time IsAnonymous is read.
		/// </summary>
		static IntPtr id_isAnonymous;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsAnonymous names this getter; it is only needed when a
		/// managed type overrides that property.
		/// </summary>
		static Delegate GetIsAnonymousHandler ()
		{
			if (cb_isAnonymous == null)
				cb_isAnonymous = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnonymous);
			return cb_isAnonymous;
		}

		/// <summary>
		/// Java's isAnonymous arrives here for managed subclasses. A boolean crosses JNI as a plain
		/// value, so the result needs no reference handling.
		/// </summary>
		static bool n_IsAnonymous (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnonymous;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java object's isAnonymous result on every read, with nothing kept on the
		/// managed side.
		/// </summary>
		public virtual bool IsAnonymous {
			// The signature ()Z means no arguments and a boolean result.
			[Register ("isAnonymous", "()Z", "GetIsAnonymousHandler")]
			get {
				if (id_isAnonymous == IntPtr.Zero)
					id_isAnonymous = JNIEnv.GetMethodID (class_ref, "isAnonymous", "()Z");
				try {

					// Calls virtually for a plain wrapper and nonvirtually on ThresholdClass for a
					// subclass, so a managed override that calls base.IsAnonymous reaches the Java
					// code instead of itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAnonymous);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAnonymous", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isLoggedIn, created once in GetIsLoggedInHandler.
		/// </summary>
		static Delegate cb_isLoggedIn;
		/// <summary>
		/// Method ID for isLoggedIn; it stays zero until IsLoggedIn is first read.
		/// </summary>
		static IntPtr id_isLoggedIn;
#pragma warning disable 0169
		/// <summary>
		/// The runtime resolves this handler getter by the name given in the Register attribute on
		/// IsLoggedIn.
		/// </summary>
		static Delegate GetIsLoggedInHandler ()
		{
			if (cb_isLoggedIn == null)
				cb_isLoggedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoggedIn);
			return cb_isLoggedIn;
		}

		/// <summary>
		/// Callback for isLoggedIn. It looks up the managed peer without taking ownership of
		/// native__this and returns the peer's IsLoggedIn value.
		/// </summary>
		static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoggedIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java object's isLoggedIn result each time it is read; nothing is stored
		/// between reads.
		/// </summary>
		public virtual bool IsLoggedIn {
			[Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
			get {
				if (id_isLoggedIn == IntPtr.Zero)
					id_isLoggedIn = JNIEnv.GetMethodID (class_ref, "isLoggedIn", "()Z");
				try {

					// Uses the same dispatch split as IsAnonymous. The nonvirtual branch resolves
					// its method ID on every call instead of using id_isLoggedIn.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLoggedIn);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoggedIn", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the getMetaUser callback, filled lazily.
		/// </summary>
		static Delegate cb_getMetaUser;
		/// <summary>
		/// Method ID for getMetaUser, filled on the first read of MetaUser.
		/// </summary>
		static IntPtr id_getMetaUser;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MetaUser names this getter for managed overrides of that
		/// property.
		/// </summary>
		static Delegate GetGetMetaUserHandler ()
		{
			if (cb_getMetaUser == null)
				cb_getMetaUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetaUser);
			return cb_getMetaUser;
		}

		/// <summary>
		/// Callback that returns the managed MetaUser to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMetaUser (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((__this.MetaUser));
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the RaveMetaUser object returned by the Java manager. Each read calls into Java
		/// again, and GetObject reuses a managed peer that already exists for the same Java object.
		/// </summary>
		public virtual global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser MetaUser {
			// The signature takes no arguments and returns
			// co/valmelia/sdk/internal/core/auth/RaveMetaUser.
			[Register ("getMetaUser", "()Lco/valmelia/sdk/internal/core/auth/RaveMetaUser;", "GetGetMetaUserHandler")]
			get {
				if (id_getMetaUser == IntPtr.Zero)
					id_getMetaUser = JNIEnv.GetMethodID (class_ref, "getMetaUser", "()Lco/valmelia/sdk/internal/core/auth/RaveMetaUser;");
				try {

					// TransferLocalRef lets GetObject release the local reference from the call
					// once it holds its own reference, so the local reference slot is freed on
					// both branches.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser> (JNIEnv.CallObjectMethod (Handle, id_getMetaUser), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RaveMetaUser> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetaUser", "()Lco/valmelia/sdk/internal/core/auth/RaveMetaUser;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the getPluginPersistenceManager callback, built once.
		/// </summary>
		static Delegate cb_getPluginPersistenceManager;
		/// <summary>
		/// Method ID for getPluginPersistenceManager, zero until PluginPersistenceManager is first
		/// read.
		/// </summary>
		static IntPtr id_getPluginPersistenceManager;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on PluginPersistenceManager names this getter so a managed
		/// override can be called from Java.
		/// </summary>
		static Delegate GetGetPluginPersistenceManagerHandler ()
		{
			if (cb_getPluginPersistenceManager == null)
				cb_getPluginPersistenceManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginPersistenceManager);
			return cb_getPluginPersistenceManager;
		}

		/// <summary>
		/// Callback that hands the managed PluginPersistenceManager back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPluginPersistenceManager (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((__this.PluginPersistenceManager));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the RavePluginPersistenceManager held by the Java object, wrapped for managed
		/// use on each read.
		/// </summary>
		public virtual global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager PluginPersistenceManager {
			[Register ("getPluginPersistenceManager", "()Lco/valmelia/sdk/internal/core/auth/RavePluginPersistenceManager;", "GetGetPluginPersistenceManagerHandler")]
			get {
				if (id_getPluginPersistenceManager == IntPtr.Zero)
					id_getPluginPersistenceManager = JNIEnv.GetMethodID (class_ref, "getPluginPersistenceManager", "()Lco/valmelia/sdk/internal/core/auth/RavePluginPersistenceManager;");
				try {

					// For a plain wrapper the cached ID and a virtual call are used; for a managed
					// subclass the call is nonvirtual on ThresholdClass with a fresh lookup. Both
					// branches pass TransferLocalRef so the returned local reference is released.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (JNIEnv.CallObjectMethod (Handle, id_getPluginPersistenceManager), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginPersistenceManager", "()Lco/valmelia/sdk/internal/core/auth/RavePluginPersistenceManager;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the getSessionID callback, filled by GetGetSessionIDHandler.
		/// </summary>
		static Delegate cb_getSessionID;
		/// <summary>
		/// Method ID for getSessionID, resolved the first time SessionID is read.
		/// </summary>
		static IntPtr id_getSessionID;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SessionID names this getter.
		/// </summary>
		static Delegate GetGetSessionIDHandler ()
		{
			if (cb_getSessionID == null)
				cb_getSessionID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionID);
			return cb_getSessionID;
		}

		/// <summary>
		/// Callback for getSessionID. Strings are not Java objects on the managed side, so the
		/// result is rebuilt with NewString and that new local reference is what Java receives.
		/// </summary>
		static IntPtr n_GetSessionID (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java session ID as a managed string, fetched anew on every read.
		/// </summary>
		public virtual string SessionID {
			// The signature ()Ljava/lang/String; means no arguments and a String result.
			[Register ("getSessionID", "()Ljava/lang/String;", "GetGetSessionIDHandler")]
			get {
				if (id_getSessionID == IntPtr.Zero)
					id_getSessionID = JNIEnv.GetMethodID (class_ref, "getSessionID", "()Ljava/lang/String;");
				try {

					// GetString builds a managed string from the returned Java string and, because
					// of TransferLocalRef, deletes the local reference afterwards.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the acquireToken callback. Its Action type lists the JNI
		/// environment, the object, the plugin reference, the boolean and the listener reference,
		/// in the order Java passes them.
		/// </summary>
		static Delegate cb_acquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_acquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds, on its first call, the delegate that routes a Java acquireToken call into
		/// n_AcquireToken..., and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetAcquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_acquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_acquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AcquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_);
			return cb_acquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Turns the three JNI arguments back into managed values: the plugin and listener through
		/// GetObject without taking ownership, and the boolean as it is. It then calls the virtual
		/// AcquireToken so a managed override receives them.
		/// </summary>
		static void n_AcquireToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because Java still owns native_p0 for the whole call.
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The argument order p0, p1, p2 follows the Java signature: plugin, boolean, listener.
			__this.AcquireToken (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the attemptCreateSession callback, created once.
		/// </summary>
		static Delegate cb_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for attemptCreateSession, zero until AttemptCreateSession first runs.
		/// </summary>
		static IntPtr id_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AttemptCreateSession names this getter, so a managed override
		/// can be reached from Java.
		/// </summary>
		static Delegate GetAttemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AttemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the plugin and listener references without taking them over and
		/// calls the virtual AttemptCreateSession.
		/// </summary>
		static void n_AttemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AttemptCreateSession (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature takes a RaveConnectPlugin and a RaveCompletionListener and returns
		/// void. Any outcome reaches p1 from the Java side, not through a return value.
		/// </summary>
		[Register ("attemptCreateSession", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAttemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AttemptCreateSession (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// The ID is resolved only once and shared by all instances.
			if (id_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "attemptCreateSession", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Both arguments are Java objects, so JValue carries their handles directly and no
			// local references are created here. Unlike the property getters, this call always
			// uses virtual dispatch.
			JNIEnv.CallVoidMethod (Handle, id_attemptCreateSession_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Holds the delegate for attemptCreateSessionWithRegisterFallback, created once.
		/// </summary>
		static Delegate cb_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for attemptCreateSessionWithRegisterFallback, resolved on first call.
		/// </summary>
		static IntPtr id_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AttemptCreateSessionWithRegisterFallback names this getter.
		/// </summary>
		static Delegate GetAttemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_AttemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_);
			return cb_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback with a plugin reference, a plain boolean and a listener reference. The two
		/// references are wrapped without taking ownership before the virtual method runs.
		/// </summary>
		static void n_AttemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AttemptCreateSessionWithRegisterFallback (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature
		/// (Lco/valmelia/sdk/connect/RaveConnectPlugin;ZLco/valmelia/sdk/RaveCompletionListener;)V
		/// decodes as plugin, boolean, listener, returning void. The JValue order below must match
		/// it.
		/// </summary>
		[Register ("attemptCreateSessionWithRegisterFallback", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;ZLco/valmelia/sdk/RaveCompletionListener;)V", "GetAttemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AttemptCreateSessionWithRegisterFallback (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, bool p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			// Looked up once; zero marks a method not yet resolved.
			if (id_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "attemptCreateSessionWithRegisterFallback", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;ZLco/valmelia/sdk/RaveCompletionListener;)V");
			// The three JValues are passed in signature order. Swapping the boolean with an object
			// argument would hand Java a value of the wrong type.
			JNIEnv.CallVoidMethod (Handle, id_attemptCreateSessionWithRegisterFallback_Lco_valmelia_sdk_connect_RaveConnectPlugin_ZLco_valmelia_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Holds the delegate for the attemptRegisterNewUser callback.
		/// </summary>
		static Delegate cb_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for attemptRegisterNewUser, filled on first call.
		/// </summary>
		static IntPtr id_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AttemptRegisterNewUser names this getter for managed
		/// overrides.
		/// </summary>
		static Delegate GetAttemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AttemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that rebuilds the plugin and listener wrappers from Java references and calls
		/// the virtual AttemptRegisterNewUser.
		/// </summary>
		static void n_AttemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AttemptRegisterNewUser (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature is the same shape as attemptCreateSession: plugin and listener, returning
		/// void.
		/// </summary>
		[Register ("attemptRegisterNewUser", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAttemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AttemptRegisterNewUser (global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// Resolved lazily against class_ref.
			if (id_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "attemptRegisterNewUser", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// No strings are involved, so there is nothing to release after the call.
			JNIEnv.CallVoidMethod (Handle, id_attemptRegisterNewUser_Lco_valmelia_sdk_connect_RaveConnectPlugin_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Holds the delegate for the four-argument callSafely callback with a readiness listener.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_;
		/// <summary>
		/// Method ID for the readiness-listener form of callSafely, kept apart from the
		/// connect-state form because the two signatures differ.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the four-parameter CallSafely names this getter.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Java's callSafely with a readiness listener arrives here. The string is read with
		/// GetString, and the listener and exception are wrapped before the four-parameter
		/// CallSafely runs.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because native_p0 belongs to the Java caller; only a managed
			// string is built from its text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the four-parameter CallSafely from the argument types.
			__this.CallSafely (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// The first of two callSafely overloads, told apart by JNI signature. This one takes a
		/// string, a boolean, a readiness listener and an exception.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;ZLco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, bool p1, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			// Each overload keeps its own method ID field because GetMethodID resolves by name and
			// signature together.
			if (id_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;ZLco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;Lco/ravesocial/sdk/RaveException;)V");
			// The managed string becomes a Java local reference that this method owns and must
			// release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The boolean and the two Java objects go into JValues directly; only the string
				// needed a new reference.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_ZLco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_valmelia_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				// Deleted in finally so the local reference is released even if the Java call
				// throws. Leaked local references pile up in the calling thread's JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate for the five-argument callSafely callback with a connect-state
		/// listener.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_;
		/// <summary>
		/// Method ID for the connect-state form of callSafely.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the five-parameter CallSafely names this getter.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Callback for the five-argument callSafely. Two Java strings are read into managed
		/// strings, and the listener and exception are wrapped, all without taking ownership.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second string argument is converted the same way as the first.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The five arguments select the five-parameter CallSafely overload.
			__this.CallSafely (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The second overload takes a string, a boolean, a string, a connect-state listener and an
		/// exception.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;ZLjava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, bool p1, string p2, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p3, global::CO.Valmelia.Sdk.RaveException p4)
		{
			// Resolved once, separately from the four-argument overload.
			if (id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;ZLjava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;Lco/ravesocial/sdk/RaveException;)V");
			// Both strings get local references before the try, so the finally block can release
			// both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The JValues follow the signature order: string, boolean, string, listener,
				// exception.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_ZLjava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Lco_valmelia_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			} finally {
				// Each local reference is released on every path out of the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Holds the delegate for the checkCrossAppLogin callback.
		/// </summary>
		static Delegate cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for checkCrossAppLogin, zero until CheckCrossAppLogin first runs.
		/// </summary>
		static IntPtr id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CheckCrossAppLogin names this getter.
		/// </summary>
		static Delegate GetCheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the single listener reference and calls the virtual
		/// CheckCrossAppLogin.
		/// </summary>
		static void n_CheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckCrossAppLogin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the checkReadinessOf callback.
		/// </summary>
		static Delegate cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		/// <summary>
		/// Method ID for checkReadinessOf, resolved on first use.
		/// </summary>
		static IntPtr id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CheckReadinessOf names this getter.
		/// </summary>
		static Delegate GetCheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler ()
		{
			if (cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == null)
				cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_);
			return cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		}

		/// <summary>
		/// Callback that reads the plugin key string and wraps the readiness listener before
		/// calling the virtual CheckReadinessOf.
		/// </summary>
		static void n_CheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckReadinessOf (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the two-argument connectTo callback.
		/// </summary>
		static Delegate cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for the connectTo form that takes a key and a listener.
		/// </summary>
		static IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the two-parameter ConnectTo names this getter.
		/// </summary>
		static Delegate GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback for the two-argument connectTo. It converts the key string and wraps the
		/// listener, then calls the matching ConnectTo overload.
		/// </summary>
		static void n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConnectTo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the three-argument connectTo that also takes a conflict
		/// resolution policy.
		/// </summary>
		static Delegate cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for the connectTo form with a conflict resolution policy.
		/// </summary>
		static IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the three-parameter ConnectTo names this getter.
		/// </summary>
		static Delegate GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback for the three-argument connectTo. The key becomes a managed string, and the
		/// policy and listener are wrapped without taking ownership.
		/// </summary>
		static void n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The three arguments select the ConnectTo overload that takes a policy.
			__this.ConnectTo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the createPostConnectAction callback. Its Func returns IntPtr
		/// because the Java method returns an object.
		/// </summary>
		static Delegate cb_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for createPostConnectAction, resolved on first call.
		/// </summary>
		static IntPtr id_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreatePostConnectAction names this getter.
		/// </summary>
		static Delegate GetCreatePostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_CreatePostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_);
			return cb_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that runs the managed CreatePostConnectAction and gives Java its result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_CreatePostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates the reference Java receives; the managed wrapper keeps its
			// own reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreatePostConnectAction (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes a String, a boolean and a completion listener and returns
		/// java.lang.Object, so the result is typed only as Java.Lang.Object and callers must
		/// convert it to the type they need.
		/// </summary>
		[Register ("createPostConnectAction", "(Ljava/lang/String;ZLco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;", "GetCreatePostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe global::Java.Lang.Object CreatePostConnectAction (string p0, bool p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			// Resolved once for all instances.
			if (id_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "createPostConnectAction", "(Ljava/lang/String;ZLco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;");
			// A local reference is made for the string argument; the finally block below releases
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetObject wraps the returned reference and releases the local reference through
				// TransferLocalRef, while native_p0 is still released separately.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createPostConnectAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string argument's reference whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate for the createPostLoginAction callback.
		/// </summary>
		static Delegate cb_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for createPostLoginAction, resolved on first call.
		/// </summary>
		static IntPtr id_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreatePostLoginAction names this getter.
		/// </summary>
		static Delegate GetCreatePostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_CreatePostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_);
			return cb_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that runs the managed CreatePostLoginAction with the converted string, boolean
		/// and listener, and returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreatePostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreatePostLoginAction (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same shape as CreatePostConnectAction: a string, a boolean and a listener in, a
		/// plain java.lang.Object out.
		/// </summary>
		[Register ("createPostLoginAction", "(Ljava/lang/String;ZLco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;", "GetCreatePostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe global::Java.Lang.Object CreatePostLoginAction (string p0, bool p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			// Lazily resolved against class_ref.
			if (id_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "createPostLoginAction", "(Ljava/lang/String;ZLco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;");
			// The string argument needs its own local reference, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The object result is wrapped with TransferLocalRef, so the returned local
				// reference does not stay allocated.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createPostLoginAction_Ljava_lang_String_ZLco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the static createUUID, resolved with GetStaticMethodID the first time
		/// CreateUUID runs.
		/// </summary>
		static IntPtr id_createUUID;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.core']/class[@name='RaveAuthenticationManagerImpl']/method[@name='createUUID' and count(parameter)=0]"
		[Register ("createUUID", "()Ljava/lang/String;", "")]
		public static unsafe string CreateUUID ()
		{
			// A static Java method is looked up with GetStaticMethodID on class_ref, and no
			// instance is needed. Being static, it has no handler getter, so managed code cannot
			// override it.
			if (id_createUUID == IntPtr.Zero)
				id_createUUID = JNIEnv.GetStaticMethodID (class_ref, "createUUID", "()Ljava/lang/String;");
			try {
				// CallStaticObjectMethod invokes createUUID on the class itself. GetString turns
				// the result into a managed string and deletes the local reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_createUUID), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the didNetworkChange callback.
		/// </summary>
		static Delegate cb_didNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_didNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds, on its first call, the delegate that forwards a Java didNetworkChange call to
		/// n_DidNetworkChange..., and returns it afterwards.
		/// </summary>
		static Delegate GetDidNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_didNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_didNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_didNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the listener reference and calls the virtual DidNetworkChange.
		/// </summary>
		static void n_DidNetworkChange_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidNetworkChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the disconnectFrom callback.
		/// </summary>
		static Delegate cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for disconnectFrom, resolved on first call.
		/// </summary>
		static IntPtr id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DisconnectFrom names this getter.
		/// </summary>
		static Delegate GetDisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that converts the plugin key and wraps the listener before calling the virtual
		/// DisconnectFrom.
		/// </summary>
		static void n_DisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectFrom (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the fetchConnectStateOf callback.
		/// </summary>
		static Delegate cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		/// <summary>
		/// Method ID for fetchConnectStateOf, filled lazily.
		/// </summary>
		static IntPtr id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FetchConnectStateOf names this getter.
		/// </summary>
		static Delegate GetFetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler ()
		{
			if (cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == null)
				cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_);
			return cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		}

		/// <summary>
		/// Callback that converts the key and wraps the connect-state listener, then calls the
		/// virtual FetchConnectStateOf.
		/// </summary>
		static void n_FetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchConnectStateOf (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the fetchThirdPartyInfo callback.
		/// </summary>
		static Delegate cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		/// <summary>
		/// Method ID for fetchThirdPartyInfo, filled on first use.
		/// </summary>
		static IntPtr id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FetchThirdPartyInfo names this getter.
		/// </summary>
		static Delegate GetFetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler ()
		{
			if (cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == null)
				cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_);
			return cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		}

		/// <summary>
		/// Callback with the same argument shape as fetchConnectStateOf, a key and a connect-state
		/// listener, forwarded to FetchThirdPartyInfo.
		/// </summary>
		static void n_FetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchThirdPartyInfo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the fireLoginStatusUpdated callback.
		/// </summary>
		static Delegate cb_fireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_;
		static IntPtr id_fireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that forwards a Java fireLoginStatusUpdated call to
		/// n_FireLoginStatusUpdated....
		/// </summary>
		static Delegate GetFireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_Handler ()
		{
			if (cb_fireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_ == null)
				cb_fireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_);
			return cb_fireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Callback that wraps the login status value and the exception, both Java objects, and
		/// calls the virtual FireLoginStatusUpdated.
		/// </summary>
		static void n_FireLoginStatusUpdated_Lco_valmelia_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FireLoginStatusUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the forceConnectTo callback.
		/// </summary>
		static Delegate cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for forceConnectTo, resolved on first call.
		/// </summary>
		static IntPtr id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ForceConnectTo names this getter.
		/// </summary>
		static Delegate GetForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that converts the key and wraps the listener before calling the virtual
		/// ForceConnectTo.
		/// </summary>
		static void n_ForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ForceConnectTo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the getConnectPlugin callback; it returns IntPtr for the object
		/// result.
		/// </summary>
		static Delegate cb_getConnectPlugin_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getConnectPlugin, zero until GetConnectPlugin first runs.
		/// </summary>
		static IntPtr id_getConnectPlugin_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetConnectPlugin names this getter.
		/// </summary>
		static Delegate GetGetConnectPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_getConnectPlugin_Ljava_lang_String_ == null)
				cb_getConnectPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectPlugin_Ljava_lang_String_);
			return cb_getConnectPlugin_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback that looks up a plugin through the managed GetConnectPlugin and returns it to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_GetConnectPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnectPlugin (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the one-argument getCurrentTokenFrom callback.
		/// </summary>
		static Delegate cb_getCurrentTokenFrom_Ljava_lang_String_;
		/// <summary>
		/// Method ID for the getCurrentTokenFrom form without a token type.
		/// </summary>
		static IntPtr id_getCurrentTokenFrom_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the one-parameter GetCurrentTokenFrom names this getter.
		/// </summary>
		static Delegate GetGetCurrentTokenFrom_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentTokenFrom_Ljava_lang_String_ == null)
				cb_getCurrentTokenFrom_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentTokenFrom_Ljava_lang_String_);
			return cb_getCurrentTokenFrom_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getCurrentTokenFrom with a key only.
		/// </summary>
		static IntPtr n_GetCurrentTokenFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed token string becomes a new Java string, and that local reference is the
			// value returned to Java.
			IntPtr __ret = JNIEnv.NewString (__this.GetCurrentTokenFrom (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the getCurrentTokenFrom callback that also takes a token type.
		/// </summary>
		static Delegate cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		/// <summary>
		/// Method ID for the getCurrentTokenFrom form with a RaveTokenType argument.
		/// </summary>
		static IntPtr id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the two-parameter GetCurrentTokenFrom names this getter.
		/// </summary>
		static Delegate GetGetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler ()
		{
			if (cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == null)
				cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_);
			return cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		}

		/// <summary>
		/// Callback that converts the key, wraps the token type object and returns the managed
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCurrentTokenFrom (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the getTokenImportPolicyFor callback.
		/// </summary>
		static Delegate cb_getTokenImportPolicyFor_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getTokenImportPolicyFor, resolved on first call.
		/// </summary>
		static IntPtr id_getTokenImportPolicyFor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetTokenImportPolicyFor names this getter.
		/// </summary>
		static Delegate GetGetTokenImportPolicyFor_Ljava_lang_String_Handler ()
		{
			if (cb_getTokenImportPolicyFor_Ljava_lang_String_ == null)
				cb_getTokenImportPolicyFor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTokenImportPolicyFor_Ljava_lang_String_);
			return cb_getTokenImportPolicyFor_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback that runs the managed GetTokenImportPolicyFor for a key and returns the result
		/// object to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTokenImportPolicyFor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTokenImportPolicyFor (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature takes a String and returns java.lang.Object, so the policy comes back
		/// untyped as Java.Lang.Object.
		/// </summary>
		[Register ("getTokenImportPolicyFor", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetTokenImportPolicyFor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetTokenImportPolicyFor (string p0)
		{
			// Resolved once and reused.
			if (id_getTokenImportPolicyFor_Ljava_lang_String_ == IntPtr.Zero)
				id_getTokenImportPolicyFor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTokenImportPolicyFor", "(Ljava/lang/String;)Ljava/lang/Object;");
			// The key needs a Java string reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The result is wrapped with TransferLocalRef; the key's reference is released
				// separately in finally.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getTokenImportPolicyFor_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the key reference on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate for the invalidSID callback.
		/// </summary>
		static Delegate cb_invalidSID_Lco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_invalidSID_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that sends a Java invalidSID call to n_InvalidSID....
		/// </summary>
		static Delegate GetInvalidSID_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_invalidSID_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_invalidSID_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InvalidSID_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_invalidSID_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the listener reference and calls the virtual InvalidSID.
		/// </summary>
		static void n_InvalidSID_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InvalidSID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the lastKnownReadinessOf callback; it returns bool for the
		/// boolean Java result.
		/// </summary>
		static Delegate cb_lastKnownReadinessOf_Ljava_lang_String_;
		/// <summary>
		/// Method ID for lastKnownReadinessOf, resolved on first call.
		/// </summary>
		static IntPtr id_lastKnownReadinessOf_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on LastKnownReadinessOf names this getter.
		/// </summary>
		static Delegate GetLastKnownReadinessOf_Ljava_lang_String_Handler ()
		{
			if (cb_lastKnownReadinessOf_Ljava_lang_String_ == null)
				cb_lastKnownReadinessOf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LastKnownReadinessOf_Ljava_lang_String_);
			return cb_lastKnownReadinessOf_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback that converts the key and returns the managed LastKnownReadinessOf result as a
		/// plain boolean.
		/// </summary>
		static bool n_LastKnownReadinessOf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.LastKnownReadinessOf (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the logOut callback.
		/// </summary>
		static Delegate cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for logOut, zero until LogOut first runs.
		/// </summary>
		static IntPtr id_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on LogOut names this getter.
		/// </summary>
		static Delegate GetLogOut_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogOut_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the listener and calls the virtual LogOut.
		/// </summary>
		static void n_LogOut_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the loginAsGuest callback.
		/// </summary>
		static Delegate cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for loginAsGuest, resolved lazily.
		/// </summary>
		static IntPtr id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on LoginAsGuest names this getter.
		/// </summary>
		static Delegate GetLoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that converts the identifier string and wraps the listener before calling the
		/// virtual LoginAsGuest.
		/// </summary>
		static void n_LoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoginAsGuest (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the loginWith callback.
		/// </summary>
		static Delegate cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for loginWith, filled on first call.
		/// </summary>
		static IntPtr id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on LoginWith names this getter.
		/// </summary>
		static Delegate GetLoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that converts the plugin key and wraps the listener before calling the virtual
		/// LoginWith.
		/// </summary>
		static void n_LoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoginWith (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the mergeAccountWith callback.
		/// </summary>
		static Delegate cb_mergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_mergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that routes a Java mergeAccountWith call into
		/// n_MergeAccountWith....
		/// </summary>
		static Delegate GetMergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_mergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_mergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that converts the string argument and wraps the listener before calling the
		/// virtual MergeAccountWith.
		/// </summary>
		static void n_MergeAccountWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MergeAccountWith (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the onStart callback.
		/// </summary>
		static Delegate cb_onStart_Lco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_onStart_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate for n_OnStart... and returns the cached copy afterwards.
		/// </summary>
		static Delegate GetOnStart_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onStart_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_onStart_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_onStart_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the listener and calls the virtual OnStart.
		/// </summary>
		static void n_OnStart_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the onUserUpdated callback.
		/// </summary>
		static Delegate cb_onUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_onUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that sends a Java onUserUpdated call into n_OnUserUpdated....
		/// </summary>
		static Delegate GetOnUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_onUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_onUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the User object and the listener, without taking ownership, before
		/// calling the virtual OnUserUpdated.
		/// </summary>
		static void n_OnUserUpdated_Lco_valmelia_sdk_internal_dao_User_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUserUpdated (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the registerConnectPlugin callback that takes a plugin object.
		/// </summary>
		static Delegate cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
		/// <summary>
		/// Method ID for the plugin-object form of registerConnectPlugin.
		/// </summary>
		static IntPtr id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on RegisterConnectPlugin(IRaveConnectPlugin) names this getter.
		/// </summary>
		static Delegate GetRegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_Handler ()
		{
			if (cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ == null)
				cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_);
			return cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
		}

		/// <summary>
		/// Callback that wraps the plugin reference and calls the plugin-object overload of
		/// RegisterConnectPlugin.
		/// </summary>
		static void n_RegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnectPlugin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the registerConnectPlugin callback that takes a plugin name
		/// string.
		/// </summary>
		static Delegate cb_registerConnectPlugin_Ljava_lang_String_;
		/// <summary>
		/// Method ID for the string form of registerConnectPlugin; it has the same Java name as the
		/// plugin-object form but a different signature, so it has a separate ID.
		/// </summary>
		static IntPtr id_registerConnectPlugin_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on RegisterConnectPlugin(string) names this getter.
		/// </summary>
		static Delegate GetRegisterConnectPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_registerConnectPlugin_Ljava_lang_String_ == null)
				cb_registerConnectPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterConnectPlugin_Ljava_lang_String_);
			return cb_registerConnectPlugin_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback that converts the name and calls the string overload of RegisterConnectPlugin.
		/// </summary>
		static void n_RegisterConnectPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnectPlugin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the registerDeviceId callback.
		/// </summary>
		static Delegate cb_registerDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_registerDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that routes Java registerDeviceId calls into
		/// n_RegisterDeviceId....
		/// </summary>
		static Delegate GetRegisterDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_registerDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_registerDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_registerDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that converts the string argument and wraps the listener before calling the
		/// virtual RegisterDeviceId.
		/// </summary>
		static void n_RegisterDeviceId_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDeviceId (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setCALOptOut callback; its only argument is a plain boolean.
		/// </summary>
		static Delegate cb_setCALOptOut_Z;
		/// <summary>
		/// Method ID for setCALOptOut, resolved on first call.
		/// </summary>
		static IntPtr id_setCALOptOut_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetCALOptOut names this getter.
		/// </summary>
		static Delegate GetSetCALOptOut_ZHandler ()
		{
			if (cb_setCALOptOut_Z == null)
				cb_setCALOptOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCALOptOut_Z);
			return cb_setCALOptOut_Z;
		}

		/// <summary>
		/// Callback that passes the boolean straight to the virtual SetCALOptOut; no references are
		/// involved.
		/// </summary>
		static void n_SetCALOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCALOptOut (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setConflictResolutionPolicyFor callback.
		/// </summary>
		static Delegate cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		/// <summary>
		/// Method ID for setConflictResolutionPolicyFor, filled lazily.
		/// </summary>
		static IntPtr id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetConflictResolutionPolicyFor names this getter.
		/// </summary>
		static Delegate GetSetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler ()
		{
			if (cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == null)
				cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_);
			return cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		}

		/// <summary>
		/// Callback that converts the plugin key and wraps the policy, then calls the virtual
		/// SetConflictResolutionPolicyFor.
		/// </summary>
		static void n_SetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetConflictResolutionPolicyFor (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setDefaultConflictResolutionPolicy callback.
		/// </summary>
		static Delegate cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		/// <summary>
		/// Method ID for setDefaultConflictResolutionPolicy.
		/// </summary>
		static IntPtr id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetDefaultConflictResolutionPolicy names this getter.
		/// </summary>
		static Delegate GetSetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler ()
		{
			if (cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == null)
				cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_);
			return cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		}

		/// <summary>
		/// Callback that wraps the policy object and calls the virtual
		/// SetDefaultConflictResolutionPolicy.
		/// </summary>
		static void n_SetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultConflictResolutionPolicy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setDefaultDisconnectPolicy callback.
		/// </summary>
		static Delegate cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		/// <summary>
		/// Method ID for setDefaultDisconnectPolicy.
		/// </summary>
		static IntPtr id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetDefaultDisconnectPolicy names this getter.
		/// </summary>
		static Delegate GetSetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler ()
		{
			if (cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == null)
				cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_);
			return cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		}

		/// <summary>
		/// Callback that wraps the disconnect policy and calls the virtual
		/// SetDefaultDisconnectPolicy.
		/// </summary>
		static void n_SetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultDisconnectPolicy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setDefaultInvalidTokenPolicy callback.
		/// </summary>
		static Delegate cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		/// <summary>
		/// Method ID for setDefaultInvalidTokenPolicy.
		/// </summary>
		static IntPtr id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetDefaultInvalidTokenPolicy names this getter.
		/// </summary>
		static Delegate GetSetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler ()
		{
			if (cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == null)
				cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_);
			return cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		}

		/// <summary>
		/// Callback that wraps the invalid-token policy and calls the virtual
		/// SetDefaultInvalidTokenPolicy.
		/// </summary>
		static void n_SetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultInvalidTokenPolicy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setDefaultTokenImportPolicy callback.
		/// </summary>
		static Delegate cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		/// <summary>
		/// Method ID for setDefaultTokenImportPolicy.
		/// </summary>
		static IntPtr id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetDefaultTokenImportPolicy names this getter.
		/// </summary>
		static Delegate GetSetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler ()
		{
			if (cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == null)
				cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_);
			return cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		}

		/// <summary>
		/// Callback that wraps the token import policy and calls the virtual
		/// SetDefaultTokenImportPolicy.
		/// </summary>
		static void n_SetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultTokenImportPolicy (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setDisconnectPolicyFor callback.
		/// </summary>
		static Delegate cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		/// <summary>
		/// Method ID for setDisconnectPolicyFor.
		/// </summary>
		static IntPtr id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetDisconnectPolicyFor names this getter.
		/// </summary>
		static Delegate GetSetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler ()
		{
			if (cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == null)
				cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_);
			return cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		}

		/// <summary>
		/// Callback that converts the plugin key and wraps the disconnect policy before calling the
		/// virtual SetDisconnectPolicyFor.
		/// </summary>
		static void n_SetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDisconnectPolicyFor (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setInvalidTokenPolicyFor callback.
		/// </summary>
		static Delegate cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		/// <summary>
		/// Method ID for setInvalidTokenPolicyFor.
		/// </summary>
		static IntPtr id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetInvalidTokenPolicyFor names this getter.
		/// </summary>
		static Delegate GetSetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler ()
		{
			if (cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == null)
				cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_);
			return cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		}

		/// <summary>
		/// Callback that converts the plugin key and wraps the invalid-token policy before calling
		/// the virtual SetInvalidTokenPolicyFor.
		/// </summary>
		static void n_SetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetInvalidTokenPolicyFor (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setLoginStatusListener callback.
		/// </summary>
		static Delegate cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_;
		/// <summary>
		/// Method ID for setLoginStatusListener; the LoginStatus event reaches Java through this ID
		/// via SetLoginStatusListener.
		/// </summary>
		static IntPtr id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetLoginStatusListener names this getter.
		/// </summary>
		static Delegate GetSetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_Handler ()
		{
			if (cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ == null)
				cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_);
			return cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_;
		}

		/// <summary>
		/// Callback that wraps the listener reference and calls the virtual SetLoginStatusListener.
		/// </summary>
		static void n_SetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoginStatusListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setLoginSystemRunListener callback.
		/// </summary>
		static Delegate cb_setLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_;
		static IntPtr id_setLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate that forwards a Java setLoginSystemRunListener call to
		/// n_SetLoginSystemRunListener....
		/// </summary>
		static Delegate GetSetLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_setLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_setLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_setLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback that wraps the completion listener and calls the virtual
		/// SetLoginSystemRunListener.
		/// </summary>
		static void n_SetLoginSystemRunListener_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoginSystemRunListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the setTokenImportPolicyFor callback.
		/// </summary>
		static Delegate cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		/// <summary>
		/// Method ID for setTokenImportPolicyFor, resolved on first call.
		/// </summary>
		static IntPtr id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on SetTokenImportPolicyFor names this getter.
		/// </summary>
		static Delegate GetSetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler ()
		{
			if (cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == null)
				cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_);
			return cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		}

		/// <summary>
		/// Callback that converts the plugin key and wraps the import policy before calling the
		/// virtual SetTokenImportPolicyFor.
		/// </summary>
		static void n_SetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetTokenImportPolicyFor (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the useTokenForRaveUpgradeWith callback; both arguments are
		/// strings.
		/// </summary>
		static Delegate cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Method ID for useTokenForRaveUpgradeWith, zero until first call.
		/// </summary>
		static IntPtr id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on UseTokenForRaveUpgradeWith names this getter.
		/// </summary>
		static Delegate GetUseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback that reads both Java strings into managed strings without taking the caller's
		/// references and calls the virtual UseTokenForRaveUpgradeWith.
		/// </summary>
		static void n_UseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveAuthenticationManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UseTokenForRaveUpgradeWith (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// A weak reference to the completion listener implementor behind LoginSystemRun. It lets
		/// that implementor be collected once nothing else holds it; EventHelper then creates a new
		/// one on the next add.
		/// </summary>
		WeakReference weak_implementor_SetLoginSystemRunListener;

		/// <summary>
		/// Turns the Java completion listener slot into a .NET event. Handlers are collected on one
		/// implementor object, and only that implementor is registered with Java.
		/// </summary>
		public event EventHandler<global::CO.Valmelia.Sdk.Internal.Core.RaveCompletionEventArgs> LoginSystemRun {
			add {
				// If the weak reference has no live implementor, EventHelper creates one with
				// __CreateIRaveCompletionListenerImplementor and registers it by calling
				// SetLoginSystemRunListener. The new handler is then added to that implementor's
				// Handler, so a second subscriber does not call into Java again.
				global::Java.Interop.EventHelper.AddEventHandler<global::CO.Valmelia.Sdk.IRaveCompletionListener, global::CO.Valmelia.Sdk.IRaveCompletionListenerImplementor> (
						ref weak_implementor_SetLoginSystemRunListener,
						__CreateIRaveCompletionListenerImplementor,
						SetLoginSystemRunListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor. When __IsEmpty reports no handlers
				// left, it calls SetLoginSystemRunListener(null) so Java stops calling an
				// implementor with nothing to notify.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CO.Valmelia.Sdk.IRaveCompletionListener, global::CO.Valmelia.Sdk.IRaveCompletionListenerImplementor> (
						ref weak_implementor_SetLoginSystemRunListener, 
						global::CO.Valmelia.Sdk.IRaveCompletionListenerImplementor.__IsEmpty,
						__v => SetLoginSystemRunListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// A weak reference to the login status listener implementor behind LoginStatus, with the
		/// same role as the one for LoginSystemRun.
		/// </summary>
		WeakReference weak_implementor_SetLoginStatusListener;

		/// <summary>
		/// Exposes the Java login status listener slot as a .NET event with
		/// RaveLoginStatusEventArgs; the add and remove logic mirrors LoginSystemRun.
		/// </summary>
		public event EventHandler<global::CO.Valmelia.Sdk.Login.RaveLoginStatusEventArgs> LoginStatus {
			add {
				// The first handler causes an IRaveLoginStatusListenerImplementor to be created
				// and passed to SetLoginStatusListener. Later handlers are only chained onto its
				// Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener, global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor> (
						ref weak_implementor_SetLoginStatusListener,
						__CreateIRaveLoginStatusListenerImplementor,
						SetLoginStatusListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// After the last handler is removed, SetLoginStatusListener(null) clears the Java
				// listener. While handlers remain, the registered implementor stays in place.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener, global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor> (
						ref weak_implementor_SetLoginStatusListener, 
						global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor.__IsEmpty,
						__v => SetLoginStatusListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper for LoginSystemRun. It passes this object to the
		/// implementor so the implementor has this object to refer to.
		/// </summary>
		IRaveCompletionListenerImplementor __CreateIRaveCompletionListenerImplementor ()
		{
			return new IRaveCompletionListenerImplementor (this);
		}

		/// <summary>
		/// Factory passed to EventHelper for LoginStatus, built with this object as its argument.
		/// </summary>
		global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor __CreateIRaveLoginStatusListenerImplementor ()
		{
			return new global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor (this);
		}

		/// <summary>
		/// Method ID used by SetLoginSystemRunListener below, resolved on its first call.
		/// </summary>
		static IntPtr id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("setLoginSystemRunListener", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetSetLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void SetLoginSystemRunListener (IRaveCompletionListener p0)
		{
			// The lookup runs once; the add and remove paths of LoginSystemRun call this method,
			// so the ID is usually filled when the first handler is added.
			if (id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "setLoginSystemRunListener", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Passing null, as the LoginSystemRun remove path does, sends a null listener to Java,
			// which clears the registration.
			JNIEnv.CallVoidMethod (Handle, id_setLoginSystemRunListener_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by RegisterDeviceId below.
		/// </summary>
		static IntPtr id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("registerDeviceId", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetRegisterDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void RegisterDeviceId (string p0, IRaveCompletionListener p1)
		{
			// Resolved on the first call and reused afterwards.
			if (id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "registerDeviceId", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// The string argument gets a local reference that the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The string reference and the listener handle are passed in signature order.
				JNIEnv.CallVoidMethod (Handle, id_registerDeviceId_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the string reference even if registerDeviceId throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID used by OnUserUpdated below.
		/// </summary>
		static IntPtr id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("onUserUpdated", "(Lco/ravesocial/sdk/internal/dao/User;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetOnUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void OnUserUpdated (CO.Valmelia.Sdk.Internal.Dao.User p0, IRaveCompletionListener p1)
		{
			// Resolved lazily on the first call.
			if (id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onUserUpdated", "(Lco/ravesocial/sdk/internal/dao/User;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Both arguments are Java objects, so no local references are created or released
			// here.
			JNIEnv.CallVoidMethod (Handle, id_onUserUpdated_Lco_ravesocial_sdk_internal_dao_User_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Method ID used by OnStart below.
		/// </summary>
		static IntPtr id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("onStart", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetOnStart_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void OnStart (IRaveCompletionListener p0)
		{
			// Resolved on the first OnStart call.
			if (id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Passes only the listener handle; the result reaches the listener from Java, since
			// the method returns void.
			JNIEnv.CallVoidMethod (Handle, id_onStart_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by MergeAccountWith below.
		/// </summary>
		static IntPtr id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("mergeAccountWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetMergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void MergeAccountWith (string p0, IRaveCompletionListener p1)
		{
			// Looked up once and reused for every later merge call.
			if (id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "mergeAccountWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// The string argument becomes a local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Calls the Java method virtually with the string reference and the listener
				// handle.
				JNIEnv.CallVoidMethod (Handle, id_mergeAccountWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Released in finally so the reference does not outlive the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID used by InvalidSID below.
		/// </summary>
		static IntPtr id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("invalidSID", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetInvalidSID_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void InvalidSID (IRaveCompletionListener p0)
		{
			// Resolved on first use.
			if (id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "invalidSID", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Only a listener is passed; the outcome comes back through it.
			JNIEnv.CallVoidMethod (Handle, id_invalidSID_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by FireLoginStatusUpdated below.
		/// </summary>
		static IntPtr id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_;
		[Register ("fireLoginStatusUpdated", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V", "GetFireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void FireLoginStatusUpdated (CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0, RaveException p1)
		{
			// Resolved once, then reused for each status update.
			if (id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "fireLoginStatusUpdated", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener$RaveLoginStatus;Lco/ravesocial/sdk/RaveException;)V");
			// Passes the status object and the exception handle in signature order; neither needs
			// a release afterwards.
			JNIEnv.CallVoidMethod (Handle, id_fireLoginStatusUpdated_Lco_ravesocial_sdk_login_RaveLoginStatusListener_RaveLoginStatus_Lco_ravesocial_sdk_RaveException_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Method ID used by DidNetworkChange below.
		/// </summary>
		static IntPtr id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("didNetworkChange", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetDidNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DidNetworkChange (IRaveCompletionListener p0)
		{
			// Resolved on the first DidNetworkChange call.
			if (id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "didNetworkChange", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Passes the listener handle; the Java method returns void.
			JNIEnv.CallVoidMethod (Handle, id_didNetworkChange_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by AcquireToken below.
		/// </summary>
		static IntPtr id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_;
		[Register ("acquireToken", "(Lco/ravesocial/sdk/connect/RaveConnectPlugin;ZLco/ravesocial/sdk/RaveCompletionListener;)V", "GetAcquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AcquireToken (CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0, bool p1, IRaveCompletionListener p2)
		{
			// Looked up once and reused.
			if (id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "acquireToken", "(Lco/ravesocial/sdk/connect/RaveConnectPlugin;ZLco/ravesocial/sdk/RaveCompletionListener;)V");
			// JValue order must be plugin, boolean, listener to match the signature it was
			// resolved with.
			JNIEnv.CallVoidMethod (Handle, id_acquireToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ZLco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Takes two strings, so both need Java references for the call and both are released
		/// afterwards.
		/// </summary>
		[Register ("useTokenForRaveUpgradeWith", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UseTokenForRaveUpgradeWith (string pluginKey, string token)
		{
			// Resolved on the first call.
			if (id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "useTokenForRaveUpgradeWith", "(Ljava/lang/String;Ljava/lang/String;)V");
			// The first of two local string references made before the try.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				// Passes both string references in signature order: pluginKey, then token.
				JNIEnv.CallVoidMethod (Handle, id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_, new JValue (native_pluginKey), new JValue (native_token));
			} finally {
				// Both references are released in the finally block, in the order they were made.
				JNIEnv.DeleteLocalRef (native_pluginKey);
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		/// <summary>
		/// The signature takes a String key and a RaveTokenImportPolicy and returns void, setting
		/// the import policy for one plugin key.
		/// </summary>
		[Register ("setTokenImportPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V", "GetSetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler")]
		public virtual unsafe void SetTokenImportPolicyFor (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy policy)
		{
			// Resolved once against class_ref.
			if (id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == IntPtr.Zero)
				id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNIEnv.GetMethodID (class_ref, "setTokenImportPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V");
			// The key needs a local reference; the policy is already a Java object.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Calls virtually with the key reference and the policy handle.
				JNIEnv.CallVoidMethod (Handle, id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_, new JValue (native_pluginKey), new JValue (policy));
			} finally {
				// Releases the key reference on every path.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Method ID for setMergePolicy. It has no callback pair in this type, so this is the only
		/// member that touches it.
		/// </summary>
		static IntPtr id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_;
		/// <summary>
		/// The signature takes a single RaveMergePolicy object and returns void.
		/// </summary>
		[Register ("setMergePolicy", "(Lco/valmelia/sdk/core/RaveMergePolicy;)V", "GetSetMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_Handler")]
		public virtual unsafe void SetMergePolicy (global::CO.Valmelia.Sdk.Core.IRaveMergePolicy policy)
		{
			// Resolved the first time SetMergePolicy runs.
			if (id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ == IntPtr.Zero)
				id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ = JNIEnv.GetMethodID (class_ref, "setMergePolicy", "(Lco/valmelia/sdk/core/RaveMergePolicy;)V");
			// The policy handle is the only argument, so nothing needs releasing.
			JNIEnv.CallVoidMethod (Handle, id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_, new JValue (policy));
		}

		/// <summary>
		/// Sets the Java login status listener directly. The LoginStatus event calls this method,
		/// and calling it by hand replaces the event's registered implementor on the Java side.
		/// </summary>
		[Register ("setLoginStatusListener", "(Lco/valmelia/sdk/login/RaveLoginStatusListener;)V", "GetSetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_Handler")]
		public virtual unsafe void SetLoginStatusListener (CO.Valmelia.Sdk.Login.IRaveLoginStatusListener listener)
		{
			// Uses the ID field shared with the n_SetLoginStatusListener callback block, resolved
			// on first use.
			if (id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ == IntPtr.Zero)
				id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ = JNIEnv.GetMethodID (class_ref, "setLoginStatusListener", "(Lco/valmelia/sdk/login/RaveLoginStatusListener;)V");
			// A null listener is passed as a null reference; the LoginStatus remove path relies on
			// this to unregister.
			JNIEnv.CallVoidMethod (Handle, id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_, new JValue (listener));
		}

		/// <summary>
		/// Sets the invalid-token policy for one plugin key.
		/// </summary>
		[Register ("setInvalidTokenPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V", "GetSetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler")]
		public virtual unsafe void SetInvalidTokenPolicyFor (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy policy)
		{
			// Resolved once and reused.
			if (id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == IntPtr.Zero)
				id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNIEnv.GetMethodID (class_ref, "setInvalidTokenPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V");
			// Local reference for the key, released below.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the policy handle in signature order.
				JNIEnv.CallVoidMethod (Handle, id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_, new JValue (native_pluginKey), new JValue (policy));
			} finally {
				// Released whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Sets the disconnect policy for one plugin key; the default for all keys is set by
		/// SetDefaultDisconnectPolicy.
		/// </summary>
		[Register ("setDisconnectPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V", "GetSetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler")]
		public virtual unsafe void SetDisconnectPolicyFor (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy policy)
		{
			// Resolved on the first call.
			if (id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == IntPtr.Zero)
				id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNIEnv.GetMethodID (class_ref, "setDisconnectPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V");
			// The key is converted to a Java string for the call.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the policy handle in signature order.
				JNIEnv.CallVoidMethod (Handle, id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_, new JValue (native_pluginKey), new JValue (policy));
			} finally {
				// Releases the key's local reference.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Sets the token import policy used as the default; SetTokenImportPolicyFor sets it for a
		/// single key.
		/// </summary>
		[Register ("setDefaultTokenImportPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V", "GetSetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler")]
		public virtual unsafe void SetDefaultTokenImportPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy policy)
		{
			// Resolved once for all instances.
			if (id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == IntPtr.Zero)
				id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultTokenImportPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V");
			// A single Java object argument, passed by handle; nothing to release.
			JNIEnv.CallVoidMethod (Handle, id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_, new JValue (policy));
		}

		/// <summary>
		/// Sets the default invalid-token policy, counterpart of the per-key
		/// SetInvalidTokenPolicyFor.
		/// </summary>
		[Register ("setDefaultInvalidTokenPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V", "GetSetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler")]
		public virtual unsafe void SetDefaultInvalidTokenPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy policy)
		{
			// Resolved on the first call.
			if (id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == IntPtr.Zero)
				id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultInvalidTokenPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V");
			// Passes the policy handle only.
			JNIEnv.CallVoidMethod (Handle, id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_, new JValue (policy));
		}

		/// <summary>
		/// Sets the default disconnect policy, counterpart of the per-key SetDisconnectPolicyFor.
		/// </summary>
		[Register ("setDefaultDisconnectPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V", "GetSetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler")]
		public virtual unsafe void SetDefaultDisconnectPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy policy)
		{
			// Looked up lazily.
			if (id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == IntPtr.Zero)
				id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultDisconnectPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V");
			// Only the policy handle crosses to Java.
			JNIEnv.CallVoidMethod (Handle, id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_, new JValue (policy));
		}

		/// <summary>
		/// Sets the default conflict resolution policy. The three-argument ConnectTo can pass a
		/// policy for a single connect call instead.
		/// </summary>
		[Register ("setDefaultConflictResolutionPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "GetSetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler")]
		public virtual unsafe void SetDefaultConflictResolutionPolicy (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy policy)
		{
			// Resolved once and kept in the static field.
			if (id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == IntPtr.Zero)
				id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultConflictResolutionPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V");
			// Passes only the policy handle.
			JNIEnv.CallVoidMethod (Handle, id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_, new JValue (policy));
		}

		/// <summary>
		/// Sets the conflict resolution policy for one plugin key.
		/// </summary>
		[Register ("setConflictResolutionPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V", "GetSetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler")]
		public virtual unsafe void SetConflictResolutionPolicyFor (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy policy)
		{
			// Resolved on the first call.
			if (id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == IntPtr.Zero)
				id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNIEnv.GetMethodID (class_ref, "setConflictResolutionPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V");
			// The key gets a local reference for the call.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the policy handle in signature order.
				JNIEnv.CallVoidMethod (Handle, id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_, new JValue (native_pluginKey), new JValue (policy));
			} finally {
				// Releases the key reference on every path.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// The signature (Z)V means one boolean argument and no result.
		/// </summary>
		[Register ("setCALOptOut", "(Z)V", "GetSetCALOptOut_ZHandler")]
		public virtual unsafe void SetCALOptOut (bool optOut)
		{
			// Shares its ID field with the n_SetCALOptOut_Z callback block and is resolved on
			// first use.
			if (id_setCALOptOut_Z == IntPtr.Zero)
				id_setCALOptOut_Z = JNIEnv.GetMethodID (class_ref, "setCALOptOut", "(Z)V");
			// The boolean goes through JValue as a primitive, so no reference handling is needed.
			JNIEnv.CallVoidMethod (Handle, id_setCALOptOut_Z, new JValue (optOut));
		}

		/// <summary>
		/// Registers a plugin by name. The Java method is also named registerConnectPlugin, but its
		/// signature takes a String, which separates it from the plugin-object overload.
		/// </summary>
		[Register ("registerConnectPlugin", "(Ljava/lang/String;)V", "GetRegisterConnectPlugin_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterConnectPlugin (string pluginName)
		{
			// Resolved with the String signature so it cannot pick up the plugin-object overload.
			if (id_registerConnectPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_registerConnectPlugin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerConnectPlugin", "(Ljava/lang/String;)V");
			// The name becomes a local Java string reference.
			IntPtr native_pluginName = JNIEnv.NewString (pluginName);
			try {
				// Calls virtually with the name reference.
				JNIEnv.CallVoidMethod (Handle, id_registerConnectPlugin_Ljava_lang_String_, new JValue (native_pluginName));
			} finally {
				// Releases the name reference even if registration throws.
				JNIEnv.DeleteLocalRef (native_pluginName);
			}
		}

		/// <summary>
		/// Registers a plugin object; it is told apart from the string overload by its
		/// RaveConnectPlugin signature.
		/// </summary>
		[Register ("registerConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V", "GetRegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_Handler")]
		public virtual unsafe void RegisterConnectPlugin (CO.Valmelia.Sdk.Connect.IRaveConnectPlugin plugin)
		{
			// Resolved with the RaveConnectPlugin signature and kept in its own ID field.
			if (id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ == IntPtr.Zero)
				id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ = JNIEnv.GetMethodID (class_ref, "registerConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V");
			// The plugin is already a Java object, so its handle is passed directly.
			JNIEnv.CallVoidMethod (Handle, id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_, new JValue (plugin));
		}

		/// <summary>
		/// Starts a login through the plugin named by pluginKey. The method returns void, and the
		/// outcome reaches listener from the Java side.
		/// </summary>
		[Register ("loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetLoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void LoginWith (string pluginKey, IRaveCompletionListener listener)
		{
			// Resolved on the first login call.
			if (id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The key gets a local reference for the duration of the call.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the listener handle in signature order.
				JNIEnv.CallVoidMethod (Handle, id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				// Releases the key reference on every path.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Starts a guest login for identifier; the result is delivered to listener, since the
		/// method returns void.
		/// </summary>
		[Register ("loginAsGuest", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetLoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void LoginAsGuest (string identifier, IRaveCompletionListener listener)
		{
			// Resolved once and reused.
			if (id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "loginAsGuest", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The identifier becomes a local Java string.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				// Passes the identifier reference and the listener handle.
				JNIEnv.CallVoidMethod (Handle, id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_identifier), new JValue (listener));
			} finally {
				// Released in finally so a failing call does not leak the reference.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Starts a logout; completion is reported to listener from the Java side.
		/// </summary>
		[Register ("logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetLogOut_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void LogOut (IRaveCompletionListener listener)
		{
			// Resolved on the first logout.
			if (id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Only the listener handle is passed, so nothing needs releasing.
			JNIEnv.CallVoidMethod (Handle, id_logOut_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (listener));
		}

		/// <summary>
		/// Returns the Java readiness flag for a plugin key at once, without a listener;
		/// CheckReadinessOf answers through a listener instead.
		/// </summary>
		[Register ("lastKnownReadinessOf", "(Ljava/lang/String;)Z", "GetLastKnownReadinessOf_Ljava_lang_String_Handler")]
		public virtual unsafe bool LastKnownReadinessOf (string pluginKey)
		{
			// Resolved on the first call.
			if (id_lastKnownReadinessOf_Ljava_lang_String_ == IntPtr.Zero)
				id_lastKnownReadinessOf_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "lastKnownReadinessOf", "(Ljava/lang/String;)Z");
			// The key becomes a local reference for the call.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// The boolean result is returned straight from the call; the finally block still
				// runs before the method returns.
				return JNIEnv.CallBooleanMethod (Handle, id_lastKnownReadinessOf_Ljava_lang_String_, new JValue (native_pluginKey));
			} finally {
				// Released after the value is read, on both paths.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Returns the token for a plugin key and token type as a managed string, or a string
		/// converted from whatever the Java method returns.
		/// </summary>
		[Register ("getCurrentTokenFrom", "(Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;", "GetGetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler")]
		public virtual unsafe string GetCurrentTokenFrom (string pluginKey, CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType tokenType)
		{
			// Resolved with the two-argument signature, separately from the key-only overload.
			if (id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == IntPtr.Zero)
				id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNIEnv.GetMethodID (class_ref, "getCurrentTokenFrom", "(Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;");
			// Local reference for the key; the token type object is passed by handle.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// GetString converts the returned Java string and deletes its local reference
				// because of TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_, new JValue (native_pluginKey), new JValue (tokenType)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The key reference is released separately from the result reference.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Key-only overload of GetCurrentTokenFrom, with its own ID and signature.
		/// </summary>
		[Register ("getCurrentTokenFrom", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCurrentTokenFrom_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCurrentTokenFrom (string pluginKey)
		{
			// Resolved once on first use.
			if (id_getCurrentTokenFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentTokenFrom_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCurrentTokenFrom", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// The returned Java string is converted and its reference released by GetString
				// with TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentTokenFrom_Ljava_lang_String_, new JValue (native_pluginKey)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the key reference.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Looks up a plugin by key. The Java method returns java.lang.Object, so the managed
		/// result is untyped and must be converted by the caller.
		/// </summary>
		[Register ("getConnectPlugin", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetConnectPlugin_Ljava_lang_String_Handler")]
		public virtual unsafe Java.Lang.Object GetConnectPlugin (string pluginKey)
		{
			// Resolved on the first lookup.
			if (id_getConnectPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_getConnectPlugin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getConnectPlugin", "(Ljava/lang/String;)Ljava/lang/Object;");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// GetObject wraps the returned reference and releases the local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getConnectPlugin_Ljava_lang_String_, new JValue (native_pluginKey)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the key reference on every path.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Connect call for a plugin key that takes only a listener, like the two-argument
		/// ConnectTo, but invokes the Java forceConnectTo method.
		/// </summary>
		[Register ("forceConnectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void ForceConnectTo (string pluginKey, IRaveCompletionListener listener)
		{
			// Resolved once.
			if (id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "forceConnectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the listener handle in signature order.
				JNIEnv.CallVoidMethod (Handle, id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				// Released in finally.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Requests third-party information for a plugin key; the answer arrives through a
		/// connect-state listener, not a return value.
		/// </summary>
		[Register ("fetchThirdPartyInfo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "GetFetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler")]
		public virtual unsafe void FetchThirdPartyInfo (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener listener)
		{
			// Resolved on first call.
			if (id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == IntPtr.Zero)
				id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNIEnv.GetMethodID (class_ref, "fetchThirdPartyInfo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the listener handle.
				JNIEnv.CallVoidMethod (Handle, id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				// Releases the key reference.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Requests the connect state for a plugin key, delivered asynchronously to the
		/// connect-state listener.
		/// </summary>
		[Register ("fetchConnectStateOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V", "GetFetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler")]
		public virtual unsafe void FetchConnectStateOf (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener listener)
		{
			// Resolved once and reused.
			if (id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == IntPtr.Zero)
				id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNIEnv.GetMethodID (class_ref, "fetchConnectStateOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the listener handle in signature order.
				JNIEnv.CallVoidMethod (Handle, id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				// Releases the key reference on every path.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Starts a disconnect from the plugin named by pluginKey and reports to listener. The
		/// default for this flow is set through SetDefaultDisconnectPolicy and
		/// SetDisconnectPolicyFor.
		/// </summary>
		[Register ("disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DisconnectFrom (string pluginKey, IRaveCompletionListener listener)
		{
			// Resolved on the first disconnect.
			if (id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Calls virtually with the key reference and the listener handle.
				JNIEnv.CallVoidMethod (Handle, id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				// Released in finally.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Two-argument connect for a plugin key, with no policy argument.
		/// </summary>
		[Register ("connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void ConnectTo (string pluginKey, IRaveCompletionListener listener)
		{
			// Resolved with the two-argument signature, separately from the policy overload.
			if (id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the listener handle.
				JNIEnv.CallVoidMethod (Handle, id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				// Releases the key reference.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Three-argument connect that passes a conflict resolution policy with this one call.
		/// </summary>
		[Register ("connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void ConnectTo (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy policy, IRaveCompletionListener listener)
		{
			// Uses its own ID field because its signature differs from the two-argument connectTo.
			if (id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Only the key needs a new reference; the policy and listener are Java objects
			// already.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Argument order key, policy, listener follows the signature; a different order
				// would hand Java mismatched types.
				JNIEnv.CallVoidMethod (Handle, id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_pluginKey), new JValue (policy), new JValue (listener));
			} finally {
				// Releases the key reference on every path.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Asks whether a plugin key is ready and answers through a readiness listener.
		/// LastKnownReadinessOf returns a boolean directly instead.
		/// </summary>
		[Register ("checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "GetCheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler")]
		public virtual unsafe void CheckReadinessOf (string pluginKey, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener listener)
		{
			// Resolved on the first call.
			if (id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == IntPtr.Zero)
				id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNIEnv.GetMethodID (class_ref, "checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V");
			// Local reference for the key.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Passes the key reference and the listener handle.
				JNIEnv.CallVoidMethod (Handle, id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				// Released in finally even if the call throws.
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		/// <summary>
		/// Starts a cross-app login check that takes only a completion listener, with no string
		/// arguments.
		/// </summary>
		[Register ("checkCrossAppLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetCheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void CheckCrossAppLogin (IRaveCompletionListener listener)
		{
			// Resolved once against class_ref.
			if (id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "checkCrossAppLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Only the listener handle is passed, so there is nothing to release afterwards.
			JNIEnv.CallVoidMethod (Handle, id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (listener));
		}
	}
}
