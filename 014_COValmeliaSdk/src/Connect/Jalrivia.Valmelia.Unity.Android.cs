/*
 * Presents a Java object that implements co/valmelia/sdk/connect/RaveConnectPlugin to managed code
 * as IRaveConnectPlugin, and also carries the reverse path, where Java calls into a managed
 * implementation. Each interface member lazily resolves a JNI method ID against the wrapped
 * object's concrete class, packs its arguments as JValue entries, calls through JNIEnv and
 * converts the result back to a managed type. Each static n_ method takes a raw JNI call, turns
 * the Java this and arguments into managed objects without taking ownership, and invokes the same
 * member on that managed object, returning any result as a Java handle or a primitive. The
 * matching static Get...Handler method builds that delegate once and keeps it in a static field.
 * The constructor must succeed before any member is used, since every method lookup needs the
 * class reference it creates, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Connect {
	/// <summary>
	/// Binds to the existing Java interface co/valmelia/sdk/connect/RaveConnectPlugin.
	/// DoNotGenerateAcw keeps the build from emitting a Java wrapper class for this type. Each
	/// instance wraps a Java object that implements the interface and forwards every member call to
	/// it through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/connect/RaveConnectPlugin", DoNotGenerateAcw=true)]
	internal class IRaveConnectPluginInvoker : Java.Lang.Object, global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not to the interface,
		/// so every GetMethodID lookup below finds the method on the implementing class. It is
		/// created in the constructor, reported through ThresholdClass, and deleted and zeroed in
		/// Dispose.
		/// </summary>
		global::System.IntPtr class_ref;


		/// <summary>
		/// Class handle for the interface itself, looked up once when the type is first initialized
		/// and shared by every instance; Validate uses it only to check that an incoming handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/connect/RaveConnectPlugin");

		/// <summary>
		/// Static delegate caches shared by all instances: each cb_ field stays null until its
		/// Get...Handler method first runs, then holds the wrapped delegate for the matching n_
		/// method. The same pairing of a cb_ and an id_ field repeats for every member below.
		/// </summary>
		static Delegate cb_getCurrentToken;
		/// <summary>
		/// Per-instance method ID caches: each id_ field is zero until its member is first used on
		/// this instance, because the ID is looked up on this instance's class_ref, and different
		/// instances can wrap objects of different implementing classes.
		/// </summary>
		IntPtr id_getCurrentToken;

		static Delegate cb_getCurrentUid;
		IntPtr id_getCurrentUid;

		static Delegate cb_getDisplayName;
		IntPtr id_getDisplayName;

		/// <summary>
		/// Backs FriendsSyncState, whose Java return type is the nested
		/// RaveConnectPlugin$RaveFriendsSyncState.
		/// </summary>
		static Delegate cb_getFriendsSyncState;
		IntPtr id_getFriendsSyncState;

		static Delegate cb_hasMigratableTokenData;
		IntPtr id_hasMigratableTokenData;

		static Delegate cb_isServiceAvailable;
		IntPtr id_isServiceAvailable;

		static Delegate cb_getKeyName;
		IntPtr id_getKeyName;

		/// <summary>
		/// Backs LastFriendsSyncDate, which crosses the boundary as a java.util.Date object rather
		/// than as a managed date value.
		/// </summary>
		static Delegate cb_getLastFriendsSyncDate;
		IntPtr id_getLastFriendsSyncDate;

		static Delegate cb_getLastKnownReadiness;
		IntPtr id_getLastKnownReadiness;

		/// <summary>
		/// Backs RaveAuthDictionary, the only getter here whose Java method returns a
		/// java.util.Map.
		/// </summary>
		static Delegate cb_getRaveAuthDictionary;
		IntPtr id_getRaveAuthDictionary;

		static Delegate cb_getRaveAuthKey;
		IntPtr id_getRaveAuthKey;

		static Delegate cb_getShareInstallId;
		IntPtr id_getShareInstallId;

		static Delegate cb_getThirdPartySource;
		IntPtr id_getThirdPartySource;


		/* RaveConnectPlugin */
		static Delegate cb_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// From here the field names spell out the JNI argument types, so two Java methods with the
		/// same name but different signatures get separate slots.
		/// </summary>
		IntPtr id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_;

		static Delegate cb_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		IntPtr id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;

		static Delegate cb_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		IntPtr id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;

		/// <summary>
		/// A second pair of slots for the Java name getCurrentToken: this one takes a RaveTokenType
		/// argument, so its ID and delegate are kept apart from the no-argument getter above.
		/// </summary>
		static Delegate cb_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		IntPtr id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;

		static Delegate cb_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_;

		static Delegate cb_initialize_Landroid_content_Context_;
		IntPtr id_initialize_Landroid_content_Context_;

		static Delegate cb_logOut;
		IntPtr id_logOut;

		static Delegate cb_mapConnectResponse_Lorg_json_JSONObject_;
		IntPtr id_mapConnectResponse_Lorg_json_JSONObject_;

		/// <summary>
		/// The F in the name is the JNI code for the float argument that sits between the string
		/// and the listener.
		/// </summary>
		static Delegate cb_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_;

		static Delegate cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
		IntPtr id_onActivityResult_IILandroid_content_Intent_;

		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
		IntPtr id_onSaveInstanceState_Landroid_os_Bundle_;

		static Delegate cb_onStart_Landroid_app_Activity_;
		IntPtr id_onStart_Landroid_app_Activity_;

		static Delegate cb_onStop;
		IntPtr id_onStop;

		static Delegate cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		static Delegate cb_setAchievementKeyMap_Ljava_util_Map_;
		IntPtr id_setAchievementKeyMap_Ljava_util_Map_;

		/// <summary>
		/// Z is the JNI code for the single boolean argument.
		/// </summary>
		static Delegate cb_setFriendsSyncEnabled_Z;
		IntPtr id_setFriendsSyncEnabled_Z;

		static Delegate cb_setLeaderboardKeyMap_Ljava_util_Map_;
		IntPtr id_setLeaderboardKeyMap_Ljava_util_Map_;

		static Delegate cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_;
		IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_;

		static Delegate cb_startActivityForResult_Landroid_content_Intent_I;
		IntPtr id_startActivityForResult_Landroid_content_Intent_I;

		/// <summary>
		/// The trailing III are three int arguments after the Intent, making six arguments in all.
		/// </summary>
		static Delegate cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;
		IntPtr id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;

		static Delegate cb_supportsExternalContacts;
		IntPtr id_supportsExternalContacts;

		static Delegate cb_supportsPost;
		IntPtr id_supportsPost;

		static Delegate cb_supportsShare;
		IntPtr id_supportsShare;

		static Delegate cb_supportsShareInstalled;
		IntPtr id_supportsShareInstalled;

		static Delegate cb_supportsTokenMigration;
		IntPtr id_supportsTokenMigration;

		static Delegate cb_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_;
		IntPtr id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_;

		static Delegate cb_useTokenForRaveUpgrade_Ljava_lang_String_;
		IntPtr id_useTokenForRaveUpgrade_Ljava_lang_String_;
		/* /RaveConnectPlugin */

		protected override IntPtr ThresholdClass {
			// Hands the base Java.Lang.Object the per-instance class reference; after Dispose this
			// returns zero.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Reports this invoker type, not the interface, as the managed type paired with
			// class_ref.
			get { return typeof (IRaveConnectPluginInvoker); }
		}

		/// <summary>
		/// Returns the managed IRaveConnectPlugin for a raw handle; transfer says whether the
		/// reference in handle passes to the returned object or stays with the caller. The new
		/// modifier hides the inherited static GetObject of Java.Lang.Object.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (handle, transfer);
		}
	
		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle whose object does not
		/// implement the interface throws InvalidCastException before the base class wraps it and
		/// before any class reference is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch the message names the object's actual Java class; a handle to a
			// java.lang.String, for example, would report java.lang.String as the type that cannot
			// be converted.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.connect.RaveConnectPlugin"));
			return handle;
		}
	
		/// <summary>
		/// Releases the global class reference before the base dispose runs. Zeroing it after the
		/// delete means a second Dispose skips the delete instead of freeing the same reference
		/// twice. The cached id_ values are left alone, since JNI method IDs are not references and
		/// need no release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, lets the base class take or share it according to transfer, then
		/// builds class_ref from the wrapped object so every later method lookup targets its
		/// concrete class.
		/// </summary>
		public IRaveConnectPluginInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// promoting it to a global reference lets class_ref outlive this call.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			// The local class reference is deleted at once so it does not linger in the frame; the
			// global reference made from it is unaffected.
			JNIEnv.DeleteLocalRef (lref);
		}
		
		/// <summary>
		/// Creates the delegate for n_GetCurrentToken on the first call and returns that same
		/// instance afterwards. JNINativeWrapper.CreateDelegate wraps it so an exception thrown in
		/// managed code is handled at the JNI boundary rather than passing raw into Java frames.
		/// </summary>
		static Delegate GetGetCurrentTokenHandler ()
		{
			if (cb_getCurrentToken == null)
				cb_getCurrentToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentToken);
			return cb_getCurrentToken;
		}

		/// <summary>
		/// Entry point for a Java caller: native__this is resolved to its managed peer with
		/// DoNotTransfer, since that reference belongs to the JNI frame; the property is read and
		/// returned as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentToken);
		}
		
		/// <summary>
		/// The first read looks up getCurrentToken with signature ()Ljava/lang/String; on
		/// class_ref; later reads on this instance reuse the cached ID.
		/// </summary>
		public string CurrentToken {
			get {
				if (id_getCurrentToken == IntPtr.Zero)
					id_getCurrentToken = JNIEnv.GetMethodID (class_ref, "getCurrentToken", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by
				// CallObjectMethod once it has been turned into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentToken), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern as the CurrentToken handler, cached in cb_getCurrentUid.
		/// </summary>
		static Delegate GetGetCurrentUidHandler ()
		{
			if (cb_getCurrentUid == null)
				cb_getCurrentUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUid);
			return cb_getCurrentUid;
		}

		/// <summary>
		/// Reads CurrentUid from the managed implementation and hands it back to Java through
		/// JNIEnv.NewString.
		/// </summary>
		static IntPtr n_GetCurrentUid (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentUid);
		}
		
		/// <summary>
		/// Calls getCurrentUid on the wrapped object; the ID lookup happens only while
		/// id_getCurrentUid is still zero, and the returned local reference is released by
		/// GetString.
		/// </summary>
		public string CurrentUid {
			get {
				if (id_getCurrentUid == IntPtr.Zero)
					id_getCurrentUid = JNIEnv.GetMethodID (class_ref, "getCurrentUid", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentUid), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds and caches the Java-to-managed delegate for the display name getter.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Resolves the Java this to its managed peer without taking the reference and returns
		/// DisplayName as a new Java string.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
		
		/// <summary>
		/// Reads getDisplayName on the wrapped object, converting the returned Java string and
		/// releasing its local reference in one step.
		/// </summary>
		public string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetFriendsSyncState; its Func type returns IntPtr because the
		/// result is an object handle.
		/// </summary>
		static Delegate GetGetFriendsSyncStateHandler ()
		{
			if (cb_getFriendsSyncState == null)
				cb_getFriendsSyncState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendsSyncState);
			return cb_getFriendsSyncState;
		}

		/// <summary>
		/// The state is a Java object, so ToLocalJniHandle returns a local reference to the managed
		/// value's Java side for the caller instead of building a string.
		/// </summary>
		static IntPtr n_GetFriendsSyncState (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FriendsSyncState);
		}
		
		/// <summary>
		/// Returns the managed wrapper for the nested Java state object.
		/// </summary>
		public global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState FriendsSyncState {
			get {
				if (id_getFriendsSyncState == IntPtr.Zero)
					id_getFriendsSyncState = JNIEnv.GetMethodID (class_ref, "getFriendsSyncState", "()Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;");
				// GetObject with TransferLocalRef takes over the local reference from
				// CallObjectMethod, so nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState> (JNIEnv.CallObjectMethod  (Handle, id_getFriendsSyncState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate is a Func returning bool, since the Java method returns Z and needs no
		/// reference conversion.
		/// </summary>
		static Delegate GetHasMigratableTokenDataHandler ()
		{
			if (cb_hasMigratableTokenData == null)
				cb_hasMigratableTokenData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMigratableTokenData);
			return cb_hasMigratableTokenData;
		}

		/// <summary>
		/// The bool passes straight back to Java; no handle is created.
		/// </summary>
		static bool n_HasMigratableTokenData (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMigratableTokenData;
		}
		
		/// <summary>
		/// CallBooleanMethod returns the Java boolean directly, so there is no reference to
		/// release.
		/// </summary>
		public bool HasMigratableTokenData {
			get {
				if (id_hasMigratableTokenData == IntPtr.Zero)
					id_hasMigratableTokenData = JNIEnv.GetMethodID (class_ref, "hasMigratableTokenData", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasMigratableTokenData);
			}
		}

		/// <summary>
		/// Caches the delegate for the service-availability check, another bool-returning handler.
		/// </summary>
		static Delegate GetIsServiceAvailableHandler ()
		{
			if (cb_isServiceAvailable == null)
				cb_isServiceAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsServiceAvailable);
			return cb_isServiceAvailable;
		}

		/// <summary>
		/// Reads IsServiceAvailable on the managed implementation and returns it unchanged to the
		/// Java caller.
		/// </summary>
		static bool n_IsServiceAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsServiceAvailable;
		}
		
		/// <summary>
		/// Looks up isServiceAvailable with signature ()Z on first use and calls it on the wrapped
		/// object.
		/// </summary>
		public bool IsServiceAvailable {
			get {
				if (id_isServiceAvailable == IntPtr.Zero)
					id_isServiceAvailable = JNIEnv.GetMethodID (class_ref, "isServiceAvailable", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isServiceAvailable);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetKeyName on first request.
		/// </summary>
		static Delegate GetGetKeyNameHandler ()
		{
			if (cb_getKeyName == null)
				cb_getKeyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyName);
			return cb_getKeyName;
		}

		/// <summary>
		/// Returns the managed KeyName value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetKeyName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeyName);
		}
		
		/// <summary>
		/// Calls getKeyName on the wrapped object; the returned local reference is consumed by
		/// GetString.
		/// </summary>
		public string KeyName {
			get {
				if (id_getKeyName == IntPtr.Zero)
					id_getKeyName = JNIEnv.GetMethodID (class_ref, "getKeyName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetLastFriendsSyncDate; the result is an object handle, hence
		/// IntPtr.
		/// </summary>
		static Delegate GetGetLastFriendsSyncDateHandler ()
		{
			if (cb_getLastFriendsSyncDate == null)
				cb_getLastFriendsSyncDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastFriendsSyncDate);
			return cb_getLastFriendsSyncDate;
		}

		/// <summary>
		/// The managed value is already a Java.Util.Date, so only a local handle to it is produced
		/// for the caller.
		/// </summary>
		static IntPtr n_GetLastFriendsSyncDate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastFriendsSyncDate);
		}
		
		/// <summary>
		/// Wraps the java.util.Date returned by getLastFriendsSyncDate, taking over its local
		/// reference.
		/// </summary>
		public global::Java.Util.Date LastFriendsSyncDate {
			get {
				if (id_getLastFriendsSyncDate == IntPtr.Zero)
					id_getLastFriendsSyncDate = JNIEnv.GetMethodID (class_ref, "getLastFriendsSyncDate", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getLastFriendsSyncDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the last-known-readiness getter, a bool-returning handler.
		/// </summary>
		static Delegate GetGetLastKnownReadinessHandler ()
		{
			if (cb_getLastKnownReadiness == null)
				cb_getLastKnownReadiness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLastKnownReadiness);
			return cb_getLastKnownReadiness;
		}

		/// <summary>
		/// Returns LastKnownReadiness from the managed implementation straight to Java.
		/// </summary>
		static bool n_GetLastKnownReadiness (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastKnownReadiness;
		}
		
		/// <summary>
		/// Calls getLastKnownReadiness with signature ()Z; the boolean needs no conversion.
		/// </summary>
		public bool LastKnownReadiness {
			get {
				if (id_getLastKnownReadiness == IntPtr.Zero)
					id_getLastKnownReadiness = JNIEnv.GetMethodID (class_ref, "getLastKnownReadiness", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getLastKnownReadiness);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetRaveAuthDictionary on first request.
		/// </summary>
		static Delegate GetGetRaveAuthDictionaryHandler ()
		{
			if (cb_getRaveAuthDictionary == null)
				cb_getRaveAuthDictionary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveAuthDictionary);
			return cb_getRaveAuthDictionary;
		}

		/// <summary>
		/// JavaDictionary&lt;string, object&gt;.ToLocalJniHandle turns the managed dictionary into
		/// a java.util.Map handle for the Java caller.
		/// </summary>
		static IntPtr n_GetRaveAuthDictionary (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (__this.RaveAuthDictionary);
		}
		
		/// <summary>
		/// Returns the java.util.Map from getRaveAuthDictionary as an IDictionary&lt;string,
		/// object&gt;.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, object> RaveAuthDictionary {
			get {
				if (id_getRaveAuthDictionary == IntPtr.Zero)
					id_getRaveAuthDictionary = JNIEnv.GetMethodID (class_ref, "getRaveAuthDictionary", "()Ljava/util/Map;");
				// FromJniHandle wraps the returned map and takes over the local reference from
				// CallObjectMethod because of TransferLocalRef.
				return global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaveAuthDictionary), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetRaveAuthKey on first request.
		/// </summary>
		static Delegate GetGetRaveAuthKeyHandler ()
		{
			if (cb_getRaveAuthKey == null)
				cb_getRaveAuthKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveAuthKey);
			return cb_getRaveAuthKey;
		}

		/// <summary>
		/// Hands RaveAuthKey back to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetRaveAuthKey (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RaveAuthKey);
		}
		
		/// <summary>
		/// Calls getRaveAuthKey on the wrapped object; the ID is resolved only on the first read.
		/// </summary>
		public string RaveAuthKey {
			get {
				if (id_getRaveAuthKey == IntPtr.Zero)
					id_getRaveAuthKey = JNIEnv.GetMethodID (class_ref, "getRaveAuthKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRaveAuthKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the share install ID getter.
		/// </summary>
		static Delegate GetGetShareInstallIdHandler ()
		{
			if (cb_getShareInstallId == null)
				cb_getShareInstallId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareInstallId);
			return cb_getShareInstallId;
		}

		/// <summary>
		/// Returns ShareInstallId from the managed implementation as a new Java string.
		/// </summary>
		static IntPtr n_GetShareInstallId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShareInstallId);
		}
		
		/// <summary>
		/// Calls getShareInstallId and converts the result, releasing its local reference.
		/// </summary>
		public string ShareInstallId {
			get {
				if (id_getShareInstallId == IntPtr.Zero)
					id_getShareInstallId = JNIEnv.GetMethodID (class_ref, "getShareInstallId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShareInstallId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the third-party source getter.
		/// </summary>
		static Delegate GetGetThirdPartySourceHandler ()
		{
			if (cb_getThirdPartySource == null)
				cb_getThirdPartySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartySource);
			return cb_getThirdPartySource;
		}

		/// <summary>
		/// Returns ThirdPartySource to the Java caller as a new string reference.
		/// </summary>
		static IntPtr n_GetThirdPartySource (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ThirdPartySource);
		}
		
		/// <summary>
		/// Calls getThirdPartySource on the wrapped object with the cached or freshly looked-up ID.
		/// </summary>
		public string ThirdPartySource {
			get {
				if (id_getThirdPartySource == IntPtr.Zero)
					id_getThirdPartySource = JNIEnv.GetMethodID (class_ref, "getThirdPartySource", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdPartySource), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate is an Action because attemptTokenMigration returns void; its third IntPtr
		/// is the listener handle.
		/// </summary>
		static Delegate GetAttemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts both the plugin and the listener to managed peers without taking ownership,
		/// then calls AttemptTokenMigration; nothing is returned to Java.
		/// </summary>
		static void n_AttemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AttemptTokenMigration (p0);
		}

		/// <summary>
		/// Marked unsafe for the stackalloc'd JValue array; the array lives on this method's stack,
		/// so it stays valid through the CallVoidMethod that reads it.
		/// </summary>
		public unsafe void AttemptTokenMigration (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "attemptTokenMigration", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(p0) carries the listener's Java handle; the listener is not released here, as
			// the caller still owns it.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Caches the delegate for the readiness check, which passes one listener argument.
		/// </summary>
		static Delegate GetCheckReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler ()
		{
			if (cb_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == null)
				cb_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_);
			return cb_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		}

		/// <summary>
		/// Resolves the readiness listener from its handle without taking the reference and
		/// forwards it to CheckReadiness.
		/// </summary>
		static void n_CheckReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckReadiness (p0);
		}

		/// <summary>
		/// Forwards the readiness listener to checkReadiness on the wrapped object.
		/// </summary>
		public unsafe void CheckReadiness (global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p0)
		{
			// The $ in the signature names the RaveReadinessListener type nested inside
			// RaveAuthenticationManager.
			if (id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == IntPtr.Zero)
				id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNIEnv.GetMethodID (class_ref, "checkReadiness", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_, __args);
		}

		/// <summary>
		/// Caches the delegate for fetching external contacts with a contacts listener.
		/// </summary>
		static Delegate GetFetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Turns the contacts listener handle into its managed interface and passes it to
		/// FetchExternalContacts.
		/// </summary>
		static void n_FetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalContacts (p0);
		}

		/// <summary>
		/// Calls fetchExternalContacts with the listener as the only JValue; the call returns void.
		/// </summary>
		public unsafe void FetchExternalContacts (global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p0)
		{
			if (id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalContacts", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, __args);
		}

		/// <summary>
		/// Caches the delegate for the overload of getCurrentToken that takes a token type; its
		/// Func has three IntPtr inputs and an IntPtr result.
		/// </summary>
		static Delegate GetGetCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler ()
		{
			if (cb_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == null)
				cb_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_);
			return cb_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		}

		/// <summary>
		/// Unlike the property handler, this one takes the token type argument, resolves it to its
		/// managed wrapper, and returns the chosen token as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetCurrentToken (p0);
			return JNIEnv.NewString (__ret);
		}
		
		/// <summary>
		/// Looked up by the name getCurrentToken plus the full signature, so JNI picks this
		/// overload and not the no-argument getter: the property uses ()Ljava/lang/String; while
		/// this one uses
		/// (Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;.
		/// </summary>
		public unsafe string GetCurrentToken (global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p0)
		{
			if (id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == IntPtr.Zero)
				id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNIEnv.GetMethodID (class_ref, "getCurrentToken", "(Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The token type goes over as its handle; the string result is converted and its local
			// reference released.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the new-token request with a completion listener.
		/// </summary>
		static Delegate GetGetNewToken_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetNewToken_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Resolves the completion listener and forwards it to GetNewToken; the result, if any,
		/// reaches the caller through that listener rather than a return value.
		/// </summary>
		static void n_GetNewToken_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetNewToken (p0);
		}

		/// <summary>
		/// Calls getNewToken with the listener as its only argument.
		/// </summary>
		public unsafe void GetNewToken (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "getNewToken", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Caches the delegate for initialize, whose one argument is an Android Context.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_);
			return cb_initialize_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the incoming Context handle in its managed Android.Content.Context peer and passes
		/// it to Initialize.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}

		/// <summary>
		/// Passes the Context's Java handle to initialize on the wrapped object.
		/// </summary>
		public unsafe void Initialize (global::Android.Content.Context p0)
		{
			if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// The delegate takes only the JNI environment and this, since logOut has no arguments.
		/// </summary>
		static Delegate GetLogOutHandler ()
		{
			if (cb_logOut == null)
				cb_logOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOut);
			return cb_logOut;
		}

		/// <summary>
		/// Resolves the managed peer and calls LogOut; there is nothing to convert either way.
		/// </summary>
		static void n_LogOut (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOut ();
		}

		/// <summary>
		/// No arguments, so there is no JValue array and no unsafe context; the CallVoidMethod
		/// overload without arguments is used.
		/// </summary>
		public void LogOut ()
		{
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetMethodID (class_ref, "logOut", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_logOut);
		}

		/// <summary>
		/// Caches the delegate for mapConnectResponse, which takes a JSON object and returns a
		/// state object.
		/// </summary>
		static Delegate GetMapConnectResponse_Lorg_json_JSONObject_Handler ()
		{
			if (cb_mapConnectResponse_Lorg_json_JSONObject_ == null)
				cb_mapConnectResponse_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MapConnectResponse_Lorg_json_JSONObject_);
			return cb_mapConnectResponse_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the incoming JSONObject, maps it through the managed implementation, and returns
		/// the resulting state as a local Java handle.
		/// </summary>
		static IntPtr n_MapConnectResponse_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapConnectResponse (p0));
		}
		
		/// <summary>
		/// Passes the JSONObject's handle to mapConnectResponse and returns the nested
		/// RaveConnectPlugin$ConnectState result as a managed wrapper.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState MapConnectResponse (global::Org.Json.JSONObject p0)
		{
			if (id_mapConnectResponse_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_mapConnectResponse_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "mapConnectResponse", "(Lorg/json/JSONObject;)Lco/valmelia/sdk/connect/RaveConnectPlugin$ConnectState;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the wrapper, so no separate
			// delete is needed.
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState> (JNIEnv.CallObjectMethod  (Handle, id_mapConnectResponse_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate whose parameter list mixes a string handle, a raw float and a
		/// listener handle.
		/// </summary>
		static Delegate GetMirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_MirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_);
			return cb_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// The score arrives as a plain float and needs no conversion; only the string and the
		/// listener are turned into managed values.
		/// </summary>
		static void n_MirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.MirrorSubmitScore (p0, p1, p2);
		}

		/// <summary>
		/// Forwards a string, a float and a completion listener to mirrorSubmitScore.
		/// </summary>
		public unsafe void MirrorSubmitScore (string p0, float p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "mirrorSubmitScore", "(Ljava/lang/String;FLco/valmelia/sdk/RaveCompletionListener;)V");
			// The managed string becomes a new Java string local reference before the call, since
			// the JValue can carry only a handle for it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The float goes into the JValue as is, matching the F in the signature.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_, __args);
			// The string reference is deleted only after the call returns, so the Java method sees
			// a live reference while it runs; the listener is passed by its handle and not
			// deleted.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Caches the delegate for mirrorUnlockAchievement, taking a string handle and a listener
		/// handle.
		/// </summary>
		static Delegate GetMirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Reads the string without taking its reference, resolves the listener, and calls
		/// MirrorUnlockAchievement.
		/// </summary>
		static void n_MirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MirrorUnlockAchievement (p0, p1);
		}

		/// <summary>
		/// Forwards a string and a completion listener to mirrorUnlockAchievement.
		/// </summary>
		public unsafe void MirrorUnlockAchievement (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "mirrorUnlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Only the string needs a new local reference; the listener already has a Java handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// Deleted after the call, once the Java side no longer needs the argument.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Caches a delegate that takes two ints and an Intent handle and returns bool.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The two ints pass through unchanged; only the Intent is wrapped before OnActivityResult
		/// is called, and its bool result goes straight back.
		/// </summary>
		static bool n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnActivityResult (p0, p1, p2);
		}
		
		/// <summary>
		/// Argument order follows the signature (IILandroid/content/Intent;)Z, the two ints first
		/// and then the Intent.
		/// </summary>
		public unsafe bool OnActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The boolean result comes straight from CallBooleanMethod; no reference is created or
			// released.
			return JNIEnv.CallBooleanMethod  (Handle, id_onActivityResult_IILandroid_content_Intent_, __args);
		}

		/// <summary>
		/// Caches the delegate for onSaveInstanceState, whose one argument is a Bundle.
		/// </summary>
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle handle in its managed peer without taking the reference and forwards
		/// it.
		/// </summary>
		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (p0);
		}

		/// <summary>
		/// Passes the Bundle to onSaveInstanceState on the wrapped object.
		/// </summary>
		public unsafe void OnSaveInstanceState (global::Android.OS.Bundle p0)
		{
			if (id_onSaveInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onSaveInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSaveInstanceState_Landroid_os_Bundle_, __args);
		}

		/// <summary>
		/// Caches the delegate for onStart, whose one argument is an Activity.
		/// </summary>
		static Delegate GetOnStart_Landroid_app_Activity_Handler ()
		{
			if (cb_onStart_Landroid_app_Activity_ == null)
				cb_onStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_app_Activity_);
			return cb_onStart_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the Activity handle in its managed Android.App.Activity peer and calls OnStart.
		/// </summary>
		static void n_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}

		/// <summary>
		/// Passes the Activity's handle to onStart on the wrapped object.
		/// </summary>
		public unsafe void OnStart (global::Android.App.Activity p0)
		{
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onStart_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Caches the delegate for onStop, which takes no arguments.
		/// </summary>
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnStop with nothing to convert.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}

		/// <summary>
		/// Calls onStop with signature ()V; like LogOut it needs no argument array.
		/// </summary>
		public void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStop);
		}

		/// <summary>
		/// Caches the delegate whose parameters are three string handles and a listener handle.
		/// </summary>
		static Delegate GetPost_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Three Java strings are read into managed strings without taking their references, then
		/// the listener is resolved; Post receives them in the same order.
		/// </summary>
		static void n_Post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Post (p0, p1, p2, p3);
		}

		/// <summary>
		/// Forwards three strings and a completion listener to post, matching the four-argument
		/// signature.
		/// </summary>
		public unsafe void Post (string p0, string p1, string p2, global::CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			if (id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Each string gets its own local reference, and all three are created before the
			// JValue array is filled.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// The three local references are deleted only after the call, one for each string
			// created above.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Caches the delegate for setAchievementKeyMap, whose one argument is a map handle.
		/// </summary>
		static Delegate GetSetAchievementKeyMap_Ljava_util_Map_Handler ()
		{
			if (cb_setAchievementKeyMap_Ljava_util_Map_ == null)
				cb_setAchievementKeyMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAchievementKeyMap_Ljava_util_Map_);
			return cb_setAchievementKeyMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the incoming map and forwards it to SetAchievementKeyMap.
		/// </summary>
		static void n_SetAchievementKeyMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the incoming java.util.Map as an
			// IDictionary<string, string> while the reference stays with the Java caller.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAchievementKeyMap (p0);
		}

		/// <summary>
		/// Sends a string-to-string dictionary to setAchievementKeyMap as a java.util.Map.
		/// </summary>
		public unsafe void SetAchievementKeyMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setAchievementKeyMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setAchievementKeyMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAchievementKeyMap", "(Ljava/util/Map;)V");
			// ToLocalJniHandle produces a java.util.Map local reference for the managed
			// dictionary.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setAchievementKeyMap_Ljava_util_Map_, __args);
			// The map reference is deleted after the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Caches the delegate for the friends sync switch; its last parameter is a plain bool.
		/// </summary>
		static Delegate GetSetFriendsSyncEnabled_ZHandler ()
		{
			if (cb_setFriendsSyncEnabled_Z == null)
				cb_setFriendsSyncEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFriendsSyncEnabled_Z);
			return cb_setFriendsSyncEnabled_Z;
		}

		/// <summary>
		/// The bool arrives without conversion and is passed on to SetFriendsSyncEnabled.
		/// </summary>
		static void n_SetFriendsSyncEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFriendsSyncEnabled (p0);
		}

		/// <summary>
		/// Packs the bool into a single JValue for setFriendsSyncEnabled with signature (Z)V.
		/// </summary>
		public unsafe void SetFriendsSyncEnabled (bool p0)
		{
			if (id_setFriendsSyncEnabled_Z == IntPtr.Zero)
				id_setFriendsSyncEnabled_Z = JNIEnv.GetMethodID (class_ref, "setFriendsSyncEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setFriendsSyncEnabled_Z, __args);
		}

		/// <summary>
		/// Caches the delegate for setLeaderboardKeyMap, shaped like the achievement map handler.
		/// </summary>
		static Delegate GetSetLeaderboardKeyMap_Ljava_util_Map_Handler ()
		{
			if (cb_setLeaderboardKeyMap_Ljava_util_Map_ == null)
				cb_setLeaderboardKeyMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeaderboardKeyMap_Ljava_util_Map_);
			return cb_setLeaderboardKeyMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming java.util.Map as an IDictionary&lt;string, string&gt; without taking
		/// its reference and forwards it.
		/// </summary>
		static void n_SetLeaderboardKeyMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLeaderboardKeyMap (p0);
		}

		/// <summary>
		/// Converts the dictionary to a java.util.Map local reference, calls setLeaderboardKeyMap,
		/// then deletes that reference.
		/// </summary>
		public unsafe void SetLeaderboardKeyMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setLeaderboardKeyMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setLeaderboardKeyMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setLeaderboardKeyMap", "(Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setLeaderboardKeyMap_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Caches the delegate for share, whose four handles are a list, two strings and a share
		/// listener.
		/// </summary>
		static Delegate GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_Handler ()
		{
			if (cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_ == null)
				cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_);
			return cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_;
		}

		/// <summary>
		/// Converts a list, two strings and a listener into managed values, then calls Share in the
		/// same argument order.
		/// </summary>
		static void n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.FromJniHandle wraps the java.util.List as an IList<string> while
			// the reference stays with the Java caller.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Share (p0, p1, p2, p3);
		}

		/// <summary>
		/// Forwards a string list, two strings and a share-requests listener to share.
		/// </summary>
		public unsafe void Share (global::System.Collections.Generic.IList<string> p0, string p1, string p2, global::CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener p3)
		{
			if (id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_ == IntPtr.Zero)
				id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_ = JNIEnv.GetMethodID (class_ref, "share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener;)V");
			// The list is converted to a java.util.List local reference, and each string to its
			// own Java string reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_, __args);
			// All three local references created above are deleted after the call; the listener is
			// passed by handle and kept.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Caches a delegate taking an Intent handle and an int.
		/// </summary>
		static Delegate GetStartActivityForResult_Landroid_content_Intent_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_I == null)
				cb_startActivityForResult_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartActivityForResult_Landroid_content_Intent_I);
			return cb_startActivityForResult_Landroid_content_Intent_I;
		}

		/// <summary>
		/// Wraps the Intent and passes it with the int to StartActivityForResult.
		/// </summary>
		static void n_StartActivityForResult_Landroid_content_Intent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (p0, p1);
		}

		/// <summary>
		/// Passes the Intent handle and the int, in that order, to startActivityForResult.
		/// </summary>
		public unsafe void StartActivityForResult (global::Android.Content.Intent p0, int p1)
		{
			if (id_startActivityForResult_Landroid_content_Intent_I == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_I = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_startActivityForResult_Landroid_content_Intent_I, __args);
		}

		/// <summary>
		/// Caches the delegate whose parameters follow the six-argument startIntentSenderForResult
		/// signature.
		/// </summary>
		static Delegate GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIIHandler ()
		{
			if (cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III == null)
				cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int>) n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III);
			return cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;
		}

		/// <summary>
		/// Wraps the IntentSender and the Intent; the four ints pass through unchanged in their
		/// positions.
		/// </summary>
		static void n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, int p4, int p5)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IntentSender p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IntentSender> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartIntentSenderForResult (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Forwards six arguments to startIntentSenderForResult in signature order: IntentSender,
		/// int, Intent, then three ints.
		/// </summary>
		public unsafe void StartIntentSenderForResult (global::Android.Content.IntentSender p0, int p1, global::Android.Content.Intent p2, int p3, int p4, int p5)
		{
			if (id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III == IntPtr.Zero)
				id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III = JNIEnv.GetMethodID (class_ref, "startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;III)V");
			// Six JValue slots, one per argument; none of them is a newly created reference, so
			// nothing is deleted after the call.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod  (Handle, id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III, __args);
		}

		/// <summary>
		/// Caches the delegate for supportsExternalContacts, a parameterless bool method.
		/// </summary>
		static Delegate GetSupportsExternalContactsHandler ()
		{
			if (cb_supportsExternalContacts == null)
				cb_supportsExternalContacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsExternalContacts);
			return cb_supportsExternalContacts;
		}

		/// <summary>
		/// Calls SupportsExternalContacts on the managed implementation and returns its bool.
		/// </summary>
		static bool n_SupportsExternalContacts (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsExternalContacts ();
		}
		
		/// <summary>
		/// Calls supportsExternalContacts with signature ()Z; no arguments and no references to
		/// manage.
		/// </summary>
		public bool SupportsExternalContacts ()
		{
			if (id_supportsExternalContacts == IntPtr.Zero)
				id_supportsExternalContacts = JNIEnv.GetMethodID (class_ref, "supportsExternalContacts", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsExternalContacts);
		}

		/// <summary>
		/// Caches the delegate for supportsPost.
		/// </summary>
		static Delegate GetSupportsPostHandler ()
		{
			if (cb_supportsPost == null)
				cb_supportsPost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsPost);
			return cb_supportsPost;
		}

		/// <summary>
		/// Returns the managed SupportsPost result straight to Java.
		/// </summary>
		static bool n_SupportsPost (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsPost ();
		}
		
		/// <summary>
		/// Calls supportsPost on the wrapped object and returns its boolean.
		/// </summary>
		public bool SupportsPost ()
		{
			if (id_supportsPost == IntPtr.Zero)
				id_supportsPost = JNIEnv.GetMethodID (class_ref, "supportsPost", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsPost);
		}

		/// <summary>
		/// Caches the delegate for supportsShare.
		/// </summary>
		static Delegate GetSupportsShareHandler ()
		{
			if (cb_supportsShare == null)
				cb_supportsShare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsShare);
			return cb_supportsShare;
		}

		/// <summary>
		/// Returns the managed SupportsShare result straight to Java.
		/// </summary>
		static bool n_SupportsShare (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsShare ();
		}
		
		/// <summary>
		/// Calls supportsShare on the wrapped object and returns its boolean.
		/// </summary>
		public bool SupportsShare ()
		{
			if (id_supportsShare == IntPtr.Zero)
				id_supportsShare = JNIEnv.GetMethodID (class_ref, "supportsShare", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsShare);
		}

		/// <summary>
		/// Caches the delegate for supportsShareInstalled.
		/// </summary>
		static Delegate GetSupportsShareInstalledHandler ()
		{
			if (cb_supportsShareInstalled == null)
				cb_supportsShareInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsShareInstalled);
			return cb_supportsShareInstalled;
		}

		/// <summary>
		/// Returns the managed SupportsShareInstalled result straight to Java.
		/// </summary>
		static bool n_SupportsShareInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsShareInstalled ();
		}
		
		/// <summary>
		/// Calls supportsShareInstalled on the wrapped object and returns its boolean.
		/// </summary>
		public bool SupportsShareInstalled ()
		{
			if (id_supportsShareInstalled == IntPtr.Zero)
				id_supportsShareInstalled = JNIEnv.GetMethodID (class_ref, "supportsShareInstalled", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsShareInstalled);
		}

		/// <summary>
		/// Caches the delegate for supportsTokenMigration.
		/// </summary>
		static Delegate GetSupportsTokenMigrationHandler ()
		{
			if (cb_supportsTokenMigration == null)
				cb_supportsTokenMigration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsTokenMigration);
			return cb_supportsTokenMigration;
		}

		/// <summary>
		/// Returns the managed SupportsTokenMigration result straight to Java.
		/// </summary>
		static bool n_SupportsTokenMigration (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsTokenMigration ();
		}
		
		/// <summary>
		/// Calls supportsTokenMigration with signature ()Z and returns its boolean.
		/// </summary>
		public bool SupportsTokenMigration ()
		{
			if (id_supportsTokenMigration == IntPtr.Zero)
				id_supportsTokenMigration = JNIEnv.GetMethodID (class_ref, "supportsTokenMigration", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsTokenMigration);
		}

		/// <summary>
		/// Caches the delegate for syncFriends, whose one argument is a completion listener.
		/// </summary>
		static Delegate GetSyncFriends_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SyncFriends_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Resolves the completion listener and forwards it to SyncFriends.
		/// </summary>
		static void n_SyncFriends_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SyncFriends (p0);
		}

		/// <summary>
		/// Passes the listener's handle to syncFriends; the call returns void.
		/// </summary>
		public unsafe void SyncFriends (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "syncFriends", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Caches the delegate for useTokenForRaveUpgrade, whose one argument is a string handle.
		/// </summary>
		static Delegate GetUseTokenForRaveUpgrade_Ljava_lang_String_Handler ()
		{
			if (cb_useTokenForRaveUpgrade_Ljava_lang_String_ == null)
				cb_useTokenForRaveUpgrade_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UseTokenForRaveUpgrade_Ljava_lang_String_);
			return cb_useTokenForRaveUpgrade_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string without taking its reference and passes it to UseTokenForRaveUpgrade.
		/// </summary>
		static void n_UseTokenForRaveUpgrade_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UseTokenForRaveUpgrade (p0);
		}

		/// <summary>
		/// Sends one string to useTokenForRaveUpgrade with signature (Ljava/lang/String;)V.
		/// </summary>
		public unsafe void UseTokenForRaveUpgrade (string p0)
		{
			if (id_useTokenForRaveUpgrade_Ljava_lang_String_ == IntPtr.Zero)
				id_useTokenForRaveUpgrade_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "useTokenForRaveUpgrade", "(Ljava/lang/String;)V");
			// The string becomes a Java local reference before it can go into the JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_useTokenForRaveUpgrade_Ljava_lang_String_, __args);
			// The string reference is released after the call, the same order used by every
			// string-taking member here.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
