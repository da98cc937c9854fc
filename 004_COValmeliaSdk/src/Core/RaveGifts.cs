/*
 * Binds a Java class for .NET through JNI. The constructor creates a Java peer, or keeps one that
 * is already attached. Three static properties call parameterless static Java getters and wrap
 * each returned java.util.List as a JavaList of the matching interface type. A handler getter and
 * its n_ method let Java call a managed lookup by a string key. class_ref resolves the Java class
 * once into java_class_handle, and the list getters and the exact-type constructor path use it.
 * Tag, unlike the Java lookups, is a managed constant.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveGifts']"
    [global::Android.Runtime.Register("co/ravesocial/sdk/core/RaveGifts", DoNotGenerateAcw=true)]
    public partial class RaveGifts : global::Java.Lang.Object {

        /// <summary>
        /// A const is inlined at compile time into the code that uses it, so reading Tag makes no
        /// JNI call, and changing the value needs a recompile of that code.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("TAG")]
        protected const string Tag = (string) "RaveGiftsManager";
        /// <summary>
        /// Holds the global class reference that FindClass stores on first lookup; 'new' keeps it
        /// separate from the base class member of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the base takes over the
        /// reference or leaves it to the caller.
        /// </summary>
        protected RaveGifts (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Fetched only on the exact-type path, so it stays IntPtr.Zero when only subclasses have
        /// been constructed.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe RaveGifts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means Java created the object first and this managed
            // peer is being attached to it; making another Java instance here would orphan the
            // first.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, GetType() gives the Java type that routes virtual calls
                // back to the subclass; class_ref would build a base-class Java object that
                // ignores the overrides.
                if (GetType () != typeof (RaveGifts)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The lookup happens once; later constructions reuse the cached ID.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance returns a local reference that TransferLocalRef lets
                // SetHandle take over; FinishCreateInstance then runs the no-argument Java
                // constructor.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        internal static new IntPtr class_ref {
            get {
                // FindClass fills java_class_handle when it is IntPtr.Zero and returns the stored
                // handle after that, so every getter here shares one class reference.
                return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveGifts", ref java_class_handle);
            }
        }

        /// <summary>
        /// The base type checks these to decide whether the object is exactly this class or a
        /// subclass before it dispatches.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RaveGifts); }
        }

        static IntPtr id_getGiftRequests;
        public static global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveGiftRequest> GiftRequests {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftRequests' and count(parameter)=0]"
            [Register ("getGiftRequests", "()Ljava/util/List;", "GetGetGiftRequestsHandler")]
            get {
                // Only the method ID is cached; each read of GiftRequests calls Java again and
                // builds a new wrapper.
                if (id_getGiftRequests == IntPtr.Zero)
                    id_getGiftRequests = JNIEnv.GetStaticMethodID (class_ref, "getGiftRequests", "()Ljava/util/List;");
                try {
                    // TransferLocalRef gives the wrapper ownership of the local reference; the
                    // result is a live view of the Java list rather than a managed copy.
                    return (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveGiftRequest>)global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveGiftRequest>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGiftRequests), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getGiftTypes;
        public static global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveGiftType> GiftTypes {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftTypes' and count(parameter)=0]"
            [Register ("getGiftTypes", "()Ljava/util/List;", "GetGetGiftTypesHandler")]
            get {
                // Has its own ID slot, so the first read of GiftTypes does one lookup even if the
                // other getters have already run.
                if (id_getGiftTypes == IntPtr.Zero)
                    id_getGiftTypes = JNIEnv.GetStaticMethodID (class_ref, "getGiftTypes", "()Ljava/util/List;");
                try {
                    // The element type is the IRaveGiftType interface, and elements are converted
                    // from Java objects as they are read through the wrapper.
                    return (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveGiftType>)global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveGiftType>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGiftTypes), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getGifts;
        public static global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveGift> Gifts {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveGifts']/method[@name='getGifts' and count(parameter)=0]"
            [Register ("getGifts", "()Ljava/util/List;", "GetGetGiftsHandler")]
            get {
                // Reading Gifts in a loop makes one JNI call per read; keep the returned list when
                // it is needed more than once.
                if (id_getGifts == IntPtr.Zero)
                    id_getGifts = JNIEnv.GetStaticMethodID (class_ref, "getGifts", "()Ljava/util/List;");
                try {
                    return (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveGift>)global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveGift>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGifts), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_detachGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;


        static IntPtr id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_;


        static IntPtr id_fetchGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;


        static IntPtr id_getGiftById_Ljava_lang_String_;


        static IntPtr id_getGiftRequestById_Ljava_lang_String_;


        /// <summary>
        /// Starts as null; the handler getter below fills it on first use and returns the same
        /// delegate from then on.
        /// </summary>
        static Delegate cb_getGiftTypeByKey_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The delegate is built once. CreateDelegate wraps the target so that a managed exception
        /// is raised on the Java side instead of crossing the native frame.
        /// </summary>
        static Delegate GetGetGiftTypeByKey_Ljava_lang_String_Handler ()
        {
            if (cb_getGiftTypeByKey_Ljava_lang_String_ == null)
                cb_getGiftTypeByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGiftTypeByKey_Ljava_lang_String_);
            return cb_getGiftTypeByKey_Ljava_lang_String_;
        }

        /// <summary>
        /// The signature matches a JNI native method: environment, Java this and one string in, one
        /// object handle out.
        /// </summary>
        static IntPtr n_GetGiftTypeByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // The caller owns both handles, so DoNotTransfer converts them without taking
            // ownership or deleting them.
            RaveGifts __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveGifts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result of GetGiftTypeByKey is turned into a new local reference, which
            // Java receives as the return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGiftTypeByKey (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getGiftTypeByKey_Ljava_lang_String_;


        static IntPtr id_getGiftTypeByName_Ljava_lang_String_;


        static IntPtr id_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;


        static IntPtr id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;


        static IntPtr id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;


        static IntPtr id_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;


        static IntPtr id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;


        static IntPtr id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_;


        static IntPtr id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;


        static IntPtr id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;


        static IntPtr id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;


        static IntPtr id_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_;

    }
}
