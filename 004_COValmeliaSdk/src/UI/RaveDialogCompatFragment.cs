/*
 * Exposes a Java support-library dialog fragment to managed code, using the same three parts for
 * each bound method. A virtual wrapper calls Java through cached JNI method IDs. A static n_
 * callback is what Java invokes on managed subclasses, and it forwards to that wrapper. A delegate
 * factory, named in the Register attribute, builds and caches that callback. Besides wrapping
 * existing Java objects, the fragment has a no-argument constructor that creates the Java object
 * itself, and GetLocalizedString adds a plain-string call over the CharSequence method. Class
 * handle, method IDs and delegates sit in static fields shared by every instance, and
 * RaveDialogCompatFragmentInvoker wraps Java-created instances of the abstract type.
 */
using System;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Java.Lang;

namespace CO.Valmelia.Sdk.UI
{
    [Register("co/valmelia/sdk/ui/RaveDialogCompatFragment", DoNotGenerateAcw = true)]
    public abstract partial class RaveDialogCompatFragment : DialogFragment
    {
        /// <summary>
        /// Java class handle, filled by FindClass through class_ref on first access.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor, fetched on first use in the branch of the
        /// constructor below that builds the bound class directly.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// The cb_ and id_ pairs below cache, per bound method, the callback delegate handed to
        /// Java and the JNI method ID used to call Java.
        /// </summary>
        static System.Delegate cb_getSceneFragmentContentView;
        static IntPtr id_getSceneFragmentContentView;
        static System.Delegate cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
        static IntPtr id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
        static System.Delegate cb_applyCSS_Landroid_view_View_;
        static IntPtr id_applyCSS_Landroid_view_View_;
        static System.Delegate cb_applyCSS_Ljava_lang_String_Landroid_view_View_;
        static IntPtr id_applyCSS_Ljava_lang_String_Landroid_view_View_;
        static System.Delegate cb_createDefaultRootView;
        static IntPtr id_createDefaultRootView;
        static System.Delegate cb_findViewByXMLId_Ljava_lang_String_;
        static IntPtr id_findViewByXMLId_Ljava_lang_String_;
        static System.Delegate cb_getLocalizedString_Ljava_lang_CharSequence_;
        static IntPtr id_getLocalizedString_Ljava_lang_CharSequence_;
        static System.Delegate cb_hashTaggedIds_Landroid_view_View_;
        static IntPtr id_hashTaggedIds_Landroid_view_View_;
        static System.Delegate cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
        static IntPtr id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;

        /// <summary>
        /// Wraps an existing Java fragment without creating a new one.
        /// </summary>
        protected RaveDialogCompatFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object behind a new managed instance; base receives IntPtr.Zero, so no
        /// handle is attached until the steps below run.
        /// </summary>
        [Register(".ctor", "()V", "")]
        protected RaveDialogCompatFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already attached means the Java object exists, so the constructor
            // returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the object is built from the Java class registered for that
            // subclass with signature ()V, so Java virtual calls reach the subclass overrides
            // through the n_ callbacks.
            if (GetType() != typeof(RaveDialogCompatFragment))
            {
                // StartCreateInstance allocates the object and returns a local reference that
                // SetHandle takes over, and FinishCreateInstance then runs the constructor.
                // Attaching the handle between the two calls means the managed peer is already
                // bound while the Java constructor runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Otherwise the no-argument constructor of this class is looked up once and run in the
            // same two steps.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Looked up lazily and cached in java_class_handle; every method ID below is resolved
        /// against this class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("co/valmelia/sdk/ui/RaveDialogCompatFragment", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(RaveDialogCompatFragment); }
        }

