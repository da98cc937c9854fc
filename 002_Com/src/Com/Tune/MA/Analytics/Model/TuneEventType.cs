/*
 * Exposes a Java enum to managed code through JNI. Each constant property, ValueOf and Values
 * first resolves the Java class through class_ref. Each then looks up a field or method ID on
 * first use, caches it in a static IntPtr, and wraps the returned local reference as a
 * TuneEventType. Apart from these cached handles and IDs nothing is stored, so every access reads
 * the value from the Java side again.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java wrapper class, because the Java enum
    /// already exists. The class is sealed and its only constructor is internal, so instances come
    /// only from wrapping Java objects.
    /// </summary>
    [Register("com/tune/ma/analytics/model/TuneEventType", DoNotGenerateAcw = true)]
    public sealed class TuneEventType : Java.Lang.Enum
    {
        const string JniSignature = "Lcom/tune/ma/analytics/model/TuneEventType;";

        /// <summary>
        /// Each field ID starts as IntPtr.Zero, which GetStaticValue treats as not yet resolved. It
        /// is filled on the first read of its property and reused after that.
        /// </summary>
        static IntPtr APP_OPENED_BY_URL_jfieldId;
        static IntPtr CLEAR_PROFILE_jfieldId;
        static IntPtr CLEAR_VARIABLE_jfieldId;
        static IntPtr EVENT_jfieldId;
        static IntPtr LOCAL_NOTIFICATION_jfieldId;
        static IntPtr PAGEVIEW_jfieldId;
        static IntPtr PRODUCT_jfieldId;
        static IntPtr PUSH_NOTIFICATION_jfieldId;
        static IntPtr SESSION_jfieldId;
        static IntPtr SOCIAL_SHARING_jfieldId;
        static IntPtr TRACER_jfieldId;
        static IntPtr TRANSACTION_jfieldId;

        /// <summary>
        /// JNIEnv.FindClass fills this on the first use of class_ref, and later calls reuse it
        /// because it is passed by ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/tune/ma/analytics/model/TuneEventType", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(TuneEventType); }
        }

        internal TuneEventType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// All twelve constant properties share this helper. It resolves the field ID only while
        /// the cache is zero, then reads the static field. The local reference goes to GetObject
        /// with TransferLocalRef, so the wrapper owns it and the caller has nothing to delete. For
        /// example, the first read of Session looks up "SESSION" and stores the ID in
        /// SESSION_jfieldId, and later reads skip that lookup.
        /// </summary>
        static TuneEventType GetStaticValue(ref IntPtr fieldId, string fieldName)
        {
            if (fieldId == IntPtr.Zero)
                fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, JniSignature);
            IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, fieldId);
            return Java.Lang.Object.GetObject<TuneEventType>(handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("APP_OPENED_BY_URL")]
        public static TuneEventType AppOpenedByUrl
        {
            get { return GetStaticValue(ref APP_OPENED_BY_URL_jfieldId, "APP_OPENED_BY_URL"); }
        }

        [Register("CLEAR_PROFILE")]
        public static TuneEventType ClearProfile
        {
            get { return GetStaticValue(ref CLEAR_PROFILE_jfieldId, "CLEAR_PROFILE"); }
        }

        [Register("CLEAR_VARIABLE")]
        public static TuneEventType ClearVariable
        {
            get { return GetStaticValue(ref CLEAR_VARIABLE_jfieldId, "CLEAR_VARIABLE"); }
        }

        [Register("EVENT")]
        public static TuneEventType Event
        {
            get { return GetStaticValue(ref EVENT_jfieldId, "EVENT"); }
        }

        [Register("LOCAL_NOTIFICATION")]
        public static TuneEventType LocalNotification
        {
            get { return GetStaticValue(ref LOCAL_NOTIFICATION_jfieldId, "LOCAL_NOTIFICATION"); }
        }

        [Register("PAGEVIEW")]
        public static TuneEventType Pageview
        {
            get { return GetStaticValue(ref PAGEVIEW_jfieldId, "PAGEVIEW"); }
        }

        [Register("PRODUCT")]
        public static TuneEventType Product
        {
            get { return GetStaticValue(ref PRODUCT_jfieldId, "PRODUCT"); }
        }

        [Register("PUSH_NOTIFICATION")]
        public static TuneEventType PushNotification
        {
            get { return GetStaticValue(ref PUSH_NOTIFICATION_jfieldId, "PUSH_NOTIFICATION"); }
        }

        [Register("SESSION")]
        public static TuneEventType Session
        {
            get { return GetStaticValue(ref SESSION_jfieldId, "SESSION"); }
        }

        [Register("SOCIAL_SHARING")]
        public static TuneEventType SocialSharing
        {
            get { return GetStaticValue(ref SOCIAL_SHARING_jfieldId, "SOCIAL_SHARING"); }
        }

        [Register("TRACER")]
        public static TuneEventType Tracer
        {
            get { return GetStaticValue(ref TRACER_jfieldId, "TRACER"); }
        }

        [Register("TRANSACTION")]
        public static TuneEventType Transaction
        {
            get { return GetStaticValue(ref TRANSACTION_jfieldId, "TRANSACTION"); }
        }

        /// <summary>
        /// Java's valueOf matches the name exactly, so "EVENT" gives Event, while "event" makes the
        /// Java side throw IllegalArgumentException.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneEventType;", "")]
        public static TuneEventType ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneEventType;");
            // The Java string built from p0 is a local reference owned here. The finally block
            // deletes it whether the call returns or throws.
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue[] { new JValue(nativeName) });
                return Java.Lang.Object.GetObject<TuneEventType>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("values", "()[Lcom/tune/ma/analytics/model/TuneEventType;", "")]
        public static TuneEventType[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/tune/ma/analytics/model/TuneEventType;");
            IntPtr array = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
            return (TuneEventType[])JNIEnv.GetArray(array, JniHandleOwnership.TransferLocalRef, typeof(TuneEventType));
        }
    }
}
