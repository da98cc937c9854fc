/*
 * Lets managed code read the handshake, protocol, route and socket of a Java
 * com/meldevel/okhttp/Connection object through JNI, and lets Java calls to those getters reach a
 * managed IConnection. Every property follows one pattern. On first use it finds the Java getter's
 * method ID against the cached runtime class, then calls it with no arguments and wraps the
 * returned local reference. The class reference is taken in the constructor and freed in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Meldevel.Okhttp;

namespace Com.Meldevel.Okhttp {
  /// <summary>
  /// Managed proxy for a Java object that implements com.meldevel.okhttp.Connection. It exposes the
  /// handshake, protocol, route and socket as read-only properties.
  /// </summary>
  [global::Android.Runtime.Register ("com/meldevel/okhttp/Connection", DoNotGenerateAcw=true)]
  internal class IConnectionInvoker : global::Java.Lang.Object, global::Com.Meldevel.Okhttp.IConnection {

  /// <summary>
  /// The class of com/meldevel/okhttp/Connection as known to _members; Validate tests handles
  /// against it.
  /// </summary>
  static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
  }

public static new global::Com.Meldevel.Okhttp.IConnection GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) {
    return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IConnection> (handle, transfer);
}


  internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/meldevel/okhttp/Connection", typeof (IConnectionInvoker));
  public override global::Java.Interop.JniPeerMembers JniPeerMembers {
get { return _members; }
}

  static IntPtr Validate (IntPtr handle)
  {
      // This runs as the base constructor argument. A handle of another Java type throws
      // InvalidCastException, naming that type, before the wrapper exists.
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
          throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
              JNIEnv.GetClassNameFromInstance (handle), "com.meldevel.okhttp.Connection"));
      return handle;
  }

  protected override void Dispose (bool disposing)
  {
      // Releases the global class reference first and zeroes it, so calling Dispose again does not
      // delete it twice.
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

public IConnectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
	// A local class reference lives only in the current JNI frame. The global copy keeps it for
	// later lookups, and the local one is freed at once.
	IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
	this.class_ref = JNIEnv.NewGlobalRef (local_ref);
	JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getHandshake;
		/// <summary>
		/// Makes the delegate for n_GetHandshake once and caches it in a static field shared by all
		/// instances.
		/// </summary>
		static Delegate GetGetHandshakeHandler ()
		{
			if (cb_getHandshake == null)
				cb_getHandshake = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHandshake);
			return cb_getHandshake;
		}

		/// <summary>
		/// This is the Java-to-managed path. The Java this is resolved to its managed IConnection
		/// without taking ownership, and the Handshake it returns goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetHandshake (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.IConnection __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Handshake);
		}

		IntPtr id_getHandshake;
		public global::Com.Meldevel.Okhttp.Handshake Handshake {
			get {
				// The ID is cached per instance and resolved against the object's runtime class.
				// The signature takes no arguments and returns a Handshake.
				if (id_getHandshake == IntPtr.Zero)
					id_getHandshake = JNIEnv.GetMethodID (class_ref, "getHandshake", "()Lcom/meldevel/okhttp/Handshake;");
				// TransferLocalRef gives the returned local reference to the Handshake wrapper, so
				// this getter frees nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Handshake> (JNIEnv.CallObjectMethod  (Handle, id_getHandshake), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProtocol;
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocol);
			return cb_getProtocol;
		}

		static IntPtr n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.IConnection __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Protocol);
		}

		IntPtr id_getProtocol;
		public global::Com.Meldevel.Okhttp.Protocol Protocol {
			get {
				// Same lazy lookup, here for getProtocol, which returns a Protocol.
				if (id_getProtocol == IntPtr.Zero)
					id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()Lcom/meldevel/okhttp/Protocol;");
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Protocol> (JNIEnv.CallObjectMethod  (Handle, id_getProtocol), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRoute;
		static Delegate GetGetRouteHandler ()
		{
			if (cb_getRoute == null)
				cb_getRoute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoute);
			return cb_getRoute;
		}

		/// <summary>
		/// Same as n_GetHandshake, except the managed Route is converted to a new local reference.
		/// </summary>
		static IntPtr n_GetRoute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.IConnection __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Route);
		}

		IntPtr id_getRoute;
		public global::Com.Meldevel.Okhttp.Route Route {
			get {
				if (id_getRoute == IntPtr.Zero)
					id_getRoute = JNIEnv.GetMethodID (class_ref, "getRoute", "()Lcom/meldevel/okhttp/Route;");
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Route> (JNIEnv.CallObjectMethod  (Handle, id_getRoute), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSocket;
		static Delegate GetGetSocketHandler ()
		{
			if (cb_getSocket == null)
				cb_getSocket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSocket);
			return cb_getSocket;
		}

		static IntPtr n_GetSocket (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.IConnection __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Socket);
		}

		IntPtr id_getSocket;
		public global::Java.Net.Socket Socket {
			get {
				// getSocket returns a standard java.net.Socket rather than a com/meldevel/okhttp
				// type, so the result is wrapped as Java.Net.Socket.
				if (id_getSocket == IntPtr.Zero)
					id_getSocket = JNIEnv.GetMethodID (class_ref, "getSocket", "()Ljava/net/Socket;");
				return global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (JNIEnv.CallObjectMethod  (Handle, id_getSocket), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
