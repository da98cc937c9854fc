/*
 * Exposes the Java class co/valmelia/sdk/core/RaveAuthentication to managed code through JNI. The
 * Java class reference is looked up once and cached in java_class_handle. Each JNI method ID is
 * fetched on first use and kept in its own static field, so later calls skip the lookup. The
 * constructor creates the Java peer object. The two static properties call static Java getters and
 * wrap the returned local references as managed objects.
 */
namespace CO.Valmelia.Sdk.Core
{
    using System;
    using Android.Runtime;

    [global::Android.Runtime.RegisterAttribute("co/valmelia/sdk/core/RaveAuthentication", DoNotGenerateAcw=true)]
    public class RaveAuthentication : global::Java.Lang.Object {
        /// <summary>
        /// Holds the cached JNI class reference, and `new` hides the base member of the same name.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass takes the field by ref, so the first lookup is stored there and reused
                // by later reads of class_ref.
                return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthentication", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return typeof (RaveAuthentication); }
        }

        /// <summary>
        /// The runtime calls this when a Java object already exists, and transfer says whether this
        /// wrapper takes over that reference.
        /// </summary>
        protected RaveAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public RaveAuthentication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the instance is created from the runtime type, so its
                // matching Java subclass is instantiated instead of the base Java class.
                if (GetType () != typeof (RaveAuthentication)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // A zero ID means the constructor has not been looked up yet, and after the first
                // lookup the cached value is reused.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                // The object is allocated first and its handle stored by SetHandle, and only then
                // does this step run the Java constructor on it.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        static IntPtr id_getCALState;
        public static global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState CALState {
            [global::Android.Runtime.RegisterAttribute ("getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "GetGetCALStateHandler")]
            get  {
                // Same lazy caching as the constructor ID, but it uses the static method lookup
                // because getCALState is a static Java method.
                if (id_getCALState == IntPtr.Zero)
                    id_getCALState = JNIEnv.GetStaticMethodID (class_ref, "getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
                try {
                    // TransferLocalRef hands the returned local reference to the managed wrapper,
                    // which then owns it.
                    return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getCALState), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getConnectPlugins;
        public static global::System.Collections.Generic.ICollection<object> ConnectPlugins {
            [global::Android.Runtime.RegisterAttribute ("getConnectPlugins", "()Ljava/util/Collection;", "GetGetConnectPluginsHandler")]
            get {
                if (id_getConnectPlugins == IntPtr.Zero)
                    id_getConnectPlugins = JNIEnv.GetStaticMethodID (class_ref, "getConnectPlugins", "()Ljava/util/Collection;");
                try {

                    // JavaCollection wraps the returned Java collection, so reads go through to
                    // that Java object.
                    return global::Android.Runtime.JavaCollection<object>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_getConnectPlugins), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// These fields hold one method ID slot per Java method. Each starts as IntPtr.Zero, the
        /// value the getters above test to decide whether a lookup is still needed.
        /// </summary>
        static IntPtr id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
        static IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
        static IntPtr id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
        static IntPtr id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_getConnectPlugin_Ljava_lang_String_;
        static IntPtr id_getCurrentTokenFrom_Ljava_lang_String_;
        static IntPtr id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
        static IntPtr id_lastKnownReadinessOf_Ljava_lang_String_;
        static IntPtr id_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
        static IntPtr id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
        static IntPtr id_registerConnectPlugin_Ljava_lang_String_;
        static IntPtr id_setCALOptOut_Z;
        static IntPtr id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
        static IntPtr id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
        static IntPtr id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
    }
}
