/*
 * Binds a Java settings class and its nested classes to C# through JNI. Static calls such as
 * CheckRequiredSettings, Get and Reset look up a Java method once, cache its ID in a static field,
 * and then invoke it on the Java class, converting strings in both directions. Nested classes
 * expose setting keys as static string properties read from Java static fields. Validator, setting
 * and listener types route calls both ways: C# calls reach Java through cached method IDs, and
 * Java calls reach managed overrides through static n_ callbacks that are named by the handler
 * strings in the Register attributes.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings", DoNotGenerateAcw=true)]
	public partial class RaveSettings : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI method IDs for the outer Java class, one per method signature; the long names
		/// spell out the parameter types. Zero means the ID has not been looked up yet. The members
		/// below that use an ID fill it on their first call and reuse it afterwards. This is sound
		/// because a JNI method ID stays valid as long as its class stays loaded.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The name encodes the parameter list in JNI order: a key string, a second string and a
		/// nested RaveSetting object.
		/// </summary>
		static IntPtr id_addSetting_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveSettings_RaveSetting_;
		static IntPtr id_addSettingListener_Ljava_lang_String_Lco_valmelia_sdk_RaveSettings_RaveSettingListener_;
		/// <summary>
		/// Filled by CheckRequiredSettings the first time it runs.
		/// </summary>
		static IntPtr id_checkRequiredSettings;
		/// <summary>
		/// Filled by Get; the suffix records its single String parameter.
		/// </summary>
		static IntPtr id_get_Ljava_lang_String_;
		static IntPtr id_getAsBoolean_Ljava_lang_String_;
		static IntPtr id_getAsInteger_Ljava_lang_String_;
		static IntPtr id_getAsList_Ljava_lang_String_;
		/// <summary>
		/// The isKnownSetting and isSet slots each take a single String key, as their suffixes
		/// show.
		/// </summary>
		static IntPtr id_isKnownSetting_Ljava_lang_String_;
		static IntPtr id_isSet_Ljava_lang_String_;
		static IntPtr id_removeSettingListener_Ljava_lang_String_Lco_valmelia_sdk_RaveSettings_RaveSettingListener_;
		/// <summary>
		/// Filled by Reset the first time it runs.
		/// </summary>
		static IntPtr id_reset;
		static IntPtr id_set_Ljava_lang_String_Z;
		static IntPtr id_set_Ljava_lang_String_I;
		static IntPtr id_set_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveAllowForceDisconnect']"
		[Register ("RaveAllowForceDisconnect")]
		[Obsolete ("deprecated")]
		public const string RaveAllowForceDisconnect = "RaveAllowForceDisconnect";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveAndroidUseDialogOverlay']"
		[Obsolete ("deprecated")]
		[Register ("RaveAndroidUseDialogOverlay")]
		public const string RaveAndroidUseDialogOverlay = "RaveAndroidUseDialogOverlay";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveApplicationID']"
		[Obsolete ("deprecated")]
		[Register ("RaveApplicationID")]
		public const string RaveApplicationID = "RaveApplicationID";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveAutoCrossAppLogin']"
		[Obsolete ("deprecated")]
		[Register ("RaveAutoCrossAppLogin")]
		public const string RaveAutoCrossAppLogin = "RaveAutoCrossAppLogin";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveAutoGuestLogin']"
		[Register ("RaveAutoGuestLogin")]
		[Obsolete ("deprecated")]
		public const string RaveAutoGuestLogin = "RaveAutoGuestLogin";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveAutoInstallConfigUpdates']"
		[Register ("RaveAutoInstallConfigUpdates")]
		[Obsolete ("deprecated")]
		public const string RaveAutoInstallConfigUpdates = "RaveAutoInstallConfigUpdates";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveAutoSendGiftOnGrantedRequest']"
		[Obsolete ("deprecated")]
		[Register ("RaveAutoSendGiftOnGrantedRequest")]
		public const string RaveAutoSendGiftOnGrantedRequest = "RaveAutoSendGiftOnGrantedRequest";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveAutoSyncInterval']"
		[Register ("RaveAutoSyncInterval")]
		[Obsolete ("deprecated")]
		public const string RaveAutoSyncInterval = "RaveAutoSyncInterval";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveConfigUpdateInterval']"
		[Register ("RaveConfigUpdateInterval")]
		[Obsolete ("deprecated")]
		public const string RaveConfigUpdateInterval = "RaveConfigUpdateInterval";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveDefaultNewUserName']"
		[Register ("RaveDefaultNewUserName")]
		[Obsolete ("deprecated")]
		public const string RaveDefaultNewUserName = "RaveDefaultNewUserName";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveDefaultResourcesPath']"
		[Register ("RaveDefaultResourcesPath")]
		[Obsolete ("deprecated")]
		public const string RaveDefaultResourcesPath = "RaveDefaultResourcesPath";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveFBAlwaysUseLiveContacts']"
		[Register ("RaveFBAlwaysUseLiveContacts")]
		[Obsolete ("deprecated")]
		public const string RaveFBAlwaysUseLiveContacts = "RaveFBAlwaysUseLiveContacts";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveFBApplicationId']"
		[Register ("RaveFBApplicationId")]
		[Obsolete ("deprecated")]
		public const string RaveFBApplicationId = "RaveFBApplicationId";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveFBAutoUpdateContactsOnConnect']"
		[Register ("RaveFBAutoUpdateContactsOnConnect")]
		[Obsolete ("deprecated")]
		public const string RaveFBAutoUpdateContactsOnConnect = "RaveFBAutoUpdateContactsOnConnect";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveFBContactsUpdateInterval']"
		[Register ("RaveFBContactsUpdateInterval")]
		[Obsolete ("deprecated")]
		public const string RaveFBContactsUpdateInterval = "RaveFBContactsUpdateInterval";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveFBReadPermissions']"
		[Register ("RaveFBReadPermissions")]
		[Obsolete ("deprecated")]
		public const string RaveFBReadPermissions = "RaveFBReadPermissions";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveFBUseGraphAPIv1']"
		[Obsolete ("deprecated")]
		[Register ("RaveFBUseGraphAPIv1")]
		public const string RaveFBUseGraphAPIv1 = "RaveFBUseGraphAPIv1";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveGplusClientID']"
		[Register ("RaveGplusClientID")]
		[Obsolete ("deprecated")]
		public const string RaveGplusClientID = "RaveGplusClientID";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveGplusContactsUpdateInterval']"
		[Register ("RaveGplusContactsUpdateInterval")]
		[Obsolete ("deprecated")]
		public const string RaveGplusContactsUpdateInterval = "RaveGplusContactsUpdateInterval";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveGplusShareContentURL']"
		[Obsolete ("deprecated")]
		[Register ("RaveGplusShareContentURL")]
		public const string RaveGplusShareContentURL = "RaveGplusShareContentURL";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveIOSBundleName']"
		[Register ("RaveIOSBundleName")]
		[Obsolete ("deprecated")]
		public const string RaveIOSBundleName = "RaveIOSBundleName";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveIOSUseIDFAForDeviceID']"
		[Obsolete ("deprecated")]
		[Register ("RaveIOSUseIDFAForDeviceID")]
		public const string RaveIOSUseIDFAForDeviceID = "RaveIOSUseIDFAForDeviceID";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveInitGameCenterOnStartUp']"
		[Register ("RaveInitGameCenterOnStartUp")]
		[Obsolete ("deprecated")]
		public const string RaveInitGameCenterOnStartUp = "RaveInitGameCenterOnStartUp";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveLogLevel']"
		[Register ("RaveLogLevel")]
		[Obsolete ("deprecated")]
		public const string RaveLogLevel = "RaveLogLevel";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveNetworkTimeout']"
		[Obsolete ("deprecated")]
		[Register ("RaveNetworkTimeout")]
		public const string RaveNetworkTimeout = "RaveNetworkTimeout";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RavePhoneContactsUpdateInterval']"
		[Register ("RavePhoneContactsUpdateInterval")]
		[Obsolete ("deprecated")]
		public const string RavePhoneContactsUpdateInterval = "RavePhoneContactsUpdateInterval";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveSceneServerHost']"
		[Register ("RaveSceneServerHost")]
		[Obsolete ("deprecated")]
		public const string RaveSceneServerHost = "RaveSceneServerHost";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveServerURL']"
		[Register ("RaveServerURL")]
		[Obsolete ("deprecated")]
		public const string RaveServerURL = "RaveServerURL";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveTWAllowWebAuthFallback']"
		[Register ("RaveTWAllowWebAuthFallback")]
		[Obsolete ("deprecated")]
		public const string RaveTWAllowWebAuthFallback = "RaveTWAllowWebAuthFallback";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveTWCallbackURL']"
		[Register ("RaveTWCallbackURL")]
		[Obsolete ("deprecated")]
		public const string RaveTWCallbackURL = "RaveTWCallbackURL";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveTWConsumerKey']"
		[Obsolete ("deprecated")]
		[Register ("RaveTWConsumerKey")]
		public const string RaveTWConsumerKey = "RaveTWConsumerKey";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveTWConsumerSecret']"
		[Obsolete ("deprecated")]
		[Register ("RaveTWConsumerSecret")]
		public const string RaveTWConsumerSecret = "RaveTWConsumerSecret";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/field[@name='RaveThirdPartySource']"
		[Obsolete ("deprecated")]
		[Register ("RaveThirdPartySource")]
		public const string RaveThirdPartySource = "RaveThirdPartySource";

		/// <summary>
		/// Holds the global JNI reference to the bound Java class, shared by all instances and
		/// static calls. It stays zero until class_ref is first read; new hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// This FindClass overload looks the class up only while the ref field is zero and
				// stores the result there. Later reads return the cached reference, so each ID
				// lookup below can use class_ref without repeating the class search.
				return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding base which Java class this wrapper stands for. RaveSetting below shows
		/// the use: its getters compare GetType() with ThresholdType, and the nonvirtual branch
		/// calls through ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type that matches ThresholdClass exactly; a managed subclass still
		/// reports RaveSettings here, and that difference is how a subclass is detected.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveSettings); }
		}

		/// <summary>
		/// Wraps a Java object that already exists when a reference to it crosses into C#. The
		/// transfer argument says whether the wrapper takes over that reference or leaves it with
		/// the caller.
		/// </summary>
		protected RaveSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/constructor[@name='RaveSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RaveSettings ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and the runtime is running
			// this constructor for the managed peer. Making a second Java instance at that point
			// would split one logical object in two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own generated Java class, so it must be instantiated
				// by its managed type. Using the bound class's constructor instead would produce a
				// Java object that knows nothing of the subclass's overrides.
				if (GetType () != typeof (RaveSettings)) {
					// StartCreateInstance creates the Java object for the subclass's generated
					// class. SetHandle takes over the returned local reference and binds this peer
					// to it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the handle that was just bound.
					// Because creation and construction are split, this peer is registered before
					// that constructor runs, so overridden methods it calls can find the managed
					// object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returns here so that the exact-type path below, which would build a plain
					// bound instance, never runs for a subclass.
					return;
				}

				// Exact type: the Java <init> method with signature ()V is looked up once and its
				// ID is reused for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass path, but it uses the bound class
				// reference and the cached constructor ID, not the managed type.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction through the same class and constructor ID that were used
				// to create the object, so the two steps always agree.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/method[@name='checkRequiredSettings' and count(parameter)=0]"
		[Register ("checkRequiredSettings", "()V", "")]
		public static void CheckRequiredSettings ()
		{
			// Looks up the static method on its first call. The signature ()V takes no arguments
			// and returns nothing, so apart from a normal return the only outcome is an exception
			// raised by the call.
			if (id_checkRequiredSettings == IntPtr.Zero)
				id_checkRequiredSettings = JNIEnv.GetStaticMethodID (class_ref, "checkRequiredSettings", "()V");
			try {
				// A static call on the class reference needs no instance handle, so it can run
				// before any RaveSettings object exists.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_checkRequiredSettings);
			} finally {
			}
		}

		/// <summary>
		/// Reads one setting by its name; null when it has no value.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Get (string p0)
		{
			// Caches the ID of the static get method, whose signature takes one java.lang.String
			// and returns one.
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/lang/String;");
			// Turns the managed key into a new Java local reference, which the finally block below
			// owns and must free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetString takes over the returned local reference because of TransferLocalRef:
				// it reads the text and releases the reference, so nothing leaks on the result
				// side.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted in finally, so the key's reference is freed even if the Java call
				// throws. Local references are a limited resource, and a caller that loops over
				// many keys in one native frame would otherwise pile them up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public static void Reset ()
		{
			// Caches the ID of the no-argument, no-result static reset method on its first call.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetStaticMethodID (class_ref, "reset", "()V");
			try {
				// Called on the class, like CheckRequiredSettings; no handle or object state on
				// the C# side is involved.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_reset);
			} finally {
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Android']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$Android", DoNotGenerateAcw=true)]
		public sealed class Android : global::Java.Lang.Object {
			/// <summary>
			/// Cached field IDs for this nested class's two static String fields; each one stays
			/// zero until the matching getter first runs.
			/// </summary>
			static IntPtr MergeAnonOnDeferredCAL_jfieldId;
			static IntPtr UseDialogOverlay_jfieldId;
			/// <summary>
			/// This nested class has its own id_ctor, separate from the outer class's field of the
			/// same name, because a constructor ID belongs to the class it was looked up on.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Slot for a keyPath method that takes one String, named by the same encoding as the
			/// outer class's slots.
			/// </summary>
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Android']/field[@name='MergeAnonOnDeferredCAL']"
			[Register ("MergeAnonOnDeferredCAL")]
			public static string MergeAnonOnDeferredCAL {
				get {
					// Looks up the field ID only once, by field name and the JNI type descriptor
					// Ljava/lang/String;. A wrong name or descriptor would fail at this lookup,
					// not at compile time.
					if (MergeAnonOnDeferredCAL_jfieldId == IntPtr.Zero)
						MergeAnonOnDeferredCAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MergeAnonOnDeferredCAL", "Ljava/lang/String;");
					// The value itself is fetched from Java on every access; only the field ID is
					// cached on the C# side.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MergeAnonOnDeferredCAL_jfieldId);
					// Converts the Java string to a managed one and, because of TransferLocalRef,
					// frees the local reference that GetStaticObjectField returned.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Android']/field[@name='UseDialogOverlay']"
			[Register ("UseDialogOverlay")]
			public static string UseDialogOverlay {
				get {
					// Follows the same pattern as MergeAnonOnDeferredCAL: the ID is cached once,
					// and the value is read fresh on each access.
					if (UseDialogOverlay_jfieldId == IntPtr.Zero)
						UseDialogOverlay_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UseDialogOverlay", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UseDialogOverlay_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class reference for the nested Java class, kept apart from the outer class's handle
			/// so that static field IDs are looked up on the right class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// A nested class is found by its binary name, with $ between the outer and
					// inner names, which is the form JNI uses.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$Android", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports this nested class rather than the outer one, so any threshold-based dispatch
			/// resolves against the right class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Android); }
			}

			/// <summary>
			/// Internal, so only code in this assembly and the runtime can wrap an existing Java
			/// reference as this type.
			/// </summary>
			internal Android (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Android']/constructor[@name='RaveSettings.Android' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Android ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java object to this peer,
				// just as the outer constructor does.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// This check guards the subclass case, even though the class is sealed and
					// GetType() can only equal typeof(Android).
					if (GetType () != typeof (Android)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The nested class caches its own constructor ID on first use; this ID would
					// not be valid on the outer class.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Completes the Java construction on the handle that SetHandle bound just
					// above.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$DataMirror']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$DataMirror", DoNotGenerateAcw=true)]
		public sealed class DataMirror : global::Java.Lang.Object {
			/// <summary>
			/// Field ID slots for the two static String keys of this group; each is filled by its
			/// getter.
			/// </summary>
			static IntPtr Achievements_jfieldId;
			static IntPtr Leaderboards_jfieldId;
			static IntPtr id_ctor;
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$DataMirror']/field[@name='Achievements']"
			[Register ("Achievements")]
			public static string Achievements {
				get {
					// Caches the field ID on first read; every read after that needs only the one
					// GetStaticObjectField call.
					if (Achievements_jfieldId == IntPtr.Zero)
						Achievements_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Achievements", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Achievements_jfieldId);
					// Both getters in this class return a new managed string on each read, built
					// from the Java value and then released.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$DataMirror']/field[@name='Leaderboards']"
			[Register ("Leaderboards")]
			public static string Leaderboards {
				get {
					// Same lookup pattern as Achievements, but with its own cached ID.
					if (Leaderboards_jfieldId == IntPtr.Zero)
						Leaderboards_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Leaderboards", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Leaderboards_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Uses the $ binary name of this nested class, so its static fields resolve on
					// it and not on the outer class.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$DataMirror", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DataMirror); }
			}

			/// <summary>
			/// The runtime uses this to wrap a Java reference of this class without creating a new
			/// Java object.
			/// </summary>
			internal DataMirror (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$DataMirror']/constructor[@name='RaveSettings.DataMirror' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DataMirror ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already bound means the Java object exists, so the constructor
				// ends here without creating one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The subclass branch must come first because it uses the managed type and not
					// the cached constructor ID.
					if (GetType () != typeof (DataMirror)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The constructor ID is looked up lazily and cached in this class's own
					// id_ctor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Finishes construction with the same class and constructor ID that
					// StartCreateInstance was given.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$Facebook", DoNotGenerateAcw=true)]
		public sealed class Facebook : global::Java.Lang.Object {
			/// <summary>
			/// Field ID slots for the six static String keys of this group, each filled the first
			/// time its property is read.
			/// </summary>
			static IntPtr AlwaysUseLiveContacts_jfieldId;
			static IntPtr AppInviteURL_jfieldId;
			static IntPtr ApplicationId_jfieldId;
			static IntPtr ContactsUpdateInterval_jfieldId;
			static IntPtr ReadPermissions_jfieldId;
			static IntPtr UseGraphAPIv1_jfieldId;
			/// <summary>
			/// Constructor ID slot for this class's no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']/field[@name='AlwaysUseLiveContacts']"
			[Register ("AlwaysUseLiveContacts")]
			public static string AlwaysUseLiveContacts {
				get {
					// Looks up the field by its exact Java name and the String descriptor; the
					// property name and the Java field name match one to one.
					if (AlwaysUseLiveContacts_jfieldId == IntPtr.Zero)
						AlwaysUseLiveContacts_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AlwaysUseLiveContacts", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AlwaysUseLiveContacts_jfieldId);
					// The local reference from GetStaticObjectField is released inside GetString,
					// so repeated reads do not build up references.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']/field[@name='AppInviteURL']"
			[Register ("AppInviteURL")]
			public static string AppInviteURL {
				get {
					// Same cached-ID pattern; only the first read pays for the lookup by name.
					if (AppInviteURL_jfieldId == IntPtr.Zero)
						AppInviteURL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AppInviteURL", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AppInviteURL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']/field[@name='ApplicationId']"
			[Register ("ApplicationId")]
			public static string ApplicationId {
				get {
					// ApplicationId here and ApplicationID in General are separate Java fields
					// with differently cased names, and JNI field lookup is case-sensitive.
					if (ApplicationId_jfieldId == IntPtr.Zero)
						ApplicationId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ApplicationId", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ApplicationId_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']/field[@name='ContactsUpdateInterval']"
			[Register ("ContactsUpdateInterval")]
			public static string ContactsUpdateInterval {
				get {
					// A ContactsUpdateInterval field also exists in General and GooglePlus, but
					// each one is looked up on its own class, so the three are separate.
					if (ContactsUpdateInterval_jfieldId == IntPtr.Zero)
						ContactsUpdateInterval_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ContactsUpdateInterval", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ContactsUpdateInterval_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']/field[@name='ReadPermissions']"
			[Register ("ReadPermissions")]
			public static string ReadPermissions {
				get {
					// Reads the key fresh on each access, after the ID is cached once.
					if (ReadPermissions_jfieldId == IntPtr.Zero)
						ReadPermissions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ReadPermissions", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ReadPermissions_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']/field[@name='UseGraphAPIv1']"
			[Register ("UseGraphAPIv1")]
			public static string UseGraphAPIv1 {
				get {
					// Same pattern; the value's meaning is defined on the Java side and is not
					// interpreted here.
					if (UseGraphAPIv1_jfieldId == IntPtr.Zero)
						UseGraphAPIv1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UseGraphAPIv1", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UseGraphAPIv1_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks the class up by its $ binary name and caches the global reference in
					// java_class_handle.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$Facebook", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports this nested class for any dispatch the binding base performs on the wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Facebook); }
			}

			/// <summary>
			/// Wraps an existing Java object; the transfer argument decides who releases the passed
			/// reference.
			/// </summary>
			internal Facebook (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Facebook']/constructor[@name='RaveSettings.Facebook' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Facebook ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once when the runtime is activating a peer for a Java object that
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass path: instantiate the managed type's own Java class by the ()V
					// signature.
					if (GetType () != typeof (Facebook)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact-type path: the constructor ID is looked up once per process and
					// reused.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has bound the peer.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$General", DoNotGenerateAcw=true)]
		public sealed class General : global::Java.Lang.Object {
			/// <summary>
			/// Nineteen field ID slots, one per static String key below, each zero until its getter
			/// first runs.
			/// </summary>
			static IntPtr AllowForceDisconnect_jfieldId;
			static IntPtr ApplicationID_jfieldId;
			static IntPtr AutoCrossAppLogin_jfieldId;
			static IntPtr AutoGuestLogin_jfieldId;
			static IntPtr AutoInstallConfigUpdates_jfieldId;
			static IntPtr AutoMergeOnConnect_jfieldId;
			static IntPtr AutoSendGiftOnGrantedRequest_jfieldId;
			static IntPtr AutoSyncFriends_jfieldId;
			static IntPtr AutoSyncInterval_jfieldId;
			static IntPtr ConfigUpdateInterval_jfieldId;
			static IntPtr ContactsUpdateInterval_jfieldId;
			static IntPtr DefaultNewUserName_jfieldId;
			static IntPtr DefaultResourcesPath_jfieldId;
			static IntPtr LogLevel_jfieldId;
			static IntPtr NetworkTimeout_jfieldId;
			static IntPtr PhoneContactsUpdateInterval_jfieldId;
			static IntPtr SceneServerHost_jfieldId;
			static IntPtr ServerURL_jfieldId;
			static IntPtr ThirdPartySource_jfieldId;
			/// <summary>
			/// Constructor ID slot; the class also declares a keyPath slot after it.
			/// </summary>
			static IntPtr id_ctor;
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AllowForceDisconnect']"
			[Register ("AllowForceDisconnect")]
			public static string AllowForceDisconnect {
				get {
					// Each getter in General looks up its own field ID once by name and then reads
					// the value on every call.
					if (AllowForceDisconnect_jfieldId == IntPtr.Zero)
						AllowForceDisconnect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AllowForceDisconnect", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AllowForceDisconnect_jfieldId);
					// Returns a managed copy of the Java string and frees the local reference in
					// the same call.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='ApplicationID']"
			[Register ("ApplicationID")]
			public static string ApplicationID {
				get {
					// The name differs only in letter case from Facebook's ApplicationId; the two
					// lookups target different classes and different names.
					if (ApplicationID_jfieldId == IntPtr.Zero)
						ApplicationID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ApplicationID", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ApplicationID_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AutoCrossAppLogin']"
			[Register ("AutoCrossAppLogin")]
			public static string AutoCrossAppLogin {
				get {
					// Cached on first read, like every other key getter in this class.
					if (AutoCrossAppLogin_jfieldId == IntPtr.Zero)
						AutoCrossAppLogin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoCrossAppLogin", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoCrossAppLogin_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AutoGuestLogin']"
			[Register ("AutoGuestLogin")]
			public static string AutoGuestLogin {
				get {
					// Reads the Java static field on each access; nothing about the value is
					// stored on the C# side.
					if (AutoGuestLogin_jfieldId == IntPtr.Zero)
						AutoGuestLogin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoGuestLogin", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoGuestLogin_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AutoInstallConfigUpdates']"
			[Register ("AutoInstallConfigUpdates")]
			public static string AutoInstallConfigUpdates {
				get {
					// Same lookup-then-read sequence; a wrong field name would surface as an error
					// at GetStaticFieldID.
					if (AutoInstallConfigUpdates_jfieldId == IntPtr.Zero)
						AutoInstallConfigUpdates_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoInstallConfigUpdates", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoInstallConfigUpdates_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AutoMergeOnConnect']"
			[Register ("AutoMergeOnConnect")]
			public static string AutoMergeOnConnect {
				get {
					// The field ID is cached on first use; the string is converted and its
					// reference released on every read.
					if (AutoMergeOnConnect_jfieldId == IntPtr.Zero)
						AutoMergeOnConnect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoMergeOnConnect", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoMergeOnConnect_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AutoSendGiftOnGrantedRequest']"
			[Register ("AutoSendGiftOnGrantedRequest")]
			public static string AutoSendGiftOnGrantedRequest {
				get {
					// Same pattern, with its own cached field ID.
					if (AutoSendGiftOnGrantedRequest_jfieldId == IntPtr.Zero)
						AutoSendGiftOnGrantedRequest_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoSendGiftOnGrantedRequest", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoSendGiftOnGrantedRequest_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AutoSyncFriends']"
			[Register ("AutoSyncFriends")]
			public static string AutoSyncFriends {
				get {
					// Same pattern, with its own cached field ID.
					if (AutoSyncFriends_jfieldId == IntPtr.Zero)
						AutoSyncFriends_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoSyncFriends", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoSyncFriends_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='AutoSyncInterval']"
			[Register ("AutoSyncInterval")]
			public static string AutoSyncInterval {
				get {
					// Same pattern; whether the Java value stands for a number is not decided
					// here, because it is read as a key string.
					if (AutoSyncInterval_jfieldId == IntPtr.Zero)
						AutoSyncInterval_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AutoSyncInterval", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AutoSyncInterval_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='ConfigUpdateInterval']"
			[Register ("ConfigUpdateInterval")]
			public static string ConfigUpdateInterval {
				get {
					// Looks up its field once, then reads it on each access.
					if (ConfigUpdateInterval_jfieldId == IntPtr.Zero)
						ConfigUpdateInterval_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConfigUpdateInterval", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConfigUpdateInterval_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='ContactsUpdateInterval']"
			[Register ("ContactsUpdateInterval")]
			public static string ContactsUpdateInterval {
				get {
					// Cached separately from the Facebook and GooglePlus fields of the same name,
					// since each belongs to a different class.
					if (ContactsUpdateInterval_jfieldId == IntPtr.Zero)
						ContactsUpdateInterval_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ContactsUpdateInterval", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ContactsUpdateInterval_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='DefaultNewUserName']"
			[Register ("DefaultNewUserName")]
			public static string DefaultNewUserName {
				get {
					// Same pattern, with its own cached field ID.
					if (DefaultNewUserName_jfieldId == IntPtr.Zero)
						DefaultNewUserName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DefaultNewUserName", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DefaultNewUserName_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='DefaultResourcesPath']"
			[Register ("DefaultResourcesPath")]
			public static string DefaultResourcesPath {
				get {
					// Same pattern, with its own cached field ID.
					if (DefaultResourcesPath_jfieldId == IntPtr.Zero)
						DefaultResourcesPath_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DefaultResourcesPath", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DefaultResourcesPath_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='LogLevel']"
			[Register ("LogLevel")]
			public static string LogLevel {
				get {
					// Same pattern, with its own cached field ID.
					if (LogLevel_jfieldId == IntPtr.Zero)
						LogLevel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LogLevel", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LogLevel_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='NetworkTimeout']"
			[Register ("NetworkTimeout")]
			public static string NetworkTimeout {
				get {
					// Same pattern, with its own cached field ID.
					if (NetworkTimeout_jfieldId == IntPtr.Zero)
						NetworkTimeout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NetworkTimeout", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NetworkTimeout_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='PhoneContactsUpdateInterval']"
			[Register ("PhoneContactsUpdateInterval")]
			public static string PhoneContactsUpdateInterval {
				get {
					// Same pattern, with its own cached field ID.
					if (PhoneContactsUpdateInterval_jfieldId == IntPtr.Zero)
						PhoneContactsUpdateInterval_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PhoneContactsUpdateInterval", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PhoneContactsUpdateInterval_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='SceneServerHost']"
			[Register ("SceneServerHost")]
			public static string SceneServerHost {
				get {
					// Same pattern, with its own cached field ID.
					if (SceneServerHost_jfieldId == IntPtr.Zero)
						SceneServerHost_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SceneServerHost", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SceneServerHost_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='ServerURL']"
			[Register ("ServerURL")]
			public static string ServerURL {
				get {
					// Same pattern, with its own cached field ID.
					if (ServerURL_jfieldId == IntPtr.Zero)
						ServerURL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServerURL", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ServerURL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/field[@name='ThirdPartySource']"
			[Register ("ThirdPartySource")]
			public static string ThirdPartySource {
				get {
					// The last key getter in General, following the same cached-ID and fresh-read
					// pattern.
					if (ThirdPartySource_jfieldId == IntPtr.Zero)
						ThirdPartySource_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ThirdPartySource", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ThirdPartySource_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Class lookup by $ binary name, cached so that all nineteen field lookups
					// share one class reference.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$General", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (General); }
			}

			/// <summary>
			/// Wraps an existing Java object without calling any Java constructor.
			/// </summary>
			internal General (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$General']/constructor[@name='RaveSettings.General' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public General ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java object to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A guard for subclasses, shared with the other wrapper constructors in this
					// document.
					if (GetType () != typeof (General)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The nested class's own no-argument constructor ID, fetched once.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Finishes Java construction on the handle that was bound just above.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$GooglePlus']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$GooglePlus", DoNotGenerateAcw=true)]
		public sealed class GooglePlus : global::Java.Lang.Object {
			/// <summary>
			/// Field ID slots for this group's three static String keys.
			/// </summary>
			static IntPtr ClientID_jfieldId;
			static IntPtr ContactsUpdateInterval_jfieldId;
			static IntPtr ShareContentURL_jfieldId;
			static IntPtr id_ctor;
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$GooglePlus']/field[@name='ClientID']"
			[Register ("ClientID")]
			public static string ClientID {
				get {
					// Cached on first read; the JNI field name matches the property name exactly.
					if (ClientID_jfieldId == IntPtr.Zero)
						ClientID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ClientID", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ClientID_jfieldId);
					// Converts the string and frees its local reference in one step.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$GooglePlus']/field[@name='ContactsUpdateInterval']"
			[Register ("ContactsUpdateInterval")]
			public static string ContactsUpdateInterval {
				get {
					// Same pattern, but resolved on this class, so it never returns General's or
					// Facebook's value of the same name.
					if (ContactsUpdateInterval_jfieldId == IntPtr.Zero)
						ContactsUpdateInterval_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ContactsUpdateInterval", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ContactsUpdateInterval_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$GooglePlus']/field[@name='ShareContentURL']"
			[Register ("ShareContentURL")]
			public static string ShareContentURL {
				get {
					// Same pattern, with its own cached field ID.
					if (ShareContentURL_jfieldId == IntPtr.Zero)
						ShareContentURL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ShareContentURL", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ShareContentURL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this nested class up by its binary name and caches it.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$GooglePlus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GooglePlus); }
			}

			/// <summary>
			/// Used by the runtime to wrap Java references of this class.
			/// </summary>
			internal GooglePlus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$GooglePlus']/constructor[@name='RaveSettings.GooglePlus' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public GooglePlus ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already bound handle means there is no need to create a Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Handles a managed subclass through its own generated Java class.
					if (GetType () != typeof (GooglePlus)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Caches the constructor ID for later instances of the exact type.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction after the peer is registered.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$IOS']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$IOS", DoNotGenerateAcw=true)]
		public sealed class IOS : global::Java.Lang.Object {
			/// <summary>
			/// Field ID slots for three static String keys; reading them needs no instance.
			/// </summary>
			static IntPtr BundleName_jfieldId;
			static IntPtr InitGameCenterOnStartUp_jfieldId;
			static IntPtr UseIDFAForDeviceID_jfieldId;
			static IntPtr id_ctor;
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$IOS']/field[@name='BundleName']"
			[Register ("BundleName")]
			public static string BundleName {
				get {
					// Cached on first read, then reused on later reads.
					if (BundleName_jfieldId == IntPtr.Zero)
						BundleName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BundleName", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BundleName_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$IOS']/field[@name='InitGameCenterOnStartUp']"
			[Register ("InitGameCenterOnStartUp")]
			public static string InitGameCenterOnStartUp {
				get {
					// Same pattern, with its own cached field ID.
					if (InitGameCenterOnStartUp_jfieldId == IntPtr.Zero)
						InitGameCenterOnStartUp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InitGameCenterOnStartUp", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InitGameCenterOnStartUp_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$IOS']/field[@name='UseIDFAForDeviceID']"
			[Register ("UseIDFAForDeviceID")]
			public static string UseIDFAForDeviceID {
				get {
					// Same pattern, with its own cached field ID.
					if (UseIDFAForDeviceID_jfieldId == IntPtr.Zero)
						UseIDFAForDeviceID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UseIDFAForDeviceID", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UseIDFAForDeviceID_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this nested class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$IOS", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOS); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			internal IOS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$IOS']/constructor[@name='RaveSettings.IOS' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public IOS ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime is activating a peer for a Java object that
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The subclass path uses the managed type for creation.
					if (GetType () != typeof (IOS)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Caches the no-argument constructor ID on first use.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after SetHandle.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$KeyGenerator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$KeyGenerator", DoNotGenerateAcw=true)]
		public class KeyGenerator : global::Java.Lang.Object {
			/// <summary>
			/// Slot for a static keyPath method that takes a Class and a String, in that order.
			/// </summary>
			static IntPtr id_keyPath_Ljava_lang_Class_Ljava_lang_String_;
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this nested class up by its binary name and caches it.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$KeyGenerator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (KeyGenerator); }
			}

			/// <summary>
			/// The class declares no public constructor, so C# code gets instances only by wrapping
			/// Java references through this one.
			/// </summary>
			protected KeyGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$NumericRangeValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$NumericRangeValidator", DoNotGenerateAcw=true)]
		public partial class NumericRangeValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Constructor ID slots for a Java constructor with three ints and one with two ints,
			/// as the III and II suffixes show.
			/// </summary>
			static IntPtr id_ctor_III;
			static IntPtr id_ctor_II;

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this validator class up by its binary name and caches it.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$NumericRangeValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NumericRangeValidator); }
			}

			/// <summary>
			/// Protected, so subclasses and the runtime can wrap existing Java objects of this
			/// class.
			/// </summary>
			protected NumericRangeValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of validate(String,String) on this class, cached for calls made from C#.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Holds the marshaling delegate so it is built once and stays referenced. If it were
			/// collected, calls from Java into the native method it backs would have nothing to
			/// run.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Validate. When a managed subclass's Java class
			/// registers its native validate method, the runtime calls this method, and the
			/// delegate it returns becomes that native implementation.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
				// is caught at the boundary instead of unwinding through Java frames.
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls validate on an object whose class is a managed subclass.
			/// It finds the managed peer for the Java this, converts both strings, and dispatches
			/// virtually so that the subclass override runs.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// DoNotTransfer is used because the this reference and both string references
				// belong to the calling Java frame, so the callback must not delete them.
				global::CO.Valmelia.Sdk.RaveSettings.NumericRangeValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.NumericRangeValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The two strings are passed on in the order Java supplied them; the callback
				// returns nothing, so an outcome other than a normal return can only be an
				// exception.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// The third Register argument names the handler getter above, which ties a Java
			/// override point to this managed method.
			/// </summary>
			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Fetches the ID once per process and looks it up on this class.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				// The first string becomes a Java local reference that the finally block frees.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The second string is converted after the first; both are freed together in
				// finally.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// A virtual call on this object's handle, so the Java object's own validate
					// implementation runs.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Both references are deleted whether validate returns or throws, so a failing
					// validation does not leak them.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$PostInitValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$PostInitValidator", DoNotGenerateAcw=true)]
		public partial class PostInitValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Constructor ID slot for the no-argument Java constructor, filled the first time an
			/// exact PostInitValidator is created.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$PostInitValidator']/constructor[@name='RaveSettings.PostInitValidator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public PostInitValidator ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java object to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is created through its own generated Java class so that
					// its Validate override is reachable from Java.
					if (GetType () != typeof (PostInitValidator)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Caches the constructor ID for instances of the exact type.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Finishes Java construction on the bound handle.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this validator class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$PostInitValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PostInitValidator); }
			}

			/// <summary>
			/// Wraps an existing Java validator object.
			/// </summary>
			protected PostInitValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached validate ID; it is separate from the other validators' IDs because each is
			/// looked up on its own class.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Kept alive for the same reason as NumericRangeValidator's delegate: Java holds the
			/// native entry point it backs.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Called by the runtime when a subclass's Java class registers its native validate
			/// method.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				// Builds the wrapped delegate once and caches it.
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Maps a Java call on a managed subclass to the managed override, converting both
			/// string arguments without taking ownership of them.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.PostInitValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.PostInitValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// A virtual dispatch, so the most-derived Validate handles the call.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Looks up validate on this class once and reuses the ID.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				// Both strings are converted to local references before the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Invokes the Java implementation on this object's handle.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// The references are freed in finally so that an exception from Java
					// validation does not leak them.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$RaveServerDomainValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$RaveServerDomainValidator", DoNotGenerateAcw=true)]
		public partial class RaveServerDomainValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Constructor ID slot for the no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$RaveServerDomainValidator']/constructor[@name='RaveSettings.RaveServerDomainValidator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public RaveServerDomainValidator ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime is activating a peer for a Java object that
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Handles a managed subclass through the managed type.
					if (GetType () != typeof (RaveServerDomainValidator)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Caches the exact-type constructor ID on first use.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction with the cached constructor ID.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this validator class up by its binary name and caches it.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$RaveServerDomainValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RaveServerDomainValidator); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			protected RaveServerDomainValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached validate ID for calls made from C#.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Keeps the native callback delegate alive for as long as Java may call it.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime installs as the native validate method of a
			/// managed subclass.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java call on a subclass into a managed call, leaving ownership of the
			/// references with Java.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.RaveServerDomainValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.RaveServerDomainValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Hands the two strings to the most-derived Validate, in the order Java passed
				// them.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Fetches the ID once on this class.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls Java validate on this object with the two converted strings.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Freed in finally, so both local references are released on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$RaveSetting']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$RaveSetting", DoNotGenerateAcw=true)]
		public class RaveSetting : global::Java.Lang.Object {
			/// <summary>
			/// Constructor ID slot; the name encodes a SettingType, a boolean, a String and an
			/// array of validators, in that order.
			/// </summary>
			static IntPtr id_ctor_Lco_valmelia_sdk_RaveSettings_SettingType_ZLjava_lang_String_arrayLco_valmelia_sdk_RaveSettings_RaveSettingValidator_;

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this nested class up by its binary name and caches it.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$RaveSetting", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used in the getters below: the nonvirtual branch calls the Java method as declared
			/// on this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// An exact RaveSetting reports a matching type here; a managed subclass does not, and
			/// that is what sends the getters to their nonvirtual branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RaveSetting); }
			}

			/// <summary>
			/// The class declares no public constructor, so RaveSetting objects reach C# only by
			/// wrapping Java references.
			/// </summary>
			protected RaveSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Keeps the getDefaultValue callback delegate alive for as long as Java may call it.
			/// </summary>
			static Delegate cb_getDefaultValue;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the DefaultValue getter, which links the Java
			/// method to a managed override.
			/// </summary>
			static Delegate GetGetDefaultValueHandler ()
			{
				if (cb_getDefaultValue == null)
					cb_getDefaultValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultValue);
				return cb_getDefaultValue;
			}

			/// <summary>
			/// Used when Java calls getDefaultValue on a managed subclass: it reads the overridden
			/// property and returns it as a new Java string.
			/// </summary>
			static IntPtr n_GetDefaultValue (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.RaveSettings.RaveSetting __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.RaveSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The new local reference is returned to Java; JNI frees it when the native method
				// returns, so it is not deleted here.
				return JNIEnv.NewString (__this.DefaultValue);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getDefaultValue, used only by the exact-type branch.
			/// </summary>
			static IntPtr id_getDefaultValue;
			public virtual unsafe string DefaultValue {
				[Register ("getDefaultValue", "()Ljava/lang/String;", "GetGetDefaultValueHandler")]
				get {
					// Fetched once per process and reused afterwards.
					if (id_getDefaultValue == IntPtr.Zero)
						id_getDefaultValue = JNIEnv.GetMethodID (class_ref, "getDefaultValue", "()Ljava/lang/String;");
					try {

						// For an exact RaveSetting, a normal virtual call is correct. For a
						// managed subclass, the Java method is native and calls back into the
						// override, so a call to base.DefaultValue from that override would loop;
						// the nonvirtual call on ThresholdClass runs the Java class's own
						// implementation instead. For example, an override that returns
						// base.DefaultValue plus a suffix takes the second branch and gets the
						// Java value. That branch looks up its ID on every call.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultValue), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Keeps the isRequired callback delegate alive.
			/// </summary>
			static Delegate cb_isRequired;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that backs a subclass's native isRequired.
			/// </summary>
			static Delegate GetIsRequiredHandler ()
			{
				if (cb_isRequired == null)
					cb_isRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequired);
				return cb_isRequired;
			}

			/// <summary>
			/// Booleans cross JNI as plain values, so this callback needs no reference handling for
			/// its result.
			/// </summary>
			static bool n_IsRequired (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.RaveSettings.RaveSetting __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.RaveSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the managed property, which runs the most-derived override.
				return __this.IsRequired;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached isRequired ID for the exact-type branch.
			/// </summary>
			static IntPtr id_isRequired;
			public virtual unsafe bool IsRequired {
				[Register ("isRequired", "()Z", "GetIsRequiredHandler")]
				get {
					// Looked up on first use, with the JNI boolean signature ()Z.
					if (id_isRequired == IntPtr.Zero)
						id_isRequired = JNIEnv.GetMethodID (class_ref, "isRequired", "()Z");
					try {

						// Same virtual-or-nonvirtual choice as DefaultValue, and for the same
						// reason: it avoids looping back into an override.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isRequired);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRequired", "()Z"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Keeps the getType callback delegate alive.
			/// </summary>
			static Delegate cb_getType;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that backs a subclass's native getType.
			/// </summary>
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
				return cb_getType;
			}

			/// <summary>
			/// Returns the overridden Type to Java.
			/// </summary>
			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.RaveSettings.RaveSetting __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.RaveSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java a local reference to the enum object that the
				// override returned.
				return JNIEnv.ToLocalJniHandle (__this.Type);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached getType ID; the return descriptor names the nested SettingType enum.
			/// </summary>
			static IntPtr id_getType;
			public virtual unsafe global::CO.Valmelia.Sdk.RaveSettings.SettingType Type {
				[Register ("getType", "()Lco/valmelia/sdk/RaveSettings$SettingType;", "GetGetTypeHandler")]
				get {
					// Looked up on first use against this class.
					if (id_getType == IntPtr.Zero)
						id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lco/valmelia/sdk/RaveSettings$SettingType;");
					try {

						// Wraps the returned enum constant as a managed SettingType and takes over
						// the local reference; a subclass goes to the nonvirtual branch instead.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.SettingType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.SettingType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lco/valmelia/sdk/RaveSettings$SettingType;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Keeps the getValidators callback delegate alive.
			/// </summary>
			static Delegate cb_getValidators;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that backs a subclass's native getValidators.
			/// </summary>
			static Delegate GetGetValidatorsHandler ()
			{
				if (cb_getValidators == null)
					cb_getValidators = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValidators);
				return cb_getValidators;
			}

			/// <summary>
			/// Converts the managed validator array returned by the override into a Java array for
			/// the caller.
			/// </summary>
			static IntPtr n_GetValidators (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.RaveSettings.RaveSetting __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.RaveSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray builds the Java array from the managed elements, and its local
				// reference passes to Java.
				return JNIEnv.NewArray (__this.GetValidators ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached getValidators ID for the exact-type branch.
			/// </summary>
			static IntPtr id_getValidators;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$RaveSetting']/method[@name='getValidators' and count(parameter)=0]"
			[Register ("getValidators", "()[Lco/valmelia/sdk/RaveSettings$RaveSettingValidator;", "GetGetValidatorsHandler")]
			public virtual unsafe global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator[] GetValidators ()
			{
				// The descriptor returns an array of the nested validator interface type.
				if (id_getValidators == IntPtr.Zero)
					id_getValidators = JNIEnv.GetMethodID (class_ref, "getValidators", "()[Lco/valmelia/sdk/RaveSettings$RaveSettingValidator;");
				try {

					// GetArray copies the Java array into a managed IRaveSettingValidator array,
					// wrapping each element, and TransferLocalRef frees the array reference; the
					// nonvirtual branch avoids looping when a subclass is the caller.
					if (GetType () == ThresholdType)
						return (global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getValidators), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator));
					else
						return (global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValidators", "()[Lco/valmelia/sdk/RaveSettings$RaveSettingValidator;")), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$RaveSettingException']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$RaveSettingException", DoNotGenerateAcw=true)]
		public class RaveSettingException : global::Java.Lang.RuntimeException {
			/// <summary>
			/// Constructor ID slot for a constructor that takes one String.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up the exception class by its binary name and caches it.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$RaveSettingException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RaveSettingException); }
			}

			/// <summary>
			/// Wraps a Java exception of this class; because it derives from
			/// Java.Lang.RuntimeException, managed code can catch that Java throw by this type.
			/// </summary>
			protected RaveSettingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveSettings.RaveSettingListener']"
		[Register ("co/valmelia/sdk/RaveSettings$RaveSettingListener", "", "CO.Valmelia.Sdk.RaveSettings/IRaveSettingListenerInvoker")]
		public interface IRaveSettingListener : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveSettings.RaveSettingListener']/method[@name='onSettingChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("onSettingChanged", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnSettingChanged_Ljava_lang_String_Ljava_lang_String_Handler:CO.Valmelia.Sdk.RaveSettings/IRaveSettingListenerInvoker, WellaVia")] 
			void OnSettingChanged (string p0, string p1);

		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveSettings.RaveSettingListener']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$RaveSettingListener", DoNotGenerateAcw=true)]
		internal partial class IRaveSettingListenerInvoker : global::Java.Lang.Object, IRaveSettingListener {
			
			/// <summary>
			/// A static initializer finds the listener interface once, when the invoker type is
			/// first used; it is used only to check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$RaveSettingListener");
			
			/// <summary>
			/// Per-instance global reference to the object's concrete Java class, not the
			/// interface. Method IDs are looked up on this class.
			/// </summary>
			IntPtr class_ref;
			
			/// <summary>
			/// Turns a handle into an IRaveSettingListener, returning an existing managed peer or
			/// wrapper as the runtime decides.
			/// </summary>
			public static IRaveSettingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRaveSettingListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle that does not implement
			/// the interface is rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The InvalidCastException names both the actual Java class and the expected
				// interface, so a mismatch is easy to trace.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.RaveSettings.RaveSettingListener"));
				return handle;
			}
			/// <summary>
			/// Deletes the class reference that the constructor created, then zeroes it so that a
			/// second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				// Lets the base release the object handle after the class reference is gone.
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// Validate runs first, so only objects that pass the check get this far.
			/// </summary>
			public IRaveSettingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference to the concrete class.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so that it outlives this call and can serve later
				// method lookups.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local copy is no longer needed once the global reference exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Reports the concrete class, so ID lookups and any threshold dispatch resolve against
			/// what the object really is.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the invoker type itself.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveSettingListenerInvoker); }
			}
			
			/// <summary>
			/// Keeps the onSettingChanged callback delegate alive.
			/// </summary>
			static Delegate cb_onSettingChanged_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute, so a managed implementation is hooked
			/// up through this invoker's handler.
			/// </summary>
			static Delegate GetOnSettingChanged_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_onSettingChanged_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_onSettingChanged_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSettingChanged_Ljava_lang_String_Ljava_lang_String_);
				return cb_onSettingChanged_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Used when Java calls onSettingChanged on an object implemented in C#: it finds the
			/// managed listener and converts both strings.
			/// </summary>
			static void n_OnSettingChanged_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// Looked up as the interface, so any managed implementation, including
				// IRaveSettingListenerImplementor, receives the call.
				global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The two strings are passed on in the order Java sent them.
				__this.OnSettingChanged (p0, p1);
			}
#pragma warning restore 0169

			[Register ("onSettingChanged", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnSettingChanged_Ljava_lang_String_Ljava_lang_String_Handler")]
			public unsafe void OnSettingChanged (string p0, string p1)
			{
				// The ID is an instance field looked up on this object's own class, because
				// different implementing classes each have their own method ID.
				if (id_onSettingChanged_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_onSettingChanged_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSettingChanged", "(Ljava/lang/String;Ljava/lang/String;)V");
				// The strings become local references that are freed in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls the Java listener's own onSettingChanged on its handle.
					JNIEnv.CallVoidMethod (Handle, id_onSettingChanged_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Both references are released on every exit path, including when the listener
					// throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			
			/// <summary>
			/// Instance-level cache for the onSettingChanged ID, paired with the per-object
			/// class_ref above.
			/// </summary>
			IntPtr id_onSettingChanged_Ljava_lang_String_Ljava_lang_String_;
			
		}
		
		/// <summary>
		/// Carries the two strings from onSettingChanged to C# event handlers, in the order Java
		/// passed them.
		/// </summary>
		public class RaveSettingEventArgs : global::System.EventArgs {
			
			/// <summary>
			/// Stores both values as given; there is no check for null or empty strings.
			/// </summary>
			public RaveSettingEventArgs (string p0, string p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			/// <summary>
			/// Backing field for P0, set only in the constructor.
			/// </summary>
			string p0;
			public string P0 {
				get { return p0; }
			}
			
			/// <summary>
			/// Backing field for P1, set only in the constructor.
			/// </summary>
			string p1;
			public string P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Registered under a generated Java class name so that Java can hold this C# object as a
		/// listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/valmelia/sdk/RaveSettings_RaveSettingListenerImplementor")]
		internal sealed class IRaveSettingListenerImplementor : global::Java.Lang.Object, IRaveSettingListener {
			
			/// <summary>
			/// Passed as the sender argument on every handler call.
			/// </summary>
			object sender;
			
			/// <summary>
			/// The base constructor creates the Java peer by class name and takes over its local
			/// reference.
			/// </summary>
			public IRaveSettingListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/RaveSettings_RaveSettingListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Completes the Java construction before sender is stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			
			/// <summary>
			/// A public delegate field; owners combine handlers on it or remove them from it
			/// directly.
			/// </summary>
			public EventHandler<RaveSettingEventArgs> Handler;
			public void OnSettingChanged (string p0, string p1)
			{
				// Copies Handler to a local first, so a handler removed on another thread between
				// the check and the call cannot cause a null invocation.
				EventHandler<RaveSettingEventArgs> __h = Handler;
				// With no handlers attached, the change is dropped without any error.
				if (__h != null)
					__h (sender, new RaveSettingEventArgs (p0, p1));
			}
			
			/// <summary>
			/// True when no handler remains, which tells the owning code that the implementor no
			/// longer forwards anything.
			/// </summary>
			internal static bool __IsEmpty (IRaveSettingListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveSettings.RaveSettingValidator']"
		[Register ("co/valmelia/sdk/RaveSettings$RaveSettingValidator", "", "CO.Valmelia.Sdk.RaveSettings/IRaveSettingValidatorInvoker")]
		public interface IRaveSettingValidator : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveSettings.RaveSettingValidator']/method[@name='validate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler:CO.Valmelia.Sdk.RaveSettings/IRaveSettingValidatorInvoker, WellaVia")] 
			void Validate (string p0, string p1);

		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveSettings.RaveSettingValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$RaveSettingValidator", DoNotGenerateAcw=true)]
		internal partial class IRaveSettingValidatorInvoker : global::Java.Lang.Object, IRaveSettingValidator {
			
			/// <summary>
			/// A static initializer finds the validator interface once; it is used only to check
			/// handles passed in.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$RaveSettingValidator");
			
			/// <summary>
			/// Per-instance global reference to the validator object's concrete Java class.
			/// </summary>
			IntPtr class_ref;
			
			/// <summary>
			/// Turns a handle into an IRaveSettingValidator, as JNIEnv.GetArray needs when it wraps
			/// array elements.
			/// </summary>
			public static IRaveSettingValidator GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRaveSettingValidator> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle that is not a validator is rejected
			/// before any state is set.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The error names the actual Java class and the expected interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.RaveSettings.RaveSettingValidator"));
				return handle;
			}
			/// <summary>
			/// Releases the class reference once and zeroes it, then disposes the base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			/// <summary>
			/// Validate runs first, then the concrete class is captured for method lookup.
			/// </summary>
			public IRaveSettingValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local reference to the concrete class, which is promoted and dropped in the next
				// two lines.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// The global reference survives until Dispose.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local copy is freed as soon as the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The concrete class, so lookups resolve on the actual implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveSettingValidatorInvoker); }
			}
			
			/// <summary>
			/// Keeps the validate callback delegate alive for managed implementations.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the validator interface's Register attribute.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Forwards a Java validate call to the managed implementation, leaving ownership of
			/// the references with Java.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The argument order is kept exactly as Java passed it.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Looked up on first use against this object's own class and cached per instance.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls the concrete Java validator through its handle.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Both strings are released whether or not validation throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			
			/// <summary>
			/// Instance-level cache, because each implementing class has its own method ID.
			/// </summary>
			IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;
			
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$ReadOnlyValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$ReadOnlyValidator", DoNotGenerateAcw=true)]
		public partial class ReadOnlyValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Class reference for this validator, looked up by its binary name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$ReadOnlyValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ReadOnlyValidator); }
			}

			/// <summary>
			/// Wraps an existing Java validator of this class.
			/// </summary>
			protected ReadOnlyValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached validate ID for calls made from C#.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Keeps the native callback delegate alive.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime installs for a subclass's native validate.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts a Java call on a managed subclass into a call to its override.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.ReadOnlyValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.ReadOnlyValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// A virtual dispatch to the most-derived Validate.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Looked up on this class once.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls the Java validate on this object.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Frees both local references in finally.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$SettingType']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$SettingType", DoNotGenerateAcw=true)]
		public sealed class SettingType : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID slots for the four enum constants; each enum constant is a static field of
			/// the enum class.
			/// </summary>
			static IntPtr BOOLEAN_jfieldId;
			static IntPtr INTEGER_jfieldId;
			static IntPtr LIST_jfieldId;
			static IntPtr STRING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$SettingType']/field[@name='BOOLEAN']"
			[Register ("BOOLEAN")]
			public static global::CO.Valmelia.Sdk.RaveSettings.SettingType Boolean {
				get {
					// The descriptor names the enum type itself, because each constant's field
					// holds an object of its own enum class.
					if (BOOLEAN_jfieldId == IntPtr.Zero)
						BOOLEAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOOLEAN", "Lco/valmelia/sdk/RaveSettings$SettingType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOOLEAN_jfieldId);
					// Wraps the constant as a managed SettingType and takes over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$SettingType']/field[@name='INTEGER']"
			[Register ("INTEGER")]
			public static global::CO.Valmelia.Sdk.RaveSettings.SettingType Integer {
				get {
					// Same lookup pattern as Boolean, for the INTEGER constant.
					if (INTEGER_jfieldId == IntPtr.Zero)
						INTEGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTEGER", "Lco/valmelia/sdk/RaveSettings$SettingType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTEGER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$SettingType']/field[@name='LIST']"
			[Register ("LIST")]
			public static global::CO.Valmelia.Sdk.RaveSettings.SettingType List {
				get {
					// Same lookup pattern, for the LIST constant.
					if (LIST_jfieldId == IntPtr.Zero)
						LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIST", "Lco/valmelia/sdk/RaveSettings$SettingType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$SettingType']/field[@name='STRING']"
			[Register ("STRING")]
			public static global::CO.Valmelia.Sdk.RaveSettings.SettingType String {
				get {
					// Same lookup pattern, for the STRING constant; the property name String hides
					// System.String inside this class.
					if (STRING_jfieldId == IntPtr.Zero)
						STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRING", "Lco/valmelia/sdk/RaveSettings$SettingType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STRING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks up the enum class by its binary name and caches it.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$SettingType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SettingType); }
			}

			/// <summary>
			/// Wraps an existing enum constant; internal, because only Java defines the constants.
			/// </summary>
			internal SettingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Slot for the enum's valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$SettingType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lco/valmelia/sdk/RaveSettings$SettingType;", "")]
			public static unsafe global::CO.Valmelia.Sdk.RaveSettings.SettingType[] Values ()
			{
				// Caches the ID of the static values() method.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/RaveSettings$SettingType;");
				try {
					// In Java, values() returns a new array on each call; GetArray copies it into
					// a managed SettingType array, wraps each constant, and frees the Java array
					// reference.
					return (global::CO.Valmelia.Sdk.RaveSettings.SettingType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.RaveSettings.SettingType));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$StringArrayValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$StringArrayValidator", DoNotGenerateAcw=true)]
		public partial class StringArrayValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Constructor ID slot for a constructor that takes a String array.
			/// </summary>
			static IntPtr id_ctor_arrayLjava_lang_String_;
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this validator class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$StringArrayValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (StringArrayValidator); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			protected StringArrayValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached validate ID for calls made from C#.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Keeps the native callback delegate alive.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that backs a subclass's native validate.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts a Java call on a managed subclass into a call to its override.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.StringArrayValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.StringArrayValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the most-derived Validate.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Looked up on this class once.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls the Java validate with both converted strings.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Both references are freed on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Twitter']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$Twitter", DoNotGenerateAcw=true)]
		public sealed class Twitter : global::Java.Lang.Object {
			/// <summary>
			/// Field ID slots for four static String keys; this class declares no id_ctor because
			/// it has no constructor binding.
			/// </summary>
			static IntPtr AllowWebAuthFallback_jfieldId;
			static IntPtr CallbackURL_jfieldId;
			static IntPtr ConsumerKey_jfieldId;
			static IntPtr ConsumerSecret_jfieldId;
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Twitter']/field[@name='AllowWebAuthFallback']"
			[Register ("AllowWebAuthFallback")]
			public static string AllowWebAuthFallback {
				get {
					// Cached on first read, then reused on later reads.
					if (AllowWebAuthFallback_jfieldId == IntPtr.Zero)
						AllowWebAuthFallback_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AllowWebAuthFallback", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AllowWebAuthFallback_jfieldId);
					// Converts the string and releases its local reference.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Twitter']/field[@name='CallbackURL']"
			[Register ("CallbackURL")]
			public static string CallbackURL {
				get {
					// Same pattern, with its own cached field ID.
					if (CallbackURL_jfieldId == IntPtr.Zero)
						CallbackURL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CallbackURL", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CallbackURL_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Twitter']/field[@name='ConsumerKey']"
			[Register ("ConsumerKey")]
			public static string ConsumerKey {
				get {
					// Same pattern; only the key name is read here, never a stored value.
					if (ConsumerKey_jfieldId == IntPtr.Zero)
						ConsumerKey_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConsumerKey", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConsumerKey_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$Twitter']/field[@name='ConsumerSecret']"
			[Register ("ConsumerSecret")]
			public static string ConsumerSecret {
				get {
					// Same pattern, with its own cached field ID.
					if (ConsumerSecret_jfieldId == IntPtr.Zero)
						ConsumerSecret_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConsumerSecret", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ConsumerSecret_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this nested class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$Twitter", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Twitter); }
			}

			/// <summary>
			/// Sealed and with no public constructor, so C# code can only read its static keys or
			/// wrap Java references.
			/// </summary>
			internal Twitter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$URLValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$URLValidator", DoNotGenerateAcw=true)]
		public partial class URLValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Constructor ID slot for a constructor that takes two booleans.
			/// </summary>
			static IntPtr id_ctor_ZZ;
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this validator class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$URLValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (URLValidator); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			protected URLValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached validate ID for calls made from C#.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Keeps the native callback delegate alive.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that backs a subclass's native validate.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts a Java call on a managed subclass into a call to its override.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.URLValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.URLValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the most-derived Validate.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Looked up on this class once.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls the Java validate on this object.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Frees both references in finally.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$UUIDValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$UUIDValidator", DoNotGenerateAcw=true)]
		public partial class UUIDValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Constructor ID slot for the no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$UUIDValidator']/constructor[@name='RaveSettings.UUIDValidator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public UUIDValidator ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the runtime is activating a peer for a Java object that
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass gets its own generated Java class, so Java can reach its
					// override.
					if (GetType () != typeof (UUIDValidator)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Caches the constructor ID on first use.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction on the bound handle.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this validator class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$UUIDValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UUIDValidator); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			protected UUIDValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached validate ID for calls made from C#.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Keeps the native callback delegate alive.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that backs a subclass's native validate.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts a Java call on a managed subclass into a call to its override.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.UUIDValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.UUIDValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the most-derived Validate.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Looked up on this class once.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls the Java validate with both converted strings.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Freed in finally, even when validation throws.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$UnsupportedSettingValidator']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$UnsupportedSettingValidator", DoNotGenerateAcw=true)]
		public partial class UnsupportedSettingValidator : global::Java.Lang.Object, global::CO.Valmelia.Sdk.RaveSettings.IRaveSettingValidator {
			/// <summary>
			/// Constructor ID slot for a constructor that takes one String.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this validator class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$UnsupportedSettingValidator", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UnsupportedSettingValidator); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			protected UnsupportedSettingValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached validate ID for calls made from C#.
			/// </summary>
			static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;

			/// <summary>
			/// Keeps the native callback delegate alive.
			/// </summary>
			static Delegate cb_validate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that backs a subclass's native validate.
			/// </summary>
			static Delegate GetValidate_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_validate_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_validate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Validate_Ljava_lang_String_Ljava_lang_String_);
				return cb_validate_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts a Java call on a managed subclass into a call to its override.
			/// </summary>
			static void n_Validate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.RaveSettings.UnsupportedSettingValidator __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSettings.UnsupportedSettingValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the most-derived Validate.
				__this.Validate (p0, p1);
			}
#pragma warning restore 0169

			[Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetValidate_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Validate (string p0, string p1)
			{
				// Looked up on this class once.
				if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// Calls the Java validate on this object.
					JNIEnv.CallVoidMethod (Handle, id_validate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Both references are released on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$WelcomeBackToast']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/RaveSettings$WelcomeBackToast", DoNotGenerateAcw=true)]
		public sealed class WelcomeBackToast : global::Java.Lang.Object {
			/// <summary>
			/// Field ID slots for three static String keys, each filled by its getter.
			/// </summary>
			static IntPtr ShowOnAppStartup_jfieldId;
			static IntPtr ShowOnAuthentication_jfieldId;
			static IntPtr ShowOnPersonalization_jfieldId;
			static IntPtr id_ctor;
			static IntPtr id_keyPath_Ljava_lang_String_;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$WelcomeBackToast']/field[@name='ShowOnAppStartup']"
			[Register ("ShowOnAppStartup")]
			public static string ShowOnAppStartup {
				get {
					// Cached on first read; the field name matches the property name exactly.
					if (ShowOnAppStartup_jfieldId == IntPtr.Zero)
						ShowOnAppStartup_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ShowOnAppStartup", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ShowOnAppStartup_jfieldId);
					// Returns a managed copy of the key and frees the local reference.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$WelcomeBackToast']/field[@name='ShowOnAuthentication']"
			[Register ("ShowOnAuthentication")]
			public static string ShowOnAuthentication {
				get {
					// Same pattern, with its own cached field ID.
					if (ShowOnAuthentication_jfieldId == IntPtr.Zero)
						ShowOnAuthentication_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ShowOnAuthentication", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ShowOnAuthentication_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$WelcomeBackToast']/field[@name='ShowOnPersonalization']"
			[Register ("ShowOnPersonalization")]
			public static string ShowOnPersonalization {
				get {
					// Same pattern, with its own cached field ID.
					if (ShowOnPersonalization_jfieldId == IntPtr.Zero)
						ShowOnPersonalization_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ShowOnPersonalization", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ShowOnPersonalization_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Looks this nested class up by its binary name.
					return JNIEnv.FindClass ("co/valmelia/sdk/RaveSettings$WelcomeBackToast", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WelcomeBackToast); }
			}

			/// <summary>
			/// Wraps an existing Java object of this class.
			/// </summary>
			internal WelcomeBackToast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveSettings$WelcomeBackToast']/constructor[@name='RaveSettings.WelcomeBackToast' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public WelcomeBackToast ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java object to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A guard for subclasses, although the class is sealed.
					if (GetType () != typeof (WelcomeBackToast)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Caches the no-argument constructor ID on first use.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after the peer is bound, which completes the last
					// wrapper in this class.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		}
	}
}
