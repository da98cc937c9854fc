/*
 * Gives C# code access to the Java class co/valmelia/sdk/ValmeLia over JNI. Static properties
 * either read the class's static fields or call its static getters, and static methods pass their
 * arguments to the matching static Java methods. Each member looks up its own field or method ID
 * through class_ref on first use and caches it in a static IntPtr, so later calls skip the lookup.
 * Managed strings and streams are turned into temporary local Java references that are released in
 * finally blocks. The Login event ties managed handlers to one Java login listener through
 * SetLoginListener.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Locations;
using Android.Graphics;
using Android.Database;
using Java.IO;
using Java.Lang;
using Java.Interop;
using Java.Util;


using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Sdk.Internal;
using CO.Valmelia.Sdk.Login;
using CO.Valmelia.Sdk.UI;

namespace CO.Valmelia.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ValmeLia", DoNotGenerateAcw=true)]
	public class ValmeLia : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by FindClass through class_ref; it stays zero until a member first needs the
		/// Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every member reaches Java through this property. FindClass with ref resolves the
				// class on the first call, stores the handle in java_class_handle, and returns
				// that stored handle on later calls, so the lookup runs once per process.
				return JNIEnv.FindClass ("co/valmelia/sdk/ValmeLia", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. This is how it tells an exact ValmeLia from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ValmeLia); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer decides
		/// whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected ValmeLia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor; zero means it has not been looked up yet,
		/// and the constructor below fills it in.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/constructor[@name='ValmeLia' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ValmeLia () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so
			// creating another would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is instantiated through its own Java peer, found from GetType.
			// This lets Java reach the subclass's overrides. Using class_ref here would create a
			// plain ValmeLia instead.
			if (GetType () != typeof (ValmeLia)) {
				// StartCreateInstance allocates the Java object, SetHandle binds it to this
				// wrapper, and FinishCreateInstance then runs the Java constructor. The managed
				// peer is therefore registered before any Java constructor code can call back into
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Without this call the allocated Java object would never have its constructor
				// run.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ID is looked up only for an exact ValmeLia; the subclass path above finds its
			// constructor from the type itself.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets SetHandle take over the local reference from
			// StartCreateInstance and release it, so nothing leaks on this path.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// A compile-time constant: reading Tag never crosses into Java, and Register only ties it
		/// to the Java field TAG.
		/// </summary>
		[Register ("TAG")]
		public const string Tag = "ValmeLia";

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='achievementsManager']"
		[Register ("achievementsManager")]
		public static CO.Valmelia.Sdk.Core.IRaveAchievementsManager AchievementsManager {
			// Each get reads the static Java field again and does not keep the value, so a field
			// the Java side replaces later shows its new value on the next read.
			get {
				if (achievementsManager_jfieldId == IntPtr.Zero)
					achievementsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "achievementsManager", "Lco/valmelia/sdk/core/RaveAchievementsManager;");
				// GetStaticObjectField returns a local reference. GetObject takes it over
				// (TransferLocalRef) and returns the managed wrapper for that object, or null when
				// the Java field holds null.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAchievementsManager> (JNIEnv.GetStaticObjectField (class_ref, achievementsManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached field ID. Two threads racing on the first read both store the same ID, so the
		/// unsynchronized check does no harm.
		/// </summary>
		static IntPtr achievementsManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='appDataKeysManager']"
		[Register ("appDataKeysManager")]
		public static CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager AppDataKeysManager {
			// Same lazy field-ID lookup as above. The signature string must match the Java field's
			// declared type, or GetStaticFieldID fails.
			get {
				if (appDataKeysManager_jfieldId == IntPtr.Zero)
					appDataKeysManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "appDataKeysManager", "Lco/valmelia/sdk/core/RaveAppDataKeysManager;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (JNIEnv.GetStaticObjectField (class_ref, appDataKeysManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr appDataKeysManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='authenticationManager']"
		[Register ("authenticationManager")]
		public static CO.Valmelia.Sdk.Core.IRaveAuthenticationManager AuthenticationManager {
			// The value comes straight from the Java static field on every get; nothing on the
			// managed side caches the manager object.
			get {
				if (authenticationManager_jfieldId == IntPtr.Zero)
					authenticationManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "authenticationManager", "Lco/valmelia/sdk/core/RaveAuthenticationManager;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (JNIEnv.GetStaticObjectField (class_ref, authenticationManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr authenticationManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='contactsManager']"
		[Register ("contactsManager")]
		public static CO.Valmelia.Sdk.Core.IRaveContactsManager ContactsManager {
			// The field ID is resolved once per process. The object reference itself is read again
			// on every get.
			get {
				if (contactsManager_jfieldId == IntPtr.Zero)
					contactsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "contactsManager", "Lco/valmelia/sdk/core/RaveContactsManager;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveContactsManager> (JNIEnv.GetStaticObjectField (class_ref, contactsManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr contactsManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='giftsManager']"
		[Register ("giftsManager")]
		public static CO.Valmelia.Sdk.Core.IRaveGiftsManager GiftsManager {
			// Returns null if the Java static field has not been set.
			get {
				if (giftsManager_jfieldId == IntPtr.Zero)
					giftsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "giftsManager", "Lco/valmelia/sdk/core/RaveGiftsManager;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveGiftsManager> (JNIEnv.GetStaticObjectField (class_ref, giftsManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr giftsManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='leaderboardsManager']"
		[Register ("leaderboardsManager")]
		public static CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager LeaderboardsManager {
			// Same read pattern: cached field ID, fresh value on every get.
			get {
				if (leaderboardsManager_jfieldId == IntPtr.Zero)
					leaderboardsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "leaderboardsManager", "Lco/valmelia/sdk/core/RaveLeaderboardsManager;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (JNIEnv.GetStaticObjectField (class_ref, leaderboardsManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr leaderboardsManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='promotionsManager']"
		[Register ("promotionsManager")]
		public static CO.Valmelia.Sdk.Core.IRavePromotionsManager PromotionsManager {
			// The local reference from GetStaticObjectField is handed to GetObject, which takes
			// ownership of it.
			get {
				if (promotionsManager_jfieldId == IntPtr.Zero)
					promotionsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "promotionsManager", "Lco/valmelia/sdk/core/RavePromotionsManager;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRavePromotionsManager> (JNIEnv.GetStaticObjectField (class_ref, promotionsManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr promotionsManager_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/field[@name='sharingManager']"
		[Register ("sharingManager")]
		public static CO.Valmelia.Sdk.Core.IRaveSharingManager SharingManager {
			// The type descriptor here must match the Java declaration of sharingManager exactly.
			get {
				if (sharingManager_jfieldId == IntPtr.Zero)
					sharingManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sharingManager", "Lco/valmelia/sdk/core/RaveSharingManager;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveSharingManager> (JNIEnv.GetStaticObjectField (class_ref, sharingManager_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr sharingManager_jfieldId;

		/// <summary>
		/// Cached ID of the static Java getter behind DeviceId. A method ID, unlike a field ID,
		/// belongs to a call.
		/// </summary>
		static IntPtr id_getDeviceId;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='getDeviceId' and count(parameter)=0]"
		public static unsafe string DeviceId {
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetStaticMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				// CallStaticObjectMethod returns a local java.lang.String reference. GetString
				// copies it into a managed string and releases the reference, and a null Java
				// return becomes null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each boolean property below caches its own method ID and asks Java again on every read.
		/// Nothing on the managed side ties one flag's answer to another's.
		/// </summary>
		static IntPtr id_isAnonymous;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isAnonymous' and count(parameter)=0]"
		public static bool IsAnonymous {
			[Register ("isAnonymous", "()Z", "GetIsAnonymousHandler")]
			get {
				if (id_isAnonymous == IntPtr.Zero)
					id_isAnonymous = JNIEnv.GetStaticMethodID (class_ref, "isAnonymous", "()Z");
				// A jboolean comes back as a plain bool, so there is no local reference to
				// release.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isAnonymous);
			}
		}

		/// <summary>
		/// The answer is read live from Java on every get, so it can change between two reads.
		/// </summary>
		static IntPtr id_isAuthenticated;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isAuthenticated' and count(parameter)=0]"
		public static bool IsAuthenticated {
			[Register ("isAuthenticated", "()Z", "GetIsAuthenticatedHandler")]
			get {
				if (id_isAuthenticated == IntPtr.Zero)
					id_isAuthenticated = JNIEnv.GetStaticMethodID (class_ref, "isAuthenticated", "()Z");
				// If the Java method throws, the call raises the Java exception as a managed
				// exception instead of returning.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isAuthenticated);
			}
		}

		/// <summary>
		/// Same lazy-ID, live-read pattern as the other flags.
		/// </summary>
		static IntPtr id_isDebugMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isDebugMode' and count(parameter)=0]"
		public static bool IsDebugMode {
			[Register ("isDebugMode", "()Z", "GetIsDebugModeHandler")]
			get {
				if (id_isDebugMode == IntPtr.Zero)
					id_isDebugMode = JNIEnv.GetStaticMethodID (class_ref, "isDebugMode", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDebugMode);
			}
		}

		/// <summary>
		/// Ask this each time you need it, because each read asks Java again and may give a new
		/// answer.
		/// </summary>
		static IntPtr id_isInitialized;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isInitialized' and count(parameter)=0]"
		public static bool IsInitialized {
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetStaticMethodID (class_ref, "isInitialized", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isInitialized);
			}
		}

		/// <summary>
		/// The answer comes from the Java side on every access and is not kept here.
		/// </summary>
		static IntPtr id_isLoggedIn;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isLoggedIn' and count(parameter)=0]"
		public static bool IsLoggedIn {
			[Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
			get {
				if (id_isLoggedIn == IntPtr.Zero)
					id_isLoggedIn = JNIEnv.GetStaticMethodID (class_ref, "isLoggedIn", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isLoggedIn);
			}
		}

		/// <summary>
		/// Separate method ID and separate Java call; it is not derived from IsLoggedIn.
		/// </summary>
		static IntPtr id_isLoggedInAsGuest;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isLoggedInAsGuest' and count(parameter)=0]"
		public static bool IsLoggedInAsGuest {
			[Register ("isLoggedInAsGuest", "()Z", "GetIsLoggedInAsGuestHandler")]
			get {
				if (id_isLoggedInAsGuest == IntPtr.Zero)
					id_isLoggedInAsGuest = JNIEnv.GetStaticMethodID (class_ref, "isLoggedInAsGuest", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isLoggedInAsGuest);
			}
		}

		/// <summary>
		/// Live read of the Java static method on every get.
		/// </summary>
		static IntPtr id_isOfflineMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isOfflineMode' and count(parameter)=0]"
		public static bool IsOfflineMode {
			[Register ("isOfflineMode", "()Z", "GetIsOfflineModeHandler")]
			get {
				if (id_isOfflineMode == IntPtr.Zero)
					id_isOfflineMode = JNIEnv.GetStaticMethodID (class_ref, "isOfflineMode", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isOfflineMode);
			}
		}

		/// <summary>
		/// Same pattern: the ID is cached once and the value is read fresh.
		/// </summary>
		static IntPtr id_isPersonalized;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isPersonalized' and count(parameter)=0]"
		public static bool IsPersonalized {
			[Register ("isPersonalized", "()Z", "GetIsPersonalizedHandler")]
			get {
				if (id_isPersonalized == IntPtr.Zero)
					id_isPersonalized = JNIEnv.GetStaticMethodID (class_ref, "isPersonalized", "()Z");
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isPersonalized);
			}
		}

		/// <summary>
		/// Unlike the field-backed managers, Locale calls a static getter, so the Java method
		/// decides what object comes back.
		/// </summary>
		static IntPtr id_getLocale;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='getLocale' and count(parameter)=0]"
		public static CO.Valmelia.Sdk.Core.IRaveLocale Locale {
			[Register ("getLocale", "()Lco/valmelia/sdk/core/RaveLocale;", "GetGetLocaleHandler")]
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetStaticMethodID (class_ref, "getLocale", "()Lco/valmelia/sdk/core/RaveLocale;");
				// GetObject takes over the returned local reference and gives back a wrapper typed
				// as IRaveLocale, or null for a null return.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLocale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocale), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='getManager' and count(parameter)=0]"
		public static CO.Valmelia.Sdk.Internal.RaveSystemManager Manager {
			[Register ("getManager", "()Lco/valmelia/sdk/internal/RaveSystemManager;", "GetGetManagerHandler")]
			get {
				if (id_getManager == IntPtr.Zero)
					id_getManager = JNIEnv.GetStaticMethodID (class_ref, "getManager", "()Lco/valmelia/sdk/internal/RaveSystemManager;");
				// The result is wrapped as the concrete class RaveSystemManager, not as an
				// interface.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.RaveSystemManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getProgress;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='getProgress' and count(parameter)=0]"
		public static CO.Valmelia.Sdk.UI.IRaveProgressDisplay Progress {
			[Register ("getProgress", "()Lco/valmelia/sdk/ui/RaveProgressDisplay;", "GetGetProgressHandler")]
			get {
				if (id_getProgress == IntPtr.Zero)
					id_getProgress = JNIEnv.GetStaticMethodID (class_ref, "getProgress", "()Lco/valmelia/sdk/ui/RaveProgressDisplay;");
				// Each get calls Java; a new wrapper may be returned, or an existing one for the
				// same Java object.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.IRaveProgressDisplay> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getProgress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSDKVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='getSDKVersion' and count(parameter)=0]"
		public static unsafe string SDKVersion {
			[Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
			get {
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetStaticMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				// Converted to a managed string on every call; nothing on the managed side stores
				// it.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDKVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVolatileRaveId;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='getVolatileRaveId' and count(parameter)=0]"
		public static unsafe string VolatileRaveId {
			[Register ("getVolatileRaveId", "()Ljava/lang/String;", "GetGetVolatileRaveIdHandler")]
			get {
				if (id_getVolatileRaveId == IntPtr.Zero)
					id_getVolatileRaveId = JNIEnv.GetStaticMethodID (class_ref, "getVolatileRaveId", "()Ljava/lang/String;");
				// Read again on every access, so code that needs one stable value should keep its
				// own copy.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVolatileRaveId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each overload and method keeps its own ID field, because the JNI lookup is keyed on name
		/// plus signature.
		/// </summary>
		static IntPtr id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='addCustomViewAttribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[Register ("addCustomViewAttribute", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
		public static unsafe void AddCustomViewAttribute (string p0, Java.Lang.Class p1)
		{
			if (id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "addCustomViewAttribute", "(Ljava/lang/String;Ljava/lang/Class;)V");
			// NewString creates a local Java string reference that must be freed; the try/finally
			// below makes sure it is.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc keeps the argument array on the stack for this call only. The slot
				// order must follow the Java signature: string first, Class second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is passed by its Java handle; a Java.Lang.Class already wraps a Java object.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference from NewString is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='addCustomViewBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[Register ("addCustomViewBuilder", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
		public static unsafe void AddCustomViewBuilder (string p0, Java.Lang.Class p1)
		{
			if (id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "addCustomViewBuilder", "(Ljava/lang/String;Ljava/lang/Class;)V");
			// The string argument is built the same way as in AddCustomViewAttribute and released
			// in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Returns nothing; any effect happens entirely on the Java side.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='checkReadinessOf' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='RaveAuthenticationManager.RaveReadinessListener']]"
		[Register ("checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "")]
		public static unsafe void CheckReadinessOf (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p1)
		{
			if (id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == IntPtr.Zero)
				id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNIEnv.GetStaticMethodID (class_ref, "checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V");
			// The string is converted before the try so that the finally only runs once a
			// reference really exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 goes to Java as a reference; a managed listener must have a Java peer for
				// Java to call it back later.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='connectTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='RaveCompletionListener']]"
		[Register ("connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void ConnectTo (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The local string reference lives only for this call; Java gets a string it can keep
			// beyond that.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The listener is handed over with the call and is not held on the managed side.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='disconnectFrom' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='RaveCompletionListener']]"
		[Register ("disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void DisconnectFrom (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Same marshalling as ConnectTo: string local reference, listener handle, cleanup in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				// Releasing the local reference is needed because a long-lived thread calling this
				// often would otherwise exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_initializeRave_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='initializeRave' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initializeRave", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitializeRave (Android.Content.Context p0)
		{
			if (id_initializeRave_Landroid_content_Context_ == IntPtr.Zero)
				id_initializeRave_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRave", "(Landroid/content/Context;)V");
			// No local references are created here (p0 already wraps a Java object), so no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRave_Landroid_content_Context_, __args);
		}

		static IntPtr id_initializeRave_Landroid_content_Context_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='initializeRave' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='RaveCompletionListener']]"
		[Register ("initializeRave", "(Landroid/content/Context;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void InitializeRave (Android.Content.Context p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// This overload has its own ID because its Java signature, and so its JNI method,
			// differ from the one-argument InitializeRave.
			if (id_initializeRave_Landroid_content_Context_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_initializeRave_Landroid_content_Context_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRave", "(Landroid/content/Context;Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			// Both arguments are passed as existing Java handles; nothing needs releasing
			// afterwards.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRave_Landroid_content_Context_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		static IntPtr id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='initializeRaveWithConfig' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.InputStream']]"
		[Register ("initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;)V", "")]
		public static unsafe void InitializeRaveWithConfig (Android.Content.Context p0, global::System.IO.Stream p1)
		{
			if (id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_ == IntPtr.Zero)
				id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;)V");
			// InputStreamAdapter wraps the managed Stream p1 in a Java InputStream and returns a
			// local reference to the wrapper, so the Java side reads p1 through it.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_, __args);
			} finally {
				// Only the local reference to the wrapper is released here; this method does not
				// dispose or close p1, so the caller still owns it.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='initializeRaveWithConfig' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='RaveCompletionListener']]"
		[Register ("initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void InitializeRaveWithConfig (Android.Content.Context p0, global::System.IO.Stream p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Same stream wrapping as the two-argument overload, with the listener added as the
			// third argument.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				// Three slots, in the order of the Java signature: Context, InputStream, listener.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				// Frees the adapter's local reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_isNetworkAvailable_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isNetworkAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isNetworkAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsNetworkAvailable (Android.Content.Context p0)
		{
			if (id_isNetworkAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isNetworkAvailable_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isNetworkAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Context goes across as its handle and the jboolean result comes back directly.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNetworkAvailable_Landroid_content_Context_, __args);
		}

		static IntPtr id_isPluginReady_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isPluginReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isPluginReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPluginReady (string p0)
		{
			if (id_isPluginReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isPluginReady_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isPluginReady", "(Ljava/lang/String;)Z");
			// The plugin name becomes a local Java string for the length of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is saved before the finally block runs, so the string reference is
				// released after the value is known and the value is still returned.
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isPluginReady_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_isProviderReady_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='isProviderReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isProviderReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsProviderReady (string p0)
		{
			if (id_isProviderReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isProviderReady_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isProviderReady", "(Ljava/lang/String;)Z");
			// Same pattern as IsPluginReady, but it calls the Java isProviderReady.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As in IsPluginReady, the boolean is captured before cleanup runs.
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isProviderReady_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The no-argument and listener overloads of logOut each cache their own method ID.
		/// </summary>
		static IntPtr id_logOut;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='logOut' and count(parameter)=0]"
		[Register ("logOut", "()V", "")]
		public static void LogOut ()
		{
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetStaticMethodID (class_ref, "logOut", "()V");
			// A plain static call with no arguments and no return value.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_logOut);
		}

		static IntPtr id_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='logOut' and count(parameter)=1 and parameter[1][@type='RaveCompletionListener']]"
		[Register ("logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LogOut (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Single-slot argument array carrying the listener's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_logOut_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		static IntPtr id_loginAsGuest_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='loginAsGuest' and count(parameter)=1 and parameter[1][@type='RaveCompletionListener']]"
		[Register ("loginAsGuest", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LoginAsGuest (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// Cached on first use, like every other method ID in the class.
			if (id_loginAsGuest_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginAsGuest_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "loginAsGuest", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The listener is passed through as its handle; this method creates no local
			// references.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_loginAsGuest_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		static IntPtr id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='loginWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='RaveCompletionListener']]"
		[Register ("loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LoginWith (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The string goes across as a local reference that the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				// Cleanup runs whether loginWith returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_onStart_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStart", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnStart (Android.App.Activity p0)
		{
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Activity is passed by its existing Java handle.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onStart_Landroid_app_Activity_, __args);
		}

		static IntPtr id_onStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "")]
		public static void OnStop ()
		{
			// This overload and OnStop(Activity) resolve to different Java methods and keep
			// separate IDs.
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetStaticMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onStop);
		}

		static IntPtr id_onStop_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStop", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnStop (Android.App.Activity p0)
		{
			// The ID is resolved with the Activity signature, so it is distinct from id_onStop.
			if (id_onStop_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStop_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStop", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_onStop_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Holds the current implementor only weakly, so this instance does not keep it alive. Once
		/// it has been collected, the next add creates a new one and registers it again.
		/// </summary>
		WeakReference weak_implementor_SetLoginListener;

		/// <summary>
		/// The event is declared on an instance, but both add and remove go through the static
		/// SetLoginListener. Handlers added on two ValmeLia instances therefore give two
		/// implementors to the same Java setter. Removing the last handler on either instance
		/// passes null to that setter.
		/// </summary>
		public event EventHandler<CO.Valmelia.Sdk.Login.RaveLoginStatusEventArgs> Login {
			// AddEventHandler reuses the live implementor if there is one. Otherwise it creates
			// one with __CreateIRaveLoginStatusListenerImplementor and registers it through
			// SetLoginListener, then attaches the handler to it.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<CO.Valmelia.Sdk.Login.IRaveLoginStatusListener, CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor>(
						ref weak_implementor_SetLoginListener,
						__CreateIRaveLoginStatusListenerImplementor,
						SetLoginListener,
						(h) => h.Handler += value);
			}
			// RemoveEventHandler detaches the handler and, when __IsEmpty reports no handlers
			// left, clears the Java listener by calling SetLoginListener with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<CO.Valmelia.Sdk.Login.IRaveLoginStatusListener, CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor>(
						ref weak_implementor_SetLoginListener,
						CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor.__IsEmpty,
						(__v) => SetLoginListener (null),
						(h) => h.Handler -= value);
			}
		}

		CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor __CreateIRaveLoginStatusListenerImplementor ()
		{
			// Passes this ValmeLia to the implementor it creates.
			return new CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor (this);
		}

		static IntPtr id_setLoginListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='setLoginListener' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.login.RaveLoginStatusListener']]"
		[Register ("setLoginListener", "(Lco/valmelia/sdk/login/RaveLoginStatusListener;)V", "")]
		public static unsafe void SetLoginListener (CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0)
		{
			// The setter is static, so whatever is passed replaces the one Java-side listener for
			// the whole class, including listeners registered through the Login event.
			if (id_setLoginListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ == IntPtr.Zero)
				id_setLoginListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ = JNIEnv.GetStaticMethodID (class_ref, "setLoginListener", "(Lco/valmelia/sdk/login/RaveLoginStatusListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A null p0 is passed as a null Java reference; the Login remove path relies on this
			// to clear the listener.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLoginListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_, __args);
		}

		static IntPtr id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='setMergePolicy' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveMergePolicy']]"
		[Register ("setMergePolicy", "(Lco/valmelia/sdk/core/RaveMergePolicy;)V", "")]
		public static unsafe void SetMergePolicy (CO.Valmelia.Sdk.Core.IRaveMergePolicy p0)
		{
			// The policy object is passed by reference; Java may keep it after the call returns.
			if (id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ == IntPtr.Zero)
				id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ = JNIEnv.GetStaticMethodID (class_ref, "setMergePolicy", "(Lco/valmelia/sdk/core/RaveMergePolicy;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_, __args);
		}

		static IntPtr id_setRootViewSource_Lco_valmelia_sdk_RaveRootViewSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='ValmeLia']/method[@name='setRootViewSource' and count(parameter)=1 and parameter[1][@type='RaveRootViewSource']]"
		[Register ("setRootViewSource", "(Lco/valmelia/sdk/RaveRootViewSource;)V", "")]
		public static unsafe void SetRootViewSource (CO.Valmelia.Sdk.IRaveRootViewSource p0)
		{
			// Like the other setters, this caches its ID once and passes the handle of p0 as the
			// only argument.
			if (id_setRootViewSource_Lco_valmelia_sdk_RaveRootViewSource_ == IntPtr.Zero)
				id_setRootViewSource_Lco_valmelia_sdk_RaveRootViewSource_ = JNIEnv.GetStaticMethodID (class_ref, "setRootViewSource", "(Lco/valmelia/sdk/RaveRootViewSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setRootViewSource_Lco_valmelia_sdk_RaveRootViewSource_, __args);
		}

	}
}
