/*
 * Mirrors a Java class of fixed settings as C# constants: resource and file names, preference
 * keys, skin download paths, flags and defaults, plugin class names, a protocol tag and a version
 * string. Each one is a C# const, so the compiler copies the value into every caller; reading one
 * never touches Java, and changing one means rebuilding its callers. The rest of the class is
 * binding plumbing: a cached class reference, threshold properties, a wrapping constructor, and a
 * no-argument constructor that creates a Java instance.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Org.Json;
using System;

namespace CO.Valmelia.Sdk.Internal
{
    /// <summary>
    /// The Register name on each constant is the Java field it stands for; the C# value is written
    /// out, not fetched. The four social-provider names are marked Obsolete, so using them draws a
    /// compiler warning. Of the three skin-download default flags, only the Wi-Fi one is true.
    /// </summary>
    [global::Android.Runtime.Register("co/ravesocial/sdk/internal/Constants", DoNotGenerateAcw = true)]
    public class Constants : global::Java.Lang.Object
    {
        /// <summary>
        /// Starts at zero and is set by FindClass to a global class reference the first time
        /// class_ref is read.
        /// </summary>
        internal static IntPtr java_class_handle;
        
        /// <summary>
        /// A property rather than a field, so the lookup waits until something needs the class, and
        /// later reads are served from java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            // The constants never read this. It is used by ThresholdClass and by the no-argument
            // constructor.
            get { return JNIEnv.FindClass("co/ravesocial/sdk/internal/Constants", ref java_class_handle); }
        }

        /// <summary>
        /// Reports the bound Java class, so the base class can tell this exact type apart from a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            // Returns class_ref for subclasses too, so every instance reports the same Java class
            // as its threshold.
            get { return class_ref; }
        }

        /// <summary>
        /// Returns typeof(Constants); the base class compares this with the runtime type, which
        /// differs for any C# subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(Constants); }
        }

        /// <summary>
        /// Wrapping constructor for an existing Java Constants object; transfer states who owns the
        /// reference.
        /// </summary>
        protected Constants(global::System.IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
            
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='CONFIG_RAW_FILE_NAME' and @jni-signature='Ljava/lang/String;']"
        [Register("CONFIG_RAW_FILE_NAME")]
        public const string ConfigRawFileName = "config";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='CONFIG_RAW_FILE_TYPE' and @jni-signature='Ljava/lang/String;']"
        [Register("CONFIG_RAW_FILE_TYPE")]
        public const string ConfigRawFileType = "raw";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='CORE_PROTOCOL_VERSION' and @jni-signature='Ljava/lang/String;']"
        [Register("CORE_PROTOCOL_VERSION")]
        public const string CoreProtocolVersion = "v5";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='INTERNAL_DEFAULT_PLUGIN_FACEBOOK_CLASS' and @jni-signature='Ljava/lang/String;']"
        [Register("INTERNAL_DEFAULT_PLUGIN_FACEBOOK_CLASS")]
        public const string InternalDefaultPluginFacebookClass = "co.ravesocial.sdk.internal.plugin.RaveFacebookConnectPlugin";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='INTERNAL_DEFAULT_PLUGIN_GOOGLEPLUS_CLASS' and @jni-signature='Ljava/lang/String;']"
        [Register("INTERNAL_DEFAULT_PLUGIN_GOOGLEPLUS_CLASS")]
        public const string InternalDefaultPluginGoogleplusClass = "co.ravesocial.sdk.internal.plugin.RaveGplusConnectPlugin";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='INTERNAL_DEFAULT_PLUGIN_PHONEBOOK_CLASS' and @jni-signature='Ljava/lang/String;']"
        [Register("INTERNAL_DEFAULT_PLUGIN_PHONEBOOK_CLASS")]
        public const string InternalDefaultPluginPhonebookClass = "co.ravesocial.sdk.internal.plugin.RavePhonebookConnectPlugin";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='INTERNAL_DEFAULT_PLUGIN_TWITTER_CLASS' and @jni-signature='Ljava/lang/String;']"
        [Register("INTERNAL_DEFAULT_PLUGIN_TWITTER_CLASS")]
        public const string InternalDefaultPluginTwitterClass = "co.ravesocial.sdk.internal.plugin.RaveTwitterConnectPlugin";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='IS_CONTACTS_CONNECTED_PREFERENCES_KEY' and @jni-signature='Ljava/lang/String;']"
        [Register("IS_CONTACTS_CONNECTED_PREFERENCES_KEY")]
        public const string IsContactsConnectedPreferencesKey = "IsContactsConnected";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='LAST_USED_EMAIL_PREFERENCES_KEY' and @jni-signature='Ljava/lang/String;']"
        [Register("LAST_USED_EMAIL_PREFERENCES_KEY")]
        public const string LastUsedEmailPreferencesKey = "LastUsedEmail";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SETTINGS_CACHE_PREFERENCES_KEY' and @jni-signature='Ljava/lang/String;']"
        [Register("SETTINGS_CACHE_PREFERENCES_KEY")]
        public const string SettingsCachePreferencesKey = "settings_cache";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SHARED_DATA_DIRECTORY' and @jni-signature='Ljava/lang/String;']"
        [Register("SHARED_DATA_DIRECTORY")]
        public const string SharedDataDirectory = ".ravesocial";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DEFAULT_DIRECTORY' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_DEFAULT_DIRECTORY")]
        public const string SkinDefaultDirectory = "gg_skin_default";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_COMPLETE_BROADCAST_ACTION' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_DOWNLOAD_COMPLETE_BROADCAST_ACTION")]
        public const string SkinDownloadCompleteBroadcastAction = "co.ravesocial.sdk.net.action.DOWNLOAD_COMPLETE";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_DEFAULT_CACHE_DIRECTORY_PATH' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_DOWNLOAD_DEFAULT_CACHE_DIRECTORY_PATH")]
        public const string SkinDownloadDefaultCacheDirectoryPath = "gg_skin";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_MIME_TYPE' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_DOWNLOAD_MIME_TYPE")]
        public const string SkinDownloadMimeType = "gg/skin/mime/type";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_OVER_MOBILE_DEFAULT_VALUE' and @jni-signature='Z']"
        [Register("SKIN_DOWNLOAD_OVER_MOBILE_DEFAULT_VALUE")]
        public const bool SkinDownloadOverMobileDefaultValue = false;

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_OVER_MOBILE_PREFERENCES_KEY' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_DOWNLOAD_OVER_MOBILE_PREFERENCES_KEY")]
        public const string SkinDownloadOverMobilePreferencesKey = "download_skin_over_mobile_preferences_key";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_OVER_ROAMING_DEFAULT_VALUE' and @jni-signature='Z']"
        [Register("SKIN_DOWNLOAD_OVER_ROAMING_DEFAULT_VALUE")]
        public const bool SkinDownloadOverRoamingDefaultValue = false;

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_OVER_ROAMING_PREFERENCES_KEY' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_DOWNLOAD_OVER_ROAMING_PREFERENCES_KEY")]
        public const string SkinDownloadOverRoamingPreferencesKey = "download_skin_over_roaming_preferences_key";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_OVER_WIFI_DEFAULT_VALUE' and @jni-signature='Z']"
        [Register("SKIN_DOWNLOAD_OVER_WIFI_DEFAULT_VALUE")]
        public const bool SkinDownloadOverWifiDefaultValue = true;

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_DOWNLOAD_OVER_WIFI_PREFERENCES_KEY' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_DOWNLOAD_OVER_WIFI_PREFERENCES_KEY")]
        public const string SkinDownloadOverWifiPreferencesKey = "download_skin_over_wifi_preferences_key";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_FILE_PATH_BUNDLE_KEY' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_FILE_PATH_BUNDLE_KEY")]
        public const string SkinFilePathBundleKey = "gg_skin_file_path_bundle_key";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_PREFERENCES_FILE_NAME' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_PREFERENCES_FILE_NAME")]
        public const string SkinPreferencesFileName = "skin_preferences";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SKIN_SCENE_SERVER' and @jni-signature='Ljava/lang/String;']"
        [Register("SKIN_SCENE_SERVER")]
        public const string SkinSceneServer = "scene_server_skin";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SOCIAL_PROVIDER_FACEBOOK' and @jni-signature='Ljava/lang/String;']"
        [Obsolete (@"deprecated")]
        [Register("SOCIAL_PROVIDER_FACEBOOK")]
        public const string SocialProviderFacebook = "Facebook";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SOCIAL_PROVIDER_GPLUS' and @jni-signature='Ljava/lang/String;']"
        [Obsolete (@"deprecated")]
        [Register("SOCIAL_PROVIDER_GPLUS")]
        public const string SocialProviderGplus = "Google+";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SOCIAL_PROVIDER_PHONEBOOK' and @jni-signature='Ljava/lang/String;']"
        [Obsolete (@"deprecated")]
        [Register("SOCIAL_PROVIDER_PHONEBOOK")]
        public const string SocialProviderPhonebook = "Phonebook";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='SOCIAL_PROVIDER_TWITTER' and @jni-signature='Ljava/lang/String;']"
        [Obsolete (@"deprecated")]
        [Register("SOCIAL_PROVIDER_TWITTER")]
        public const string SocialProviderTwitter = "Twitter";

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='VERBOSE_LOGGING' and @jni-signature='Z']"
        [Register("VERBOSE_LOGGING")]
        public const bool VerboseLogging = false;

        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/field[@name='VERSION' and @jni-signature='Ljava/lang/String;']"
        [Register("VERSION")]
        public const string Version = "3.1.1";

        // Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='Constants']/constructor[@name='Constants' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the runtime built this object around an existing
            // Java instance. Creating another here would attach a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // The try has no catch, so a JNI failure during creation propagates to whoever called
            // new Constants().
            try {

				// For a C# subclass, the Java side must be the subclass's own peer class, so the
				// instance is started from GetType() rather than from class_ref.
				if (GetType () != typeof (Constants)) {
					// StartCreateInstance allocates the Java object, and SetHandle attaches it
					// before any constructor runs. TransferLocalRef lets the wrapper take over the
					// local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only now, after the handle is attached, so calls
					// back into managed code during construction can find this object.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					// Returning here skips the code below, which would build a plain Constants
					// object instead of the subclass peer.
					return;
				}

				// The <init> ID with signature ()V is looked up once and kept in the static
				// id_ctor for later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The same two steps as the subclass path, but using the bound class and the
				// cached constructor ID.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java no-argument constructor on the object already
				// attached. Afterwards, Handle refers to a fully built Java Constants.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
			} finally {
            }
        }
#pragma warning disable 0169
        /// <summary>
        /// Shared by every Constants created directly from C#; it is zero until the first such
        /// construction.
        /// </summary>
        static IntPtr id_ctor;
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Named after the getSkinDefaultDirectoryPath overload that takes a Context; the suffix
        /// spells out the JNI parameter types.
        /// </summary>
        static IntPtr id_getSkinDefaultDirectoryPath_Landroid_content_Context_;

        /// <summary>
        /// The Context-and-String overload gets its own slot, and the longer suffix keeps it
        /// distinct from the field above.
        /// </summary>
        static IntPtr id_getSkinDefaultDirectoryPath_Landroid_content_Context_Ljava_lang_String_;
#pragma warning restore 0169
    }
}
