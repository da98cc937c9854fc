/*
 * Binds a Java modal-window scene that lets the user settle a profile conflict by choosing how to
 * merge accounts. Its two resource-name properties call into Java: an exact instance makes a
 * virtual call, and a managed subclass makes a nonvirtual call against ThresholdClass. Each n_
 * callback is reached from Java through a static delegate built on first use, and it forwards to
 * the managed member so that overrides run. The MergeDecision event adapts C# handlers to the Java
 * listener. One implementor object, held weakly, collects the handlers and is installed through
 * SetMergeDecisionListener. The listener is cleared with null once its last handler is removed.
 */
using Android.Runtime;
using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Ui;
using Java.Interop;
using System;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl
{
    /// <summary>
    /// Scene shown when the user is trying to log in, but there is a conflict with an existing profile.
    /// </summary>

    // Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']"
    [global::Android.Runtime.Register("co/valmelia/wellavia/ui/scene/impl/PellaRaMergeDecisionScene", DoNotGenerateAcw = true)]
    public partial class PellaRaMergeDecisionScene : ModalWindowScene
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/field[@name='SCENE_NAME']"
        [Register("SCENE_NAME")]
        public const string SceneName = "MergeDecision";

        /// <summary>
        /// new hides the base scene's class cache, so this class keeps a reference to its own Java
        /// class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/PellaRaMergeDecisionScene", ref java_class_handle);
            }
        }

        /// <summary>
        /// Gives the Java class that the getters below target when they make nonvirtual calls for a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in the getters to tell an exact PellaRaMergeDecisionScene from a
        /// managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (PellaRaMergeDecisionScene); }
        }

        /// <summary>
        /// Wraps an existing Java scene object; transfer says whether this wrapper owns the given
        /// reference.
        /// </summary>
        protected PellaRaMergeDecisionScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_app_Activity_;

        /// <summary>
        /// new hides the base class's delegate for the same Java method, so this class registers
        /// its own callback for getCSSResourceFileName.
        /// </summary>
        static new Delegate cb_getCSSResourceFileName;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this method by the name given in the property's Register attribute; it
        /// creates the delegate once and returns the cached one after that.
        /// </summary>
        static Delegate GetGetCSSResourceFileNameHandler ()
        {
            if (cb_getCSSResourceFileName == null)
                cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
            return cb_getCSSResourceFileName;
        }

        /// <summary>
        /// Runs when Java calls getCSSResourceFileName. It reads the managed property, which a
        /// subclass may override, and returns the result to Java as a new local string reference.
        /// </summary>
        static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
        {
            PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CSSResourceFileName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method id used for the virtual call on an exact instance; it is looked up once and then
        /// reused.
        /// </summary>
        static IntPtr id_getCSSResourceFileName;
        /// <summary>
        /// An exact PellaRaMergeDecisionScene makes a virtual call. A managed subclass makes a
        /// nonvirtual call against ThresholdClass, so a subclass that calls base does not land back
        /// in its own override.
        /// </summary>
        protected override unsafe string CSSResourceFileName {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='getCSSResourceFileName' and count(parameter)=0]"
            [Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
            get {
                if (id_getCSSResourceFileName == IntPtr.Zero)
                    id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
                try {
                    // TransferLocalRef lets GetString release the returned local reference after
                    // it converts the string.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same scheme as the CSS name: a hiding static delegate that Java uses to reach
        /// n_GetXmlResourceFileName.
        /// </summary>
        static new Delegate cb_getXmlResourceFileName;
#pragma warning disable 0169
        static Delegate GetGetXmlResourceFileNameHandler ()
        {
            if (cb_getXmlResourceFileName == null)
                cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
            return cb_getXmlResourceFileName;
        }

        /// <summary>
        /// Converts the managed XmlResourceFileName to a new Java string for the caller on the Java
        /// side; an override in a managed subclass supplies the value.
        /// </summary>
        static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this)
        {
            PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.XmlResourceFileName);
        }
#pragma warning restore 0169

        static IntPtr id_getXmlResourceFileName;
        /// <summary>
        /// Follows the same dispatch as CSSResourceFileName. An exact instance calls virtually
        /// through the cached id, and a subclass calls nonvirtually against ThresholdClass so that
        /// its base call reaches the Java implementation.
        /// </summary>
        protected override unsafe string XmlResourceFileName {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='getXmlResourceFileName' and count(parameter)=0]"
            [Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
            get {
                // The id is looked up against class_ref on first use and serves every exact
                // instance afterwards.
                if (id_getXmlResourceFileName == IntPtr.Zero)
                    id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
                try {
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Static callback delegate through which Java reports the scene's created view group to
        /// managed code.
        /// </summary>
        static new Delegate cb_onSceneViewCreated_Landroid_view_ViewGroup_;
#pragma warning disable 0169
        static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
        {
            if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
                cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
            return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// Wraps the ViewGroup without taking ownership and passes it to OnSceneViewCreated on the
        /// resolved managed peer.
        /// </summary>
        static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSceneViewCreated (p0);
        }
#pragma warning restore 0169

        static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;

        /// <summary>
        /// Static delegate through which Java hands the current user to managed code; it is created
        /// lazily by the handler below.
        /// </summary>
        static new Delegate cb_setCurrentUser_Lco_valmelia_sdk_core_RaveUser_;
#pragma warning disable 0169
        static Delegate GetSetCurrentUser_Lco_valmelia_sdk_core_RaveUser_Handler ()
        {
            if (cb_setCurrentUser_Lco_valmelia_sdk_core_RaveUser_ == null)
                cb_setCurrentUser_Lco_valmelia_sdk_core_RaveUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentUser_Lco_valmelia_sdk_core_RaveUser_);
            return cb_setCurrentUser_Lco_valmelia_sdk_core_RaveUser_;
        }

        /// <summary>
        /// Resolves the scene and the user wrapper with DoNotTransfer, so Java keeps both
        /// references, then forwards to SetCurrentUser.
        /// </summary>
        static void n_SetCurrentUser_Lco_valmelia_sdk_core_RaveUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.Core.IRaveUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCurrentUser (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setCurrentUser_Lco_valmelia_sdk_core_RaveUser_;

        /// <summary>
        /// Static delegate through which Java sets the merge-decision listener on the managed peer.
        /// </summary>
        static new Delegate cb_setMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
#pragma warning disable 0169
        static Delegate GetSetMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler ()
        {
            if (cb_setMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ == null)
                cb_setMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_);
            return cb_setMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
        }

        /// <summary>
        /// Wraps the Java listener as IRaveMergePolicyRaveMergeDecisionListener and forwards it to
        /// SetMergeDecisionListener; the MergeDecision event below sets its listener through this
        /// same method.
        /// </summary>
        static void n_SetMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetMergeDecisionListener (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setMergeDecisionListener_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;

        /// <summary>
        /// Static delegate for setOtherUser, the counterpart of setCurrentUser, built on first
        /// request.
        /// </summary>
        static new Delegate cb_setOtherUser_Lco_valmelia_sdk_core_RaveUser_;
#pragma warning disable 0169
        static Delegate GetSetOtherUser_Lco_valmelia_sdk_core_RaveUser_Handler ()
        {
            if (cb_setOtherUser_Lco_valmelia_sdk_core_RaveUser_ == null)
                cb_setOtherUser_Lco_valmelia_sdk_core_RaveUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOtherUser_Lco_valmelia_sdk_core_RaveUser_);
            return cb_setOtherUser_Lco_valmelia_sdk_core_RaveUser_;
        }

        /// <summary>
        /// Resolves both wrappers without taking ownership and forwards the user to SetOtherUser.
        /// </summary>
        static void n_SetOtherUser_Lco_valmelia_sdk_core_RaveUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.Core.IRaveUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOtherUser (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setOtherUser_Lco_valmelia_sdk_core_RaveUser_;

        /// <summary>
        /// Weak reference to the one implementor shared by all MergeDecision handlers; being weak,
        /// this field alone does not keep the implementor alive.
        /// </summary>
        WeakReference weak_implementor_SetMergeDecisionListener;

        public event EventHandler<global::CO.Valmelia.Sdk.Core.RaveMergePolicyRaveMergeDecisionEventArgs> MergeDecision {
            add {
                // If the implementor in weak_implementor_SetMergeDecisionListener is still alive,
                // EventHelper reuses it. Otherwise it creates one with the factory below and
                // installs it through SetMergeDecisionListener. Either way, value is then added to
                // that implementor's Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener, global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerImplementor>(
                        ref weak_implementor_SetMergeDecisionListener,
                        __CreateIRaveMergePolicyRaveMergeDecisionListenerImplementor,
                        SetMergeDecisionListener,
                        (__h) => __h.Handler += value);
            }
            remove {
                // Removes value from the implementor's Handler. When __IsEmpty reports that no
                // handlers are left, the Java listener is cleared by passing null to
                // SetMergeDecisionListener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener, global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerImplementor>(
                        ref weak_implementor_SetMergeDecisionListener,
                        global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerImplementor.__IsEmpty,
                        (__v) => SetMergeDecisionListener (null),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory given to AddEventHandler; it passes this scene to the implementor's constructor.
        /// </summary>
        global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerImplementor __CreateIRaveMergePolicyRaveMergeDecisionListenerImplementor ()
        {
            return new global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerImplementor (this);
        }
    }
}
