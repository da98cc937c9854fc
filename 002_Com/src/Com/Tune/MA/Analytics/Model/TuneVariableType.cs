/*
 * Binds a Java enum with six constants. Its properties, ValueOf and Values share the cached class
 * handle from class_ref, and each keeps its own lazily resolved JNI ID. Every value is wrapped as
 * a TuneVariableType through GetObject or GetArray, with the returned local reference transferred
 * to the wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics.Model
{
    [Register("com/tune/ma/analytics/model/TuneVariableType", DoNotGenerateAcw = true)]
    public sealed class TuneVariableType : Java.Lang.Enum
    {
        const string JniSignature = "Lcom/tune/ma/analytics/model/TuneVariableType;";

        /// <summary>
        /// These stay IntPtr.Zero until the matching property is first read. After that,
        /// GetStaticFieldID is not called again for that constant.
        /// </summary>
        static IntPtr BOOLEAN_jfieldId;
        static IntPtr DATETIME_jfieldId;
        static IntPtr FLOAT_jfieldId;
        static IntPtr GEOLOCATION_jfieldId;
        static IntPtr STRING_jfieldId;
        static IntPtr VERSION_jfieldId;

        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/tune/ma/analytics/model/TuneVariableType", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(TuneVariableType); }
        }

        /// <summary>
        /// The JNI runtime calls this to wrap a Java instance it already has. It is internal, so
        /// code outside the assembly cannot create constants that Java does not hold.
        /// </summary>
        internal TuneVariableType(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The field is read again on each access rather than cached as a wrapper; only the field
        /// ID is cached. The local reference is handed to GetObject, so it is not deleted here.
        /// </summary>
        static TuneVariableType GetStaticValue(ref IntPtr fieldId, string fieldName)
        {
            if (fieldId == IntPtr.Zero)
                fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, JniSignature);
            IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, fieldId);
            return Java.Lang.Object.GetObject<TuneVariableType>(handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("BOOLEAN")]
        public static TuneVariableType Boolean
        {
            get { return GetStaticValue(ref BOOLEAN_jfieldId, "BOOLEAN"); }
        }

        [Register("DATETIME")]
        public static TuneVariableType Datetime
        {
            get { return GetStaticValue(ref DATETIME_jfieldId, "DATETIME"); }
        }

        [Register("FLOAT")]
        public static TuneVariableType Float
        {
            get { return GetStaticValue(ref FLOAT_jfieldId, "FLOAT"); }
        }

        [Register("GEOLOCATION")]
        public static TuneVariableType Geolocation
        {
            get { return GetStaticValue(ref GEOLOCATION_jfieldId, "GEOLOCATION"); }
        }

        /// <summary>
        /// Inside this class the name String refers to this property, which is why the code here
        /// writes text types with the string keyword.
        /// </summary>
        [Register("STRING")]
        public static TuneVariableType String
        {
            get { return GetStaticValue(ref STRING_jfieldId, "STRING"); }
        }

        [Register("VERSION")]
        public static TuneVariableType Version
        {
            get { return GetStaticValue(ref VERSION_jfieldId, "VERSION"); }
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneVariableType;", "")]
        public static TuneVariableType ValueOf(string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tune/ma/analytics/model/TuneVariableType;");
            // The finally block deletes this local reference even if valueOf throws for an unknown
            // name such as "INTEGER". This keeps repeated failed lookups from piling up local
            // references.
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, new JValue[] { new JValue(nativeName) });
                return Java.Lang.Object.GetObject<TuneVariableType>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Values calls Java's values() each time and copies the result into a fresh managed array,
        /// so changing that array does not affect the enum.
        /// </summary>
        [Register("values", "()[Lcom/tune/ma/analytics/model/TuneVariableType;", "")]
        public static TuneVariableType[] Values()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/tune/ma/analytics/model/TuneVariableType;");
            IntPtr array = JNIEnv.CallStaticObjectMethod(class_ref, id_values);
            return (TuneVariableType[])JNIEnv.GetArray(array, JniHandleOwnership.TransferLocalRef, typeof(TuneVariableType));
        }
    }
}
