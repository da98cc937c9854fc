/*
 * Wraps a Java object of the class registered as co/ravesocial/sdk/core/RaveLeaderboard so that
 * managed code can use it through IRaveLeaderboard. It also provides static entry points that let
 * Java calls reach a managed IRaveLeaderboard. For managed-to-Java calls, the constructor
 * validates the handle and caches a global reference to the object's runtime class. Each property
 * getter then looks up its Java method ID once against that class, calls the method on Handle and
 * converts the result. For Java-to-managed calls, each Get…Handler builds and caches a static
 * delegate around an n_ method, which wraps the incoming JNI references as managed objects, calls
 * the matching interface member and converts any result back to a JNI value. Dispose releases the
 * cached class reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.Core
{
    /// <summary>
    /// An implementation of the IRaveLeaderboard interface.
    /// </summary>
    /// <seealso cref="CO.Ravesocial.Sdk.Core.IRaveLeaderboard" />
    [Register("co/ravesocial/sdk/core/RaveLeaderboard", DoNotGenerateAcw = true)]
    internal class IRaveLeaderboardInvoker : Java.Lang.Object, IRaveLeaderboard
    {
        /// <summary>
        /// Calls the Java getDesc method; the "()Ljava/lang/String;" signature means no arguments
        /// and a java.lang.String result, which JNIEnv.GetString turns into a managed string.
        /// </summary>
        public string Desc
        {
            get
            {
                // The method ID is resolved against class_ref and kept in id_getDesc, so the
                // lookup runs only while the field is still zero, normally on the first read for
                // this instance; class_ref must already be set, which the constructor ensures
                // before any property can be read.
                if (id_getDesc == IntPtr.Zero)
                    id_getDesc = JNIEnv.GetMethodID(class_ref, "getDesc", "()Ljava/lang/String;");
                // TransferLocalRef hands the local reference returned by CallObjectMethod to
                // GetString, which releases it after reading the text, so repeated reads do not
                // pile up local references.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDesc), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Returns a boxed java.lang.Integer rather than an int, so the value arrives as a wrapper
        /// object built by GetObject from the returned reference.
        /// </summary>
        public Integer FriendsPosition
        {
            get
            {
                // Same lazy lookup as Desc, cached per instance in id_getFriendsPosition; the
                // "()Ljava/lang/Integer;" signature must match the Java method exactly or
                // GetMethodID fails.
                if (id_getFriendsPosition == IntPtr.Zero)
                    id_getFriendsPosition = JNIEnv.GetMethodID(class_ref, "getFriendsPosition", "()Ljava/lang/Integer;");
                // TransferLocalRef lets GetObject take ownership of the local reference returned
                // by the call.
                return Java.Lang.Object.GetObject<Integer>(JNIEnv.CallObjectMethod(Handle, id_getFriendsPosition), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as FriendsPosition: lazy method ID lookup, then the returned
        /// java.lang.Integer reference is wrapped with ownership transferred.
        /// </summary>
        public Integer GlobalPosition
        {
            get
            {
                // Cached per instance in id_getGlobalPosition, looked up against the runtime class
                // in class_ref.
                if (id_getGlobalPosition == IntPtr.Zero)
                    id_getGlobalPosition = JNIEnv.GetMethodID(class_ref, "getGlobalPosition", "()Ljava/lang/Integer;");
                return Java.Lang.Object.GetObject<Integer>(JNIEnv.CallObjectMethod(Handle, id_getGlobalPosition), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as the other Integer getters, calling getHighScore.
        /// </summary>
        public Integer HighScore
        {
            get
            {
                // Cached per instance in id_getHighScore.
                if (id_getHighScore == IntPtr.Zero)
                    id_getHighScore = JNIEnv.GetMethodID(class_ref, "getHighScore", "()Ljava/lang/Integer;");
                return Java.Lang.Object.GetObject<Integer>(JNIEnv.CallObjectMethod(Handle, id_getHighScore), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the primitive "()Z" signature, so CallBooleanMethod returns a bool directly and no
        /// reference has to be released.
        /// </summary>
        public bool IsAscending
        {
            get
            {
                // Cached per instance in id_isAscending; the name has no "get" prefix, matching
                // the Java method name passed here.
                if (id_isAscending == IntPtr.Zero)
                    id_isAscending = JNIEnv.GetMethodID(class_ref, "isAscending", "()Z");
                return JNIEnv.CallBooleanMethod(Handle, id_isAscending);
            }
        }

        /// <summary>
        /// Same string pattern as Desc, calling getKey and copying the Java string into a managed
        /// string.
        /// </summary>
        public string Key
        {
            get
            {
                // Cached per instance in id_getKey.
                if (id_getKey == IntPtr.Zero)
                    id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same string pattern as Desc, calling getName.
        /// </summary>
        public string Name
        {
            get
            {
                // Cached per instance in id_getName.
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same Integer pattern as HighScore, calling getSorter.
        /// </summary>
        public Integer Sorter
        {
            get
            {
                // Cached per instance in id_getSorter.
                if (id_getSorter == IntPtr.Zero)
                    id_getSorter = JNIEnv.GetMethodID(class_ref, "getSorter", "()Ljava/lang/Integer;");
                return Java.Lang.Object.GetObject<Integer>(JNIEnv.CallObjectMethod(Handle, id_getSorter), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates an instance of IRaveLeaderboardInvoker using the given <paramref name="handle" /> and <paramref name="transfer" /> options.
        /// </summary>
        /// <param name="handle">A pointer to a JNI object reference.</param>
        /// <param name="transfer">A <see cref="T:Android.Runtime.JniHandleOwnership" />; describes how to manage the <paramref name="handle" />.</param>
        /// <exception cref="System.InvalidCastException">
        /// Thrown when the JNI type of <paramref name="handle" /> is not compatible with the managed wrapper type.
        /// </exception>
        public IRaveLeaderboardInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns the class of the actual Java object, which may be a subclass
            // of RaveLeaderboard, so the method IDs looked up later resolve against the runtime
            // class.
            IntPtr lcl = JNIEnv.GetObjectClass(Handle);
            // The local class reference is only valid during the current native frame, so it is
            // promoted to a global reference that class_ref can keep for the lifetime of this
            // wrapper.
            class_ref = JNIEnv.NewGlobalRef(lcl);
            // Once the global reference exists, the local one is deleted so that constructing many
            // wrappers does not fill the local reference table.
            JNIEnv.DeleteLocalRef(lcl);
        }

        /// <summary>
        /// Resolved once when the type is initialised and shared by every instance; Validate checks
        /// handles against it, while per-instance method lookups use class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("co/ravesocial/sdk/core/RaveLeaderboard");
        /// <summary>
        /// Reports the per-instance runtime class held in class_ref to the base Java.Lang.Object,
        /// rather than the shared java_class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }
        /// <summary>
        /// Together with ThresholdClass, tells the base class which managed type this wrapper is.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(IRaveLeaderboardInvoker); }
        }

        /// <summary>
        /// Global reference owned by this instance: set in the constructor, read by every property
        /// lookup, and deleted and zeroed in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the inherited GetObject so callers get an IRaveLeaderboard; the generic GetObject
        /// returns an existing wrapper for the handle or creates one, and transfer decides who
        /// releases handle.
        /// </summary>
        public static new IRaveLeaderboard GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRaveLeaderboard>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor's argument list, so a handle of the wrong Java type is
        /// rejected before the base object takes it over according to transfer.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // The message names the handle's real Java class and the expected one; for example,
            // passing a java.lang.String instance reports that 'java.lang.String' cannot be
            // converted to 'co.ravesocial.sdk.core.RaveLeaderboard'.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveLeaderboard"));
            // The handle is returned unchanged so it can go straight on to the base constructor.
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The zero check, together with the reset on the next line, makes a repeated Dispose
            // skip the delete, so the same global reference is never deleted twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            // The base call comes last and releases Handle; the id_ fields hold method IDs, not
            // references, so they need no cleanup.
            base.Dispose (disposing);
        }

        #pragma warning disable 0169

        /// <summary>
        /// Cached delegate for getDesc calls coming from Java; it is static, so one delegate serves
        /// every instance.
        /// </summary>
        static Delegate cb_getDesc;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on the first request and returns the same one afterwards;
        /// JNINativeWrapper.CreateDelegate wraps n_GetDesc so that native code can invoke it with
        /// the JNIEnv pointer and object reference.
        /// </summary>
        static Delegate GetGetDescHandler ()
        {
            if (cb_getDesc == null)
                cb_getDesc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDesc);
            return cb_getDesc;
        }

        /// <summary>
        /// Entry point for a Java call: native__this is the Java object the call was made on, and
        /// it is mapped back to its managed IRaveLeaderboard.
        /// </summary>
        static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference still belongs to the Java caller, so the wrapper
            // must not release it.
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a new Java string from the managed Desc and returns its local
            // reference to the Java caller.
            return JNIEnv.NewString (__this.Desc);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getDesc, filled in lazily by the Desc getter; zero means it has not been
        /// looked up yet for this instance.
        /// </summary>
        IntPtr id_getDesc;


#pragma warning disable 0169
        static Delegate cb_getFriendsPosition;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation as GetGetDescHandler, wrapping n_GetFriendsPosition.
        /// </summary>
        static Delegate GetGetFriendsPositionHandler ()
        {
            if (cb_getFriendsPosition == null)
                cb_getFriendsPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFriendsPosition);
            return cb_getFriendsPosition;
        }

        /// <summary>
        /// Same flow as n_GetDesc, except the boxed Integer result is converted with
        /// ToLocalJniHandle, which yields a local reference to the Java object behind the managed
        /// wrapper.
        /// </summary>
        static IntPtr n_GetFriendsPosition (IntPtr jnienv, IntPtr native__this)
        {
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.FriendsPosition);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getFriendsPosition, filled in lazily by the FriendsPosition getter.
        /// </summary>
        IntPtr id_getFriendsPosition;


#pragma warning disable 0169
        static Delegate cb_getGlobalPosition;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation, wrapping n_GetGlobalPosition.
        /// </summary>
        static Delegate GetGetGlobalPositionHandler ()
        {
            if (cb_getGlobalPosition == null)
                cb_getGlobalPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlobalPosition);
            return cb_getGlobalPosition;
        }

        /// <summary>
        /// Maps native__this to its managed object and returns GlobalPosition as a local Java
        /// reference.
        /// </summary>
        static IntPtr n_GetGlobalPosition (IntPtr jnienv, IntPtr native__this)
        {
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GlobalPosition);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getGlobalPosition, filled in lazily by the GlobalPosition getter.
        /// </summary>
        IntPtr id_getGlobalPosition;


#pragma warning disable 0169
        static Delegate cb_getHighScore;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation, wrapping n_GetHighScore.
        /// </summary>
        static Delegate GetGetHighScoreHandler ()
        {
            if (cb_getHighScore == null)
                cb_getHighScore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHighScore);
            return cb_getHighScore;
        }

        /// <summary>
        /// Maps native__this to its managed object and returns HighScore as a local Java reference.
        /// </summary>
        static IntPtr n_GetHighScore (IntPtr jnienv, IntPtr native__this)
        {
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.HighScore);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getHighScore, filled in lazily by the HighScore getter.
        /// </summary>
        IntPtr id_getHighScore;


#pragma warning disable 0169
        static Delegate cb_isAscending;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type ends in bool rather than IntPtr, matching the boolean return of
        /// isAscending.
        /// </summary>
        static Delegate GetIsAscendingHandler ()
        {
            if (cb_isAscending == null)
                cb_isAscending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAscending);
            return cb_isAscending;
        }

        /// <summary>
        /// The bool goes back as a JNI boolean, so no Java object or reference is created.
        /// </summary>
        static bool n_IsAscending (IntPtr jnienv, IntPtr native__this)
        {
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAscending;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for isAscending, filled in lazily by the IsAscending getter.
        /// </summary>
        IntPtr id_isAscending;


#pragma warning disable 0169
        static Delegate cb_getKey;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation, wrapping n_GetKey.
        /// </summary>
        static Delegate GetGetKeyHandler ()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
            return cb_getKey;
        }

        /// <summary>
        /// Maps native__this to its managed object and returns Key as a new Java string.
        /// </summary>
        static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
        {
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Key);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getKey, filled in lazily by the Key getter.
        /// </summary>
        IntPtr id_getKey;


#pragma warning disable 0169
        static Delegate cb_getName;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation, wrapping n_GetName.
        /// </summary>
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
            return cb_getName;
        }

        /// <summary>
        /// Maps native__this to its managed object and returns Name as a new Java string.
        /// </summary>
        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Name);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getName, filled in lazily by the Name getter.
        /// </summary>
        IntPtr id_getName;


#pragma warning disable 0169
        static Delegate cb_getSorter;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy creation, wrapping n_GetSorter.
        /// </summary>
        static Delegate GetGetSorterHandler ()
        {
            if (cb_getSorter == null)
                cb_getSorter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSorter);
            return cb_getSorter;
        }

        /// <summary>
        /// Maps native__this to its managed object and returns Sorter as a local Java reference.
        /// </summary>
        static IntPtr n_GetSorter (IntPtr jnienv, IntPtr native__this)
        {
            IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Sorter);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getSorter, filled in lazily by the Sorter getter.
        /// </summary>
        IntPtr id_getSorter;

#pragma warning disable 0169
        static Delegate cb_getFriendsScores_II;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type adds two int parameters to match the two int arguments of
        /// getFriendsScores.
        /// </summary>
        static Delegate GetGetFriendsScores_IIHandler ()
        {
            if (cb_getFriendsScores_II == null)
                cb_getFriendsScores_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetFriendsScores_II);
            return cb_getFriendsScores_II;
        }

        /// <summary>
        /// p0 and p1 pass to GetFriendsScores unchanged;
        /// JavaList&lt;IRaveScore&gt;.ToLocalJniHandle turns the returned managed list into a Java
        /// list reference for the caller.
        /// </summary>
        static IntPtr n_GetFriendsScores_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IRaveScore>.ToLocalJniHandle (__this.GetFriendsScores (p0, p1));
        }
#pragma warning restore 0169

        IntPtr id_getFriendsScores_II;

#pragma warning disable 0169
        static Delegate cb_getGlobalScores_II;
#pragma warning disable 0169
        /// <summary>
        /// Same two-int delegate shape as GetGetFriendsScores_IIHandler, wrapping
        /// n_GetGlobalScores_II.
        /// </summary>
        static Delegate GetGetGlobalScores_IIHandler ()
        {
            if (cb_getGlobalScores_II == null)
                cb_getGlobalScores_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetGlobalScores_II);
            return cb_getGlobalScores_II;
        }

        /// <summary>
        /// Same flow as n_GetFriendsScores_II, but calls GetGlobalScores.
        /// </summary>
        static IntPtr n_GetGlobalScores_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IRaveScore>.ToLocalJniHandle (__this.GetGlobalScores (p0, p1));
        }
#pragma warning restore 0169

        IntPtr id_getGlobalScores_II;

#pragma warning disable 0169
        static Delegate cb_getMyFriendsScores_I;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type carries a single int argument.
        /// </summary>
        static Delegate GetGetMyFriendsScores_IHandler ()
        {
            if (cb_getMyFriendsScores_I == null)
                cb_getMyFriendsScores_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMyFriendsScores_I);
            return cb_getMyFriendsScores_I;
        }

        /// <summary>
        /// p0 is passed to GetMyFriendsScores unchanged, and the resulting list is returned as a
        /// Java list reference.
        /// </summary>
        static IntPtr n_GetMyFriendsScores_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IRaveScore>.ToLocalJniHandle (__this.GetMyFriendsScores (p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyFriendsScores_I;

#pragma warning disable 0169
        static Delegate cb_getMyFriendsScoresAdjacent_I;
#pragma warning disable 0169
        /// <summary>
        /// Same single-int delegate shape, wrapping n_GetMyFriendsScoresAdjacent_I.
        /// </summary>
        static Delegate GetGetMyFriendsScoresAdjacent_IHandler ()
        {
            if (cb_getMyFriendsScoresAdjacent_I == null)
                cb_getMyFriendsScoresAdjacent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMyFriendsScoresAdjacent_I);
            return cb_getMyFriendsScoresAdjacent_I;
        }

        /// <summary>
        /// Same flow as n_GetMyFriendsScores_I, but calls GetMyFriendsScoresAdjacent.
        /// </summary>
        static IntPtr n_GetMyFriendsScoresAdjacent_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IRaveScore>.ToLocalJniHandle (__this.GetMyFriendsScoresAdjacent (p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyFriendsScoresAdjacent_I;

#pragma warning disable 0169
        static Delegate cb_getMyGlobalScores_I;
#pragma warning disable 0169
        /// <summary>
        /// Same single-int delegate shape, wrapping n_GetMyGlobalScores_I.
        /// </summary>
        static Delegate GetGetMyGlobalScores_IHandler ()
        {
            if (cb_getMyGlobalScores_I == null)
                cb_getMyGlobalScores_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMyGlobalScores_I);
            return cb_getMyGlobalScores_I;
        }

        /// <summary>
        /// Same flow as n_GetMyFriendsScores_I, but calls GetMyGlobalScores.
        /// </summary>
        static IntPtr n_GetMyGlobalScores_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IRaveScore>.ToLocalJniHandle (__this.GetMyGlobalScores (p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyGlobalScores_I;

#pragma warning disable 0169
        static Delegate cb_getMyGlobalScoresAdjacent_I;
#pragma warning disable 0169
        /// <summary>
        /// Same single-int delegate shape, wrapping n_GetMyGlobalScoresAdjacent_I.
        /// </summary>
        static Delegate GetGetMyGlobalScoresAdjacent_IHandler ()
        {
            if (cb_getMyGlobalScoresAdjacent_I == null)
                cb_getMyGlobalScoresAdjacent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMyGlobalScoresAdjacent_I);
            return cb_getMyGlobalScoresAdjacent_I;
        }

        /// <summary>
        /// Same flow as n_GetMyFriendsScores_I, but calls GetMyGlobalScoresAdjacent.
        /// </summary>
        static IntPtr n_GetMyGlobalScoresAdjacent_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<IRaveScore>.ToLocalJniHandle (__this.GetMyGlobalScoresAdjacent (p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyGlobalScoresAdjacent_I;

#pragma warning disable 0169
        static Delegate cb_submitScore_ILco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        /// <summary>
        /// Action instead of Func because submitScore returns nothing; the last IntPtr carries the
        /// completion listener reference.
        /// </summary>
        static Delegate GetSubmitScore_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
        {
            if (cb_submitScore_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
                cb_submitScore_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SubmitScore_ILco_ravesocial_sdk_RaveCompletionListener_);
            return cb_submitScore_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Both the leaderboard and the listener are wrapped with DoNotTransfer because the Java
        /// caller still owns those references; p0 goes to SubmitScore unchanged.
        /// </summary>
        static void n_SubmitScore_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SubmitScore (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_submitScore_ILco_ravesocial_sdk_RaveCompletionListener_;

#pragma warning disable 0169
        static Delegate cb_updateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        /// <summary>
        /// updateFriendsScores takes two ints and a listener, hence the five-parameter Action.
        /// </summary>
        static Delegate GetUpdateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_Handler ()
        {
            if (cb_updateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_ == null)
                cb_updateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_);
            return cb_updateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Wraps the listener without taking ownership and passes p0, p1 and the listener on to
        /// UpdateFriendsScores; nothing is returned to Java.
        /// </summary>
        static void n_UpdateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateFriendsScores (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_updateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_;

#pragma warning disable 0169
        static Delegate cb_updateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        /// <summary>
        /// Same five-parameter Action shape, wrapping
        /// n_UpdateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_.
        /// </summary>
        static Delegate GetUpdateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_Handler ()
        {
            if (cb_updateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_ == null)
                cb_updateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_);
            return cb_updateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Same flow as the friends version, but calls UpdateGlobalScores.
        /// </summary>
        static void n_UpdateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateGlobalScores (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_updateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_;

#pragma warning disable 0169
        static Delegate cb_updateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        /// <summary>
        /// One int and a listener, hence the four-parameter Action.
        /// </summary>
        static Delegate GetUpdateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
        {
            if (cb_updateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
                cb_updateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_);
            return cb_updateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Wraps the listener without taking ownership and forwards p0 to UpdateMyFriendsScores.
        /// </summary>
        static void n_UpdateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyFriendsScores (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_;

#pragma warning disable 0169
        static Delegate cb_updateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        /// <summary>
        /// Same four-parameter Action shape, wrapping
        /// n_UpdateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_.
        /// </summary>
        static Delegate GetUpdateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
        {
            if (cb_updateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
                cb_updateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_);
            return cb_updateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Forwards p0 and the wrapped listener to UpdateMyFriendsScoresAdjacent.
        /// </summary>
        static void n_UpdateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyFriendsScoresAdjacent (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_;

#pragma warning disable 0169
        static Delegate cb_updateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        /// <summary>
        /// Same four-parameter Action shape, wrapping
        /// n_UpdateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_.
        /// </summary>
        static Delegate GetUpdateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
        {
            if (cb_updateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
                cb_updateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_);
            return cb_updateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Forwards p0 and the wrapped listener to UpdateMyGlobalScores.
        /// </summary>
        static void n_UpdateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyGlobalScores (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_;

#pragma warning disable 0169
        static Delegate cb_updateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        /// <summary>
        /// Same four-parameter Action shape, wrapping
        /// n_UpdateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_.
        /// </summary>
        static Delegate GetUpdateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
        {
            if (cb_updateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
                cb_updateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_);
            return cb_updateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Forwards p0 and the wrapped listener to UpdateMyGlobalScoresAdjacent; like the other
        /// update entry points, it returns nothing to the Java caller.
        /// </summary>
        static void n_UpdateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyGlobalScoresAdjacent (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_;
    }
}
