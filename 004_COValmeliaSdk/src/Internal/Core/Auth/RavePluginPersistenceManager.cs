/*
 * Lets C# code drive a Java persistence class. It covers a token cache, typed values read and
 * written under two string keys, several clear operations and a backup held as a map of string
 * maps. Each public member turns its managed arguments into JNI values, calls the matching Java
 * method on the wrapped instance, converts any result back and releases the temporary references
 * it made. Method IDs are looked up on first use and kept in static fields shared by all
 * instances, resolved against the class reference that class_ref finds once. Each Java method also
 * has a static n_ callback and a Get…Handler factory, named in its Register attribute, through
 * which Java reaches a C# subclass that overrides that method.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core.Auth
{
    // Metadata.xml XPath class reference: path="/api/package[@name='']/class[@name='RavePluginPersistenceManager']"
    [global::Android.Runtime.Register ("co/valmelia/sdk/internal/core/auth/RavePluginPersistenceManager", DoNotGenerateAcw=true)]
    public partial class RavePluginPersistenceManager : global::Java.Lang.Object {
        // Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='RavePluginPersistenceManager']/method[@name='getTokenGroupsBackup' and count(parameter)=0]"
        public virtual global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>> TokenGroupsBackup {
            // The third Register argument names the handler factory below; the signature
            // ()Ljava/util/Map; means no parameters and a java.util.Map result, which the getter
            // reads as string keys mapping to inner string-to-string dictionaries.
            [Register ("getTokenGroupsBackup", "()Ljava/util/Map;", "GetGetTokenGroupsBackupHandler")]
            get {
                // A zero ID means the lookup has not happened yet, so the first read on any
                // instance resolves getTokenGroupsBackup against class_ref and every later read,
                // on any instance, reuses the stored ID.
                if (id_getTokenGroupsBackup == IntPtr.Zero)
                    id_getTokenGroupsBackup = JNIEnv.GetMethodID (class_ref, "getTokenGroupsBackup", "()Ljava/util/Map;");
                // The finally block is empty because this getter creates no argument references
                // that would need releasing after the call.
                try {

                    // When the runtime type is exactly this class, a normal virtual Java call is
                    // used. When a C# subclass is running, the call is made nonvirtual against
                    // ThresholdClass so that it reaches the Java implementation directly instead
                    // of being dispatched back into the subclass override; the result's local
                    // reference is handed to FromJniHandle with TransferLocalRef so the wrapper
                    // takes ownership of it.
                    if (GetType () == ThresholdType)
                        return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTokenGroupsBackup), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTokenGroupsBackup", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        /// <summary>
        /// Holds the delegate Java invokes for getTokenGroupsBackup; keeping it in a static field
        /// means it is built once and the same instance stays reachable for as long as the class is
        /// loaded.
        /// </summary>
        private static Delegate cb_getTokenGroupsBackup;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the getter, so the runtime calls it when it needs the
        /// native callback for getTokenGroupsBackup; it returns the cached delegate, creating it on
        /// the first request.
        /// </summary>
        private static Delegate GetGetTokenGroupsBackupHandler ()
        {
            // The delegate type Func<IntPtr, IntPtr, IntPtr> lists the JNI environment, the Java
            // this reference and then the returned Map reference, matching the ()Ljava/util/Map;
            // signature.
            if (cb_getTokenGroupsBackup == null)
                cb_getTokenGroupsBackup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTokenGroupsBackup);
            return cb_getTokenGroupsBackup;
        }

        /// <summary>
        /// Entry point for Java calling getTokenGroupsBackup on an object whose type is a C#
        /// subclass: it finds the managed peer, reads TokenGroupsBackup through normal C# dispatch
        /// so any override runs, and returns the dictionary as a JNI reference.
        /// </summary>
        private static IntPtr n_GetTokenGroupsBackup (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the calling Java frame; the
            // managed wrapper must not release it.
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle produces a local reference that becomes the JNI return value, so
            // ownership passes back to the Java caller instead of being deleted here.
            return global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (__this.TokenGroupsBackup);
        }
#pragma warning restore 0169
        /// <summary>
        /// Cached callback delegate for cacheToken, whose suffix records its three java.lang.String
        /// parameters so it stays distinct from other methods in the same static namespace.
        /// </summary>
        static Delegate cb_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cacheToken callback delegate, building it on the first request and reusing
        /// it afterwards.
        /// </summary>
        static Delegate GetCacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> holds five pointers: environment,
            // this, and one reference for each of p0, p1 and p2, with no return value because the
            // Java signature ends in V.
            if (cb_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java reaches here when cacheToken is invoked on an object backed by a C# subclass; the
        /// three string references are read into managed strings and passed on to CacheToken.
        /// </summary>
        static void n_CacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each string is read with DoNotTransfer because the argument references belong to the
            // Java caller, which releases them when the native call returns.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual C# method, so a subclass override of CacheToken is the
            // code that actually runs.
            __this.CacheToken (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V: three strings in,
        /// void out, tying this method to cacheToken and its handler factory.
        /// </summary>
        [Register ("cacheToken", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetCacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void CacheToken (string p0, string p1, string p2)
        {
            // The method ID is resolved on first use and stored in the static field declared near
            // the end of the class.
            if (id_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cacheToken", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // Each managed string becomes a new Java string local reference, and all three must be
            // created before the call because JValue only carries the reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // Passes the three references in declaration order; swapping the JValue arguments
                // would swap the values Java receives for p0, p1 and p2.
                JNIEnv.CallVoidMethod (Handle, id_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
            } finally {
                // The finally block deletes every local reference even if the Java call throws, so
                // repeated calls from one native frame do not build up references that would
                // otherwise last until the frame ends.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }
        /// <summary>
        /// Callback delegate for clear, which takes no arguments besides the environment and this.
        /// </summary>
        static Delegate cb_clear;
#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate registered for clear, creating it once and reusing it on every
        /// later request.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            // Action<IntPtr, IntPtr> carries only the environment and the Java this, matching the
            // ()V signature with no parameters and no result.
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        /// <summary>
        /// Forwards a Java call to clear into the managed Clear, so a C# override receives it.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='RavePluginPersistenceManager']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual void Clear ()
        {
            // Resolves the clear method ID once against class_ref; the nonvirtual branch below
            // instead looks up its ID on every call.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            try {
                // Same dispatch choice as the getter: a plain instance uses a virtual Java call,
                // while a subclass instance calls the Java clear nonvirtually so base.Clear() from
                // an override does not come back into that override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_clear);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for clearAllPluginData, built and cached like the others.
        /// </summary>
        static Delegate cb_clearAllPluginData;
#pragma warning disable 0169
        /// <summary>
        /// Provides the clearAllPluginData callback named in the Register attribute, creating it
        /// only when the cached field is still null.
        /// </summary>
        static Delegate GetClearAllPluginDataHandler ()
        {
            if (cb_clearAllPluginData == null)
                cb_clearAllPluginData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAllPluginData);
            return cb_clearAllPluginData;
        }

        /// <summary>
        /// Receives Java calls to clearAllPluginData and passes them on to the managed
        /// ClearAllPluginData.
        /// </summary>
        static void n_ClearAllPluginData (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearAllPluginData ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='RavePluginPersistenceManager']/method[@name='clearAllPluginData' and count(parameter)=0]"
        [Register ("clearAllPluginData", "()V", "GetClearAllPluginDataHandler")]
        public virtual void ClearAllPluginData ()
        {
            // First use stores the clearAllPluginData method ID for all later calls from any
            // instance.
            if (id_clearAllPluginData == IntPtr.Zero)
                id_clearAllPluginData = JNIEnv.GetMethodID (class_ref, "clearAllPluginData", "()V");
            try {
                // Chooses between virtual and nonvirtual Java dispatch by comparing the runtime
                // type with ThresholdType, as in Clear.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_clearAllPluginData);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAllPluginData", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for clearExcept, which takes a single string parameter.
        /// </summary>
        static Delegate cb_clearExcept_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the clearExcept callback, building it on first use.
        /// </summary>
        static Delegate GetClearExcept_Ljava_lang_String_Handler ()
        {
            // Action<IntPtr, IntPtr, IntPtr> holds the environment, this and the single string
            // reference for p0.
            if (cb_clearExcept_Ljava_lang_String_ == null)
                cb_clearExcept_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearExcept_Ljava_lang_String_);
            return cb_clearExcept_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges a Java call to clearExcept into the managed ClearExcept, reading p0 without
        /// taking ownership of its reference.
        /// </summary>
        static void n_ClearExcept_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ClearExcept (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;)V: one string argument and no result.
        /// </summary>
        [Register ("clearExcept", "(Ljava/lang/String;)V", "GetClearExcept_Ljava_lang_String_Handler")]
        public virtual unsafe void ClearExcept (string p0)
        {
            if (id_clearExcept_Ljava_lang_String_ == IntPtr.Zero)
                id_clearExcept_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearExcept", "(Ljava/lang/String;)V");
            // p0 becomes a Java string local reference that the finally block releases after the
            // call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_clearExcept_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                // Releases the only reference this method created; the method ID is static and is
                // kept.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Callback delegate for clearPluginData, keyed by its one-string signature.
        /// </summary>
        static Delegate cb_clearPluginData_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Hands out the clearPluginData callback, creating it when the cached field is still null.
        /// </summary>
        static Delegate GetClearPluginData_Ljava_lang_String_Handler ()
        {
            if (cb_clearPluginData_Ljava_lang_String_ == null)
                cb_clearPluginData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearPluginData_Ljava_lang_String_);
            return cb_clearPluginData_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument and calls the managed ClearPluginData, which a
        /// subclass may override.
        /// </summary>
        static void n_ClearPluginData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ClearPluginData (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;)V; it has the same shape as clearExcept but a different
        /// Java method name, which is why each keeps its own ID and callback fields.
        /// </summary>
        [Register ("clearPluginData", "(Ljava/lang/String;)V", "GetClearPluginData_Ljava_lang_String_Handler")]
        public virtual unsafe void ClearPluginData (string p0)
        {
            if (id_clearPluginData_Ljava_lang_String_ == IntPtr.Zero)
                id_clearPluginData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearPluginData", "(Ljava/lang/String;)V");
            // The string reference is created just before the try so that the finally block always
            // has a reference to delete.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_clearPluginData_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Callback delegate for containsPluginData, which takes two strings and returns a boolean.
        /// </summary>
        static Delegate cb_containsPluginData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetContainsPluginData_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // In Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> the last type argument is the return
            // value, so the list reads environment, this, p0, p1 and then the boolean result.
            if (cb_containsPluginData_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_containsPluginData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ContainsPluginData_Ljava_lang_String_Ljava_lang_String_);
            return cb_containsPluginData_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Lets Java ask a C# subclass for containsPluginData; the managed answer is returned
        /// directly as the JNI boolean.
        /// </summary>
        static bool n_ContainsPluginData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // The virtual call lets an override decide the result; no reference conversion is
            // needed because a bool maps straight onto the Java boolean.
            bool __ret = __this.ContainsPluginData (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;)Z, where the trailing Z is the Java
        /// boolean return.
        /// </summary>
        [Register ("containsPluginData", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetContainsPluginData_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool ContainsPluginData (string p0, string p1)
        {
            if (id_containsPluginData_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_containsPluginData_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsPluginData", "(Ljava/lang/String;Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // The boolean is read inside try and returned, and the finally block still runs
                // afterwards to free both string references.
                return JNIEnv.CallBooleanMethod (Handle, id_containsPluginData_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for getCachedToken: two strings in, one string out.
        /// </summary>
        static Delegate cb_getCachedToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetCachedToken_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> ends in IntPtr because a Java string
            // result travels as a reference, not as a value.
            if (cb_getCachedToken_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getCachedToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCachedToken_Ljava_lang_String_Ljava_lang_String_);
            return cb_getCachedToken_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles Java calls to getCachedToken on a subclass instance, turning the managed string
        /// result into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetCachedToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // NewString creates the local reference that is returned to Java, which then owns it,
            // so it is not deleted here.
            IntPtr __ret = JNIEnv.NewString (__this.GetCachedToken (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;: two string keys and
        /// a string result.
        /// </summary>
        [Register ("getCachedToken", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetCachedToken_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string GetCachedToken (string p0, string p1)
        {
            if (id_getCachedToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getCachedToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCachedToken", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // The returned Java string is read with TransferLocalRef, so GetString takes over
                // that local reference and releases it once the managed string has been built.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCachedToken_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the boolean getter; the suffix ending in Z separates it from the
        /// float, int, long and string variants.
        /// </summary>
        static Delegate cb_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetGetPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_ZHandler ()
        {
            // For example, Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool> traces as environment,
            // this, p0, p1, the boolean p2 and finally the boolean result.
            if (cb_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_GetPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z);
            return cb_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// p2 comes in already as a bool, so only the two string references need converting before
        /// the managed GetPluginDataBoolean is called.
        /// </summary>
        static bool n_GetPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.GetPluginDataBoolean (p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;Z)Z: two strings and a boolean in,
        /// boolean out; the matching savePluginData overload takes the same first three parameters.
        /// </summary>
        [Register ("getPluginDataBoolean", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "GetGetPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual unsafe bool GetPluginDataBoolean (string p0, string p1, bool p2)
        {
            if (id_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getPluginDataBoolean", "(Ljava/lang/String;Ljava/lang/String;Z)Z");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // The boolean p2 is wrapped in a JValue directly, with no reference created, so
                // only the two strings appear in the finally block.
                return JNIEnv.CallBooleanMethod (Handle, id_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the float getter, marked F after its two string parameters.
        /// </summary>
        static Delegate cb_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F;
#pragma warning disable 0169
        static Delegate GetGetPluginDataFloat_Ljava_lang_String_Ljava_lang_String_FHandler ()
        {
            // Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float>: environment, this, p0, p1, the
            // float p2 and the float result.
            if (cb_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F == null)
                cb_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float>) n_GetPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F);
            return cb_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F;
        }

        /// <summary>
        /// Java calls this for getPluginDataFloat on a subclass instance; the float passes both
        /// ways without conversion.
        /// </summary>
        static float n_GetPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            float __ret = __this.GetPluginDataFloat (p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;F)F, where F is the JNI code for a Java
        /// float.
        /// </summary>
        [Register ("getPluginDataFloat", "(Ljava/lang/String;Ljava/lang/String;F)F", "GetGetPluginDataFloat_Ljava_lang_String_Ljava_lang_String_FHandler")]
        public virtual unsafe float GetPluginDataFloat (string p0, string p1, float p2)
        {
            if (id_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F == IntPtr.Zero)
                id_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "getPluginDataFloat", "(Ljava/lang/String;Ljava/lang/String;F)F");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // CallFloatMethod is chosen to match the F return type; a mismatched Call…Method
                // would read the result with the wrong type.
                return JNIEnv.CallFloatMethod (Handle, id_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the int getter, whose signature letter is I.
        /// </summary>
        static Delegate cb_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetGetPluginDataInt_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            // The delegate type ends in int, int: the int p2 argument and then the int result.
            if (cb_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_GetPluginDataInt_Ljava_lang_String_Ljava_lang_String_I);
            return cb_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Bridges Java's getPluginDataInt into the managed GetPluginDataInt, passing the int p2
        /// through unchanged.
        /// </summary>
        static int n_GetPluginDataInt_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetPluginDataInt (p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;I)I: two strings and an int in, an int
        /// out.
        /// </summary>
        [Register ("getPluginDataInt", "(Ljava/lang/String;Ljava/lang/String;I)I", "GetGetPluginDataInt_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public virtual unsafe int GetPluginDataInt (string p0, string p1, int p2)
        {
            if (id_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                id_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getPluginDataInt", "(Ljava/lang/String;Ljava/lang/String;I)I");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // A C# int and a Java int are both 32 bits, so p2 and the result need no
                // conversion.
                return JNIEnv.CallIntMethod (Handle, id_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the long getter; J is the JNI code for a Java long.
        /// </summary>
        static Delegate cb_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
        static Delegate GetGetPluginDataLong_Ljava_lang_String_Ljava_lang_String_JHandler ()
        {
            // The delegate pairs long p2 with a long result, following environment, this, p0 and
            // p1.
            if (cb_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J == null)
                cb_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, long>) n_GetPluginDataLong_Ljava_lang_String_Ljava_lang_String_J);
            return cb_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J;
        }

        /// <summary>
        /// Handles Java calls to getPluginDataLong on a subclass, forwarding the two converted
        /// strings and the long.
        /// </summary>
        static long n_GetPluginDataLong_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            long __ret = __this.GetPluginDataLong (p0, p1, p2);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;J)J, where J stands for a 64-bit Java
        /// long, matching C# long.
        /// </summary>
        [Register ("getPluginDataLong", "(Ljava/lang/String;Ljava/lang/String;J)J", "GetGetPluginDataLong_Ljava_lang_String_Ljava_lang_String_JHandler")]
        public virtual unsafe long GetPluginDataLong (string p0, string p1, long p2)
        {
            if (id_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
                id_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "getPluginDataLong", "(Ljava/lang/String;Ljava/lang/String;J)J");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // CallLongMethod matches the J return code; both string references are released in
                // the finally block once the long has been read.
                return JNIEnv.CallLongMethod (Handle, id_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the string getter; its three-string signature makes its name the
        /// longest of the getter group.
        /// </summary>
        static Delegate cb_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // All five pointers after the environment and this are references: p0, p1, p2 and the
            // returned string.
            if (cb_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java reaches this for getPluginDataString; every argument and the result cross as string
        /// references.
        /// </summary>
        static IntPtr n_GetPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a fresh Java string whose local reference is returned to
            // the caller without being deleted.
            IntPtr __ret = JNIEnv.NewString (__this.GetPluginDataString (p0, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature with three string parameters and a string result.
        /// </summary>
        [Register ("getPluginDataString", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string GetPluginDataString (string p0, string p1, string p2)
        {
            if (id_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPluginDataString", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // Three local references are created here, one per argument, and all three are deleted
            // in the finally block.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // The result reference is consumed by GetString with TransferLocalRef, so it needs
                // no separate deletion; the argument references are handled in finally.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }
        /// <summary>
        /// Callback delegate for loadCachedTokens, which takes no arguments.
        /// </summary>
        static Delegate cb_loadCachedTokens;
#pragma warning disable 0169
        static Delegate GetLoadCachedTokensHandler ()
        {
            // Action<IntPtr, IntPtr> again, since loadCachedTokens has only the implicit
            // environment and this.
            if (cb_loadCachedTokens == null)
                cb_loadCachedTokens = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadCachedTokens);
            return cb_loadCachedTokens;
        }

        /// <summary>
        /// Lets Java call loadCachedTokens on a subclass instance; the call reaches the protected
        /// managed method because this callback sits inside the class.
        /// </summary>
        static void n_LoadCachedTokens (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadCachedTokens ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='RavePluginPersistenceManager']/method[@name='loadCachedTokens' and count(parameter)=0]"
        [Register ("loadCachedTokens", "()V", "GetLoadCachedTokensHandler")]
        protected virtual void LoadCachedTokens ()
        {
            // LoadCachedTokens is protected, so from C# only this class and its subclasses can
            // call it, while Java can still reach overrides through the callback above.
            if (id_loadCachedTokens == IntPtr.Zero)
                id_loadCachedTokens = JNIEnv.GetMethodID (class_ref, "loadCachedTokens", "()V");
            try {
                // Uses the same ThresholdType test as Clear, so a subclass calling the base
                // implementation ends up in the Java method, not in its own override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_loadCachedTokens);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadCachedTokens", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for migrateFromV2, which takes two strings and returns nothing.
        /// </summary>
        static Delegate cb_migrateFromV2_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetMigrateFromV2_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // Action<IntPtr, IntPtr, IntPtr, IntPtr>: environment, this, p0 and p1, with no result
            // slot.
            if (cb_migrateFromV2_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_migrateFromV2_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MigrateFromV2_Ljava_lang_String_Ljava_lang_String_);
            return cb_migrateFromV2_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls into the managed MigrateFromV2 through this method when the instance is
        /// backed by a C# subclass.
        /// </summary>
        static void n_MigrateFromV2_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.MigrateFromV2 (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;)V: two strings and no result.
        /// </summary>
        [Register ("migrateFromV2", "(Ljava/lang/String;Ljava/lang/String;)V", "GetMigrateFromV2_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void MigrateFromV2 (string p0, string p1)
        {
            if (id_migrateFromV2_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_migrateFromV2_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "migrateFromV2", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Both string references are passed in order and then released in the finally
                // block, whether or not the Java call throws.
                JNIEnv.CallVoidMethod (Handle, id_migrateFromV2_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for removePluginData, sharing its two-string, void shape with
        /// migrateFromV2 but not its method name.
        /// </summary>
        static Delegate cb_removePluginData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetRemovePluginData_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // Creates the removePluginData callback on first request; later requests return the
            // same delegate.
            if (cb_removePluginData_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_removePluginData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemovePluginData_Ljava_lang_String_Ljava_lang_String_);
            return cb_removePluginData_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java string arguments without taking ownership and forwards them to
        /// RemovePluginData.
        /// </summary>
        static void n_RemovePluginData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.RemovePluginData (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;)V, the same key pair the getters and
        /// savePluginData overloads use.
        /// </summary>
        [Register ("removePluginData", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemovePluginData_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void RemovePluginData (string p0, string p1)
        {
            if (id_removePluginData_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_removePluginData_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removePluginData", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Calls removePluginData with p0 and p1; the finally block then deletes both local
                // references.
                JNIEnv.CallVoidMethod (Handle, id_removePluginData_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for restoreTokenGroupsFromBackup, which takes one java.util.Map.
        /// </summary>
        static Delegate cb_restoreTokenGroupsFromBackup_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetRestoreTokenGroupsFromBackup_Ljava_util_Map_Handler ()
        {
            // Action<IntPtr, IntPtr, IntPtr>: environment, this and the reference to the incoming
            // map.
            if (cb_restoreTokenGroupsFromBackup_Ljava_util_Map_ == null)
                cb_restoreTokenGroupsFromBackup_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreTokenGroupsFromBackup_Ljava_util_Map_);
            return cb_restoreTokenGroupsFromBackup_Ljava_util_Map_;
        }

        /// <summary>
        /// Receives the backup map from Java and hands it to the managed
        /// RestoreTokenGroupsFromBackup as a nested dictionary.
        /// </summary>
        static void n_RestoreTokenGroupsFromBackup_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle with DoNotTransfer wraps the caller's map reference without owning it,
            // since the Java caller releases it.
            global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>> p0 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RestoreTokenGroupsFromBackup (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/util/Map;)V: the same map shape that the TokenGroupsBackup getter
        /// returns, so a value read from that getter can be passed back here.
        /// </summary>
        [Register ("restoreTokenGroupsFromBackup", "(Ljava/util/Map;)V", "GetRestoreTokenGroupsFromBackup_Ljava_util_Map_Handler")]
        public virtual unsafe void RestoreTokenGroupsFromBackup (global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IDictionary<string, string>> p0)
        {
            if (id_restoreTokenGroupsFromBackup_Ljava_util_Map_ == IntPtr.Zero)
                id_restoreTokenGroupsFromBackup_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "restoreTokenGroupsFromBackup", "(Ljava/util/Map;)V");
            // ToLocalJniHandle turns the managed dictionary into a Java map local reference, which
            // is released in the finally block after the call.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IDictionary<string, string>>.ToLocalJniHandle (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_restoreTokenGroupsFromBackup_Ljava_util_Map_, new JValue (native_p0));
            } finally {
                // Releases the map reference whether or not restoreTokenGroupsFromBackup throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        /// <summary>
        /// Callback delegate for the boolean savePluginData overload; each overload's suffix (Z, F,
        /// I, string, J) keeps their fields apart.
        /// </summary>
        static Delegate cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
        static Delegate GetSavePluginData_Ljava_lang_String_Ljava_lang_String_ZHandler ()
        {
            // Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>: environment, this, p0, p1 and the
            // boolean value, with no result.
            if (cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SavePluginData_Ljava_lang_String_Ljava_lang_String_Z);
            return cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Java calls this for savePluginData(String, String, boolean); the bool p2 passes through
        /// and C# overload resolution picks the bool SavePluginData.
        /// </summary>
        static void n_SavePluginData_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SavePluginData (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// One of five C# overloads that all map to the Java name savePluginData; the JNI signature
        /// is what selects which Java overload is called, here the boolean one.
        /// </summary>
        [Register ("savePluginData", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetSavePluginData_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SavePluginData (string p0, string p1, bool p2)
        {
            if (id_savePluginData_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_savePluginData_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "savePluginData", "(Ljava/lang/String;Ljava/lang/String;Z)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // The method ID stored for the Z signature points at the boolean overload, so p2
                // is delivered as a Java boolean.
                JNIEnv.CallVoidMethod (Handle, id_savePluginData_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the float savePluginData overload.
        /// </summary>
        static Delegate cb_savePluginData_Ljava_lang_String_Ljava_lang_String_F;
#pragma warning disable 0169
        static Delegate GetSavePluginData_Ljava_lang_String_Ljava_lang_String_FHandler ()
        {
            // The delegate ends with float: environment, this, p0, p1 and the float value.
            if (cb_savePluginData_Ljava_lang_String_Ljava_lang_String_F == null)
                cb_savePluginData_Ljava_lang_String_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_SavePluginData_Ljava_lang_String_Ljava_lang_String_F);
            return cb_savePluginData_Ljava_lang_String_Ljava_lang_String_F;
        }

        /// <summary>
        /// Forwards Java's float savePluginData call; C# overload resolution picks the float
        /// SavePluginData because p2 is a float.
        /// </summary>
        static void n_SavePluginData_Ljava_lang_String_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SavePluginData (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;F)V selects the float overload of the
        /// Java method.
        /// </summary>
        [Register ("savePluginData", "(Ljava/lang/String;Ljava/lang/String;F)V", "GetSavePluginData_Ljava_lang_String_Ljava_lang_String_FHandler")]
        public virtual unsafe void SavePluginData (string p0, string p1, float p2)
        {
            if (id_savePluginData_Ljava_lang_String_Ljava_lang_String_F == IntPtr.Zero)
                id_savePluginData_Ljava_lang_String_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "savePluginData", "(Ljava/lang/String;Ljava/lang/String;F)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // p2 travels as a float JValue; only the two string references need releasing
                // afterwards.
                JNIEnv.CallVoidMethod (Handle, id_savePluginData_Ljava_lang_String_Ljava_lang_String_F, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the int savePluginData overload.
        /// </summary>
        static Delegate cb_savePluginData_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetSavePluginData_Ljava_lang_String_Ljava_lang_String_IHandler ()
        {
            // Action with a trailing int: environment, this, p0, p1 and the int value.
            if (cb_savePluginData_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_savePluginData_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SavePluginData_Ljava_lang_String_Ljava_lang_String_I);
            return cb_savePluginData_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Java's int savePluginData arrives here, and the int argument selects the int C#
        /// overload.
        /// </summary>
        static void n_SavePluginData_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SavePluginData (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;I)V: the int overload of savePluginData.
        /// </summary>
        [Register ("savePluginData", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetSavePluginData_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public virtual unsafe void SavePluginData (string p0, string p1, int p2)
        {
            if (id_savePluginData_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
                id_savePluginData_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "savePluginData", "(Ljava/lang/String;Ljava/lang/String;I)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Passes p2 as an int JValue after the two string references; the finally block
                // frees the strings.
                JNIEnv.CallVoidMethod (Handle, id_savePluginData_Ljava_lang_String_Ljava_lang_String_I, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for the string savePluginData overload.
        /// </summary>
        static Delegate cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSavePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            // Every pointer after the environment and this is a string reference here: p0, p1 and
            // p2.
            if (cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SavePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// All three Java string arguments are read without transfer, and the resulting string p2
        /// selects the string C# overload.
        /// </summary>
        static void n_SavePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.SavePluginData (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature with three strings and void: the string-valued savePluginData overload.
        /// </summary>
        [Register ("savePluginData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSavePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SavePluginData (string p0, string p1, string p2)
        {
            if (id_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "savePluginData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // Unlike the other savePluginData overloads, p2 is a string here, so it needs its own
            // local reference and its own deletion in finally.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JNIEnv.CallVoidMethod (Handle, id_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }
        /// <summary>
        /// Callback delegate for the long savePluginData overload.
        /// </summary>
        static Delegate cb_savePluginData_Ljava_lang_String_Ljava_lang_String_J;
#pragma warning disable 0169
        static Delegate GetSavePluginData_Ljava_lang_String_Ljava_lang_String_JHandler ()
        {
            // The delegate ends with long: environment, this, p0, p1 and the 64-bit value.
            if (cb_savePluginData_Ljava_lang_String_Ljava_lang_String_J == null)
                cb_savePluginData_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_SavePluginData_Ljava_lang_String_Ljava_lang_String_J);
            return cb_savePluginData_Ljava_lang_String_Ljava_lang_String_J;
        }

        /// <summary>
        /// Forwards Java's long savePluginData call; the long p2 selects the long C# overload.
        /// </summary>
        static void n_SavePluginData_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SavePluginData (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Ljava/lang/String;Ljava/lang/String;J)V picks the long overload, matching the
        /// J-coded getter above.
        /// </summary>
        [Register ("savePluginData", "(Ljava/lang/String;Ljava/lang/String;J)V", "GetSavePluginData_Ljava_lang_String_Ljava_lang_String_JHandler")]
        public virtual unsafe void SavePluginData (string p0, string p1, long p2)
        {
            if (id_savePluginData_Ljava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
                id_savePluginData_Ljava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "savePluginData", "(Ljava/lang/String;Ljava/lang/String;J)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // The long p2 goes in a JValue directly; the two string references are deleted
                // afterwards.
                JNIEnv.CallVoidMethod (Handle, id_savePluginData_Ljava_lang_String_Ljava_lang_String_J, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
        /// <summary>
        /// Callback delegate for setContext, whose single parameter is an android.content.Context.
        /// </summary>
        static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetSetContext_Landroid_content_Context_Handler ()
        {
            // Action<IntPtr, IntPtr, IntPtr>: environment, this and the Context reference.
            if (cb_setContext_Landroid_content_Context_ == null)
                cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
            return cb_setContext_Landroid_content_Context_;
        }

        /// <summary>
        /// Handles Java calls to setContext on a subclass instance by wrapping the Context argument
        /// and forwarding it.
        /// </summary>
        static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.Auth.RavePluginPersistenceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject with DoNotTransfer returns a managed Context wrapper for the Java
            // reference without taking ownership of that reference.
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetContext (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Signature (Landroid/content/Context;)V: one Context argument and no result.
        /// </summary>
        [Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
        public virtual unsafe void SetContext (global::Android.Content.Context p0)
        {
            if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
                id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
            // JValue takes the Context wrapper's existing handle, so no new local reference is
            // created and no finally block is needed.
            JNIEnv.CallVoidMethod (Handle, id_setContext_Landroid_content_Context_, new JValue (p0));
        }
        /// <summary>
        /// Static method ID cache for the getter; it starts at zero and is filled on first use, and
        /// like every ID field below it is shared by all instances because IDs belong to the Java
        /// class, not to an object.
        /// </summary>
        static IntPtr id_getTokenGroupsBackup;
        static IntPtr id_cacheToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_clear;
        static IntPtr id_clearAllPluginData;
        static IntPtr id_clearExcept_Ljava_lang_String_;
        static IntPtr id_clearPluginData_Ljava_lang_String_;
        static IntPtr id_containsPluginData_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_getCachedToken_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_getPluginDataBoolean_Ljava_lang_String_Ljava_lang_String_Z;
        static IntPtr id_getPluginDataFloat_Ljava_lang_String_Ljava_lang_String_F;
        static IntPtr id_getPluginDataInt_Ljava_lang_String_Ljava_lang_String_I;
        static IntPtr id_getPluginDataLong_Ljava_lang_String_Ljava_lang_String_J;
        static IntPtr id_getPluginDataString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_loadCachedTokens;
        static IntPtr id_migrateFromV2_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_removePluginData_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_restoreTokenGroupsFromBackup_Ljava_util_Map_;
        static IntPtr id_savePluginData_Ljava_lang_String_Ljava_lang_String_Z;
        static IntPtr id_savePluginData_Ljava_lang_String_Ljava_lang_String_F;
        static IntPtr id_savePluginData_Ljava_lang_String_Ljava_lang_String_I;
        static IntPtr id_savePluginData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_savePluginData_Ljava_lang_String_Ljava_lang_String_J;
        static IntPtr id_setContext_Landroid_content_Context_;
        /// <summary>
        /// Filled by JNIEnv.FindClass through the ref parameter, so the class lookup runs once and
        /// later reads of class_ref return the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Supplies the Java class every cached method ID is resolved against; internal so other
        /// binding code in the assembly can use the same handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // The slash-separated name is the JNI form of the Java class name; it has to match
                // the name in the Register attribute on the class.
                return JNIEnv.FindClass ("co/valmelia/sdk/internal/core/auth/RavePluginPersistenceManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the base class which Java class holds the implementations that the nonvirtual
        /// calls in the getter, Clear, ClearAllPluginData and LoadCachedTokens target.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in those same members: equal means a plain wrapper that can use
        /// virtual calls, different means a C# subclass that needs nonvirtual ones.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (RavePluginPersistenceManager); }
        }

        /// <summary>
        /// Wraps an existing Java reference, with transfer saying whether the wrapper takes
        /// ownership of it; Java.Lang.Object.GetObject in the callbacks depends on a constructor of
        /// this shape to create the managed peer for a Java this.
        /// </summary>
        protected RavePluginPersistenceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Landroid_content_Context_;
    }
}
