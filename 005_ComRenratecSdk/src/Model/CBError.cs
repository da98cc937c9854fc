/*
 * Binds the Java class CBError and its two nested Java enums so managed code can read an error's
 * text and reason and compare reasons against known constants. Each type resolves its JNI class
 * lazily through class_ref and caches the class reference in its own java_class_handle. Every
 * member likewise resolves a method or static field ID on first use and keeps it in a static
 * IntPtr. Calls pass the wrapper's Handle, or the class for statics, through JNIEnv, and the local
 * reference that comes back goes to GetString, GetObject or GetArray with TransferLocalRef, so the
 * conversion takes it over and frees it. Instances only arise from Java references the runtime
 * already holds, such as the enum value returned by C() or a constant read through a static
 * property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Renratec.Sdk.Model
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to generate an Android callable wrapper. The Java class
    /// already ships in the Renratec SDK, and this type only binds to it. The registered name
    /// must match the SDK's JNI class name exactly, or lookups fail at run time.
    /// </summary>
    [Register ("com/renratec/sdk/Model/CBError", DoNotGenerateAcw=true)]
    public sealed class CBError : Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI class reference for CBError. It stays zero until class_ref first runs, then
        /// FindClass stores the found class through the ref parameter, and later calls reuse it
        /// instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method lookup in CBError goes through this property, so the class is resolved on
        /// the first member access rather than when the managed type loads. If the SDK class is
        /// missing from the app, that first access is where the lookup fails.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/renratec/sdk/Model/CBError", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java.Lang.Object base reads this and ThresholdType to know which Java class and
        /// which managed type this binding stands for, so both must name the same class as the
        /// Register attribute.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Pairs with ThresholdClass; returning a different type here would make the base treat
        /// this wrapper as some other binding.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CBError); }
        }

        /// <summary>
        /// Only the runtime builds wrappers, from a Java reference it already has. transfer says
        /// whether the new wrapper takes ownership of that reference and later releases it, or
        /// leaves it with the caller.
        /// </summary>
        internal CBError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID for the Java method b, zero until the first call. A method ID stays valid
        /// while its class is loaded, so one static serves every instance.
        /// </summary>
        static IntPtr id_b;
        /// <summary>
        /// Maps this managed method to the Java method b, which takes no arguments and returns a
        /// String. The descriptor must match the SDK's signature exactly, or GetMethodID fails.
        /// </summary>
        [Register ("b", "()Ljava/lang/String;", "")]
        public unsafe string B ()
        {
            // The lookup uses the class reference rather than the instance, so the ID obtained by
            // any one CBError works for all of them.
            if (id_b == IntPtr.Zero)
                id_b = JNIEnv.GetMethodID (class_ref, "b", "()Ljava/lang/String;");
            try {
                // Calls b on this instance's Java object. TransferLocalRef lets GetString free the
                // returned local reference once the text is copied, and a null from Java comes
                // back as a null string, so callers should allow for no text.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_b), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached ID for the Java method c, with the same zero-means-unresolved rule as id_b.
        /// </summary>
        static IntPtr id_c;
        /// <summary>
        /// The $ in the return descriptor marks CBImpressionError as a class nested in CBError; it
        /// has to match the Java return type or the lookup fails.
        /// </summary>
        [Register ("c", "()Lcom/renratec/sdk/Model/CBError$CBImpressionError;", "")]
        public unsafe global::Com.Renratec.Sdk.Model.CBError.CBImpressionError C ()
        {
            // Resolved against CBError's class, not the nested enum's, because c is declared on
            // CBError.
            if (id_c == IntPtr.Zero)
                id_c = JNIEnv.GetMethodID (class_ref, "c", "()Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
            try {
                // GetObject wraps the returned enum reference as a CBImpressionError and takes
                // over the local reference. When Java returns null the result here is null, so an
                // error without an impression reason reaches the caller as null.
                return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (JNIEnv.CallObjectMethod (Handle, id_c), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
        /// <summary>
        /// Binds the nested Java enum CBClickError. Like the outer class it wraps the SDK's own
        /// class, and its only constructor is internal, so values come only from the static
        /// properties and Values().
        /// </summary>
        [Register ("com/renratec/sdk/Model/CBError$CBClickError", DoNotGenerateAcw=true)]
        public sealed class CBClickError : Java.Lang.Enum
        {
            /// <summary>
            /// One static field ID per constant, each filled the first time its property is read
            /// and reused afterward. Zero means not yet resolved, and reading one property never
            /// resolves the others.
            /// </summary>
            static IntPtr AGE_GATE_FAILURE_jfieldId;
            static IntPtr INTERNAL_jfieldId;
            static IntPtr NO_HOST_ACTIVITY_jfieldId;
            static IntPtr URI_INVALID_jfieldId;
            static IntPtr URI_UNRECOGNIZED_jfieldId;
            /// <summary>
            /// This enum's own class cache. It is separate from CBError's field of the same name,
            /// since a nested type declares its own static.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    // JNI names a nested class as Outer$Inner. This string must keep the same $
                    // form that the field and method descriptors in this enum use, or lookups
                    // against it fail.
                    return JNIEnv.FindClass ("com/renratec/sdk/Model/CBError$CBClickError", ref java_class_handle);
                }
            }

            /// <summary>
            /// Same role as in CBError, but pointing at the enum's class so the base matches this
            /// wrapper to CBClickError.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (CBClickError); }
            }

            /// <summary>
            /// The Register value is the Java field name. Each get reads the static field again
            /// instead of keeping a managed copy of the constant.
            /// </summary>
            [Register ("AGE_GATE_FAILURE")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBClickError AgeGateFailure {
                get {
                    // The first read resolves the field ID from the class, the name and the type
                    // descriptor. Later reads skip straight to fetching the field.
                    if (AGE_GATE_FAILURE_jfieldId == IntPtr.Zero)
                        AGE_GATE_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AGE_GATE_FAILURE", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
                    // Returns a local reference to the enum constant. Java keeps one object per
                    // enum constant, so every read refers to the same Java object.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AGE_GATE_FAILURE_jfieldId);
                    // GetObject wraps that reference and, through TransferLocalRef, becomes
                    // responsible for releasing it, so repeated reads do not pile up local
                    // references.
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Same lazy lookup and read as AgeGateFailure, for the INTERNAL constant of this enum.
            /// </summary>
            [Register ("INTERNAL")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBClickError Internal {
                get {
                    // This INTERNAL field ID belongs to CBClickError's class. CBImpressionError
                    // keeps its own INTERNAL_jfieldId for its own constant, and the two are never
                    // shared.
                    if (INTERNAL_jfieldId == IntPtr.Zero)
                        INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// CBImpressionError also has a NO_HOST_ACTIVITY constant, but it is a different Java
            /// enum type with a different field ID, so the two values are different objects.
            /// </summary>
            [Register ("NO_HOST_ACTIVITY")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBClickError NoHostActivity {
                get {
                    if (NO_HOST_ACTIVITY_jfieldId == IntPtr.Zero)
                        NO_HOST_ACTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_HOST_ACTIVITY", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_HOST_ACTIVITY_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Same pattern again. The descriptor names CBClickError as the field's type, and that
            /// must match the Java declaration for GetStaticFieldID to succeed.
            /// </summary>
            [Register ("URI_INVALID")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBClickError UriInvalid {
                get {
                    if (URI_INVALID_jfieldId == IntPtr.Zero)
                        URI_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URI_INVALID", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URI_INVALID_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Last bound constant of this enum, read the same way as the others.
            /// </summary>
            [Register ("URI_UNRECOGNIZED")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBClickError UriUnrecognized {
                get {
                    if (URI_UNRECOGNIZED_jfieldId == IntPtr.Zero)
                        URI_UNRECOGNIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URI_UNRECOGNIZED", "Lcom/renratec/sdk/Model/CBError$CBClickError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URI_UNRECOGNIZED_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBClickError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Runtime-only constructor, used whenever a Java reference to one of these constants
            /// has to be wrapped, for example by GetObject in the properties above.
            /// </summary>
            internal CBClickError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;
            /// <summary>
            /// Binds the static values() method that every Java enum has. It takes no arguments and
            /// returns an array of all the enum's constants.
            /// </summary>
            [Register ("values", "()[Lcom/renratec/sdk/Model/CBError$CBClickError;", "")]
            public static unsafe global::Com.Renratec.Sdk.Model.CBError.CBClickError[] Values ()
            {
                // Static method ID, looked up with GetStaticMethodID against the class because
                // values is static.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Model/CBError$CBClickError;");
                try {
                    // CallStaticObjectMethod returns a Java array reference. GetArray turns it
                    // into a managed array whose elements are wrappers of the given element type,
                    // and releases the array's local reference. Java's values() lists constants in
                    // declaration order and builds a new array on each call, so changing the
                    // managed array does not affect the enum.
                    return (Com.Renratec.Sdk.Model.CBError.CBClickError[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Renratec.Sdk.Model.CBError.CBClickError));
                } finally {
                }
            }

        }

        /// <summary>
        /// Binds the nested Java enum that CBError.C() returns. Its static properties expose each
        /// constant so a returned reason can be checked against a known one.
        /// </summary>
        [Register ("com/renratec/sdk/Model/CBError$CBImpressionError", DoNotGenerateAcw=true)]
        public sealed class CBImpressionError : Java.Lang.Enum
        {
            /// <summary>
            /// One field ID per constant, each resolved on its own the first time its property is
            /// read. Zero means still unresolved.
            /// </summary>
            static IntPtr ACTIVITY_MISSING_IN_MANIFEST_jfieldId;
            static IntPtr ASSETS_DOWNLOAD_FAILURE_jfieldId;
            static IntPtr ASSET_PREFETCH_IN_PROGRESS_jfieldId;
            static IntPtr EMPTY_LOCAL_AD_LIST_jfieldId;
            static IntPtr EMPTY_LOCAL_VIDEO_LIST_jfieldId;
            static IntPtr END_POINT_DISABLED_jfieldId;
            static IntPtr ERROR_CREATING_VIEW_jfieldId;
            static IntPtr ERROR_DISPLAYING_VIEW_jfieldId;
            static IntPtr ERROR_LOADING_WEB_VIEW_jfieldId;
            static IntPtr ERROR_PLAYING_VIDEO_jfieldId;
            static IntPtr FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId;
            static IntPtr HARDWARE_ACCELERATION_DISABLED_jfieldId;
            static IntPtr IMPRESSION_ALREADY_VISIBLE_jfieldId;
            static IntPtr INCOMPATIBLE_API_VERSION_jfieldId;
            static IntPtr INTERNAL_jfieldId;
            static IntPtr INTERNET_UNAVAILABLE_jfieldId;
            static IntPtr INVALID_LOCATION_jfieldId;
            static IntPtr INVALID_RESPONSE_jfieldId;
            static IntPtr NETWORK_FAILURE_jfieldId;
            static IntPtr NO_AD_FOUND_jfieldId;
            static IntPtr NO_HOST_ACTIVITY_jfieldId;
            static IntPtr SESSION_NOT_STARTED_jfieldId;
            static IntPtr TOO_MANY_CONNECTIONS_jfieldId;
            static IntPtr USER_CANCELLATION_jfieldId;
            static IntPtr VIDEO_ID_MISSING_jfieldId;
            static IntPtr VIDEO_UNAVAILABLE_jfieldId;
            static IntPtr WRONG_ORIENTATION_jfieldId;
            /// <summary>
            /// Class cache for this enum, independent of the ones in CBError and CBClickError.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    // Uses the same $ nested-class name that CBError's c descriptor returns, so
                    // the values C() yields and the constants read here come from one Java class.
                    return JNIEnv.FindClass ("com/renratec/sdk/Model/CBError$CBImpressionError", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base at this enum's class, as in the other two types.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (CBImpressionError); }
            }

            /// <summary>
            /// Each constant property resolves its field ID once, then reads the static field and
            /// wraps it on every get. Each get is a JNI call, so code testing one reason against
            /// many constants can read them once into locals.
            /// </summary>
            [Register ("ACTIVITY_MISSING_IN_MANIFEST")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ActivityMissingInManifest {
                get {
                    if (ACTIVITY_MISSING_IN_MANIFEST_jfieldId == IntPtr.Zero)
                        ACTIVITY_MISSING_IN_MANIFEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_MISSING_IN_MANIFEST", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    // Field reads are made against the class, because enum constants are static
                    // fields.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_MISSING_IN_MANIFEST_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Same lazy lookup, for ASSETS_DOWNLOAD_FAILURE.
            /// </summary>
            [Register ("ASSETS_DOWNLOAD_FAILURE")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError AssetsDownloadFailure {
                get {
                    if (ASSETS_DOWNLOAD_FAILURE_jfieldId == IntPtr.Zero)
                        ASSETS_DOWNLOAD_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASSETS_DOWNLOAD_FAILURE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASSETS_DOWNLOAD_FAILURE_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("ASSET_PREFETCH_IN_PROGRESS")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError AssetPrefetchInProgress {
                get {
                    if (ASSET_PREFETCH_IN_PROGRESS_jfieldId == IntPtr.Zero)
                        ASSET_PREFETCH_IN_PROGRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASSET_PREFETCH_IN_PROGRESS", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASSET_PREFETCH_IN_PROGRESS_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("EMPTY_LOCAL_AD_LIST")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError EmptyLocalAdList {
                get {
                    if (EMPTY_LOCAL_AD_LIST_jfieldId == IntPtr.Zero)
                        EMPTY_LOCAL_AD_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY_LOCAL_AD_LIST", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMPTY_LOCAL_AD_LIST_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("EMPTY_LOCAL_VIDEO_LIST")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError EmptyLocalVideoList {
                get {
                    if (EMPTY_LOCAL_VIDEO_LIST_jfieldId == IntPtr.Zero)
                        EMPTY_LOCAL_VIDEO_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY_LOCAL_VIDEO_LIST", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMPTY_LOCAL_VIDEO_LIST_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("END_POINT_DISABLED")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError EndPointDisabled {
                get {
                    if (END_POINT_DISABLED_jfieldId == IntPtr.Zero)
                        END_POINT_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "END_POINT_DISABLED", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, END_POINT_DISABLED_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// The descriptor string here and in every impression constant names CBImpressionError
            /// as the field type. Copying one from CBClickError would make the lookup fail.
            /// </summary>
            [Register ("ERROR_CREATING_VIEW")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ErrorCreatingView {
                get {
                    if (ERROR_CREATING_VIEW_jfieldId == IntPtr.Zero)
                        ERROR_CREATING_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_CREATING_VIEW", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_CREATING_VIEW_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("ERROR_DISPLAYING_VIEW")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ErrorDisplayingView {
                get {
                    if (ERROR_DISPLAYING_VIEW_jfieldId == IntPtr.Zero)
                        ERROR_DISPLAYING_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_DISPLAYING_VIEW", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_DISPLAYING_VIEW_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("ERROR_LOADING_WEB_VIEW")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ErrorLoadingWebView {
                get {
                    if (ERROR_LOADING_WEB_VIEW_jfieldId == IntPtr.Zero)
                        ERROR_LOADING_WEB_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOADING_WEB_VIEW", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOADING_WEB_VIEW_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("ERROR_PLAYING_VIDEO")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ErrorPlayingVideo {
                get {
                    if (ERROR_PLAYING_VIDEO_jfieldId == IntPtr.Zero)
                        ERROR_PLAYING_VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PLAYING_VIDEO", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_PLAYING_VIDEO_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Same read-and-wrap pattern as above.
            /// </summary>
            [Register ("FIRST_SESSION_INTERSTITIALS_DISABLED")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError FirstSessionInterstitialsDisabled {
                get {
                    if (FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId == IntPtr.Zero)
                        FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_SESSION_INTERSTITIALS_DISABLED", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRST_SESSION_INTERSTITIALS_DISABLED_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("HARDWARE_ACCELERATION_DISABLED")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError HardwareAccelerationDisabled {
                get {
                    if (HARDWARE_ACCELERATION_DISABLED_jfieldId == IntPtr.Zero)
                        HARDWARE_ACCELERATION_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HARDWARE_ACCELERATION_DISABLED", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HARDWARE_ACCELERATION_DISABLED_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("IMPRESSION_ALREADY_VISIBLE")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError ImpressionAlreadyVisible {
                get {
                    if (IMPRESSION_ALREADY_VISIBLE_jfieldId == IntPtr.Zero)
                        IMPRESSION_ALREADY_VISIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMPRESSION_ALREADY_VISIBLE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMPRESSION_ALREADY_VISIBLE_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("INCOMPATIBLE_API_VERSION")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError IncompatibleApiVersion {
                get {
                    if (INCOMPATIBLE_API_VERSION_jfieldId == IntPtr.Zero)
                        INCOMPATIBLE_API_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INCOMPATIBLE_API_VERSION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INCOMPATIBLE_API_VERSION_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// INTERNAL exists in both enums. This property reads the CBImpressionError field
            /// through this class's own ID and class reference, so it never returns the click
            /// constant.
            /// </summary>
            [Register ("INTERNAL")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError Internal {
                get {
                    if (INTERNAL_jfieldId == IntPtr.Zero)
                        INTERNAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("INTERNET_UNAVAILABLE")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError InternetUnavailable {
                get {
                    if (INTERNET_UNAVAILABLE_jfieldId == IntPtr.Zero)
                        INTERNET_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNET_UNAVAILABLE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERNET_UNAVAILABLE_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("INVALID_LOCATION")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError InvalidLocation {
                get {
                    if (INVALID_LOCATION_jfieldId == IntPtr.Zero)
                        INVALID_LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_LOCATION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_LOCATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("INVALID_RESPONSE")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError InvalidResponse {
                get {
                    if (INVALID_RESPONSE_jfieldId == IntPtr.Zero)
                        INVALID_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_RESPONSE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_RESPONSE_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("NETWORK_FAILURE")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError NetworkFailure {
                get {
                    if (NETWORK_FAILURE_jfieldId == IntPtr.Zero)
                        NETWORK_FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_FAILURE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_FAILURE_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("NO_AD_FOUND")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError NoAdFound {
                get {
                    if (NO_AD_FOUND_jfieldId == IntPtr.Zero)
                        NO_AD_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_AD_FOUND", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_AD_FOUND_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Like INTERNAL, NO_HOST_ACTIVITY is shared by name with CBClickError, but this one is
            /// typed as CBImpressionError.
            /// </summary>
            [Register ("NO_HOST_ACTIVITY")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError NoHostActivity {
                get {
                    if (NO_HOST_ACTIVITY_jfieldId == IntPtr.Zero)
                        NO_HOST_ACTIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_HOST_ACTIVITY", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_HOST_ACTIVITY_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("SESSION_NOT_STARTED")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError SessionNotStarted {
                get {
                    if (SESSION_NOT_STARTED_jfieldId == IntPtr.Zero)
                        SESSION_NOT_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SESSION_NOT_STARTED", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SESSION_NOT_STARTED_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("TOO_MANY_CONNECTIONS")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError TooManyConnections {
                get {
                    if (TOO_MANY_CONNECTIONS_jfieldId == IntPtr.Zero)
                        TOO_MANY_CONNECTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOO_MANY_CONNECTIONS", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOO_MANY_CONNECTIONS_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            /// <summary>
            /// Read the same way; the result wraps the same Java constant each time.
            /// </summary>
            [Register ("USER_CANCELLATION")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError UserCancellation {
                get {
                    if (USER_CANCELLATION_jfieldId == IntPtr.Zero)
                        USER_CANCELLATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_CANCELLATION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USER_CANCELLATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("VIDEO_ID_MISSING")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError VideoIdMissing {
                get {
                    if (VIDEO_ID_MISSING_jfieldId == IntPtr.Zero)
                        VIDEO_ID_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_ID_MISSING", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_ID_MISSING_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("VIDEO_UNAVAILABLE")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError VideoUnavailable {
                get {
                    if (VIDEO_UNAVAILABLE_jfieldId == IntPtr.Zero)
                        VIDEO_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO_UNAVAILABLE", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_UNAVAILABLE_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register ("WRONG_ORIENTATION")]
            public static global::Com.Renratec.Sdk.Model.CBError.CBImpressionError WrongOrientation {
                get {
                    // Last bound constant; the same rule that the first read resolves and later
                    // reads reuse the ID applies here.
                    if (WRONG_ORIENTATION_jfieldId == IntPtr.Zero)
                        WRONG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WRONG_ORIENTATION", "Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WRONG_ORIENTATION_jfieldId);
                    return global::Java.Lang.Object.GetObject<Com.Renratec.Sdk.Model.CBError.CBImpressionError> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Runtime-only constructor, used when C(), a property or Values() needs to wrap a Java
            /// reference to one of these constants.
            /// </summary>
            internal CBImpressionError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;
            /// <summary>
            /// Binds this enum's own values(), whose descriptor returns an array of
            /// CBImpressionError rather than CBClickError.
            /// </summary>
            [Register ("values", "()[Lcom/renratec/sdk/Model/CBError$CBImpressionError;", "")]
            public static unsafe global::Com.Renratec.Sdk.Model.CBError.CBImpressionError[] Values ()
            {
                // Resolved against this enum's class, so it is a different ID from CBClickError's
                // id_values.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Model/CBError$CBImpressionError;");
                try {
                    // Converts the returned Java array into a managed array in declaration order
                    // and releases the array's local reference. Whatever constant C() returned
                    // appears in this array at its Java ordinal.
                    return (Com.Renratec.Sdk.Model.CBError.CBImpressionError[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Renratec.Sdk.Model.CBError.CBImpressionError));
                } finally {
                }
            }

        }
    }
}