        static System.Delegate GetGetSceneFragmentContentViewHandler()
        {
            if (cb_getSceneFragmentContentView == null)
                cb_getSceneFragmentContentView = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSceneFragmentContentView));
            return cb_getSceneFragmentContentView;
        }

        /// <summary>
        /// Java calls this when getSceneFragmentContentView runs on a managed subclass; it reads
        /// the virtual property and returns the view to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetSceneFragmentContentView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SceneFragmentContentView);
        }

        /// <summary>
        /// Bound as a property because the Java method is a getter; the Register attribute sits on
        /// the get accessor, which is the part mapped to the Java method.
        /// </summary>
        protected virtual ViewGroup SceneFragmentContentView
        {
            [Register("getSceneFragmentContentView", "()Landroid/view/ViewGroup;", "GetGetSceneFragmentContentViewHandler")]
            get
            {
                if (id_getSceneFragmentContentView == IntPtr.Zero)
                    id_getSceneFragmentContentView = JNIEnv.GetMethodID(class_ref, "getSceneFragmentContentView", "()Landroid/view/ViewGroup;");

                IntPtr result;
                // Same threshold check as CreateDefaultRootView: an exact or invoker type calls
                // virtually, while a managed subclass reaches the Java implementation
                // nonvirtually, which avoids looping back into its own override.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getSceneFragmentContentView);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSceneFragmentContentView", "()Landroid/view/ViewGroup;"));
                // The returned local reference passes to the ViewGroup wrapper, which owns it from
                // here on.
                return Java.Lang.Object.GetObject<ViewGroup>(result, JniHandleOwnership.TransferLocalRef);
            }
        }

        static System.Delegate GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler()
        {
            if (cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == null)
                cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_));
            return cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
        }

        /// <summary>
        /// Wraps the handles without taking ownership, then runs the managed AddOnTapListener,
        /// whose override takes effect if a subclass supplies one.
        /// </summary>
        static void n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Views.View.IOnClickListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddOnTapListener(p0, p1);
        }

        [Register ("addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
        public virtual unsafe void AddOnTapListener (string p0, Android.Views.View.IOnClickListener p1)
        {
            if (id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
                id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V");
            // The Java string made here is a local reference, and the finally block deletes it
            // whether or not the call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_, new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static System.Delegate GetApplyCSS_Landroid_view_View_Handler()
        {
            if (cb_applyCSS_Landroid_view_View_ == null)
                cb_applyCSS_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ApplyCSS_Landroid_view_View_));
            return cb_applyCSS_Landroid_view_View_;
        }

        /// <summary>
        /// Callback for the one-argument applyCSS, which JNI tells apart from the two-argument form
        /// by signature; that is why each overload has its own delegate and method-ID fields.
        /// </summary>
        static void n_ApplyCSS_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ApplyCSS(p0);
        }

        [Register ("applyCSS", "(Landroid/view/View;)V", "GetApplyCSS_Landroid_view_View_Handler")]
        public virtual unsafe void ApplyCSS (Android.Views.View p0)
        {
            if (id_applyCSS_Landroid_view_View_ == IntPtr.Zero)
                id_applyCSS_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "applyCSS", "(Landroid/view/View;)V");
            // There is no string argument here, so no local reference is created and no
            // try/finally is needed.
            JNIEnv.CallVoidMethod (Handle, id_applyCSS_Landroid_view_View_, new JValue (p0));
        }

        static System.Delegate GetApplyCSS_Ljava_lang_String_Landroid_view_View_Handler()
        {
            if (cb_applyCSS_Ljava_lang_String_Landroid_view_View_ == null)
                cb_applyCSS_Ljava_lang_String_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ApplyCSS_Ljava_lang_String_Landroid_view_View_));
            return cb_applyCSS_Ljava_lang_String_Landroid_view_View_;
        }

        /// <summary>
        /// Callback for the two-argument applyCSS overload, which wraps the string and the View
        /// before calling the managed method.
        /// </summary>
        static void n_ApplyCSS_Ljava_lang_String_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Views.View>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ApplyCSS(p0, p1);
        }

        [Register ("applyCSS", "(Ljava/lang/String;Landroid/view/View;)V", "GetApplyCSS_Ljava_lang_String_Landroid_view_View_Handler")]
        public virtual unsafe void ApplyCSS (string p0, Android.Views.View p1)
        {
            if (id_applyCSS_Ljava_lang_String_Landroid_view_View_ == IntPtr.Zero)
                id_applyCSS_Ljava_lang_String_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "applyCSS", "(Ljava/lang/String;Landroid/view/View;)V");
            // Copies p0 into a Java string local reference, which the finally block below releases
            // after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_applyCSS_Ljava_lang_String_Landroid_view_View_, new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static System.Delegate GetCreateDefaultRootViewHandler()
        {
            if (cb_createDefaultRootView == null)
                cb_createDefaultRootView = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_CreateDefaultRootView));
            return cb_createDefaultRootView;
        }

        /// <summary>
        /// Hands the managed root view to Java as a new local reference.
        /// </summary>
        static IntPtr n_CreateDefaultRootView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CreateDefaultRootView());
        }

        [Register("createDefaultRootView", "()Landroid/view/ViewGroup;", "GetCreateDefaultRootViewHandler")]
        protected virtual ViewGroup CreateDefaultRootView()
        {
            if (id_createDefaultRootView == IntPtr.Zero)
                id_createDefaultRootView = JNIEnv.GetMethodID(class_ref, "createDefaultRootView", "()Landroid/view/ViewGroup;");

            IntPtr result;
            // Same virtual or nonvirtual choice as the content-view getter, for the same recursion
            // reason.
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, id_createDefaultRootView);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createDefaultRootView", "()Landroid/view/ViewGroup;"));
            return Java.Lang.Object.GetObject<ViewGroup>(result, JniHandleOwnership.TransferLocalRef);
        }

        static System.Delegate GetFindViewByXMLId_Ljava_lang_String_Handler()
        {
            if (cb_findViewByXMLId_Ljava_lang_String_ == null)
                cb_findViewByXMLId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_FindViewByXMLId_Ljava_lang_String_));
            return cb_findViewByXMLId_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string to a managed one and returns the found object to Java as a new
        /// local reference.
        /// </summary>
        static IntPtr n_FindViewByXMLId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FindViewByXMLId(p0));
        }

        [Register ("findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFindViewByXMLId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object FindViewByXMLId (string p0)
        {
            if (id_findViewByXMLId_Ljava_lang_String_ == IntPtr.Zero)
                id_findViewByXMLId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The return value is wrapped first, and only then does finally delete the string
                // reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_findViewByXMLId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static System.Delegate GetGetLocalizedString_Ljava_lang_CharSequence_Handler()
        {
            if (cb_getLocalizedString_Ljava_lang_CharSequence_ == null)
                cb_getLocalizedString_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetLocalizedString_Ljava_lang_CharSequence_));
            return cb_getLocalizedString_Ljava_lang_CharSequence_;
        }

        /// <summary>
        /// Java calls this with a CharSequence and expects one back; CharSequence.ToLocalJniHandle
        /// turns the managed ICharSequence result into a local reference.
        /// </summary>
        static IntPtr n_GetLocalizedString_Ljava_lang_CharSequence_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.ICharSequence>(native_p0, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.CharSequence.ToLocalJniHandle(__this.GetLocalizedStringFormatted(p0));
        }

        /// <summary>
        /// Calls the Java getLocalizedString method under the managed name
        /// GetLocalizedStringFormatted; this is the method Java callbacks reach and the one
        /// subclasses override.
        /// </summary>
        [Register ("getLocalizedString", "(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "GetGetLocalizedString_Ljava_lang_CharSequence_Handler")]
        public virtual unsafe global::Java.Lang.ICharSequence GetLocalizedStringFormatted (Java.Lang.ICharSequence p0)
        {
            if (id_getLocalizedString_Ljava_lang_CharSequence_ == IntPtr.Zero)
                id_getLocalizedString_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "getLocalizedString", "(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;");
            return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getLocalizedString_Ljava_lang_CharSequence_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Plain-string entry over GetLocalizedStringFormatted; it is neither virtual nor
        /// registered, so Java never calls it. A null argument is passed on as null, and a null
        /// result comes back as null through ?.ToString() instead of throwing. For example, "title"
        /// is wrapped as a Java string and sent to getLocalizedString, and the CharSequence that
        /// comes back is turned into a string with ToString.
        /// </summary>
        protected string GetLocalizedString(string p0)
        {
            // using accepts a null resource, so the null argument needs no separate branch, and a
            // non-null Java string is disposed once the call returns.
            using (var local_p0 = p0 == null ? null : new Java.Lang.String(p0))
                return GetLocalizedStringFormatted(local_p0)?.ToString();
        }

        static System.Delegate GetHashTaggedIds_Landroid_view_View_Handler()
        {
            if (cb_hashTaggedIds_Landroid_view_View_ == null)
                cb_hashTaggedIds_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HashTaggedIds_Landroid_view_View_));
            return cb_hashTaggedIds_Landroid_view_View_;
        }

        /// <summary>
        /// Java entry for hashTaggedIds on managed subclasses; the View is wrapped without taking
        /// ownership before the virtual method runs.
        /// </summary>
        static void n_HashTaggedIds_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.HashTaggedIds(p0);
        }

        [Register ("hashTaggedIds", "(Landroid/view/View;)V", "GetHashTaggedIds_Landroid_view_View_Handler")]
        public virtual unsafe void HashTaggedIds (Android.Views.View p0)
        {
            if (id_hashTaggedIds_Landroid_view_View_ == IntPtr.Zero)
                id_hashTaggedIds_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "hashTaggedIds", "(Landroid/view/View;)V");
            // The View is passed by its existing handle, so this call creates no local reference
            // to delete.
            JNIEnv.CallVoidMethod (Handle, id_hashTaggedIds_Landroid_view_View_, new JValue (p0));
        }

        static System.Delegate GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler()
        {
            if (cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == null)
                cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_));
            return cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// Wraps the scene string and target ViewGroup from Java, then runs the managed
        /// LoadSceneXML.
        /// </summary>
        static void n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialogCompatFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LoadSceneXML(p0, p1);
        }

        [Register ("loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V", "GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler")]
        public virtual unsafe void LoadSceneXML (string p0, Android.Views.ViewGroup p1)
        {
            if (id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
                id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V");
            // The scene string is copied to a Java local reference and freed in finally even if
            // loadSceneXML throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }

    /// <summary>
    /// Concrete type the runtime instantiates to wrap a Java object of the abstract fragment class;
    /// it adds no behavior.
    /// </summary>
    [Register("co/valmelia/sdk/ui/RaveDialogCompatFragment", DoNotGenerateAcw = true)]
    internal class RaveDialogCompatFragmentInvoker : RaveDialogCompatFragment
    {
        public RaveDialogCompatFragmentInvoker(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returning the invoker type makes invoker instances match ThresholdType, so the
        /// content-view getter and CreateDefaultRootView use ordinary virtual calls for them.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return typeof(RaveDialogCompatFragmentInvoker); }
        }
    }
}
