/*
 * Exposes a Java SDK class's static fields and methods to C# through JNI. Each property or method
 * looks up a JNI field or method ID on first use and caches it in a static IntPtr. It then reads
 * the static field or invokes the static method against the class handle from class_ref. Object
 * results are wrapped as managed peers that take over the returned local reference. Strings and
 * streams handed to Java become local references that are deleted in finally blocks after the
 * call. The Login event maps managed EventHandler delegates onto the single Java login-status
 * listener slot set through SetLoginListener.
 */
using System;
using Android.Runtime;
using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Sdk.Internal.Core;
using CO.Valmelia.Sdk.Internal;
using CO.Valmelia.Sdk.Login;
using Java.Interop;
using Java.IO;
using Java.Lang;

namespace CO.Valmelia.Sdk {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveSocial", DoNotGenerateAcw=true)]
	public partial class RaveSocial : global::Java.Lang.Object {
		/// <summary>
		/// Mirrors the Java TAG constant as a C# const, so its string is compiled into callers and
		/// reading it never crosses into Java.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "RaveSocial";

		/// <summary>
		/// JNI field IDs for the static manager fields, one per property below. IntPtr.Zero means
		/// the ID has not been looked up yet. A field ID stays valid while the Java class stays
		/// loaded, so one lookup per process is enough.
		/// </summary>
		static IntPtr achievementsManager_jfieldId;

		static IntPtr authenticationManager_jfieldId;

		static IntPtr contactsManager_jfieldId;

		static IntPtr giftsManager_jfieldId;

		static IntPtr leaderboardsManager_jfieldId;

		static IntPtr promotionsManager_jfieldId;

		static IntPtr sharingManager_jfieldId;

