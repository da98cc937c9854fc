/*
 * Wraps the Java Volley toolbox class so managed code can construct it and call its static
 * newRequestQueue factories over JNI. Every member goes through the shared _members table, which
 * finds the Java class and its methods by name and JNI signature. Each factory packs its arguments
 * into a stack buffer, invokes the static Java method and wraps the returned reference as a
 * RequestQueue.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Volley.Toolbox
{
    [Register("com/android/volley/toolbox/Volley", DoNotGenerateAcw = true)]
    public class Volley : Java.Lang.Object
	{
        /// <summary>
        /// Created once for the type and used by every member below to reach the Java class and its
        /// methods.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/android/volley/toolbox/Volley", typeof(Volley));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether to take over the
        /// handle's ownership or leave it with the caller.
        /// </summary>
        protected Volley(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Volley()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A non-zero Handle means a Java object is already attached, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            // The handle must be set before FinishCreateInstance, which then works on this
            // already-bound peer.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("newRequestQueue", "(Landroid/content/Context;)Lcom/android/volley/RequestQueue;", "")]
        public static unsafe RequestQueue NewRequestQueue(Context context)
        {
            const string method = "newRequestQueue.(Landroid/content/Context;)Lcom/android/volley/RequestQueue;";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context is sent as a zero handle, which Java receives as null.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);

            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(method, args);
            // TransferLocalRef hands the returned local reference to the wrapper, which takes over
            // its release.
            return Java.Lang.Object.GetObject<RequestQueue>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("newRequestQueue", "(Landroid/content/Context;Lcom/android/volley/toolbox/BaseHttpStack;)Lcom/android/volley/RequestQueue;", "")]
        public static unsafe RequestQueue NewRequestQueue(Context context, BaseHttpStack stack)
        {
            // The lookup key is the Java method name, a dot and then its JNI signature, and it
            // must match this two-argument overload exactly.
            const string method = "newRequestQueue.(Landroid/content/Context;Lcom/android/volley/toolbox/BaseHttpStack;)Lcom/android/volley/RequestQueue;";
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(stack == null ? IntPtr.Zero : stack.Handle);

            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(method, args);
            return Java.Lang.Object.GetObject<RequestQueue>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
	}

}
