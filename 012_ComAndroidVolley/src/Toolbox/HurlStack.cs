/*
 * Binds a Java HTTP stack, a subclass of BaseHttpStack, whose constructors can take a URL rewriter
 * and an SSL socket factory. Either one may be null, and both are passed as Java references. The
 * nested invoker lets a Java object that implements the rewriter interface be used as a managed
 * IUrlRewriter. It also lets Java call the rewriter back through a cached delegate.
 * CreateConnection works in both directions. Managed code calls it through the peer table. When
 * Java calls it, the registered handler name leads to a cached delegate, then the static n_
 * method, then the managed virtual, which a subclass may override.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Android.Volley;

namespace Com.Android.Volley.Toolbox
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HurlStack']"
	[global::Android.Runtime.Register("com/android/volley/toolbox/HurlStack", DoNotGenerateAcw = true)]
	public unsafe class HurlStack : global::Com.Android.Volley.Toolbox.BaseHttpStack
	{

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HurlStack']/interface[@name='HurlStack.UrlRewriter']"
		[Register ("com/android/volley/toolbox/HurlStack$UrlRewriter", "", "Com.Android.Volley.Toolbox.HurlStack/IUrlRewriterInvoker")]
		public interface IUrlRewriter : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HurlStack']/interface[@name='HurlStack.UrlRewriter']/method[@name='rewriteUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("rewriteUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetRewriteUrl_Ljava_lang_String_Handler:Com.Android.Volley.Toolbox.HurlStack/IUrlRewriterInvoker, Volley")]
			string RewriteUrl (string p0);

		}

		[Register ("com/android/volley/toolbox/HurlStack$UrlRewriter", DoNotGenerateAcw = true)]
		internal class IUrlRewriterInvoker : global::Java.Lang.Object, global::Com.Android.Volley.Toolbox.HurlStack.IUrlRewriter {
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Global reference to the wrapped object's own Java class; it is used for method
			/// lookup and as ThresholdClass, and is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IUrlRewriter? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Com.Android.Volley.Toolbox.HurlStack.IUrlRewriter> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is part of the base call; a handle that
			/// does not implement the interface throws InvalidCastException naming both types.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.android.volley.toolbox.HurlStack.UrlRewriter"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it means a second Dispose does not delete the
			/// global reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IUrlRewriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which would be invalid after the
				// current JNI frame ends; it is promoted to a global one and the local reference
				// is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Called by the runtime through the handler name in the interface's Register
			/// attribute; the delegate is built once and cached in the static field.
			/// </summary>
			static Delegate GetRewriteUrl_Ljava_lang_String_Handler ()
			{
				if (cb_rewriteUrl_Ljava_lang_String_ == null)
					cb_rewriteUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RewriteUrl_Ljava_lang_String_);
				return cb_rewriteUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls rewriteUrl; DoNotTransfer is used because Java still
			/// owns both incoming references, and the managed result is returned as a new Java
			/// string.
			/// </summary>
			static IntPtr n_RewriteUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Android.Volley.Toolbox.HurlStack.IUrlRewriter __this = global::Java.Lang.Object.GetObject<Com.Android.Volley.Toolbox.HurlStack.IUrlRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.NewString (__this.RewriteUrl (p0));
				return __ret;
			}

#pragma warning disable 0169
			static Delegate cb_rewriteUrl_Ljava_lang_String_;
#pragma warning restore 0169

			/// <summary>
			/// Method ID, looked up on the first call against class_ref and reused after that.
			/// </summary>
			IntPtr id_rewriteUrl_Ljava_lang_String_;
			public unsafe string RewriteUrl (string p0)
			{
				if (id_rewriteUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_rewriteUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "rewriteUrl", "(Ljava/lang/String;)Ljava/lang/String;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java string reference is taken over and converted, and then the
				// temporary argument string is deleted.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_rewriteUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Peer table for the Java interface itself; java_class_ref comes from it for the
			/// instance check in Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/android/volley/toolbox/HurlStack$UrlRewriter", typeof (IUrlRewriterInvoker));
		}

		/// <summary>
		/// Peer table for the stack class, used by the constructors and by CreateConnection.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/volley/toolbox/HurlStack", typeof (HurlStack));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java stack object; subclasses can also chain to
		/// it.
		/// </summary>
		protected HurlStack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HurlStack']/constructor[@name='HurlStack' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public HurlStack () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer is already attached, for example when Java
			// constructed a managed subclass.
			if (Handle != IntPtr.Zero) {
				return;
			}

			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HurlStack']/constructor[@name='HurlStack' and count(parameter)=1 and parameter[1][@type='com.android.volley.toolbox.HurlStack.UrlRewriter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/toolbox/HurlStack$UrlRewriter;)V", "")]
		public HurlStack (global::Com.Android.Volley.Toolbox.HurlStack.IUrlRewriter? urlRewriter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rewriter is passed as a null Java reference, and the Java constructor decides
			// what that means.
			__args [0] = new JniArgumentValue (urlRewriter == null ? IntPtr.Zero : ((global::Java.Lang.Object) urlRewriter).Handle);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Lcom/android/volley/toolbox/HurlStack$UrlRewriter;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/volley/toolbox/HurlStack$UrlRewriter;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HurlStack']/constructor[@name='HurlStack' and count(parameter)=2 and parameter[1][@type='com.android.volley.toolbox.HurlStack.UrlRewriter'] and parameter[2][@type='javax.net.ssl.SSLSocketFactory']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/android/volley/toolbox/HurlStack$UrlRewriter;Ljavax/net/ssl/SSLSocketFactory;)V", "")]
		public HurlStack (global::Com.Android.Volley.Toolbox.HurlStack.IUrlRewriter? urlRewriter, global::Javax.Net.Ssl.SSLSocketFactory? sslSocketFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (urlRewriter == null ? IntPtr.Zero : ((global::Java.Lang.Object) urlRewriter).Handle);
			// The socket factory follows the same rule: null becomes a null reference.
			__args [1] = new JniArgumentValue (sslSocketFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
			// The full signature string selects the two-argument Java constructor; the same string
			// is given to both steps.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Lcom/android/volley/toolbox/HurlStack$UrlRewriter;Ljavax/net/ssl/SSLSocketFactory;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/android/volley/toolbox/HurlStack$UrlRewriter;Ljavax/net/ssl/SSLSocketFactory;)V", this, __args);
		}

		/// <summary>
		/// Looked up by name from the Register attribute on CreateConnection; it caches a delegate
		/// to the native callback.
		/// </summary>
		static Delegate GetCreateConnection_Ljava_net_URL_Handler ()
		{
			if (cb_createConnection_Ljava_net_URL_ == null)
				cb_createConnection_Ljava_net_URL_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateConnection_Ljava_net_URL_);
			return cb_createConnection_Ljava_net_URL_;
		}

		/// <summary>
		/// Java calls this for createConnection; it resolves the managed instance so a managed
		/// override runs, and turns the returned connection into a local reference for Java.
		/// </summary>
		static IntPtr n_CreateConnection_Ljava_net_URL_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			Com.Android.Volley.Toolbox.HurlStack __this = global::Java.Lang.Object.GetObject<Com.Android.Volley.Toolbox.HurlStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The URL may be null and is only borrowed here, so ownership stays with Java.
			global::Java.Net.URL? url = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (native_url, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateConnection (url));
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_createConnection_Ljava_net_URL_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HurlStack']/method[@name='createConnection' and count(parameter)=1 and parameter[1][@type='java.net.URL']]"
		[global::Android.Runtime.Register ("createConnection", "(Ljava/net/URL;)Ljava/net/HttpURLConnection;", "GetCreateConnection_Ljava_net_URL_Handler")]
		protected virtual global::Java.Net.HttpURLConnection? CreateConnection (global::Java.Net.URL? url)
		{
			// Calls the Java implementation through the peer table; virtual dispatch is decided by
			// the runtime type, so a base call from an override reaches Java's version instead of
			// calling itself again.
			const string __id = "createConnection.(Ljava/net/URL;)Ljava/net/HttpURLConnection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (url == null ? IntPtr.Zero : ((global::Java.Lang.Object) url).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned connection and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
