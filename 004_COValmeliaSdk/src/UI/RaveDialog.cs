/*
 * Exposes a Java dialog class to managed code and lets managed subclasses override its methods.
 * Each bound method comes in three parts. A virtual wrapper calls the Java method through JNI. A
 * static n_ callback is what Java invokes on a managed subclass, and it forwards to that virtual
 * wrapper. A Get...Handler builds and caches the callback delegate named in the Register
 * attribute. Method IDs, the class handle and the delegates live in static fields that are filled
 * on first use and shared by every instance, and RaveDialogInvoker is the concrete type used to
 * wrap Java instances of the abstract class.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CO.Valmelia.Sdk.UI
{
    [Register("co/valmelia/sdk/ui/RaveDialog", DoNotGenerateAcw = true)]
    public abstract partial class RaveDialog : Android.App.Dialog
    {
        /// <summary>
        /// Global handle for the Java class, filled by JNIEnv.FindClass in class_ref through the
        /// ref argument on first access and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Landroid_content_Context_I;
        static IntPtr id_ctor_Landroid_content_Context_ZLandroid_content_DialogInterface_OnCancelListener_;
        static IntPtr id_ctor_Landroid_content_Context_;
        /// <summary>
        /// Each cb_ field holds a callback delegate, so it is built once and stays reachable while
        /// Java holds the native method registered to it; each id_ field caches a JNI method ID,
        /// which stays valid while the class is loaded.
        /// </summary>
        static Delegate cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
        static IntPtr id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
        static Delegate cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_;
        static IntPtr id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_;
        static Delegate cb_createDefaultRootView;
        static IntPtr id_createDefaultRootView;
        static Delegate cb_findViewByXMLId_Ljava_lang_String_;
        static IntPtr id_findViewByXMLId_Ljava_lang_String_;
        static Delegate cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
        static IntPtr id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;

        /// <summary>
        /// Wraps an existing Java object, and transfer says whether this wrapper takes over the
        /// given reference; no constructor here creates a new Java dialog.
        /// </summary>
        protected RaveDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("co/valmelia/sdk/ui/RaveDialog", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where managed overrides stop, and
        /// CreateDefaultRootView compares GetType() with ThresholdType to choose virtual or
        /// nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RaveDialog); }
        }

        /// <summary>
        /// The runtime calls this, as named by the third Register argument on AddOnTapListener,
        /// when it registers native methods for a managed subclass; the returned delegate is built
        /// on the first call and reused afterwards.
        /// </summary>
        static Delegate GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler()
        {
            if (cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == null)
                cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_));
            return cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
        }

        /// <summary>
        /// Entry point when Java calls addOnTapListener on an object whose managed type overrides
        /// it: it turns the raw handles into managed objects and calls the virtual method, so the
        /// override runs.
        /// </summary>
        static void n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer is used because the JNI caller owns these local references, so the
            // wrappers must not delete them.
            var __this = Java.Lang.Object.GetObject<RaveDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Views.View.IOnClickListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddOnTapListener(p0, p1);
        }

        [Register ("addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
        public virtual unsafe void AddOnTapListener (string p0, Android.Views.View.IOnClickListener p1)
        {
            // The method ID is looked up once and cached, with IntPtr.Zero meaning it has not been
            // fetched yet.
            if (id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
                id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V");
            // The managed string is copied into a new Java string local reference; the finally
            // block deletes it even when the Java call throws, so repeated calls do not pile up
            // local references.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_, new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_Handler()
        {
            if (cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ == null)
                cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_));
            return cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// Same marshalling as the tap-listener callback, except that the second argument is
        /// wrapped as a ViewGroup.
        /// </summary>
        static void n_ApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ApplyCSS(p0, p1);
        }

        [Register ("applyCSS", "(Ljava/lang/String;Landroid/view/ViewGroup;)V", "GetApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_Handler")]
        public virtual unsafe void ApplyCSS (string p0, Android.Views.ViewGroup p1)
        {
            if (id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
                id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "applyCSS", "(Ljava/lang/String;Landroid/view/ViewGroup;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetCreateDefaultRootViewHandler()
        {
            if (cb_createDefaultRootView == null)
                cb_createDefaultRootView = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_CreateDefaultRootView));
            return cb_createDefaultRootView;
        }

        /// <summary>
        /// The managed result goes back to Java as a new local reference, which the Java caller
        /// then owns.
        /// </summary>
        static IntPtr n_CreateDefaultRootView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CreateDefaultRootView());
        }

        [Register("createDefaultRootView", "()Landroid/view/ViewGroup;", "GetCreateDefaultRootViewHandler")]
        protected virtual ViewGroup CreateDefaultRootView()
        {
            if (id_createDefaultRootView == IntPtr.Zero)
                id_createDefaultRootView = JNIEnv.GetMethodID(class_ref, "createDefaultRootView", "()Landroid/view/ViewGroup;");

            IntPtr result;
            // An instance whose type is the threshold type itself, such as a RaveDialogInvoker
            // wrapping a plain Java dialog, uses a normal virtual call. A managed subclass calling
            // base must reach this class's Java implementation, so the call is nonvirtual on
            // ThresholdClass; a virtual call would land in the Java override, which forwards
            // through n_CreateDefaultRootView back to the managed override and recurses without
            // end.
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, id_createDefaultRootView);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createDefaultRootView", "()Landroid/view/ViewGroup;"));
            // TransferLocalRef hands the returned local reference to the wrapper, which then owns
            // and releases it.
            return Java.Lang.Object.GetObject<ViewGroup>(result, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetFindViewByXMLId_Ljava_lang_String_Handler()
        {
            if (cb_findViewByXMLId_Ljava_lang_String_ == null)
                cb_findViewByXMLId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_FindViewByXMLId_Ljava_lang_String_));
            return cb_findViewByXMLId_Ljava_lang_String_;
        }

        static IntPtr n_FindViewByXMLId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.FindViewByXMLId(p0));
        }

        /// <summary>
        /// The result is typed Java.Lang.Object because the Java method's signature declares Object
        /// as its return type.
        /// </summary>
        [Register ("findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFindViewByXMLId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Java.Lang.Object FindViewByXMLId (string p0)
        {
            if (id_findViewByXMLId_Ljava_lang_String_ == IntPtr.Zero)
                id_findViewByXMLId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The return expression is evaluated, wrapping the result, before the finally
                // block deletes the string reference.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_findViewByXMLId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler()
        {
            if (cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == null)
                cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_));
            return cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
        }

        static void n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = Java.Lang.Object.GetObject<RaveDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LoadSceneXML(p0, p1);
        }

        [Register ("loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V", "GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler")]
        public virtual unsafe void LoadSceneXML (string p0, Android.Views.ViewGroup p1)
        {
            if (id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
                id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V");
            // The string local reference is released in finally, as in the other string-taking
            // wrappers.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }

    /// <summary>
    /// Concrete type the runtime can instantiate when it must wrap a Java object of this class,
    /// since RaveDialog is abstract; it adds no behavior of its own.
    /// </summary>
    [Register("co/valmelia/sdk/ui/RaveDialog", DoNotGenerateAcw = true)]
    internal class RaveDialogInvoker : RaveDialog
    {
        public RaveDialogInvoker(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Returning the invoker type keeps GetType() == ThresholdType true for invoker instances,
        /// so CreateDefaultRootView takes the plain virtual path for them.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(RaveDialogInvoker); }
        }
    }
}
