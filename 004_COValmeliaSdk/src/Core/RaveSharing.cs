/*
 * Binds a Java class for .NET through JNI. The constructor creates a Java peer, using the Java
 * type of a managed subclass when GetType() differs and otherwise the class from class_ref.
 * class_ref looks the class up once and keeps the handle in java_class_handle. The threshold
 * overrides report that class and type to the base, and the id_ fields are static IntPtr slots
 * that start at IntPtr.Zero.
 */
using System;
using Android.Runtime;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveSharing']"
    [global::Android.Runtime.Register("co/ravesocial/sdk/core/RaveSharing", DoNotGenerateAcw=true)]
    public class RaveSharing : global::Java.Lang.Object {
        internal static new IntPtr java_class_handle;

        protected RaveSharing (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe RaveSharing () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means Java created this object and the managed peer is
            // being attached, so no new Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // GetType() differs for a managed subclass, whose own Java type must be
                // instantiated so that its overrides are reachable from Java.
                if (GetType () != typeof (RaveSharing)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The method ID is fetched once, and later exact-type constructions reuse it.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // SetHandle takes over the local reference under TransferLocalRef;
                // FinishCreateInstance then runs the Java constructor.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        internal static new IntPtr class_ref {
            get {
                // Resolves the class on the first call into java_class_handle and returns the
                // stored handle on later calls.
                return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveSharing", ref java_class_handle);
            }
        }

        /// <summary>
        /// The base type compares these with the runtime type to detect a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RaveSharing); }
        }

        static IntPtr id_clearExternalIdForShareInstall_Ljava_lang_String_;


        static IntPtr id_getExternalIdForShareInstall_Ljava_lang_String_;


        static IntPtr id_postToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_postToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_share_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;


        static IntPtr id_shareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_;


        static IntPtr id_tweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_tweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

    }
}
