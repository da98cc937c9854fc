/*
 * Lets C# code use and extend a Java plugin base class through JNI, in both directions. Calls from
 * C# look up the Java method ID once, keep it in a static id_ field, turn .NET arguments into JNI
 * references, call the Java object behind Handle, then turn the result back and free any local
 * references made on the way. Calls from Java come in through paired static members: a GetXHandler
 * method builds a delegate once and keeps it in a cb_ field, and the matching n_ method rebuilds
 * managed objects from the raw JNI pointers and calls the virtual C# member, so a C# subclass
 * override answers Java. Most parameterless members compare GetType() with ThresholdType to pick a
 * virtual or a non-virtual Java call. All static state (the class handle, method IDs and
 * delegates) is filled on first use and shared by every instance, and subclasses must supply
 * DisplayName and KeyName.
 */
using System;
using System.Collections.Generic;
using CO.Valmelia.Sdk.Core;
using Android.Content;
using Java.Util;
using Android.Runtime;
using Android.OS;
using Android.App;
using Org.Json;

namespace CO.Valmelia.Sdk.Connect
{

	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/connect/RaveConnectPluginBase", DoNotGenerateAcw=true)]
	public abstract partial class RaveConnectPluginBase : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin {

		/// <summary>
		/// Java class reference for this type, zero until class_ref is first read; new hides the
		/// static of the same name in Java.Lang.Object, so this type keeps its own handle apart
		/// from its base classes.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass resolves the class by its JNI name and writes the handle into
		/// java_class_handle through the ref argument, so only the first read does the lookup and
		/// later reads return the stored value; every GetMethodID call in this class goes through
		/// this property.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/connect/RaveConnectPluginBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class that the non-virtual calls below target; naming this class makes JNI run this
		/// class's own Java implementation even when the Java object is an instance of a subclass
		/// that overrides the method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the members below; the two are equal only when the runtime
		/// object's type is exactly this class, and in that case a plain virtual Java call cannot
		/// come back into a C# override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectPluginBase); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for instance one returned from a JNI call;
		/// transfer tells the base class whether it takes over javaReference or must make its own
		/// reference. No Java constructor runs on this path.
		/// </summary>
		protected RaveConnectPluginBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up by the base-class path of the
		/// public constructor on its first run and then reused by later constructions.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/constructor[@name='RaveConnectPluginBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RaveConnectPluginBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor has already bound this wrapper to a Java
			// object, as happens when Java itself created the instance; making a second Java
			// object would tie the C# object to the wrong peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs a Java object of its own peer type rather than of this base
				// class, so that Java calls to the members it overrides reach the subclass;
				// StartCreateInstance takes the .NET type, finds that peer class and selects its
				// ()V constructor.
				if (GetType () != typeof (RaveConnectPluginBase)) {
					// TransferLocalRef lets the wrapper adopt the local reference returned by the
					// allocation and manage it from then on, so this code never deletes it itself.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [] { }),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and construction are split in two: SetHandle registers the new
					// object first and the Java constructor only runs here, so a Java constructor
					// that calls an overridden member already finds this C# object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Path for an instance whose type is exactly this class; id_ctor is filled the
				// first time this path runs and reused afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the constructor named by id_ctor on the object allocated above, after
				// SetHandle has registered it, in the same two-step order as the subclass path.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate built by GetGetCurrentTokenHandler; null until the native callback for
		/// getCurrentToken is first asked for, then kept and returned on each later request.
		/// </summary>
		static Delegate cb_getCurrentToken;
#pragma warning disable 1591

		/// <summary>
		/// Reads the token string from the Java object; a subclass may override this property, and
		/// Java callers then reach the override through n_GetCurrentToken.
		/// </summary>
		public virtual unsafe string CurrentToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getCurrentToken' and count(parameter)=0]"
			[Register ("getCurrentToken", "()Ljava/lang/String;", "GetGetCurrentTokenHandler")]
			get {
				// The method ID is resolved once against class_ref and stored in a static field,
				// so all instances share it and later reads skip the lookup.
				if (id_getCurrentToken == IntPtr.Zero)
					id_getCurrentToken = JNIEnv.GetMethodID (class_ref, "getCurrentToken", "()Ljava/lang/String;");
				try {

					// Dispatch choice traced through: for an object whose type is exactly this
					// class the ordinary virtual call is made; for a C# subclass MyPlugin,
					// GetType() is MyPlugin, so the Java base implementation is called
					// non-virtually. That keeps an override that calls base.CurrentToken from
					// being routed by Java back into the same override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentToken), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Cached method ID for getCurrentToken; zero until CurrentToken is first read.
		/// </summary>
		static IntPtr id_getCurrentToken;
		static Delegate cb_getCurrentUid;
#pragma warning disable 1591

		/// <summary>
		/// Same lookup-and-dispatch pattern as CurrentToken, returning the string from the Java
		/// getCurrentUid method; GetString turns the Java string into a .NET string, releases the
		/// returned local reference, and gives null when Java returns null.
		/// </summary>
		public virtual unsafe string CurrentUid {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getCurrentUid' and count(parameter)=0]"
			[Register ("getCurrentUid", "()Ljava/lang/String;", "GetGetCurrentUidHandler")]
			get {
				if (id_getCurrentUid == IntPtr.Zero)
					id_getCurrentUid = JNIEnv.GetMethodID (class_ref, "getCurrentUid", "()Ljava/lang/String;");
				try {

					// In the non-virtual branch the method ID is looked up afresh against
					// ThresholdClass on every read instead of being taken from id_getCurrentUid.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentUid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentUid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getCurrentUid;
		static Delegate cb_getFriendsSyncState;
#pragma warning disable 1591

		/// <summary>
		/// Returns the Java state object wrapped as RaveConnectPluginRaveFriendsSyncState;
		/// GetObject with TransferLocalRef takes over the returned local reference, and a null Java
		/// result comes back as null.
		/// </summary>
		public virtual unsafe RaveConnectPluginRaveFriendsSyncState FriendsSyncState {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getFriendsSyncState' and count(parameter)=0]"
			[Register ("getFriendsSyncState", "()Lco/ravesocial/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;", "GetGetFriendsSyncStateHandler")]
			get {
				if (id_getFriendsSyncState == IntPtr.Zero)
					id_getFriendsSyncState = JNIEnv.GetMethodID (class_ref, "getFriendsSyncState", "()Lco/ravesocial/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;");
				try {

					// For a subclass instance the Java base implementation answers, so a C#
					// override that calls base gets the value the Java object itself holds.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState> (JNIEnv.CallObjectMethod  (Handle, id_getFriendsSyncState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFriendsSyncState", "()Lco/ravesocial/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getFriendsSyncState;
		static Delegate cb_hasMigratableTokenData;
#pragma warning disable 1591

		/// <summary>
		/// The result is a Java boolean returned as a primitive, so unlike the string and object
		/// getters there is no reference to convert or release.
		/// </summary>
		public virtual unsafe bool HasMigratableTokenData {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='hasMigratableTokenData' and count(parameter)=0]"
			[Register ("hasMigratableTokenData", "()Z", "GetHasMigratableTokenDataHandler")]
			get {
				if (id_hasMigratableTokenData == IntPtr.Zero)
					id_hasMigratableTokenData = JNIEnv.GetMethodID (class_ref, "hasMigratableTokenData", "()Z");
				try {

					// Example: a subclass that overrides this property and returns
					// base.HasMigratableTokenData reaches the else branch, which asks the Java
					// base method directly instead of the Java override that would call back into
					// C#.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasMigratableTokenData);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMigratableTokenData", "()Z"));
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_hasMigratableTokenData;
		static Delegate cb_isServiceAvailable;
#pragma warning disable 1591

		/// <summary>
		/// Queries the Java object on each read; nothing is kept on the C# side, so two reads can
		/// differ if the Java state changes in between.
		/// </summary>
		public virtual unsafe bool IsServiceAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='isServiceAvailable' and count(parameter)=0]"
			[Register ("isServiceAvailable", "()Z", "GetIsServiceAvailableHandler")]
			get {
				if (id_isServiceAvailable == IntPtr.Zero)
					id_isServiceAvailable = JNIEnv.GetMethodID (class_ref, "isServiceAvailable", "()Z");
				try {

					// Same dispatch rule as the getters above: a virtual Java call for this exact
					// class, a non-virtual call to the base Java method for any C# subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isServiceAvailable);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isServiceAvailable", "()Z"));
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_isServiceAvailable;
		static Delegate cb_getLastFriendsSyncDate;
#pragma warning disable 1591

		/// <summary>
		/// Returns the Java date as a Java.Util.Date wrapper rather than a .NET DateTime, so
		/// callers convert it themselves; a null Java result comes back as null.
		/// </summary>
		public virtual unsafe global::Java.Util.Date LastFriendsSyncDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getLastFriendsSyncDate' and count(parameter)=0]"
			[Register ("getLastFriendsSyncDate", "()Ljava/util/Date;", "GetGetLastFriendsSyncDateHandler")]
			get {
				if (id_getLastFriendsSyncDate == IntPtr.Zero)
					id_getLastFriendsSyncDate = JNIEnv.GetMethodID (class_ref, "getLastFriendsSyncDate", "()Ljava/util/Date;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getLastFriendsSyncDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastFriendsSyncDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getLastFriendsSyncDate;
		static Delegate cb_getLastKnownReadiness;
#pragma warning disable 1591

		/// <summary>
		/// Another boolean read straight from the Java object on each access, with the same choice
		/// between virtual and non-virtual calls.
		/// </summary>
		public virtual unsafe bool LastKnownReadiness {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getLastKnownReadiness' and count(parameter)=0]"
			[Register ("getLastKnownReadiness", "()Z", "GetGetLastKnownReadinessHandler")]
			get {
				if (id_getLastKnownReadiness == IntPtr.Zero)
					id_getLastKnownReadiness = JNIEnv.GetMethodID (class_ref, "getLastKnownReadiness", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getLastKnownReadiness);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastKnownReadiness", "()Z"));
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getLastKnownReadiness;
		static Delegate cb_getRaveAuthDictionary;
#pragma warning disable 1591

		/// <summary>
		/// The returned Java Map is wrapped by JavaDictionary&lt;string, object&gt;.FromJniHandle
		/// as an IDictionary, taking over the local reference; values arrive typed as object, so
		/// callers cast each entry to the type they expect.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, object> RaveAuthDictionary {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getRaveAuthDictionary' and count(parameter)=0]"
			[Register ("getRaveAuthDictionary", "()Ljava/util/Map;", "GetGetRaveAuthDictionaryHandler")]
			get {
				if (id_getRaveAuthDictionary == IntPtr.Zero)
					id_getRaveAuthDictionary = JNIEnv.GetMethodID (class_ref, "getRaveAuthDictionary", "()Ljava/util/Map;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRaveAuthDictionary), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaveAuthDictionary", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getRaveAuthDictionary;
		static Delegate cb_getRaveAuthKey;
#pragma warning disable 1591

		/// <summary>
		/// String read with the same pattern as CurrentToken: ID cached on first use, virtual or
		/// non-virtual call chosen by type, result converted by GetString.
		/// </summary>
		public virtual unsafe string RaveAuthKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getRaveAuthKey' and count(parameter)=0]"
			[Register ("getRaveAuthKey", "()Ljava/lang/String;", "GetGetRaveAuthKeyHandler")]
			get {
				if (id_getRaveAuthKey == IntPtr.Zero)
					id_getRaveAuthKey = JNIEnv.GetMethodID (class_ref, "getRaveAuthKey", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRaveAuthKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRaveAuthKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getRaveAuthKey;
		static Delegate cb_getShareInstallId;
#pragma warning disable 1591

		/// <summary>
		/// Reads a string from Java getShareInstallId; null from Java gives null here.
		/// </summary>
		public virtual unsafe string ShareInstallId {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getShareInstallId' and count(parameter)=0]"
			[Register ("getShareInstallId", "()Ljava/lang/String;", "GetGetShareInstallIdHandler")]
			get {
				if (id_getShareInstallId == IntPtr.Zero)
					id_getShareInstallId = JNIEnv.GetMethodID (class_ref, "getShareInstallId", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getShareInstallId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareInstallId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getShareInstallId;
		static Delegate cb_getThirdPartySource;
#pragma warning disable 1591

		/// <summary>
		/// Reads a string from Java getThirdPartySource with the same caching and dispatch as the
		/// other string getters.
		/// </summary>
		public virtual unsafe string ThirdPartySource {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getThirdPartySource' and count(parameter)=0]"
			[Register ("getThirdPartySource", "()Ljava/lang/String;", "GetGetThirdPartySourceHandler")]
			get {
				if (id_getThirdPartySource == IntPtr.Zero)
					id_getThirdPartySource = JNIEnv.GetMethodID (class_ref, "getThirdPartySource", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getThirdPartySource), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThirdPartySource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		static IntPtr id_getThirdPartySource;
		/// <summary>
		/// Each cb_ field in this block holds the delegate that its GetXHandler method builds for
		/// the Java-to-C# direction, and each id_ field the JNI method ID that its C# wrapper looks
		/// up; all start as null or zero and are filled on first use.
		/// </summary>
		static Delegate cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_cacheToken_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_cacheToken_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_;
		static IntPtr id_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_;
		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		static Delegate cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		static IntPtr id_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		static Delegate cb_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		static IntPtr id_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		static Delegate cb_getCachedToken_Ljava_lang_String_;
		static IntPtr id_getCachedToken_Ljava_lang_String_;
		static Delegate cb_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_;
		static IntPtr id_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_;
		static Delegate cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		static IntPtr id_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		static Delegate cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_initialize_Landroid_content_Context_;
		static IntPtr id_initialize_Landroid_content_Context_;
		/// <summary>
		/// Delegate for the logOut callback, filled by GetLogOutHandler.
		/// </summary>
		static Delegate cb_logOut;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='logOut' and count(parameter)=0]"
		[Register ("logOut", "()V", "GetLogOutHandler")]
		public virtual unsafe void LogOut ()
		{
			// The ID for logOut is looked up once and shared by every instance.
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetMethodID (class_ref, "logOut", "()V");
			try {
				// Void call with no arguments, so no references are created; the type check sends
				// subclass calls to the Java base implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logOut);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOut", "()V"));
			} finally {
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Cached method ID used by LogOut.
		/// </summary>
		static IntPtr id_logOut;
		/// <summary>
		/// More static slots of the same kind, one cb_ and one id_ per Java method, each empty
		/// until that member is first used from Java or C#.
		/// </summary>
		static Delegate cb_mapConnectResponse_Lorg_json_JSONObject_;
		static IntPtr id_mapConnectResponse_Lorg_json_JSONObject_;
		static Delegate cb_migrateV2TokenStorage_Ljava_lang_String_;
		static IntPtr id_migrateV2TokenStorage_Ljava_lang_String_;
		static Delegate cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
		static IntPtr id_onActivityResult_IILandroid_content_Intent_;
		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
		static IntPtr id_onSaveInstanceState_Landroid_os_Bundle_;
		static Delegate cb_onStart_Landroid_app_Activity_;
		static IntPtr id_onStart_Landroid_app_Activity_;
		static Delegate cb_onStop;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			// The onStop method ID is cached in id_onStop on the first call.
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			try {
				// For an instance of exactly this class the virtual Java onStop runs; for a
				// subclass, the Java base version runs directly, so base.OnStop() in an override
				// does not call back into that override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
			} finally {
			}
		}

#pragma warning restore 1591

		static IntPtr id_onStop;
		static Delegate cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Delegate for the saveLastFriendsSyncDate callback, filled by
		/// GetSaveLastFriendsSyncDateHandler.
		/// </summary>
		static Delegate cb_saveLastFriendsSyncDate;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='saveLastFriendsSyncDate' and count(parameter)=0]"
		[Register ("saveLastFriendsSyncDate", "()V", "GetSaveLastFriendsSyncDateHandler")]
		protected virtual unsafe void SaveLastFriendsSyncDate ()
		{
			// The method is protected, so from C# only subclasses call it; Java still reaches an
			// override through n_SaveLastFriendsSyncDate.
			if (id_saveLastFriendsSyncDate == IntPtr.Zero)
				id_saveLastFriendsSyncDate = JNIEnv.GetMethodID (class_ref, "saveLastFriendsSyncDate", "()V");
			try {
				// Void call with the same virtual or non-virtual choice as LogOut and OnStop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveLastFriendsSyncDate);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveLastFriendsSyncDate", "()V"));
			} finally {
			}
		}

#pragma warning restore 1591

		static IntPtr id_saveLastFriendsSyncDate;
		/// <summary>
		/// Static slots for the setter, share and start-activity members below, filled on first
		/// use.
		/// </summary>
		static Delegate cb_setAchievementKeyMap_Ljava_util_Map_;
		static IntPtr id_setAchievementKeyMap_Ljava_util_Map_;
		static Delegate cb_setFriendsSyncEnabled_Z;
		static IntPtr id_setFriendsSyncEnabled_Z;
		static Delegate cb_setLeaderboardKeyMap_Ljava_util_Map_;
		static IntPtr id_setLeaderboardKeyMap_Ljava_util_Map_;
		static Delegate cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_;
		static IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_;
		static Delegate cb_startActivityForResult_Landroid_content_Intent_I;
		static IntPtr id_startActivityForResult_Landroid_content_Intent_I;
		static Delegate cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;
		static IntPtr id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;
		/// <summary>
		/// Delegate for the supportsExternalContacts callback, built by
		/// GetSupportsExternalContactsHandler.
		/// </summary>
		static Delegate cb_supportsExternalContacts;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='supportsExternalContacts' and count(parameter)=0]"
		[Register ("supportsExternalContacts", "()Z", "GetSupportsExternalContactsHandler")]
		public virtual unsafe bool SupportsExternalContacts ()
		{
			// Capability query: the boolean comes straight from the Java method with no
			// conversion, and the ID is cached after the first call.
			if (id_supportsExternalContacts == IntPtr.Zero)
				id_supportsExternalContacts = JNIEnv.GetMethodID (class_ref, "supportsExternalContacts", "()Z");
			try {
				// A subclass that overrides this and calls base gets the Java base answer through
				// the non-virtual branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportsExternalContacts);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsExternalContacts", "()Z"));
			} finally {
			}
		}

#pragma warning restore 1591

		static IntPtr id_supportsExternalContacts;
		static Delegate cb_supportsPost;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='supportsPost' and count(parameter)=0]"
		[Register ("supportsPost", "()Z", "GetSupportsPostHandler")]
		public virtual unsafe bool SupportsPost ()
		{
			// Boolean capability query with the same ID caching and dispatch rule as
			// SupportsExternalContacts.
			if (id_supportsPost == IntPtr.Zero)
				id_supportsPost = JNIEnv.GetMethodID (class_ref, "supportsPost", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportsPost);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsPost", "()Z"));
			} finally {
			}
		}

#pragma warning restore 1591

		static IntPtr id_supportsPost;
		static Delegate cb_supportsShare;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='supportsShare' and count(parameter)=0]"
		[Register ("supportsShare", "()Z", "GetSupportsShareHandler")]
		public virtual unsafe bool SupportsShare ()
		{
			// Same pattern: ID cached once, virtual call for this exact class, non-virtual call to
			// the Java base method for subclasses.
			if (id_supportsShare == IntPtr.Zero)
				id_supportsShare = JNIEnv.GetMethodID (class_ref, "supportsShare", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportsShare);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsShare", "()Z"));
			} finally {
			}
		}

#pragma warning restore 1591

		static IntPtr id_supportsShare;
		static Delegate cb_supportsShareInstalled;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='supportsShareInstalled' and count(parameter)=0]"
		[Register ("supportsShareInstalled", "()Z", "GetSupportsShareInstalledHandler")]
		public virtual unsafe bool SupportsShareInstalled ()
		{
			// Boolean query to the Java supportsShareInstalled method; no references are created,
			// so there is nothing to free.
			if (id_supportsShareInstalled == IntPtr.Zero)
				id_supportsShareInstalled = JNIEnv.GetMethodID (class_ref, "supportsShareInstalled", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportsShareInstalled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsShareInstalled", "()Z"));
			} finally {
			}
		}

#pragma warning restore 1591

		static IntPtr id_supportsShareInstalled;
		static Delegate cb_supportsTokenMigration;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='supportsTokenMigration' and count(parameter)=0]"
		[Register ("supportsTokenMigration", "()Z", "GetSupportsTokenMigrationHandler")]
		public virtual unsafe bool SupportsTokenMigration ()
		{
			// Boolean query to Java supportsTokenMigration, following the same caching and
			// dispatch steps as the other Supports members.
			if (id_supportsTokenMigration == IntPtr.Zero)
				id_supportsTokenMigration = JNIEnv.GetMethodID (class_ref, "supportsTokenMigration", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportsTokenMigration);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsTokenMigration", "()Z"));
			} finally {
			}
		}

#pragma warning restore 1591

		static IntPtr id_supportsTokenMigration;
		static Delegate cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate cb_useTokenForRaveUpgrade_Ljava_lang_String_;
		static IntPtr id_useTokenForRaveUpgrade_Ljava_lang_String_;
		static Delegate cb_versionToInt_Ljava_lang_String_;
		static IntPtr id_versionToInt_Ljava_lang_String_;
		/// <summary>
		/// Delegates for the two abstract members; Java reaches a subclass's DisplayName and
		/// KeyName only through these and the n_ methods below.
		/// </summary>
		static Delegate cb_getDisplayName;
		static Delegate cb_getKeyName;
#pragma warning disable 1591

		/// <summary>
		/// Abstract, so no Java call is made from here; each concrete subclass supplies the value,
		/// and Java reads it through n_GetDisplayName.
		/// </summary>
		public abstract string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get;
		}

		/// <summary>
		/// Abstract like DisplayName; a subclass must return it, and Java reads it through
		/// n_GetKeyName.
		/// </summary>
		public abstract string KeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.connect']/class[@name='RaveConnectPluginBase']/method[@name='getKeyName' and count(parameter)=0]"
			[Register ("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler")]
			get;
		}
#pragma warning restore 1591

		/// <summary>
		/// Named in the Register attribute on the CurrentToken getter, so the runtime calls it when
		/// it binds Java getCurrentToken to managed code. JNINativeWrapper.CreateDelegate wraps
		/// n_GetCurrentToken so a managed exception is handled at the JNI boundary, and the static
		/// field keeps the delegate reachable and returns the same one on later requests.
		/// </summary>
		static Delegate GetGetCurrentTokenHandler ()
		{
			if (cb_getCurrentToken == null)
				cb_getCurrentToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentToken);
			return cb_getCurrentToken;
		}

		/// <summary>
		/// native__this belongs to the calling Java frame, so DoNotTransfer tells GetObject to
		/// leave it alone and just return the C# object registered for it; reading CurrentToken
		/// then goes through virtual dispatch to any override, and NewString hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetCurrentToken (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentToken);
		}

		/// <summary>
		/// Builds the getCurrentUid delegate once and returns the stored one afterwards.
		/// </summary>
		static Delegate GetGetCurrentUidHandler ()
		{
			if (cb_getCurrentUid == null)
				cb_getCurrentUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUid);
			return cb_getCurrentUid;
		}

		/// <summary>
		/// Looks up the C# object for the Java caller, reads CurrentUid through virtual dispatch
		/// and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetCurrentUid (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentUid);
		}

		/// <summary>
		/// Builds the getFriendsSyncState delegate once; the Func signature, two pointers in and
		/// one pointer out, matches a JNI method that returns an object.
		/// </summary>
		static Delegate GetGetFriendsSyncStateHandler ()
		{
			if (cb_getFriendsSyncState == null)
				cb_getFriendsSyncState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendsSyncState);
			return cb_getFriendsSyncState;
		}

		/// <summary>
		/// ToLocalJniHandle turns the returned wrapper into a local reference that Java receives as
		/// the method result.
		/// </summary>
		static IntPtr n_GetFriendsSyncState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FriendsSyncState);
		}

		/// <summary>
		/// Builds the hasMigratableTokenData delegate; its bool return matches the Java boolean
		/// result.
		/// </summary>
		static Delegate GetHasMigratableTokenDataHandler ()
		{
			if (cb_hasMigratableTokenData == null)
				cb_hasMigratableTokenData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMigratableTokenData);
			return cb_hasMigratableTokenData;
		}

		/// <summary>
		/// The boolean from the C# property goes back to Java directly, with no reference to
		/// create.
		/// </summary>
		static bool n_HasMigratableTokenData (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HasMigratableTokenData;
		}

		/// <summary>
		/// Builds the isServiceAvailable delegate once and keeps it in cb_isServiceAvailable.
		/// </summary>
		static Delegate GetIsServiceAvailableHandler ()
		{
			if (cb_isServiceAvailable == null)
				cb_isServiceAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsServiceAvailable);
			return cb_isServiceAvailable;
		}

		/// <summary>
		/// Java asks for isServiceAvailable; the answer comes from the C# property, so an override
		/// in a subclass decides it.
		/// </summary>
		static bool n_IsServiceAvailable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsServiceAvailable;
		}

		/// <summary>
		/// Builds the getLastFriendsSyncDate delegate once.
		/// </summary>
		static Delegate GetGetLastFriendsSyncDateHandler ()
		{
			if (cb_getLastFriendsSyncDate == null)
				cb_getLastFriendsSyncDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastFriendsSyncDate);
			return cb_getLastFriendsSyncDate;
		}

		/// <summary>
		/// Returns the Date wrapper from the C# property to Java as a local reference.
		/// </summary>
		static IntPtr n_GetLastFriendsSyncDate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastFriendsSyncDate);
		}

		/// <summary>
		/// Builds the getLastKnownReadiness delegate once.
		/// </summary>
		static Delegate GetGetLastKnownReadinessHandler ()
		{
			if (cb_getLastKnownReadiness == null)
				cb_getLastKnownReadiness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLastKnownReadiness);
			return cb_getLastKnownReadiness;
		}

