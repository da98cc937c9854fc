/*
 * Exposes a Java cache class to C#: each public virtual method resolves a JNI method ID on first
 * use, converts its arguments to JNI values, calls the Java method on the wrapped instance and
 * converts the result back to a managed value. Calls also run the other way through the static n_
 * callbacks. When Java invokes a method that a managed subclass overrides, the runtime gets a
 * delegate from the handler named in that method's Register attribute, and the callback rebuilds
 * the managed wrappers and calls the override. The class reference, every method ID and every
 * callback delegate are lazily filled static fields shared by all instances. Instances wrap Java
 * objects that already exist, and no public constructor is shown.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using CO.Valmelia.Sdk.Internal.Dao;

namespace CO.Valmelia.Sdk.Internal.Cache
{
    [Register ("co/ravesocial/sdk/internal/cache/RaveMeCache", DoNotGenerateAcw = true)]
    public partial class RaveMeCache
        : Java.Lang.Object
    {
        /// <summary>
        /// Bound to the Java static field NOT_SPECIFIED. Because this is a C# const, the value -1
        /// is compiled into every assembly that reads it, so callers keep -1 until they are
        /// rebuilt, whatever the Java side holds.
        /// </summary>
        [Android.Runtime.Register ("NOT_SPECIFIED")]
        public const int NotSpecified = -1;

        /// <summary>
        /// Global reference to the Java class, written through the ref argument on the first read
        /// of class_ref and reused after that. It stays zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;

        static IntPtr id_ctor_Lco_ravesocial_sdk_internal_RaveSessionMediator_;

        /// <summary>
        /// Each cb_ field caches the delegate that Java calls into for an override, and each id_
        /// field caches the JNI method ID of the matching Java method. The suffix spells the JNI
        /// parameter list, for example _II for two ints or _Z for a boolean, so the two
        /// loadAchievements overloads get separate pairs. Keeping each delegate in a static field
        /// keeps it reachable while native code may still call it.
        /// </summary>
        static Delegate cb_clear;
        static IntPtr id_clear;
        static Delegate cb_clearExcept_Ljava_lang_String_;
        static IntPtr id_clearExcept_Ljava_lang_String_;
        static Delegate cb_countGifts;
        static IntPtr id_countGifts;
        static Delegate cb_deleteAchievement_Ljava_lang_String_;
        static IntPtr id_deleteAchievement_Ljava_lang_String_;
        static Delegate cb_deleteContact_Ljava_lang_String_;
        static IntPtr id_deleteContact_Ljava_lang_String_;
        static Delegate cb_deleteGift_Ljava_lang_String_;
        static IntPtr id_deleteGift_Ljava_lang_String_;
        static Delegate cb_deleteGiftRequest_Ljava_lang_String_;
        static IntPtr id_deleteGiftRequest_Ljava_lang_String_;
        static Delegate cb_getContactByRaveId_Ljava_lang_String_;
        static IntPtr id_getContactByRaveId_Ljava_lang_String_;
        static Delegate cb_getHighScore_Ljava_lang_String_;
        static IntPtr id_getHighScore_Ljava_lang_String_;
        static Delegate cb_loadAchievementByKey_Ljava_lang_String_;
        static IntPtr id_loadAchievementByKey_Ljava_lang_String_;
        static Delegate cb_loadAchievementByUuid_Ljava_lang_String_;
        static IntPtr id_loadAchievementByUuid_Ljava_lang_String_;
        static Delegate cb_loadAchievements;
        static IntPtr id_loadAchievements;
        static Delegate cb_loadAchievements_Z;
        static IntPtr id_loadAchievements_Z;
        static Delegate cb_loadApps_II;
        static IntPtr id_loadApps_II;
        static Delegate cb_loadGiftByUuid_Ljava_lang_String_;
        static IntPtr id_loadGiftByUuid_Ljava_lang_String_;
        static Delegate cb_loadGiftRequestByUuid_Ljava_lang_String_;
        static IntPtr id_loadGiftRequestByUuid_Ljava_lang_String_;
        static Delegate cb_loadGiftRequests;
        static IntPtr id_loadGiftRequests;
        static Delegate cb_loadGifts;
        static IntPtr id_loadGifts;
        static Delegate cb_loadLeaderboardByKey_Ljava_lang_String_;
        static IntPtr id_loadLeaderboardByKey_Ljava_lang_String_;
        static Delegate cb_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ;
        static IntPtr id_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ;
        static Delegate cb_loadLeaderboards;
        static IntPtr id_loadLeaderboards;
        static Delegate cb_loadScoresByLeaderboardViewId_Ljava_lang_Long_;
        static IntPtr id_loadScoresByLeaderboardViewId_Ljava_lang_Long_;
        static Delegate cb_loadUserByUuid_Ljava_lang_String_;
        static IntPtr id_loadUserByUuid_Ljava_lang_String_;
        static Delegate cb_saveAchievements_Ljava_util_List_Z;
        static IntPtr id_saveAchievements_Ljava_util_List_Z;
        static Delegate cb_saveApps_Ljava_util_List_;
        static IntPtr id_saveApps_Ljava_util_List_;
        static Delegate cb_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_;
        static IntPtr id_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_;
        static Delegate cb_saveGiftRequests_Ljava_util_List_;
        static IntPtr id_saveGiftRequests_Ljava_util_List_;
        static Delegate cb_saveGifts_Ljava_util_List_;
        static IntPtr id_saveGifts_Ljava_util_List_;
        static Delegate cb_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_;
        static IntPtr id_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_;
        static Delegate cb_saveLeaderboards_Ljava_util_List_;
        static IntPtr id_saveLeaderboards_Ljava_util_List_;
        static Delegate cb_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_;
        static IntPtr id_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_;
        static Delegate cb_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_;
        static IntPtr id_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_;
        static Delegate cb_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_;
        static IntPtr id_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_;

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance. transfer says whether this
        /// wrapper takes over javaReference or leaves it with the caller, who must then keep it
        /// valid.
        /// </summary>
        protected RaveMeCache (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// JNIEnv.FindClass fills java_class_handle on the first call through the ref argument, so
        /// the lookup by class name runs only once and later reads return the cached handle.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("co/ravesocial/sdk/internal/cache/RaveMeCache", ref java_class_handle); }
        }

        /// <summary>
        /// Used together with ThresholdType by the methods that check it, to choose between normal
        /// virtual dispatch and a direct call to this Java class's own implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in those methods. Equality means the instance is exactly
        /// RaveMeCache, so it has no managed overrides.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (RaveMeCache); }
        }

        /// <summary>
        /// Supplies the delegate that the runtime registers as the native body of clear() for a
        /// managed subclass that overrides Clear. The Register attribute on Clear names this method
        /// as its handler.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            // The delegate is built once and cached. JNINativeWrapper.CreateDelegate wraps n_Clear
            // with the runtime's handling of exceptions at the JNI boundary, so a throwing
            // override does not unwind straight through native frames.
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Clear));
            return cb_clear;
        }

        /// <summary>
        /// Entry point from Java. jnienv is the calling thread's JNI environment, and native__this
        /// is the Java object on which clear() was invoked.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed wrapper for the Java object. DoNotTransfer is used
            // because the reference belongs to the Java caller's frame and must not be released
            // here.
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This is a virtual call, so the override on the managed subclass runs.
            __this.Clear ();
        }

        /// <summary>
        /// The three Register arguments are the Java method name, its JNI signature ()V (no
        /// parameters, void result) and the name of the handler method that supplies the callback
        /// delegate.
        /// </summary>
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual void Clear ()
        {
            // A method ID stays valid while its class is loaded, so it is resolved against
            // class_ref once and reused on every later call.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            // Nothing is released in this finally, because a parameterless call creates no local
            // references.
            try {
                // If the runtime type is exactly RaveMeCache, an ordinary virtual call reaches the
                // Java implementation. If it is a managed subclass, Java's virtual dispatch would
                // route straight back into the managed override. The nonvirtual call instead runs
                // this Java class's own clear(), which is what a base.Clear() from an override
                // needs. The method ID on this branch is looked up on each call rather than taken
                // from id_clear.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_clear);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Builds and caches the callback for clearExcept(String). Its Action has three IntPtr
        /// parameters: the environment, the object and the string handle.
        /// </summary>
        static Delegate GetClearExcept_Ljava_lang_String_Handler ()
        {
            if (cb_clearExcept_Ljava_lang_String_ == null)
                cb_clearExcept_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_ClearExcept_Ljava_lang_String_));
            return cb_clearExcept_Ljava_lang_String_;
        }

        /// <summary>
        /// The string arrives as a raw JNI handle, not as a managed string.
        /// </summary>
        static void n_ClearExcept_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string to a C# string without taking ownership of the handle. A
            // null Java string yields null.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ClearExcept (p0);
        }

        /// <summary>
        /// The signature (Ljava/lang/String;)V means one String parameter and a void result.
        /// </summary>
        [Register ("clearExcept", "(Ljava/lang/String;)V", "GetClearExcept_Ljava_lang_String_Handler")]
        public virtual unsafe void ClearExcept (string p0)
        {
            if (id_clearExcept_Ljava_lang_String_ == IntPtr.Zero)
                id_clearExcept_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearExcept", "(Ljava/lang/String;)V");
            // NewString creates a JNI local reference to a Java string holding the text of p0. A
            // null p0 gives a zero handle, which Java receives as null.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // This method has no ThresholdType check, so the call always goes through virtual
                // dispatch on the Java object.
                JNIEnv.CallVoidMethod (Handle, id_clearExcept_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                // Local references fill a limited per-thread table until the native frame returns,
                // so this one is freed in finally, which also runs when the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The Func returns long so that the callback's result matches the J (long) return type of
        /// countGifts.
        /// </summary>
        static Delegate GetCountGiftsHandler ()
        {
            if (cb_countGifts == null)
                cb_countGifts = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, long> (n_CountGifts));
            return cb_countGifts;
        }

        /// <summary>
        /// The override's long goes back to Java as a primitive, so no handle conversion or cleanup
        /// is needed.
        /// </summary>
        static long n_CountGifts (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CountGifts ();
        }

        /// <summary>
        /// ()J means no parameters and a Java long result, which is 64 bits like a C# long, so no
        /// range conversion happens.
        /// </summary>
        [Register ("countGifts", "()J", "GetCountGiftsHandler")]
        public virtual long CountGifts ()
        {
            if (id_countGifts == IntPtr.Zero)
                id_countGifts = JNIEnv.GetMethodID (class_ref, "countGifts", "()J");
            try {
                // Same split between virtual and nonvirtual dispatch as in Clear, using the JNI
                // calls that return long.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_countGifts);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "countGifts", "()J"));
            } finally {
            }
        }

        /// <summary>
        /// Callback for deleteAchievement(String). It follows the same single-string pattern as
        /// clearExcept.
        /// </summary>
        static Delegate GetDeleteAchievement_Ljava_lang_String_Handler ()
        {
            if (cb_deleteAchievement_Ljava_lang_String_ == null)
                cb_deleteAchievement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DeleteAchievement_Ljava_lang_String_));
            return cb_deleteAchievement_Ljava_lang_String_;
        }

        static void n_DeleteAchievement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is read without taking ownership; the Java caller still owns the
            // handle.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeleteAchievement (p0);
        }

        /// <summary>
        /// The Java name is lower camel case while the C# name is Pascal case; the Register
        /// attribute is what links them.
        /// </summary>
        [Register ("deleteAchievement", "(Ljava/lang/String;)V", "GetDeleteAchievement_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteAchievement (string p0)
        {
            if (id_deleteAchievement_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteAchievement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteAchievement", "(Ljava/lang/String;)V");
            // One local reference is created for p0 and released in the finally below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_deleteAchievement_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for deleteContact(String), built once on first request.
        /// </summary>
        static Delegate GetDeleteContact_Ljava_lang_String_Handler ()
        {
            if (cb_deleteContact_Ljava_lang_String_ == null)
                cb_deleteContact_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DeleteContact_Ljava_lang_String_));
            return cb_deleteContact_Ljava_lang_String_;
        }

        static void n_DeleteContact_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java argument arrives here as a null string, and the override must handle it.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeleteContact (p0);
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)V: one String parameter, no result.
        /// </summary>
        [Register ("deleteContact", "(Ljava/lang/String;)V", "GetDeleteContact_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteContact (string p0)
        {
            if (id_deleteContact_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteContact_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteContact", "(Ljava/lang/String;)V");
            // The string's local reference must stay alive until CallVoidMethod returns, which is
            // why it is freed only in finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_deleteContact_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for deleteGift(String).
        /// </summary>
        static Delegate GetDeleteGift_Ljava_lang_String_Handler ()
        {
            if (cb_deleteGift_Ljava_lang_String_ == null)
                cb_deleteGift_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DeleteGift_Ljava_lang_String_));
            return cb_deleteGift_Ljava_lang_String_;
        }

        static void n_DeleteGift_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is converted before the override is called, so the override never sees
            // the raw handle.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeleteGift (p0);
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)V, matched exactly by GetMethodID below.
        /// </summary>
        [Register ("deleteGift", "(Ljava/lang/String;)V", "GetDeleteGift_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteGift (string p0)
        {
            if (id_deleteGift_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteGift_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteGift", "(Ljava/lang/String;)V");
            // The local reference for p0 lives only for the duration of this call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_deleteGift_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for deleteGiftRequest(String).
        /// </summary>
        static Delegate GetDeleteGiftRequest_Ljava_lang_String_Handler ()
        {
            if (cb_deleteGiftRequest_Ljava_lang_String_ == null)
                cb_deleteGiftRequest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DeleteGiftRequest_Ljava_lang_String_));
            return cb_deleteGiftRequest_Ljava_lang_String_;
        }

        static void n_DeleteGiftRequest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converted with DoNotTransfer, leaving the Java caller's handle untouched.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeleteGiftRequest (p0);
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)V: one String parameter, void result.
        /// </summary>
        [Register ("deleteGiftRequest", "(Ljava/lang/String;)V", "GetDeleteGiftRequest_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteGiftRequest (string p0)
        {
            if (id_deleteGiftRequest_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteGiftRequest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteGiftRequest", "(Ljava/lang/String;)V");
            // The handle for p0 is freed in finally, whether or not the call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_deleteGiftRequest_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The Func's last type argument is IntPtr because the override's object result goes back
        /// to Java as a handle.
        /// </summary>
        static Delegate GetGetContactByRaveId_Ljava_lang_String_Handler ()
        {
            if (cb_getContactByRaveId_Ljava_lang_String_ == null)
                cb_getContactByRaveId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetContactByRaveId_Ljava_lang_String_));
            return cb_getContactByRaveId_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the string argument, calls the override, and hands its result back to Java as a
        /// reference.
        /// </summary>
        static IntPtr n_GetContactByRaveId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives a new local reference to the override's result, or zero for
            // null, and JNI returns it to the Java caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContactByRaveId (p0));
            return __ret;
        }

        /// <summary>
        /// Java declares the result as Object, so the C# wrapper is typed Java.Lang.Object and
        /// callers must convert it themselves to use a more specific type.
        /// </summary>
        [Register ("getContactByRaveId", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetContactByRaveId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object GetContactByRaveId (string p0)
        {
            if (id_getContactByRaveId_Ljava_lang_String_ == IntPtr.Zero)
                id_getContactByRaveId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getContactByRaveId", "(Ljava/lang/String;)Ljava/lang/Object;");
            // A null p0 becomes a Java null here.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // TransferLocalRef lets the returned wrapper take over the local reference that
                // CallObjectMethod produced, so it is not deleted here. A zero result gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContactByRaveId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the argument's reference is released; the result reference now belongs to
                // the returned wrapper.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for getHighScore(String), which returns an object handle.
        /// </summary>
        static Delegate GetGetHighScore_Ljava_lang_String_Handler ()
        {
            if (cb_getHighScore_Ljava_lang_String_ == null)
                cb_getHighScore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetHighScore_Ljava_lang_String_));
            return cb_getHighScore_Ljava_lang_String_;
        }

        static IntPtr n_GetHighScore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's result is turned into a local reference for the Java caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetHighScore (p0));
            return __ret;
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)Ljava/lang/Object;: one String in and an Object out, so
        /// the result is untyped on the C# side.
        /// </summary>
        [Register ("getHighScore", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetHighScore_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object GetHighScore (string p0)
        {
            if (id_getHighScore_Ljava_lang_String_ == IntPtr.Zero)
                id_getHighScore_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHighScore", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The returned wrapper takes over the result reference, while the finally releases
                // only the argument string.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getHighScore_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for loadAchievementByKey(String).
        /// </summary>
        static Delegate GetLoadAchievementByKey_Ljava_lang_String_Handler ()
        {
            if (cb_loadAchievementByKey_Ljava_lang_String_ == null)
                cb_loadAchievementByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LoadAchievementByKey_Ljava_lang_String_));
            return cb_loadAchievementByKey_Ljava_lang_String_;
        }

        static IntPtr n_LoadAchievementByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // A null result from the override goes back to Java as a zero handle, which is null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadAchievementByKey (p0));
            return __ret;
        }

        /// <summary>
        /// Returns Java.Lang.Object, not an Achievement, because that is what the Java signature
        /// declares.
        /// </summary>
        [Register ("loadAchievementByKey", "(Ljava/lang/String;)Ljava/lang/Object;", "GetLoadAchievementByKey_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object LoadAchievementByKey (string p0)
        {
            if (id_loadAchievementByKey_Ljava_lang_String_ == IntPtr.Zero)
                id_loadAchievementByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadAchievementByKey", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The result wrapper owns its reference through TransferLocalRef; the argument
                // reference is freed below.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadAchievementByKey_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for loadAchievementByUuid(String).
        /// </summary>
        static Delegate GetLoadAchievementByUuid_Ljava_lang_String_Handler ()
        {
            if (cb_loadAchievementByUuid_Ljava_lang_String_ == null)
                cb_loadAchievementByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LoadAchievementByUuid_Ljava_lang_String_));
            return cb_loadAchievementByUuid_Ljava_lang_String_;
        }

        static IntPtr n_LoadAchievementByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The callback hands back the override's object as a fresh local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadAchievementByUuid (p0));
            return __ret;
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)Ljava/lang/Object;, matching the string parameter and the
        /// Object result.
        /// </summary>
        [Register ("loadAchievementByUuid", "(Ljava/lang/String;)Ljava/lang/Object;", "GetLoadAchievementByUuid_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object LoadAchievementByUuid (string p0)
        {
            if (id_loadAchievementByUuid_Ljava_lang_String_ == IntPtr.Zero)
                id_loadAchievementByUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadAchievementByUuid", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Same ownership split: the returned wrapper keeps the result reference, and only
                // native_p0 is deleted.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadAchievementByUuid_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for loadAchievements(); its Func returns the list as a handle.
        /// </summary>
        static Delegate GetLoadAchievementsHandler ()
        {
            if (cb_loadAchievements == null)
                cb_loadAchievements = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_LoadAchievements));
            return cb_loadAchievements;
        }

        static IntPtr n_LoadAchievements (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList<Achievement>.ToLocalJniHandle turns the override's IList into a local
            // reference to a Java list for the Java caller.
            return JavaList<Achievement>.ToLocalJniHandle (__this.LoadAchievements ());
        }

        /// <summary>
        /// ()Ljava/util/List; returns a java.util.List, which is surfaced as
        /// IList&lt;Achievement&gt; through JavaList.
        /// </summary>
        [Register ("loadAchievements", "()Ljava/util/List;", "GetLoadAchievementsHandler")]
        public virtual IList<Achievement> LoadAchievements ()
        {
            if (id_loadAchievements == IntPtr.Zero)
                id_loadAchievements = JNIEnv.GetMethodID (class_ref, "loadAchievements", "()Ljava/util/List;");
            try {
                // Same dispatch split as Clear. FromJniHandle takes over the returned local
                // reference through TransferLocalRef.
                if (GetType () == ThresholdType)
                    return JavaList<Achievement>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_loadAchievements), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<Achievement>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAchievements", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback for the loadAchievements(boolean) overload. It has its own cached delegate
        /// because JNI tells overloads apart by signature.
        /// </summary>
        static Delegate GetLoadAchievements_ZHandler ()
        {
            if (cb_loadAchievements_Z == null)
                cb_loadAchievements_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool, IntPtr> (n_LoadAchievements_Z));
            return cb_loadAchievements_Z;
        }

        /// <summary>
        /// The boolean parameter arrives as a bool primitive, so no conversion or cleanup is
        /// needed.
        /// </summary>
        static IntPtr n_LoadAchievements_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<Achievement>.ToLocalJniHandle (__this.LoadAchievements (p0));
        }

        /// <summary>
        /// (Z)Ljava/util/List; takes one boolean, so this overload's method ID differs from the one
        /// for loadAchievements().
        /// </summary>
        [Register ("loadAchievements", "(Z)Ljava/util/List;", "GetLoadAchievements_ZHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<Achievement> LoadAchievements (bool p0)
        {
            if (id_loadAchievements_Z == IntPtr.Zero)
                id_loadAchievements_Z = JNIEnv.GetMethodID (class_ref, "loadAchievements", "(Z)Ljava/util/List;");
            // The bool travels in a JValue and creates no local reference, so no try/finally is
            // needed. This overload always dispatches virtually.
            return global::Android.Runtime.JavaList<Achievement>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_loadAchievements_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback for loadApps(int, int).
        /// </summary>
        static Delegate GetLoadApps_IIHandler ()
        {
            if (cb_loadApps_II == null)
                cb_loadApps_II = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr> (n_LoadApps_II));
            return cb_loadApps_II;
        }

        static IntPtr n_LoadApps_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The two ints are passed to the override unchanged and in order, and the returned
            // list becomes a Java list reference.
            return JavaList<Application>.ToLocalJniHandle (__this.LoadApps (p0, p1));
        }

        /// <summary>
        /// (II)Ljava/util/List; takes two ints, mapped to p0 and p1 in that order.
        /// </summary>
        [Register ("loadApps", "(II)Ljava/util/List;", "GetLoadApps_IIHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<Application> LoadApps (int p0, int p1)
        {
            if (id_loadApps_II == IntPtr.Zero)
                id_loadApps_II = JNIEnv.GetMethodID (class_ref, "loadApps", "(II)Ljava/util/List;");
            // Both arguments are ints, so swapping p0 and p1 here would still match the signature.
            // The JValue order is what decides which Java parameter gets which value.
            return global::Android.Runtime.JavaList<Application>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_loadApps_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback for loadGiftByUuid(String).
        /// </summary>
        static Delegate GetLoadGiftByUuid_Ljava_lang_String_Handler ()
        {
            if (cb_loadGiftByUuid_Ljava_lang_String_ == null)
                cb_loadGiftByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LoadGiftByUuid_Ljava_lang_String_));
            return cb_loadGiftByUuid_Ljava_lang_String_;
        }

        static IntPtr n_LoadGiftByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's result is returned to Java as a local reference, or zero for null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadGiftByUuid (p0));
            return __ret;
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)Ljava/lang/Object;, so callers receive an untyped wrapper.
        /// </summary>
        [Register ("loadGiftByUuid", "(Ljava/lang/String;)Ljava/lang/Object;", "GetLoadGiftByUuid_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object LoadGiftByUuid (string p0)
        {
            if (id_loadGiftByUuid_Ljava_lang_String_ == IntPtr.Zero)
                id_loadGiftByUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadGiftByUuid", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // TransferLocalRef gives the returned wrapper ownership of the result; a zero
                // handle yields null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadGiftByUuid_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for loadGiftRequestByUuid(String).
        /// </summary>
        static Delegate GetLoadGiftRequestByUuid_Ljava_lang_String_Handler ()
        {
            if (cb_loadGiftRequestByUuid_Ljava_lang_String_ == null)
                cb_loadGiftRequestByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LoadGiftRequestByUuid_Ljava_lang_String_));
            return cb_loadGiftRequestByUuid_Ljava_lang_String_;
        }

        static IntPtr n_LoadGiftRequestByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The result handle is created for the Java caller, which receives it as the method's
            // return value.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadGiftRequestByUuid (p0));
            return __ret;
        }

        /// <summary>
        /// Returns Java.Lang.Object because the Java method is declared to return Object.
        /// </summary>
        [Register ("loadGiftRequestByUuid", "(Ljava/lang/String;)Ljava/lang/Object;", "GetLoadGiftRequestByUuid_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object LoadGiftRequestByUuid (string p0)
        {
            if (id_loadGiftRequestByUuid_Ljava_lang_String_ == IntPtr.Zero)
                id_loadGiftRequestByUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadGiftRequestByUuid", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The result reference moves into the returned wrapper, and the string argument's
                // reference is released in finally.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadGiftRequestByUuid_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for loadGiftRequests().
        /// </summary>
        static Delegate GetLoadGiftRequestsHandler ()
        {
            if (cb_loadGiftRequests == null)
                cb_loadGiftRequests = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_LoadGiftRequests));
            return cb_loadGiftRequests;
        }

        static IntPtr n_LoadGiftRequests (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's IList<GiftRequest> becomes a local reference to a Java list.
            return JavaList<GiftRequest>.ToLocalJniHandle (__this.LoadGiftRequests ());
        }

        /// <summary>
        /// ()Ljava/util/List;, surfaced as IList&lt;GiftRequest&gt;.
        /// </summary>
        [Register ("loadGiftRequests", "()Ljava/util/List;", "GetLoadGiftRequestsHandler")]
        public virtual IList<GiftRequest> LoadGiftRequests ()
        {
            if (id_loadGiftRequests == IntPtr.Zero)
                id_loadGiftRequests = JNIEnv.GetMethodID (class_ref, "loadGiftRequests", "()Ljava/util/List;");
            try {
                // Same dispatch split as Clear, applied to a method that returns a list.
                if (GetType () == ThresholdType)
                    return JavaList<GiftRequest>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_loadGiftRequests), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<GiftRequest>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadGiftRequests", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback for loadGifts().
        /// </summary>
        static Delegate GetLoadGiftsHandler ()
        {
            if (cb_loadGifts == null)
                cb_loadGifts = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_LoadGifts));
            return cb_loadGifts;
        }

        static IntPtr n_LoadGifts (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the override's IList<Gift> into a Java list reference for the Java caller.
            return JavaList<Gift>.ToLocalJniHandle (__this.LoadGifts ());
        }

        /// <summary>
        /// ()Ljava/util/List;, surfaced as IList&lt;Gift&gt;.
        /// </summary>
        [Register ("loadGifts", "()Ljava/util/List;", "GetLoadGiftsHandler")]
        public virtual IList<Gift> LoadGifts ()
        {
            if (id_loadGifts == IntPtr.Zero)
                id_loadGifts = JNIEnv.GetMethodID (class_ref, "loadGifts", "()Ljava/util/List;");
            try {
                // An exact RaveMeCache instance calls virtually, while a subclass calls
                // nonvirtually so that it reaches this Java class's own loadGifts().
                if (GetType () == ThresholdType)
                    return JavaList<Gift>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_loadGifts), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<Gift>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadGifts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback for loadLeaderboardByKey(String).
        /// </summary>
        static Delegate GetLoadLeaderboardByKey_Ljava_lang_String_Handler ()
        {
            if (cb_loadLeaderboardByKey_Ljava_lang_String_ == null)
                cb_loadLeaderboardByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LoadLeaderboardByKey_Ljava_lang_String_));
            return cb_loadLeaderboardByKey_Ljava_lang_String_;
        }

        static IntPtr n_LoadLeaderboardByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's object result is returned to Java as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadLeaderboardByKey (p0));
            return __ret;
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)Ljava/lang/Object;: one String key in, an Object out.
        /// </summary>
        [Register ("loadLeaderboardByKey", "(Ljava/lang/String;)Ljava/lang/Object;", "GetLoadLeaderboardByKey_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object LoadLeaderboardByKey (string p0)
        {
            if (id_loadLeaderboardByKey_Ljava_lang_String_ == IntPtr.Zero)
                id_loadLeaderboardByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadLeaderboardByKey", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The returned wrapper takes over the result reference; the finally releases only
                // the key string.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadLeaderboardByKey_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The Func lists the environment and object handles, then the seven Java parameters in
        /// order, then the IntPtr result.
        /// </summary>
        static Delegate GetLoadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZHandler ()
        {
            if (cb_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ == null)
                cb_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int, bool, IntPtr> (n_LoadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ));
            return cb_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ;
        }

        /// <summary>
        /// Parameters mirror the Java signature position by position. The strings at positions 0
        /// and 3 arrive as handles and are converted; the ints and the boolean arrive as
        /// primitives.
        /// </summary>
        static IntPtr n_LoadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4, int p5, bool p6)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both string conversions use DoNotTransfer, so neither handle is released by this
            // callback.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadLeaderboardView (p0, p1, p2, p3, p4, p5, p6));
            return __ret;
        }

        /// <summary>
        /// The signature (Ljava/lang/String;IILjava/lang/String;IIZ)Ljava/lang/Object; reads as
        /// String, int, int, String, int, int, boolean, returning Object, which matches p0 through
        /// p6.
        /// </summary>
        [Register ("loadLeaderboardView", "(Ljava/lang/String;IILjava/lang/String;IIZ)Ljava/lang/Object;", "GetLoadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZHandler")]
        public virtual unsafe global::Java.Lang.Object LoadLeaderboardView (string p0, int p1, int p2, string p3, int p4, int p5, bool p6)
        {
            if (id_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ == IntPtr.Zero)
                id_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ = JNIEnv.GetMethodID (class_ref, "loadLeaderboardView", "(Ljava/lang/String;IILjava/lang/String;IIZ)Ljava/lang/Object;");
            // One local reference is made for each string argument, and both are released in the
            // finally below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            try {
                // The seven JValues follow the signature's order exactly. Arguments are matched by
                // position only, so reordering p1, p2, p4 or p5 would still pass the ints, but in
                // the wrong slots.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadLeaderboardView_Ljava_lang_String_IILjava_lang_String_IIZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6)), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both string references are deleted after the call, whether it returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        /// <summary>
        /// Callback for loadLeaderboards().
        /// </summary>
        static Delegate GetLoadLeaderboardsHandler ()
        {
            if (cb_loadLeaderboards == null)
                cb_loadLeaderboards = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_LoadLeaderboards));
            return cb_loadLeaderboards;
        }

        static IntPtr n_LoadLeaderboards (IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the override's IList<Leaderboard> into a Java list reference.
            return JavaList<Leaderboard>.ToLocalJniHandle (__this.LoadLeaderboards ());
        }

        /// <summary>
        /// ()Ljava/util/List;, surfaced as IList&lt;Leaderboard&gt;.
        /// </summary>
        [Register ("loadLeaderboards", "()Ljava/util/List;", "GetLoadLeaderboardsHandler")]
        public virtual IList<Leaderboard> LoadLeaderboards ()
        {
            if (id_loadLeaderboards == IntPtr.Zero)
                id_loadLeaderboards = JNIEnv.GetMethodID (class_ref, "loadLeaderboards", "()Ljava/util/List;");
            try {
                // Same split between virtual and nonvirtual dispatch as Clear.
                if (GetType () == ThresholdType)
                    return JavaList<Leaderboard>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_loadLeaderboards), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList<Leaderboard>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLeaderboards", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Callback for loadScoresByLeaderboardViewId(Long).
        /// </summary>
        static Delegate GetLoadScoresByLeaderboardViewId_Ljava_lang_Long_Handler ()
        {
            if (cb_loadScoresByLeaderboardViewId_Ljava_lang_Long_ == null)
                cb_loadScoresByLeaderboardViewId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LoadScoresByLeaderboardViewId_Ljava_lang_Long_));
            return cb_loadScoresByLeaderboardViewId_Ljava_lang_Long_;
        }

        static IntPtr n_LoadScoresByLeaderboardViewId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Long arrives as an object reference, not a J primitive, so it is wrapped as
            // Java.Lang.Long rather than read as a number.
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's IList<Score> becomes a Java list reference for the caller.
            IntPtr __ret = JavaList<Score>.ToLocalJniHandle (__this.LoadScoresByLeaderboardViewId (p0));
            return __ret;
        }

        /// <summary>
        /// Ljava/lang/Long; is the boxed object type, so the C# parameter is Java.Lang.Long rather
        /// than long.
        /// </summary>
        [Register ("loadScoresByLeaderboardViewId", "(Ljava/lang/Long;)Ljava/util/List;", "GetLoadScoresByLeaderboardViewId_Ljava_lang_Long_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<Score> LoadScoresByLeaderboardViewId (Java.Lang.Long p0)
        {
            if (id_loadScoresByLeaderboardViewId_Ljava_lang_Long_ == IntPtr.Zero)
                id_loadScoresByLeaderboardViewId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "loadScoresByLeaderboardViewId", "(Ljava/lang/Long;)Ljava/util/List;");
            // The Long wrapper's own handle goes into the JValue, so no local reference is created
            // and nothing is freed afterwards.
            return global::Android.Runtime.JavaList<Score>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_loadScoresByLeaderboardViewId_Ljava_lang_Long_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback for loadUserByUuid(String).
        /// </summary>
        static Delegate GetLoadUserByUuid_Ljava_lang_String_Handler ()
        {
            if (cb_loadUserByUuid_Ljava_lang_String_ == null)
                cb_loadUserByUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_LoadUserByUuid_Ljava_lang_String_));
            return cb_loadUserByUuid_Ljava_lang_String_;
        }

        static IntPtr n_LoadUserByUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The override's result goes back to Java as a local reference, or zero for null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadUserByUuid (p0));
            return __ret;
        }

        /// <summary>
        /// Signature (Ljava/lang/String;)Ljava/lang/Object;, so the result is an untyped wrapper.
        /// </summary>
        [Register ("loadUserByUuid", "(Ljava/lang/String;)Ljava/lang/Object;", "GetLoadUserByUuid_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object LoadUserByUuid (string p0)
        {
            if (id_loadUserByUuid_Ljava_lang_String_ == IntPtr.Zero)
                id_loadUserByUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadUserByUuid", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The returned wrapper takes over the result reference; only the argument string
                // is released.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_loadUserByUuid_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for saveAchievements(List, boolean). Its Action takes the list handle and a
        /// bool.
        /// </summary>
        static Delegate GetSaveAchievements_Ljava_util_List_ZHandler ()
        {
            if (cb_saveAchievements_Ljava_util_List_Z == null)
                cb_saveAchievements_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, bool> (n_SaveAchievements_Ljava_util_List_Z));
            return cb_saveAchievements_Ljava_util_List_Z;
        }

        static void n_SaveAchievements_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java caller's list as an IList<Achievement> without taking over its
            // reference.
            IList<Achievement> p0 = JavaList<Achievement>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveAchievements (p0, p1);
        }

        /// <summary>
        /// (Ljava/util/List;Z)V takes a list then a boolean and returns nothing.
        /// </summary>
        [Register ("saveAchievements", "(Ljava/util/List;Z)V", "GetSaveAchievements_Ljava_util_List_ZHandler")]
        public virtual unsafe void SaveAchievements (IList<Achievement> p0, bool p1)
        {
            if (id_saveAchievements_Ljava_util_List_Z == IntPtr.Zero)
                id_saveAchievements_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "saveAchievements", "(Ljava/util/List;Z)V");
            // ToLocalJniHandle produces a local reference to a Java list representing p0, which
            // must be freed after the call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<Achievement>.ToLocalJniHandle (p0);
            try {
                // The list comes first and the bool second, matching the signature order.
                JNIEnv.CallVoidMethod (Handle, id_saveAchievements_Ljava_util_List_Z, new JValue (native_p0), new JValue (p1));
            } finally {
                // Releases the list's local reference, even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for saveApps(List).
        /// </summary>
        static Delegate GetSaveApps_Ljava_util_List_Handler ()
        {
            if (cb_saveApps_Ljava_util_List_ == null)
                cb_saveApps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SaveApps_Ljava_util_List_));
            return cb_saveApps_Ljava_util_List_;
        }

        static void n_SaveApps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java list is wrapped with DoNotTransfer, leaving ownership with the Java caller.
            IList<Application> p0 = JavaList<Application>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveApps (p0);
        }

        /// <summary>
        /// (Ljava/util/List;)V: one list parameter, void result.
        /// </summary>
        [Register ("saveApps", "(Ljava/util/List;)V", "GetSaveApps_Ljava_util_List_Handler")]
        public virtual unsafe void SaveApps (IList<Application> p0)
        {
            if (id_saveApps_Ljava_util_List_ == IntPtr.Zero)
                id_saveApps_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "saveApps", "(Ljava/util/List;)V");
            // The list's local reference is freed in finally after the call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<Application>.ToLocalJniHandle (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_saveApps_Ljava_util_List_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for saveGift with a single Gift parameter.
        /// </summary>
        static Delegate GetSaveGift_Lco_ravesocial_sdk_internal_dao_Gift_Handler ()
        {
            if (cb_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_ == null)
                cb_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SaveGift_Lco_ravesocial_sdk_internal_dao_Gift_));
            return cb_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_;
        }

        static void n_SaveGift_Lco_ravesocial_sdk_internal_dao_Gift_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject<Gift> finds or creates the managed Gift wrapper for the Java argument
            // without taking over its reference.
            var p0 = Java.Lang.Object.GetObject<Gift> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveGift (p0);
        }

        /// <summary>
        /// The signature in this attribute must equal the Java method's declared parameter type,
        /// because JNI resolves methods by exact name and signature.
        /// </summary>
        [Register ("saveGift", "(Lco/valmelia/sdk/internal/dao/Gift;)V", "GetSaveGift_Lco_ravesocial_sdk_internal_dao_Gift_Handler")]
        public virtual unsafe void SaveGift (Gift p0)
        {
            // GetMethodID uses the same signature string as the Register attribute.
            if (id_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_ == IntPtr.Zero)
                id_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_ = JNIEnv.GetMethodID (class_ref, "saveGift", "(Lco/valmelia/sdk/internal/dao/Gift;)V");
            // The Gift wrapper's existing handle goes straight into the JValue, so no local
            // reference is made and no finally is needed. p0 remains owned by the caller.
            JNIEnv.CallVoidMethod (Handle, id_saveGift_Lco_ravesocial_sdk_internal_dao_Gift_, new JValue (p0));
        }

        /// <summary>
        /// Callback for saveGiftRequests(List).
        /// </summary>
        static Delegate GetSaveGiftRequests_Ljava_util_List_Handler ()
        {
            if (cb_saveGiftRequests_Ljava_util_List_ == null)
                cb_saveGiftRequests_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SaveGiftRequests_Ljava_util_List_));
            return cb_saveGiftRequests_Ljava_util_List_;
        }

        static void n_SaveGiftRequests_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java list without taking ownership of it.
            IList<GiftRequest> p0 = JavaList<GiftRequest>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveGiftRequests (p0);
        }

        /// <summary>
        /// (Ljava/util/List;)V: a single list argument.
        /// </summary>
        [Register ("saveGiftRequests", "(Ljava/util/List;)V", "GetSaveGiftRequests_Ljava_util_List_Handler")]
        public virtual unsafe void SaveGiftRequests (IList<GiftRequest> p0)
        {
            if (id_saveGiftRequests_Ljava_util_List_ == IntPtr.Zero)
                id_saveGiftRequests_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "saveGiftRequests", "(Ljava/util/List;)V");
            // Converts p0 to a Java list reference, which is released in finally after the call.
            IntPtr native_p0 = global::Android.Runtime.JavaList<GiftRequest>.ToLocalJniHandle (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_saveGiftRequests_Ljava_util_List_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for saveGifts(List).
        /// </summary>
        static Delegate GetSaveGifts_Ljava_util_List_Handler ()
        {
            if (cb_saveGifts_Ljava_util_List_ == null)
                cb_saveGifts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SaveGifts_Ljava_util_List_));
            return cb_saveGifts_Ljava_util_List_;
        }

        static void n_SaveGifts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The list is wrapped, not released, because the Java caller still owns the handle.
            IList<Gift> p0 = JavaList<Gift>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveGifts (p0);
        }

        /// <summary>
        /// (Ljava/util/List;)V: one list parameter, void result.
        /// </summary>
        [Register ("saveGifts", "(Ljava/util/List;)V", "GetSaveGifts_Ljava_util_List_Handler")]
        public virtual unsafe void SaveGifts (IList<Gift> p0)
        {
            if (id_saveGifts_Ljava_util_List_ == IntPtr.Zero)
                id_saveGifts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "saveGifts", "(Ljava/util/List;)V");
            // Creates the list's local reference, which the finally below deletes.
            IntPtr native_p0 = global::Android.Runtime.JavaList<Gift>.ToLocalJniHandle (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_saveGifts_Ljava_util_List_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for saveLeaderboard with a single Leaderboard parameter.
        /// </summary>
        static Delegate GetSaveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_Handler ()
        {
            if (cb_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_ == null)
                cb_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SaveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_));
            return cb_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_;
        }

        static void n_SaveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Finds or creates the managed Leaderboard wrapper for the Java argument.
            var p0 = Java.Lang.Object.GetObject<Leaderboard> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveLeaderboard (p0);
        }

        /// <summary>
        /// JNI matches this signature's class path exactly against the Java method's parameter
        /// type.
        /// </summary>
        [Register ("saveLeaderboard", "(Lco/valmelia/sdk/internal/dao/Leaderboard;)V", "GetSaveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_Handler")]
        public virtual unsafe void SaveLeaderboard (Leaderboard p0)
        {
            if (id_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_ == IntPtr.Zero)
                id_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_ = JNIEnv.GetMethodID (class_ref, "saveLeaderboard", "(Lco/valmelia/sdk/internal/dao/Leaderboard;)V");
            // Passes the Leaderboard wrapper's own handle, so no local reference is created and
            // none is freed.
            JNIEnv.CallVoidMethod (Handle, id_saveLeaderboard_Lco_ravesocial_sdk_internal_dao_Leaderboard_, new JValue (p0));
        }

        /// <summary>
        /// Callback for saveLeaderboards(List).
        /// </summary>
        static Delegate GetSaveLeaderboards_Ljava_util_List_Handler ()
        {
            if (cb_saveLeaderboards_Ljava_util_List_ == null)
                cb_saveLeaderboards_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SaveLeaderboards_Ljava_util_List_));
            return cb_saveLeaderboards_Ljava_util_List_;
        }

        static void n_SaveLeaderboards_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java caller's list without taking its reference.
            IList<Leaderboard> p0 = JavaList<Leaderboard>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveLeaderboards (p0);
        }

        /// <summary>
        /// (Ljava/util/List;)V: one list parameter.
        /// </summary>
        [Register ("saveLeaderboards", "(Ljava/util/List;)V", "GetSaveLeaderboards_Ljava_util_List_Handler")]
        public virtual unsafe void SaveLeaderboards (IList<Leaderboard> p0)
        {
            if (id_saveLeaderboards_Ljava_util_List_ == IntPtr.Zero)
                id_saveLeaderboards_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "saveLeaderboards", "(Ljava/util/List;)V");
            // The local list reference lives until the finally below.
            IntPtr native_p0 = global::Android.Runtime.JavaList<Leaderboard>.ToLocalJniHandle (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_saveLeaderboards_Ljava_util_List_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for saveScoreToLocalLB(String, Integer). Both arguments arrive as handles.
        /// </summary>
        static Delegate GetSaveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_Handler ()
        {
            if (cb_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_ == null)
                cb_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SaveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_));
            return cb_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_;
        }

        static void n_SaveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The String and the boxed Integer are both converted with DoNotTransfer.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SaveScoreToLocalLB (p0, p1);
        }

        /// <summary>
        /// Ljava/lang/Integer; is the boxed type, hence the Java.Lang.Integer parameter rather than
        /// int.
        /// </summary>
        [Register ("saveScoreToLocalLB", "(Ljava/lang/String;Ljava/lang/Integer;)V", "GetSaveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_Handler")]
        public virtual unsafe void SaveScoreToLocalLB (string p0, Java.Lang.Integer p1)
        {
            if (id_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
                id_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "saveScoreToLocalLB", "(Ljava/lang/String;Ljava/lang/Integer;)V");
            // Only the string needs a new local reference; the Integer wrapper passes its own
            // handle.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The string goes first and the Integer second, matching the signature.
                JNIEnv.CallVoidMethod (Handle, id_saveScoreToLocalLB_Ljava_lang_String_Ljava_lang_Integer_, new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback for saveUserPartial with a single User parameter.
        /// </summary>
        static Delegate GetSaveUserPartial_Lco_ravesocial_sdk_internal_dao_User_Handler ()
        {
            if (cb_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_ == null)
                cb_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SaveUserPartial_Lco_ravesocial_sdk_internal_dao_User_));
            return cb_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_;
        }

        static void n_SaveUserPartial_Lco_ravesocial_sdk_internal_dao_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Finds or creates the managed User wrapper for the Java argument.
            var p0 = Java.Lang.Object.GetObject<User> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveUserPartial (p0);
        }

        /// <summary>
        /// The signature's class path must match the Java method's declared parameter type for
        /// GetMethodID to succeed.
        /// </summary>
        [Register ("saveUserPartial", "(Lco/ravesocial/sdk/internal/dao/User;)V", "GetSaveUserPartial_Lco_ravesocial_sdk_internal_dao_User_Handler")]
        public virtual unsafe void SaveUserPartial (User p0)
        {
            if (id_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_ == IntPtr.Zero)
                id_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_ = JNIEnv.GetMethodID (class_ref, "saveUserPartial", "(Lco/ravesocial/sdk/internal/dao/User;)V");
            // Passes the User wrapper's own handle directly, so no cleanup is needed.
            JNIEnv.CallVoidMethod (Handle, id_saveUserPartial_Lco_ravesocial_sdk_internal_dao_User_, new JValue (p0));
        }

        /// <summary>
        /// Callback for saveUserThirdPartyToken(String, String).
        /// </summary>
        static Delegate GetSaveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SaveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_));
            return cb_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_SaveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Each string is converted separately, and either may be null.
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SaveUserThirdPartyToken (p0, p1);
        }

        /// <summary>
        /// (Ljava/lang/String;Ljava/lang/String;)V: two String parameters, void result.
        /// </summary>
        [Register ("saveUserThirdPartyToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSaveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SaveUserThirdPartyToken (string p0, string p1)
        {
            if (id_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveUserThirdPartyToken", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Two local references are created, one for each string argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // p0 and p1 have the same type, so only their order in the JValues decides which
                // Java parameter each one fills.
                JNIEnv.CallVoidMethod (Handle, id_saveUserThirdPartyToken_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            } finally {
                // Both local references are released after the call, whether it returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Callback for updateAchievement with a single Achievement parameter.
        /// </summary>
        static Delegate GetUpdateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_Handler ()
        {
            if (cb_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_ == null)
                cb_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_UpdateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_));
            return cb_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_;
        }

        static void n_UpdateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveMeCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Achievement without taking over its reference.
            var p0 = Java.Lang.Object.GetObject<Achievement> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateAchievement (p0);
        }

        /// <summary>
        /// (Lco/valmelia/sdk/internal/dao/Achievement;)V: one Achievement parameter, void result.
        /// </summary>
        [Register ("updateAchievement", "(Lco/valmelia/sdk/internal/dao/Achievement;)V", "GetUpdateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_Handler")]
        public virtual unsafe void UpdateAchievement (Achievement p0)
        {
            if (id_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_ == IntPtr.Zero)
                id_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_ = JNIEnv.GetMethodID (class_ref, "updateAchievement", "(Lco/valmelia/sdk/internal/dao/Achievement;)V");
            // The Achievement wrapper's existing handle is passed, so no local reference is
            // created and nothing needs releasing. The call always dispatches virtually.
            JNIEnv.CallVoidMethod (Handle, id_updateAchievement_Lco_ravesocial_sdk_internal_dao_Achievement_, new JValue (p0));
        }
    }
}
