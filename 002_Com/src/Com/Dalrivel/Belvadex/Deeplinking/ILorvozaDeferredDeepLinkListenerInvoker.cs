/*
 * Connects a Java listener interface, whose callback takes two strings, an int and a long, with
 * .NET in both directions. The invoker wraps a Java object that implements the interface and
 * forwards DidReceiveDeferredDeepLink to it through JNI. Its static n_ callback goes the other
 * way, turning a Java call into a call on the .NET interface. The implementor is a Java-registered
 * object that packs incoming calls into LorvozaDeferredDeepLinkEventArgs and raises its Handler
 * with a stored sender, so .NET code can subscribe as to an event.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Deeplinking
{
    /// <summary>Provides data for the event.</summary>
    public class LorvozaDeferredDeepLinkEventArgs : System.EventArgs
    {
        /// <summary>
        /// Holds the callback arguments in the Java parameter order, exposed read-only through P0
        /// to P3.
        /// </summary>
        private  string p0;
        private  string p1;
        private  int p2;
        private  long p3;
        /// <summary>Initializes a new instance of the LorvozaDeferredDeepLinkEventArgs class.</summary>
        public LorvozaDeferredDeepLinkEventArgs(string p0, string p1, int p2, long p3)
        {
            // Values are stored as given, with no checks, so null strings pass through.
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
        }

        /// <summary>Gets the first parameter of the method that raised the event.</summary>
        public string P0 { get { return this.p0; } }

        /// <summary>Gets the second parameter of the method that raised the event.</summary>
        public string P1 { get { return this.p1; } }

        /// <summary>Gets the third parameter of the method that raised the event.</summary>
        public int P2 { get { return this.p2; } }

        /// <summary>Gets the fourth parameter of the method that raised the event.</summary>
        public long P3 { get { return this.p3; } }
    }

    /// <summary>Implementor class for <see cref="Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener"/></summary>
    /// <remarks>This class <b>should never</b> be derived from in user code</remarks>
    [global::Android.Runtime.Register("mono/com/dalrivel/belvadex/deeplinking/lorvozaDeferredDeepLinkListenerImplementor")]
    internal sealed class ILorvozaDeferredDeepLinkListenerImplementor : Java.Lang.Object, ILorvozaDeferredDeepLinkListener
    {

        /// <summary>
        /// Creates the Java peer from the registered implementor class with its no-argument
        /// constructor, then finishes creation. The sender is kept and passed to every handler
        /// call.
        /// </summary>
        public ILorvozaDeferredDeepLinkListenerImplementor (object sender) : 
                base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/deeplinking/lorvozaDeferredDeepLinkListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        private object sender;

        /// <summary>
        /// A multicast delegate field that is null while no one has subscribed.
        /// </summary>
        public System.EventHandler<LorvozaDeferredDeepLinkEventArgs> Handler;

        public void DidReceiveDeferredDeepLink(string p0, string p1, int p2, long p3)
        {
            Com.Dalrivel.Belvadex.Deeplinking.LorvozaDeferredDeepLinkEventArgs __args = new Com.Dalrivel.Belvadex.Deeplinking.LorvozaDeferredDeepLinkEventArgs (p0, p1, p2, p3);
            // Copying to a local means a concurrent unsubscribe between the null check and the
            // call cannot leave a null delegate to invoke. With no handler, the built args are
            // simply dropped.
            var handler = this.Handler;
            if (handler != null) {
                    handler (sender, __args);
            }
        }
        /// <summary>
        /// Returns true when no handler is attached. It reads value.Handler, so value must not be
        /// null.
        /// </summary>
        internal static bool __IsEmpty (ILorvozaDeferredDeepLinkListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>Internal implementation class for <see cref="Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener"/>.</summary>
    /// <remarks>This class <b>should never</b> be instantiated or derived from in user code.</remarks>
    [Register ("com/dalrivel/belvadex/deeplinking/lorvozaDeferredDeepLinkListener", DoNotGenerateAcw=true)]
    internal class ILorvozaDeferredDeepLinkListenerInvoker : Java.Lang.Object, global::Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener
    {
        /// <summary>
        /// A global reference to the runtime class of the wrapped object, not to the interface.
        /// This instance owns it and frees it in Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ILorvozaDeferredDeepLinkListenerInvoker); }
        }

        /// <summary>Constructs an instance of this type from the <see cref="IntPtr"/> and <see cref="Android.Runtime.JniHandleOwnership"/> values. Used internally by the runtime.</summary>
        /// <param name="handle">The handle to the underlying Android instance.</param>
        /// <param name="transfer">One of the <see cref="Android.Runtime.JniHandleOwnership"/> values.</param>
        /// <returns>Returns an instance of <see cref="Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener"/>.</returns>
        public static new Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // Returns the .NET wrapper that the runtime resolves for the handle, with transfer
            // passed through unchanged.
            return Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor and rejects a handle whose object does not implement
        /// the interface. The InvalidCastException names both the actual class and the expected
        /// one.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.deeplinking.lorvozaDeferredDeepLinkListener"));
            }
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
        /// twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CC0044:Make field 'readonly'", Justification="Cannot convert to readonly. Modified through JNI")]
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/deeplinking/lorvozaDeferredDeepLinkListener");

        public ILorvozaDeferredDeepLinkListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference. It is promoted to a global one so it
            // outlives the current JNI frame, and then the local one is released.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached so the delegate is built once and stays referenced while Java can call it.
        /// </summary>
        static Delegate cb_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ;
#pragma warning disable 169
        static Delegate GetDidReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJHandler ()
        {
            if (cb_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ == null)
                cb_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_DidReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ);
            return cb_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ;
        }

        /// <summary>
        /// Only the two strings need converting; the int and long arrive as JNI primitives and pass
        /// straight through.
        /// </summary>
        static void n_DidReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
        {
            Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Deeplinking.ILorvozaDeferredDeepLinkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.DidReceiveDeferredDeepLink (p0, p1, p2, p3);
        }
#pragma warning restore 169

        /// <summary>
        /// An instance field rather than a static, because the ID is resolved against this object's
        /// own class_ref.
        /// </summary>
        IntPtr id_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.deeplinking']/interface[@name='lorvozaDeferredDeepLinkListener']/method[@name='didReceiveDeferredDeepLink' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
        [Register ("didReceiveDeferredDeepLink", "(Ljava/lang/String;Ljava/lang/String;IJ)V", "GetDidReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJHandler")]
        public unsafe void DidReceiveDeferredDeepLink (string p0, string p1, int p2, long p3)
        {
            // Looked up on the first call on this instance and reused after that.
            if (id_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ == IntPtr.Zero)
                id_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ = JNIEnv.GetMethodID (class_ref, "didReceiveDeferredDeepLink", "(Ljava/lang/String;Ljava/lang/String;IJ)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The argument order must match the signature: String, String, I (int), J (long).
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // Always a virtual call, so the Java object's own implementation of the interface
            // method runs.
            JNIEnv.CallVoidMethod (Handle, id_didReceiveDeferredDeepLink_Ljava_lang_String_Ljava_lang_String_IJ, __args);
            // The two temporary strings are freed after the call returns.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

    }
}
