/*
 * Lets C# code create or wrap a Java SignUpResponse object and read or write its errors and
 * success fields through JNI. The class reference, both field IDs and the constructor ID are
 * looked up on first use and cached in static fields shared by every instance. Each property
 * accessor resolves its field ID before touching the Java object. A new instance either binds to a
 * handle that is already set or creates a Java object, with a separate path for subclasses.
 */
using System;
using Java.Interop;
using Java.Lang;
using Android.Runtime;
using Android.Content;

namespace CO.Valmelia.Wellavia.Susi.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.wellavia.susi.model']/class[@name='SignUpResponse']"
    [global::Android.Runtime.Register("co/valmelia/wellavia/susi/model/SignUpResponse", DoNotGenerateAcw = true)]
    public class SignUpResponse : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.wellavia.susi.model']/class[@name='SignUpResponse']/field[@name='errors']"
        [Android.Runtime.Register("errors")]
        public CO.Valmelia.Wellavia.Susi.Model.ErrorResponse Errors
        {
            get
            {
                // The field ID is looked up only while still zero, so later accesses reuse the
                // cached value.
                if (id_errors == IntPtr.Zero)
                    id_errors = JNIEnv.GetFieldID(class_ref, "errors", "Lco/valmelia/wellavia/susi/model/ErrorResponse;");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, id_errors);
                // TransferLocalRef passes ownership of the local reference from GetObjectField to
                // the wrapper lookup.
                return global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.Susi.Model.ErrorResponse>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (id_errors == IntPtr.Zero)
                    id_errors = JNIEnv.GetFieldID(class_ref, "errors", "Lco/valmelia/wellavia/susi/model/ErrorResponse;");
                // A local JNI reference is made for the value only for the duration of the
                // SetField call.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, id_errors, native_value);
                }
                finally
                {
                    // Deleting the reference in finally keeps it from leaking even when SetField
                    // throws; the Java field holds its own reference.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.wellavia.susi.model']/class[@name='SignUpResponse']/field[@name='success']"
        [Android.Runtime.Register("success")]
        public bool Success
        {
            get
            {
                if (id_success == IntPtr.Zero)
                    id_success = JNIEnv.GetFieldID(class_ref, "success", "Z");
				// "Z" is the JNI type signature for a Java boolean field.
				return JNIEnv.GetBooleanField(Handle, id_success);
            }
            set
            {
                if (id_success == IntPtr.Zero)
                    id_success = JNIEnv.GetFieldID(class_ref, "success", "Z");
                try
                {
                    JNIEnv.SetField(Handle, id_success, value);
                }
                finally
                {
                }
            }
        }

        static IntPtr id_errors;
        static IntPtr id_success;

        private static IntPtr id_ctor;

        /// <summary>
        /// Wraps an existing Java reference; transfer states who owns that reference afterwards.
        /// </summary>
        protected SignUpResponse(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public SignUpResponse()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returning early when a handle already exists avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // For a subclass, the Java object is built from the runtime type so it matches the
                // subclass; otherwise the cached no-argument constructor of SignUpResponse is
                // used.
                if (((object)this).GetType() != typeof(SignUpResponse))
                {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(((object)this).GetType(), "()V", new JValue[0]),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			// FindClass stores the resolved class in java_class_handle, which later lookups reuse.
			get { return JNIEnv.FindClass("co/valmelia/wellavia/susi/model/SignUpResponse", ref java_class_handle); }
		}

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(SignUpResponse); }
        }
    }
}
