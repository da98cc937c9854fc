/*
 * Connects two Java completion callbacks of the app-data-keys manager to managed code. One
 * callback reports a list of keys and the other a single selected key, and each also carries an
 * exception argument. For each callback, an Invoker wraps a listener implemented in Java so that
 * managed code can call its onComplete, converting arguments to JNI references and releasing them
 * afterwards. Static n_ callbacks let Java call back into a managed listener. EventArgs classes
 * carry the two values to C# handlers. For the list callback, an Implementor serves as a listener
 * visible to Java and raises its Handler delegate with a stored sender.
 */
namespace CO.Valmelia.Sdk.Core
{
    [global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener", DoNotGenerateAcw=true)]
    internal partial class IRaveAppDataKeysManagerAppDataKeyListListenerInvoker : global::Java.Lang.Object, IRaveAppDataKeysManagerAppDataKeyListListener
    {
        /// <summary>
        /// Static reference to the listener interface's class; Validate uses it to check each
        /// handle before it is wrapped.
        /// </summary>
        static global::System.IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener");

        /// <summary>
        /// Returns the per-instance class_ref, the concrete Java class of the wrapped object,
        /// rather than the interface class.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IRaveAppDataKeysManagerAppDataKeyListListenerInvoker); }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class. It is created in the
        /// constructor and released in Dispose, and method ids are looked up against it.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Returns the existing managed wrapper for handle, or creates one; transfer decides who
        /// owns the reference.
        /// </summary>
        public static IRaveAppDataKeysManagerAppDataKeyListListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRaveAppDataKeysManagerAppDataKeyListListener> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
        /// InvalidCastException, naming its actual class, before any wrapper takes it.
        /// </summary>
        static global::System.IntPtr Validate (global::System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the class reference once and zeroes it, so a second Dispose skips the delete;
        /// base disposal then handles the object reference.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = global::System.IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRaveAppDataKeysManagerAppDataKeyListListenerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only for the current JNI
            // frame. It is promoted to a global reference for class_ref and then deleted straight
            // away.
            global::System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Static delegate that Java uses to reach a managed AppDataKeyListListener's OnComplete.
        /// </summary>
        static global::System.Delegate cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
        static global::System.Delegate GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler ()
        {
            if (cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == null)
                cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_);
            return cb_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_;
        }

        /// <summary>
        /// Entry point from Java for a managed listener. The Java list becomes an
        /// IList&lt;string&gt; view through JavaList, and the exception becomes a wrapper;
        /// DoNotTransfer is used for both, so Java keeps its references.
        /// </summary>
        static void n_OnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
        {
            IRaveAppDataKeysManagerAppDataKeyListListener __this = global::Java.Lang.Object.GetObject<IRaveAppDataKeysManagerAppDataKeyListListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            RaveException p1 = global::Java.Lang.Object.GetObject<RaveException> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnComplete (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// This id is an instance field rather than static because it is looked up against this
        /// object's own class_ref, and another implementing class may yield a different id.
        /// </summary>
        global::System.IntPtr id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_;

        public unsafe void OnComplete (System.Collections.Generic.IList<string> p0, CO.Valmelia.Sdk.RaveException p1)
        {
            if (id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ == global::System.IntPtr.Zero)
                id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V");
            // ToLocalJniHandle makes a local reference for the list; the finally block deletes it
            // even when the Java call throws.
            global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                // The exception argument is passed straight through as a JValue object reference.
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }

    /// <summary>
    /// Immutable pair of values from the list callback: P0 is the key list and P1 is the exception
    /// argument, both exactly as received.
    /// </summary>
    public class RaveAppDataKeysManagerAppDataKeyListEventArgs: global::System.EventArgs
    {
        global::System.Collections.Generic.IList<string> p0;
        RaveException p1;

        public RaveAppDataKeysManagerAppDataKeyListEventArgs (global::System.Collections.Generic.IList<string> p0, RaveException p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public global::System.Collections.Generic.IList<string> P0 { get { return p0; } }

        public RaveException P1 { get { return p1; } }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager.AppDataKeyListListener']"
    [global::Android.Runtime.Register ("mono/co/valmelia/sdk/core/RaveAppDataKeysManager_AppDataKeyListListenerImplementor")]
    internal sealed partial class IRaveAppDataKeysManagerAppDataKeyListListenerImplementor : global::Java.Lang.Object, IRaveAppDataKeysManagerAppDataKeyListListener
    {
        /// <summary>
        /// Object passed as the sender argument every time Handler is raised.
        /// </summary>
        object sender;

        /// <summary>
        /// Creates a Java object of the registered implementor class, with the local reference
        /// owned by this wrapper, then completes construction before storing sender.
        /// </summary>
        public IRaveAppDataKeysManagerAppDataKeyListListenerImplementor (object sender) :
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/core/RaveAppDataKeysManager_AppDataKeyListListenerImplementor", "()V"),
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

#pragma warning disable 0169
        /// <summary>
        /// Public multicast delegate: OnComplete raises it and __IsEmpty checks it, so handlers are
        /// added and removed directly on this field.
        /// </summary>
        public global::System.EventHandler<RaveAppDataKeysManagerAppDataKeyListEventArgs> Handler;
#pragma warning restore 0169

        public void OnComplete (global::System.Collections.Generic.IList<string> p0, RaveException p1)
        {
            // Copied to a local first, so a handler removed between the null check and the call
            // cannot turn the invocation into a null call.
            var __h = Handler;
            if (__h != null)
                __h (sender, new RaveAppDataKeysManagerAppDataKeyListEventArgs (p0, p1));
        }

        /// <summary>
        /// Returns true when Handler holds no delegates, for example after the last handler has
        /// been removed; value must not be null.
        /// </summary>
        internal static bool __IsEmpty (IRaveAppDataKeysManagerAppDataKeyListListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    [global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListener", DoNotGenerateAcw=true)]
    internal partial class IRaveAppDataKeysManagerAppDataKeyListenerInvoker : global::Java.Lang.Object, IRaveAppDataKeysManagerAppDataKeyListener
    {
        /// <summary>
        /// Interface class for the single-key listener, used by Validate below in the same way as
        /// in the list invoker.
        /// </summary>
        static global::System.IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListener");

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IRaveAppDataKeysManagerAppDataKeyListenerInvoker); }
        }

        /// <summary>
        /// Global reference to the wrapped object's concrete class; it is set in the constructor
        /// and released once in Dispose.
        /// </summary>
        global::System.IntPtr class_ref;

        public static IRaveAppDataKeysManagerAppDataKeyListener GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRaveAppDataKeysManagerAppDataKeyListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects a handle that is not an AppDataKeyListener, with an InvalidCastException naming
        /// its actual class, before the base constructor stores it.
        /// </summary>
        static global::System.IntPtr Validate (global::System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = global::System.IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the object's class to a global reference for class_ref and frees the temporary
        /// local reference straight away.
        /// </summary>
        public IRaveAppDataKeysManagerAppDataKeyListenerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            global::System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (this.Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        static global::System.Delegate cb_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
        static global::System.Delegate GetOnComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_Handler ()
        {
            if (cb_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_ == null)
                cb_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_OnComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_);
            return cb_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_;
        }

        /// <summary>
        /// Entry point from Java for a managed single-key listener: it converts the Java string
        /// with GetString and wraps the exception, both without taking ownership.
        /// </summary>
        static void n_OnComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
        {
            IRaveAppDataKeysManagerAppDataKeyListener __this = global::Java.Lang.Object.GetObject<IRaveAppDataKeysManagerAppDataKeyListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            RaveException p1 = global::Java.Lang.Object.GetObject<RaveException> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.OnComplete (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Instance-level id looked up against this object's class_ref on the first OnComplete
        /// call.
        /// </summary>
        global::System.IntPtr id_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_;

        public unsafe void OnComplete (string selectedKey, RaveException exception)
        {
            if (id_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_ == global::System.IntPtr.Zero)
                id_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/lang/String;Lco/valmelia/sdk/RaveException;)V");
            // NewString makes a local Java string for selectedKey; the finally block deletes it
            // after the call, whether the call returns or throws.
            global::System.IntPtr native_selectedKey = global::Android.Runtime.JNIEnv.NewString (selectedKey);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_, new global::Android.Runtime.JValue (native_selectedKey), new global::Android.Runtime.JValue (exception));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectedKey);
            }
        }
    }

    /// <summary>
    /// Carries the single-key result: P0 is the selected key string and P1 is the exception
    /// argument, stored as given.
    /// </summary>
    public class RaveAppDataKeysManagerAppDataKeyEventArgs: global::System.EventArgs
    {
        string p0;
        RaveException p1;

        public RaveAppDataKeysManagerAppDataKeyEventArgs (string p0, RaveException p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public string P0 { get { return p0; } }

        public RaveException P1 { get { return p1; } }
    }
}
