/*
 * Binds a four-constant Java enum in the same way as the other enum bindings. Each property
 * resolves its field ID once, reads the static field and wraps it as a TuneHashType. ValueOf and
 * Values go through cached method IDs on the same class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model
{
    /// <summary>
    /// The Java type name here, the one in class_ref and the one in JniSignature must all agree.
    /// Otherwise the class or field lookups fail at run time.
    /// </summary>
    [Register("com/tune/ma/analytics/model/TuneHashType", DoNotGenerateAcw = true)]
    public sealed class TuneHashType : Java.Lang.Enum
    {
        const string JniSignature = "Lcom/tune/ma/analytics/model/TuneHashType;";

        /// <summary>
        /// Zero means the ID has not been looked up yet. These IDs stay valid while the class stays
        /// loaded, and class_ref holds the cached class handle.
        /// </summary>
        static IntPtr MD5_jfieldId;
        static IntPtr NONE_jfieldId;
        static IntPtr SHA1_jfieldId;
        static IntPtr SHA256_jfieldId;

        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/tune/ma/analytics/model/TuneHashType", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(TuneHashType); }
        }

        internal TuneHashType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The cached ID is passed by ref, so the lookup result written here is kept in the
        /// matching static field for every later read.
        /// </summary>
        static TuneHashType GetStaticValue(ref IntPtr fieldId, string fieldName)
        {
            if (fieldId == IntPtr.Zero)
                fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, JniSignature);
            IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, fieldId);
            return Java.Lang.Object.GetObject<TuneHashType>(handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("MD5")]
        public static TuneHashType Md5
        {
            get { return GetStaticValue(ref MD5_jfieldId, "MD5"); }
        }

        [Register("NONE")]
        public static TuneHashType None
        {
            get { return GetStaticValue(ref NONE_jfieldId, "NONE"); }
        }

        [Register("SHA1")]
        public static TuneHashType Sha1
        {
            get { return GetStaticValue(ref SHA1_jfieldId, "SHA1"); }
        }

        [Register("SHA256")]
        public static TuneHashType Sha256
        {
            get { return GetStaticValue(ref SHA256_jfieldId, "SHA256"); }
        }

        /// <summary>
        /// The method ID is looked up only on the first call. The descriptor must match Java's
        /// valueOf signature exactly, taking a String and returning this enum.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneHashType;", "")]
        public static TuneHashType ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneHashType;");
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue[] { new JValue(nativeName) });
                return Java.Lang.Object.GetObject<TuneHashType>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Java's values() returns a new array in declaration order on every call. JNIEnv.GetArray
        /// converts it into a managed array and takes over the array's local reference.
        /// </summary>
        [Register("values", "()[Lcom/tune/ma/analytics/model/TuneHashType;", "")]
        public static TuneHashType[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/tune/ma/analytics/model/TuneHashType;");
            IntPtr array = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
            return (TuneHashType[])JNIEnv.GetArray(array, JniHandleOwnership.TransferLocalRef, typeof(TuneHashType));
        }
    }
}
