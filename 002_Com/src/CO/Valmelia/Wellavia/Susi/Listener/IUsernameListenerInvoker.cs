/*
 * Wraps a Java UsernameListener so managed code can call its onResponse methods through JNI, and
 * turns calls from Java back into calls on a managed IUsernameListener. The constructor validates
 * the handle and keeps a global reference to the object's class, which every method ID lookup
 * uses. There are two overloads: one taking only a UsernameResponse, and a generic one from
 * IResponseListener that takes an Object and a SocketTimeoutException. Dispose frees the global
 * class reference before base disposal.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.Susi.Listener
{
	/// <summary>
	/// Registers the Java UsernameListener name for this type and suppresses Java callable wrapper
	/// generation, since only existing Java objects are wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/susi/listener/UsernameListener", DoNotGenerateAcw=true)]
	internal class IUsernameListenerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Wellavia.Susi.Listener.IUsernameListener, global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener {
		/// <summary>
		/// Global reference to the instance's runtime class, used for method ID lookups and freed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/wellavia/susi/listener/UsernameListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUsernameListenerInvoker); }
		}

		public static new IUsernameListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUsernameListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not a UsernameListener, before the base class adopts
		/// it, with an InvalidCastException naming the real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.susi.listener.UsernameListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to Zero after the delete makes a repeated Dispose harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUsernameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to global so it stays valid past this frame, then the
			// local is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_;
		/// <summary>
		/// Uses a three-pointer Action (JNI env, this, one argument) because this onResponse takes
		/// a single parameter. The two-argument overloads use four.
		/// </summary>
		static Delegate GetOnResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_Handler ()
		{
			if (cb_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_ == null)
				cb_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_);
			return cb_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_;
		}

		/// <summary>
		/// Java's single-argument onResponse lands here. The handle is wrapped as UsernameResponse
		/// without taking ownership.
		/// </summary>
		static void n_OnResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.Susi.Listener.IUsernameListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Listener.IUsernameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Wellavia.Susi.Model.UsernameResponse p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Model.UsernameResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0);
		}

		IntPtr id_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='UsernameListener']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='co.ravesocial.wellavia.susi.model.UsernameResponse']]"
		public unsafe void OnResponse (global::CO.Valmelia.Wellavia.Susi.Model.UsernameResponse p0)
		{
			// Resolved once per instance against the concrete class. The descriptor has one
			// parameter and a void return.
			if (id_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_ == IntPtr.Zero)
				id_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lco/ravesocial/wellavia/susi/model/UsernameResponse;)V");
			// A single slot, filled with the response object's existing handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Lco_ravesocial_wellavia_susi_model_UsernameResponse_, __args);
		}
		/// <summary>
		/// Delegate for the generic two-argument overload inherited through IResponseListener.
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
			// The cast on the dispatch below selects IResponseListener.OnResponse explicitly.
			global::CO.Valmelia.Wellavia.Susi.Listener.IUsernameListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.Susi.Listener.IUsernameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketTimeoutException p1 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketTimeoutException> (native_p1, JniHandleOwnership.DoNotTransfer);
			((global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener) __this).OnResponse (p0, p1);
		}

		IntPtr id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_;
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='UsernameListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		public unsafe void OnResponse (global::Java.Lang.Object p0, global::Java.Net.SocketTimeoutException p1)
		{
			if (id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ == IntPtr.Zero)
				id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Ljava/lang/Object;Ljava/net/SocketTimeoutException;)V");
			// A local reference is made for the Object argument so it can go in slot 0. It must be
			// deleted after the call and not before.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_, __args);
			// Releasing the local reference right after the call stops frame-local references from
			// building up across repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
