/*
 * Lets managed code drive a Java object that implements the Java plugin interface named in the
 * Register attribute, and lets Java call back into managed IRaveConnectPlugin implementations. The
 * constructor checks the raw handle against a class reference looked up once per process, then
 * pins a global reference to the object's own runtime class. Each property or method finds its JNI
 * method ID on that class the first time it is used and caches it in a per-instance field. In the
 * other direction, each n_ static turns raw JNI arguments into managed objects and forwards them
 * to the managed object found for the incoming handle, and each Get...Handler builds one shared
 * delegate for its n_ static. Dispose frees the pinned class reference.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Android.Content;
using Android.App;
using Org.Json;


using CO.Valmelia.Sdk.Connect;

namespace CO.Valmelia.Sdk.Connect {
	[Register ("co/ravesocial/sdk/connect/RaveConnectPlugin", DoNotGenerateAcw=true)]
	internal partial class IRaveConnectPluginInvoker : global::Java.Lang.Object, IRaveConnectPlugin {
		

		/// <summary>
		/// Looked up once, when the type's static fields initialize, and shared by every instance.
		/// Only Validate reads it, because Validate has to run before any instance state exists.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/connect/RaveConnectPlugin");

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before the base takes the handle under the given transfer
		/// rule.
		/// </summary>
		public IRaveConnectPluginInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's concrete runtime class rather than the
			// interface, so every later GetMethodID resolves against the class that actually
			// implements the methods.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is only valid until the current native frame returns. It is
			// promoted to a global reference so that class_ref stays usable for the wrapper's
			// whole life, until Dispose frees it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The global copy now keeps the class alive, so the local reference is deleted
			// straight away rather than left to occupy a slot in the local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Hands the pinned runtime class to the Java.Lang.Object base, which reads it together
		/// with ThresholdType. After Dispose it returns IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and names this wrapper type, not the interface, as the managed
		/// type bound to class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveConnectPluginInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject with an interface-typed version. The runtime either returns an
		/// existing managed peer for the handle or builds one, and the transfer argument decides
		/// whether the caller's reference is handed over.
		/// </summary>
		public static new IRaveConnectPlugin GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRaveConnectPlugin> (handle, transfer);
		}

		/// <summary>
		/// This method must be static because it runs before the base constructor, when only
		/// java_class_ref is available. IsInstanceOf accepts any class that implements the
		/// interface. For example, a handle to an implementing class passes, while a handle to a
		/// java.lang.String throws with a message naming java.lang.String. Under JNI rules a null
		/// handle also counts as an instance, so it is not rejected here.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.connect.RaveConnectPlugin"));
			// Returns the unchanged handle so that Validate can be used inline as the
			// base-constructor argument.
			return handle;
		}

		/// <summary>
		/// The global class reference is released before the base Dispose runs. Zeroing it
		/// afterwards means a second Dispose sees IntPtr.Zero and skips DeleteGlobalRef, so the
		/// reference is never deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// This is the per-instance global reference to the wrapped object's runtime class. Each
		/// id_ lookup below passes it to GetMethodID. Two wrappers around objects of different
		/// classes therefore hold different values here, which is why the method IDs are cached per
		/// instance and not statically.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// This shared delegate is created on first request and then reused by every instance.
		/// Because the static field holds it, it stays reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getCurrentToken;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built only while the field is null, so every later call returns the same
		/// delegate that wraps n_GetCurrentToken. The Func shape (env, this) → IntPtr matches a
		/// Java method with no arguments that returns an object reference.
		/// </summary>
		static Delegate GetGetCurrentTokenHandler ()
		{
			if (cb_getCurrentToken == null)
				cb_getCurrentToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentToken);
			return cb_getCurrentToken;
		}

		/// <summary>
		/// This is the Java-to-managed path. DoNotTransfer leaves ownership of native__this with
		/// the Java caller, and the managed peer's CurrentToken is returned to Java as a newly
		/// created Java string reference.
		/// </summary>
		static IntPtr n_GetCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentToken);
		}
#pragma warning restore 0169
		/// <summary>
		/// This holds the cached ID of getCurrentToken on class_ref. It is zero until the first
		/// read of CurrentToken.
		/// </summary>
		IntPtr id_getCurrentToken;
		public string CurrentToken {
			get {
				// The lookup happens lazily because class_ref is only known after construction.
				// For example, the first read pays for one GetMethodID and one call, and every
				// later read pays only for the call.
				if (id_getCurrentToken == IntPtr.Zero)
					id_getCurrentToken = JNIEnv.GetMethodID (class_ref, "getCurrentToken", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. TransferLocalRef
				// lets GetString convert it to a managed string and delete that local reference,
				// so repeated reads do not build up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getCurrentUid callback. It follows the same
		/// create-once rule as cb_getCurrentToken.
		/// </summary>
		static Delegate cb_getCurrentUid;
#pragma warning disable 0169
		static Delegate GetGetCurrentUidHandler ()
		{
			if (cb_getCurrentUid == null)
				cb_getCurrentUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUid);
			return cb_getCurrentUid;
		}

		/// <summary>
		/// Forwards a Java call to the managed peer's CurrentUid and returns the string to Java as
		/// a new Java string reference.
		/// </summary>
		static IntPtr n_GetCurrentUid (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentUid);
		}
#pragma warning restore 0169
		/// <summary>
		/// This holds the cached method ID for getCurrentUid. It stays zero until the first read of
		/// CurrentUid.
		/// </summary>
		IntPtr id_getCurrentUid;
		public string CurrentUid {
			get {
				if (id_getCurrentUid == IntPtr.Zero)
					id_getCurrentUid = JNIEnv.GetMethodID (class_ref, "getCurrentUid", "()Ljava/lang/String;");
				// Reads are lazy in the same way as CurrentToken: GetMethodID runs only on the
				// first access. Every call then converts the returned string and deletes its local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentUid), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getDisplayName callback. It is built on first request
		/// and shared by all instances.
		/// </summary>
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Forwards to the managed DisplayName and returns it to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169
		IntPtr id_getDisplayName;
		public string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				// Uses the cached getDisplayName ID. The returned local string reference is
				// converted and then deleted.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getFriendsSyncState callback. Its delegate returns an
		/// object reference rather than a string.
		/// </summary>
		static Delegate cb_getFriendsSyncState;
#pragma warning disable 0169
		static Delegate GetGetFriendsSyncStateHandler ()
		{
			if (cb_getFriendsSyncState == null)
				cb_getFriendsSyncState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendsSyncState);
			return cb_getFriendsSyncState;
		}

		/// <summary>
		/// The managed FriendsSyncState is a Java-backed object, so ToLocalJniHandle hands Java a
		/// new local reference to its underlying Java object instead of building a new Java value.
		/// </summary>
		static IntPtr n_GetFriendsSyncState (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FriendsSyncState);
		}
#pragma warning restore 0169
		IntPtr id_getFriendsSyncState;
		/// <summary>
		/// This wraps the nested Java sync-state type. The signature string uses $ to name the
		/// inner type, and it must match the Java declaration exactly or GetMethodID will fail to
		/// resolve.
		/// </summary>
		public CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState FriendsSyncState {
			get {
				if (id_getFriendsSyncState == IntPtr.Zero)
					id_getFriendsSyncState = JNIEnv.GetMethodID (class_ref, "getFriendsSyncState", "()Lco/ravesocial/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;");
				// The result is wrapped as a managed peer with TransferLocalRef, so the wrapper
				// takes over the local reference returned by the call.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState> (JNIEnv.CallObjectMethod  (Handle, id_getFriendsSyncState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This delegate cache is for a boolean-returning callback. Its Func returns bool directly
		/// because a JNI boolean needs no reference handling.
		/// </summary>
		static Delegate cb_hasMigratableTokenData;
#pragma warning disable 0169
		static Delegate GetHasMigratableTokenDataHandler ()
		{
			if (cb_hasMigratableTokenData == null)
				cb_hasMigratableTokenData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMigratableTokenData);
			return cb_hasMigratableTokenData;
		}

		/// <summary>
		/// Returns the managed HasMigratableTokenData value straight to Java. There is no reference
		/// to create or free.
		/// </summary>
		static bool n_HasMigratableTokenData (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMigratableTokenData;
		}
#pragma warning restore 0169
		IntPtr id_hasMigratableTokenData;
		/// <summary>
		/// A ()Z signature means no arguments and a boolean result. CallBooleanMethod gives the
		/// value directly, so this getter has no cleanup step, unlike the string getters.
		/// </summary>
		public bool HasMigratableTokenData {
			get {
				if (id_hasMigratableTokenData == IntPtr.Zero)
					id_hasMigratableTokenData = JNIEnv.GetMethodID (class_ref, "hasMigratableTokenData", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_hasMigratableTokenData);
			}
		}

		/// <summary>
		/// This is the delegate cache for the isServiceAvailable callback. Like the other boolean
		/// callbacks, it returns bool.
		/// </summary>
		static Delegate cb_isServiceAvailable;
#pragma warning disable 0169
		static Delegate GetIsServiceAvailableHandler ()
		{
			if (cb_isServiceAvailable == null)
				cb_isServiceAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsServiceAvailable);
			return cb_isServiceAvailable;
		}

		/// <summary>
		/// Forwards to the managed IsServiceAvailable and returns its value unchanged.
		/// </summary>
		static bool n_IsServiceAvailable (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsServiceAvailable;
		}
#pragma warning restore 0169
		IntPtr id_isServiceAvailable;
		/// <summary>
		/// The ID is cached on first read. Each read then makes one boolean JNI call on the wrapped
		/// object.
		/// </summary>
		public bool IsServiceAvailable {
			get {
				if (id_isServiceAvailable == IntPtr.Zero)
					id_isServiceAvailable = JNIEnv.GetMethodID (class_ref, "isServiceAvailable", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isServiceAvailable);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getKeyName callback. It is built once and reused.
		/// </summary>
		static Delegate cb_getKeyName;
#pragma warning disable 0169
		static Delegate GetGetKeyNameHandler ()
		{
			if (cb_getKeyName == null)
				cb_getKeyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyName);
			return cb_getKeyName;
		}

		/// <summary>
		/// Returns the managed KeyName to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetKeyName (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyName);
		}
#pragma warning restore 0169
		IntPtr id_getKeyName;
		/// <summary>
		/// Follows the string-getter pattern: the ID is looked up once, and the local string
		/// reference is converted and then deleted on each read.
		/// </summary>
		public string KeyName {
			get {
				if (id_getKeyName == IntPtr.Zero)
					id_getKeyName = JNIEnv.GetMethodID (class_ref, "getKeyName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getLastFriendsSyncDate callback, which returns a Java
		/// date object.
		/// </summary>
		static Delegate cb_getLastFriendsSyncDate;
#pragma warning disable 0169
		static Delegate GetGetLastFriendsSyncDateHandler ()
		{
			if (cb_getLastFriendsSyncDate == null)
				cb_getLastFriendsSyncDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastFriendsSyncDate);
			return cb_getLastFriendsSyncDate;
		}

		/// <summary>
		/// LastFriendsSyncDate is already a Java.Util.Date peer, so Java receives a new local
		/// reference to that same Java object.
		/// </summary>
		static IntPtr n_GetLastFriendsSyncDate (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastFriendsSyncDate);
		}
#pragma warning restore 0169
		IntPtr id_getLastFriendsSyncDate;
		/// <summary>
		/// The managed type is the bound Java.Util.Date rather than System.DateTime. Callers get
		/// the Java object back and do any conversion themselves.
		/// </summary>
		public global::Java.Util.Date LastFriendsSyncDate {
			get {
				if (id_getLastFriendsSyncDate == IntPtr.Zero)
					id_getLastFriendsSyncDate = JNIEnv.GetMethodID (class_ref, "getLastFriendsSyncDate", "()Ljava/util/Date;");
				// GetObject with TransferLocalRef wraps the returned date and takes ownership of
				// its local reference.
				return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getLastFriendsSyncDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getLastKnownReadiness callback, which returns a
		/// boolean.
		/// </summary>
		static Delegate cb_getLastKnownReadiness;
#pragma warning disable 0169
		static Delegate GetGetLastKnownReadinessHandler ()
		{
			if (cb_getLastKnownReadiness == null)
				cb_getLastKnownReadiness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLastKnownReadiness);
			return cb_getLastKnownReadiness;
		}

		/// <summary>
		/// Forwards to the managed LastKnownReadiness and returns the boolean unchanged.
		/// </summary>
		static bool n_GetLastKnownReadiness (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastKnownReadiness;
		}
#pragma warning restore 0169
		IntPtr id_getLastKnownReadiness;
		/// <summary>
		/// The getLastKnownReadiness ID is looked up on first read. After that, each read is a
		/// single boolean call.
		/// </summary>
		public bool LastKnownReadiness {
			get {
				if (id_getLastKnownReadiness == IntPtr.Zero)
					id_getLastKnownReadiness = JNIEnv.GetMethodID (class_ref, "getLastKnownReadiness", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getLastKnownReadiness);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getRaveAuthDictionary callback, which returns a
		/// java.util.Map.
		/// </summary>
		static Delegate cb_getRaveAuthDictionary;
#pragma warning disable 0169
		static Delegate GetGetRaveAuthDictionaryHandler ()
		{
			if (cb_getRaveAuthDictionary == null)
				cb_getRaveAuthDictionary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveAuthDictionary);
			return cb_getRaveAuthDictionary;
		}

		/// <summary>
		/// JavaDictionary&lt;string, object&gt;.ToLocalJniHandle turns the managed dictionary into
		/// a java.util.Map handle that Java can use as the return value.
		/// </summary>
		static IntPtr n_GetRaveAuthDictionary (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, object>.ToLocalJniHandle (__this.RaveAuthDictionary);
		}
#pragma warning restore 0169
		IntPtr id_getRaveAuthDictionary;
		/// <summary>
		/// The Java signature returns java.util.Map, and here it is exposed as
		/// IDictionary&lt;string, object&gt;, so values come back as object and callers must cast
		/// them.
		/// </summary>
		public IDictionary<string, object> RaveAuthDictionary {
			get {
				if (id_getRaveAuthDictionary == IntPtr.Zero)
					id_getRaveAuthDictionary = JNIEnv.GetMethodID (class_ref, "getRaveAuthDictionary", "()Ljava/util/Map;");
				// FromJniHandle with TransferLocalRef takes ownership of the Map reference
				// returned by the call and gives back a managed dictionary view over it.
				return JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaveAuthDictionary), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getRaveAuthKey callback. It follows the same
		/// once-only rule as the others.
		/// </summary>
		static Delegate cb_getRaveAuthKey;
#pragma warning disable 0169
		static Delegate GetGetRaveAuthKeyHandler ()
		{
			if (cb_getRaveAuthKey == null)
				cb_getRaveAuthKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveAuthKey);
			return cb_getRaveAuthKey;
		}

		/// <summary>
		/// Returns the managed RaveAuthKey to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetRaveAuthKey (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RaveAuthKey);
		}
#pragma warning restore 0169
		IntPtr id_getRaveAuthKey;
		public string RaveAuthKey {
			get {
				if (id_getRaveAuthKey == IntPtr.Zero)
					id_getRaveAuthKey = JNIEnv.GetMethodID (class_ref, "getRaveAuthKey", "()Ljava/lang/String;");
				// Uses the cached getRaveAuthKey ID. Each read converts the returned local string
				// reference and then deletes it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRaveAuthKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getShareInstallId callback.
		/// </summary>
		static Delegate cb_getShareInstallId;
#pragma warning disable 0169
		static Delegate GetGetShareInstallIdHandler ()
		{
			if (cb_getShareInstallId == null)
				cb_getShareInstallId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareInstallId);
			return cb_getShareInstallId;
		}

		/// <summary>
		/// Returns the managed ShareInstallId as a new Java string.
		/// </summary>
		static IntPtr n_GetShareInstallId (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShareInstallId);
		}
#pragma warning restore 0169
		IntPtr id_getShareInstallId;
		public string ShareInstallId {
			get {
				if (id_getShareInstallId == IntPtr.Zero)
					id_getShareInstallId = JNIEnv.GetMethodID (class_ref, "getShareInstallId", "()Ljava/lang/String;");
				// The ID is looked up lazily and the local reference is freed through
				// TransferLocalRef, just as in the other string getters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShareInstallId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the getThirdPartySource callback.
		/// </summary>
		static Delegate cb_getThirdPartySource;
#pragma warning disable 0169
		static Delegate GetGetThirdPartySourceHandler ()
		{
			if (cb_getThirdPartySource == null)
				cb_getThirdPartySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartySource);
			return cb_getThirdPartySource;
		}

		/// <summary>
		/// Returns the managed ThirdPartySource to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetThirdPartySource (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdPartySource);
		}
#pragma warning restore 0169
		IntPtr id_getThirdPartySource;
		public string ThirdPartySource {
			get {
				if (id_getThirdPartySource == IntPtr.Zero)
					id_getThirdPartySource = JNIEnv.GetMethodID (class_ref, "getThirdPartySource", "()Ljava/lang/String;");
				// This string getter follows the same pattern as the others: one GetMethodID on
				// first use, then one call per read with the local reference freed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdPartySource), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the delegate cache for the attemptTokenMigration callback. Its Action shape
		/// (env, this, listener) means the Java method takes one object and returns void.
		/// </summary>
		static Delegate cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetAttemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// The listener arrives as a raw reference owned by the Java caller. DoNotTransfer wraps it
		/// without taking that reference, and then the managed AttemptTokenMigration receives it.
		/// </summary>
		static void n_AttemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AttemptTokenMigration (p0);
		}
#pragma warning restore 0169
		IntPtr id_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_;

		static Delegate cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the checkReadiness callback once and then returns the cached
		/// one. It takes one listener argument and returns nothing.
		/// </summary>
		static Delegate GetCheckReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler ()
		{
			if (cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == null)
				cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_);
			return cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		}

		/// <summary>
		/// Wraps the readiness listener without taking ownership of it and passes it to the managed
		/// CheckReadiness. Any reply is made through that listener, not through a return value.
		/// </summary>
		static void n_CheckReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckReadiness (p0);
		}
#pragma warning restore 0169
		IntPtr id_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;

		static Delegate cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
#pragma warning disable 0169
		/// <summary>
		/// This is the create-once delegate for fetchExternalContacts, which takes one
		/// contacts-listener argument and returns void.
		/// </summary>
		static Delegate GetFetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Converts the contacts listener reference into its managed interface, leaving ownership
		/// with Java, and then calls the managed FetchExternalContacts.
		/// </summary>
		static void n_FetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalContacts (p0);
		}
#pragma warning restore 0169
		IntPtr id_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;

		/// <summary>
		/// This delegate cache is for the getCurrentToken overload that takes a token type, which
		/// is separate from the no-argument CurrentToken property above.
		/// </summary>
		static Delegate cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;
#pragma warning disable 0169
		static Delegate GetGetCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler ()
		{
			if (cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ == null)
				cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_);
			return cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		}

		/// <summary>
		/// The token-type argument is wrapped as a managed peer without taking ownership. The
		/// string that the managed GetCurrentToken returns goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCurrentToken (p0));
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;

		static Delegate cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetGetNewToken_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			// Builds the getNewToken delegate once. The Action shape means one object argument and
			// a void return.
			if (cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetNewToken_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the completion listener and calls the managed GetNewToken. Results reach Java only
		/// through that listener.
		/// </summary>
		static void n_GetNewToken_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetNewToken (p0);
		}
#pragma warning restore 0169
		IntPtr id_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// This is the delegate cache for the initialize callback, which takes one
		/// android.content.Context.
		/// </summary>
		static Delegate cb_initialize_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_);
			return cb_initialize_Landroid_content_Context_;
		}

		/// <summary>
		/// The Context reference is wrapped with DoNotTransfer, because Java still owns it. It is
		/// then passed to the managed Initialize.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context p0 = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}
#pragma warning restore 0169
		IntPtr id_initialize_Landroid_content_Context_;

		/// <summary>
		/// This delegate cache is for logOut, whose Action shape (env, this) means no arguments and
		/// no result.
		/// </summary>
		static Delegate cb_logOut;
#pragma warning disable 0169
		static Delegate GetLogOutHandler ()
		{
			if (cb_logOut == null)
				cb_logOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOut);
			return cb_logOut;
		}

		/// <summary>
		/// Forwards a Java logOut call to the managed LogOut of the peer found for native__this.
		/// </summary>
		static void n_LogOut (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOut ();
		}
#pragma warning restore 0169
		IntPtr id_logOut;
		/// <summary>
		/// This is the managed-to-Java direction. The ()V method ID is cached on first use, and
		/// each later call is one CallVoidMethod on the wrapped object.
		/// </summary>
		public void LogOut ()
		{
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetMethodID (class_ref, "logOut", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_logOut);
		}

		/// <summary>
		/// This is the delegate cache for mapConnectResponse. Its Func takes one object and returns
		/// an object reference.
		/// </summary>
		static Delegate cb_mapConnectResponse_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetMapConnectResponse_Lorg_json_JSONObject_Handler ()
		{
			if (cb_mapConnectResponse_Lorg_json_JSONObject_ == null)
				cb_mapConnectResponse_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MapConnectResponse_Lorg_json_JSONObject_);
			return cb_mapConnectResponse_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the incoming org.json.JSONObject, passes it to the managed MapConnectResponse, and
		/// returns the result to Java as a new local reference to its Java object.
		/// </summary>
		static IntPtr n_MapConnectResponse_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MapConnectResponse (p0));
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_mapConnectResponse_Lorg_json_JSONObject_;

		/// <summary>
		/// This is the delegate cache for mirrorSubmitScore. The delegate's generic arguments
		/// follow the Java parameter order: string, float, listener.
		/// </summary>
		static Delegate cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetMirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_MirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_);
			return cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// The float parameter p1 passes through unchanged, because a JNI float and a C# float are
		/// the same 32-bit type. Only the string and the listener need converting.
		/// </summary>
		static void n_MirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the characters into a managed string and leaves
			// the Java string reference for the caller to free.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.MirrorSubmitScore (p0, p1, p2);
		}
#pragma warning restore 0169
		IntPtr id_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_;

		static Delegate cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// This is the create-once delegate for mirrorUnlockAchievement, which takes a string
		/// followed by a completion listener.
		/// </summary>
		static Delegate GetMirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string and the listener in Java parameter order and then calls the managed
		/// MirrorUnlockAchievement. Neither reference is taken over.
		/// </summary>
		static void n_MirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MirrorUnlockAchievement (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// This is the delegate cache for onActivityResult. Its Func shape is (int, int, Intent)
		/// returning bool.
		/// </summary>
		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The two ints arrive as plain values and need no conversion. Only the Intent is wrapped.
		/// The boolean from the managed OnActivityResult is returned to Java as is.
		/// </summary>
		static bool n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnActivityResult (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169
		IntPtr id_onActivityResult_IILandroid_content_Intent_;

		/// <summary>
		/// This is the delegate cache for onSaveInstanceState, which takes one android.os.Bundle
		/// and returns void.
		/// </summary>
		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle without taking ownership, so the managed OnSaveInstanceState can change
		/// the same Java bundle that the caller passed in.
		/// </summary>
		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (p0);
		}
#pragma warning restore 0169
		IntPtr id_onSaveInstanceState_Landroid_os_Bundle_;

		/// <summary>
		/// This is the delegate cache for onStart, which takes one android.app.Activity.
		/// </summary>
		static Delegate cb_onStart_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnStart_Landroid_app_Activity_Handler ()
		{
			if (cb_onStart_Landroid_app_Activity_ == null)
				cb_onStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_app_Activity_);
			return cb_onStart_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the Activity reference, leaving ownership with Java, and forwards it to the
		/// managed OnStart.
		/// </summary>
		static void n_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}
#pragma warning restore 0169
		IntPtr id_onStart_Landroid_app_Activity_;

		/// <summary>
		/// This is the delegate cache for onStop, which takes no arguments and returns void.
		/// </summary>
		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Forwards a Java onStop call to the managed OnStop of the matching peer.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
#pragma warning restore 0169
		IntPtr id_onStop;
		/// <summary>
		/// The ()V ID is looked up on first call and then reused. Each call makes one void JNI call
		/// on the wrapped object.
		/// </summary>
		public void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStop);
		}

		/// <summary>
		/// This is the delegate cache for post, which takes three strings and then a completion
		/// listener. That gives an Action of six IntPtr values once env and this are counted.
		/// </summary>
		static Delegate cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPost_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// The three strings are converted in the Java parameter order p0, p1, p2, and the listener
		/// comes last. Swapping any of them would silently pass the wrong text to the managed Post.
		/// </summary>
		static void n_Post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Post (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		IntPtr id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		static Delegate cb_setAchievementKeyMap_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// This is the create-once delegate for setAchievementKeyMap, which takes one
		/// java.util.Map.
		/// </summary>
		static Delegate GetSetAchievementKeyMap_Ljava_util_Map_Handler ()
		{
			if (cb_setAchievementKeyMap_Ljava_util_Map_ == null)
				cb_setAchievementKeyMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAchievementKeyMap_Ljava_util_Map_);
			return cb_setAchievementKeyMap_Ljava_util_Map_;
		}

		/// <summary>
		/// JavaDictionary&lt;string, string&gt;.FromJniHandle with DoNotTransfer gives the managed
		/// SetAchievementKeyMap a string-to-string dictionary over the Java map, while the caller
		/// keeps ownership of the map reference.
		/// </summary>
		static void n_SetAchievementKeyMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAchievementKeyMap (p0);
		}
#pragma warning restore 0169
		IntPtr id_setAchievementKeyMap_Ljava_util_Map_;

		/// <summary>
		/// This is the delegate cache for setFriendsSyncEnabled. The Z suffix on its name marks a
		/// single boolean parameter.
		/// </summary>
		static Delegate cb_setFriendsSyncEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetFriendsSyncEnabled_ZHandler ()
		{
			if (cb_setFriendsSyncEnabled_Z == null)
				cb_setFriendsSyncEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFriendsSyncEnabled_Z);
			return cb_setFriendsSyncEnabled_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value and goes straight to the managed
		/// SetFriendsSyncEnabled.
		/// </summary>
		static void n_SetFriendsSyncEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFriendsSyncEnabled (p0);
		}
#pragma warning restore 0169
		IntPtr id_setFriendsSyncEnabled_Z;

		static Delegate cb_setLeaderboardKeyMap_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// This is the create-once delegate for setLeaderboardKeyMap. Its shape is the same as
		/// setAchievementKeyMap.
		/// </summary>
		static Delegate GetSetLeaderboardKeyMap_Ljava_util_Map_Handler ()
		{
			if (cb_setLeaderboardKeyMap_Ljava_util_Map_ == null)
				cb_setLeaderboardKeyMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeaderboardKeyMap_Ljava_util_Map_);
			return cb_setLeaderboardKeyMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the Java map to a string-to-string dictionary without taking the reference,
		/// then calls the managed SetLeaderboardKeyMap.
		/// </summary>
		static void n_SetLeaderboardKeyMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLeaderboardKeyMap (p0);
		}
#pragma warning restore 0169
		IntPtr id_setLeaderboardKeyMap_Ljava_util_Map_;

		static Delegate cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_;
#pragma warning disable 0169
		/// <summary>
		/// This is the delegate cache for share, whose parameters are a java.util.List, two strings
		/// and a share-requests listener.
		/// </summary>
		static Delegate GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_Handler ()
		{
			if (cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_ == null)
				cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_);
			return cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_;
		}

		/// <summary>
		/// JavaList&lt;string&gt;.FromJniHandle gives the list as IList&lt;string&gt;. The two
		/// strings and the listener are converted in Java order, and no reference is taken over.
		/// </summary>
		static void n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener p3 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Share (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_;

		static Delegate cb_startActivityForResult_Landroid_content_Intent_I;
#pragma warning disable 0169
		/// <summary>
		/// This is the delegate cache for startActivityForResult. Its parameters are an Intent
		/// followed by an int request code.
		/// </summary>
		static Delegate GetStartActivityForResult_Landroid_content_Intent_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_I == null)
				cb_startActivityForResult_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartActivityForResult_Landroid_content_Intent_I);
			return cb_startActivityForResult_Landroid_content_Intent_I;
		}

		/// <summary>
		/// Wraps the Intent and passes the int straight through, then calls the managed
		/// StartActivityForResult.
		/// </summary>
		static void n_StartActivityForResult_Landroid_content_Intent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_startActivityForResult_Landroid_content_Intent_I;

		static Delegate cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;
#pragma warning disable 0169
		/// <summary>
		/// This is the delegate cache for startIntentSenderForResult. The III suffix marks the
		/// three trailing int parameters that follow the IntentSender, int and Intent.
		/// </summary>
		static Delegate GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIIHandler ()
		{
			if (cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III == null)
				cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int>) n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III);
			return cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;
		}

		/// <summary>
		/// The parameter order is IntentSender, int, Intent, int, int, int. Only the two object
		/// references are wrapped, and the four ints go through unchanged in their positions.
		/// </summary>
		static void n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, int p4, int p5)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.IntentSender p0 = global::Java.Lang.Object.GetObject<Android.Content.IntentSender> (native_p0, JniHandleOwnership.DoNotTransfer);
			Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartIntentSenderForResult (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		IntPtr id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;

		/// <summary>
		/// This is the delegate cache for supportsExternalContacts, which takes no arguments and
		/// returns bool.
		/// </summary>
		static Delegate cb_supportsExternalContacts;
#pragma warning disable 0169
		static Delegate GetSupportsExternalContactsHandler ()
		{
			if (cb_supportsExternalContacts == null)
				cb_supportsExternalContacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsExternalContacts);
			return cb_supportsExternalContacts;
		}

		/// <summary>
		/// Returns the managed SupportsExternalContacts result straight to Java.
		/// </summary>
		static bool n_SupportsExternalContacts (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsExternalContacts ();
		}
#pragma warning restore 0169
		IntPtr id_supportsExternalContacts;
		/// <summary>
		/// This is a method here rather than a property. It caches its ()Z ID on first call and
		/// returns the Java boolean directly.
		/// </summary>
		public bool SupportsExternalContacts ()
		{
			if (id_supportsExternalContacts == IntPtr.Zero)
				id_supportsExternalContacts = JNIEnv.GetMethodID (class_ref, "supportsExternalContacts", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsExternalContacts);
		}

		/// <summary>
		/// This is the delegate cache for supportsPost, a boolean callback with no arguments.
		/// </summary>
		static Delegate cb_supportsPost;
#pragma warning disable 0169
		static Delegate GetSupportsPostHandler ()
		{
			if (cb_supportsPost == null)
				cb_supportsPost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsPost);
			return cb_supportsPost;
		}

		/// <summary>
		/// Forwards to the managed SupportsPost and returns its value.
		/// </summary>
		static bool n_SupportsPost (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsPost ();
		}
#pragma warning restore 0169
		IntPtr id_supportsPost;
		/// <summary>
		/// The ID is looked up lazily on the first call, and each call is then a single boolean JNI
		/// call.
		/// </summary>
		public bool SupportsPost ()
		{
			if (id_supportsPost == IntPtr.Zero)
				id_supportsPost = JNIEnv.GetMethodID (class_ref, "supportsPost", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsPost);
		}

		/// <summary>
		/// This is the delegate cache for supportsShare.
		/// </summary>
		static Delegate cb_supportsShare;
#pragma warning disable 0169
		static Delegate GetSupportsShareHandler ()
		{
			if (cb_supportsShare == null)
				cb_supportsShare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsShare);
			return cb_supportsShare;
		}

		/// <summary>
		/// Returns the managed SupportsShare result unchanged.
		/// </summary>
		static bool n_SupportsShare (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsShare ();
		}
#pragma warning restore 0169
		IntPtr id_supportsShare;
		/// <summary>
		/// Caches the supportsShare ID per instance, because class_ref belongs to this object's
		/// runtime class.
		/// </summary>
		public bool SupportsShare ()
		{
			if (id_supportsShare == IntPtr.Zero)
				id_supportsShare = JNIEnv.GetMethodID (class_ref, "supportsShare", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsShare);
		}

		/// <summary>
		/// This is the delegate cache for supportsShareInstalled.
		/// </summary>
		static Delegate cb_supportsShareInstalled;
#pragma warning disable 0169
		static Delegate GetSupportsShareInstalledHandler ()
		{
			if (cb_supportsShareInstalled == null)
				cb_supportsShareInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsShareInstalled);
			return cb_supportsShareInstalled;
		}

		/// <summary>
		/// Forwards to the managed SupportsShareInstalled and returns the boolean.
		/// </summary>
		static bool n_SupportsShareInstalled (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsShareInstalled ();
		}
#pragma warning restore 0169
		IntPtr id_supportsShareInstalled;
		/// <summary>
		/// One GetMethodID on first use, then one boolean call per invocation.
		/// </summary>
		public bool SupportsShareInstalled ()
		{
			if (id_supportsShareInstalled == IntPtr.Zero)
				id_supportsShareInstalled = JNIEnv.GetMethodID (class_ref, "supportsShareInstalled", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsShareInstalled);
		}

		/// <summary>
		/// This is the delegate cache for supportsTokenMigration.
		/// </summary>
		static Delegate cb_supportsTokenMigration;
#pragma warning disable 0169
		static Delegate GetSupportsTokenMigrationHandler ()
		{
			if (cb_supportsTokenMigration == null)
				cb_supportsTokenMigration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsTokenMigration);
			return cb_supportsTokenMigration;
		}

		/// <summary>
		/// Returns the managed SupportsTokenMigration result to Java.
		/// </summary>
		static bool n_SupportsTokenMigration (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsTokenMigration ();
		}
#pragma warning restore 0169
		IntPtr id_supportsTokenMigration;
		/// <summary>
		/// Uses the same lazy ID lookup as the other capability checks, and the Java boolean is
		/// returned directly.
		/// </summary>
		public bool SupportsTokenMigration ()
		{
			if (id_supportsTokenMigration == IntPtr.Zero)
				id_supportsTokenMigration = JNIEnv.GetMethodID (class_ref, "supportsTokenMigration", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsTokenMigration);
		}

		/// <summary>
		/// This is the delegate cache for syncFriends, which takes one completion listener and
		/// returns void.
		/// </summary>
		static Delegate cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetSyncFriends_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SyncFriends_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the listener without taking ownership and calls the managed SyncFriends. The
		/// outcome reaches Java only through that listener.
		/// </summary>
		static void n_SyncFriends_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SyncFriends (p0);
		}
#pragma warning restore 0169
		IntPtr id_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_;

		static Delegate cb_useTokenForRaveUpgrade_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This is the delegate cache for useTokenForRaveUpgrade, which takes a single string.
		/// </summary>
		static Delegate GetUseTokenForRaveUpgrade_Ljava_lang_String_Handler ()
		{
			if (cb_useTokenForRaveUpgrade_Ljava_lang_String_ == null)
				cb_useTokenForRaveUpgrade_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UseTokenForRaveUpgrade_Ljava_lang_String_);
			return cb_useTokenForRaveUpgrade_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string, leaving the reference with the caller, and
		/// passes it to the managed UseTokenForRaveUpgrade.
		/// </summary>
		static void n_UseTokenForRaveUpgrade_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UseTokenForRaveUpgrade (p0);
		}
#pragma warning restore 0169
		IntPtr id_useTokenForRaveUpgrade_Ljava_lang_String_;
	}
}