		static IntPtr usersManager_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='achievementsManager']"
		[global::Android.Runtime.Register ("achievementsManager")]
		public static global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager AchievementsManager {
			// Reads the Java static field on every access instead of holding on to the object. If
			// Java later assigns a different manager to the field, the next read returns it.
			get {
				// The first read resolves the ID by field name and JNI type signature. The
				// signature has to match the Java field's declared type exactly, or the lookup
				// fails before any value is read.
				if (achievementsManager_jfieldId == IntPtr.Zero)
					achievementsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "achievementsManager", "Lco/ravesocial/sdk/core/RaveAchievementsManager;");
				// GetStaticObjectField returns a new local reference, or a zero handle when the
				// Java field is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, achievementsManager_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// no DeleteLocalRef follows. A zero handle comes back as null instead of as a
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAchievementsManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='authenticationManager']"
		[global::Android.Runtime.Register ("authenticationManager")]
		public static global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager AuthenticationManager {
			// Same lookup-then-read sequence as AchievementsManager, with its own cached field ID.
			// The manager object itself is fetched again on each get.
			get {
				// The type in this signature has to be the Java class of the authenticationManager
				// field, or the ID lookup fails.
				if (authenticationManager_jfieldId == IntPtr.Zero)
					authenticationManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "authenticationManager", "Lco/ravesocial/sdk/core/RaveAuthenticationManager;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, authenticationManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='contactsManager']"
		[global::Android.Runtime.Register ("contactsManager")]
		public static global::CO.Valmelia.Sdk.Core.IRaveContactsManager ContactsManager {
			// Reads the contactsManager static field fresh on each get and returns null when the
			// Java field is null.
			get {
				if (contactsManager_jfieldId == IntPtr.Zero)
					contactsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "contactsManager", "Lco/ravesocial/sdk/core/RaveContactsManager;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, contactsManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveContactsManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='giftsManager']"
		[global::Android.Runtime.Register ("giftsManager")]
		public static global::CO.Valmelia.Sdk.Core.IRaveGiftsManager GiftsManager {
			// Gifts manager accessor; the field ID is cached after the first get, but the field
			// value is never cached here.
			get {
				if (giftsManager_jfieldId == IntPtr.Zero)
					giftsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "giftsManager", "Lco/ravesocial/sdk/core/RaveGiftsManager;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, giftsManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='leaderboardsManager']"
		[global::Android.Runtime.Register ("leaderboardsManager")]
		public static global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager LeaderboardsManager {
			// Leaderboards manager accessor following the same field-read sequence, including the
			// null result for a null Java field.
			get {
				if (leaderboardsManager_jfieldId == IntPtr.Zero)
					leaderboardsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "leaderboardsManager", "Lco/ravesocial/sdk/core/RaveLeaderboardsManager;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, leaderboardsManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='promotionsManager']"
		[global::Android.Runtime.Register ("promotionsManager")]
		public static global::CO.Valmelia.Sdk.Core.IRavePromotionsManager PromotionsManager {
			// Promotions manager accessor. Its wrapper owns the returned local reference through
			// TransferLocalRef.
			get {
				if (promotionsManager_jfieldId == IntPtr.Zero)
					promotionsManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "promotionsManager", "Lco/ravesocial/sdk/core/RavePromotionsManager;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, promotionsManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRavePromotionsManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='sharingManager']"
		[global::Android.Runtime.Register ("sharingManager")]
		public static global::CO.Valmelia.Sdk.Core.IRaveSharingManager SharingManager {
			// Sharing manager accessor; the ID lookup happens once, and every get crosses into
			// Java to read the current value.
			get {
				if (sharingManager_jfieldId == IntPtr.Zero)
					sharingManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sharingManager", "Lco/ravesocial/sdk/core/RaveSharingManager;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sharingManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/field[@name='usersManager']"
		[global::Android.Runtime.Register ("usersManager")]
		public static global::CO.Valmelia.Sdk.Core.IRaveUsersManager UsersManager {
			// Users manager accessor; like the others, it relies on class_ref, so the first access
			// here may also be the first class lookup.
			get {
				if (usersManager_jfieldId == IntPtr.Zero)
					usersManager_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "usersManager", "Lco/ravesocial/sdk/core/RaveUsersManager;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, usersManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Global reference to the Java class, filled on the first class_ref read and reused
		/// afterwards. Every field and method ID in this class is resolved against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// With a ref handle, JNIEnv.FindClass returns the cached reference when
				// java_class_handle is already set. Otherwise it looks the class up by its
				// slash-separated JNI name and stores the result, so the search runs once.
				return JNIEnv.FindClass ("co/ravesocial/sdk/RaveSocial", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class to the binding runtime. The runtime compares it with
		/// ThresholdType to tell an instance of this exact type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. An instance whose GetType() differs from this
		/// is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveSocial); }
		}

		/// <summary>
		/// Lets the binding runtime wrap a Java object that already exists, such as one returned
		/// from a Java call. transfer says whether this wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected RaveSocial (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/constructor[@name='RaveSocial' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RaveSocial ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer created from the Java side already has a handle by the time this body runs.
			// Allocating another Java object here would leave that one unbound, so the constructor
			// stops early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java counterpart class,
				// located through GetType(), so that Java calls can reach its overrides. Only the
				// exact RaveSocial type calls the bound class's no-argument constructor directly.
				if (GetType () != typeof (RaveSocial)) {
					// Creation is split: StartCreateInstance allocates the object and SetHandle
					// binds this peer to it. FinishCreateInstance then runs the Java constructor,
					// so a callback made during construction already finds the managed object
					// bound.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// <init> with signature ()V names the Java no-argument constructor. Its ID is
				// cached in id_ctor like the method IDs further down.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;
		/// <summary>
		/// Each method ID below stays zero until its member is first used, then is reused for every
		/// later call. Overloads get separate fields because each Java signature has its own ID.
		/// </summary>
		static IntPtr id_getCurrentUser;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='getCurrentUser' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCurrentUser", "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;", "GetGetCurrentUserHandler")]
		public static global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl CurrentUser {
			// Calls the static Java getter on every read and hands the returned local reference to
			// the RaveUserImpl wrapper. A null Java result gives null.
			get {
				if (id_getCurrentUser == IntPtr.Zero)
					id_getCurrentUser = JNIEnv.GetStaticMethodID (class_ref, "getCurrentUser", "()Lco/ravesocial/sdk/internal/core/RaveUserImpl;");
				try {

					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveUserImpl> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentUser), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getDeviceId;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='getDeviceId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
		public static string DeviceId {
			// JNIEnv.GetString copies the Java string into a managed string and, with
			// TransferLocalRef, deletes the local reference afterwards. A null Java string becomes
			// null.
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetStaticMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isAnonymous;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isAnonymous' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isAnonymous", "()Z", "GetIsAnonymousHandler")]
		public static bool IsAnonymous {
			// Boolean getters like this one map the Java boolean result straight to bool. They
			// create no JNI references, so nothing needs releasing.
			get {
				if (id_isAnonymous == IntPtr.Zero)
					id_isAnonymous = JNIEnv.GetStaticMethodID (class_ref, "isAnonymous", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isAnonymous);
				} finally {
				}
			}
		}

		static IntPtr id_isAuthenticated;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isAuthenticated' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isAuthenticated", "()Z", "GetIsAuthenticatedHandler")]
		public static bool IsAuthenticated {
			// Nothing is cached beyond the method ID, so each read reflects whatever Java reports
			// at that moment.
			get {
				if (id_isAuthenticated == IntPtr.Zero)
					id_isAuthenticated = JNIEnv.GetStaticMethodID (class_ref, "isAuthenticated", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isAuthenticated);
				} finally {
				}
			}
		}

		static IntPtr id_isDebugMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isDebugMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isDebugMode", "()Z", "GetIsDebugModeHandler")]
		public static bool IsDebugMode {
			get {
				if (id_isDebugMode == IntPtr.Zero)
					id_isDebugMode = JNIEnv.GetStaticMethodID (class_ref, "isDebugMode", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isDebugMode);
				} finally {
				}
			}
		}

		static IntPtr id_isInitialized;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isInitialized' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
		public static bool IsInitialized {
			// Read fresh on each access, so checking it before and after an InitializeRave or
			// InitializeRaveWithConfig call can give different answers.
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetStaticMethodID (class_ref, "isInitialized", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isInitialized);
				} finally {
				}
			}
		}

		static IntPtr id_isLoggedIn;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isLoggedIn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
		public static bool IsLoggedIn {
			// Calls the Java method each time; the result is not stored on the managed side.
			get {
				if (id_isLoggedIn == IntPtr.Zero)
					id_isLoggedIn = JNIEnv.GetStaticMethodID (class_ref, "isLoggedIn", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isLoggedIn);
				} finally {
				}
			}
		}

		static IntPtr id_isLoggedInAsGuest;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isLoggedInAsGuest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isLoggedInAsGuest", "()Z", "GetIsLoggedInAsGuestHandler")]
		public static bool IsLoggedInAsGuest {
			// Forwards to the Java method with no arguments, following the same pattern as
			// IsLoggedIn.
			get {
				if (id_isLoggedInAsGuest == IntPtr.Zero)
					id_isLoggedInAsGuest = JNIEnv.GetStaticMethodID (class_ref, "isLoggedInAsGuest", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isLoggedInAsGuest);
				} finally {
				}
			}
		}

		static IntPtr id_isOfflineMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isOfflineMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isOfflineMode", "()Z", "GetIsOfflineModeHandler")]
		public static bool IsOfflineMode {
			get {
				if (id_isOfflineMode == IntPtr.Zero)
					id_isOfflineMode = JNIEnv.GetStaticMethodID (class_ref, "isOfflineMode", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isOfflineMode);
				} finally {
				}
			}
		}

		static IntPtr id_isPersonalized;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isPersonalized' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isPersonalized", "()Z", "GetIsPersonalizedHandler")]
		public static bool IsPersonalized {
			// Like the other flag getters, this can be read at any time and passes through
			// whatever Java returns.
			get {
				if (id_isPersonalized == IntPtr.Zero)
					id_isPersonalized = JNIEnv.GetStaticMethodID (class_ref, "isPersonalized", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_isPersonalized);
				} finally {
				}
			}
		}

		static IntPtr id_getLocale;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='getLocale' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLocale", "()Lco/ravesocial/sdk/core/RaveLocale;", "GetGetLocaleHandler")]
		public static global::CO.Valmelia.Sdk.Core.IRaveLocale Locale {
			// The Java result is wrapped as the IRaveLocale interface. The wrapper takes over the
			// local reference, and a null result gives null.
			get {
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetStaticMethodID (class_ref, "getLocale", "()Lco/ravesocial/sdk/core/RaveLocale;");
				try {

					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLocale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocale), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='getManager' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getManager", "()Lco/ravesocial/sdk/internal/RaveSystemManager;", "GetGetManagerHandler")]
		public static global::CO.Valmelia.Sdk.Internal.RaveSystemManager Manager {
			// Returns a wrapper around the object from the Java getManager method, fetched again
			// on each read.
			get {
				if (id_getManager == IntPtr.Zero)
					id_getManager = JNIEnv.GetStaticMethodID (class_ref, "getManager", "()Lco/ravesocial/sdk/internal/RaveSystemManager;");
				try {

					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveSystemManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getManager), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getProgress;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='getProgress' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getProgress", "()Lco/ravesocial/sdk/ui/RaveProgressDisplay;", "GetGetProgressHandler")]
		public static global::CO.Valmelia.Sdk.UI.IRaveProgressDisplay Progress {
			// The Java return type is an interface, so the result is wrapped as the managed
			// IRaveProgressDisplay binding of that interface.
			get {
				if (id_getProgress == IntPtr.Zero)
					id_getProgress = JNIEnv.GetStaticMethodID (class_ref, "getProgress", "()Lco/ravesocial/sdk/ui/RaveProgressDisplay;");
				try {
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.IRaveProgressDisplay> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getProgress), JniHandleOwnership.TransferLocalRef);
					
				} finally {
				}
			}
		}

		static IntPtr id_getSDKVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='getSDKVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
		public static string SDKVersion {
			// Returns the Java string copied into a managed string; the local reference is deleted
			// by GetString.
			get {
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetStaticMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				try {

					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDKVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_;
		/// <summary>
		/// Returns the Java method's boolean result unchanged; this wrapper adds no meaning to true
		/// or false.
		/// </summary>
		[global::Android.Runtime.Register ("addCustomViewAttribute", "(Ljava/lang/String;Ljava/lang/Class;)Z", "")]
		public static unsafe bool AddCustomViewAttribute (string attributeName, global::Java.Lang.Class customView)
		{
			if (id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "addCustomViewAttribute", "(Ljava/lang/String;Ljava/lang/Class;)Z");
			// Converts the managed name into a Java string local reference. It has to outlive the
			// call, so it is deleted only in the finally block, after Java returns or throws.
			IntPtr native_attributeName = JNIEnv.NewString (attributeName);
			try {
				// Two stack-allocated JValue slots hold the arguments in the order of the JNI
				// signature. The memory goes away when the method returns and needs no cleanup.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_attributeName);
				// The Class argument is passed by its existing handle. This method neither creates
				// nor deletes that reference, unlike the string in slot 0.
				__args [1] = new JValue (customView);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_addCustomViewAttribute_Ljava_lang_String_Ljava_lang_Class_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_attributeName);
			}
		}

		static IntPtr id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_;
		/// <summary>
		/// Same argument marshalling as AddCustomViewAttribute, but the Java method returns void,
		/// so nothing comes back.
		/// </summary>
		[global::Android.Runtime.Register ("addCustomViewBuilder", "(Ljava/lang/String;Ljava/lang/Class;)V", "")]
		public static unsafe void AddCustomViewBuilder (string name, global::Java.Lang.Class builder)
		{
			if (id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "addCustomViewBuilder", "(Ljava/lang/String;Ljava/lang/Class;)V");
			// Local reference for the builder name, released in the finally block once the call
			// has finished.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (builder);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_addCustomViewBuilder_Ljava_lang_String_Ljava_lang_Class_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='connectTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']"
		[global::Android.Runtime.Register ("connectTo", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void ConnectTo (string provider, global::CO.Valmelia.Sdk.IRaveCompletionListener listener)
		{
			// Forwards the provider name and the completion listener. This wrapper returns
			// nothing, so the listener is the only way a result comes back.
			if (id_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// The provider string becomes a Java local reference that is deleted after the call,
			// whether it returns or throws.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_provider);
				// A null listener is passed to Java as a null reference.
				__args [1] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static IntPtr id_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='disconnectFrom' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']"
		[global::Android.Runtime.Register ("disconnectFrom", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void DisconnectFrom (string provider, global::CO.Valmelia.Sdk.IRaveCompletionListener listener)
		{
			// Same shape as ConnectTo against the disconnectFrom signature, with its own cached
			// method ID.
			if (id_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "disconnectFrom", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_provider);
				__args [1] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static IntPtr id_initializeRave_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='initializeRave' and count(parameter)=1 and parameter[1][@type='android.content.Context']"
		[global::Android.Runtime.Register ("initializeRave", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitializeRave (global::Android.Content.Context context)
		{
			// One-argument overload; it binds a separate Java method ID from the overload that
			// also takes a listener.
			if (id_initializeRave_Landroid_content_Context_ == IntPtr.Zero)
				id_initializeRave_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRave", "(Landroid/content/Context;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Context goes over as its existing handle, so there is no local reference to
				// delete and the finally block is empty.
				__args [0] = new JValue (context);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRave_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_initializeRave_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='initializeRave' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']"
		[global::Android.Runtime.Register ("initializeRave", "(Landroid/content/Context;Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void InitializeRave (global::Android.Content.Context context, global::CO.Valmelia.Sdk.IRaveCompletionListener listener)
		{
			// Listener overload of InitializeRave. It adds no ordering checks of its own, so any
			// required call order has to be kept by callers.
			if (id_initializeRave_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_initializeRave_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRave", "(Landroid/content/Context;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRave_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
			}
		}

		static IntPtr id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='initializeRaveWithConfig' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.InputStream']"
		[global::Android.Runtime.Register ("initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;)V", "")]
		public static unsafe void InitializeRaveWithConfig (global::Android.Content.Context context, global::System.IO.Stream configFile)
		{
			if (id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_ == IntPtr.Zero)
				id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;)V");
			// InputStreamAdapter.ToLocalJniHandle wraps the .NET stream as a Java InputStream and
			// returns a local reference to that wrapper. Java reads the configuration through it
			// from the managed stream.
			IntPtr native_configFile = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (configFile);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_configFile);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_, __args);
			} finally {
				// Deletes only the local reference to the Java-side adapter; this method does
				// nothing further with the managed stream.
				JNIEnv.DeleteLocalRef (native_configFile);
			}
		}

		static IntPtr id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='initializeRaveWithConfig' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='co.ravesocial.sdk.RaveCompletionListener']"
		[global::Android.Runtime.Register ("initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void InitializeRaveWithConfig (global::Android.Content.Context context, global::System.IO.Stream configFile, global::CO.Valmelia.Sdk.IRaveCompletionListener listener)
		{
			if (id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "initializeRaveWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Same stream wrapping as the two-argument overload; the listener goes in the third
			// slot after the context and the stream.
			IntPtr native_configFile = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (configFile);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_configFile);
				__args [2] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeRaveWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_configFile);
			}
		}

		static IntPtr id_isNetworkAvailable_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isNetworkAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']"
		[global::Android.Runtime.Register ("isNetworkAvailable", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsNetworkAvailable (global::Android.Content.Context context)
		{
			// Takes a Context instead of using any state held here. Its result comes directly from
			// the Java method on every call.
			if (id_isNetworkAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isNetworkAvailable_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "isNetworkAvailable", "(Landroid/content/Context;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isNetworkAvailable_Landroid_content_Context_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_isPluginReady_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isPluginReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
		[global::Android.Runtime.Register ("isPluginReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPluginReady (string plugin)
		{
			if (id_isPluginReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isPluginReady_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isPluginReady", "(Ljava/lang/String;)Z");
			// The plugin name is marshalled as a Java string and released after the boolean result
			// has been read.
			IntPtr native_plugin = JNIEnv.NewString (plugin);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_plugin);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isPluginReady_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_plugin);
			}
		}

		static IntPtr id_isProviderReady_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='isProviderReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
		[global::Android.Runtime.Register ("isProviderReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsProviderReady (string provider)
		{
			if (id_isProviderReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isProviderReady_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isProviderReady", "(Ljava/lang/String;)Z");
			// Same marshalling as IsPluginReady, against the isProviderReady signature.
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_provider);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isProviderReady_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static IntPtr id_logOut;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='logOut' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logOut", "()V", "")]
		public static unsafe void LogOut ()
		{
			// Overload with no listener, bound to the ()V signature. It shares nothing with the
			// listener overload except class_ref.
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetStaticMethodID (class_ref, "logOut", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_logOut);
			} finally {
			}
		}

		static IntPtr id_logOut_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='logOut' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']"
		[global::Android.Runtime.Register ("logOut", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LogOut (global::CO.Valmelia.Sdk.IRaveCompletionListener listener)
		{
			// Overload that passes a completion listener, which may be null, to the Java logOut
			// method.
			if (id_logOut_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_logOut_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "logOut", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_logOut_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
			}
		}

		static IntPtr id_loginAsGuest_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='loginAsGuest' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']"
		[global::Android.Runtime.Register ("loginAsGuest", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LoginAsGuest (global::CO.Valmelia.Sdk.IRaveCompletionListener listener)
		{
			// The listener is the only argument, so no string references are created or released
			// here.
			if (id_loginAsGuest_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginAsGuest_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "loginAsGuest", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loginAsGuest_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
			}
		}

		static IntPtr id_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='loginWith' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']"
		[global::Android.Runtime.Register ("loginWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void LoginWith (string provider, global::CO.Valmelia.Sdk.IRaveCompletionListener listener)
		{
			// Provider-based login. The provider string reference is released in finally, while
			// the listener reference is owned by the caller.
			if (id_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "loginWith", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_provider = JNIEnv.NewString (provider);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_provider);
				__args [1] = new JValue (listener);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		static IntPtr id_onStart_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']"
		[global::Android.Runtime.Register ("onStart", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnStart (global::Android.App.Activity current)
		{
			// Passes the Activity handle straight through.
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (current);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onStart_Landroid_app_Activity_, __args);
			} finally {
			}
		}

		static IntPtr id_onStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='onStop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onStop", "()V", "")]
		public static unsafe void OnStop ()
		{
			// The parameterless onStop overload; the overload below takes the Activity.
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetStaticMethodID (class_ref, "onStop", "()V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onStop);
			} finally {
			}
		}

		static IntPtr id_onStop_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveSocial']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']"
		[global::Android.Runtime.Register ("onStop", "(Landroid/app/Activity;)V", "")]
		public static unsafe void OnStop (global::Android.App.Activity current)
		{
			// The Activity overload of onStop, with its own signature and cached method ID.
			if (id_onStop_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStop_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "onStop", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (current);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_onStop_Landroid_app_Activity_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for setLoginListener, resolved on the first SetLoginListener call whether that
		/// call comes from the Login event or from user code.
		/// </summary>
		static IntPtr id_setLoginListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_;
		static IntPtr id_setRootViewSource_Lco_ravesocial_sdk_RaveRootViewSource_;
		/// <summary>
		/// Points to the listener implementor this instance registered for the Login event. Because
		/// the reference is weak, it does not by itself keep the implementor alive on the managed
		/// side.
		/// </summary>
		WeakReference weak_implementor_SetLoginListener;

		/// <summary>
		/// Maps managed handlers onto one Java listener. SetLoginListener is static, so Java holds
		/// a single listener for the whole process. Subscribing through another instance puts that
		/// instance's implementor in its place.
		/// </summary>
		public event EventHandler<global::CO.Valmelia.Sdk.Login.RaveLoginStatusEventArgs> Login {
			add {
				global::System.EventHandler<global::CO.Valmelia.Sdk.Login.RaveLoginStatusEventArgs> handler = value;
				// EventHelper reuses the implementor while the weak reference still points to one,
				// and only appends the handler to it. Otherwise it builds a new one with the
				// factory, registers it through SetLoginListener, stores it, then appends.
				global::Java.Interop.EventHelper.AddEventHandler<global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener, global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor>(
						ref weak_implementor_SetLoginListener,
						__CreateIRaveLoginStatusListenerImplementor,
						SetLoginListener,
						__h => __h.Handler += handler);
			}
			remove {
				global::System.EventHandler<global::CO.Valmelia.Sdk.Login.RaveLoginStatusEventArgs> handler = value;
				// Removal subtracts the handler from the implementor. Once __IsEmpty reports no
				// handlers left, the Java listener is cleared by passing null to SetLoginListener
				// and the weak reference is dropped.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener, global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor>(
						ref weak_implementor_SetLoginListener,
						CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor.__IsEmpty,
						__v => SetLoginListener ((global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener) null),
						__h => __h.Handler -= handler);
			}
		}

		/// <summary>
		/// Passes its single argument through the params overload instead of stackalloc. The remove
		/// accessor calls it with a null p0 once no handlers remain.
		/// </summary>
		[Register ("setLoginListener", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener;)V", "")]
		public static unsafe void SetLoginListener (global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0)
		{
			if (id_setLoginListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ == IntPtr.Zero)
				id_setLoginListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ = JNIEnv.GetStaticMethodID (class_ref, "setLoginListener", "(Lco/ravesocial/sdk/login/RaveLoginStatusListener;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setLoginListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_, new JValue (p0));
		}

		/// <summary>
		/// Factory given to EventHelper. Each implementor it creates is built with this instance,
		/// so every instance that subscribes gets its own.
		/// </summary>
		global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor __CreateIRaveLoginStatusListenerImplementor ()
		{
			return new global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListenerImplementor (this);
		}
	}
}
