/*
 * Lets .NET code drive a Java WebViewClient subclass and lets .NET subclasses override its Java
 * methods. TimesLoaded reads and writes a Java int field, and the two setters pass a string to
 * Java methods through JNI. The class handle, field ID and method IDs are looked up on first use
 * and cached in static fields. Java calls come back through the registered n_ callbacks, which
 * find the .NET wrapper and call the virtual .NET method, so an override runs whichever side makes
 * the call.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Webkit;

namespace Com.Dalrivel.Belvadex.Bfgwebview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaCacheWebViewClient']"
    [global::Android.Runtime.Register("com/dalrivel/belvadex/bfgwebview/lorvozaCacheWebViewClient", DoNotGenerateAcw = true)]
    public class LorvozaCacheWebViewClient : global::Android.Webkit.WebViewClient
    {

        /// <summary>
        /// Maps the Java int field "timesLoaded", where "I" is the JNI signature for int. Every get
        /// and set goes to the Java object, and only the field ID is kept on the .NET side.
        /// </summary>
        [global::Android.Runtime.Register("timesLoaded")]
        public int TimesLoaded
        {
            get
            {
                // The getter and the setter both check the ID, because either one may be the first
                // to run. The lookup happens once and the ID is reused after that.
                if (timesLoaded_jfieldId == IntPtr.Zero)
                    timesLoaded_jfieldId = JNIEnv.GetFieldID(class_ref, "timesLoaded", "I");
                return JNIEnv.GetIntField(Handle, timesLoaded_jfieldId);
            }
            set
            {
                if (timesLoaded_jfieldId == IntPtr.Zero)
                    timesLoaded_jfieldId = JNIEnv.GetFieldID(class_ref, "timesLoaded", "I");
                JNIEnv.SetField(Handle, timesLoaded_jfieldId, value);
            }
        }

        /// <summary>
        /// FindClass is passed java_class_handle by ref and stores the class handle there, so later
        /// reads return the cached handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/dalrivel/belvadex/bfgwebview/lorvozaCacheWebViewClient", ref java_class_handle);
            }
        }

        static IntPtr timesLoaded_jfieldId;

        internal static IntPtr java_class_handle;

        /// <summary>
        /// The base object uses this Java class, together with ThresholdType, to tell this bound
        /// class apart from .NET subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// The setters compare GetType() with this value to choose between virtual and nonvirtual
        /// dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(LorvozaCacheWebViewClient); }
        }

        /// <summary>
        /// The runtime calls this when it wraps an existing Java instance; transfer says whether
        /// the wrapper takes ownership of the reference.
        /// </summary>
        protected LorvozaCacheWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached method ID of the no-argument Java constructor, filled on first construction of
        /// the exact bound type.
        /// </summary>
        static IntPtr id_ctor;

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaCacheWebViewClient']/constructor[@name='lorvozaCacheWebViewClient' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public LorvozaCacheWebViewClient() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle may already be set before this body runs, and then the Java object exists
            // and nothing more is needed.
            if (Handle != IntPtr.Zero)
                return;

            // For a .NET subclass, the Java object is created from the Java class registered for
            // that subclass, so Java-side calls reach the .NET overrides.
            if (GetType() != typeof(LorvozaCacheWebViewClient))
            {
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // For the exact bound type, the constructor ID is looked up once and the bound Java
            // class is instantiated directly.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef hands the new local reference over to the wrapper.
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// The delegate is built once and kept in this static field, so it stays referenced while
        /// Java can still call it.
        /// </summary>
        static Delegate cb_setGDNDynamicUrl_Ljava_lang_String_;
#pragma warning disable 1591

        /// <summary>
        /// The Register attribute on SetGDNDynamicUrl names this method, and it supplies the
        /// callback bound to the Java method for subclasses.
        /// </summary>
        static Delegate GetSetGDNDynamicUrl_Ljava_lang_String_Handler()
        {
            if (cb_setGDNDynamicUrl_Ljava_lang_String_ == null)
                cb_setGDNDynamicUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetGDNDynamicUrl_Ljava_lang_String_);
            return cb_setGDNDynamicUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Wraps the Java this without taking ownership, converts the Java string, then calls the
        /// virtual method so a .NET override runs.
        /// </summary>
        static void n_SetGDNDynamicUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LorvozaCacheWebViewClient __this = global::Java.Lang.Object.GetObject<LorvozaCacheWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetGDNDynamicUrl(p0);
        }

#pragma warning restore 1591

        static IntPtr id_setGDNDynamicUrl_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaCacheWebViewClient']/method[@name='setGDNDynamicUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setGDNDynamicUrl", "(Ljava/lang/String;)V", "GetSetGDNDynamicUrl_Ljava_lang_String_Handler")]
        public virtual unsafe void SetGDNDynamicUrl(string p0)
        {
            // The method ID is resolved against the bound class once and reused for virtual calls.
            if (id_setGDNDynamicUrl_Ljava_lang_String_ == IntPtr.Zero)
                id_setGDNDynamicUrl_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setGDNDynamicUrl", "(Ljava/lang/String;)V");
            // NewString returns a local reference, and the finally block releases it even if the
            // Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // Subclasses use a nonvirtual call on the bound class, so an override that calls
                // base reaches the Java implementation instead of looping back into itself.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setGDNDynamicUrl_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGDNDynamicUrl", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Same callback caching as for the dynamic setter, here for setGDNStaticUrl.
        /// </summary>
        static Delegate cb_setGDNStaticUrl_Ljava_lang_String_;
#pragma warning disable 1591
        static Delegate GetSetGDNStaticUrl_Ljava_lang_String_Handler()
        {
            if (cb_setGDNStaticUrl_Ljava_lang_String_ == null)
                cb_setGDNStaticUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetGDNStaticUrl_Ljava_lang_String_);
            return cb_setGDNStaticUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-.NET entry point that follows the same steps as
        /// n_SetGDNDynamicUrl_Ljava_lang_String_.
        /// </summary>
        static void n_SetGDNStaticUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LorvozaCacheWebViewClient __this = global::Java.Lang.Object.GetObject<LorvozaCacheWebViewClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetGDNStaticUrl(p0);
        }
#pragma warning restore 1591

        static IntPtr id_setGDNStaticUrl_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaCacheWebViewClient']/method[@name='setGDNStaticUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("setGDNStaticUrl", "(Ljava/lang/String;)V", "GetSetGDNStaticUrl_Ljava_lang_String_Handler")]
        public virtual unsafe void SetGDNStaticUrl(string p0)
        {
            // Same dispatch rule as SetGDNDynamicUrl: virtual for the exact type, nonvirtual on
            // ThresholdClass for subclasses.
            if (id_setGDNStaticUrl_Ljava_lang_String_ == IntPtr.Zero)
                id_setGDNStaticUrl_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setGDNStaticUrl", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setGDNStaticUrl_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGDNStaticUrl", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Frees the temporary Java string whatever the outcome of the call.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

    }


}
