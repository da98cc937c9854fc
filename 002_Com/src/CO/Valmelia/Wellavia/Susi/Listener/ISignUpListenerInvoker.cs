/*
 * Wraps a Java object that implements SignUpListener so managed code can invoke its onResponse
 * overloads over JNI, and routes Java-side calls back into a managed ISignUpListener. Construction
 * validates the handle, then promotes the object's class to a global reference. Both OnResponse
 * methods resolve their method IDs against that reference once and store them per instance. The n_
 * entry points wrap incoming JNI handles without owning them and dispatch to the managed method.
 * Dispose frees the class reference first and then hands off to the base class.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.Susi.Listener
{
	/// <summary>
	/// Binds this type to the Java SignUpListener name. No Java callable wrapper is generated,
	/// because the type only wraps Java-created instances.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/susi/listener/SignUpListener", DoNotGenerateAcw=true)]
	internal class ISignUpListenerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Wellavia.Susi.Listener.ISignUpListener, global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener {
		/// <summary>
		/// Concrete Java class of the wrapped instance, held globally for method lookups until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class fetched once per type and used only to check handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/wellavia/susi/listener/SignUpListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISignUpListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed view of a handle as ISignUpListener. The transfer flag says who owns
		/// the handle afterwards.
		/// </summary>
		public static new ISignUpListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISignUpListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle. A wrong object is rejected
		/// immediately with its actual class name in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.susi.listener.SignUpListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The Zero check and reset let Dispose run more than once without deleting the global
			// reference a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISignUpListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in this JNI frame. The global copy survives
			// for later calls, and the local is released straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built lazily on first request and then reused by every instance.
		/// </summary>
		static Delegate cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_;
		static Delegate GetOnResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_Handler ()
		{
			if (cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_ == null)
				cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_);
			return cb_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_;
		}

		/// <summary>
		/// Entry for Java invoking onResponse(SignUpResponse, SocketTimeoutException). The incoming
		/// references are not owned here, hence DoNotTransfer on each wrap.
		/// </summary>
		static void n_OnResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Wellavia.Susi.Listener.ISignUpListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Listener.ISignUpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Wellavia.Susi.Model.SignUpResponse p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Model.SignUpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketTimeoutException p1 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketTimeoutException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0, p1);
		}

		/// <summary>
		/// Cached per instance. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='SignUpListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='co.ravesocial.wellavia.susi.model.SignUpResponse'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		public unsafe void OnResponse (global::CO.Valmelia.Wellavia.Susi.Model.SignUpResponse p0, global::Java.Net.SocketTimeoutException p1)
		{
			if (id_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_ == IntPtr.Zero)
				id_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lco/ravesocial/wellavia/susi/model/SignUpResponse;Ljava/net/SocketTimeoutException;)V");
			// One slot per parameter. Both arguments go in as their current handles, so nothing
			// needs deleting afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Lco_ravesocial_wellavia_susi_model_SignUpResponse_Ljava_net_SocketTimeoutException_, __args);
		}
		/// <summary>
		/// Delegate for the generic overload that SignUpListener has through IResponseListener.
		/// </summary>
		static Delegate cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		static Delegate GetOnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_Handler ()
		{
			if (cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ == null)
				cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_);
			return cb_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		}

		static void n_OnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The dispatch below casts to IResponseListener so that the Object overload runs and
			// not the SignUpResponse one.
			global::CO.Valmelia.Wellavia.Susi.Listener.ISignUpListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Listener.ISignUpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketTimeoutException p1 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketTimeoutException> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener) __this).OnResponse (p0, p1);
		}

		IntPtr id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='SignUpListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		public unsafe void OnResponse (global::Java.Lang.Object p0, global::Java.Net.SocketTimeoutException p1)
		{
			if (id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ == IntPtr.Zero)
				id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Ljava/lang/Object;Ljava/net/SocketTimeoutException;)V");
			// A new local reference is created for the Object argument. It has to outlive the call
			// and is deleted just after it.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_, __args);
			// Freeing the local reference keeps repeated calls from exhausting the frame's local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
