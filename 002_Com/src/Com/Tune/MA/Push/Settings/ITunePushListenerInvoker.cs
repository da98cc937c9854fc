/*
 * Wraps a Java object that implements the push listener interface so .NET code can call onReceive
 * on it, and supplies the native callback that routes Java calls into a managed implementation.
 * The constructor checks the handle against the interface class, then keeps a global reference to
 * the object's own class. ThresholdClass exposes that reference, method lookups use it, and
 * Dispose releases it.
 */
using System;
using Android.Runtime;
namespace Com.Tune.MA.Push.Settings
{
    [global::Android.Runtime.Register("com/tune/ma/push/settings/TunePushListener", DoNotGenerateAcw = true)]
    internal class ITunePushListenerInvoker : Java.Lang.Object, ITunePushListener
    {
        nint class_ref;

        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(ITunePushListenerInvoker); }
        }

        public static ITunePushListener GetObject(nint handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ITunePushListener>(handle, transfer);
        }

        static nint Validate(nint handle)
        {
            // Runs before the base constructor takes ownership of the handle; the exception names
            // the object's actual Java class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.tune.ma.push.settings.TunePushListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The guard and zeroing keep a repeated Dispose from deleting the same global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public ITunePushListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one so it stays valid beyond this
            // call, then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onReceive_ZLorg_json_JSONObject_;
#pragma warning disable 0169
        static Delegate GetOnReceive_ZLorg_json_JSONObject_Handler()
        {
            // Created on first request and reused for every later one.
            if (cb_onReceive_ZLorg_json_JSONObject_ == null)
                cb_onReceive_ZLorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr, bool>)n_OnReceive_ZLorg_json_JSONObject_);
            return cb_onReceive_ZLorg_json_JSONObject_;
        }

        static bool n_OnReceive_ZLorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            // Both handles are borrowed from the Java call, so DoNotTransfer leaves their
            // ownership with the caller.
            Com.Tune.MA.Push.Settings.ITunePushListener __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Push.Settings.ITunePushListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_p1, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnReceive(p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_onReceive_ZLorg_json_JSONObject_;
        public unsafe bool OnReceive(bool p0, global::Org.Json.JSONObject p1)
        {
            // The method ID is looked up once per instance against class_ref and cached in the
            // field.
            if (id_onReceive_ZLorg_json_JSONObject_ == IntPtr.Zero)
                id_onReceive_ZLorg_json_JSONObject_ = JNIEnv.GetMethodID(class_ref, "onReceive", "(ZLorg/json/JSONObject;)Z");
            // Arguments are placed in signature order: the boolean (Z) first, then the JSONObject.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            bool __ret = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_onReceive_ZLorg_json_JSONObject_, __args);
            return __ret;
        }

        /// <summary>
        /// Resolved once when the type initializes; Validate tests every incoming handle against
        /// it.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("com/tune/ma/push/settings/TunePushListener");
    }
}
