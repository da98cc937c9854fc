/*
 * Makes a Java class usable from .NET through JNI. The constructor either creates a Java peer or
 * keeps one that is already attached. The static list properties call static Java getters and
 * return the Java list wrapped as a JavaList, not as a managed copy. A handler getter and its n_
 * method let Java call a managed lookup that takes one string. The Tag getter, the list getters
 * and the exact-type constructor path all reach Java through class_ref, which resolves the class
 * once into java_class_handle. Each of these members also caches its own field ID, method ID or
 * delegate in a static slot that starts empty.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveContacts']"
    [global::Android.Runtime.Register("co/ravesocial/sdk/core/RaveContacts", DoNotGenerateAcw=true)]
    public partial class RaveContacts : global::Java.Lang.Object {
        /// <summary>
        /// Filled by the Tag getter on its first read and reused on every later read; it stays
        /// IntPtr.Zero until then.
        /// </summary>
        static IntPtr TAG_jfieldId;
        /// <summary>
        /// Written by JNIEnv.FindClass through class_ref. 'new' hides the base class member of the
        /// same name, so this class keeps its own class reference.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Wraps an existing Java object. transfer says how the reference is treated; for example,
        /// TransferLocalRef takes ownership and releases the local handle.
        /// </summary>
        protected RaveContacts (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Looked up only on the exact-type path below, so a subclass construction leaves it at
        /// IntPtr.Zero.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe RaveContacts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when this managed object is being built as the peer of an
            // existing Java object, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs a Java object of its own Java type, resolved from
                // GetType(), so that Java calls reach its overrides; using class_ref here would
                // produce a plain base-class Java object.
                if (GetType () != typeof (RaveContacts)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The constructor ID is fetched once and reused by every later construction of an
                // exact instance.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // TransferLocalRef lets SetHandle take over the local reference returned by
                // StartCreateInstance; FinishCreateInstance then runs the Java constructor on it.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        [global::Android.Runtime.Register ("TAG")]
        protected static string Tag {
            // Only the field ID is cached. The value is fetched over JNI and converted to a new
            // managed string on every read, and TransferLocalRef frees the local reference
            // afterwards.
            get {
                if (TAG_jfieldId == IntPtr.Zero)
                    TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get {
                // FindClass looks the class up when java_class_handle is IntPtr.Zero, stores it
                // there, and returns the stored handle on later calls.
                return JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveContacts", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java.Lang.Object compares these against the runtime type to tell whether a call targets
        /// this exact class or a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RaveContacts); }
        }

        static IntPtr id_getAll;
        public static global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> All {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveContacts']/method[@name='getAll' and count(parameter)=0]"
            [Register ("getAll", "()Ljava/util/List;", "GetGetAllHandler")]
            get {
                // The method ID is cached, but the list is not: each read of All calls Java again,
                // so keep the returned IList instead of reading the property inside a loop.
                if (id_getAll == IntPtr.Zero)
                    id_getAll = JNIEnv.GetStaticMethodID (class_ref, "getAll", "()Ljava/util/List;");
                try {
                    // TransferLocalRef hands the returned local reference to the JavaList wrapper.
                    // The cast is to the IList<T> interface that JavaList<T> implements.
                    return (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact>)global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAll), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getAllUsingThisApplication;
        public static global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> AllUsingThisApplication {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveContacts']/method[@name='getAllUsingThisApplication' and count(parameter)=0]"
            [Register ("getAllUsingThisApplication", "()Ljava/util/List;", "GetGetAllUsingThisApplicationHandler")]
            get {
                if (id_getAllUsingThisApplication == IntPtr.Zero)
                    id_getAllUsingThisApplication = JNIEnv.GetStaticMethodID (class_ref, "getAllUsingThisApplication", "()Ljava/util/List;");
                try {
                    // Same pattern as All, with its own cached method ID, so looking up one getter
                    // does not fill the slot of another.
                    return (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact>)global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllUsingThisApplication), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getFacebook;
        public static global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> Facebook {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveContacts']/method[@name='getFacebook' and count(parameter)=0]"
            [Register ("getFacebook", "()Ljava/util/List;", "GetGetFacebookHandler")]
            get {
                if (id_getFacebook == IntPtr.Zero)
                    id_getFacebook = JNIEnv.GetStaticMethodID (class_ref, "getFacebook", "()Ljava/util/List;");
                try {
                    // A new wrapper over a new Java reference is returned on each read, so two
                    // reads give two distinct IList objects.
                    return (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact>)global::Android.Runtime.JavaList<CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFacebook), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_addContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_addPhoneBookContactsByEmail_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_addRaveContactsByUsername_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_deleteContact_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_fetchExternalFrom_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;


        static IntPtr id_fetchExternalFromAll_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsFilter_Lco_ravesocial_sdk_core_RaveContactsManager_RaveContactsListener_;


        static IntPtr id_getAllUsingApplication_Ljava_lang_String_;


        /// <summary>
        /// Stays null until the handler getter below first runs; after that the same delegate is
        /// handed out every time.
        /// </summary>
        static Delegate cb_getContactByRaveId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate once. JNINativeWrapper.CreateDelegate wraps the target so that a
        /// managed exception is raised on the Java side instead of crossing the native boundary.
        /// </summary>
        static Delegate GetGetContactByRaveId_Ljava_lang_String_Handler ()
        {
            if (cb_getContactByRaveId_Ljava_lang_String_ == null)
                cb_getContactByRaveId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContactByRaveId_Ljava_lang_String_);
            return cb_getContactByRaveId_Ljava_lang_String_;
        }

        /// <summary>
        /// Java invokes this with raw JNI handles: the environment, the Java this object and one
        /// string argument. The result of GetContactByRaveId goes back as a JNI object handle.
        /// </summary>
        static IntPtr n_GetContactByRaveId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because these handles belong to the JNI caller, so neither
            // conversion may take ownership of them or free them.
            RaveContacts __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveContacts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference for the returned managed object, and
            // Java receives that reference as the method's result.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContactByRaveId (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getContactByRaveId_Ljava_lang_String_;


        static IntPtr id_inviteToAppVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_isFriendSyncEnabled_Ljava_lang_String_;


        static IntPtr id_setPhoneBookAutoUpdate_Z;


        static IntPtr id_startFriendSyncFor_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_stopFriendSyncFor_Ljava_lang_String_;


        static IntPtr id_updateAll_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateAllUsingApplication_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateAllUsingThisApplication_Lco_ravesocial_sdk_RaveCompletionListener_;


        static IntPtr id_updateFacebook_Lco_ravesocial_sdk_RaveCompletionListener_;

    }
}
