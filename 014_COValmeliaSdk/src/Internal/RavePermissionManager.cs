/*
 * Exposes a Java class's static permission API and its two nested Java interfaces to C# through
 * JNI. Each static wrapper looks up its JNI method ID once into a static field, turns C# strings
 * and arrays into JNI local references, calls the Java static method on the class reference, then
 * frees those references. The PermissionHandler property reads and writes a Java static field that
 * holds an IPermissionHandler. Both Invoker classes work in two directions: their public methods
 * forward C# calls to a Java object implementing the interface, while their n_ methods take calls
 * coming from Java, wrap the raw handles as managed objects and pass them on to the C#
 * implementation.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace CO.Valmelia.Sdk.Internal
{
	/// <summary>
	/// The Register attribute binds this managed type to the named Java class. DoNotGenerateAcw
	/// means no Android callable wrapper is produced for it, so that Java class must already exist
	/// in the app.
	/// </summary>
	[Register("co/valmelia/sdk/internal/RavePermissionManager", DoNotGenerateAcw = true)]
	public class RavePermissionManager : Java.Lang.Object
	{
        /// <summary>
        /// JNI type signature of the static field, shared by the getter and setter. The field
        /// lookup only succeeds if this matches the field's declared type, the nested
        /// PermissionHandler interface.
        /// </summary>
        private const string PermissionHandlerSignature = "Lco/valmelia/sdk/internal/RavePermissionManager$PermissionHandler;";

        /// <summary>
        /// JNI field and method IDs start as IntPtr.Zero, meaning not yet resolved. Each one is
        /// looked up on first use and reused after that.
        /// </summary>
        private static IntPtr permissionHandlerFieldId;
        /// <summary>
        /// Filled in by JNIEnv.FindClass through its ref parameter, so the class lookup runs once
        /// and later reads reuse this handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr ctorId;
        private static IntPtr checkPermissionId;
        private static IntPtr onRequestPermissionsResultId;
        private static IntPtr requestPermissionId;
        private static IntPtr requestPermissionWithRationaleId;
        private static IntPtr shouldShowRequestPermissionRationaleId;

        /// <summary>
        /// The Java static field holding the handler object. Reading it returns a C# wrapper for
        /// whatever Java object is stored there. For a Java-only object, that wrapper is an
        /// IPermissionHandlerInvoker.
        /// </summary>
        [Register("permissionHandler")]
        public static IPermissionHandler PermissionHandler
        {
            get
            {
                if (permissionHandlerFieldId == IntPtr.Zero)
                    permissionHandlerFieldId = JNIEnv.GetStaticFieldID(class_ref, "permissionHandler", PermissionHandlerSignature);
                // TransferLocalRef hands the local reference returned by GetStaticObjectField to
                // the wrapper, which takes charge of it, so the getter does not delete it.
                return Java.Lang.Object.GetObject<IPermissionHandler>(JNIEnv.GetStaticObjectField(class_ref, permissionHandlerFieldId), JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (permissionHandlerFieldId == IntPtr.Zero)
                    permissionHandlerFieldId = JNIEnv.GetStaticFieldID(class_ref, "permissionHandler", PermissionHandlerSignature);
                // The Java field keeps its own reference once SetStaticField has run, so the
                // temporary local reference is deleted in the finally block even if the set
                // throws.
                IntPtr handlerRef = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, permissionHandlerFieldId, handlerRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handlerRef);
                }
            }
        }

        /// <summary>
        /// Calls FindClass on every access, passing the cached handle. After the first successful
        /// lookup, this returns java_class_handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("co/valmelia/sdk/internal/RavePermissionManager", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RavePermissionManager); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance. transfer says whether the wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected RavePermissionManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public RavePermissionManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer already exists for this object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is created from the subclass's own type, so
            // the Java side matches that subclass. Only the exact type uses the cached ctorId on
            // class_ref. StartCreateInstance yields the new reference, SetHandle attaches it, and
            // only then does FinishCreateInstance run the Java constructor. This order binds the
            // wrapper before that constructor executes.
            if (GetType() != typeof(RavePermissionManager))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (ctorId == IntPtr.Zero)
                ctorId = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, ctorId, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, ctorId, new JValue[0]);
        }

        /// <summary>
        /// The Context goes across as its object reference. The permission string is copied into a
        /// new Java string, and the Java method's boolean result is returned unchanged.
        /// </summary>
        [Register("checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static bool CheckPermission(Context p0, string p1)
        {
            if (checkPermissionId == IntPtr.Zero)
                checkPermissionId = JNIEnv.GetStaticMethodID(class_ref, "checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z");
            // NewString creates a local reference. Deleting it in finally frees it even when the
            // Java call throws.
            IntPtr permission = JNIEnv.NewString(p1);
            try
            {
                return JNIEnv.CallStaticBooleanMethod(class_ref, checkPermissionId, new JValue(p0), new JValue(permission));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(permission);
            }
        }

        /// <summary>
        /// Passes the request code through as an int. The two C# arrays are copied into new Java
        /// arrays before the static Java method is called.
        /// </summary>
        [Register("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "")]
        public static void OnRequestPermissionsResult(int p0, string[] p1, int[] p2)
        {
            if (onRequestPermissionsResultId == IntPtr.Zero)
                onRequestPermissionsResultId = JNIEnv.GetStaticMethodID(class_ref, "onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V");
            IntPtr permissions = JNIEnv.NewArray(p1);
            IntPtr grantResults = JNIEnv.NewArray(p2);
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, onRequestPermissionsResultId, new JValue(p0), new JValue(permissions), new JValue(grantResults));
            }
            finally
            {
                // After the call, the Java arrays are copied back into the caller's C# arrays, so
                // element changes made on the Java side show up in C#. For example, if p2 goes in
                // as {0, -1} and Java sets element 1 to 0, the caller sees {0, 0}. A null array
                // skips both the copy-back and the delete.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(permissions, p1);
                    JNIEnv.DeleteLocalRef(permissions);
                }
                if (p2 != null)
                {
                    JNIEnv.CopyArray(grantResults, p2);
                    JNIEnv.DeleteLocalRef(grantResults);
                }
            }
        }

        /// <summary>
        /// The callback is passed by its JNI handle through JValue, so it must be an object bound
        /// to Java, either a C# implementation with a Java peer or an invoker.
        /// </summary>
        [Register("requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V", "")]
        public static void RequestPermission(Activity p0, string p1, IPermissionRequestCallback p2)
        {
            if (requestPermissionId == IntPtr.Zero)
                requestPermissionId = JNIEnv.GetStaticMethodID(class_ref, "requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V");
            IntPtr permission = JNIEnv.NewString(p1);
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, requestPermissionId, new JValue(p0), new JValue(permission), new JValue(p2));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(permission);
            }
        }

        /// <summary>
        /// This four-argument overload keeps its own cached ID because JNI method IDs are per
        /// signature, not per name. The two strings are passed in the order given.
        /// </summary>
        [Register("requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V", "")]
        public static void RequestPermission(Activity p0, string p1, string p2, IPermissionRequestCallback p3)
        {
            if (requestPermissionWithRationaleId == IntPtr.Zero)
                requestPermissionWithRationaleId = JNIEnv.GetStaticMethodID(class_ref, "requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V");
            IntPtr first = JNIEnv.NewString(p1);
            IntPtr second = JNIEnv.NewString(p2);
            try
            {
                JNIEnv.CallStaticVoidMethod(class_ref, requestPermissionWithRationaleId, new JValue(p0), new JValue(first), new JValue(second), new JValue(p3));
            }
            finally
            {
                // Both string references are released here whether or not the call succeeded.
                JNIEnv.DeleteLocalRef(first);
                JNIEnv.DeleteLocalRef(second);
            }
        }

        /// <summary>
        /// Follows the same pattern as CheckPermission but takes an Activity instead of a Context.
        /// </summary>
        [Register("shouldShowRequestPermissionRationale", "(Landroid/app/Activity;Ljava/lang/String;)Z", "")]
        public static bool ShouldShowRequestPermissionRationale(Activity p0, string p1)
        {
            if (shouldShowRequestPermissionRationaleId == IntPtr.Zero)
                shouldShowRequestPermissionRationaleId = JNIEnv.GetStaticMethodID(class_ref, "shouldShowRequestPermissionRationale", "(Landroid/app/Activity;Ljava/lang/String;)Z");
            IntPtr permission = JNIEnv.NewString(p1);
            try
            {
                return JNIEnv.CallStaticBooleanMethod(class_ref, shouldShowRequestPermissionRationaleId, new JValue(p0), new JValue(permission));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(permission);
            }
        }

        /// <summary>
        /// Wraps Java objects that implement PermissionHandler when they reach C#.
        /// IPermissionHandler's Register attribute names this type as its invoker, so
        /// GetObject&lt;IPermissionHandler&gt; uses it for Java objects that have no managed peer.
        /// </summary>
        [Register("co/valmelia/sdk/internal/RavePermissionManager$PermissionHandler", DoNotGenerateAcw = true)]
        internal class IPermissionHandlerInvoker : Java.Lang.Object, IPermissionHandler
        {
            /// <summary>
            /// Looked up once when the type is initialised. Only Validate uses it, for instance-of
            /// checks.
            /// </summary>
            private static IntPtr java_class_ref = JNIEnv.FindClass("co/valmelia/sdk/internal/RavePermissionManager$PermissionHandler");

            /// <summary>
            /// These static delegates are created once and shared by every instance. They are the
            /// native entry points for calls from Java into C# implementations.
            /// </summary>
            private static Delegate checkPermissionCallback;
            private static Delegate requestPermissionCallback;
            private static Delegate requestPermissionWithRationaleCallback;
            private static Delegate shouldShowRationaleCallback;

            /// <summary>
            /// A global reference to the wrapped object's actual runtime class, which can be a
            /// concrete class implementing the interface. The instance method IDs below are
            /// resolved against it, lazily and per instance.
            /// </summary>
            private IntPtr classRef;
            private IntPtr checkPermissionId;
            private IntPtr requestPermissionId;
            private IntPtr requestPermissionWithRationaleId;
            private IntPtr shouldShowRationaleId;

            protected override IntPtr ThresholdClass
            {
                get { return classRef; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IPermissionHandlerInvoker); }
            }

            /// <summary>
            /// Returns the existing managed peer for the handle, or an invoker when there is none,
            /// with transfer deciding who owns the reference.
            /// </summary>
            public static IPermissionHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IPermissionHandler>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the wrapper is built. A handle whose
            /// object does not implement the interface raises InvalidCastException naming its real
            /// class.
            /// </summary>
            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "co.valmelia.sdk.internal.RavePermissionManager.PermissionHandler"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference once. Zeroing the field makes a repeated Dispose
            /// skip the delete, and the base class then releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (classRef != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(classRef);
                classRef = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IPermissionHandlerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference, which is valid only in the current JNI
                // frame. It is promoted to a global reference so it outlives this call, and the
                // local one is freed straight away.
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                classRef = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            /// <summary>
            /// The runtime finds this method by the name given in the connector string of
            /// IPermissionHandler's Register attribute, so renaming it on one side only breaks
            /// registration. JNINativeWrapper.CreateDelegate wraps n_CheckPermission so it can
            /// serve as a native callback.
            /// </summary>
            private static Delegate GetCheckPermission_Landroid_content_Context_Ljava_lang_String_Handler()
            {
                if (checkPermissionCallback == null)
                    checkPermissionCallback = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_CheckPermission));
                return checkPermissionCallback;
            }

            /// <summary>
            /// Receives a Java call aimed at the Java peer of a C# implementation. Every argument
            /// uses DoNotTransfer because the references belong to the Java caller's frame. The
            /// handler's boolean goes back to Java as the method result.
            /// </summary>
            private static bool n_CheckPermission(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeContext, IntPtr nativePermission)
            {
                IPermissionHandler handler = Java.Lang.Object.GetObject<IPermissionHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                Context context = Java.Lang.Object.GetObject<Context>(nativeContext, JniHandleOwnership.DoNotTransfer);
                string permission = JNIEnv.GetString(nativePermission, JniHandleOwnership.DoNotTransfer);
                return handler.CheckPermission(context, permission);
            }

            /// <summary>
            /// This is the C# to Java direction. It makes an instance call on Handle, using a
            /// method ID resolved on this object's own class.
            /// </summary>
            public bool CheckPermission(Context p0, string p1)
            {
                if (checkPermissionId == IntPtr.Zero)
                    checkPermissionId = JNIEnv.GetMethodID(classRef, "checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z");
                IntPtr permission = JNIEnv.NewString(p1);
                bool result = JNIEnv.CallBooleanMethod(Handle, checkPermissionId, new JValue(p0), new JValue(permission));
                JNIEnv.DeleteLocalRef(permission);
                return result;
            }

            /// <summary>
            /// Builds the native entry point for the three-argument requestPermission, matching its
            /// connector string.
            /// </summary>
            private static Delegate GetRequestPermission_Landroid_app_Activity_Ljava_lang_String_Lco_valmelia_sdk_internal_RavePermissionManager_PermissionRequestCallback_Handler()
            {
                if (requestPermissionCallback == null)
                    requestPermissionCallback = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_RequestPermission));
                return requestPermissionCallback;
            }

            /// <summary>
            /// The callback handle is wrapped with GetObject, so the C# handler receives an
            /// IPermissionRequestCallback. For a Java-only callback, that is an
            /// IPermissionRequestCallbackInvoker.
            /// </summary>
            private static void n_RequestPermission(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeActivity, IntPtr nativePermission, IntPtr nativeCallback)
            {
                IPermissionHandler handler = Java.Lang.Object.GetObject<IPermissionHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                Activity activity = Java.Lang.Object.GetObject<Activity>(nativeActivity, JniHandleOwnership.DoNotTransfer);
                string permission = JNIEnv.GetString(nativePermission, JniHandleOwnership.DoNotTransfer);
                IPermissionRequestCallback callback = Java.Lang.Object.GetObject<IPermissionRequestCallback>(nativeCallback, JniHandleOwnership.DoNotTransfer);
                handler.RequestPermission(activity, permission, callback);
            }

            /// <summary>
            /// Forwards to the Java object's three-argument requestPermission. The callback is
            /// passed by its handle.
            /// </summary>
            public void RequestPermission(Activity p0, string p1, IPermissionRequestCallback p2)
            {
                if (requestPermissionId == IntPtr.Zero)
                    requestPermissionId = JNIEnv.GetMethodID(classRef, "requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V");
                IntPtr permission = JNIEnv.NewString(p1);
                JNIEnv.CallVoidMethod(Handle, requestPermissionId, new JValue(p0), new JValue(permission), new JValue(p2));
                JNIEnv.DeleteLocalRef(permission);
            }

            /// <summary>
            /// A separate delegate for the four-argument overload, whose JNI signature has two
            /// String parameters.
            /// </summary>
            private static Delegate GetRequestPermission_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_internal_RavePermissionManager_PermissionRequestCallback_Handler()
            {
                if (requestPermissionWithRationaleCallback == null)
                    requestPermissionWithRationaleCallback = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_RequestPermissionWithRationale));
                return requestPermissionWithRationaleCallback;
            }

            /// <summary>
            /// The two Java strings are converted in order and reach the handler in that same
            /// order.
            /// </summary>
            private static void n_RequestPermissionWithRationale(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeActivity, IntPtr nativeFirst, IntPtr nativeSecond, IntPtr nativeCallback)
            {
                IPermissionHandler handler = Java.Lang.Object.GetObject<IPermissionHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                Activity activity = Java.Lang.Object.GetObject<Activity>(nativeActivity, JniHandleOwnership.DoNotTransfer);
                string first = JNIEnv.GetString(nativeFirst, JniHandleOwnership.DoNotTransfer);
                string second = JNIEnv.GetString(nativeSecond, JniHandleOwnership.DoNotTransfer);
                IPermissionRequestCallback callback = Java.Lang.Object.GetObject<IPermissionRequestCallback>(nativeCallback, JniHandleOwnership.DoNotTransfer);
                handler.RequestPermission(activity, first, second, callback);
            }

            /// <summary>
            /// Uses its own cached ID, distinct from the three-argument overload, and frees both
            /// string references after the call.
            /// </summary>
            public void RequestPermission(Activity p0, string p1, string p2, IPermissionRequestCallback p3)
            {
                if (requestPermissionWithRationaleId == IntPtr.Zero)
                    requestPermissionWithRationaleId = JNIEnv.GetMethodID(classRef, "requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V");
                IntPtr first = JNIEnv.NewString(p1);
                IntPtr second = JNIEnv.NewString(p2);
                JNIEnv.CallVoidMethod(Handle, requestPermissionWithRationaleId, new JValue(p0), new JValue(first), new JValue(second), new JValue(p3));
                JNIEnv.DeleteLocalRef(first);
                JNIEnv.DeleteLocalRef(second);
            }

            /// <summary>
            /// Builds the native entry point for shouldShowRequestPermissionRationale, matching its
            /// connector string.
            /// </summary>
            private static Delegate GetShouldShowRequestPermissionRationale_Landroid_app_Activity_Ljava_lang_String_Handler()
            {
                if (shouldShowRationaleCallback == null)
                    shouldShowRationaleCallback = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_ShouldShowRequestPermissionRationale));
                return shouldShowRationaleCallback;
            }

            /// <summary>
            /// Converts the Activity and string references without taking ownership, and returns
            /// the C# handler's answer to Java.
            /// </summary>
            private static bool n_ShouldShowRequestPermissionRationale(IntPtr jnienv, IntPtr nativeThis, IntPtr nativeActivity, IntPtr nativePermission)
            {
                IPermissionHandler handler = Java.Lang.Object.GetObject<IPermissionHandler>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                Activity activity = Java.Lang.Object.GetObject<Activity>(nativeActivity, JniHandleOwnership.DoNotTransfer);
                string permission = JNIEnv.GetString(nativePermission, JniHandleOwnership.DoNotTransfer);
                return handler.ShouldShowRequestPermissionRationale(activity, permission);
            }

            /// <summary>
            /// Makes an instance call on the wrapped Java object, resolving the method ID on
            /// classRef the first time.
            /// </summary>
            public bool ShouldShowRequestPermissionRationale(Activity p0, string p1)
            {
                if (shouldShowRationaleId == IntPtr.Zero)
                    shouldShowRationaleId = JNIEnv.GetMethodID(classRef, "shouldShowRequestPermissionRationale", "(Landroid/app/Activity;Ljava/lang/String;)Z");
                IntPtr permission = JNIEnv.NewString(p1);
                bool result = JNIEnv.CallBooleanMethod(Handle, shouldShowRationaleId, new JValue(p0), new JValue(permission));
                JNIEnv.DeleteLocalRef(permission);
                return result;
            }
        }

        /// <summary>
        /// Plays the same role as IPermissionHandlerInvoker for the single-method
        /// PermissionRequestCallback interface.
        /// </summary>
        [Register("co/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback", DoNotGenerateAcw = true)]
        internal class IPermissionRequestCallbackInvoker : Java.Lang.Object, IPermissionRequestCallback
        {
            private static IntPtr java_class_ref = JNIEnv.FindClass("co/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback");

            private static Delegate onRequestCompletedCallback;

            private IntPtr classRef;
            private IntPtr onRequestCompletedId;

            protected override IntPtr ThresholdClass
            {
                get { return classRef; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IPermissionRequestCallbackInvoker); }
            }

            public static IPermissionRequestCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IPermissionRequestCallback>(handle, transfer);
            }

            private static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "co.valmelia.sdk.internal.RavePermissionManager.PermissionRequestCallback"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                if (classRef != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(classRef);
                classRef = IntPtr.Zero;
                base.Dispose(disposing);
            }

            public IPermissionRequestCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr localClass = JNIEnv.GetObjectClass(Handle);
                classRef = JNIEnv.NewGlobalRef(localClass);
                JNIEnv.DeleteLocalRef(localClass);
            }

            /// <summary>
            /// Looked up by the connector string on IPermissionRequestCallback.OnRequestCompleted.
            /// </summary>
            private static Delegate GetOnRequestCompleted_arrayLjava_lang_String_arrayIHandler()
            {
                if (onRequestCompletedCallback == null)
                    onRequestCompletedCallback = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnRequestCompleted));
                return onRequestCompletedCallback;
            }

            /// <summary>
            /// The Java arrays are copied into new C# arrays for the handler. After it returns,
            /// their contents are copied back into the Java arrays, so changes the C# code makes to
            /// elements are seen by the Java caller. An array that came out null skips the
            /// copy-back.
            /// </summary>
            private static void n_OnRequestCompleted(IntPtr jnienv, IntPtr nativeThis, IntPtr nativePermissions, IntPtr nativeGrantResults)
            {
                IPermissionRequestCallback callback = Java.Lang.Object.GetObject<IPermissionRequestCallback>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                string[] permissions = (string[])JNIEnv.GetArray(nativePermissions, JniHandleOwnership.DoNotTransfer, typeof(string));
                int[] grantResults = (int[])JNIEnv.GetArray(nativeGrantResults, JniHandleOwnership.DoNotTransfer, typeof(int));
                callback.OnRequestCompleted(permissions, grantResults);
                if (permissions != null)
                    JNIEnv.CopyArray(permissions, nativePermissions);
                if (grantResults != null)
                    JNIEnv.CopyArray(grantResults, nativeGrantResults);
            }

            /// <summary>
            /// This is the C# to Java direction. Arrays are copied into new Java arrays, the Java
            /// method is called, and the elements are copied back into p0 and p1. The local array
            /// references are then freed.
            /// </summary>
            public void OnRequestCompleted(string[] p0, int[] p1)
            {
                if (onRequestCompletedId == IntPtr.Zero)
                    onRequestCompletedId = JNIEnv.GetMethodID(classRef, "onRequestCompleted", "([Ljava/lang/String;[I)V");
                IntPtr permissions = JNIEnv.NewArray(p0);
                IntPtr grantResults = JNIEnv.NewArray(p1);
                JNIEnv.CallVoidMethod(Handle, onRequestCompletedId, new JValue(permissions), new JValue(grantResults));
                if (p0 != null)
                {
                    JNIEnv.CopyArray(permissions, p0);
                    JNIEnv.DeleteLocalRef(permissions);
                }
                if (p1 != null)
                {
                    JNIEnv.CopyArray(grantResults, p1);
                    JNIEnv.DeleteLocalRef(grantResults);
                }
            }
        }

        /// <summary>
        /// Implement this in C# to supply a Java-visible PermissionHandler. Each method's Register
        /// gives the Java name, the JNI signature and a connector of the form method:type,
        /// assembly. The connector points at the Invoker's Get...Handler method that supplies the
        /// native callback.
        /// </summary>
        [Register("co/valmelia/sdk/internal/RavePermissionManager$PermissionHandler", "", "CO.Valmelia.Sdk.Internal.RavePermissionManager/IPermissionHandlerInvoker")]
        public interface IPermissionHandler : IJavaObject, IDisposable
        {
            [Register("checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetCheckPermission_Landroid_content_Context_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Internal.RavePermissionManager/IPermissionHandlerInvoker, ValmeLia")]
            bool CheckPermission(Context p0, String p1);
            [Register("requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V", "GetRequestPermission_Landroid_app_Activity_Ljava_lang_String_Lco_valmelia_sdk_internal_RavePermissionManager_PermissionRequestCallback_Handler:CO.Valmelia.Sdk.Internal.RavePermissionManager/IPermissionHandlerInvoker, ValmeLia")]
            void RequestPermission(Activity p0, String p1, IPermissionRequestCallback p2);
            [Register("requestPermission", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback;)V", "GetRequestPermission_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_internal_RavePermissionManager_PermissionRequestCallback_Handler:CO.Valmelia.Sdk.Internal.RavePermissionManager/IPermissionHandlerInvoker, ValmeLia")]
            void RequestPermission(Activity p0, String p1, String p2, IPermissionRequestCallback p3);
            [Register("shouldShowRequestPermissionRationale", "(Landroid/app/Activity;Ljava/lang/String;)Z", "GetShouldShowRequestPermissionRationale_Landroid_app_Activity_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Internal.RavePermissionManager/IPermissionHandlerInvoker, ValmeLia")]
            bool ShouldShowRequestPermissionRationale(Activity p0, String p1);
        }

        /// <summary>
        /// Implemented in C# to receive the permissions and their result codes in matching array
        /// positions. Java reaches it through
        /// IPermissionRequestCallbackInvoker.n_OnRequestCompleted.
        /// </summary>
        [Register("co/valmelia/sdk/internal/RavePermissionManager$PermissionRequestCallback", "", "CO.Valmelia.Sdk.Internal.RavePermissionManager/IPermissionRequestCallbackInvoker")]
        public interface IPermissionRequestCallback : IJavaObject, IDisposable
        {
            [Register("onRequestCompleted", "([Ljava/lang/String;[I)V", "GetOnRequestCompleted_arrayLjava_lang_String_arrayIHandler:CO.Valmelia.Sdk.Internal.RavePermissionManager/IPermissionRequestCallbackInvoker, ValmeLia")]
            void OnRequestCompleted(String[] p0, int[] p1);
        }
    }
}
