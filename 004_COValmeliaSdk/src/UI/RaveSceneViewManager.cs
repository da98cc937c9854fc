/*
 * Binds the Java class co.valmelia.sdk.ui.RaveSceneViewManager to C#. Calls from C# go out through
 * the virtual members (State, TopNonDialogView, AssertUsage, Clear, DismissAll, LogStack,
 * OnResourcesChanged, OnStop), each of which caches a JNI method ID and then calls the Java method
 * on Handle. Calls from Java come back in through the static n_ methods, which the runtime binds
 * using the Get...Handler methods named in the Register attributes. Each n_ method rewraps the
 * Java receiver and arguments and calls the matching managed member, so a C# subclass override
 * runs when Java invokes the method. All JNI class and method lookups share the statics declared
 * here.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.App;

namespace CO.Valmelia.Sdk.UI
{
    [Register ("co/valmelia/sdk/ui/RaveSceneViewManager", DoNotGenerateAcw=true)]
    public partial class RaveSceneViewManager : Java.Lang.Object
    {
        /// <summary>
        /// Global reference to the Java class, filled in by FindClass on first access to class_ref
        /// and then reused by all lookups in this type.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveSceneViewManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class that declares the bound methods; the nonvirtual branches call its
        /// implementation directly.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every outgoing call: equal means the object is exactly this
        /// binding type, anything else means a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (RaveSceneViewManager); }
        }

        /// <summary>
        /// Wraps an already existing Java instance rather than creating one; transfer states
        /// whether this wrapper takes over javaReference and must release it.
        /// </summary>
        protected RaveSceneViewManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_Landroid_content_Context_;

        public virtual CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState State {
            [Register ("getState", "()Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;", "GetGetStateHandler")]
            get {
                // The method ID is resolved once and cached in id_getState for all later reads.
                if (id_getState == IntPtr.Zero)
                    id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
                try {
                    // For a plain RaveSceneViewManager a normal virtual JNI call is made, so Java
                    // dispatch picks any Java override. For a managed subclass the Java base
                    // implementation is called nonvirtually. A virtual call would route back
                    // through the subclass's Java side into the managed override, so an override
                    // that reads base.State would recurse without end. The nonvirtual branch looks
                    // up the method ID on every call instead of caching it.
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns the SceneContextView wrapper for the Java getTopNonDialogView result; the
        /// dispatch choice below follows the same rule as State.
        /// </summary>
        public virtual CO.Valmelia.Sdk.UI.SceneContextView TopNonDialogView {
            [Register ("getTopNonDialogView", "()Lco/valmelia/sdk/ui/SceneContextView;", "GetGetTopNonDialogViewHandler")]
            get {
                if (id_getTopNonDialogView == IntPtr.Zero)
                    id_getTopNonDialogView = JNIEnv.GetMethodID (class_ref, "getTopNonDialogView", "()Lco/valmelia/sdk/ui/SceneContextView;");
                try {
                    if (GetType () == ThresholdType)
                        return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.SceneContextView> (JNIEnv.CallObjectMethod  (Handle, id_getTopNonDialogView), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.SceneContextView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTopNonDialogView", "()Lco/valmelia/sdk/ui/SceneContextView;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// cb_getState keeps the JNI callback delegate alive once created, and id_getState caches
        /// the method ID used by the State getter.
        /// </summary>
        static Delegate cb_getState;
        static IntPtr id_getState;
        /// <summary>
        /// Entry point when Java calls getState on an object backed by a managed subclass. The
        /// receiver handle is wrapped with DoNotTransfer because the JNI caller still owns it.
        /// Reading State goes through the virtual property, so a C# override supplies the value,
        /// and ToLocalJniHandle gives Java a new local reference to the result.
        /// </summary>
        static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.State);
        }

        static Delegate cb_getTopNonDialogView;
        static IntPtr id_getTopNonDialogView;
        /// <summary>
        /// Same path as n_GetState for getTopNonDialogView: wrap the receiver without taking
        /// ownership, read the virtual TopNonDialogView, and return a fresh local reference.
        /// </summary>
        static IntPtr n_GetTopNonDialogView (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TopNonDialogView);
        }

        static Delegate cb_getBaseDialog_Landroid_content_Context_;
        static IntPtr id_getBaseDialog_Landroid_content_Context_;
        /// <summary>
        /// Java callback for getBaseDialog(Context). Both the receiver and the Context argument are
        /// wrapped with DoNotTransfer, GetBaseDialog is called, and whatever Java.Lang.Object it
        /// returns goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetBaseDialog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object __ret = __this.GetBaseDialog (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        static Delegate cb_getOrCreateBaseDialog_Landroid_content_Context_;
        static IntPtr id_getOrCreateBaseDialog_Landroid_content_Context_;
        /// <summary>
        /// Java callback for getOrCreateBaseDialog(Context), built like
        /// n_GetBaseDialog_Landroid_content_Context_ but calling GetOrCreateBaseDialog.
        /// </summary>
        static IntPtr n_GetOrCreateBaseDialog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object __ret = __this.GetOrCreateBaseDialog (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Delegate caches for the onSceneViewAdded, onSceneViewRemoved, onStart and
        /// removeBaseDialog callbacks, filled by their Get...Handler methods below, each paired
        /// with a method-ID slot.
        /// </summary>
        static Delegate cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_;
        static IntPtr id_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_;

        static Delegate cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_;
        static IntPtr id_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_;

        static Delegate cb_onStart_Landroid_app_Activity_;
        static IntPtr id_onStart_Landroid_app_Activity_;

        static Delegate cb_removeBaseDialog_Landroid_content_Context_;
        static IntPtr id_removeBaseDialog_Landroid_content_Context_;

        /// <summary>
        /// Named as the connector in the Register attribute on the State getter. The runtime calls
        /// it when registering natives and gets n_GetState wrapped by
        /// JNINativeWrapper.CreateDelegate; the delegate is built once and then reused.
        /// </summary>
        static Delegate GetGetStateHandler ()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
            return cb_getState;
        }

        /// <summary>
        /// Connector for getTopNonDialogView, wrapping n_GetTopNonDialogView with the same
        /// create-once rule.
        /// </summary>
        static Delegate GetGetTopNonDialogViewHandler ()
        {
            if (cb_getTopNonDialogView == null)
                cb_getTopNonDialogView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopNonDialogView);
            return cb_getTopNonDialogView;
        }

        /// <summary>
        /// Connector for assertUsage. The Action&lt;IntPtr, IntPtr&gt; shape matches a void Java
        /// method with no parameters: the JNIEnv pointer and the receiver.
        /// </summary>
        static Delegate GetAssertUsageHandler ()
        {
            if (cb_assertUsage == null)
                cb_assertUsage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AssertUsage);
            return cb_assertUsage;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='assertUsage' and count(parameter)=0]"
        [Register ("assertUsage", "()V", "GetAssertUsageHandler")]
        public virtual void AssertUsage ()
        {
            // Calls Java assertUsage() with the same cached-ID and virtual/nonvirtual choice as
            // State.
            if (id_assertUsage == IntPtr.Zero)
                id_assertUsage = JNIEnv.GetMethodID (class_ref, "assertUsage", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_assertUsage);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assertUsage", "()V"));
            } finally {
            }
        }

        static Delegate cb_assertUsage;
        static IntPtr id_assertUsage;
        /// <summary>
        /// Java-to-managed path for assertUsage: wraps the receiver without taking ownership and
        /// calls the virtual AssertUsage, so a C# override runs in its place.
        /// </summary>
        static void n_AssertUsage (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AssertUsage ();
        }

        /// <summary>
        /// Connector for clear, built once and cached in cb_clear.
        /// </summary>
        static Delegate GetClearHandler ()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
            return cb_clear;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='clear' and count(parameter)=0]"
        [Register ("clear", "()V", "GetClearHandler")]
        public virtual void Clear ()
        {
            // Calls Java clear(). For a managed subclass the nonvirtual branch reaches the Java
            // base version, which is what a base.Clear() call from an override needs.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_clear);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
            } finally {
            }
        }

        static Delegate cb_clear;
        static IntPtr id_clear;
        /// <summary>
        /// Routes a Java clear() call on a subclass instance to the managed Clear.
        /// </summary>
        static void n_Clear (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Clear ();
        }

        /// <summary>
        /// Connector for dismissAll, wrapping n_DismissAll.
        /// </summary>
        static Delegate GetDismissAllHandler ()
        {
            if (cb_dismissAll == null)
                cb_dismissAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissAll);
            return cb_dismissAll;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='dismissAll' and count(parameter)=0]"
        [Register ("dismissAll", "()V", "GetDismissAllHandler")]
        public virtual void DismissAll ()
        {
            // Calls Java dismissAll(), caching the method ID in id_dismissAll on first use.
            if (id_dismissAll == IntPtr.Zero)
                id_dismissAll = JNIEnv.GetMethodID (class_ref, "dismissAll", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_dismissAll);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissAll", "()V"));
            } finally {
            }
        }

        static Delegate cb_dismissAll;
        static IntPtr id_dismissAll;
        /// <summary>
        /// Routes Java dismissAll() to the managed DismissAll.
        /// </summary>
        static void n_DismissAll (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DismissAll ();
        }

        /// <summary>
        /// Connector for getBaseDialog(Context). The Func takes an extra IntPtr for the Context
        /// argument and returns the result handle.
        /// </summary>
        static Delegate GetGetBaseDialog_Landroid_content_Context_Handler ()
        {
            if (cb_getBaseDialog_Landroid_content_Context_ == null)
                cb_getBaseDialog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBaseDialog_Landroid_content_Context_);
            return cb_getBaseDialog_Landroid_content_Context_;
        }

        /// <summary>
        /// Connector for getOrCreateBaseDialog(Context), with the same delegate shape as the
        /// getBaseDialog one.
        /// </summary>
        static Delegate GetGetOrCreateBaseDialog_Landroid_content_Context_Handler ()
        {
            if (cb_getOrCreateBaseDialog_Landroid_content_Context_ == null)
                cb_getOrCreateBaseDialog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOrCreateBaseDialog_Landroid_content_Context_);
            return cb_getOrCreateBaseDialog_Landroid_content_Context_;
        }

        /// <summary>
        /// Connector for logStack, built once into cb_logStack.
        /// </summary>
        static Delegate GetLogStackHandler ()
        {
            if (cb_logStack == null)
                cb_logStack = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogStack);
            return cb_logStack;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='logStack' and count(parameter)=0]"
        [Register ("logStack", "()V", "GetLogStackHandler")]
        public virtual void LogStack ()
        {
            // Calls Java logStack(). Like the other void calls, it returns nothing and caches its
            // ID in a static shared by all instances.
            if (id_logStack == IntPtr.Zero)
                id_logStack = JNIEnv.GetMethodID (class_ref, "logStack", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_logStack);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logStack", "()V"));
            } finally {
            }
        }

        static Delegate cb_logStack;
        static IntPtr id_logStack;
        /// <summary>
        /// Routes Java logStack() to the managed LogStack.
        /// </summary>
        static void n_LogStack (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LogStack ();
        }

        /// <summary>
        /// Connector for onResourcesChanged, built once into cb_onResourcesChanged.
        /// </summary>
        static Delegate GetOnResourcesChangedHandler ()
        {
            if (cb_onResourcesChanged == null)
                cb_onResourcesChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResourcesChanged);
            return cb_onResourcesChanged;
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='onResourcesChanged' and count(parameter)=0]"
        [Register ("onResourcesChanged", "()V", "GetOnResourcesChangedHandler")]
        public virtual void OnResourcesChanged ()
        {
            // Calls Java onResourcesChanged(), caching id_onResourcesChanged on first use.
            if (id_onResourcesChanged == IntPtr.Zero)
                id_onResourcesChanged = JNIEnv.GetMethodID (class_ref, "onResourcesChanged", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onResourcesChanged);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResourcesChanged", "()V"));
            } finally {
            }
        }

        static Delegate cb_onResourcesChanged;
        static IntPtr id_onResourcesChanged;
        /// <summary>
        /// Routes Java onResourcesChanged() to the managed OnResourcesChanged.
        /// </summary>
        static void n_OnResourcesChanged (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnResourcesChanged ();
        }

        /// <summary>
        /// Connector for onSceneViewAdded(SceneContextView); the third IntPtr carries the view.
        /// </summary>
        static Delegate GetOnSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_Handler ()
        {
            if (cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ == null)
                cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_);
            return cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_;
        }

        /// <summary>
        /// Wraps the receiver and the SceneContextView argument without taking ownership of either,
        /// then passes the view to OnSceneViewAdded.
        /// </summary>
        static void n_OnSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.UI.SceneContextView p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSceneViewAdded (p0);
        }

        /// <summary>
        /// Connector for onSceneViewRemoved(SceneContextView), with the same three-handle shape as
        /// the added callback.
        /// </summary>
        static Delegate GetOnSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_Handler ()
        {
            if (cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ == null)
                cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_);
            return cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_;
        }

        /// <summary>
        /// Same as the added callback, handing the wrapped view to OnSceneViewRemoved.
        /// </summary>
        static void n_OnSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.UI.SceneContextView p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSceneViewRemoved (p0);
        }

        /// <summary>
        /// Connector for onStart(Activity).
        /// </summary>
        static Delegate GetOnStart_Landroid_app_Activity_Handler ()
        {
            if (cb_onStart_Landroid_app_Activity_ == null)
                cb_onStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_app_Activity_);
            return cb_onStart_Landroid_app_Activity_;
        }

        /// <summary>
        /// Wraps the Activity argument with DoNotTransfer, since the Java caller keeps ownership of
        /// its reference, and passes it to OnStart.
        /// </summary>
        static void n_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnStart (p0);
        }

        /// <summary>
        /// Connector for onStop, built once into cb_onStop.
        /// </summary>
        static Delegate GetOnStopHandler ()
        {
            if (cb_onStop == null)
                cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
            return cb_onStop;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='onStop' and count(parameter)=0]"
        [Register ("onStop", "()V", "GetOnStopHandler")]
        public virtual void OnStop ()
        {
            // Calls Java onStop(), choosing the virtual or nonvirtual call on the same GetType()
            // test as the other outgoing calls.
            if (id_onStop == IntPtr.Zero)
                id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onStop);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
            } finally {
            }
        }

        static Delegate cb_onStop;
        static IntPtr id_onStop;
        /// <summary>
        /// Routes Java onStop() to the managed OnStop.
        /// </summary>
        static void n_OnStop (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnStop ();
        }

        /// <summary>
        /// Connector for removeBaseDialog(Context).
        /// </summary>
        static Delegate GetRemoveBaseDialog_Landroid_content_Context_Handler ()
        {
            if (cb_removeBaseDialog_Landroid_content_Context_ == null)
                cb_removeBaseDialog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveBaseDialog_Landroid_content_Context_);
            return cb_removeBaseDialog_Landroid_content_Context_;
        }

        /// <summary>
        /// Wraps the receiver and Context without taking ownership and passes the context to
        /// RemoveBaseDialog; nothing is returned to Java.
        /// </summary>
        static void n_RemoveBaseDialog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.UI.RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveBaseDialog (p0);
        }
    }
}
