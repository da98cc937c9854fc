/*
 * Binds a Java settings-loader class so C# can run its loadSettings method. A C# subclass can
 * override that method, and Java calls on the subclass's peer then reach the override. Objects of
 * this type are wrapped through the protected constructor.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace CO.Valmelia.Sdk.Internal.Config
{
    [global::Android.Runtime.Register("co/ravesocial/sdk/internal/config/JsonSettingsLoader", DoNotGenerateAcw = true)]
    public class JsonSettingsLoader : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Config.ISettingsLoader
    {
        /// <summary>
        /// Global reference to the bound Java class, filled in by class_ref on first use.
        /// </summary>
        internal static IntPtr java_class_handle;
        
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("co/ravesocial/sdk/internal/config/JsonSettingsLoader", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(JsonSettingsLoader); }
        }

        protected JsonSettingsLoader(global::System.IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
            
        }

#pragma warning disable 0169
        static IntPtr id_ctor_Landroid_content_Context_Ljava_io_InputStream_;
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.config']/class[@name='JsonSettingsLoader']/method[@name='loadSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register("loadSettings", "()V", "GetLoadSettingsHandler")]
        public unsafe virtual void LoadSettings()
        {
            // The method ID is resolved once and reused. The nonvirtual branch looks the ID up
            // again on ThresholdClass each time.
            if (id_loadSettings == IntPtr.Zero)
                id_loadSettings = JNIEnv.GetMethodID(class_ref, "loadSettings", "()V");
            try {

				// When a C# subclass overrides LoadSettings and calls base, this branch runs the
				// Java implementation directly and avoids calling back into the override.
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
        static Delegate GetLoadSettingsHandler()
        {
            if (cb_loadSettings == null)
                cb_loadSettings = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_LoadSettings);
            return cb_loadSettings;
        }

        /// <summary>
        /// Java calls to loadSettings on a subclass peer land here. The instance is found by its
        /// handle without taking ownership, then its virtual LoadSettings runs.
        /// </summary>
        static void n_LoadSettings(IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Config.JsonSettingsLoader __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Config.JsonSettingsLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadSettings();
        }
#pragma warning restore 0169
    }
}
