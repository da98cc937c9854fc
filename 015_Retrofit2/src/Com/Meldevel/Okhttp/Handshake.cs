/*
 * Exposes a Java handshake object and its cipher suite, certificate lists and principals to
 * managed code through JNI. The two static Get overloads build one, either from a cipher suite
 * name with peer and local certificate lists or from an SSLSession. The instance methods then read
 * those values back. Every call marshals its arguments into JNI references, invokes the Java
 * method by name and signature, and wraps the result, taking ownership of the returned local
 * reference. The only constructor is internal, so callers get instances from Get or from other
 * calls that return one.
 */
using System;
using Com.Meldevel.Okhttp;

namespace Com.Meldevel.Okhttp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']"
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Handshake", DoNotGenerateAcw=true)]
	public sealed class Handshake : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle held by _members, the same handle that ThresholdClass
		/// gives.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static and shared by all instances; both the static and the instance calls below look up
		/// their Java methods through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/meldevel/okhttp/Handshake", typeof (Handshake));
		
		/// <summary>
		/// The runtime uses this to wrap an existing Java reference, for example when GetObject
		/// below builds a Handshake wrapper.
		/// </summary>
		internal Handshake (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']/method[@name='cipherSuite' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cipherSuite", "()Ljava/lang/String;", "")]
		public unsafe string CipherSuite ()
		{
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("cipherSuite.()Ljava/lang/String;", this, null);
			// GetString copies the Java string into a managed string and, because of
			// TransferLocalRef, releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']/method[@name='get' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.security.cert.Certificate&gt;'] and parameter[3][@type='java.util.List&lt;java.security.cert.Certificate&gt;']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Lcom/meldevel/okhttp/Handshake;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Handshake Get (string cipherSuite, global::System.Collections.Generic.IList<global::Java.Security.Cert.Certificate> peerCertificates, global::System.Collections.Generic.IList<global::Java.Security.Cert.Certificate> localCertificates)
		{
			// Each argument becomes a local JNI reference: the string through NewString, and each
			// certificate list through a Java list handle for the managed IList.
			IntPtr native_cipherSuite = global::Android.Runtime.JNIEnv.NewString (cipherSuite);
			IntPtr native_peerCertificates = global::Android.Runtime.JavaList<global::Java.Security.Cert.Certificate>.ToLocalJniHandle (peerCertificates);
			IntPtr native_localCertificates = global::Android.Runtime.JavaList<global::Java.Security.Cert.Certificate>.ToLocalJniHandle (localCertificates);
			try {
				// Slot order follows the signature: cipher suite, peer certificates, then local
				// certificates. A swap of the two lists would not be caught, because both have the
				// same Java type.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_cipherSuite);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_peerCertificates);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_localCertificates);
				// This is a static call, so no instance handle is passed; the signature string
				// selects this overload rather than the SSLSession one.
				global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;Ljava/util/List;Ljava/util/List;)Lcom/meldevel/okhttp/Handshake;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Handshake> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references are deleted even when the Java call throws; the
				// returned wrapper already owns its own reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cipherSuite);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_peerCertificates);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_localCertificates);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']/method[@name='get' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSession']]"
		[global::Android.Runtime.Register ("get", "(Ljavax/net/ssl/SSLSession;)Lcom/meldevel/okhttp/Handshake;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Handshake Get (global::Javax.Net.Ssl.ISSLSession session)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null session is sent as a null JNI reference. Otherwise the session's existing
			// handle is reused, so no local reference is created here, and this overload needs no
			// finally block.
			__args [0] = new global::Java.Interop.JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod ("get.(Ljavax/net/ssl/SSLSession;)Lcom/meldevel/okhttp/Handshake;", __args);
			// Wraps the returned Handshake and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Handshake> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']/method[@name='localCertificates' and count(parameter)=0]"
		[global::Android.Runtime.Register ("localCertificates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Java.Security.Cert.Certificate> LocalCertificates ()
		{
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("localCertificates.()Ljava/util/List;", this, null);
			// FromJniHandle wraps the returned java.util.List as a managed IList of certificates
			// and takes over the local reference.
			return global::Android.Runtime.JavaList<global::Java.Security.Cert.Certificate>.FromJniHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']/method[@name='localPrincipal' and count(parameter)=0]"
		[global::Android.Runtime.Register ("localPrincipal", "()Ljava/security/Principal;", "")]
		public unsafe global::Java.Security.IPrincipal LocalPrincipal ()
		{
			// The Java return type is the Principal interface, so GetObject wraps the result as
			// IPrincipal rather than as a concrete class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("localPrincipal.()Ljava/security/Principal;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Security.IPrincipal> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']/method[@name='peerCertificates' and count(parameter)=0]"
		[global::Android.Runtime.Register ("peerCertificates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Java.Security.Cert.Certificate> PeerCertificates ()
		{
			// Follows the same call shape as LocalCertificates, but names peerCertificates.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("peerCertificates.()Ljava/util/List;", this, null);
			return global::Android.Runtime.JavaList<global::Java.Security.Cert.Certificate>.FromJniHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Handshake']/method[@name='peerPrincipal' and count(parameter)=0]"
		[global::Android.Runtime.Register ("peerPrincipal", "()Ljava/security/Principal;", "")]
		public unsafe global::Java.Security.IPrincipal PeerPrincipal ()
		{
			// Works like LocalPrincipal, but reads the peer side through peerPrincipal.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("peerPrincipal.()Ljava/security/Principal;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Security.IPrincipal> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
