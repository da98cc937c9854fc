/*
 * Lets managed code use a Java object implementing co/valmelia/sdk/core/RaveLeaderboard through
 * IRaveLeaderboard, and gives Java entry points into a managed implementation. Outbound, each
 * member looks up its JNI method ID once per instance against class_ref, packs any arguments into
 * a stack-allocated JValue block, calls the wrapped handle and converts the result to a string,
 * Java.Lang.Integer, bool or IRaveScore list. Inbound, each static Get...Handler lazily wraps an
 * n_ method in a delegate, which finds the managed object behind the Java handle, calls the same
 * member and converts the result back. The constructor must create class_ref before any lookup;
 * Dispose frees it.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Text;

namespace CO.Valmelia.Sdk.Core
{
    /// <summary>
    /// Ties this managed type to the Java name co/valmelia/sdk/core/RaveLeaderboard;
    /// DoNotGenerateAcw = true tells the build not to produce an Android Callable Wrapper Java
    /// class for it, so it only ever stands in front of Java instances that already exist.
    /// </summary>
    [global::Android.Runtime.Register("co/valmelia/sdk/core/RaveLeaderboard", DoNotGenerateAcw = true)]
    internal class IRaveLeaderboardInvoker : global::Java.Lang.Object, CO.Valmelia.Sdk.Core.IRaveLeaderboard
    {
        /// <summary>
        /// Global JNI reference to the runtime class of the wrapped object, not of the interface.
        /// It is set once in the constructor, used by every GetMethodID call below and by
        /// ThresholdClass, and released in Dispose. A global reference is needed because a local
        /// one stops being valid once the native frame that created it returns.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Reports to the Java.Lang.Object base the Java class this wrapper stands for; it returns
        /// the concrete class held in class_ref, so after Dispose it reports IntPtr.Zero.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports the managed type of this wrapper to the base; it is the invoker type itself
        /// whatever concrete class the wrapped Java object has.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(IRaveLeaderboardInvoker); }
        }

        /// <summary>
        /// Resolves a raw JNI handle to an IRaveLeaderboard through the base GetObject; transfer
        /// says whether this call takes over the caller's reference (TransferLocalRef) or leaves it
        /// with the caller (DoNotTransfer).
        /// </summary>
        public static CO.Valmelia.Sdk.Core.IRaveLeaderboard GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(handle, transfer);
        }

        /// <summary>
        /// Guards the constructor: IsInstanceOf tests the handle against java_class_ref, the
        /// interface class, so an object of any class implementing RaveLeaderboard passes, while
        /// any other object makes the conversion fail with an InvalidCastException naming both its
        /// actual class and co.valmelia.sdk.core.RaveLeaderboard. On success the handle comes back
        /// unchanged, which lets the call sit inline in the base-constructor argument.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "co.valmelia.sdk.core.RaveLeaderboard"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference taken in the constructor, then lets the base Dispose
        /// run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The zero check together with the reset below makes a repeated Dispose harmless:
            // after the first call class_ref is zero, so the reference is deleted at most once.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle that is not a
        /// co.valmelia.sdk.core.RaveLeaderboard is rejected with InvalidCastException before the
        /// base object is built around it.
        /// </summary>
        public IRaveLeaderboardInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference to the runtime class of the wrapped object;
            // Handle is already usable here because the base constructor has finished.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            // Promotes the class to a global reference so it stays valid across calls and threads
            // for the lifetime of this wrapper.
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            // The local reference is freed straight away, but only after the global one exists;
            // leaving it would keep a slot of the current native frame's local reference table in
            // use.
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate for the Java-to-managed getDesc callback, kept in a static field so every
        /// instance shares it and it is built only when first requested.
        /// </summary>
        static Delegate cb_getDesc;
#pragma warning disable 0169
        /// <summary>
        /// Creates the callback delegate on the first call and returns the stored one afterwards;
        /// nothing in this class calls it directly. JNINativeWrapper.CreateDelegate wraps n_GetDesc
        /// so it can be handed to native code, and the Func shape (JNI environment, Java this,
        /// returned handle) must match the native method.
        /// </summary>
        static Delegate GetGetDescHandler()
        {
            if (cb_getDesc == null)
                cb_getDesc = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDesc);
            return cb_getDesc;
        }

        /// <summary>
        /// Entry point when Java calls getDesc on an object whose implementation is managed.
        /// DoNotTransfer is used because the this reference belongs to the JNI caller and must not
        /// be freed by the lookup.
        /// </summary>
        static IntPtr n_GetDesc(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a new Java string from the managed Desc value and hands its local
            // reference to Java as the method result.
            return JNIEnv.NewString(__this.Desc);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getDesc, per instance; IntPtr.Zero means it has not been looked up
        /// yet.
        /// </summary>
        IntPtr id_getDesc;
        /// <summary>
        /// Reads the wrapped object's description by calling its Java getDesc method.
        /// </summary>
        public string Desc
        {
            get
            {
                // The lookup runs only on the first read through this instance and later reads
                // reuse the ID. The signature "()Ljava/lang/String;" means no arguments and a
                // java.lang.String result, and must match the Java method exactly or the lookup
                // fails.
                if (id_getDesc == IntPtr.Zero)
                    id_getDesc = JNIEnv.GetMethodID(class_ref, "getDesc", "()Ljava/lang/String;");

                // CallObjectMethod returns a local reference to the Java string; TransferLocalRef
                // hands that reference to GetString, which converts it and takes over releasing
                // it, so no local reference is left behind.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getDesc), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared callback delegate for getFriendsPosition, built lazily the same way as
        /// cb_getDesc.
        /// </summary>
        static Delegate cb_getFriendsPosition;
#pragma warning disable 0169
        static Delegate GetGetFriendsPositionHandler()
        {
            if (cb_getFriendsPosition == null)
                cb_getFriendsPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFriendsPosition);
            return cb_getFriendsPosition;
        }

        /// <summary>
        /// Inbound getFriendsPosition: ToLocalJniHandle turns the managed Java.Lang.Integer into a
        /// local reference that Java receives as the java.lang.Integer result.
        /// </summary>
        static IntPtr n_GetFriendsPosition(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FriendsPosition);
        }
#pragma warning restore 0169

        IntPtr id_getFriendsPosition;
        /// <summary>
        /// The Java method returns a boxed java.lang.Integer, per its "()Ljava/lang/Integer;"
        /// signature, so the value arrives as a Java.Lang.Integer object rather than an int and
        /// callers unwrap it themselves.
        /// </summary>
        public global::Java.Lang.Integer FriendsPosition
        {
            get
            {
                if (id_getFriendsPosition == IntPtr.Zero)
                    id_getFriendsPosition = JNIEnv.GetMethodID(class_ref, "getFriendsPosition", "()Ljava/lang/Integer;");

                // GetObject wraps the returned local reference as a Java.Lang.Integer;
                // TransferLocalRef lets that wrapper take over the reference instead of leaving a
                // second one alive.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getFriendsPosition), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getGlobalPosition;
#pragma warning disable 0169
        static Delegate GetGetGlobalPositionHandler()
        {
            if (cb_getGlobalPosition == null)
                cb_getGlobalPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetGlobalPosition);
            return cb_getGlobalPosition;
        }

        /// <summary>
        /// Inbound getGlobalPosition; the same conversion as n_GetFriendsPosition, reading
        /// GlobalPosition instead.
        /// </summary>
        static IntPtr n_GetGlobalPosition(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GlobalPosition);
        }
#pragma warning restore 0169

        IntPtr id_getGlobalPosition;
        /// <summary>
        /// Reads the wrapped object's global position as a boxed Java integer, with the method ID
        /// looked up once per instance like the other getters.
        /// </summary>
        public global::Java.Lang.Integer GlobalPosition
        {
            get
            {
                if (id_getGlobalPosition == IntPtr.Zero)
                    id_getGlobalPosition = JNIEnv.GetMethodID(class_ref, "getGlobalPosition", "()Ljava/lang/Integer;");

                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getGlobalPosition), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getHighScore;
#pragma warning disable 0169
        static Delegate GetGetHighScoreHandler()
        {
            if (cb_getHighScore == null)
                cb_getHighScore = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHighScore);
            return cb_getHighScore;
        }

        static IntPtr n_GetHighScore(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.HighScore);
        }
#pragma warning restore 0169

        IntPtr id_getHighScore;
        /// <summary>
        /// Reads the high score through getHighScore; like the position getters it yields a
        /// Java.Lang.Integer wrapper, not a primitive.
        /// </summary>
        public global::Java.Lang.Integer HighScore
        {
            get
            {
                if (id_getHighScore == IntPtr.Zero)
                    id_getHighScore = JNIEnv.GetMethodID(class_ref, "getHighScore", "()Ljava/lang/Integer;");

                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getHighScore), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_isAscending;
#pragma warning disable 0169
        static Delegate GetIsAscendingHandler()
        {
            // Unlike the object-returning callbacks, this delegate's Func ends in bool, because
            // isAscending returns a primitive boolean.
            if (cb_isAscending == null)
                cb_isAscending = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAscending);
            return cb_isAscending;
        }

        /// <summary>
        /// Returns the managed IsAscending value directly; a primitive boolean needs no JNI handle,
        /// so nothing is converted or allocated.
        /// </summary>
        static bool n_IsAscending(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAscending;
        }
#pragma warning restore 0169

        IntPtr id_isAscending;
        public bool IsAscending
        {
            get
            {
                if (id_isAscending == IntPtr.Zero)
                    id_isAscending = JNIEnv.GetMethodID(class_ref, "isAscending", "()Z");

                // CallBooleanMethod yields the value itself rather than a reference, so there is
                // no TransferLocalRef and nothing to release.
                return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isAscending);
            }
        }

        static Delegate cb_getKey;
#pragma warning disable 0169
        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetKey);
            return cb_getKey;
        }

        /// <summary>
        /// Inbound getKey: the managed Key string is copied into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Key);
        }
#pragma warning restore 0169

        IntPtr id_getKey;
        /// <summary>
        /// Reads the key string through getKey, converted and released the same way as Desc.
        /// </summary>
        public string Key
        {
            get
            {
                if (id_getKey == IntPtr.Zero)
                    id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()Ljava/lang/String;");

                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            return cb_getName;
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }
#pragma warning restore 0169

        IntPtr id_getName;
        /// <summary>
        /// Reads the name string through getName; the method ID is cached after the first read on
        /// this instance.
        /// </summary>
        public string Name
        {
            get
            {
                if (id_getName == IntPtr.Zero)
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");

                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getSorter;
#pragma warning disable 0169
        static Delegate GetGetSorterHandler()
        {
            if (cb_getSorter == null)
                cb_getSorter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSorter);
            return cb_getSorter;
        }

        /// <summary>
        /// Inbound getSorter, converting the managed Integer back into a local reference as the
        /// other Integer callbacks do.
        /// </summary>
        static IntPtr n_GetSorter(IntPtr jnienv, IntPtr native__this)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Sorter);
        }
#pragma warning restore 0169

        IntPtr id_getSorter;
        /// <summary>
        /// Reads the sorter value as a boxed Java integer via getSorter.
        /// </summary>
        public global::Java.Lang.Integer Sorter
        {
            get
            {
                if (id_getSorter == IntPtr.Zero)
                    id_getSorter = JNIEnv.GetMethodID(class_ref, "getSorter", "()Ljava/lang/Integer;");

                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getSorter), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getFriendsScores_II;
#pragma warning disable 0169
        static Delegate GetGetFriendsScores_IIHandler()
        {
            // The delegate carries two extra int parameters, matching the (II) part of the Java
            // signature, ahead of the IntPtr list result.
            if (cb_getFriendsScores_II == null)
                cb_getFriendsScores_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr>)n_GetFriendsScores_II);
            return cb_getFriendsScores_II;
        }

        /// <summary>
        /// Inbound getFriendsScores: calls the managed GetFriendsScores with both ints unchanged
        /// and turns the returned IList into a local Java list reference through
        /// JavaList&lt;IRaveScore&gt;.ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GetFriendsScores_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle(__this.GetFriendsScores(p0, p1));
        }
#pragma warning restore 0169

        IntPtr id_getFriendsScores_II;
        /// <summary>
        /// unsafe is required for the JValue pointer that stackalloc produces.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetFriendsScores(int p0, int p1)
        {
            if (id_getFriendsScores_II == IntPtr.Zero)
                id_getFriendsScores_II = JNIEnv.GetMethodID(class_ref, "getFriendsScores", "(II)Ljava/util/List;");
            // Arguments go into a stack-allocated JValue block that disappears when the method
            // returns, so no heap allocation is made per call; its slot count must equal the
            // parameter count of "(II)Ljava/util/List;", here 2.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            // Slot order follows the signature: p0 fills the first int parameter and p1 the
            // second; because both are ints, swapping them would pass the wrong values without any
            // error.
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            // FromJniHandle wraps the returned java.util.List as an IList of IRaveScore, taking
            // over the local reference because of TransferLocalRef.
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getFriendsScores_II, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getGlobalScores_II;
#pragma warning disable 0169
        static Delegate GetGetGlobalScores_IIHandler()
        {
            if (cb_getGlobalScores_II == null)
                cb_getGlobalScores_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr>)n_GetGlobalScores_II);
            return cb_getGlobalScores_II;
        }

        /// <summary>
        /// Inbound getGlobalScores, with the same two-int, list-returning shape as
        /// n_GetFriendsScores_II.
        /// </summary>
        static IntPtr n_GetGlobalScores_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle(__this.GetGlobalScores(p0, p1));
        }
#pragma warning restore 0169

        IntPtr id_getGlobalScores_II;
        /// <summary>
        /// Calls getGlobalScores(int, int) on the wrapped object and returns its scores; argument
        /// packing mirrors GetFriendsScores.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetGlobalScores(int p0, int p1)
        {
            if (id_getGlobalScores_II == IntPtr.Zero)
                id_getGlobalScores_II = JNIEnv.GetMethodID(class_ref, "getGlobalScores", "(II)Ljava/util/List;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getGlobalScores_II, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getMyFriendsScores_I;
#pragma warning disable 0169
        static Delegate GetGetMyFriendsScores_IHandler()
        {
            // Single-int delegate shape, matching the one-parameter "(I)Ljava/util/List;"
            // signature.
            if (cb_getMyFriendsScores_I == null)
                cb_getMyFriendsScores_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetMyFriendsScores_I);
            return cb_getMyFriendsScores_I;
        }

        static IntPtr n_GetMyFriendsScores_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle(__this.GetMyFriendsScores(p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyFriendsScores_I;
        /// <summary>
        /// Calls getMyFriendsScores(int) and returns its scores as an IList of IRaveScore.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScores(int p0)
        {
            if (id_getMyFriendsScores_I == IntPtr.Zero)
                id_getMyFriendsScores_I = JNIEnv.GetMethodID(class_ref, "getMyFriendsScores", "(I)Ljava/util/List;");
            // One parameter, so a one-slot JValue block.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getMyFriendsScores_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getMyFriendsScoresAdjacent_I;
#pragma warning disable 0169
        static Delegate GetGetMyFriendsScoresAdjacent_IHandler()
        {
            if (cb_getMyFriendsScoresAdjacent_I == null)
                cb_getMyFriendsScoresAdjacent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetMyFriendsScoresAdjacent_I);
            return cb_getMyFriendsScoresAdjacent_I;
        }

        /// <summary>
        /// Inbound getMyFriendsScoresAdjacent: forwards the int and converts the managed list back
        /// to a Java list reference.
        /// </summary>
        static IntPtr n_GetMyFriendsScoresAdjacent_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle(__this.GetMyFriendsScoresAdjacent(p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyFriendsScoresAdjacent_I;
        /// <summary>
        /// Calls getMyFriendsScoresAdjacent(int), following the same one-int, list-returning
        /// pattern as GetMyFriendsScores.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScoresAdjacent(int p0)
        {
            if (id_getMyFriendsScoresAdjacent_I == IntPtr.Zero)
                id_getMyFriendsScoresAdjacent_I = JNIEnv.GetMethodID(class_ref, "getMyFriendsScoresAdjacent", "(I)Ljava/util/List;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getMyFriendsScoresAdjacent_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getMyGlobalScores_I;
#pragma warning disable 0169
        static Delegate GetGetMyGlobalScores_IHandler()
        {
            if (cb_getMyGlobalScores_I == null)
                cb_getMyGlobalScores_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetMyGlobalScores_I);
            return cb_getMyGlobalScores_I;
        }

        static IntPtr n_GetMyGlobalScores_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle(__this.GetMyGlobalScores(p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyGlobalScores_I;
        /// <summary>
        /// Calls getMyGlobalScores(int) and wraps the resulting Java list.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScores(int p0)
        {
            if (id_getMyGlobalScores_I == IntPtr.Zero)
                id_getMyGlobalScores_I = JNIEnv.GetMethodID(class_ref, "getMyGlobalScores", "(I)Ljava/util/List;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getMyGlobalScores_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getMyGlobalScoresAdjacent_I;
#pragma warning disable 0169
        static Delegate GetGetMyGlobalScoresAdjacent_IHandler()
        {
            if (cb_getMyGlobalScoresAdjacent_I == null)
                cb_getMyGlobalScoresAdjacent_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetMyGlobalScoresAdjacent_I);
            return cb_getMyGlobalScoresAdjacent_I;
        }

        /// <summary>
        /// Inbound getMyGlobalScoresAdjacent; p0 is passed through unchanged.
        /// </summary>
        static IntPtr n_GetMyGlobalScoresAdjacent_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle(__this.GetMyGlobalScoresAdjacent(p0));
        }
#pragma warning restore 0169

        IntPtr id_getMyGlobalScoresAdjacent_I;
        public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScoresAdjacent(int p0)
        {
            if (id_getMyGlobalScoresAdjacent_I == IntPtr.Zero)
                id_getMyGlobalScoresAdjacent_I = JNIEnv.GetMethodID(class_ref, "getMyGlobalScoresAdjacent", "(I)Ljava/util/List;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(p0);
            return JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getMyGlobalScoresAdjacent_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_submitScore_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        static Delegate GetSubmitScore_ILco_valmelia_sdk_RaveCompletionListener_Handler()
        {
            // Action instead of Func: submitScore returns void, so the delegate has no result, and
            // its last IntPtr is the listener handle.
            if (cb_submitScore_ILco_valmelia_sdk_RaveCompletionListener_ == null)
                cb_submitScore_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_SubmitScore_ILco_valmelia_sdk_RaveCompletionListener_);
            return cb_submitScore_ILco_valmelia_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Inbound submitScore: both the this reference and the listener reference belong to the
        /// JNI caller, so each is resolved with DoNotTransfer before the managed SubmitScore
        /// receives the int unchanged.
        /// </summary>
        static void n_SubmitScore_ILco_valmelia_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SubmitScore(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_submitScore_ILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Calls submitScore(int, RaveCompletionListener) on the wrapped object; the Java method
        /// returns void, so this method returns nothing.
        /// </summary>
        public unsafe void SubmitScore(int p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
        {
            if (id_submitScore_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
                id_submitScore_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID(class_ref, "submitScore", "(ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            // The listener travels as an object reference in the second slot, matching its
            // position in the signature.
            __args[1] = new JValue(p1);
            // CallVoidMethod is used because the signature ends in V.
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_submitScore_ILco_valmelia_sdk_RaveCompletionListener_, __args);
        }

        static Delegate cb_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        static Delegate GetUpdateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_ == null)
                cb_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>)n_UpdateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_);
            return cb_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Inbound updateFriendsScores: two ints then a listener, with the listener resolved
        /// without taking ownership of its reference.
        /// </summary>
        static void n_UpdateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateFriendsScores(p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Calls updateFriendsScores(int, int, RaveCompletionListener) on the wrapped object.
        /// </summary>
        public unsafe void UpdateFriendsScores(int p0, int p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
        {
            if (id_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
                id_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID(class_ref, "updateFriendsScores", "(IILco/valmelia/sdk/RaveCompletionListener;)V");
            // "(IILco/valmelia/sdk/RaveCompletionListener;)V" has three parameters, so three
            // slots: p0 at 0, p1 at 1, the listener at 2.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_, __args);
        }

        static Delegate cb_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        static Delegate GetUpdateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_ == null)
                cb_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, IntPtr>)n_UpdateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_);
            return cb_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_;
        }

        static void n_UpdateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.UpdateGlobalScores(p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Calls updateGlobalScores(int, int, RaveCompletionListener) with the same three-slot
        /// layout as UpdateFriendsScores: p0, p1, then the listener at index 2.
        /// </summary>
        public unsafe void UpdateGlobalScores(int p0, int p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
        {
            if (id_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
                id_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID(class_ref, "updateGlobalScores", "(IILco/valmelia/sdk/RaveCompletionListener;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_, __args);
        }

        static Delegate cb_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        static Delegate GetUpdateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_ == null)
                cb_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_UpdateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_);
            return cb_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Inbound updateMyFriendsScores: one int and a listener, dispatched to the managed
        /// UpdateMyFriendsScores.
        /// </summary>
        static void n_UpdateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyFriendsScores(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Calls updateMyFriendsScores(int, RaveCompletionListener); two slots, the int first and
        /// the listener second.
        /// </summary>
        public unsafe void UpdateMyFriendsScores(int p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
        {
            if (id_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
                id_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID(class_ref, "updateMyFriendsScores", "(ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_, __args);
        }

        static Delegate cb_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        static Delegate GetUpdateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ == null)
                cb_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_UpdateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_);
            return cb_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_;
        }

        static void n_UpdateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyFriendsScoresAdjacent(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Calls updateMyFriendsScoresAdjacent(int, RaveCompletionListener) with the same two-slot
        /// layout.
        /// </summary>
        public unsafe void UpdateMyFriendsScoresAdjacent(int p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
        {
            if (id_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
                id_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID(class_ref, "updateMyFriendsScoresAdjacent", "(ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_, __args);
        }

        static Delegate cb_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        static Delegate GetUpdateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_ == null)
                cb_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_UpdateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_);
            return cb_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_;
        }

        /// <summary>
        /// Inbound updateMyGlobalScores, mirroring the other callbacks that take one int and a
        /// listener.
        /// </summary>
        static void n_UpdateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyGlobalScores(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Calls updateMyGlobalScores(int, RaveCompletionListener) on the wrapped object.
        /// </summary>
        public unsafe void UpdateMyGlobalScores(int p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
        {
            if (id_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
                id_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID(class_ref, "updateMyGlobalScores", "(ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_, __args);
        }

        static Delegate cb_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
        static Delegate GetUpdateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_Handler()
        {
            if (cb_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ == null)
                cb_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_UpdateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_);
            return cb_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_;
        }

        static void n_UpdateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            CO.Valmelia.Sdk.Core.IRaveLeaderboard __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboard>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateMyGlobalScoresAdjacent(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_;
        /// <summary>
        /// Calls updateMyGlobalScoresAdjacent(int, RaveCompletionListener); like every void call
        /// here, it returns nothing to the managed caller.
        /// </summary>
        public unsafe void UpdateMyGlobalScoresAdjacent(int p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
        {
            if (id_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
                id_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID(class_ref, "updateMyGlobalScoresAdjacent", "(ILco/valmelia/sdk/RaveCompletionListener;)V");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_, __args);
        }

        /// <summary>
        /// Class reference for the RaveLeaderboard interface itself, looked up once when the type
        /// is initialized and shared by all instances; Validate tests handles against it, whereas
        /// class_ref holds each instance's concrete class.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("co/valmelia/sdk/core/RaveLeaderboard");
    }
}
