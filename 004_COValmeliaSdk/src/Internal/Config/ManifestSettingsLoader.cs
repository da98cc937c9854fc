/*
 * Binds another Java implementation of the settings-loader interface, with the same loadSettings
 * forwarding as JsonSettingsLoader: C# calls reach Java, and Java calls on a C# subclass's peer
 * reach the C# override.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace CO.Valmelia.Sdk.Internal.Config
{
    [global::Android.Runtime.Register("co/ravesocial/sdk/internal/config/ManifestSettingsLoader", DoNotGenerateAcw = true)]
    public class ManifestSettingsLoader : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Config.ISettingsLoader
    {
        internal static IntPtr java_class_handle;
        
        internal static IntPtr class_ref
        {
            // FindClass resolves the class once and stores the global reference in
            // java_class_handle; later reads return the stored value.
            get { return JNIEnv.FindClass("co/ravesocial/sdk/internal/config/ManifestSettingsLoader", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ManifestSettingsLoader); }
        }

        /// <summary>
        /// The runtime uses this when a Java ManifestSettingsLoader crosses into managed code and
        /// needs a wrapper.
        /// </summary>
        protected ManifestSettingsLoader(global::System.IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
            
        }

#pragma warning disable 0169
        static IntPtr id_ctor_Landroid_content_Context_;
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.config']/class[@name='ManifestSettingsLoader']/method[@name='loadSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register("loadSettings", "()V", "GetLoadSettingsHandler")]
        public unsafe virtual void LoadSettings()
        {
            if (id_loadSettings == IntPtr.Zero)
                id_loadSettings = JNIEnv.GetMethodID(class_ref, "loadSettings", "()V");
            try {

				// GetType() equal to ThresholdType means the exact bound type, so a virtual Java
				// call is correct. Otherwise a subclass is running and the call must be
				// nonvirtual.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadSettings);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadSettings", "()V"));
			} finally {
            }
        }

        static Delegate cb_loadSettings;
#pragma warning disable 0169
        static IntPtr id_loadSettings;
        /// <summary>
        /// Builds the native-callable delegate on the first request and returns the same one
        /// afterwards. The Register attribute on LoadSettings refers to this method by name.
        /// </summary>
        static Delegate GetLoadSettingsHandler()
        {
            if (cb_loadSettings == null)
                cb_loadSettings = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_LoadSettings);
            return cb_loadSettings;
        }

        static void n_LoadSettings(IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Config.ManifestSettingsLoader __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Config.ManifestSettingsLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadSettings();
        }
#pragma warning restore 0169
    }
}
