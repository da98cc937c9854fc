/*
 * Makes a Java class usable from .NET through JNI. The constructor creates a Java peer, or keeps
 * one already attached, and uses the runtime type to choose between the Java type of a subclass
 * and the class from class_ref. The Leaderboards property calls a static Java getter and wraps the
 * returned java.util.List as a JavaList of IRaveLeaderboard. class_ref finds the Java class once
 * and keeps it in java_class_handle for later calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveLeaderboards']"
    [global::Android.Runtime.Register("co/ravesocial/sdk/core/RaveLeaderboards", DoNotGenerateAcw=true)]
    public class RaveLeaderboards : global::Java.Lang.Object {
        /// <summary>
        /// Stores the class reference that FindClass resolves; 'new' hides the base class member so
        /// this class keeps its own.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Used when wrapping an existing Java object; transfer controls who releases the
        /// reference.
        /// </summary>
        protected RaveLeaderboards (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe RaveLeaderboards () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java created the object first, the handle is already set and the managed peer
            // must not create a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass is instantiated through its own Java type, from GetType(), so
                // that Java calls are routed back to its overrides.
                if (GetType () != typeof (RaveLeaderboards)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The constructor ID is looked up only here and reused on every later exact-type
                // construction.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        internal static new IntPtr class_ref {
            get {
                // Java.Lang.Object's FindClass, called with a ref handle, does the lookup only
                // when java_class_handle is IntPtr.Zero and returns the stored handle afterwards.
                return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveLeaderboards", ref java_class_handle);
            }
        }

        /// <summary>
        /// Checked by the base type to tell this class from a managed subclass when it dispatches
        /// calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RaveLeaderboards); }
        }

        static IntPtr id_getLeaderboards;
        public static global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveLeaderboard> Leaderboards {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveLeaderboards']/method[@name='getLeaderboards' and count(parameter)=0]"
            [Register ("getLeaderboards", "()Ljava/util/List;", "GetGetLeaderboardsHandler")]
            get {
                // The method ID is cached after the first read, but every read still calls Java
                // and returns a new wrapper.
                if (id_getLeaderboards == IntPtr.Zero)
                    id_getLeaderboards = JNIEnv.GetStaticMethodID (class_ref, "getLeaderboards", "()Ljava/util/List;");
                try {
                    // TransferLocalRef passes ownership of the local reference to the JavaList,
                    // which reads the Java list through JNI instead of copying it.
                    return (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveLeaderboard>)global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveLeaderboard>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLeaderboards), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getFriendsPosition_Ljava_lang_String_;


        static IntPtr id_getFriendsScores_Ljava_lang_String_II;


        static IntPtr id_getGlobalPosition_Ljava_lang_String_;


        static IntPtr id_getGlobalScores_Ljava_lang_String_II;


        static IntPtr id_getHighScore_Ljava_lang_String_;


        static IntPtr id_getLeaderboard_Ljava_lang_String_;


        static IntPtr id_getMyFriendsScores_Ljava_lang_String_I;


        static IntPtr id_getMyFriendsScoresAdjacent_Ljava_lang_String_I;


        static IntPtr id_getMyGlobalScores_Ljava_lang_String_I;


        static IntPtr id_getMyGlobalScoresAdjacent_Ljava_lang_String_I;


        static IntPtr id_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;

    }
}
