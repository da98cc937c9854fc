/*
 * Wraps a Java ResponseListener object so managed code can call onResponse on it, and marshals
 * Java calls to onResponse back to a managed implementation. The constructor checks the handle's
 * type and keeps a global reference to its class. That reference serves method lookups until
 * Dispose releases it. Raw JNI handles are turned into managed wrappers on the way in and into
 * local handles on the way out.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Net;
namespace CO.Valmelia.Wellavia.Susi.Listener
{
	[Register("co/ravesocial/wellavia/susi/listener/ResponseListener", DoNotGenerateAcw = true)]
	internal class IResponseListenerInvoker : Java.Lang.Object, IResponseListener
	{
		/// <summary>
		/// Resolved once per type and used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("co/ravesocial/wellavia/susi/listener/ResponseListener");

		IntPtr class_ref;
		IntPtr id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override System.Type ThresholdType
		{
			get { return typeof(IResponseListenerInvoker); }
		}

		public static IResponseListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IResponseListener>(handle, transfer);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Rejects handles whose object does not implement the Java interface, naming the
			// actual class in the InvalidCastException.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "co.ravesocial.wellavia.susi.listener.ResponseListener"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from deleting the global reference
			// twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a wrong handle throws before any wrapper
		/// exists.
		/// </summary>
		public IResponseListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			var cls = JNIEnv.GetObjectClass(Handle);
			// Promotes the class to a global reference so it outlives the current JNI frame, then
			// frees the local one.
			class_ref = JNIEnv.NewGlobalRef(cls);
			JNIEnv.DeleteLocalRef(cls);
		}

		private static Delegate cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		private static Delegate GetOnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_Handler()
		{
			// Built on first request and kept in a static field, so every registration reuses one
			// reachable delegate.
			if (cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ == null)
				cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_);
			return cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		}

		/// <summary>
		/// Entry point for calls from Java: wraps each raw handle without taking ownership, then
		/// dispatches to the managed listener.
		/// </summary>
		static void n_OnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = GetObject<IResponseListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = GetObject<SocketTimeoutException>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse(p0, p1);
		}

		public unsafe void OnResponse(Java.Lang.Object p0, SocketTimeoutException p1)
		{
			// The method ID is looked up on first call against this object's class and cached per
			// instance.
			if (id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ == IntPtr.Zero)
				id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ = JNIEnv.GetMethodID(class_ref, "onResponse", "(Ljava/lang/Object;Ljava/net/SocketTimeoutException;)V");
			// p0 needs a local handle that is released after the call, so the reference is not
			// left held.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(native_p0);
			__args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(Handle, id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_, __args);
			JNIEnv.DeleteLocalRef(native_p0);
		}
	}
	/// <summary>
	/// Carries the two onResponse arguments unchanged as read-only properties.
	/// </summary>
	public class ResponseEventArgs: EventArgs
	{
		Java.Lang.Object p0;
		Java.Net.SocketTimeoutException p1;

		public ResponseEventArgs (Java.Lang.Object p0, Java.Net.SocketTimeoutException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public Java.Lang.Object P0 { get { return p0; } }

		public Java.Net.SocketTimeoutException P1 { get { return p1; } }
	}
}
