/*
 * Connects managed code to the Java class
 * co/ravesocial/sdk/internal/core/RaveLeaderboardsManagerImpl through JNI, in both directions.
 * Managed calls such as GetGlobalScores look up a Java method ID once and cache it in a static
 * field. They then turn the string argument into a Java local reference, call the Java method on
 * Handle, and wrap the result as a list, Integer or leaderboard object. Calls coming from Java
 * into managed code enter through static n_ callbacks, whose delegates come from the Get...Handler
 * factories named in the Register attributes. Each callback finds the managed peer, converts the
 * arguments, calls the matching virtual managed member and hands any result back as a local JNI
 * handle. The class handle, every method ID and every delegate live in static fields shared by all
 * instances.
 */
namespace CO.Valmelia.Sdk.Internal.Core
{
    using System;
    using System.Collections.Generic;
    using Android.Content;
    using CO.Valmelia.Sdk;
    using CO.Valmelia.Sdk.Core;
    using CO.Valmelia.Sdk.Internal.Core;
    using Android.Runtime;
    using Java.Lang;
    using Java.Util;

    [Register("co/ravesocial/sdk/internal/core/RaveLeaderboardsManagerImpl", DoNotGenerateAcw = true)]
    public partial class RaveLeaderboardsManagerImpl : RaveCoreSupport, IRaveLeaderboardsManager, IRaveCoreLeaderboards
    {
        /// <summary>
        /// Cached JNI reference to the Java class. It stays IntPtr.Zero until the first read of
        /// class_ref, when JNIEnv.FindClass fills it through its ref parameter; later reads reuse
        /// it.
        /// </summary>
        internal static IntPtr java_class_handle;

        private static IntPtr id_ctor_Landroid_content_Context_;
        /// <summary>
        /// Each cb_ field holds the delegate built by its Get...Handler factory, and each id_ field
        /// holds the JNI method ID of one Java method. Both start as null or IntPtr.Zero and are
        /// filled on first use. The name suffix spells the JNI argument types: for example,
        /// _Ljava_lang_String_II means one String followed by two ints.
        /// </summary>
        private static Delegate cb_getLeaderboards;
        private static IntPtr id_getLeaderboards;
        private static Delegate cb_getFriendsPosition_Ljava_lang_String_;
        private static IntPtr id_getFriendsPosition_Ljava_lang_String_;
        private static Delegate cb_getFriendsScores_Ljava_lang_String_II;
        private static IntPtr id_getFriendsScores_Ljava_lang_String_II;
        private static Delegate cb_getGlobalPosition_Ljava_lang_String_;
        private static IntPtr id_getGlobalPosition_Ljava_lang_String_;
        private static Delegate cb_getGlobalScores_Ljava_lang_String_II;
        private static IntPtr id_getGlobalScores_Ljava_lang_String_II;
        private static Delegate cb_getHighScore_Ljava_lang_String_;
        private static IntPtr id_getHighScore_Ljava_lang_String_;
        private static Delegate cb_getLeaderboard_Ljava_lang_String_;
        private static IntPtr id_getLeaderboard_Ljava_lang_String_;
        private static Delegate cb_getMyFriendsScores_Ljava_lang_String_I;
        private static IntPtr id_getMyFriendsScores_Ljava_lang_String_I;
        private static Delegate cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
        private static IntPtr id_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
        private static Delegate cb_getMyGlobalScores_Ljava_lang_String_I;
        private static IntPtr id_getMyGlobalScores_Ljava_lang_String_I;
        private static Delegate cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
        private static IntPtr id_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
        /// <summary>
        /// These submit and update delegate fields are filled by the handler factories further
        /// down, which serve calls arriving from Java. The managed-to-Java direction for the same
        /// methods caches its IDs in the static fields declared beside each public method.
        /// </summary>
        private static Delegate cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static Delegate cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        private static IntPtr id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object in a managed peer. transfer says
        /// whether this wrapper takes over javaReference or leaves it with the caller; the base
        /// class stores the handle that every call below uses as Handle.
        /// </summary>
        protected RaveLeaderboardsManagerImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolves the Java class by its JNI name. Because FindClass receives java_class_handle by
        /// ref, the lookup runs once and later reads return the cached reference. Every GetMethodID
        /// in this class resolves against this reference, either directly or through
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("co/ravesocial/sdk/internal/core/RaveLeaderboardsManagerImpl", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the binding base class which Java class this wrapper stands for. The Leaderboards
        /// getter uses it as the target of its non-virtual Java call when the instance is a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Compared with GetType() in the Leaderboards getter. An exact match means the object is
        /// this class itself, not a managed subclass that might override the Java method.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get
            {
                return typeof(RaveLeaderboardsManagerImpl);
            }
        }

