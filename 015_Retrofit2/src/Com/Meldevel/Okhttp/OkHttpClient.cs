/*
 * Exposes a Java OkHttpClient object to C# through JNI. A managed peer holds a handle to the Java
 * instance, and each property or method forwards to the Java method named in its Register
 * attribute through the shared _members table, converting arguments to JNI values and results back
 * to managed wrappers. Calls also run the other way: for each accessor and method, a static n_
 * callback, reached through a lazily built cached delegate, lets Java invoke a managed override on
 * a subclass. Object results come back as local references that GetObject takes over with
 * TransferLocalRef, while callbacks borrow incoming references with DoNotTransfer. Most setters
 * return a client so calls can be chained; the three timeout setters and the two boolean property
 * setters return nothing.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Okhttp {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']"
	[global::Android.Runtime.Register ("com/meldevel/okhttp/OkHttpClient", DoNotGenerateAcw = true)]
	public class OkHttpClient : global::Java.Lang.Object, global::Java.Lang.ICloneable
	{
		/// <summary>
		/// Binds the JNI class name to this managed type. Every call below looks up its Java method
		/// or constructor here by a "name.signature" key such as
		/// "getCache.()Lcom/meldevel/okhttp/Cache;", so each key must match the Java method exactly
		/// or the lookup fails when that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/meldevel/okhttp/OkHttpClient", typeof (OkHttpClient));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type held in _members. The new
		/// modifier hides the inherited member of the same name, so code that reaches it through
		/// this type gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base class, so base-class machinery resolves
		/// members against this Java class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same class handle as class_ref, so base-class code that compares an instance
		/// against this threshold treats OkHttpClient as the bound Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members. A managed subclass that does not override this still
		/// reports OkHttpClient, which lets the runtime tell a subclass instance from a direct one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses this constructor
		/// when GetObject must build a managed peer for a handle; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected OkHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/constructor[@name='OkHttpClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OkHttpClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor: "()V" means no parameters and a
			// void return.
			const string __id = "()V";
			// Passing IntPtr.Zero to the base leaves Handle unset. A non-zero value here means a
			// peer was already attached during base construction, so the constructor stops instead
			// of creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			  // Starts creation with the runtime type rather than OkHttpClient, so a managed
			  // subclass gets an instance of its own Java counterpart. The result is a local
			  // reference that nothing owns yet.
			  var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			  // Adopts the local reference as this peer's handle. TransferLocalRef hands it to the
			  // runtime, so it must not be deleted here.
			  SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			  // Finishes construction only after the handle is set, so Java constructor code that
			  // calls back into overridden members can already resolve this managed object.
			  _members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getAuthenticator callback. It stays null until the runtime first
		/// asks for the handler and is reused on later requests.
		/// </summary>
		static Delegate cb_getAuthenticator;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Authenticator's getter. The
		/// runtime looks the handler up by that name when it wires a Java subclass's native method,
		/// so no C# code calls it directly, and warning 0169 is silenced around the group.
		/// </summary>
		static Delegate GetGetAuthenticatorHandler ()
		{
			// Builds the wrapper once. JNINativeWrapper.CreateDelegate wraps n_GetAuthenticator so
			// that a managed exception thrown inside it is reported to Java rather than unwinding
			// across the JNI boundary.
			if (cb_getAuthenticator == null)
				cb_getAuthenticator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthenticator);
			return cb_getAuthenticator;
		}

		/// <summary>
		/// Runs when Java invokes getAuthenticator on an object backed by a managed subclass.
		/// jnienv is the calling thread's JNI environment and native__this is the Java object.
		/// </summary>
		static IntPtr n_GetAuthenticator (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer is used because the
			// reference belongs to the Java caller's frame and must stay valid after this returns.
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through virtual dispatch, so a subclass override supplies the
			// value, then returns a fresh local reference as the Java result. A null authenticator
			// becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Authenticator);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it. The Register attribute ties the getter to
		/// the Java getAuthenticator method and to its callback handler, and the Java type is bound
		/// as the IAuthenticator interface.
		/// </summary>
		public virtual unsafe global::Com.Meldevel.Okhttp.IAuthenticator Authenticator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getAuthenticator' and count(parameter)=0]"
			[Register ("getAuthenticator", "()Lcom/meldevel/okhttp/Authenticator;", "GetGetAuthenticatorHandler")]
			get {
				 // Calls getAuthenticator, then GetObject takes ownership of the returned local
				 // reference (TransferLocalRef) and returns the existing managed peer or a new
				 // wrapper. A Java null yields a zero handle and a C# null.
				 return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IAuthenticator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthenticator.()Lcom/meldevel/okhttp/Authenticator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCache, filled on first request by GetGetCacheHandler.
		/// </summary>
		static Delegate cb_getCache;
#pragma warning disable 0169
		static Delegate GetGetCacheHandler ()
		{
			if (cb_getCache == null)
				cb_getCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCache);
			return cb_getCache;
		}

		/// <summary>
		/// Java-to-managed path for getCache: it resolves the borrowed this-reference, reads Cache
		/// through virtual dispatch and hands a new local reference back to Java.
		/// </summary>
		static IntPtr n_GetCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cache);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the client's cache as reported by the Java getCache method. The property has no
		/// setter; writes go through SetCache.
		/// </summary>
		public virtual unsafe global::Com.Meldevel.Okhttp.Cache Cache {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getCache' and count(parameter)=0]"
			[Register ("getCache", "()Lcom/meldevel/okhttp/Cache;", "GetGetCacheHandler")]
			get {
				 // The key string is written inline here instead of in a __id constant. It is the
				 // same name.signature form that is looked up in _members.
				 return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Cache> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCache.()Lcom/meldevel/okhttp/Cache;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCertificatePinner. Like the other cb_ fields it is
		/// static, so one delegate serves every instance.
		/// </summary>
		static Delegate cb_getCertificatePinner;
#pragma warning disable 0169
		static Delegate GetGetCertificatePinnerHandler ()
		{
			if (cb_getCertificatePinner == null)
				cb_getCertificatePinner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificatePinner);
			return cb_getCertificatePinner;
		}

		/// <summary>
		/// Turns Java's call into a read of CertificatePinner on the managed peer. The peer lookup
		/// borrows native__this, while the returned handle is a new local reference that belongs to
		/// the Java side.
		/// </summary>
		static IntPtr n_GetCertificatePinner (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CertificatePinner);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the pinner through getCertificatePinner; SetCertificatePinner is the matching
		/// write.
		/// </summary>
		public virtual unsafe global::Com.Meldevel.Okhttp.CertificatePinner CertificatePinner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getCertificatePinner' and count(parameter)=0]"
			[Register ("getCertificatePinner", "()Lcom/meldevel/okhttp/CertificatePinner;", "GetGetCertificatePinnerHandler")]
			get {
				 // A null pinner from Java arrives as a zero handle and comes out as null.
				 return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.CertificatePinner> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCertificatePinner.()Lcom/meldevel/okhttp/CertificatePinner;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate type differs from the object getters: Func&lt;IntPtr, IntPtr, Int32&gt;
		/// returns a Java int directly, because a primitive needs no reference conversion.
		/// </summary>
		static Delegate cb_getConnectTimeout;
#pragma warning disable 0169
		static Delegate GetGetConnectTimeoutHandler ()
		{
			if (cb_getConnectTimeout == null)
				cb_getConnectTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetConnectTimeout);
			return cb_getConnectTimeout;
		}

		/// <summary>
		/// Returns the int unchanged. No handle is created, so no reference has to be released on
		/// either side.
		/// </summary>
		static Int32 n_GetConnectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only in C#. The matching write is SetConnectTimeout, which takes a long plus a
		/// TimeUnit, while this getter returns the plain int from getConnectTimeout with no unit
		/// attached. A value set as (10, TimeUnit.Seconds) is therefore read back in whatever unit
		/// the Java getter uses.
		/// </summary>
		public virtual unsafe int ConnectTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getConnectTimeout' and count(parameter)=0]"
			[Register ("getConnectTimeout", "()I", "GetGetConnectTimeoutHandler")]
			get {
				const string __id = "getConnectTimeout.()I";
				// InvokeVirtualInt32Method returns the primitive directly. The argument pointer is
				// null because the Java method takes no parameters.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getConnectionPool.
		/// </summary>
		static Delegate cb_getConnectionPool;
#pragma warning disable 0169
		static Delegate GetGetConnectionPoolHandler ()
		{
			if (cb_getConnectionPool == null)
				cb_getConnectionPool = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionPool);
			return cb_getConnectionPool;
		}

		static IntPtr n_GetConnectionPool (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden ConnectionPool to Java as a new local reference, or
			// zero when it is null.
			return JNIEnv.ToLocalJniHandle (__this.ConnectionPool);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the pool through getConnectionPool. SetConnectionPool is the write, and it returns
		/// the client rather than void.
		/// </summary>
		public virtual unsafe global::Com.Meldevel.Okhttp.ConnectionPool ConnectionPool {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getConnectionPool' and count(parameter)=0]"
			[Register ("getConnectionPool", "()Lcom/meldevel/okhttp/ConnectionPool;", "GetGetConnectionPoolHandler")]
			get {
				 // The pool's local reference is consumed by GetObject, so the caller never frees
				 // it.
				 return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.ConnectionPool> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getConnectionPool.()Lcom/meldevel/okhttp/ConnectionPool;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getConnectionSpecs. The callback still returns IntPtr because a
		/// java.util.List travels as an object reference.
		/// </summary>
		static Delegate cb_getConnectionSpecs;
#pragma warning disable 0169
		static Delegate GetGetConnectionSpecsHandler ()
		{
			if (cb_getConnectionSpecs == null)
				cb_getConnectionSpecs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionSpecs);
			return cb_getConnectionSpecs;
		}

		static IntPtr n_GetConnectionSpecs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList back into a Java list handle with
			// JavaList<ConnectionSpec>.ToLocalJniHandle, because the JNI signature returns
			// java.util.List and Java cannot take a .NET collection.
			return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.ConnectionSpec>.ToLocalJniHandle (__this.ConnectionSpecs);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as IList&lt;ConnectionSpec&gt; even though the JNI signature only says
		/// java.util.List. Java erases the element type, so ConnectionSpec here comes from the
		/// binding's own declaration.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.ConnectionSpec> ConnectionSpecs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getConnectionSpecs' and count(parameter)=0]"
			[Register ("getConnectionSpecs", "()Ljava/util/List;", "GetGetConnectionSpecsHandler")]
			get {
				const string __id = "getConnectionSpecs.()Ljava/util/List;";
				try {
					// FromJniHandle with TransferLocalRef takes over the returned local reference
					// and presents the Java list as an IList<ConnectionSpec>. A null list from
					// Java arrives as a zero handle.
					return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.ConnectionSpec>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getCookieHandler.
		/// </summary>
		static Delegate cb_getCookieHandler;
#pragma warning disable 0169
		static Delegate GetGetCookieHandlerHandler ()
		{
			if (cb_getCookieHandler == null)
				cb_getCookieHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCookieHandler);
			return cb_getCookieHandler;
		}

		static IntPtr n_GetCookieHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java the managed CookieHandler, so a subclass can supply its own handler
			// through an override.
			return JNIEnv.ToLocalJniHandle (__this.CookieHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses java.net.CookieHandler from the standard Java bindings, not a type from this
		/// package.
		/// </summary>
		public virtual unsafe global::Java.Net.CookieHandler CookieHandler {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getCookieHandler' and count(parameter)=0]"
			[Register ("getCookieHandler", "()Ljava/net/CookieHandler;", "GetGetCookieHandlerHandler")]
			get {
				 // Calls getCookieHandler and wraps the returned reference as a
				 // Java.Net.CookieHandler, or null.
				 return global::Java.Lang.Object.GetObject<global::Java.Net.CookieHandler> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCookieHandler.()Ljava/net/CookieHandler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDispatcher.
		/// </summary>
		static Delegate cb_getDispatcher;
#pragma warning disable 0169
		static Delegate GetGetDispatcherHandler ()
		{
			if (cb_getDispatcher == null)
				cb_getDispatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDispatcher);
			return cb_getDispatcher;
		}

		static IntPtr n_GetDispatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Dispatcher peer's handle as a fresh local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Dispatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the dispatcher through getDispatcher; SetDispatcher is the matching write.
		/// </summary>
		public virtual unsafe global::Com.Meldevel.Okhttp.Dispatcher Dispatcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getDispatcher' and count(parameter)=0]"
			[Register ("getDispatcher", "()Lcom/meldevel/okhttp/Dispatcher;", "GetGetDispatcherHandler")]
			get {
				 // GetObject reuses an existing managed peer for the returned Java object if one
				 // is registered, otherwise it creates a Dispatcher wrapper.
				 return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Dispatcher> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDispatcher.()Lcom/meldevel/okhttp/Dispatcher;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDns.
		/// </summary>
		static Delegate cb_getDns;
#pragma warning disable 0169
		static Delegate GetGetDnsHandler ()
		{
			if (cb_getDns == null)
				cb_getDns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDns);
			return cb_getDns;
		}

		static IntPtr n_GetDns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the IDns value to Java. Its handle comes from the underlying Java object, so
			// only Java-backed implementations can travel this way.
			return JNIEnv.ToLocalJniHandle (__this.Dns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the IDns interface, so GetObject hands back an interface wrapper around
		/// whatever Java object getDns returns.
		/// </summary>
		public virtual unsafe global::Com.Meldevel.Okhttp.IDns Dns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getDns' and count(parameter)=0]"
			[Register ("getDns", "()Lcom/meldevel/okhttp/Dns;", "GetGetDnsHandler")]
			get {
				 // A Java null from getDns comes back as null rather than as a wrapper.
				 return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IDns> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDns.()Lcom/meldevel/okhttp/Dns;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// First of two callback delegates for FollowRedirects: this one serves the getter, and
		/// cb_setFollowRedirects_Z serves the setter.
		/// </summary>
		static Delegate cb_getFollowRedirects;
#pragma warning disable 0169
		static Delegate GetGetFollowRedirectsHandler ()
		{
			if (cb_getFollowRedirects == null)
				cb_getFollowRedirects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetFollowRedirects);
			return cb_getFollowRedirects;
		}

		static bool n_GetFollowRedirects (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overridden or inherited FollowRedirects value as a JNI boolean.
			return __this.FollowRedirects;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate. It is an Action, not a Func, because setFollowRedirects has
		/// the (Z)V signature: one boolean in and nothing returned.
		/// </summary>
		static Delegate cb_setFollowRedirects_Z;
#pragma warning disable 0169
		static Delegate GetSetFollowRedirects_ZHandler ()
		{
			if (cb_setFollowRedirects_Z == null)
				cb_setFollowRedirects_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFollowRedirects_Z);
			return cb_setFollowRedirects_Z;
		}

		/// <summary>
		/// Receives the boolean straight from Java and assigns it through the property, so a
		/// managed override of the setter sees writes made from Java.
		/// </summary>
		static void n_SetFollowRedirects_Z (IntPtr jnienv, IntPtr native__this, bool followRedirects)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FollowRedirects = followRedirects;
		}
#pragma warning restore 0169

		/// <summary>
		/// A read/write property, pairing a getter with a one-argument setter that returns void.
		/// setFollowSslRedirects returns the client, so it stays a separate method instead of a
		/// setter here.
		/// </summary>
		public virtual unsafe bool FollowRedirects {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getFollowRedirects' and count(parameter)=0]"
			[Register ("getFollowRedirects", "()Z", "GetGetFollowRedirectsHandler")]
			get {
				const string __id = "getFollowRedirects.()Z";
				// The boolean result comes back as a bool, so nothing has to be converted or
				// released.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setFollowRedirects' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFollowRedirects", "(Z)V", "GetSetFollowRedirects_ZHandler")]
			set {
				// The Java setter's key: one boolean parameter and a void return.
				const string __id = "setFollowRedirects.(Z)V";
				// One argument slot on the stack. It lives only for this call, which is enough
				// because JNI reads the arguments during the invocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(bool) stores the value as a jboolean for the (Z)V signature.
				__args [0] = new JniArgumentValue (value);
				// A void Java call, so nothing has to be converted or released afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getFollowSslRedirects. This property has only a getter
		/// callback; the write side is the separate SetFollowSslRedirects method.
		/// </summary>
		static Delegate cb_getFollowSslRedirects;
#pragma warning disable 0169
		static Delegate GetGetFollowSslRedirectsHandler ()
		{
			if (cb_getFollowSslRedirects == null)
				cb_getFollowSslRedirects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetFollowSslRedirects);
			return cb_getFollowSslRedirects;
		}

		static bool n_GetFollowSslRedirects (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed FollowSslRedirects value to Java as a boolean.
			return __this.FollowSslRedirects;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here. Writes go through SetFollowSslRedirects, which also returns the client
		/// for chaining.
		/// </summary>
		public virtual unsafe bool FollowSslRedirects {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getFollowSslRedirects' and count(parameter)=0]"
			[Register ("getFollowSslRedirects", "()Z", "GetGetFollowSslRedirectsHandler")]
			get {
				const string __id = "getFollowSslRedirects.()Z";
				// Calls getFollowSslRedirects with no arguments and returns its boolean result
				// unchanged.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getHostnameVerifier.
		/// </summary>
		static Delegate cb_getHostnameVerifier;
#pragma warning disable 0169
		static Delegate GetGetHostnameVerifierHandler ()
		{
			if (cb_getHostnameVerifier == null)
				cb_getHostnameVerifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHostnameVerifier);
			return cb_getHostnameVerifier;
		}

		static IntPtr n_GetHostnameVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed verifier's handle as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.HostnameVerifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as the binding of the javax.net.ssl HostnameVerifier interface, so the result is
		/// an interface wrapper over the Java object.
		/// </summary>
		public virtual unsafe global::Javax.Net.Ssl.IHostnameVerifier HostnameVerifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getHostnameVerifier' and count(parameter)=0]"
			[Register ("getHostnameVerifier", "()Ljavax/net/ssl/HostnameVerifier;", "GetGetHostnameVerifierHandler")]
			get {
				 // A null verifier from Java arrives as a zero handle and comes out as null.
				 return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHostnameVerifier.()Ljavax/net/ssl/HostnameVerifier;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getProtocols. The list comes back as a single object
		/// reference.
		/// </summary>
		static Delegate cb_getProtocols;
#pragma warning disable 0169
		static Delegate GetGetProtocolsHandler ()
		{
			if (cb_getProtocols == null)
				cb_getProtocols = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProtocols);
			return cb_getProtocols;
		}

		static IntPtr n_GetProtocols (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Protocols list into a Java list handle for the caller, in the
			// same way as ConnectionSpecs.
			return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.Protocol>.ToLocalJniHandle (__this.Protocols);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as IList&lt;Protocol&gt;. The element type comes from the binding, since
		/// java.util.List carries none at run time.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.Protocol> Protocols {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getProtocols' and count(parameter)=0]"
			[Register ("getProtocols", "()Ljava/util/List;", "GetGetProtocolsHandler")]
			get {
				const string __id = "getProtocols.()Ljava/util/List;";
				try {
					// Takes over the returned list reference and presents it as IList<Protocol>.
					return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.Protocol>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getProxy.
		/// </summary>
		static Delegate cb_getProxy;
#pragma warning disable 0169
		static Delegate GetGetProxyHandler ()
		{
			if (cb_getProxy == null)
				cb_getProxy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProxy);
			return cb_getProxy;
		}

		static IntPtr n_GetProxy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Proxy value to Java. A null proxy becomes a zero handle, which
			// Java receives as null.
			return JNIEnv.ToLocalJniHandle (__this.Proxy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the client's java.net.Proxy through getProxy; SetProxy is the write.
		/// </summary>
		public virtual unsafe global::Java.Net.Proxy Proxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getProxy' and count(parameter)=0]"
			[Register ("getProxy", "()Ljava/net/Proxy;", "GetGetProxyHandler")]
			get {
				 // Wraps the returned reference as Java.Net.Proxy after taking ownership of it.
				 return global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProxy.()Ljava/net/Proxy;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getProxySelector.
		/// </summary>
		static Delegate cb_getProxySelector;
#pragma warning disable 0169
		static Delegate GetGetProxySelectorHandler ()
		{
			if (cb_getProxySelector == null)
				cb_getProxySelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProxySelector);
			return cb_getProxySelector;
		}

		static IntPtr n_GetProxySelector (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden ProxySelector to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.ProxySelector);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the java.net.ProxySelector in use; SetProxySelector is the matching write.
		/// </summary>
		public virtual unsafe global::Java.Net.ProxySelector ProxySelector {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getProxySelector' and count(parameter)=0]"
			[Register ("getProxySelector", "()Ljava/net/ProxySelector;", "GetGetProxySelectorHandler")]
			get {
				 // A null selector from Java comes back as null.
				 return global::Java.Lang.Object.GetObject<global::Java.Net.ProxySelector> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProxySelector.()Ljava/net/ProxySelector;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getReadTimeout, typed to return a Java int.
		/// </summary>
		static Delegate cb_getReadTimeout;
#pragma warning disable 0169
		static Delegate GetGetReadTimeoutHandler ()
		{
			if (cb_getReadTimeout == null)
				cb_getReadTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetReadTimeout);
			return cb_getReadTimeout;
		}

		static Int32 n_GetReadTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int directly. As with ConnectTimeout, no reference handling is involved.
			return __this.ReadTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Paired with SetReadTimeout for writes, with the same mismatch as ConnectTimeout: an int
		/// is read back, while a long plus a TimeUnit is written.
		/// </summary>
		public virtual unsafe int ReadTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getReadTimeout' and count(parameter)=0]"
			[Register ("getReadTimeout", "()I", "GetGetReadTimeoutHandler")]
			get {
				const string __id = "getReadTimeout.()I";
				// Reads the primitive result of getReadTimeout directly.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Getter callback delegate for RetryOnConnectionFailure; cb_setRetryOnConnectionFailure_Z
		/// serves the setter.
		/// </summary>
		static Delegate cb_getRetryOnConnectionFailure;
#pragma warning disable 0169
		static Delegate GetGetRetryOnConnectionFailureHandler ()
		{
			if (cb_getRetryOnConnectionFailure == null)
				cb_getRetryOnConnectionFailure = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRetryOnConnectionFailure);
			return cb_getRetryOnConnectionFailure;
		}

		static bool n_GetRetryOnConnectionFailure (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden flag to Java as a boolean.
			return __this.RetryOnConnectionFailure;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate. It is an Action because setRetryOnConnectionFailure returns
		/// void.
		/// </summary>
		static Delegate cb_setRetryOnConnectionFailure_Z;
#pragma warning disable 0169
		static Delegate GetSetRetryOnConnectionFailure_ZHandler ()
		{
			if (cb_setRetryOnConnectionFailure_Z == null)
				cb_setRetryOnConnectionFailure_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRetryOnConnectionFailure_Z);
			return cb_setRetryOnConnectionFailure_Z;
		}

		/// <summary>
		/// Assigns the boolean from Java through the property, so a managed override of the setter
		/// runs for writes made from Java.
		/// </summary>
		static void n_SetRetryOnConnectionFailure_Z (IntPtr jnienv, IntPtr native__this, bool retryOnConnectionFailure)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RetryOnConnectionFailure = retryOnConnectionFailure;
		}
#pragma warning restore 0169

		/// <summary>
		/// A read/write property built on the getter and setter pair, in the same shape as
		/// FollowRedirects.
		/// </summary>
		public virtual unsafe bool RetryOnConnectionFailure {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getRetryOnConnectionFailure' and count(parameter)=0]"
			[Register ("getRetryOnConnectionFailure", "()Z", "GetGetRetryOnConnectionFailureHandler")]
			get {
				const string __id = "getRetryOnConnectionFailure.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setRetryOnConnectionFailure' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRetryOnConnectionFailure", "(Z)V", "GetSetRetryOnConnectionFailure_ZHandler")]
			set {
				// The setter's key: one boolean parameter and a void return.
				const string __id = "setRetryOnConnectionFailure.(Z)V";
				// A single stack slot holds the flag for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A void invocation, so there is no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSocketFactory.
		/// </summary>
		static Delegate cb_getSocketFactory;
#pragma warning disable 0169
		static Delegate GetGetSocketFactoryHandler ()
		{
			if (cb_getSocketFactory == null)
				cb_getSocketFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSocketFactory);
			return cb_getSocketFactory;
		}

		static IntPtr n_GetSocketFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java the managed SocketFactory value as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SocketFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the plain javax.net SocketFactory; SetSocketFactory is the write.
		/// </summary>
		public virtual unsafe global::Javax.Net.SocketFactory SocketFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getSocketFactory' and count(parameter)=0]"
			[Register ("getSocketFactory", "()Ljavax/net/SocketFactory;", "GetGetSocketFactoryHandler")]
			get {
				 // The returned reference is taken over and wrapped as Javax.Net.SocketFactory, or
				 // returned as null.
				 return global::Java.Lang.Object.GetObject<global::Javax.Net.SocketFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSocketFactory.()Ljavax/net/SocketFactory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSslSocketFactory.
		/// </summary>
		static Delegate cb_getSslSocketFactory;
#pragma warning disable 0169
		static Delegate GetGetSslSocketFactoryHandler ()
		{
			if (cb_getSslSocketFactory == null)
				cb_getSslSocketFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSslSocketFactory);
			return cb_getSslSocketFactory;
		}

		static IntPtr n_GetSslSocketFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed SSLSocketFactory to Java, or a zero handle when it is null.
			return JNIEnv.ToLocalJniHandle (__this.SslSocketFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the javax.net.ssl SSLSocketFactory, which is separate from the plain SocketFactory
		/// property above.
		/// </summary>
		public virtual unsafe global::Javax.Net.Ssl.SSLSocketFactory SslSocketFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getSslSocketFactory' and count(parameter)=0]"
			[Register ("getSslSocketFactory", "()Ljavax/net/ssl/SSLSocketFactory;", "GetGetSslSocketFactoryHandler")]
			get {
				 // Wraps the getSslSocketFactory result as Javax.Net.Ssl.SSLSocketFactory after
				 // taking ownership of the reference.
				 return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSslSocketFactory.()Ljavax/net/ssl/SSLSocketFactory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getWriteTimeout, typed to return a Java int.
		/// </summary>
		static Delegate cb_getWriteTimeout;
#pragma warning disable 0169
		static Delegate GetGetWriteTimeoutHandler ()
		{
			if (cb_getWriteTimeout == null)
				cb_getWriteTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetWriteTimeout);
			return cb_getWriteTimeout;
		}

		static Int32 n_GetWriteTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int unchanged; there is no handle to create or free.
			return __this.WriteTimeout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Paired with SetWriteTimeout, with the same int-versus-(long, TimeUnit) mismatch as the
		/// other two timeouts.
		/// </summary>
		public virtual unsafe int WriteTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='getWriteTimeout' and count(parameter)=0]"
			[Register ("getWriteTimeout", "()I", "GetGetWriteTimeoutHandler")]
			get {
				const string __id = "getWriteTimeout.()I";
				// Reads the primitive directly from getWriteTimeout.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// A Func with three IntPtr inputs (env, this and the tag reference) and an IntPtr result
		/// for the returned client.
		/// </summary>
		static Delegate cb_cancel_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCancel_Ljava_lang_Object_Handler ()
		{
			if (cb_cancel_Ljava_lang_Object_ == null)
				cb_cancel_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cancel_Ljava_lang_Object_);
			return cb_cancel_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-initiated cancel: the tag arrives as a borrowed reference and is mapped to a
		/// Java.Lang.Object, or to null if Java passed null. The client returned by the managed
		/// Cancel goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Cancel_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the tag reference with the Java caller; the wrapper only reads
			// it.
			global::Java.Lang.Object tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed override of Cancel handle calls that come from Java.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.Cancel (tag);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("cancel", "(Ljava/lang/Object;)Lcom/meldevel/okhttp/OkHttpClient;", "GetCancel_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient Cancel (global::Java.Lang.Object tag)
		{
			// cancel takes a java.lang.Object, so any Java-backed object can serve as the tag, and
			// it returns an OkHttpClient.
			const string __id = "cancel.(Ljava/lang/Object;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null tag is sent as a zero handle, which is Java null. Otherwise the tag's
			// existing handle is passed for the call without creating a new reference.
			__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
			// The returned client is looked up by handle. If Java returns this same object,
			// GetObject resolves it to the existing peer instead of creating a second wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for clone.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Clone, so an override decides what Java receives, and returns its
			// handle as a new local reference.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.Clone ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lcom/meldevel/okhttp/OkHttpClient;", "GetCloneHandler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient Clone ()
		{
			// The key declares OkHttpClient as the return type of clone.
			const string __id = "clone.()Lcom/meldevel/okhttp/OkHttpClient;";
			// Wraps whatever object Java's clone returns as an OkHttpClient, taking ownership of
			// its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for interceptors.
		/// </summary>
		static Delegate cb_interceptors;
#pragma warning disable 0169
		static Delegate GetInterceptorsHandler ()
		{
			if (cb_interceptors == null)
				cb_interceptors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Interceptors);
			return cb_interceptors;
		}

		static IntPtr n_Interceptors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the IList returned by the managed Interceptors() into a Java list handle
			// for the caller.
			return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.IInterceptor>.ToLocalJniHandle (__this.Interceptors ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='interceptors' and count(parameter)=0]"
		[Register ("interceptors", "()Ljava/util/List;", "GetInterceptorsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.IInterceptor> Interceptors ()
		{
			// A method rather than a property, matching the Java name interceptors(), which has no
			// get prefix.
			const string __id = "interceptors.()Ljava/util/List;";
			try {
				// The returned IList wraps the Java list handle taken over from the call. Its
				// element type IInterceptor comes from the binding, since java.util.List carries
				// none.
				return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.IInterceptor>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for networkInterceptors.
		/// </summary>
		static Delegate cb_networkInterceptors;
#pragma warning disable 0169
		static Delegate GetNetworkInterceptorsHandler ()
		{
			if (cb_networkInterceptors == null)
				cb_networkInterceptors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NetworkInterceptors);
			return cb_networkInterceptors;
		}

		static IntPtr n_NetworkInterceptors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the interceptors callback, applied to the NetworkInterceptors()
			// result.
			return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.IInterceptor>.ToLocalJniHandle (__this.NetworkInterceptors ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='networkInterceptors' and count(parameter)=0]"
		[Register ("networkInterceptors", "()Ljava/util/List;", "GetNetworkInterceptorsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.IInterceptor> NetworkInterceptors ()
		{
			// Same shape as Interceptors but calls networkInterceptors, so the two lists come from
			// separate Java methods.
			const string __id = "networkInterceptors.()Ljava/util/List;";
			try {
				// Takes over the list reference returned by networkInterceptors and exposes it as
				// IList<IInterceptor>.
				return global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.IInterceptor>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for newCall. It is a Func from (env, this, request) to a Call
		/// handle.
		/// </summary>
		static Delegate cb_newCall_Lcom_meldevel_okhttp_Request_;
#pragma warning disable 0169
		static Delegate GetNewCall_Lcom_meldevel_okhttp_Request_Handler ()
		{
			if (cb_newCall_Lcom_meldevel_okhttp_Request_ == null)
				cb_newCall_Lcom_meldevel_okhttp_Request_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewCall_Lcom_meldevel_okhttp_Request_);
			return cb_newCall_Lcom_meldevel_okhttp_Request_;
		}

		/// <summary>
		/// Java-side newCall: borrows the request reference, finds or builds its Request peer, and
		/// returns the managed Call as a new local reference.
		/// </summary>
		static IntPtr n_NewCall_Lcom_meldevel_okhttp_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero request handle from Java yields a null Request here.
			global::Com.Meldevel.Okhttp.Request request = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Request> (native_request, JniHandleOwnership.DoNotTransfer);
			// An override of NewCall on a managed subclass takes effect here.
			global::Com.Meldevel.Okhttp.Call __ret = __this.NewCall (request);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='newCall' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.Request']]"
		[Register ("newCall", "(Lcom/meldevel/okhttp/Request;)Lcom/meldevel/okhttp/Call;", "GetNewCall_Lcom_meldevel_okhttp_Request_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.Call NewCall (global::Com.Meldevel.Okhttp.Request request)
		{
			// The signature takes a Request and returns a Call; the Call object is produced by the
			// Java method.
			const string __id = "newCall.(Lcom/meldevel/okhttp/Request;)Lcom/meldevel/okhttp/Call;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null request is passed as a zero handle. Whether Java accepts that is decided by
			// the Java method.
			__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// TransferLocalRef hands the returned Call reference to GetObject, so the caller must
			// not free it.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Call> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setAuthenticator, which returns the client.
		/// </summary>
		static Delegate cb_setAuthenticator_Lcom_meldevel_okhttp_Authenticator_;
#pragma warning disable 0169
		static Delegate GetSetAuthenticator_Lcom_meldevel_okhttp_Authenticator_Handler ()
		{
			if (cb_setAuthenticator_Lcom_meldevel_okhttp_Authenticator_ == null)
				cb_setAuthenticator_Lcom_meldevel_okhttp_Authenticator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAuthenticator_Lcom_meldevel_okhttp_Authenticator_);
			return cb_setAuthenticator_Lcom_meldevel_okhttp_Authenticator_;
		}

		/// <summary>
		/// Borrows both references from Java, calls the managed SetAuthenticator and returns the
		/// resulting client as a new local reference.
		/// </summary>
		static IntPtr n_SetAuthenticator_Lcom_meldevel_okhttp_Authenticator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authenticator)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Authenticator is exposed as IAuthenticator, so this produces an interface
			// wrapper or null.
			global::Com.Meldevel.Okhttp.IAuthenticator authenticator = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IAuthenticator> (native_authenticator, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetAuthenticator (authenticator);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setAuthenticator' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.Authenticator']]"
		[Register ("setAuthenticator", "(Lcom/meldevel/okhttp/Authenticator;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetAuthenticator_Lcom_meldevel_okhttp_Authenticator_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetAuthenticator (global::Com.Meldevel.Okhttp.IAuthenticator authenticator)
		{
			// The signature returns an OkHttpClient, so calls can be chained, for example
			// client.SetAuthenticator(a).SetCache(c).
			const string __id = "setAuthenticator.(Lcom/meldevel/okhttp/Authenticator;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Casts through Java.Lang.Object to read Handle because IAuthenticator is an
			// interface. The argument must be a Java.Lang.Object-based implementation, or the cast
			// throws InvalidCastException.
			__args [0] = new JniArgumentValue (authenticator == null ? IntPtr.Zero : ((global::Java.Lang.Object) authenticator).Handle);
			// Returns the client that setAuthenticator reports, resolved to its managed peer.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setCache.
		/// </summary>
		static Delegate cb_setCache_Lcom_meldevel_okhttp_Cache_;
#pragma warning disable 0169
		static Delegate GetSetCache_Lcom_meldevel_okhttp_Cache_Handler ()
		{
			if (cb_setCache_Lcom_meldevel_okhttp_Cache_ == null)
				cb_setCache_Lcom_meldevel_okhttp_Cache_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCache_Lcom_meldevel_okhttp_Cache_);
			return cb_setCache_Lcom_meldevel_okhttp_Cache_;
		}

		/// <summary>
		/// Java-side setCache: wraps the borrowed cache reference and returns the client from the
		/// managed SetCache.
		/// </summary>
		static IntPtr n_SetCache_Lcom_meldevel_okhttp_Cache_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cache)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero cache handle from Java becomes a null Cache.
			global::Com.Meldevel.Okhttp.Cache cache = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Cache> (native_cache, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetCache (cache);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setCache' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.Cache']]"
		[Register ("setCache", "(Lcom/meldevel/okhttp/Cache;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetCache_Lcom_meldevel_okhttp_Cache_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetCache (global::Com.Meldevel.Okhttp.Cache cache)
		{
			// Takes a Cache and returns an OkHttpClient, which allows chaining.
			const string __id = "setCache.(Lcom/meldevel/okhttp/Cache;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null cache becomes a Java null argument; what that means to the client is decided
			// by the Java setCache.
			__args [0] = new JniArgumentValue ((cache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cache).Handle);
			// The result is whatever client setCache returns, typically resolved to this object's
			// existing peer when Java returns the same instance.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setCertificatePinner.
		/// </summary>
		static Delegate cb_setCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_;
#pragma warning disable 0169
		static Delegate GetSetCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_Handler ()
		{
			if (cb_setCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_ == null)
				cb_setCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_);
			return cb_setCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_;
		}

		static IntPtr n_SetCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificatePinner)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed pinner reference without taking ownership.
			global::Com.Meldevel.Okhttp.CertificatePinner certificatePinner = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.CertificatePinner> (native_certificatePinner, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter, so an override can intercept pinner changes that come from
			// Java.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetCertificatePinner (certificatePinner);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setCertificatePinner' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.CertificatePinner']]"
		[Register ("setCertificatePinner", "(Lcom/meldevel/okhttp/CertificatePinner;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetCertificatePinner_Lcom_meldevel_okhttp_CertificatePinner_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetCertificatePinner (global::Com.Meldevel.Okhttp.CertificatePinner certificatePinner)
		{
			// Takes a CertificatePinner and returns the client.
			const string __id = "setCertificatePinner.(Lcom/meldevel/okhttp/CertificatePinner;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pinner is sent as Java null.
			__args [0] = new JniArgumentValue ((certificatePinner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certificatePinner).Handle);
			// Wraps the returned client reference, taking ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// An Action&lt;IntPtr, IntPtr, long, IntPtr&gt;: the Java long maps to a C# long and the
		/// TimeUnit to a reference. Nothing is returned because the Java setter is void.
		/// </summary>
		static Delegate cb_setConnectTimeout_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetConnectTimeout_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setConnectTimeout_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setConnectTimeout_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetConnectTimeout_JLjava_util_concurrent_TimeUnit_);
			return cb_setConnectTimeout_JLjava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// Forwards a Java setConnectTimeout call to the managed SetConnectTimeout with the timeout
		/// unchanged.
		/// </summary>
		static void n_SetConnectTimeout_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long timeout, IntPtr native_unit)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The TimeUnit arrives as a borrowed reference and is wrapped as
			// Java.Util.Concurrent.TimeUnit, or null.
			global::Java.Util.Concurrent.TimeUnit unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			__this.SetConnectTimeout (timeout, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setConnectTimeout' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setConnectTimeout", "(JLjava/util/concurrent/TimeUnit;)V", "GetSetConnectTimeout_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe void SetConnectTimeout (long timeout, global::Java.Util.Concurrent.TimeUnit unit)
		{
			// J in the signature is the JNI code for long, followed by the TimeUnit object; V
			// marks the void return.
			const string __id = "setConnectTimeout.(JLjava/util/concurrent/TimeUnit;)V";
			// Two argument slots in Java parameter order, the long first and then the TimeUnit
			// handle. The order must match the signature, or Java reads the wrong types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The long is passed as a 64-bit JNI value with no conversion, so 30 stays 30 in the
			// unit given next.
			__args [0] = new JniArgumentValue (timeout);
			// A null unit is sent as Java null.
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// A void call: unlike most setters here, this one returns nothing and cannot be
			// chained.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for setConnectionPool.
		/// </summary>
		static Delegate cb_setConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_;
#pragma warning disable 0169
		static Delegate GetSetConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_Handler ()
		{
			if (cb_setConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_ == null)
				cb_setConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_);
			return cb_setConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_;
		}

		static IntPtr n_SetConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionPool)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the pool reference from Java and wraps it as ConnectionPool.
			global::Com.Meldevel.Okhttp.ConnectionPool connectionPool = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.ConnectionPool> (native_connectionPool, JniHandleOwnership.DoNotTransfer);
			// The managed SetConnectionPool runs, and its returned client goes back to Java as a
			// new local reference.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetConnectionPool (connectionPool);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setConnectionPool' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.ConnectionPool']]"
		[Register ("setConnectionPool", "(Lcom/meldevel/okhttp/ConnectionPool;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetConnectionPool_Lcom_meldevel_okhttp_ConnectionPool_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetConnectionPool (global::Com.Meldevel.Okhttp.ConnectionPool connectionPool)
		{
			// Takes a ConnectionPool and returns the client.
			const string __id = "setConnectionPool.(Lcom/meldevel/okhttp/ConnectionPool;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pool is passed as Java null.
			__args [0] = new JniArgumentValue ((connectionPool == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionPool).Handle);
			// Wraps and returns the client reported by setConnectionPool.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setConnectionSpecs.
		/// </summary>
		static Delegate cb_setConnectionSpecs_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetConnectionSpecs_Ljava_util_List_Handler ()
		{
			if (cb_setConnectionSpecs_Ljava_util_List_ == null)
				cb_setConnectionSpecs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConnectionSpecs_Ljava_util_List_);
			return cb_setConnectionSpecs_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side setConnectionSpecs: the list reference comes from Java and the returned client
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_SetConnectionSpecs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionSpecs)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list with DoNotTransfer because the reference belongs to the
			// Java caller, so nothing here needs freeing.
			global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.ConnectionSpec> connectionSpecs = global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.ConnectionSpec>.FromJniHandle (native_connectionSpecs, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetConnectionSpecs (connectionSpecs);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setConnectionSpecs' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.meldevel.okhttp.ConnectionSpec&gt;']]"
		[Register ("setConnectionSpecs", "(Ljava/util/List;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetConnectionSpecs_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetConnectionSpecs (global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.ConnectionSpec> connectionSpecs)
		{
			// The signature takes a java.util.List and returns the client.
			const string __id = "setConnectionSpecs.(Ljava/util/List;)Lcom/meldevel/okhttp/OkHttpClient;";
			// A managed IList has no handle of its own, unlike the single-object setters, so
			// ToLocalJniHandle obtains a Java list for it as a new local reference that this
			// method owns.
			IntPtr native_connectionSpecs = global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.ConnectionSpec>.ToLocalJniHandle (connectionSpecs);
			// The try/finally makes sure that reference is deleted even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The list handle is passed as the only argument; passing it does not transfer
				// ownership to Java.
				__args [0] = new JniArgumentValue (native_connectionSpecs);
				// The returned client reference is separate from the argument and is owned by
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released here because nothing else took ownership of the list reference. Leaving
				// it would hold a local reference until the surrounding JNI frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_connectionSpecs);
			}
		}

		/// <summary>
		/// Cached callback delegate for setCookieHandler.
		/// </summary>
		static Delegate cb_setCookieHandler_Ljava_net_CookieHandler_;
#pragma warning disable 0169
		static Delegate GetSetCookieHandler_Ljava_net_CookieHandler_Handler ()
		{
			if (cb_setCookieHandler_Ljava_net_CookieHandler_ == null)
				cb_setCookieHandler_Ljava_net_CookieHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCookieHandler_Ljava_net_CookieHandler_);
			return cb_setCookieHandler_Ljava_net_CookieHandler_;
		}

		static IntPtr n_SetCookieHandler_Ljava_net_CookieHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cookieHandler)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed java.net.CookieHandler reference, or yields null for a zero
			// handle.
			global::Java.Net.CookieHandler cookieHandler = global::Java.Lang.Object.GetObject<global::Java.Net.CookieHandler> (native_cookieHandler, JniHandleOwnership.DoNotTransfer);
			// Routes the call through the managed SetCookieHandler, so an override can intercept
			// it.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetCookieHandler (cookieHandler);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setCookieHandler' and count(parameter)=1 and parameter[1][@type='java.net.CookieHandler']]"
		[Register ("setCookieHandler", "(Ljava/net/CookieHandler;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetCookieHandler_Ljava_net_CookieHandler_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetCookieHandler (global::Java.Net.CookieHandler cookieHandler)
		{
			// Takes a java.net.CookieHandler and returns the client.
			const string __id = "setCookieHandler.(Ljava/net/CookieHandler;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null handler is sent as Java null.
			__args [0] = new JniArgumentValue ((cookieHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cookieHandler).Handle);
			// Wraps the client returned by setCookieHandler.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setDispatcher.
		/// </summary>
		static Delegate cb_setDispatcher_Lcom_meldevel_okhttp_Dispatcher_;
#pragma warning disable 0169
		static Delegate GetSetDispatcher_Lcom_meldevel_okhttp_Dispatcher_Handler ()
		{
			if (cb_setDispatcher_Lcom_meldevel_okhttp_Dispatcher_ == null)
				cb_setDispatcher_Lcom_meldevel_okhttp_Dispatcher_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDispatcher_Lcom_meldevel_okhttp_Dispatcher_);
			return cb_setDispatcher_Lcom_meldevel_okhttp_Dispatcher_;
		}

		static IntPtr n_SetDispatcher_Lcom_meldevel_okhttp_Dispatcher_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dispatcher)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed dispatcher reference from Java.
			global::Com.Meldevel.Okhttp.Dispatcher dispatcher = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Dispatcher> (native_dispatcher, JniHandleOwnership.DoNotTransfer);
			// The managed setter's result becomes the Java return value.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetDispatcher (dispatcher);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setDispatcher' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.Dispatcher']]"
		[Register ("setDispatcher", "(Lcom/meldevel/okhttp/Dispatcher;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetDispatcher_Lcom_meldevel_okhttp_Dispatcher_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetDispatcher (global::Com.Meldevel.Okhttp.Dispatcher dispatcher)
		{
			// Takes a Dispatcher and returns the client.
			const string __id = "setDispatcher.(Lcom/meldevel/okhttp/Dispatcher;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dispatcher is passed as a zero handle.
			__args [0] = new JniArgumentValue ((dispatcher == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dispatcher).Handle);
			// Wraps and returns the client reported by Java.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setDns.
		/// </summary>
		static Delegate cb_setDns_Lcom_meldevel_okhttp_Dns_;
#pragma warning disable 0169
		static Delegate GetSetDns_Lcom_meldevel_okhttp_Dns_Handler ()
		{
			if (cb_setDns_Lcom_meldevel_okhttp_Dns_ == null)
				cb_setDns_Lcom_meldevel_okhttp_Dns_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDns_Lcom_meldevel_okhttp_Dns_);
			return cb_setDns_Lcom_meldevel_okhttp_Dns_;
		}

		static IntPtr n_SetDns_Lcom_meldevel_okhttp_Dns_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dns)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Dns object is exposed through the IDns interface wrapper.
			global::Com.Meldevel.Okhttp.IDns dns = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IDns> (native_dns, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SetDns so an override sees DNS changes made from Java.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetDns (dns);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setDns' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.Dns']]"
		[Register ("setDns", "(Lcom/meldevel/okhttp/Dns;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetDns_Lcom_meldevel_okhttp_Dns_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetDns (global::Com.Meldevel.Okhttp.IDns dns)
		{
			// Takes a Dns and returns the client.
			const string __id = "setDns.(Lcom/meldevel/okhttp/Dns;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// As with SetAuthenticator, the interface argument is cast to Java.Lang.Object to get
			// its handle, so a non-Java-backed IDns implementation makes the cast throw.
			__args [0] = new JniArgumentValue (dns == null ? IntPtr.Zero : ((global::Java.Lang.Object) dns).Handle);
			// The returned client reference is taken over by GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Unlike the FollowRedirects setter delegate, this is a Func returning IntPtr, because
		/// setFollowSslRedirects returns the client.
		/// </summary>
		static Delegate cb_setFollowSslRedirects_Z;
#pragma warning disable 0169
		static Delegate GetSetFollowSslRedirects_ZHandler ()
		{
			if (cb_setFollowSslRedirects_Z == null)
				cb_setFollowSslRedirects_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetFollowSslRedirects_Z);
			return cb_setFollowSslRedirects_Z;
		}

		/// <summary>
		/// The flag arrives as followProtocolRedirects and is passed unchanged to
		/// SetFollowSslRedirects; the resulting client goes back to Java.
		/// </summary>
		static IntPtr n_SetFollowSslRedirects_Z (IntPtr jnienv, IntPtr native__this, bool followProtocolRedirects)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetFollowSslRedirects (followProtocolRedirects);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setFollowSslRedirects' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFollowSslRedirects", "(Z)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetFollowSslRedirects_ZHandler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetFollowSslRedirects (bool followProtocolRedirects)
		{
			// The signature takes a boolean and returns the client, not void, so this is a method
			// rather than a property setter.
			const string __id = "setFollowSslRedirects.(Z)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The boolean goes straight into a JNI argument slot; no handle is involved.
			__args [0] = new JniArgumentValue (followProtocolRedirects);
			// Wraps the client returned by setFollowSslRedirects.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setHostnameVerifier.
		/// </summary>
		static Delegate cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
#pragma warning disable 0169
		static Delegate GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler ()
		{
			if (cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ == null)
				cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_);
			return cb_setHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_;
		}

		static IntPtr n_SetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hostnameVerifier)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed reference is wrapped as the IHostnameVerifier interface binding.
			global::Javax.Net.Ssl.IHostnameVerifier hostnameVerifier = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.IHostnameVerifier> (native_hostnameVerifier, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter and returns its client to Java.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetHostnameVerifier (hostnameVerifier);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setHostnameVerifier' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.HostnameVerifier']]"
		[Register ("setHostnameVerifier", "(Ljavax/net/ssl/HostnameVerifier;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetHostnameVerifier_Ljavax_net_ssl_HostnameVerifier_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetHostnameVerifier (global::Javax.Net.Ssl.IHostnameVerifier hostnameVerifier)
		{
			// Takes a javax.net.ssl HostnameVerifier and returns the client.
			const string __id = "setHostnameVerifier.(Ljavax/net/ssl/HostnameVerifier;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null verifier becomes Java null. A non-null one must be a Java.Lang.Object for the
			// cast that reads its handle to succeed.
			__args [0] = new JniArgumentValue ((hostnameVerifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hostnameVerifier).Handle);
			// Wraps the returned client after taking ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setProtocols.
		/// </summary>
		static Delegate cb_setProtocols_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetProtocols_Ljava_util_List_Handler ()
		{
			if (cb_setProtocols_Ljava_util_List_ == null)
				cb_setProtocols_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProtocols_Ljava_util_List_);
			return cb_setProtocols_Ljava_util_List_;
		}

		static IntPtr n_SetProtocols_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_protocols)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as IList<Protocol> with DoNotTransfer, leaving the reference
			// with the Java caller.
			global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.Protocol> protocols = global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.Protocol>.FromJniHandle (native_protocols, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SetProtocols and returns its client as a new local reference.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetProtocols (protocols);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setProtocols' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.meldevel.okhttp.Protocol&gt;']]"
		[Register ("setProtocols", "(Ljava/util/List;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetProtocols_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetProtocols (global::System.Collections.Generic.IList<global::Com.Meldevel.Okhttp.Protocol> protocols)
		{
			// Takes a java.util.List of protocols and returns the client.
			const string __id = "setProtocols.(Ljava/util/List;)Lcom/meldevel/okhttp/OkHttpClient;";
			// Obtains a Java list for the managed IList as a new local reference owned by this
			// method, as SetConnectionSpecs does.
			IntPtr native_protocols = global::Android.Runtime.JavaList<global::Com.Meldevel.Okhttp.Protocol>.ToLocalJniHandle (protocols);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocols);
				// Passes the list handle and wraps the client that comes back.
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference after the call whether it succeeded or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_protocols);
			}
		}

		/// <summary>
		/// Cached callback delegate for setProxy.
		/// </summary>
		static Delegate cb_setProxy_Ljava_net_Proxy_;
#pragma warning disable 0169
		static Delegate GetSetProxy_Ljava_net_Proxy_Handler ()
		{
			if (cb_setProxy_Ljava_net_Proxy_ == null)
				cb_setProxy_Ljava_net_Proxy_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProxy_Ljava_net_Proxy_);
			return cb_setProxy_Ljava_net_Proxy_;
		}

		static IntPtr n_SetProxy_Ljava_net_Proxy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_proxy)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed java.net.Proxy reference.
			global::Java.Net.Proxy proxy = global::Java.Lang.Object.GetObject<global::Java.Net.Proxy> (native_proxy, JniHandleOwnership.DoNotTransfer);
			// An override of SetProxy on a managed subclass takes effect here.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetProxy (proxy);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setProxy' and count(parameter)=1 and parameter[1][@type='java.net.Proxy']]"
		[Register ("setProxy", "(Ljava/net/Proxy;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetProxy_Ljava_net_Proxy_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetProxy (global::Java.Net.Proxy proxy)
		{
			// Takes a java.net.Proxy and returns the client.
			const string __id = "setProxy.(Ljava/net/Proxy;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null proxy is sent as Java null.
			__args [0] = new JniArgumentValue ((proxy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxy).Handle);
			// Wraps the client returned by setProxy.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setProxySelector.
		/// </summary>
		static Delegate cb_setProxySelector_Ljava_net_ProxySelector_;
#pragma warning disable 0169
		static Delegate GetSetProxySelector_Ljava_net_ProxySelector_Handler ()
		{
			if (cb_setProxySelector_Ljava_net_ProxySelector_ == null)
				cb_setProxySelector_Ljava_net_ProxySelector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProxySelector_Ljava_net_ProxySelector_);
			return cb_setProxySelector_Ljava_net_ProxySelector_;
		}

		static IntPtr n_SetProxySelector_Ljava_net_ProxySelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_proxySelector)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed ProxySelector reference without taking ownership.
			global::Java.Net.ProxySelector proxySelector = global::Java.Lang.Object.GetObject<global::Java.Net.ProxySelector> (native_proxySelector, JniHandleOwnership.DoNotTransfer);
			// Calls the managed setter and returns its result to Java.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetProxySelector (proxySelector);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setProxySelector' and count(parameter)=1 and parameter[1][@type='java.net.ProxySelector']]"
		[Register ("setProxySelector", "(Ljava/net/ProxySelector;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetProxySelector_Ljava_net_ProxySelector_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetProxySelector (global::Java.Net.ProxySelector proxySelector)
		{
			// Takes a java.net.ProxySelector and returns the client.
			const string __id = "setProxySelector.(Ljava/net/ProxySelector;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null selector becomes a zero handle.
			__args [0] = new JniArgumentValue ((proxySelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxySelector).Handle);
			// Takes ownership of the returned client reference and wraps it.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// An Action delegate, since setReadTimeout returns void; the parameters are env, this, the
		/// long timeout and the TimeUnit reference.
		/// </summary>
		static Delegate cb_setReadTimeout_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetReadTimeout_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setReadTimeout_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setReadTimeout_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetReadTimeout_JLjava_util_concurrent_TimeUnit_);
			return cb_setReadTimeout_JLjava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// Forwards a Java setReadTimeout call to the managed SetReadTimeout.
		/// </summary>
		static void n_SetReadTimeout_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long timeout, IntPtr native_unit)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed TimeUnit reference, or yields null.
			global::Java.Util.Concurrent.TimeUnit unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			__this.SetReadTimeout (timeout, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setReadTimeout' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setReadTimeout", "(JLjava/util/concurrent/TimeUnit;)V", "GetSetReadTimeout_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe void SetReadTimeout (long timeout, global::Java.Util.Concurrent.TimeUnit unit)
		{
			// Same (long, TimeUnit) void signature as setConnectTimeout.
			const string __id = "setReadTimeout.(JLjava/util/concurrent/TimeUnit;)V";
			// Two stack slots hold the long first and the unit second, matching the Java parameter
			// order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeout);
			// A null unit is passed as Java null.
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// A void call with nothing returned, so it cannot be chained.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for setSocketFactory.
		/// </summary>
		static Delegate cb_setSocketFactory_Ljavax_net_SocketFactory_;
#pragma warning disable 0169
		static Delegate GetSetSocketFactory_Ljavax_net_SocketFactory_Handler ()
		{
			if (cb_setSocketFactory_Ljavax_net_SocketFactory_ == null)
				cb_setSocketFactory_Ljavax_net_SocketFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSocketFactory_Ljavax_net_SocketFactory_);
			return cb_setSocketFactory_Ljavax_net_SocketFactory_;
		}

		static IntPtr n_SetSocketFactory_Ljavax_net_SocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_socketFactory)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed SocketFactory reference.
			global::Javax.Net.SocketFactory socketFactory = global::Java.Lang.Object.GetObject<global::Javax.Net.SocketFactory> (native_socketFactory, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SetSocketFactory and returns its client to Java.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetSocketFactory (socketFactory);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setSocketFactory' and count(parameter)=1 and parameter[1][@type='javax.net.SocketFactory']]"
		[Register ("setSocketFactory", "(Ljavax/net/SocketFactory;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetSocketFactory_Ljavax_net_SocketFactory_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetSocketFactory (global::Javax.Net.SocketFactory socketFactory)
		{
			// Takes a javax.net SocketFactory and returns the client.
			const string __id = "setSocketFactory.(Ljavax/net/SocketFactory;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null factory is sent as Java null.
			__args [0] = new JniArgumentValue ((socketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) socketFactory).Handle);
			// Wraps the client returned by setSocketFactory.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setSslSocketFactory.
		/// </summary>
		static Delegate cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_;
#pragma warning disable 0169
		static Delegate GetSetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Handler ()
		{
			if (cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ == null)
				cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_);
			return cb_setSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_;
		}

		static IntPtr n_SetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sslSocketFactory)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed SSLSocketFactory reference.
			global::Javax.Net.Ssl.SSLSocketFactory sslSocketFactory = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (native_sslSocketFactory, JniHandleOwnership.DoNotTransfer);
			// An override of SetSslSocketFactory handles calls that come from Java.
			global::Com.Meldevel.Okhttp.OkHttpClient __ret = __this.SetSslSocketFactory (sslSocketFactory);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setSslSocketFactory' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocketFactory']]"
		[Register ("setSslSocketFactory", "(Ljavax/net/ssl/SSLSocketFactory;)Lcom/meldevel/okhttp/OkHttpClient;", "GetSetSslSocketFactory_Ljavax_net_ssl_SSLSocketFactory_Handler")]
		public virtual unsafe global::Com.Meldevel.Okhttp.OkHttpClient SetSslSocketFactory (global::Javax.Net.Ssl.SSLSocketFactory sslSocketFactory)
		{
			// Takes a javax.net.ssl SSLSocketFactory and returns the client.
			const string __id = "setSslSocketFactory.(Ljavax/net/ssl/SSLSocketFactory;)Lcom/meldevel/okhttp/OkHttpClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null factory becomes a zero handle.
			__args [0] = new JniArgumentValue ((sslSocketFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sslSocketFactory).Handle);
			// Takes ownership of the returned client reference and wraps it.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// An Action delegate for the void setWriteTimeout, with a long and a TimeUnit reference
		/// after env and this.
		/// </summary>
		static Delegate cb_setWriteTimeout_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetWriteTimeout_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setWriteTimeout_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setWriteTimeout_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetWriteTimeout_JLjava_util_concurrent_TimeUnit_);
			return cb_setWriteTimeout_JLjava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// Forwards a Java setWriteTimeout call to the managed SetWriteTimeout.
		/// </summary>
		static void n_SetWriteTimeout_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long timeout, IntPtr native_unit)
		{
			global::Com.Meldevel.Okhttp.OkHttpClient __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.OkHttpClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed TimeUnit reference, or yields null.
			global::Java.Util.Concurrent.TimeUnit unit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_unit, JniHandleOwnership.DoNotTransfer);
			__this.SetWriteTimeout (timeout, unit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='OkHttpClient']/method[@name='setWriteTimeout' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setWriteTimeout", "(JLjava/util/concurrent/TimeUnit;)V", "GetSetWriteTimeout_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe void SetWriteTimeout (long timeout, global::Java.Util.Concurrent.TimeUnit unit)
		{
			// Same (long, TimeUnit) void signature as the other two timeout setters.
			const string __id = "setWriteTimeout.(JLjava/util/concurrent/TimeUnit;)V";
			// Two stack slots in Java parameter order, the long and then the unit handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (timeout);
			// A null unit is passed as Java null.
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// A void call; the timeout can be read back only as the int from WriteTimeout.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
