/*
 * Wraps a Java object that implements SignInListener so managed code can call its two onResponse
 * methods through JNI, and gives Java a way to call back into a managed ISignInListener. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's concrete class. Each OnResponse looks up its method ID against that class on first use
 * and keeps it for that instance. The static n_ methods turn raw JNI handles into managed wrappers
 * without taking ownership and forward the call to the managed interface. Dispose frees the class
 * reference before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.Susi.Listener
{
	/// <summary>
	/// Maps this type to the Java interface name. DoNotGenerateAcw stops a Java callable wrapper
	/// from being made, because this type only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/susi/listener/SignInListener", DoNotGenerateAcw=true)]
	internal class ISignInListenerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Wellavia.Susi.Listener.ISignInListener, global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. Method
		/// IDs are resolved against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolved once, when the type is initialized. Only Validate uses it, to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/wellavia/susi/listener/SignInListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISignInListenerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as ISignInListener. The
		/// transfer value decides whether ownership of the handle passes to the wrapper.
		/// </summary>
		public static new ISignInListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISignInListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the handle is adopted. An object that
		/// does not implement the interface fails here with an InvalidCastException that names its
		/// real Java class, instead of failing later at a method lookup.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.susi.listener.SignInListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the first Dispose the field is Zero, so a second call skips the delete and
			// never frees the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISignInListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lasts for the current JNI frame.
			// It is promoted to a global one so later calls can use it, and the local copy is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and filled on the first request, so the delegate is built once
		/// per type.
		/// </summary>
		static Delegate cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_;
		static Delegate GetOnResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_Handler ()
		{
			if (cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_ == null)
				cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_);
			return cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_;
		}

		/// <summary>
		/// Java's call to onResponse(SignInResponse, SocketTimeoutException) arrives here. Each
		/// handle is wrapped with DoNotTransfer because the references still belong to the caller's
		/// JNI frame and must not be freed by the wrappers.
		/// </summary>
		static void n_OnResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Wellavia.Susi.Listener.ISignInListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Listener.ISignInListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Wellavia.Susi.Model.SignInResponse p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Model.SignInResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketTimeoutException p1 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketTimeoutException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0, p1);
		}

		/// <summary>
		/// Zero until the first call, then holds the resolved method ID so later calls skip the
		/// lookup.
		/// </summary>
		IntPtr id_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='SignInListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='co.ravesocial.wellavia.susi.model.SignInResponse'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		public unsafe void OnResponse (global::CO.Valmelia.Wellavia.Susi.Model.SignInResponse p0, global::Java.Net.SocketTimeoutException p1)
		{
			if (id_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_ == IntPtr.Zero)
				id_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lco/ravesocial/wellavia/susi/model/SignInResponse;Ljava/net/SocketTimeoutException;)V");
			// Two stack slots, one per Java parameter. Both objects are passed by their existing
			// handles, so no local reference is created here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_, __args);
		}
		static Delegate cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		static Delegate GetOnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_Handler ()
		{
			if (cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ == null)
				cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_);
			return cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		}

		static void n_OnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The cast on the dispatch below picks the inherited IResponseListener overload that
			// takes a plain Object, not the typed SignInResponse one.
			global::CO.Valmelia.Wellavia.Susi.Listener.ISignInListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Listener.ISignInListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketTimeoutException p1 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketTimeoutException> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener) __this).OnResponse (p0, p1);
		}

		IntPtr id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='SignInListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		public unsafe void OnResponse (global::Java.Lang.Object p0, global::Java.Net.SocketTimeoutException p1)
		{
			if (id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ == IntPtr.Zero)
				id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Ljava/lang/Object;Ljava/net/SocketTimeoutException;)V");
			// For the untyped parameter a fresh local reference is made. It is freed after the
			// call so that repeated calls do not pile up local references in the current frame.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_, __args);
			// Must come after CallVoidMethod, because the Java method reads slot 0 through this
			// reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
