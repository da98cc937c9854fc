/*
 * Exposes a Java class's constructor and static void methods to managed code through JNI, along
 * with an invoker that lets the runtime wrap Java instances of the abstract base type. Static
 * methods resolve the Java class through class_ref, which caches its handle in java_class_handle.
 * Each method then looks up its method ID on first call, caches it, and invokes it. String
 * arguments become JNI local references that are deleted after the call, whether or not it throws.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
    /// <summary>
    /// Invoker used when a Java object of the abstract veltaVo type reaches managed code with
    /// no more specific wrapper.
    /// </summary>
    [Register ("com/dalrivel/belvadex/veltavo/veltaVo", DoNotGenerateAcw=true)]
    internal class VeltaVoInvoker : global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo {

        /// <summary>
        /// Takes over an existing Java reference; transfer states whether this wrapper now owns the
        /// reference and must release it.
        /// </summary>
        public VeltaVoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

        protected override global::System.Type ThresholdType {
            get { return typeof (VeltaVoInvoker); }
        }
    }

    [global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/veltaVoInternal", DoNotGenerateAcw=true)]
    public class VeltaVoInternal : global::Com.Dalrivel.Belvadex.Veltavo.VeltaVo {
        /// <summary>
        /// The new modifier hides the base class's cached handle, so this type caches its own Java
        /// class separately.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass does the lookup only while java_class_handle is zero and stores the
                // result there, so later reads reuse it.
                return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/veltaVoInternal", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object instead of creating a new one.
        /// </summary>
        protected VeltaVoInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (VeltaVoInternal); }
        }

        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public VeltaVoInternal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A handle is already set when the base constructor received one, so no new Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is built from the subclass's own registered
            // Java type, so this class's cached constructor ID is not used.
            if (GetType () != typeof (VeltaVoInternal)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), __id), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id);
                return;
            }

            // The constructor ID is looked up once and reused by later constructions.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // SetHandle takes ownership of the new local reference.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        static IntPtr id_beginLogSession;
        [Register ("beginLogSession", "()V", "")]
        public static void BeginLogSession ()
        {
            // A zero ID only means this is the first call; the cached ID is reused afterwards.
            if (id_beginLogSession == IntPtr.Zero)
                id_beginLogSession = JNIEnv.GetStaticMethodID (class_ref, "beginLogSession", "()V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_beginLogSession);
        }

        static IntPtr id_sendSDKStats;
        [Register ("sendSDKStats", "()V", "")]
        public static void SendSDKStats ()
        {
            if (id_sendSDKStats == IntPtr.Zero)
                id_sendSDKStats = JNIEnv.GetStaticMethodID (class_ref, "sendSDKStats", "()V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_sendSDKStats);
        }

        static IntPtr id_updateGDNStats;
        [Register ("updateGDNStats", "()V", "")]
        public static void UpdateGDNStats ()
        {
            if (id_updateGDNStats == IntPtr.Zero)
                id_updateGDNStats = JNIEnv.GetStaticMethodID (class_ref, "updateGDNStats", "()V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_updateGDNStats);
        }

        static IntPtr id_updateRatingData_IIILjava_lang_String_;
        [Register ("updateRatingData", "(IIILjava/lang/String;)V", "")]
        public static unsafe void UpdateRatingData (int p0, int p1, int p2, string p3)
        {
            if (id_updateRatingData_IIILjava_lang_String_ == IntPtr.Zero)
                id_updateRatingData_IIILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateRatingData", "(IIILjava/lang/String;)V");
            // The managed string becomes a Java local reference. The finally block deletes it even
            // when the Java call throws.
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // Arguments sit on the stack in signature order. For example, UpdateRatingData(1,
                // 2, 3, "x") fills slots 0 to 3 with 1, 2, 3 and the reference to "x".
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                JNIEnv.CallStaticVoidMethod  (class_ref, id_updateRatingData_IIILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        static IntPtr id_updateRatingType_Ljava_lang_String_;
        [Register ("updateRatingType", "(Ljava/lang/String;)V", "")]
        public static unsafe void UpdateRatingType (string p0)
        {
            if (id_updateRatingType_Ljava_lang_String_ == IntPtr.Zero)
                id_updateRatingType_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "updateRatingType", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // There is a single slot here, matching the one String parameter in the signature.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallStaticVoidMethod  (class_ref, id_updateRatingType_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

    }
}
