/*
 * Lets managed code call the two methods of a Java com/meldevel/okhttp/Callback object, and lets
 * Java calls to them reach managed code. onFailure takes a Request and an IOException, and
 * onResponse takes a Response. The constructor checks the handle's type and keeps a global
 * reference to its runtime class. Each call uses that reference to find and cache its method ID,
 * and Dispose frees it. Calls arriving from Java enter through static n_ methods reached by cached
 * delegates and are forwarded to the managed ICallback.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Meldevel.Okhttp;

namespace Com.Meldevel.Okhttp {
  /// <summary>
  /// Managed proxy for a Java object that implements com.meldevel.okhttp.Callback. DoNotGenerateAcw
  /// means no Java wrapper class is generated for it, because the Java side already exists.
  /// </summary>
  [global::Android.Runtime.Register ("com/meldevel/okhttp/Callback", DoNotGenerateAcw=true)]
  internal class ICallbackInvoker : global::Java.Lang.Object, global::Com.Meldevel.Okhttp.ICallback {

  /// <summary>
  /// This is the JNI class of com/meldevel/okhttp/Callback itself, unlike class_ref, which holds
  /// the wrapped object's own runtime class.
  /// </summary>
  static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
  }

public static new global::Com.Meldevel.Okhttp.ICallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) {
    return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.ICallback> (handle, transfer);
}


  internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/meldevel/okhttp/Callback", typeof (ICallbackInvoker));
  public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get { return _members; }
}

  static IntPtr Validate (IntPtr handle)
  {
      // Because this runs as the base constructor argument, a handle of the wrong Java type throws
      // before any state is set up.
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
          throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.meldevel.okhttp.Callback"));
      return handle;
  }

  /// <summary>
  /// Frees the global class reference before base disposal. Zeroing it makes a second Dispose skip
  /// the delete instead of freeing the reference twice.
  /// </summary>
  protected override void Dispose (bool disposing)
  {
      if (this.class_ref != IntPtr.Zero)
          JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
  }


		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

public ICallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
	// GetObjectClass returns a local reference that is valid only in the current JNI frame. It is
	// kept as a global reference and the local one is freed.
	IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
	this.class_ref = JNIEnv.NewGlobalRef (local_ref);
	JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_Handler ()
		{
			if (cb_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_ == null)
				cb_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_);
			return cb_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_;
		}

		/// <summary>
		/// The arguments stay owned by the Java caller, hence DoNotTransfer; each is wrapped and
		/// passed to the managed OnFailure.
		/// </summary>
		static void n_OnFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Meldevel.Okhttp.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Request> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.IOException p1 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_;
		public unsafe void OnFailure (global::Com.Meldevel.Okhttp.Request p0, global::Java.IO.IOException p1)
		{
			// Looked up on the first call and cached per instance. The signature takes a Request
			// and an IOException, and the trailing V means void.
			if (id_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_ == IntPtr.Zero)
				id_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lcom/meldevel/okhttp/Request;Ljava/io/IOException;)V");
			JValue* __args = stackalloc JValue [2];
			// A null argument is sent as IntPtr.Zero, which Java receives as null. The exception
			// is cast to Throwable to reach its handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onFailure_Lcom_meldevel_okhttp_Request_Ljava_io_IOException_, __args);
		}


		static Delegate cb_onResponse_Lcom_meldevel_okhttp_Response_;
#pragma warning disable 0169
		static Delegate GetOnResponse_Lcom_meldevel_okhttp_Response_Handler ()
		{
			if (cb_onResponse_Lcom_meldevel_okhttp_Response_ == null)
				cb_onResponse_Lcom_meldevel_okhttp_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResponse_Lcom_meldevel_okhttp_Response_);
			return cb_onResponse_Lcom_meldevel_okhttp_Response_;
		}

		static void n_OnResponse_Lcom_meldevel_okhttp_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Meldevel.Okhttp.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.Response p0 = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Response> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResponse_Lcom_meldevel_okhttp_Response_;
		public unsafe void OnResponse (global::Com.Meldevel.Okhttp.Response p0)
		{
			// Same lazy per-instance lookup as OnFailure, here for onResponse, which takes one
			// Response.
			if (id_onResponse_Lcom_meldevel_okhttp_Response_ == IntPtr.Zero)
				id_onResponse_Lcom_meldevel_okhttp_Response_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lcom/meldevel/okhttp/Response;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onResponse_Lcom_meldevel_okhttp_Response_, __args);
		}

	}
}
