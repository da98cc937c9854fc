/*
 * Lets C# call loadSettings on any Java object that implements the settings-loader interface,
 * whatever its concrete class. The constructor checks the handle against the interface, then keeps
 * a global reference to the object's own class for method lookups; Dispose releases that
 * reference.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace CO.Valmelia.Sdk.Internal.Config
{
    [global::Android.Runtime.Register("co/ravesocial/sdk/internal/config/SettingsLoader", DoNotGenerateAcw = true)]
    internal class ISettingsLoaderInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Config.ISettingsLoader
    {
        static readonly IntPtr java_class_ref = JNIEnv.FindClass("co/ravesocial/sdk/internal/config/SettingsLoader");

        IntPtr class_ref;

        public static global::CO.Valmelia.Sdk.Internal.Config.ISettingsLoader GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Config.ISettingsLoader>(handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument. A handle whose object does not implement the
        /// interface therefore raises InvalidCastException, naming its actual class, before the
        /// wrapper is built.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.config.SettingsLoader"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing the field after the delete means a second Dispose skips the delete instead
            // of freeing the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ISettingsLoaderInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns the runtime class as a local reference. A global copy is kept
            // so it stays valid across calls, and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (ISettingsLoaderInvoker); }
        }

        static Delegate cb_loadSettings;
#pragma warning disable 0169
        static Delegate GetLoadSettingsHandler ()
        {
            if (cb_loadSettings == null)
                cb_loadSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadSettings);
            return cb_loadSettings;
        }

        static void n_LoadSettings (IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Config.ISettingsLoader __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Config.ISettingsLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadSettings ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Per instance rather than static, because the ID is looked up on this object's own class,
        /// which can differ between invokers.
        /// </summary>
        IntPtr id_loadSettings;
        public void LoadSettings ()
        {
            if (id_loadSettings == IntPtr.Zero)
                id_loadSettings = JNIEnv.GetMethodID (class_ref, "loadSettings", "()V");
            JNIEnv.CallVoidMethod (Handle, id_loadSettings);
        }

    }
}