		/// <summary>
		/// Passes the boolean from the C# LastKnownReadiness property straight back to Java.
		/// </summary>
		static bool n_GetLastKnownReadiness (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastKnownReadiness;
		}

		/// <summary>
		/// Builds the getRaveAuthDictionary delegate once.
		/// </summary>
		static Delegate GetGetRaveAuthDictionaryHandler ()
		{
			if (cb_getRaveAuthDictionary == null)
				cb_getRaveAuthDictionary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveAuthDictionary);
			return cb_getRaveAuthDictionary;
		}

		/// <summary>
		/// JavaDictionary.ToLocalJniHandle turns whatever IDictionary the C# property returns into
		/// a Java Map local reference for the caller.
		/// </summary>
		static IntPtr n_GetRaveAuthDictionary (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RaveAuthDictionary);
		}

		/// <summary>
		/// Builds the getRaveAuthKey delegate once.
		/// </summary>
		static Delegate GetGetRaveAuthKeyHandler ()
		{
			if (cb_getRaveAuthKey == null)
				cb_getRaveAuthKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRaveAuthKey);
			return cb_getRaveAuthKey;
		}

		/// <summary>
		/// Reads RaveAuthKey from the C# object and hands Java a new string reference.
		/// </summary>
		static IntPtr n_GetRaveAuthKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RaveAuthKey);
		}

		/// <summary>
		/// Builds the getShareInstallId delegate once.
		/// </summary>
		static Delegate GetGetShareInstallIdHandler ()
		{
			if (cb_getShareInstallId == null)
				cb_getShareInstallId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareInstallId);
			return cb_getShareInstallId;
		}

		/// <summary>
		/// Reads ShareInstallId through virtual dispatch and returns it as a Java string.
		/// </summary>
		static IntPtr n_GetShareInstallId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShareInstallId);
		}

		/// <summary>
		/// Builds the getThirdPartySource delegate once.
		/// </summary>
		static Delegate GetGetThirdPartySourceHandler ()
		{
			if (cb_getThirdPartySource == null)
				cb_getThirdPartySource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartySource);
			return cb_getThirdPartySource;
		}

		/// <summary>
		/// Reads ThirdPartySource from the C# object and returns it as a Java string.
		/// </summary>
		static IntPtr n_GetThirdPartySource (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ThirdPartySource);
		}

		/// <summary>
		/// Builds the attemptTokenMigration delegate; Action rather than Func because the Java
		/// method returns nothing.
		/// </summary>
		static Delegate GetAttemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_attemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry from Java: rebuilds the C# object and the listener from their JNI handles, both
		/// with DoNotTransfer since the caller owns them, and calls AttemptTokenMigration.
		/// </summary>
		static void n_AttemptTokenMigration_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AttemptTokenMigration (p0);
		}

		/// <summary>
		/// Named in the Register attribute on CacheToken, so the runtime uses it to bind Java
		/// cacheToken to managed code; the delegate is built once.
		/// </summary>
		static Delegate GetCacheToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_cacheToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_cacheToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CacheToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_cacheToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings to .NET strings without taking ownership of the caller's
		/// references, then calls CacheToken through virtual dispatch so a subclass override runs.
		/// </summary>
		static void n_CacheToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CacheToken (p0, p1);
		}

		/// <summary>
		/// Stores a token pair on the Java object; unlike the parameterless members above it always
		/// makes a virtual Java call, with no type check.
		/// </summary>
		[Register ("cacheToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCacheToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CacheToken (string p0, string p1)
		{
			if (id_cacheToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cacheToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString makes a local reference that must be freed, which the finally block
			// below does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_cacheToken_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Freeing in finally releases both references even if the Java call throws, so
				// repeated calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Named in the Register attribute of the first CallSafely overload; the Action signature
		/// carries a bool between the pointers, matching the Z in the JNI signature.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Rebuilds the string, the readiness listener and the exception from their handles; the
		/// bool arrives as a primitive and is passed on as it is.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}

		/// <summary>
		/// First of four CallSafely overloads; the JNI signature in this attribute and in
		/// GetMethodID is what tells them apart on the Java side.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;ZLco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, bool p1, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			if (id_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;ZLco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;Lco/ravesocial/sdk/RaveException;)V");
			// Only the string needs a new reference; the listener and exception already wrap Java
			// objects, so JValue passes their existing handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_ZLco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				// Frees the string reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds the delegate for the three-argument CallSafely overload once.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Converts the string, completion listener and exception, then calls the matching C#
		/// overload.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2);
		}

		/// <summary>
		/// Three-argument CallSafely overload; the signature string selects the Java method taking
		/// a completion listener.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;Lco/ravesocial/sdk/RaveException;)V");
			// The string argument becomes a local reference that lives only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds the delegate for the CallSafely overload that takes a contacts listener and a
		/// list.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// JavaList&lt;IRaveContact&gt;.FromJniHandle wraps the Java list as an IList without
		/// taking over the caller's reference; the other arguments are converted as in the other
		/// overloads.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> p2 = global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}

		/// <summary>
		/// CallSafely overload taking a contacts listener and a list of contacts.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p1, global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle turns the .NET list into a Java list reference for the call; it is
			// freed next to the string reference in the finally block.
			IntPtr native_p2 = global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Both local references made above are released here, even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Builds the delegate for the CallSafely overload that takes a users listener and a list
		/// of users.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Same conversion steps as the contacts overload, with IRaveUser as the list element type.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveUser> p2 = global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveUser>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}

		/// <summary>
		/// CallSafely overload for a users listener and list; it differs from the contacts overload
		/// only in the listener and element types, which the JNI signature records.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1, global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveUser> p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The users list becomes a Java list local reference, released after the call.
			IntPtr native_p2 = global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveUser>.ToLocalJniHandle (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Builds the checkReadiness delegate once.
		/// </summary>
		static Delegate GetCheckReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler ()
		{
			if (cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == null)
				cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_);
			return cb_checkReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		}

		/// <summary>
		/// Rebuilds the readiness listener from its handle and calls CheckReadiness on the C#
		/// object.
		/// </summary>
		static void n_CheckReadiness_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckReadiness (p0);
		}

		/// <summary>
		/// Builds the checkSDKVersion delegate for three string arguments.
		/// </summary>
		static Delegate GetCheckSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three Java strings is converted to a .NET string without taking ownership;
		/// the caller's references stay valid.
		/// </summary>
		static void n_CheckSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CheckSDKVersion (p0, p1, p2);
		}

		/// <summary>
		/// Sends three strings to Java checkSDKVersion; each one gets its own local reference for
		/// the call.
		/// </summary>
		[Register ("checkSDKVersion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCheckSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckSDKVersion (string p0, string p1, string p2)
		{
			if (id_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkSDKVersion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_checkSDKVersion_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// All three string references are freed in the finally block, so none leaks when
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Builds the fetchExternalContacts delegate once.
		/// </summary>
		static Delegate GetFetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_Handler ()
		{
			if (cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ == null)
				cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_);
			return cb_fetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;
		}

		/// <summary>
		/// Rebuilds the contacts listener and passes it to FetchExternalContacts on the C# object.
		/// </summary>
		static void n_FetchExternalContacts_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchExternalContacts (p0);
		}

		/// <summary>
		/// Named in the Register attribute on GetCachedToken; the Func has three pointers in and
		/// one out because the Java method takes and returns a string.
		/// </summary>
		static Delegate GetGetCachedToken_Ljava_lang_String_Handler ()
		{
			if (cb_getCachedToken_Ljava_lang_String_ == null)
				cb_getCachedToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCachedToken_Ljava_lang_String_);
			return cb_getCachedToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the key string, asks the C# method for the cached token and returns it to Java
		/// as a new string reference.
		/// </summary>
		static IntPtr n_GetCachedToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCachedToken (p0));
			return __ret;
		}

		/// <summary>
		/// Asks the Java object for a cached token by key and returns it as a .NET string, or null
		/// if Java returns null.
		/// </summary>
		[Register ("getCachedToken", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCachedToken_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCachedToken (string p0)
		{
			if (id_getCachedToken_Ljava_lang_String_ == IntPtr.Zero)
				id_getCachedToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCachedToken", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The return expression is evaluated before the finally block runs, so the result
				// is fully turned into a .NET string before native_p0 is freed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCachedToken_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Named in the Register attribute on GetConnectedId; the delegate is built once.
		/// </summary>
		static Delegate GetGetConnectedId_Lco_ravesocial_sdk_core_RaveUser_Handler ()
		{
			if (cb_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_ == null)
				cb_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectedId_Lco_ravesocial_sdk_core_RaveUser_);
			return cb_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_;
		}

		/// <summary>
		/// Rebuilds the user object from its handle, calls GetConnectedId and returns the string to
		/// Java.
		/// </summary>
		static IntPtr n_GetConnectedId_Lco_ravesocial_sdk_core_RaveUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetConnectedId (p0));
			return __ret;
		}

		/// <summary>
		/// Returns a string for the given user; the user object is passed by its existing handle,
		/// so no reference needs freeing.
		/// </summary>
		[Register ("getConnectedId", "(Lco/valmelia/sdk/core/RaveUser;)Ljava/lang/String;", "GetGetConnectedId_Lco_ravesocial_sdk_core_RaveUser_Handler")]
		public virtual unsafe string GetConnectedId (global::CO.Valmelia.Sdk.Core.IRaveUser p0)
		{
			if (id_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_ == IntPtr.Zero)
				id_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_ = JNIEnv.GetMethodID (class_ref, "getConnectedId", "(Lco/valmelia/sdk/core/RaveUser;)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectedId_Lco_ravesocial_sdk_core_RaveUser_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Builds the delegate for the getCurrentToken overload that takes a token type.
		/// </summary>
		static Delegate GetGetCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler ()
		{
			if (cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ == null)
				cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_);
			return cb_getCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		}

		/// <summary>
		/// Rebuilds the token type object from its handle and returns the C# GetCurrentToken result
		/// to Java as a string.
		/// </summary>
		static IntPtr n_GetCurrentToken_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCurrentToken (p0));
			return __ret;
		}

		/// <summary>
		/// Builds the getNewToken delegate once.
		/// </summary>
		static Delegate GetGetNewToken_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetNewToken_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_getNewToken_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Rebuilds the completion listener from its handle and calls GetNewToken on the C# object.
		/// </summary>
		static void n_GetNewToken_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetNewToken (p0);
		}

		/// <summary>
		/// Named in the Register attribute on Initialize; builds the delegate once.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_);
			return cb_initialize_Landroid_content_Context_;
		}

		/// <summary>
		/// Rebuilds the Android Context from its handle and calls Initialize, so a subclass
		/// override runs when Java calls initialize.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}

		/// <summary>
		/// Builds the logOut delegate; Action with only the two standard pointers because the Java
		/// method has no arguments and no result.
		/// </summary>
		static Delegate GetLogOutHandler ()
		{
			if (cb_logOut == null)
				cb_logOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOut);
			return cb_logOut;
		}

		/// <summary>
		/// Looks up the C# object and calls LogOut through virtual dispatch, reaching any subclass
		/// override.
		/// </summary>
		static void n_LogOut (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOut ();
		}

		/// <summary>
		/// Named in the Register attribute on MapConnectResponse; builds the delegate once.
		/// </summary>
		static Delegate GetMapConnectResponse_Lorg_json_JSONObject_Handler ()
		{
			if (cb_mapConnectResponse_Lorg_json_JSONObject_ == null)
				cb_mapConnectResponse_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MapConnectResponse_Lorg_json_JSONObject_);
			return cb_mapConnectResponse_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the incoming JSONObject, calls MapConnectResponse and returns the result to Java
		/// as a local reference.
		/// </summary>
		static IntPtr n_MapConnectResponse_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The cast to IJavaObject picks the ToLocalJniHandle overload for a Java-backed
			// object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) __this.MapConnectResponse (p0));
			return __ret;
		}

		/// <summary>
		/// Named in the Register attribute on MigrateV2TokenStorage; builds the delegate once.
		/// </summary>
		static Delegate GetMigrateV2TokenStorage_Ljava_lang_String_Handler ()
		{
			if (cb_migrateV2TokenStorage_Ljava_lang_String_ == null)
				cb_migrateV2TokenStorage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MigrateV2TokenStorage_Ljava_lang_String_);
			return cb_migrateV2TokenStorage_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and calls MigrateV2TokenStorage on the C# object.
		/// </summary>
		static void n_MigrateV2TokenStorage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MigrateV2TokenStorage (p0);
		}

		/// <summary>
		/// Passes one string to Java migrateV2TokenStorage; its local reference is freed in
		/// finally.
		/// </summary>
		[Register ("migrateV2TokenStorage", "(Ljava/lang/String;)V", "GetMigrateV2TokenStorage_Ljava_lang_String_Handler")]
		public virtual unsafe void MigrateV2TokenStorage (string p0)
		{
			if (id_migrateV2TokenStorage_Ljava_lang_String_ == IntPtr.Zero)
				id_migrateV2TokenStorage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "migrateV2TokenStorage", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_migrateV2TokenStorage_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds the mirrorSubmitScore delegate; the float in the Action signature matches the F
		/// in the JNI signature.
		/// </summary>
		static Delegate GetMirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_MirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_);
			return cb_mirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// The float score arrives as a primitive and is passed through unchanged; the string and
		/// listener are rebuilt from their handles.
		/// </summary>
		static void n_MirrorSubmitScore_Ljava_lang_String_FLco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.MirrorSubmitScore (p0, p1, p2);
		}

		/// <summary>
		/// Builds the mirrorUnlockAchievement delegate once.
		/// </summary>
		static Delegate GetMirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_mirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string and listener, then calls MirrorUnlockAchievement on the C# object.
		/// </summary>
		static void n_MirrorUnlockAchievement_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MirrorUnlockAchievement (p0, p1);
		}

		/// <summary>
		/// Named in the Register attribute on OnActivityResult; the Func returns bool because the
		/// Java method reports a boolean.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Both ints arrive as primitives; only the Intent needs rebuilding from its handle, and
		/// the C# result goes back to Java unchanged.
		/// </summary>
		static bool n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnActivityResult (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Named in the Register attribute on OnSaveInstanceState; builds the delegate once.
		/// </summary>
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Rebuilds the Bundle from its handle and passes it to OnSaveInstanceState.
		/// </summary>
		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (p0);
		}

		/// <summary>
		/// Named in the Register attribute on OnStart; builds the delegate once.
		/// </summary>
		static Delegate GetOnStart_Landroid_app_Activity_Handler ()
		{
			if (cb_onStart_Landroid_app_Activity_ == null)
				cb_onStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_app_Activity_);
			return cb_onStart_Landroid_app_Activity_;
		}

		/// <summary>
		/// Rebuilds the Activity from its handle and calls OnStart on the C# object.
		/// </summary>
		static void n_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}

		/// <summary>
		/// Builds the onStop delegate once.
		/// </summary>
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Calls OnStop through virtual dispatch, so a subclass override runs when Java calls
		/// onStop.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}

		/// <summary>
		/// Builds the post delegate for three strings and a listener.
		/// </summary>
		static Delegate GetPost_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the three strings and rebuilds the listener, then calls Post on the C# object.
		/// </summary>
		static void n_Post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Post (p0, p1, p2, p3);
		}

		/// <summary>
		/// Builds the saveLastFriendsSyncDate delegate once.
		/// </summary>
		static Delegate GetSaveLastFriendsSyncDateHandler ()
		{
			if (cb_saveLastFriendsSyncDate == null)
				cb_saveLastFriendsSyncDate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveLastFriendsSyncDate);
			return cb_saveLastFriendsSyncDate;
		}

		/// <summary>
		/// A static method of this class can call the protected SaveLastFriendsSyncDate, which lets
		/// Java reach a subclass override of it.
		/// </summary>
		static void n_SaveLastFriendsSyncDate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveLastFriendsSyncDate ();
		}

		/// <summary>
		/// Named in the Register attribute on SetAchievementKeyMap; builds the delegate once.
		/// </summary>
		static Delegate GetSetAchievementKeyMap_Ljava_util_Map_Handler ()
		{
			if (cb_setAchievementKeyMap_Ljava_util_Map_ == null)
				cb_setAchievementKeyMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAchievementKeyMap_Ljava_util_Map_);
			return cb_setAchievementKeyMap_Ljava_util_Map_;
		}

		/// <summary>
		/// JavaDictionary&lt;string, string&gt;.FromJniHandle wraps the Java Map as an IDictionary
		/// without taking over the caller's reference.
		/// </summary>
		static void n_SetAchievementKeyMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAchievementKeyMap (p0);
		}

		/// <summary>
		/// Named in the Register attribute on SetFriendsSyncEnabled; builds the delegate once.
		/// </summary>
		static Delegate GetSetFriendsSyncEnabled_ZHandler ()
		{
			if (cb_setFriendsSyncEnabled_Z == null)
				cb_setFriendsSyncEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFriendsSyncEnabled_Z);
			return cb_setFriendsSyncEnabled_Z;
		}

		/// <summary>
		/// The flag arrives as a primitive bool and is passed on unchanged.
		/// </summary>
		static void n_SetFriendsSyncEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFriendsSyncEnabled (p0);
		}

		/// <summary>
		/// Named in the Register attribute on SetLeaderboardKeyMap; builds the delegate once.
		/// </summary>
		static Delegate GetSetLeaderboardKeyMap_Ljava_util_Map_Handler ()
		{
			if (cb_setLeaderboardKeyMap_Ljava_util_Map_ == null)
				cb_setLeaderboardKeyMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeaderboardKeyMap_Ljava_util_Map_);
			return cb_setLeaderboardKeyMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java Map as an IDictionary of strings and calls SetLeaderboardKeyMap.
		/// </summary>
		static void n_SetLeaderboardKeyMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLeaderboardKeyMap (p0);
		}

		/// <summary>
		/// Builds the share delegate for a list, two strings and a listener.
		/// </summary>
		static Delegate GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_Handler ()
		{
			if (cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_ == null)
				cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_);
			return cb_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_;
		}

		/// <summary>
		/// Converts the list, strings and listener from their handles without taking ownership,
		/// then calls Share.
		/// </summary>
		static void n_Share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPluginShareRequestsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Share (p0, p1, p2, p3);
		}

		/// <summary>
		/// Named in the Register attribute on StartActivityForResult; builds the delegate once.
		/// </summary>
		static Delegate GetStartActivityForResult_Landroid_content_Intent_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_content_Intent_I == null)
				cb_startActivityForResult_Landroid_content_Intent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_StartActivityForResult_Landroid_content_Intent_I);
			return cb_startActivityForResult_Landroid_content_Intent_I;
		}

		/// <summary>
		/// Rebuilds the Intent and passes it together with the int, unchanged, to
		/// StartActivityForResult.
		/// </summary>
		static void n_StartActivityForResult_Landroid_content_Intent_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (p0, p1);
		}

		/// <summary>
		/// Named in the Register attribute on StartIntentSenderForResult; the Action has eight
		/// parameters, the two standard pointers plus the six Java arguments.
		/// </summary>
		static Delegate GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIIHandler ()
		{
			if (cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III == null)
				cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int>) n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III);
			return cb_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III;
		}

		/// <summary>
		/// Rebuilds the IntentSender and Intent from their handles; the four ints pass through as
		/// primitives in their original order.
		/// </summary>
		static void n_StartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, int p4, int p5)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IntentSender p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IntentSender> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartIntentSenderForResult (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Builds the supportsExternalContacts delegate once.
		/// </summary>
		static Delegate GetSupportsExternalContactsHandler ()
		{
			if (cb_supportsExternalContacts == null)
				cb_supportsExternalContacts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsExternalContacts);
			return cb_supportsExternalContacts;
		}

		/// <summary>
		/// Returns the C# SupportsExternalContacts answer to Java, so an override decides the
		/// capability.
		/// </summary>
		static bool n_SupportsExternalContacts (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsExternalContacts ();
		}

		/// <summary>
		/// Builds the supportsPost delegate once.
		/// </summary>
		static Delegate GetSupportsPostHandler ()
		{
			if (cb_supportsPost == null)
				cb_supportsPost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsPost);
			return cb_supportsPost;
		}

		/// <summary>
		/// Returns the C# SupportsPost result, reached through virtual dispatch.
		/// </summary>
		static bool n_SupportsPost (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsPost ();
		}

		/// <summary>
		/// Builds the supportsShare delegate once.
		/// </summary>
		static Delegate GetSupportsShareHandler ()
		{
			if (cb_supportsShare == null)
				cb_supportsShare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsShare);
			return cb_supportsShare;
		}

		/// <summary>
		/// Returns the C# SupportsShare result to Java.
		/// </summary>
		static bool n_SupportsShare (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsShare ();
		}

		/// <summary>
		/// Builds the supportsShareInstalled delegate once.
		/// </summary>
		static Delegate GetSupportsShareInstalledHandler ()
		{
			if (cb_supportsShareInstalled == null)
				cb_supportsShareInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsShareInstalled);
			return cb_supportsShareInstalled;
		}

		/// <summary>
		/// Returns the C# SupportsShareInstalled result to Java.
		/// </summary>
		static bool n_SupportsShareInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsShareInstalled ();
		}

		/// <summary>
		/// Builds the supportsTokenMigration delegate once.
		/// </summary>
		static Delegate GetSupportsTokenMigrationHandler ()
		{
			if (cb_supportsTokenMigration == null)
				cb_supportsTokenMigration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsTokenMigration);
			return cb_supportsTokenMigration;
		}

		/// <summary>
		/// Returns the C# SupportsTokenMigration result to Java.
		/// </summary>
		static bool n_SupportsTokenMigration (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsTokenMigration ();
		}

		/// <summary>
		/// Builds the syncFriends delegate once.
		/// </summary>
		static Delegate GetSyncFriends_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SyncFriends_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_syncFriends_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Rebuilds the completion listener and calls SyncFriends on the C# object.
		/// </summary>
		static void n_SyncFriends_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SyncFriends (p0);
		}

		/// <summary>
		/// Named in the Register attribute on UseTokenForRaveUpgrade; builds the delegate once.
		/// </summary>
		static Delegate GetUseTokenForRaveUpgrade_Ljava_lang_String_Handler ()
		{
			if (cb_useTokenForRaveUpgrade_Ljava_lang_String_ == null)
				cb_useTokenForRaveUpgrade_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UseTokenForRaveUpgrade_Ljava_lang_String_);
			return cb_useTokenForRaveUpgrade_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and calls UseTokenForRaveUpgrade through virtual dispatch.
		/// </summary>
		static void n_UseTokenForRaveUpgrade_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UseTokenForRaveUpgrade (p0);
		}

		static Delegate GetVersionToInt_Ljava_lang_String_Handler ()
		{
			if (cb_versionToInt_Ljava_lang_String_ == null)
				cb_versionToInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_VersionToInt_Ljava_lang_String_);
			return cb_versionToInt_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the version string and returns the int from the C# method to Java unchanged.
		/// </summary>
		static int n_VersionToInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginBase __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.VersionToInt (p0);
			return __ret;
		}

		/// <summary>
		/// Passes a version string to Java versionToInt and returns its int result directly.
		/// </summary>
		[Register ("versionToInt", "(Ljava/lang/String;)I", "GetVersionToInt_Ljava_lang_String_Handler")]
		public virtual unsafe int VersionToInt (string p0)
		{
			if (id_versionToInt_Ljava_lang_String_ == IntPtr.Zero)
				id_versionToInt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "versionToInt", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The int result is computed before the finally block frees native_p0, so freeing
				// the string does not affect the value returned.
				return JNIEnv.CallIntMethod (Handle, id_versionToInt_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Builds the getDisplayName delegate once; it is the only way Java reaches the abstract
		/// DisplayName.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Reads the subclass's DisplayName and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayName);
		}

		/// <summary>
		/// Builds the getKeyName delegate once.
		/// </summary>
		static Delegate GetGetKeyNameHandler ()
		{
			if (cb_getKeyName == null)
				cb_getKeyName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyName);
			return cb_getKeyName;
		}

		/// <summary>
		/// Reads the subclass's KeyName and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetKeyName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).KeyName);
		}


		/// <summary>
		/// Passes a token string to Java useTokenForRaveUpgrade; the string's local reference is
		/// released in finally after the call.
		/// </summary>
		[Register ("useTokenForRaveUpgrade", "(Ljava/lang/String;)V", "GetUseTokenForRaveUpgrade_Ljava_lang_String_Handler")]
		public virtual unsafe void UseTokenForRaveUpgrade (string p0)
		{
			if (id_useTokenForRaveUpgrade_Ljava_lang_String_ == IntPtr.Zero)
				id_useTokenForRaveUpgrade_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "useTokenForRaveUpgrade", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_useTokenForRaveUpgrade_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID used by SyncFriends, filled on its first call.
		/// </summary>
		static IntPtr id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Starts a friends sync on the Java object and passes the listener by its existing handle,
		/// so there is nothing to free afterwards.
		/// </summary>
		[Register ("syncFriends", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetSyncFriends_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void SyncFriends (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "syncFriends", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_syncFriends_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Forwards an IntentSender, an Intent and four ints to Java; each JValue keeps its
		/// argument's position in the JNI signature.
		/// </summary>
		[Register ("startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;III)V", "GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIIHandler")]
		public virtual unsafe void StartIntentSenderForResult (Android.Content.IntentSender p0, int p1, Android.Content.Intent p2, int p3, int p4, int p5)
		{
			if (id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III == IntPtr.Zero)
				id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III = JNIEnv.GetMethodID (class_ref, "startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;III)V");
			// The object arguments go by their existing handles and the ints by value, so no local
			// references are created here.
			JNIEnv.CallVoidMethod (Handle, id_startIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_III, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		/// <summary>
		/// Forwards an Intent and an int to Java startActivityForResult; the method ID is cached on
		/// first use.
		/// </summary>
		[Register ("startActivityForResult", "(Landroid/content/Intent;I)V", "GetStartActivityForResult_Landroid_content_Intent_IHandler")]
		public virtual unsafe void StartActivityForResult (Android.Content.Intent p0, int p1)
		{
			if (id_startActivityForResult_Landroid_content_Intent_I == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_I = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;I)V");
			JNIEnv.CallVoidMethod (Handle, id_startActivityForResult_Landroid_content_Intent_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Method ID used by Share, filled on its first call.
		/// </summary>
		static IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_;
		/// <summary>
		/// Sends a list of strings, two strings and a listener to Java share; the list and both
		/// strings each get a local reference for the call.
		/// </summary>
		[Register ("share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener;)V", "GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_Handler")]
		public virtual unsafe void Share (System.Collections.Generic.IList<string> p0, string p1, string p2, CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener p3)
		{
			if (id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_ == IntPtr.Zero)
				id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_ = JNIEnv.GetMethodID (class_ref, "share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener;)V");
			// JavaList<string>.ToLocalJniHandle builds a Java list reference from the .NET list;
			// it is freed with the string references below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Freeing all three references in finally stops them leaking even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Passes the flag to Java setFriendsSyncEnabled as a primitive, so no reference needs
		/// freeing.
		/// </summary>
		[Register ("setFriendsSyncEnabled", "(Z)V", "GetSetFriendsSyncEnabled_ZHandler")]
		public virtual unsafe void SetFriendsSyncEnabled (bool p0)
		{
			if (id_setFriendsSyncEnabled_Z == IntPtr.Zero)
				id_setFriendsSyncEnabled_Z = JNIEnv.GetMethodID (class_ref, "setFriendsSyncEnabled", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setFriendsSyncEnabled_Z, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by Post, filled on its first call.
		/// </summary>
		static IntPtr id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Sends three strings and a listener to Java post; each string gets its own local
		/// reference.
		/// </summary>
		[Register ("post", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPost_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void Post (string p0, string p1, string p2, CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			if (id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_post_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Releases the three string references after the call, even if it threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Forwards the Activity to Java onStart by its existing handle; the method ID is cached on
		/// first use.
		/// </summary>
		[Register ("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnStart (Android.App.Activity p0)
		{
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			JNIEnv.CallVoidMethod (Handle, id_onStart_Landroid_app_Activity_, new JValue (p0));
		}

		/// <summary>
		/// Forwards the Bundle to Java onSaveInstanceState by its existing handle.
		/// </summary>
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (Android.OS.Bundle p0)
		{
			if (id_onSaveInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onSaveInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "(Landroid/os/Bundle;)V");
			JNIEnv.CallVoidMethod (Handle, id_onSaveInstanceState_Landroid_os_Bundle_, new JValue (p0));
		}

		/// <summary>
		/// Forwards the two ints and the Intent to Java onActivityResult and returns its boolean
		/// answer directly.
		/// </summary>
		[Register ("onActivityResult", "(IILandroid/content/Intent;)Z", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe bool OnActivityResult (int p0, int p1, Android.Content.Intent p2)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_onActivityResult_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Method ID used by MirrorUnlockAchievement, filled on its first call.
		/// </summary>
		static IntPtr id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Sends a string and a listener to Java mirrorUnlockAchievement; only the string needs a
		/// local reference.
		/// </summary>
		[Register ("mirrorUnlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetMirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void MirrorUnlockAchievement (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "mirrorUnlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The string reference made here is freed in finally once the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_mirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID used by MirrorSubmitScore, filled on its first call.
		/// </summary>
		static IntPtr id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Sends a string, a float score and a listener to Java mirrorSubmitScore; the float
		/// travels by value.
		/// </summary>
		[Register ("mirrorSubmitScore", "(Ljava/lang/String;FLco/valmelia/sdk/RaveCompletionListener;)V", "GetMirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void MirrorSubmitScore (string p0, float p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "mirrorSubmitScore", "(Ljava/lang/String;FLco/valmelia/sdk/RaveCompletionListener;)V");
			// Only the string needs a local reference; it is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_mirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes a JSONObject to Java and wraps the returned state object as
		/// RaveConnectPluginConnectState.
		/// </summary>
		[Register ("mapConnectResponse", "(Lorg/json/JSONObject;)Lco/valmelia/sdk/connect/RaveConnectPlugin$ConnectState;", "GetMapConnectResponse_Lorg_json_JSONObject_Handler")]
		public virtual unsafe CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState MapConnectResponse (Org.Json.JSONObject p0)
		{
			if (id_mapConnectResponse_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_mapConnectResponse_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "mapConnectResponse", "(Lorg/json/JSONObject;)Lco/valmelia/sdk/connect/RaveConnectPlugin$ConnectState;");
			// GetObject with TransferLocalRef takes over the returned local reference; a null Java
			// result comes back as null.
			return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState> (JNIEnv.CallObjectMethod (Handle, id_mapConnectResponse_Lorg_json_JSONObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hands the Android Context to Java initialize by its existing handle; the method ID is
		/// cached on first use.
		/// </summary>
		[Register ("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler")]
		public virtual unsafe void Initialize (Android.Content.Context p0)
		{
			if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/content/Context;)V");
			JNIEnv.CallVoidMethod (Handle, id_initialize_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by GetNewToken, filled on its first call.
		/// </summary>
		static IntPtr id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Asks Java getNewToken to act, passing the listener by its existing handle; nothing is
		/// returned here.
		/// </summary>
		[Register ("getNewToken", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetGetNewToken_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void GetNewToken (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "getNewToken", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_getNewToken_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by the GetCurrentToken overload with a token type, filled on its first
		/// call.
		/// </summary>
		static IntPtr id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		/// <summary>
		/// Returns the Java token string for the given type; GetString converts it, releases the
		/// returned reference, and gives null for a null Java string.
		/// </summary>
		[Register ("getCurrentToken", "(Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;", "GetGetCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler")]
		public virtual unsafe string GetCurrentToken (CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p0)
		{
			if (id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == IntPtr.Zero)
				id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNIEnv.GetMethodID (class_ref, "getCurrentToken", "(Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID used by FetchExternalContacts, filled on its first call.
		/// </summary>
		static IntPtr id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_;
		/// <summary>
		/// Passes the contacts listener to Java fetchExternalContacts by its existing handle.
		/// </summary>
		[Register ("fetchExternalContacts", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler")]
		public virtual unsafe void FetchExternalContacts (CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p0)
		{
			if (id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ == IntPtr.Zero)
				id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_ = JNIEnv.GetMethodID (class_ref, "fetchExternalContacts", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_fetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by CheckReadiness, filled on its first call.
		/// </summary>
		static IntPtr id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		/// <summary>
		/// Passes the readiness listener to Java checkReadiness by its existing handle.
		/// </summary>
		[Register ("checkReadiness", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "GetCheckReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler")]
		public virtual unsafe void CheckReadiness (CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p0)
		{
			if (id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == IntPtr.Zero)
				id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNIEnv.GetMethodID (class_ref, "checkReadiness", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_checkReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID used by AttemptTokenMigration, filled on its first call.
		/// </summary>
		static IntPtr id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Passes the completion listener to Java attemptTokenMigration by its existing handle.
		/// </summary>
		[Register ("attemptTokenMigration", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAttemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AttemptTokenMigration (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "attemptTokenMigration", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_attemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Sends a string-to-string map to Java setLeaderboardKeyMap; the map is turned into a Java
		/// Map reference for the call.
		/// </summary>
		[Register ("setLeaderboardKeyMap", "(Ljava/util/Map;)V", "GetSetLeaderboardKeyMap_Ljava_util_Map_Handler")]
		public virtual unsafe void SetLeaderboardKeyMap (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setLeaderboardKeyMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setLeaderboardKeyMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setLeaderboardKeyMap", "(Ljava/util/Map;)V");
			// JavaDictionary<string, string>.ToLocalJniHandle builds the Java Map reference from
			// the .NET dictionary; it is freed in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setLeaderboardKeyMap_Ljava_util_Map_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sends a string-to-string map to Java setAchievementKeyMap with the same conversion as
		/// SetLeaderboardKeyMap.
		/// </summary>
		[Register ("setAchievementKeyMap", "(Ljava/util/Map;)V", "GetSetAchievementKeyMap_Ljava_util_Map_Handler")]
		public virtual unsafe void SetAchievementKeyMap (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setAchievementKeyMap_Ljava_util_Map_ == IntPtr.Zero)
				id_setAchievementKeyMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAchievementKeyMap", "(Ljava/util/Map;)V");
			// The Java Map reference made from the dictionary lives only for this call and is
			// released in finally, even if the call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setAchievementKeyMap_Ljava_util_Map_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
