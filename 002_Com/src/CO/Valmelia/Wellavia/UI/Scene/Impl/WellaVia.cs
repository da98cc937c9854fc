/*
 * Binds two Java scene classes to managed code over JNI. PellaRaMergeDecisionScene either creates
 * a Java object or wraps an existing one, then forwards its getters and setters as JNI calls on
 * that object's Handle. It also exposes static n_ callbacks so Java can reach managed overrides.
 * ConnectThirdPartyScene adds only the Activity constructor. Class references and method IDs are
 * cached in static fields on first use and shared by every instance, and a Java object must be
 * attached through one of the constructors before any forwarded member is used.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Android.App;
using Android.OS;
using Android.Views;


namespace CO.Valmelia.Wellavia.UI.Scene.Impl
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']"
    [global::Android.Runtime.Register("co/ravesocial/wellavia/ui/scene/impl/PellaRaMergeDecisionScene", DoNotGenerateAcw = true)]
    public class PellaRaMergeDecisionScene : global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/field[@name='SCENE_NAME']"
        [Register("SCENE_NAME")]
        public const string SceneName = (string) "MergeDecision";

        /// <summary>
        /// JNI class reference for this Java class, zero until class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass looks the class up only while java_class_handle is still zero, and
                // returns the cached reference after that.
                return JNIEnv.FindClass ("co/ravesocial/wellavia/ui/scene/impl/PellaRaMergeDecisionScene", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding owns.
        /// A running type other than ThresholdType marks a managed subclass, which the forwarding
        /// members treat differently.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PellaRaMergeDecisionScene); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value says whether the reference
        /// passed in becomes owned by this wrapper.
        /// </summary>
        protected PellaRaMergeDecisionScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the (Activity) constructor, looked up once and reused by later
        /// constructions of this exact type.
        /// </summary>
        static IntPtr id_ctor_Landroid_app_Activity_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/constructor[@name='PellaRaMergeDecisionScene' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register (".ctor", "(Landroid/app/Activity;)V", "")]
        public unsafe PellaRaMergeDecisionScene (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so creating another here
            // would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Holds one JValue per constructor parameter in stack memory; p0 goes in as its JNI
            // reference.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // For a managed subclass, the Java class to build is the one tied to GetType().
            // Creation therefore goes by type and signature, because the cached constructor ID
            // belongs to this class.
            if (GetType () != typeof (PellaRaMergeDecisionScene)) {
									// SetHandle takes over the local reference returned by
									// StartCreateInstance before FinishCreateInstance runs the
									// constructor, so the wrapper already holds the object at that
									// point.
									SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
                return;
            }

            // Exact-type path: resolve <init> with the (Activity)V signature against class_ref
            // once, then create the object with that cached ID.
            if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
                id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
            SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args),
				JniHandleOwnership.TransferLocalRef);
            // Finishes construction with the same class, ID and arguments that started it; these
            // must match or the wrong constructor would run.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
        }

        /// <summary>
        /// Cached callback delegate for Java calls to getCSSResourceFileName, null until first
        /// requested.
        /// </summary>
        static Delegate cb_getCSSResourceFileName;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on CSSResourceFileName names this handler. It builds the delegate
        /// once through JNINativeWrapper.CreateDelegate, and every later request returns that same
        /// delegate, which leads to n_GetCSSResourceFileName.
        /// </summary>
        static Delegate GetGetCSSResourceFileNameHandler ()
        {
            if (cb_getCSSResourceFileName == null)
                cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
            return cb_getCSSResourceFileName;
        }

        /// <summary>
        /// Entry point used when Java calls getCSSResourceFileName on an object whose managed type
        /// overrides it. It maps native__this to its managed wrapper without taking ownership of
        /// the reference.
        /// </summary>
        static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the property by virtual dispatch, so a managed override answers, and returns
            // the text to Java as a new Java string reference.
            return JNIEnv.NewString (__this.CSSResourceFileName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getCSSResourceFileName, resolved on the first property read.
        /// </summary>
        static IntPtr id_getCSSResourceFileName;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='getCSSResourceFileName' and count(parameter)=0]"
        [Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
        protected override string CSSResourceFileName {
            get {
                if (id_getCSSResourceFileName == IntPtr.Zero)
                    id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
                // For the exact type, a normal virtual Java call is made. A managed subclass
                // instead gets a nonvirtual call to ThresholdClass's own method, because a virtual
                // call would dispatch back to the subclass override through
                // n_GetCSSResourceFileName and could loop. The method ID on that path is fetched
                // again on every call. In both paths TransferLocalRef lets GetString release the
                // returned reference after copying the text.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate cache for getXmlResourceFileName, filled the same way as the one for
        /// getCSSResourceFileName.
        /// </summary>
        static Delegate cb_getXmlResourceFileName;
#pragma warning disable 0169
        static Delegate GetGetXmlResourceFileNameHandler ()
        {
            if (cb_getXmlResourceFileName == null)
                cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
            return cb_getXmlResourceFileName;
        }

        /// <summary>
        /// Java-to-managed entry for getXmlResourceFileName: it finds the wrapper without taking
        /// ownership, reads XmlResourceFileName, and hands back a new Java string.
        /// </summary>
        static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.XmlResourceFileName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for getXmlResourceFileName, zero until the first read.
        /// </summary>
        static IntPtr id_getXmlResourceFileName;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='getXmlResourceFileName' and count(parameter)=0]"
        [Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
        protected override string XmlResourceFileName {
            get {
                if (id_getXmlResourceFileName == IntPtr.Zero)
                    id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
                // Same dispatch rule as CSSResourceFileName: a virtual call for the exact type,
                // and a nonvirtual call through ThresholdClass for a subclass.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate cache for onSceneViewCreated, whose Java signature takes one ViewGroup
        /// and returns nothing.
        /// </summary>
        static Delegate cb_onSceneViewCreated_Landroid_view_ViewGroup_;
#pragma warning disable 0169
        static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
        {
            if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
                cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
            return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// Java passes both the target and the ViewGroup as raw references. Each is mapped to its
        /// managed wrapper with DoNotTransfer, so the references stay owned by the Java caller, and
        /// then the managed method runs.
        /// </summary>
        static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSceneViewCreated (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for onSceneViewCreated with the (ViewGroup)V signature.
        /// </summary>
        static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='onSceneViewCreated' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
        [Register ("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
        public override unsafe void OnSceneViewCreated (global::Android.Views.ViewGroup p0)
        {
            if (id_onSceneViewCreated_Landroid_view_ViewGroup_ == IntPtr.Zero)
                id_onSceneViewCreated_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V");
            // The single ViewGroup argument is passed from stack memory.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The same subclass check as the getters decides between a virtual and a nonvirtual
            // call, so a managed override that calls base does not recurse.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onSceneViewCreated_Landroid_view_ViewGroup_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V"), __args);
        }

        /// <summary>
        /// Callback delegate cache for setCurrentUser.
        /// </summary>
        static Delegate cb_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_;
#pragma warning disable 0169
        static Delegate GetSetCurrentUser_Lco_ravesocial_sdk_core_RaveUser_Handler ()
        {
            if (cb_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_ == null)
                cb_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentUser_Lco_ravesocial_sdk_core_RaveUser_);
            return cb_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_;
        }

        /// <summary>
        /// Maps the Java RaveUser argument to the IRaveUser wrapper without taking ownership, then
        /// calls the managed method.
        /// </summary>
        static void n_SetCurrentUser_Lco_ravesocial_sdk_core_RaveUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.Core.IRaveUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetCurrentUser (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setCurrentUser with the (RaveUser)V signature.
        /// </summary>
        static IntPtr id_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='setCurrentUser' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.core.RaveUser']]"
        [Register ("setCurrentUser", "(Lco/ravesocial/sdk/core/RaveUser;)V", "GetSetCurrentUser_Lco_ravesocial_sdk_core_RaveUser_Handler")]
        public virtual unsafe void SetCurrentUser (global::CO.Valmelia.Sdk.Core.IRaveUser p0)
        {
            if (id_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_ == IntPtr.Zero)
                id_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_ = JNIEnv.GetMethodID (class_ref, "setCurrentUser", "(Lco/ravesocial/sdk/core/RaveUser;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A virtual Java call is made for the exact type, and a nonvirtual call through
            // ThresholdClass for a managed subclass.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setCurrentUser_Lco_ravesocial_sdk_core_RaveUser_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentUser", "(Lco/ravesocial/sdk/core/RaveUser;)V"), __args);
        }

        /// <summary>
        /// Callback delegate cache for setMergeDecisionListener.
        /// </summary>
        static Delegate cb_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
#pragma warning disable 0169
        static Delegate GetSetMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler ()
        {
            if (cb_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ == null)
                cb_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_);
            return cb_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
        }

        /// <summary>
        /// Maps the Java listener to the IRaveMergePolicyRaveMergeDecisionListener wrapper before
        /// calling the managed method.
        /// </summary>
        static void n_SetMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetMergeDecisionListener (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setMergeDecisionListener, resolved on first call.
        /// </summary>
        static IntPtr id_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='setMergeDecisionListener' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.core.RaveMergePolicy.RaveMergeDecisionListener']]"
        [Register ("setMergeDecisionListener", "(Lco/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V", "GetSetMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler")]
        public virtual unsafe void SetMergeDecisionListener (global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p0)
        {
            // The signature writes the nested Java type with $, as JNI type names require; a
            // dotted name would not resolve.
            if (id_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ == IntPtr.Zero)
                id_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ = JNIEnv.GetMethodID (class_ref, "setMergeDecisionListener", "(Lco/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The dispatch rule is the same as in the other forwarded setters.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setMergeDecisionListener_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMergeDecisionListener", "(Lco/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V"), __args);
        }

        /// <summary>
        /// Callback delegate cache for setOtherUser.
        /// </summary>
        static Delegate cb_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_;
#pragma warning disable 0169
        static Delegate GetSetOtherUser_Lco_ravesocial_sdk_core_RaveUser_Handler ()
        {
            if (cb_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_ == null)
                cb_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOtherUser_Lco_ravesocial_sdk_core_RaveUser_);
            return cb_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_;
        }

        /// <summary>
        /// Maps the Java RaveUser argument to IRaveUser without taking ownership, then calls
        /// SetOtherUser.
        /// </summary>
        static void n_SetOtherUser_Lco_ravesocial_sdk_core_RaveUser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.PellaRaMergeDecisionScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.Core.IRaveUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOtherUser (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setOtherUser, which has the same (RaveUser)V signature as setCurrentUser
        /// but is a separate method.
        /// </summary>
        static IntPtr id_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='PellaRaMergeDecisionScene']/method[@name='setOtherUser' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.core.RaveUser']]"
        [Register ("setOtherUser", "(Lco/ravesocial/sdk/core/RaveUser;)V", "GetSetOtherUser_Lco_ravesocial_sdk_core_RaveUser_Handler")]
        public virtual unsafe void SetOtherUser (global::CO.Valmelia.Sdk.Core.IRaveUser p0)
        {
            if (id_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_ == IntPtr.Zero)
                id_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_ = JNIEnv.GetMethodID (class_ref, "setOtherUser", "(Lco/ravesocial/sdk/core/RaveUser;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The dispatch rule is the same as in SetCurrentUser.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setOtherUser_Lco_ravesocial_sdk_core_RaveUser_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOtherUser", "(Lco/ravesocial/sdk/core/RaveUser;)V"), __args);
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='ConnectThirdPartyScene']"
    [global::Android.Runtime.Register("co/ravesocial/wellavia/ui/scene/impl/ConnectThirdPartyScene", DoNotGenerateAcw = true)]
    public class ConnectThirdPartyScene : global::CO.Valmelia.Wellavia.UI.Scene.Impl.LoginThirdPartyScene
    {
        /// <summary>
        /// JNI class reference for ConnectThirdPartyScene, separate from the one its base class
        /// uses.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/ravesocial/wellavia/ui/scene/impl/ConnectThirdPartyScene", ref java_class_handle);
            }
        }

        /// <summary>
        /// Override the threshold pair so that JNI calls checking the exact runtime type treat
        /// ConnectThirdPartyScene as the bound type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ConnectThirdPartyScene); }
        }

        /// <summary>
        /// Wraps an existing Java ConnectThirdPartyScene object from the reference the runtime
        /// supplies.
        /// </summary>
        protected ConnectThirdPartyScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID for this class, kept apart from the base class's ID because JNI
        /// IDs belong to one class.
        /// </summary>
        static IntPtr id_ctor_Landroid_app_Activity_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='ConnectThirdPartyScene']/constructor[@name='ConnectThirdPartyScene' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register (".ctor", "(Landroid/app/Activity;)V", "")]
        public unsafe ConnectThirdPartyScene (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same rule as in PellaRaMergeDecisionScene: an already attached handle means the Java
            // object exists.
            if (Handle != IntPtr.Zero)
                return;

            // One stack-held argument carries the Activity reference.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A managed subclass is created by its own type, which avoids using this class's
            // cached ID for a different Java class.
            if (GetType () != typeof (ConnectThirdPartyScene)) {
									SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
                return;
            }

            // Exact-type path: resolve and cache the constructor ID, then allocate, attach and
            // construct, in that order.
            if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
                id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
            SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args),
				JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
        }

    }
}
