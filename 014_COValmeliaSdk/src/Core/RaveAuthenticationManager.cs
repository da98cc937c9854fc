/*
 * Exposes two Java enums and three Java callback interfaces to managed code through JNI, plus a
 * holder for the values of a connect-state result. The enum wrappers find their Java class, field
 * IDs and method IDs on first use and keep each handle in a static field. They then read constants
 * or call static Java methods, wrapping each returned local reference in a managed peer. Each
 * invoker class wraps an existing Java object that implements one interface: its constructor
 * checks the object's type and pins its runtime class as a global reference, and its methods
 * forward managed calls to Java by method ID. Its static n_ methods carry calls from Java back
 * into a managed implementation, and the global class reference taken in the constructor is
 * released in Dispose.
 */
using System;

using Android.Runtime;
using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Core
{
    /// <summary>
    /// Managed peer of the Java enum RaveAuthenticationManager$RaveCALState. DoNotGenerateAcw asks
    /// for no Android callable wrapper, because the Java class already exists. Instances come only
    /// from Java, through the internal handle constructor.
    /// </summary>
    [global::Android.Runtime.Register("co/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState", DoNotGenerateAcw = true)]
    public sealed class RaveAuthenticationManagerRaveCALState : global::Java.Lang.Enum
    {
        /// <summary>
        /// Holds the JNI class handle once class_ref has looked it up; it stays zero until that
        /// first access.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// JNI field ID for STATE_ENABLED, zero until the getter first resolves it; each constant
        /// below follows the same pattern with its own ID field.
        /// </summary>
        static IntPtr STATE_ENABLED_jfieldId;

        /// <summary>
        /// The name in Register must match the Java field name exactly, since it is also the string
        /// passed to GetStaticFieldID.
        /// </summary>
        [global::Android.Runtime.Register("STATE_ENABLED")]
        public static global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateEnabled {
            get {
                // Only the field ID is cached; the constant itself is fetched from Java on every
                // read. TransferLocalRef hands the returned local reference to the managed
                // wrapper, which then owns it.
                if (STATE_ENABLED_jfieldId == IntPtr.Zero)
                    STATE_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_ENABLED", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState>(JNIEnv.GetStaticObjectField (class_ref, STATE_ENABLED_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr STATE_NONE_jfieldId;

        [global::Android.Runtime.Register("STATE_NONE")]
        public static global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateNone {
            get {
                if (STATE_NONE_jfieldId == IntPtr.Zero)
                    STATE_NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_NONE", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState>(JNIEnv.GetStaticObjectField (class_ref, STATE_NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr STATE_NO_PERMISSION_jfieldId;

        [global::Android.Runtime.Register("STATE_NO_PERMISSION")]
        public static global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateNoPermission {
            get {
                if (STATE_NO_PERMISSION_jfieldId == IntPtr.Zero)
                    STATE_NO_PERMISSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_NO_PERMISSION", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState>(JNIEnv.GetStaticObjectField (class_ref, STATE_NO_PERMISSION_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr STATE_OPTED_OUT_jfieldId;

        [global::Android.Runtime.Register("STATE_OPTED_OUT")]
        public static global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateOptedOut {
            get {
                if (STATE_OPTED_OUT_jfieldId == IntPtr.Zero)
                    STATE_OPTED_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_OPTED_OUT", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState>(JNIEnv.GetStaticObjectField (class_ref, STATE_OPTED_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Passing java_class_handle by reference lets FindClass store the class it finds there, so
        /// later accesses reuse that handle instead of searching again. Every field and method
        /// lookup in this enum goes through this property.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this peer stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RaveAuthenticationManagerRaveCALState); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java constant of this enum; transfer says whether the new
        /// peer takes over javaReference, as it does with the TransferLocalRef passed by the
        /// getters above.
        /// </summary>
        internal RaveAuthenticationManagerRaveCALState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID for the static Java getState(int), resolved lazily in the same way as the
        /// field IDs.
        /// </summary>
        static IntPtr id_getState_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/method[@name='getState' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getState", "(I)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "")]
        public static unsafe global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState GetState (int p0)
        {
            if (id_getState_I == IntPtr.Zero)
                id_getState_I = JNIEnv.GetStaticMethodID (class_ref, "getState", "(I)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
            // One JValue slot per Java parameter, allocated on the stack; it lives only until this
            // method returns, which is enough because the Java call finishes before then.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Returns whatever constant the Java getState chooses for p0. How integers map to
            // constants, and what happens for an int it does not recognise, is decided on the Java
            // side.
            return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState>(JNIEnv.CallStaticObjectMethod  (class_ref, id_getState_I, __args), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_valueOf_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "")]
        public static unsafe global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
            // The managed string has to become a Java string before it can be passed, which
            // creates a local reference that this method owns.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The finally block deletes that local reference even when the Java call throws. For
            // example, a name that matches no constant makes Java's Enum.valueOf raise
            // IllegalArgumentException.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState>(JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Method ID for the static Java values(), cached after its first lookup.
        /// </summary>
        static IntPtr id_values;

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "")]
        public static unsafe global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
            // values() returns a Java array, and GetArray takes over that local reference and
            // builds a managed array of wrapper objects with the given element type.
            return (global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState));
        }

    }

    /// <summary>
    /// Managed peer of the Java enum RaveConflictResolutionPolicy$ConflictType, built like
    /// RaveCALState; it is the type of the second argument of OnConnectConflict in the policy
    /// invoker further down.
    /// </summary>
    [global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType", DoNotGenerateAcw=true)]
    public sealed class RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType : global::Java.Lang.Enum {

        /// <summary>
        /// Separate from the handle in RaveCALState, because the two enums are distinct Java
        /// classes and each caches its own lookup.
        /// </summary>
        internal static IntPtr java_class_handle;

        static IntPtr PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId;

        [global::Android.Runtime.Register ("PluginAccountAlreadyAssociatedWithRaveAccount")]
        public static global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType PluginAccountAlreadyAssociatedWithRaveAccount {
            get {
                // Resolved once; after that each read still fetches the current value of the Java
                // static field and wraps it.
                if (PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId == IntPtr.Zero)
                    PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PluginAccountAlreadyAssociatedWithRaveAccount", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (JNIEnv.GetStaticObjectField (class_ref, PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr PluginAccountAlreadyInUse_jfieldId;

        [global::Android.Runtime.Register ("PluginAccountAlreadyInUse")]
        public static global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType PluginAccountAlreadyInUse {
            get {
                if (PluginAccountAlreadyInUse_jfieldId == IntPtr.Zero)
                    PluginAccountAlreadyInUse_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PluginAccountAlreadyInUse", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (JNIEnv.GetStaticObjectField (class_ref, PluginAccountAlreadyInUse_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Same lazy class lookup as in RaveCALState, keyed by this enum's own JNI class name.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType); }
        }

        internal RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// This enum has no getState; it offers only name lookup and the full list of constants.
        /// </summary>
        static IntPtr id_valueOf_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveConflictResolutionPolicy.ConflictType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;", "")]
        public static unsafe global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
            // As in RaveCALState.ValueOf, the Java string made from p0 is freed in finally whether
            // or not the Java call succeeds.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_values;

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveConflictResolutionPolicy.ConflictType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;", "")]
        public static unsafe global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
            // The managed array takes its length and order from the Java array that values()
            // returns.
            return (global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType));
        }

    }

    /// <summary>
    /// Wraps a Java object that implements RaveConflictResolutionCallback so that managed code can
    /// call it through IRaveAuthenticationManagerRaveConflictResolutionCallback. Unlike the enums,
    /// it keeps a class reference for each instance.
    /// </summary>
    [global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionCallback", DoNotGenerateAcw=true)]
    internal class IRaveAuthenticationManagerRaveConflictResolutionCallbackInvoker : global::Java.Lang.Object, IRaveAuthenticationManagerRaveConflictResolutionCallback {

        /// <summary>
        /// Resolved once when the type is first initialised and used only by Validate; method IDs
        /// are looked up through the per-instance class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionCallback");

        /// <summary>
        /// Reports the runtime class of the wrapped object, not the interface class held in
        /// java_class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IRaveAuthenticationManagerRaveConflictResolutionCallbackInvoker); }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object. It is set in the
        /// constructor, used for method ID lookups and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Turns a raw JNI handle into the interface through Java.Lang.Object.GetObject; transfer
        /// says who owns handle afterwards.
        /// </summary>
        public static IRaveAuthenticationManagerRaveConflictResolutionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConflictResolutionCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument of the base constructor call, before the handle is stored. A handle
        /// to an object that is not an instance of the Java interface throws InvalidCastException,
        /// and the message gives both the object's class name and the interface name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveConflictResolutionCallback"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference before the base disposal runs. Zeroing class_ref
        /// afterwards means a second Dispose skips DeleteGlobalRef instead of deleting the same
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first through the base call. Then the object's class is fetched as a local
        /// reference, promoted to a global one that outlives this call, and the local one is
        /// deleted at once so it no longer takes a slot in the current local reference frame.
        /// </summary>
        public IRaveAuthenticationManagerRaveConflictResolutionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the path from Java into managed code; the handler method below
        /// creates it on first request.
        /// </summary>
        static Delegate cb_conflictHandlingComplete_Ljava_lang_Exception_;
#pragma warning disable 0169
        /// <summary>
        /// JNINativeWrapper.CreateDelegate puts the runtime's exception handling around
        /// n_ConflictHandlingComplete, so a managed exception thrown inside it is handled at the
        /// JNI boundary. Later calls return the same delegate instance.
        /// </summary>
        static Delegate GetConflictHandlingComplete_Ljava_lang_Exception_Handler ()
        {
            if (cb_conflictHandlingComplete_Ljava_lang_Exception_ == null)
                cb_conflictHandlingComplete_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConflictHandlingComplete_Ljava_lang_Exception_);
            return cb_conflictHandlingComplete_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Entry point for calls from Java: jnienv and native__this identify the call and the
        /// receiving object, and native_p0 is the exception argument. Both handles are wrapped with
        /// DoNotTransfer because Java still owns the references it passed in, and the call then
        /// goes on to the managed implementation.
        /// </summary>
        static void n_ConflictHandlingComplete_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IRaveAuthenticationManagerRaveConflictResolutionCallback __this = global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConflictResolutionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ConflictHandlingComplete (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// An instance field rather than a static one, because it is resolved against this
        /// instance's class_ref and not against a class shared by every instance.
        /// </summary>
        IntPtr id_conflictHandlingComplete_Ljava_lang_Exception_;

        public unsafe void ConflictHandlingComplete (global::Java.Lang.Exception p0)
        {
            // Looked up on the first call only; the ID then stays valid while class_ref keeps the
            // class loaded.
            if (id_conflictHandlingComplete_Ljava_lang_Exception_ == IntPtr.Zero)
                id_conflictHandlingComplete_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "conflictHandlingComplete", "(Ljava/lang/Exception;)V");
            JValue* __args = stackalloc JValue [1];
            // A JValue built from a Java object carries that object's JNI handle, so Java receives
            // the same exception instance that p0 wraps.
            __args [0] = new JValue (p0);
            // Calls conflictHandlingComplete on the wrapped Java object and returns when the Java
            // method returns; a Java exception thrown there comes back as a managed exception from
            // this call.
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_conflictHandlingComplete_Ljava_lang_Exception_, __args);
        }

    }
    /// <summary>
    /// Wraps a Java RaveConflictResolutionPolicy object, with the same validation, per-instance
    /// class reference and Dispose handling as the callback invoker. Its one method takes a string,
    /// a ConflictType, a RaveException and a callback.
    /// </summary>
    [global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy", DoNotGenerateAcw=true)]
    internal class IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker : global::Java.Lang.Object, IRaveAuthenticationManagerRaveConflictResolutionPolicy {

        static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker); }
        }

        IntPtr class_ref;

        public static IRaveAuthenticationManagerRaveConflictResolutionPolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConflictResolutionPolicy> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveConflictResolutionPolicy"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRaveAuthenticationManagerRaveConflictResolutionPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the path from Java into managed code for onConnectConflict. Its six
        /// IntPtr parameters are the JNI environment, the receiver and the four Java arguments, in
        /// that order.
        /// </summary>
        static Delegate cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_;
#pragma warning disable 0169
        static Delegate GetOnConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_Handler ()
        {
            if (cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ == null)
                cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_);
            return cb_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_;
        }

        /// <summary>
        /// Each argument is unwrapped with DoNotTransfer. The string becomes a managed string, the
        /// ConflictType and the RaveException become managed peers, and the callback handle becomes
        /// an IRaveAuthenticationManagerRaveConflictResolutionCallback. A managed policy can then
        /// report back through ConflictHandlingComplete on that callback.
        /// </summary>
        static void n_OnConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            IRaveAuthenticationManagerRaveConflictResolutionPolicy __this = global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConflictResolutionPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (native_p1, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallback p3 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectConflict (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID, found against class_ref on the first call of OnConnectConflict.
        /// </summary>
        IntPtr id_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_;

        public unsafe void OnConnectConflict (string p0, RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType p1, CO.Valmelia.Sdk.RaveException p2, IRaveAuthenticationManagerRaveConflictResolutionCallback p3)
        {
            if (id_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ == IntPtr.Zero)
                id_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_ = JNIEnv.GetMethodID (class_ref, "onConnectConflict", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;Lco/valmelia/sdk/RaveException;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionCallback;)V");
            // Only the string needs a new Java object; the other three arguments are already Java
            // peers, and JValue passes their handles directly.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onConnectConflict_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ConflictType_Lco_valmelia_sdk_RaveException_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionCallback_, __args);
            // The Java string is deleted only after CallVoidMethod returns, because Java reads it
            // during the call.
            JNIEnv.DeleteLocalRef (native_p0);
        }

    }
    /// <summary>
    /// Wraps a Java RaveConnectStateListener and is laid out like the other two invokers; its
    /// onComplete reports a boolean, a string and a RaveException.
    /// </summary>
    [global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener", DoNotGenerateAcw=true)]
    internal class IRaveAuthenticationManagerRaveConnectStateListenerInvoker : global::Java.Lang.Object, IRaveAuthenticationManagerRaveConnectStateListener {

        /// <summary>
        /// Used only by Validate to reject handles whose object is not an instance of
        /// RaveConnectStateListener.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IRaveAuthenticationManagerRaveConnectStateListenerInvoker); }
        }

        IntPtr class_ref;

        public static IRaveAuthenticationManagerRaveConnectStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConnectStateListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager.RaveConnectStateListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRaveAuthenticationManagerRaveConnectStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// The delegate type takes a bool for the JNI Z parameter directly, while the string and
        /// the exception arrive as IntPtr handles.
        /// </summary>
        static Delegate cb_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
        static Delegate GetOnComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_Handler ()
        {
            if (cb_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_ == null)
                cb_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_OnComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_);
            return cb_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_;
        }

        /// <summary>
        /// Passes a Java onComplete call to the managed listener. p0 needs no conversion, p1 is
        /// turned into a managed string and p2 into a managed RaveException peer, and none of
        /// Java's references change owner.
        /// </summary>
        static void n_OnComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
        {
            IRaveAuthenticationManagerRaveConnectStateListener __this = global::Java.Lang.Object.GetObject<IRaveAuthenticationManagerRaveConnectStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnComplete (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_;

        /// <summary>
        /// The managed-to-Java counterpart of the n_ path: p0 goes across as a JNI boolean, p1 as a
        /// new Java string and p2 as its existing handle.
        /// </summary>
        public unsafe void OnComplete (bool p0, string p1, CO.Valmelia.Sdk.RaveException p2)
        {
            if (id_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_ == IntPtr.Zero)
                id_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ZLjava/lang/String;Lco/valmelia/sdk/RaveException;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onComplete_ZLjava_lang_String_Lco_valmelia_sdk_RaveException_, __args);
            // Frees the Java string created for p1 once the Java method has returned; no reference
            // of p2 needs freeing, since none was created here.
            JNIEnv.DeleteLocalRef (native_p1);
        }

    }
    /// <summary>
    /// Holds the three values of an onComplete call, in the same order as its parameters. The
    /// fields are set once in the constructor and only read afterwards.
    /// </summary>
    public class RaveAuthenticationManagerRaveConnectStateEventArgs : System.EventArgs
    {
        bool p0;
        string p1;
        RaveException p2;

        public RaveAuthenticationManagerRaveConnectStateEventArgs(bool p0, string p1, RaveException p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        /// <summary>
        /// The properties P0 to P2 expose p0 to p2 read-only and give no setters, so the values
        /// cannot change once the object is built.
        /// </summary>
        public bool P0 { get { return this.p0; } }
        public string P1 { get { return this.p1; } }
        public RaveException P2 { get { return this.p2; } }
    }
}
