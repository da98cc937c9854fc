/*
 * Wraps a Java object that holds one boolean, so managed code can create it and read the flag back
 * through JNI. The constructor builds the Java instance from a bool, and IsEnabled calls the Java
 * getter. Both use the class reference and method IDs that are resolved lazily and cached in
 * static fields. A static delegate lets Java calls to isEnabled reach a managed override, and the
 * getter switches to a nonvirtual call whenever the runtime type is a subclass.
 */
using System;
using Android.Runtime;

using Com.Tune.MA.Eventbus.Event.Push;
using Java.Interop;

namespace Com.Tune.MA.Eventbus.Event.Push
{
    [global::Android.Runtime.Register("com/tune/ma/eventbus/event/push/TunePushEnabled", DoNotGenerateAcw = true)]
    public class TunePushEnabled : global::Java.Lang.Object
    {
        /// <summary>
        /// Zero until the first class_ref access, when FindClass fills it with the resolved class
        /// reference. Later accesses reuse the stored reference instead of repeating the lookup.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/tune/ma/eventbus/event/push/TunePushEnabled", ref java_class_handle);
            }
        }

        /// <summary>
        /// IsEnabled compares ThresholdType with GetType() to choose between virtual and nonvirtual
        /// dispatch, and makes the nonvirtual call against ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(TunePushEnabled); }
        }

        /// <summary>
        /// Wraps a Java instance that already exists. transfer decides whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected TunePushEnabled(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_ctor_Z;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.eventbus.event.push']/class[@name='TunePushEnabled']/constructor[@name='TunePushEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register(".ctor", "(Z)V", "")]
        public unsafe TunePushEnabled(bool p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java side already created the peer and is now activating
            // this wrapper, so a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // For a managed subclass, the instance is created from the subclass's own Java
                // peer type so that Java overrides map back to it. The exact class instead goes
                // through the cached constructor ID below.
                if (GetType() != typeof(TunePushEnabled))
                {
                    SetHandle(
                            JNIEnv.StartCreateInstance(GetType(), "(Z)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Z)V", __args);
                    return;
                }

                // The <init> ID for the (Z)V signature is looked up once and kept for every later
                // construction.
                if (id_ctor_Z == IntPtr.Zero)
                    id_ctor_Z = JNIEnv.GetMethodID(class_ref, "<init>", "(Z)V");
                SetHandle(
                        JNIEnv.StartCreateInstance(class_ref, id_ctor_Z, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Z, __args);
            }
            finally
            {
            }
        }

        static Delegate cb_isEnabled;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and hands it to the runtime through the Register attribute on
        /// IsEnabled. A Java call of isEnabled on a managed subclass then lands in n_IsEnabled.
        /// </summary>
        static Delegate GetIsEnabledHandler()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsEnabled);
            return cb_isEnabled;
        }

        static bool n_IsEnabled(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the Java this reference belongs to the calling frame,
            // so the wrapper must not release it.
            global::Com.Tune.MA.Eventbus.Event.Push.TunePushEnabled __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.Push.TunePushEnabled>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsEnabled;
        }
#pragma warning restore 0169

        static IntPtr id_isEnabled;
        public virtual unsafe bool IsEnabled
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event.push']/class[@name='TunePushEnabled']/method[@name='isEnabled' and count(parameter)=0]"
            [Register("isEnabled", "()Z", "GetIsEnabledHandler")]
            get
            {
                if (id_isEnabled == IntPtr.Zero)
                    id_isEnabled = JNIEnv.GetMethodID(class_ref, "isEnabled", "()Z");
                try
                {
                    // An exact instance calls isEnabled virtually. A subclass calls it
                    // nonvirtually on this class, because a virtual call would route through the
                    // Java peer back into the managed override and recurse.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_isEnabled);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isEnabled", "()Z"));
                }
                finally
                {
                }
            }
        }

    }
}
