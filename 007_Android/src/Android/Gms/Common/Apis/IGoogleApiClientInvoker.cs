/*
 * Lets .NET code use a Java com.google.android.gms.common.api.GoogleApiClient object through the
 * IGoogleApiClient interface, and lets Java reach a .NET implementation of that interface. Each
 * public member looks up a Java method ID on the object's runtime class once and caches it in an
 * instance field. It then calls that ID through JNIEnv on Handle and turns any returned Java
 * reference into a .NET wrapper. Each static n_ method goes the other way: it maps incoming JNI
 * handles to .NET objects, calls the matching IGoogleApiClient member and hands results back as
 * local JNI handles, and a Get...Handler method keeps a cached delegate around it. The constructor
 * must validate the handle and take the global class reference before any member runs, and Dispose
 * releases that reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis {
	/// <summary>
	/// Maps this type to the Java GoogleApiClient name; DoNotGenerateAcw = true means no Android
	/// callable wrapper Java class is produced for it, so Java works against its own existing
	/// interface.
	/// </summary>
	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	internal class IGoogleApiClientInvoker : Java.Lang.Object, IGoogleApiClient {
		/// <summary>
		/// Resolved once, when the type is first initialized, and shared by every instance;
		/// Validate tests incoming handles against it, while member calls use the per-instance
		/// class_ref instead.
		/// </summary>
		private static nint java_class_ref = JNIEnv.FindClass ("com/google/android/gms/common/api/GoogleApiClient");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be any
		/// implementation of GoogleApiClient; every GetMethodID call below looks methods up on it,
		/// so it has to stay valid until Dispose clears it.
		/// </summary>
		private nint class_ref;

		/// <summary>
		/// Returns the .NET peer for a raw handle; transfer says whether the caller's JNI reference
		/// is handed over to the wrapper or stays with the caller.
		/// </summary>
		public static IGoogleApiClient GetObject (nint handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IGoogleApiClient> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a Java object that is not a
		/// GoogleApiClient is rejected with an InvalidCastException naming its actual class, and no
		/// wrapper is built around it.
		/// </summary>
		private static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.common.api.GoogleApiClient"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class lets go of the object handle;
		/// zeroing class_ref makes a second Dispose skip DeleteGlobalRef rather than free the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so the type check happens before the
		/// peer takes the handle according to transfer.
		/// </summary>
		public IGoogleApiClientInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current JNI frame, so it is
			// promoted to a global reference for the wrapper's lifetime and the local one is
			// deleted at once.
			nint local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class this peer is bound to: the object's
		/// runtime class, not the interface class held in java_class_ref.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type the base class pairs with ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IGoogleApiClientInvoker); }
		}

		/// <summary>
		/// Holds the delegate that lets Java call n_IsConnected; being static, one instance is
		/// shared by all wrappers.
		/// </summary>
		static Delegate cb_isConnected;
		/// <summary>
		/// Creates the delegate through JNINativeWrapper.CreateDelegate on the first request and
		/// returns that same delegate on every later call; the Func shape (JNI env, object handle,
		/// bool) matches the Java descriptor ()Z.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java-to-.NET path: looks up the .NET object behind native__this without taking over its
		/// reference, since the JNI caller keeps it, then reads the managed IsConnected property.
		/// </summary>
		static bool n_IsConnected (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		/// <summary>
		/// Java method ID for isConnected, zero until the first read of IsConnected; it is kept per
		/// instance because it is resolved against that instance's class_ref.
		/// </summary>
		nint id_isConnected;
		public bool IsConnected {
			get {
				// The lookup happens only while the cached ID is zero, so only the first read pays
				// for it; the descriptor ()Z means no arguments and a Java boolean result.
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
			}
		}

		static Delegate cb_isConnecting;
		static Delegate GetIsConnectingHandler ()
		{
			if (cb_isConnecting == null)
				cb_isConnecting = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>) n_IsConnecting);
			return cb_isConnecting;
		}

		/// <summary>
		/// Same pattern as n_IsConnected, reading IsConnecting on the managed object instead.
		/// </summary>
		static bool n_IsConnecting (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnecting;
		}

		nint id_isConnecting;
		public bool IsConnecting {
			get {
				if (id_isConnecting == IntPtr.Zero)
					id_isConnecting = JNIEnv.GetMethodID (class_ref, "isConnecting", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isConnecting);
			}
		}

		static Delegate cb_getLooper;
		static Delegate GetGetLooperHandler ()
		{
			if (cb_getLooper == null)
				cb_getLooper = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetLooper);
			return cb_getLooper;
		}

		/// <summary>
		/// Converts the managed Looper back into a local JNI handle, which is what the Java caller
		/// receives as the return value.
		/// </summary>
		static nint n_GetLooper (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Looper);
		}

		nint id_getLooper;
		public Android.OS.Looper Looper {
			get {
				if (id_getLooper == IntPtr.Zero)
					id_getLooper = JNIEnv.GetMethodID (class_ref, "getLooper", "()Landroid/os/Looper;");
				// CallObjectMethod returns a new local reference; TransferLocalRef hands it to the
				// returned Looper wrapper so the wrapper, not this frame, is responsible for it.
				return Java.Lang.Object.GetObject<Android.OS.Looper> (JNIEnv.CallObjectMethod (Handle, id_getLooper), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_b_Ljava_lang_Object_;
		static Delegate GetB_Ljava_lang_Object_Handler ()
		{
			if (cb_b_Ljava_lang_Object_ == null)
				cb_b_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, nint>) n_B_Ljava_lang_Object_);
			return cb_b_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the target and the argument belong to the JNI caller, so they are wrapped with
		/// DoNotTransfer and their references stay with Java; only the result is turned into a new
		/// local handle.
		/// </summary>
		static nint n_B_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_p0)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			nint __ret = JNIEnv.ToLocalJniHandle (__this.B (p0));
			return __ret;
		}

		nint id_b_Ljava_lang_Object_;
		/// <summary>
		/// Forwards to the Java method b, whose descriptor takes and returns java.lang.Object.
		/// </summary>
		public Java.Lang.Object B (Java.Lang.Object p0)
		{
			if (id_b_Ljava_lang_Object_ == IntPtr.Zero)
				id_b_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "b", "(Ljava/lang/Object;)Ljava/lang/Object;");
			// The argument is turned into a local reference for the call and, once the result has
			// been wrapped, deleted again, so this method holds it only for the Java call.
			nint native_p0 = JNIEnv.ToLocalJniHandle (p0);
			Java.Lang.Object __ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_b_Ljava_lang_Object_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_blockingConnect;
		static Delegate GetBlockingConnectHandler ()
		{
			if (cb_blockingConnect == null)
				cb_blockingConnect = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_BlockingConnect);
			return cb_blockingConnect;
		}

		/// <summary>
		/// Returns the managed BlockingConnect result to Java as a local handle.
		/// </summary>
		static nint n_BlockingConnect (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BlockingConnect ());
		}

		nint id_blockingConnect;
		/// <summary>
		/// Calls the no-argument blockingConnect on the Java object on the current thread; control
		/// comes back only when the Java method returns, and its ConnectionResult is wrapped with
		/// TransferLocalRef.
		/// </summary>
		public ConnectionResult BlockingConnect ()
		{
			if (id_blockingConnect == IntPtr.Zero)
				id_blockingConnect = JNIEnv.GetMethodID (class_ref, "blockingConnect", "()Lcom/google/android/gms/common/ConnectionResult;");
			return Java.Lang.Object.GetObject<ConnectionResult> (JNIEnv.CallObjectMethod (Handle, id_blockingConnect), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_blockingConnect_JLjava_util_concurrent_TimeUnit_;
		static Delegate GetBlockingConnect_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_blockingConnect_JLjava_util_concurrent_TimeUnit_ == null)
				cb_blockingConnect_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Func<nint, nint, long, nint, nint>) n_BlockingConnect_JLjava_util_concurrent_TimeUnit_);
			return cb_blockingConnect_JLjava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// The Java long arrives directly as a C# long, while the TimeUnit arrives as a handle and
		/// is wrapped with DoNotTransfer before use.
		/// </summary>
		static nint n_BlockingConnect_JLjava_util_concurrent_TimeUnit_ (nint jnienv, nint native__this, long p0, nint native_p1)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Concurrent.TimeUnit p1 = Java.Lang.Object.GetObject<Java.Util.Concurrent.TimeUnit> (native_p1, JniHandleOwnership.DoNotTransfer);
			nint __ret = JNIEnv.ToLocalJniHandle (__this.BlockingConnect (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Separate cache field because the descriptor (JLjava/util/concurrent/TimeUnit;) gives
		/// blockingConnect a different method ID from the no-argument overload.
		/// </summary>
		nint id_blockingConnect_JLjava_util_concurrent_TimeUnit_;
		public ConnectionResult BlockingConnect (long p0, Java.Util.Concurrent.TimeUnit p1)
		{
			if (id_blockingConnect_JLjava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_blockingConnect_JLjava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "blockingConnect", "(JLjava/util/concurrent/TimeUnit;)Lcom/google/android/gms/common/ConnectionResult;");
			// p0 is passed as a 64-bit JValue for the J slot and p1 as a JValue built from the
			// TimeUnit wrapper; the result is wrapped the same way as in the other overload.
			ConnectionResult __ret = Java.Lang.Object.GetObject<ConnectionResult> (JNIEnv.CallObjectMethod (Handle, id_blockingConnect_JLjava_util_concurrent_TimeUnit_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_connect;
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_Connect);
			return cb_connect;
		}

		/// <summary>
		/// Void Java methods use Action delegates, so there is no result to turn back into a JNI
		/// handle.
		/// </summary>
		static void n_Connect (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}

		nint id_connect;
		public void Connect ()
		{
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			// CallVoidMethod gives the caller nothing to inspect; connection state has to be read
			// afterwards, through IsConnected or IsConnecting.
			JNIEnv.CallVoidMethod (Handle, id_connect);
		}

		static Delegate cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		nint id_disconnect;
		/// <summary>
		/// Same lazy ID pattern as Connect, for the Java disconnect method.
		/// </summary>
		public void Disconnect ()
		{
			if (id_disconnect == IntPtr.Zero)
				id_disconnect = JNIEnv.GetMethodID (class_ref, "disconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_disconnect);
		}

		static Delegate cb_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		static Delegate GetIsConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_Handler ()
		{
			if (cb_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ == null)
				cb_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, bool>) n_IsConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_);
			return cb_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		}

		/// <summary>
		/// Wraps the incoming listener handle as IGoogleApiClientConnectionCallbacks before asking
		/// the managed client, and returns the bool straight to Java with no handle conversion.
		/// </summary>
		static bool n_IsConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ (nint jnienv, nint native__this, nint native_p0)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClientConnectionCallbacks p0 = Java.Lang.Object.GetObject<IGoogleApiClientConnectionCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionCallbacksRegistered (p0);
			return __ret;
		}

		/// <summary>
		/// Named after the full Java signature, so each method and parameter type gets its own
		/// cached ID field.
		/// </summary>
		nint id_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		public bool IsConnectionCallbacksRegistered (IGoogleApiClientConnectionCallbacks p0)
		{
			if (id_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ == IntPtr.Zero)
				id_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ = JNIEnv.GetMethodID (class_ref, "isConnectionCallbacksRegistered", "(Lcom/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks;)Z");
			// The listener reaches Java as a JValue built directly from the .NET object; no local
			// reference is created or deleted here, unlike in B.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionCallbacksRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_, new JValue (p0));
			return __ret;
		}

		static Delegate cb_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		static Delegate GetIsConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_Handler ()
		{
			if (cb_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ == null)
				cb_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint, bool>) n_IsConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_);
			return cb_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		}

		static bool n_IsConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ (nint jnienv, nint native__this, nint native_p0)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClientOnConnectionFailedListener p0 = Java.Lang.Object.GetObject<IGoogleApiClientOnConnectionFailedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionFailedListenerRegistered (p0);
			return __ret;
		}

		nint id_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		/// <summary>
		/// Mirrors IsConnectionCallbacksRegistered for OnConnectionFailedListener; the $ in the
		/// descriptor names the nested Java type GoogleApiClient.OnConnectionFailedListener.
		/// </summary>
		public bool IsConnectionFailedListenerRegistered (IGoogleApiClientOnConnectionFailedListener p0)
		{
			if (id_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ == IntPtr.Zero)
				id_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ = JNIEnv.GetMethodID (class_ref, "isConnectionFailedListenerRegistered", "(Lcom/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener;)Z");
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionFailedListenerRegistered_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_, new JValue (p0));
			return __ret;
		}

		static Delegate cb_reconnect;
		static Delegate GetReconnectHandler ()
		{
			if (cb_reconnect == null)
				cb_reconnect = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_Reconnect);
			return cb_reconnect;
		}

		static void n_Reconnect (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reconnect ();
		}

		nint id_reconnect;
		/// <summary>
		/// Same void pattern as Connect, for the Java reconnect method.
		/// </summary>
		public void Reconnect ()
		{
			if (id_reconnect == IntPtr.Zero)
				id_reconnect = JNIEnv.GetMethodID (class_ref, "reconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reconnect);
		}

		static Delegate cb_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		static Delegate GetRegisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_Handler ()
		{
			if (cb_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ == null)
				cb_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_RegisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_);
			return cb_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		}

		static void n_RegisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ (nint jnienv, nint native__this, nint native_p0)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClientConnectionCallbacks p0 = Java.Lang.Object.GetObject<IGoogleApiClientConnectionCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnectionCallbacks (p0);
		}

		nint id_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		/// <summary>
		/// Hands the callbacks object to registerConnectionCallbacks on the Java object; the
		/// matching unregister and query members take the same ConnectionCallbacks type and
		/// descriptor.
		/// </summary>
		public void RegisterConnectionCallbacks (IGoogleApiClientConnectionCallbacks p0)
		{
			if (id_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ == IntPtr.Zero)
				id_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ = JNIEnv.GetMethodID (class_ref, "registerConnectionCallbacks", "(Lcom/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks;)V");
			JNIEnv.CallVoidMethod (Handle, id_registerConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_, new JValue (p0));
		}

		static Delegate cb_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		static Delegate GetRegisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_Handler ()
		{
			if (cb_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ == null)
				cb_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_RegisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_);
			return cb_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		}

		/// <summary>
		/// Same borrowing as the ConnectionCallbacks path: both handles are wrapped with
		/// DoNotTransfer before the managed RegisterConnectionFailedListener is called.
		/// </summary>
		static void n_RegisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ (nint jnienv, nint native__this, nint native_p0)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClientOnConnectionFailedListener p0 = Java.Lang.Object.GetObject<IGoogleApiClientOnConnectionFailedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnectionFailedListener (p0);
		}

		nint id_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		/// <summary>
		/// Same as RegisterConnectionCallbacks, but passes an OnConnectionFailedListener to
		/// registerConnectionFailedListener.
		/// </summary>
		public void RegisterConnectionFailedListener (IGoogleApiClientOnConnectionFailedListener p0)
		{
			if (id_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ == IntPtr.Zero)
				id_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ = JNIEnv.GetMethodID (class_ref, "registerConnectionFailedListener", "(Lcom/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_registerConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_, new JValue (p0));
		}

		static Delegate cb_stopAutoManage;
		static Delegate GetStopAutoManageHandler ()
		{
			if (cb_stopAutoManage == null)
				cb_stopAutoManage = JNINativeWrapper.CreateDelegate ((Action<nint, nint>) n_StopAutoManage);
			return cb_stopAutoManage;
		}

		static void n_StopAutoManage (nint jnienv, nint native__this)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopAutoManage ();
		}

		nint id_stopAutoManage;
		/// <summary>
		/// Forwards to the Java stopAutoManage with no arguments and no result, with the method ID
		/// looked up once as in Connect.
		/// </summary>
		public void StopAutoManage ()
		{
			if (id_stopAutoManage == IntPtr.Zero)
				id_stopAutoManage = JNIEnv.GetMethodID (class_ref, "stopAutoManage", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stopAutoManage);
		}

		static Delegate cb_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		static Delegate GetUnregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_Handler ()
		{
			if (cb_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ == null)
				cb_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_UnregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_);
			return cb_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		}

		/// <summary>
		/// The listener handle is borrowed with DoNotTransfer before the managed
		/// UnregisterConnectionCallbacks is called, as in the register path.
		/// </summary>
		static void n_UnregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ (nint jnienv, nint native__this, nint native_p0)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClientConnectionCallbacks p0 = Java.Lang.Object.GetObject<IGoogleApiClientConnectionCallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterConnectionCallbacks (p0);
		}

		nint id_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_;
		/// <summary>
		/// Looks up unregisterConnectionCallbacks once against class_ref and passes the callbacks
		/// object as its only argument.
		/// </summary>
		public void UnregisterConnectionCallbacks (IGoogleApiClientConnectionCallbacks p0)
		{
			if (id_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ == IntPtr.Zero)
				id_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_ = JNIEnv.GetMethodID (class_ref, "unregisterConnectionCallbacks", "(Lcom/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks;)V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterConnectionCallbacks_Lcom_google_android_gms_common_api_GoogleApiClient_ConnectionCallbacks_, new JValue (p0));
		}

		static Delegate cb_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		static Delegate GetUnregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_Handler ()
		{
			if (cb_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ == null)
				cb_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_UnregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_);
			return cb_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		}

		static void n_UnregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ (nint jnienv, nint native__this, nint native_p0)
		{
			IGoogleApiClient __this = Java.Lang.Object.GetObject<IGoogleApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGoogleApiClientOnConnectionFailedListener p0 = Java.Lang.Object.GetObject<IGoogleApiClientOnConnectionFailedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterConnectionFailedListener (p0);
		}

		nint id_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_;
		/// <summary>
		/// Last listener member: resolves unregisterConnectionFailedListener on first use and
		/// passes the listener as a JValue, just as the register call does.
		/// </summary>
		public void UnregisterConnectionFailedListener (IGoogleApiClientOnConnectionFailedListener p0)
		{
			if (id_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ == IntPtr.Zero)
				id_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_ = JNIEnv.GetMethodID (class_ref, "unregisterConnectionFailedListener", "(Lcom/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_unregisterConnectionFailedListener_Lcom_google_android_gms_common_api_GoogleApiClient_OnConnectionFailedListener_, new JValue (p0));
		}
	}
}