        /// <summary>
        /// Connector named in the Leaderboards Register attribute, which the runtime finds by that
        /// name. The delegate is created once and kept in cb_getLeaderboards, so later calls get
        /// the same instance and the static field keeps it referenced while native code may call
        /// it.
        /// </summary>
        private static Delegate GetGetLeaderboardsHandler()
        {
            if (cb_getLeaderboards == null)
            {
                cb_getLeaderboards = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLeaderboards));
            }
            return cb_getLeaderboards;
        }

        /// <summary>
        /// Runs when Java calls getLeaderboards on an object backed by managed code. It finds the
        /// managed peer for native__this without taking ownership of the caller's reference, reads
        /// the virtual Leaderboards property, and turns the managed list into a new local reference
        /// that Java receives as the return value.
        /// </summary>
        private static IntPtr n_GetLeaderboards(IntPtr jnienv, IntPtr native__this)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IRaveLeaderboard>.ToLocalJniHandle(__this.Leaderboards);
        }

        /// <summary>
        /// Calls Java getLeaderboards and wraps the returned java.util.List as an IList of
        /// IRaveLeaderboard. TransferLocalRef gives the call's local reference to the wrapper, so
        /// the wrapper releases it.
        /// </summary>
        public virtual IList<IRaveLeaderboard> Leaderboards
        {
            [Register("getLeaderboards", "()Ljava/util/List;", "GetGetLeaderboardsHandler")]
            get
            {
                // The method ID is resolved once and then reused by every instance; IntPtr.Zero
                // marks it as not yet looked up.
                if (id_getLeaderboards == IntPtr.Zero)
                {
                    id_getLeaderboards = JNIEnv.GetMethodID(class_ref, "getLeaderboards", "()Ljava/util/List;");
                }
                // For an object of exactly this class, an ordinary virtual Java call is enough.
                // For a managed subclass, a virtual call could be dispatched back through
                // n_GetLeaderboards into the subclass's override and recurse. The second path
                // therefore calls the implementation on ThresholdClass non-virtually.
                if (GetType() == ThresholdType)
                {
                    return JavaList<IRaveLeaderboard>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getLeaderboards), JniHandleOwnership.TransferLocalRef);
                }
                // The method ID here is looked up against ThresholdClass on each call, so it
                // always names the method on that exact class, whatever the runtime type of the
                // Java object.
                return JavaList<IRaveLeaderboard>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLeaderboards", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds the Java-to-managed delegate for getFriendsPosition. The Func shape is:
        /// environment pointer, object handle, String handle, and an Integer handle as the return
        /// value.
        /// </summary>
        private static Delegate GetGetFriendsPosition_Ljava_lang_String_Handler()
        {
            if (cb_getFriendsPosition_Ljava_lang_String_ == null)
            {
                cb_getFriendsPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetFriendsPosition_Ljava_lang_String_));
            }
            return cb_getFriendsPosition_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the incoming Java String into a managed string without releasing the caller's
        /// reference, then calls the virtual GetFriendsPosition, so a managed override answers. The
        /// Integer result goes back to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetFriendsPosition_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetFriendsPosition(leaderboardKey));
            return __ret;
        }

        /// <summary>
        /// The delegate type Func&lt;IntPtr, IntPtr, IntPtr, int, int, IntPtr&gt; matches the JNI
        /// signature (Ljava/lang/String;II)Ljava/util/List;. Its parts are environment, this, the
        /// String, the two ints, and a list handle returned.
        /// </summary>
        private static Delegate GetGetFriendsScores_Ljava_lang_String_IIHandler()
        {
            if (cb_getFriendsScores_Ljava_lang_String_II == null)
            {
                cb_getFriendsScores_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_GetFriendsScores_Ljava_lang_String_II));
            }
            return cb_getFriendsScores_Ljava_lang_String_II;
        }

        /// <summary>
        /// The two ints arrive as plain values and pass through unchanged: p1 = 1 and p2 = 20 from
        /// Java reach GetFriendsScores as 1 and 20. The returned IList is converted into a Java
        /// list and handed back as a local reference.
        /// </summary>
        private static IntPtr n_GetFriendsScores_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JavaList<IRaveScore>.ToLocalJniHandle(__this.GetFriendsScores(leaderboardKey, p1, p2));
            return __ret;
        }

        /// <summary>
        /// Creates, or returns the cached, delegate for getGlobalPosition. It has the same
        /// one-String-in, one-object-out shape as the friends-position connector.
        /// </summary>
        private static Delegate GetGetGlobalPosition_Ljava_lang_String_Handler()
        {
            if (cb_getGlobalPosition_Ljava_lang_String_ == null)
            {
                cb_getGlobalPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetGlobalPosition_Ljava_lang_String_));
            }
            return cb_getGlobalPosition_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java call of getGlobalPosition to the virtual managed GetGlobalPosition with
        /// the converted key. The resulting Integer, or null, goes back as a local reference.
        /// </summary>
        private static IntPtr n_GetGlobalPosition_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetGlobalPosition(leaderboardKey));
            return __ret;
        }

        /// <summary>
        /// Delegate for getGlobalScores, cached in its cb_ field after the first request. Its
        /// argument layout is one String handle followed by two ints.
        /// </summary>
        private static Delegate GetGetGlobalScores_Ljava_lang_String_IIHandler()
        {
            if (cb_getGlobalScores_Ljava_lang_String_II == null)
            {
                cb_getGlobalScores_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_GetGlobalScores_Ljava_lang_String_II));
            }
            return cb_getGlobalScores_Ljava_lang_String_II;
        }

        /// <summary>
        /// Finds the managed peer and converts the key. It passes both ints to GetGlobalScores,
        /// then wraps the managed score list as a Java list for the caller.
        /// </summary>
        private static IntPtr n_GetGlobalScores_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JavaList<IRaveScore>.ToLocalJniHandle(__this.GetGlobalScores(leaderboardKey, p1, p2));
            return __ret;
        }

        /// <summary>
        /// Delegate factory for getHighScore, used when Java reaches managed code for that method.
        /// </summary>
        private static Delegate GetGetHighScore_Ljava_lang_String_Handler()
        {
            if (cb_getHighScore_Ljava_lang_String_ == null)
            {
                cb_getHighScore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetHighScore_Ljava_lang_String_));
            }
            return cb_getHighScore_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards a Java call of getHighScore to the managed override. The returned Integer
        /// becomes a local reference that the Java caller owns.
        /// </summary>
        private static IntPtr n_GetHighScore_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetHighScore(leaderboardKey));
            return __ret;
        }

        /// <summary>
        /// Delegate factory for getLeaderboard. It takes one String and returns an object handle.
        /// </summary>
        private static Delegate GetGetLeaderboard_Ljava_lang_String_Handler()
        {
            if (cb_getLeaderboard_Ljava_lang_String_ == null)
            {
                cb_getLeaderboard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetLeaderboard_Ljava_lang_String_));
            }
            return cb_getLeaderboard_Ljava_lang_String_;
        }

        /// <summary>
        /// Calls the virtual GetLeaderboard with the converted key and returns the leaderboard
        /// object to Java as a local reference to its Java side.
        /// </summary>
        private static IntPtr n_GetLeaderboard_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetLeaderboard(leaderboardKey));
            return __ret;
        }

        /// <summary>
        /// One String and one int, so the delegate has a single int slot: Func&lt;IntPtr, IntPtr,
        /// IntPtr, int, IntPtr&gt;.
        /// </summary>
        private static Delegate GetGetMyFriendsScores_Ljava_lang_String_IHandler()
        {
            if (cb_getMyFriendsScores_Ljava_lang_String_I == null)
            {
                cb_getMyFriendsScores_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_GetMyFriendsScores_Ljava_lang_String_I));
            }
            return cb_getMyFriendsScores_Ljava_lang_String_I;
        }

        /// <summary>
        /// Forwards getMyFriendsScores from Java. The int is passed through as is, and the
        /// resulting IRaveScore list becomes a new Java list handle.
        /// </summary>
        private static IntPtr n_GetMyFriendsScores_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JavaList<IRaveScore>.ToLocalJniHandle(__this.GetMyFriendsScores(leaderboardKey, p1));
            return __ret;
        }

        /// <summary>
        /// Delegate factory for getMyFriendsScoresAdjacent; it has the same shape as the
        /// getMyFriendsScores connector above.
        /// </summary>
        private static Delegate GetGetMyFriendsScoresAdjacent_Ljava_lang_String_IHandler()
        {
            if (cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I == null)
            {
                cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_GetMyFriendsScoresAdjacent_Ljava_lang_String_I));
            }
            return cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
        }

        /// <summary>
        /// Converts the key and calls GetMyFriendsScoresAdjacent with the unchanged int. The score
        /// list is handed back to Java as a local list reference.
        /// </summary>
        private static IntPtr n_GetMyFriendsScoresAdjacent_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JavaList<IRaveScore>.ToLocalJniHandle(__this.GetMyFriendsScoresAdjacent(leaderboardKey, p1));
            return __ret;
        }

        /// <summary>
        /// Delegate factory for getMyGlobalScores, cached after its first creation.
        /// </summary>
        private static Delegate GetGetMyGlobalScores_Ljava_lang_String_IHandler()
        {
            if (cb_getMyGlobalScores_Ljava_lang_String_I == null)
            {
                cb_getMyGlobalScores_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_GetMyGlobalScores_Ljava_lang_String_I));
            }
            return cb_getMyGlobalScores_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java-to-managed path for getMyGlobalScores. Only the String needs converting; the int
        /// and the returned list are mapped directly.
        /// </summary>
        private static IntPtr n_GetMyGlobalScores_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JavaList<IRaveScore>.ToLocalJniHandle(__this.GetMyGlobalScores(leaderboardKey, p1));
            return __ret;
        }

        /// <summary>
        /// Delegate factory for getMyGlobalScoresAdjacent. It has one String, one int and an object
        /// result.
        /// </summary>
        private static Delegate GetGetMyGlobalScoresAdjacent_Ljava_lang_String_IHandler()
        {
            if (cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I == null)
            {
                cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_GetMyGlobalScoresAdjacent_Ljava_lang_String_I));
            }
            return cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
        }

        /// <summary>
        /// Resolves the peer, converts the key, and returns the list from GetMyGlobalScoresAdjacent
        /// to Java as a local reference.
        /// </summary>
        private static IntPtr n_GetMyGlobalScoresAdjacent_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JavaList<IRaveScore>.ToLocalJniHandle(__this.GetMyGlobalScoresAdjacent(leaderboardKey, p1));
            return __ret;
        }

        /// <summary>
        /// Java methods returning void use Action delegates rather than Func, because nothing flows
        /// back. The last IntPtr carries the completion listener.
        /// </summary>
        private static Delegate GetSubmitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_SubmitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Wraps the listener handle as an IRaveCompletionListener without taking ownership of it,
        /// then forwards the key, the int and the listener to the virtual SubmitScore. Nothing is
        /// returned to Java.
        /// </summary>
        private static void n_SubmitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SubmitScore(leaderboardKey, p1, completionHandler);
        }

        /// <summary>
        /// The delegate has six slots, matching environment, this and the four Java arguments of
        /// submitScoreDirect.
        /// </summary>
        private static Delegate GetSubmitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>(n_SubmitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// The Java arguments map in order: String to native_p0, int to p1, Date to native_p2,
        /// listener to native_p3. The Date is wrapped as a Java.Util.Date peer before
        /// SubmitScoreDirect is called.
        /// </summary>
        private static void n_SubmitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            Date timestamp = Java.Lang.Object.GetObject<Date>(native_p2, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.SubmitScoreDirect(leaderboardKey, p1, timestamp, completionHandler);
        }

        /// <summary>
        /// Delegate factory for updateFriendsScores: a String, two ints and a listener, with no
        /// result.
        /// </summary>
        private static Delegate GetUpdateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_UpdateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Converts the key and the listener, then calls UpdateFriendsScores with both ints
        /// unchanged; a Java call with ints 1 and 20 reaches the managed method as 1 and 20.
        /// </summary>
        private static void n_UpdateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.UpdateFriendsScores(leaderboardKey, p1, p2, completionHandler);
        }

        /// <summary>
        /// Delegate factory for updateGlobalScores; its argument layout is the same as
        /// updateFriendsScores.
        /// </summary>
        private static Delegate GetUpdateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>(n_UpdateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Forwards updateGlobalScores from Java to the managed override, with the converted key,
        /// both ints and the wrapped listener.
        /// </summary>
        private static void n_UpdateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.UpdateGlobalScores(leaderboardKey, p1, p2, completionHandler);
        }

        /// <summary>
        /// Delegate factory for updateLeaderboard, which takes a String and a listener.
        /// </summary>
        private static Delegate GetUpdateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_UpdateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Resolves the key and the listener and calls UpdateLeaderboard; the Java caller gets no
        /// return value.
        /// </summary>
        private static void n_UpdateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateLeaderboard(leaderboardKey, completionHandler);
        }

        /// <summary>
        /// updateLeaderboards takes only a listener, so the delegate is Action&lt;IntPtr, IntPtr,
        /// IntPtr&gt;.
        /// </summary>
        private static Delegate GetUpdateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UpdateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// The only conversion is the listener handle, which is passed to UpdateLeaderboards.
        /// </summary>
        private static void n_UpdateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UpdateLeaderboards(completionHandler);
        }

        /// <summary>
        /// Delegate factory for updateMyFriendsScores: a String, one int and a listener.
        /// </summary>
        private static Delegate GetUpdateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_UpdateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Forwards updateMyFriendsScores from Java with the converted key, the raw int and the
        /// wrapped listener.
        /// </summary>
        private static void n_UpdateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyFriendsScores(leaderboardKey, p1, completionHandler);
        }

        /// <summary>
        /// Delegate factory for updateMyFriendsScoresAdjacent, with the same shape as
        /// updateMyFriendsScores.
        /// </summary>
        private static Delegate GetUpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_UpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Calls UpdateMyFriendsScoresAdjacent on the managed peer. None of the incoming references
        /// are released here, because they belong to the Java frame.
        /// </summary>
        private static void n_UpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyFriendsScoresAdjacent(leaderboardKey, p1, completionHandler);
        }

        /// <summary>
        /// Delegate factory for updateMyGlobalScores, created once and cached.
        /// </summary>
        private static Delegate GetUpdateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_UpdateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Java-to-managed path for updateMyGlobalScores: it converts the key and the listener and
        /// passes the int through.
        /// </summary>
        private static void n_UpdateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyGlobalScores(leaderboardKey, p1, completionHandler);
        }

        /// <summary>
        /// Delegate factory for updateMyGlobalScoresAdjacent.
        /// </summary>
        private static Delegate GetUpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
            {
                cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_UpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_));
            }
            return cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Forwards updateMyGlobalScoresAdjacent to the managed override with the converted
        /// arguments.
        /// </summary>
        private static void n_UpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            RaveLeaderboardsManagerImpl __this = Java.Lang.Object.GetObject<RaveLeaderboardsManagerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string leaderboardKey = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IRaveCompletionListener completionHandler = Java.Lang.Object.GetObject<IRaveCompletionListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyGlobalScoresAdjacent(leaderboardKey, p1, completionHandler);
        }

        /// <summary>
        /// Calls Java submitScoreDirect. The Date and the listener go in as JValue wrappers of
        /// their Java objects; only the string needs a fresh local reference. The finally block
        /// deletes that reference even if the Java call throws, so repeated calls do not pile up
        /// local references.
        /// </summary>
        [global::Android.Runtime.Register ("submitScoreDirect", "(Ljava/lang/String;ILjava/util/Date;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetSubmitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void SubmitScoreDirect (string p0, int p1, Date p2, IRaveCompletionListener p3)
        {
            // The ID is looked up on the first call and reused afterwards; the signature string
            // must match the Java method exactly, or the lookup fails.
            if (id_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "submitScoreDirect", "(Ljava/lang/String;ILjava/util/Date;Lco/ravesocial/sdk/RaveCompletionListener;)V");
            // Creates a Java String local reference from p0; the managed string itself cannot be
            // passed across JNI.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // The arguments follow the order of the JNI signature: String, int, Date,
                // listener. Reordering them would put values into the wrong Java parameters.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_submitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for UpdateMyGlobalScoresAdjacent, declared next to the method that fills
        /// it; it stays IntPtr.Zero until the first call.
        /// </summary>
        static global::System.IntPtr id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Register links this method to its Java name, its JNI signature, and the connector name
        /// that the runtime looks up by string when it connects Java calls to managed overrides.
        /// </summary>
        [global::Android.Runtime.Register ("updateMyGlobalScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateMyGlobalScoresAdjacent (string p0, int p1, IRaveCompletionListener p2)
        {
            // Resolved against class_ref with the listener type named in the Register signature.
            if (id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateMyGlobalScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // Sends the key reference, the int and the listener to Java; the method returns
                // void, so there is no result to wrap.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
            } finally {
                // Releases the key's local reference whether or not the Java call threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for UpdateMyGlobalScores; IntPtr.Zero means it has not been looked up
        /// yet.
        /// </summary>
        static global::System.IntPtr id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("updateMyGlobalScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateMyGlobalScores (string p0, int p1, IRaveCompletionListener p2)
        {
            if (id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateMyGlobalScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
            // The key becomes a Java string local reference that lives only for this call.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // A virtual Java call on Handle, so the Java object's own class chooses the
                // implementation.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for UpdateMyFriendsScoresAdjacent.
        /// </summary>
        static global::System.IntPtr id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("updateMyFriendsScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateMyFriendsScoresAdjacent (string p0, int p1, IRaveCompletionListener p2)
        {
            if (id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateMyFriendsScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // Passes the String, the int and the listener in the signature's order.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for UpdateMyFriendsScores.
        /// </summary>
        static global::System.IntPtr id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("updateMyFriendsScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateMyFriendsScores (string p0, int p1, IRaveCompletionListener p2)
        {
            if (id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateMyFriendsScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // The int p1 goes to Java unchanged as a JNI int.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for UpdateLeaderboards, which takes only a listener.
        /// </summary>
        static global::System.IntPtr id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("updateLeaderboards", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateLeaderboards (IRaveCompletionListener p0)
        {
            if (id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateLeaderboards", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
            // With no string argument, no local reference is created here, so no try/finally is
            // needed and the listener goes straight into a JValue.
            global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (p0));
        }

        /// <summary>
        /// Method ID cache for UpdateLeaderboard.
        /// </summary>
        static global::System.IntPtr id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("updateLeaderboard", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateLeaderboard (string p0, IRaveCompletionListener p1)
        {
            if (id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateLeaderboard", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // Two arguments: the key's local reference and the listener.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for UpdateGlobalScores.
        /// </summary>
        static global::System.IntPtr id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("updateGlobalScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateGlobalScores (string p0, int p1, int p2, IRaveCompletionListener p3)
        {
            if (id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateGlobalScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // Both ints follow the key in the signature's order (II), then the listener.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for UpdateFriendsScores.
        /// </summary>
        static global::System.IntPtr id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("updateFriendsScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void UpdateFriendsScores (string p0, int p1, int p2, IRaveCompletionListener p3)
        {
            if (id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateFriendsScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // Same argument layout as UpdateGlobalScores: a String, two ints and a listener.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID cache for SubmitScore.
        /// </summary>
        static global::System.IntPtr id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
        [global::Android.Runtime.Register ("submitScore", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetSubmitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler")]
        public virtual unsafe void SubmitScore (string p0, int p1, IRaveCompletionListener p2)
        {
            if (id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == global::System.IntPtr.Zero)
                id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "submitScore", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // Sends the key, the int and the listener to Java submitScore; any outcome reaches
                // the caller only through the listener, if the Java side calls it.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getMyGlobalScoresAdjacent and wraps the returned java.util.List. The return
        /// sits inside try, so the finally still deletes the key's local reference after the list
        /// has been wrapped.
        /// </summary>
        [global::Android.Runtime.Register ("getMyGlobalScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyGlobalScoresAdjacent_Ljava_lang_String_IHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScoresAdjacent (string p0, int p1)
        {
            if (id_getMyGlobalScoresAdjacent_Ljava_lang_String_I == global::System.IntPtr.Zero)
                id_getMyGlobalScoresAdjacent_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getMyGlobalScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // TransferLocalRef makes the JavaList wrapper the owner of the returned reference,
                // so it is not deleted separately here.
                return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getMyGlobalScoresAdjacent_Ljava_lang_String_I, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getMyGlobalScores with the key and one int, and returns the Java list wrapped
        /// as IList of IRaveScore.
        /// </summary>
        [global::Android.Runtime.Register ("getMyGlobalScores", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyGlobalScores_Ljava_lang_String_IHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScores (string p0, int p1)
        {
            if (id_getMyGlobalScores_Ljava_lang_String_I == global::System.IntPtr.Zero)
                id_getMyGlobalScores_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getMyGlobalScores", "(Ljava/lang/String;I)Ljava/util/List;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getMyGlobalScores_Ljava_lang_String_I, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getMyFriendsScoresAdjacent and wraps the result list; the string reference is
        /// freed in finally.
        /// </summary>
        [global::Android.Runtime.Register ("getMyFriendsScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyFriendsScoresAdjacent_Ljava_lang_String_IHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScoresAdjacent (string p0, int p1)
        {
            if (id_getMyFriendsScoresAdjacent_Ljava_lang_String_I == global::System.IntPtr.Zero)
                id_getMyFriendsScoresAdjacent_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getMyFriendsScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getMyFriendsScoresAdjacent_Ljava_lang_String_I, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getMyFriendsScores and wraps the result list; it follows the same lookup,
        /// convert, call and release sequence as the other getters.
        /// </summary>
        [global::Android.Runtime.Register ("getMyFriendsScores", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyFriendsScores_Ljava_lang_String_IHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScores (string p0, int p1)
        {
            if (id_getMyFriendsScores_Ljava_lang_String_I == global::System.IntPtr.Zero)
                id_getMyFriendsScores_Ljava_lang_String_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getMyFriendsScores", "(Ljava/lang/String;I)Ljava/util/List;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getMyFriendsScores_Ljava_lang_String_I, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// GetObject wraps the returned local reference as an IRaveLeaderboard peer and takes
        /// ownership of it through TransferLocalRef; a zero handle from Java gives null.
        /// </summary>
        [global::Android.Runtime.Register ("getLeaderboard", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveLeaderboard;", "GetGetLeaderboard_Ljava_lang_String_Handler")]
        public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveLeaderboard GetLeaderboard (string p0)
        {
            if (id_getLeaderboard_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_getLeaderboard_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getLeaderboard", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveLeaderboard;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboard> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getLeaderboard_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Returns a boxed Java Integer rather than an int, so a null from Java arrives as null
        /// instead of a number and callers need to check before reading it.
        /// </summary>
        [global::Android.Runtime.Register ("getHighScore", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetHighScore_Ljava_lang_String_Handler")]
        public virtual unsafe Integer GetHighScore (string p0)
        {
            if (id_getHighScore_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_getHighScore_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getHighScore", "(Ljava/lang/String;)Ljava/lang/Integer;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Java.Lang.Object.GetObject<Integer> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getHighScore_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getGlobalScores with the key and two ints and wraps the returned list.
        /// </summary>
        [global::Android.Runtime.Register ("getGlobalScores", "(Ljava/lang/String;II)Ljava/util/List;", "GetGetGlobalScores_Ljava_lang_String_IIHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetGlobalScores (string p0, int p1, int p2)
        {
            if (id_getGlobalScores_Ljava_lang_String_II == global::System.IntPtr.Zero)
                id_getGlobalScores_Ljava_lang_String_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getGlobalScores", "(Ljava/lang/String;II)Ljava/util/List;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getGlobalScores_Ljava_lang_String_II, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getGlobalPosition. The result is a Java Integer peer, or null when the Java
        /// method returns null.
        /// </summary>
        [global::Android.Runtime.Register ("getGlobalPosition", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetGlobalPosition_Ljava_lang_String_Handler")]
        public virtual unsafe Integer GetGlobalPosition (string p0)
        {
            if (id_getGlobalPosition_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_getGlobalPosition_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getGlobalPosition", "(Ljava/lang/String;)Ljava/lang/Integer;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Java.Lang.Object.GetObject<Integer> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getGlobalPosition_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getFriendsScores with the key and two ints and returns the wrapped score
        /// list.
        /// </summary>
        [global::Android.Runtime.Register ("getFriendsScores", "(Ljava/lang/String;II)Ljava/util/List;", "GetGetFriendsScores_Ljava_lang_String_IIHandler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetFriendsScores (string p0, int p1, int p2)
        {
            if (id_getFriendsScores_Ljava_lang_String_II == global::System.IntPtr.Zero)
                id_getFriendsScores_Ljava_lang_String_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getFriendsScores", "(Ljava/lang/String;II)Ljava/util/List;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getFriendsScores_Ljava_lang_String_II, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Calls Java getFriendsPosition and returns the Integer peer. The key's local reference is
        /// deleted in finally after the result has been wrapped.
        /// </summary>
        [global::Android.Runtime.Register ("getFriendsPosition", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetFriendsPosition_Ljava_lang_String_Handler")]
        public virtual unsafe Integer GetFriendsPosition (string p0)
        {
            if (id_getFriendsPosition_Ljava_lang_String_ == global::System.IntPtr.Zero)
                id_getFriendsPosition_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getFriendsPosition", "(Ljava/lang/String;)Ljava/lang/Integer;");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return global::Java.Lang.Object.GetObject<Integer> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getFriendsPosition_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
