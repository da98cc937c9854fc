/*
 * Wraps a Java merge-policy object so managed code can call it and also override it. A managed
 * call to MakeUserMergeDecision looks up the Java method id once, caches it in a static field, and
 * invokes the Java method on Handle. In the other direction, Java reaches the handler named in the
 * Register attribute; its static callback resolves the managed peer and both arguments, then calls
 * the virtual MakeUserMergeDecision, so a managed override receives calls made from Java. The
 * class reference and the method ids are static and filled lazily, so all instances share them.
 */
using Android.Runtime;
using System;

namespace CO.Valmelia.Wellavia
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.wellavia']/class[@name='PellaRaMergePolicy']"
    [global::Android.Runtime.Register("co/valmelia/wellavia/PellaRaMergePolicy", DoNotGenerateAcw = true)]
    public partial class PellaRaMergePolicy : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveMergePolicy
    {

        /// <summary>
        /// Cache for the Java class reference; FindClass fills it through the ref parameter on
        /// first use of class_ref and returns the cached value afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/valmelia/wellavia/PellaRaMergePolicy", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names this class as the Java class that this level of the wrapper corresponds to;
        /// ThresholdType below gives the matching managed type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PellaRaMergePolicy); }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped; transfer states whether this wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected PellaRaMergePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.wellavia']/class[@name='PellaRaMergePolicy']/constructor[@name='PellaRaMergePolicy' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public PellaRaMergePolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this instance, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs its own Java peer type, so creation goes through the
                // runtime type rather than the cached PellaRaMergePolicy constructor id.
                if (GetType () != typeof (PellaRaMergePolicy)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The constructor id is looked up on the first exact-type construction and kept in
                // the static id_ctor for all later ones.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // SetHandle takes over the new local reference (TransferLocalRef) before
                // FinishCreateInstance completes creation against that same Handle.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Static delegate that Java uses to reach n_MakeUserMergeDecision; it is built on first
        /// request and then reused.
        /// </summary>
        static Delegate cb_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on MakeUserMergeDecision names this method, so the runtime calls
        /// it to get the callback delegate.
        /// </summary>
        static Delegate GetMakeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler ()
        {
            if (cb_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ == null)
                cb_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_);
            return cb_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
        }

        /// <summary>
        /// Entry point from Java: it wraps this and both arguments with DoNotTransfer, so Java
        /// keeps ownership of the references, then calls the virtual method so that a managed
        /// override runs.
        /// </summary>
        static void n_MakeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            PellaRaMergePolicy __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.PellaRaMergePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveMergeUser p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveMergeUser> (native_p0, JniHandleOwnership.DoNotTransfer);
            CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.MakeUserMergeDecision (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method id for makeUserMergeDecision, cached on first managed call.
        /// </summary>
        static IntPtr id_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;


        [Register ("makeUserMergeDecision", "(Lco/valmelia/sdk/core/RaveMergeUser;Lco/valmelia/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V", "GetMakeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler")]
        public virtual unsafe void MakeUserMergeDecision (global::CO.Valmelia.Sdk.Core.IRaveMergeUser p0, global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p1)
        {
            if (id_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ == IntPtr.Zero)
                id_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ = JNIEnv.GetMethodID (class_ref, "makeUserMergeDecision", "(Lco/valmelia/sdk/core/RaveMergeUser;Lco/valmelia/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V");
            // Both arguments are passed as JValue object references, and the Java method is called
            // virtually on Handle.
            JNIEnv.CallVoidMethod (Handle, id_makeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_, new JValue (p0), new JValue (p1));
        }
    }
}
