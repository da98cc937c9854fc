/*
 * Lets managed code use a Java object that implements com/meldevel/okhttp/Authenticator through
 * the IAuthenticator interface. The constructor first checks that the handle is an instance of
 * that interface. It then keeps a global reference to the object's concrete class, and later
 * method lookups are made against that class. Authenticate and AuthenticateProxy pack a Proxy and
 * a Response into JNI arguments, call the Java method, and wrap the returned reference as a
 * managed Request. The static n_ methods handle calls from Java into managed code and are reached
 * through the handler getters named in the Register attributes. Dispose releases the class
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Meldevel.Okhttp;
using Com.Meldevel.Okhttp.Internal;
using Com.Meldevel.Okhttp.Internal.Framed;

namespace Com.Meldevel.Okhttp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.meldevel.okhttp']/interface[@name='Authenticator']"
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Authenticator", DoNotGenerateAcw=true)]
	internal class IAuthenticatorInvoker : global::Java.Lang.Object, global::Com.Meldevel.Okhttp.IAuthenticator {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. It is set in
		/// the constructor, method IDs are resolved against it, and Dispose deletes it and resets
		/// it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves to the interface class held by _members. Validate uses it for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IAuthenticator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAuthenticator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle of the wrong Java type
			// throws InvalidCastException before any peer state is built. The message names the
			// handle's actual class and the target interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.meldevel.okhttp.Authenticator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Because class_ref is reset to zero afterwards, a repeated Dispose skips
			// DeleteGlobalRef instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAuthenticatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on the first request and returns the same cached
		/// delegate on later calls.
		/// </summary>
		static Delegate GetAuthenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_Handler ()
		{
			if (cb_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ == null)
				cb_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_);
			return cb_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_;
		}

		/// <summary>
		/// Callback path from Java: the JNI handles are wrapped with DoNotTransfer because the
		/// caller still owns them.
		/// </summary>
		static IntPtr n_Authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Meldevel.Okhttp.IAuthenticator __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.Proxy p0 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.Response p1 = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.Request __ret = __this.Authenticate (p0, p1);
			// Converts the managed Request into a new local JNI handle that is returned to the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. Zero means authenticate has not been looked up yet on this
		/// instance's class.
		/// </summary>
		IntPtr id_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/interface[@name='Authenticator']/method[@name='authenticate' and count(parameter)=2 and parameter[1][@type='java.net.Proxy'] and parameter[2][@type='com.meldevel.okhttp.Response']]"
		[Register ("authenticate", "(Ljava/net/Proxy;Lcom/meldevel/okhttp/Response;)Lcom/meldevel/okhttp/Request;", "GetAuthenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_Handler")]
		public unsafe global::Com.Meldevel.Okhttp.Request Authenticate (global::Java.Net.Proxy p0, global::Com.Meldevel.Okhttp.Response p1)
		{
			if (id_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ == IntPtr.Zero)
				id_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ = JNIEnv.GetMethodID (class_ref, "authenticate", "(Ljava/net/Proxy;Lcom/meldevel/okhttp/Response;)Lcom/meldevel/okhttp/Request;");
			// Two stack-allocated JValue slots, one per Java parameter. A null managed argument is
			// passed as a zero handle, which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallObjectMethod returns a local reference, and TransferLocalRef gives ownership of
			// it to the resulting wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Request> (JNIEnv.CallObjectMethod  (Handle, id_authenticate_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as the authenticate handler, but bound to the
		/// authenticateProxy callback.
		/// </summary>
		static Delegate GetAuthenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_Handler ()
		{
			if (cb_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ == null)
				cb_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AuthenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_);
			return cb_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_;
		}

		/// <summary>
		/// Mirrors the authenticate callback, dispatching to the managed AuthenticateProxy instead.
		/// </summary>
		static IntPtr n_AuthenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Meldevel.Okhttp.IAuthenticator __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.Proxy p0 = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.Response p1 = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.Request __ret = __this.AuthenticateProxy (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID cache for authenticateProxy, filled on the first call.
		/// </summary>
		IntPtr id_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/interface[@name='Authenticator']/method[@name='authenticateProxy' and count(parameter)=2 and parameter[1][@type='java.net.Proxy'] and parameter[2][@type='com.meldevel.okhttp.Response']]"
		[Register ("authenticateProxy", "(Ljava/net/Proxy;Lcom/meldevel/okhttp/Response;)Lcom/meldevel/okhttp/Request;", "GetAuthenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_Handler")]
		public unsafe global::Com.Meldevel.Okhttp.Request AuthenticateProxy (global::Java.Net.Proxy p0, global::Com.Meldevel.Okhttp.Response p1)
		{
			// The lookup uses the same JNI signature string as the Register attribute above, so
			// both must change together if the Java method's signature changes.
			if (id_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ == IntPtr.Zero)
				id_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_ = JNIEnv.GetMethodID (class_ref, "authenticateProxy", "(Ljava/net/Proxy;Lcom/meldevel/okhttp/Response;)Lcom/meldevel/okhttp/Request;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Request> (JNIEnv.CallObjectMethod  (Handle, id_authenticateProxy_Ljava_net_Proxy_Lcom_meldevel_okhttp_Response_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/meldevel/okhttp/Authenticator", typeof (IAuthenticatorInvoker));
	}
}
