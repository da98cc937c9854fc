/*
 * Wraps the Java class com/meldevel/okhttp/internal/http/StreamAllocation so C# code can create
 * one from a ConnectionPool and an Address and call its methods. Each method forwards by name and
 * JNI signature through _members to the bound Java object: managed arguments travel as raw
 * handles, and returned objects are wrapped again. Apart from that binding, no logic or state
 * lives on the managed side, and the Address property reads and writes the Java field directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Okhttp.Internal.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']"
	[Register ("com/meldevel/okhttp/internal/http/StreamAllocation", DoNotGenerateAcw=true)]
	public sealed class StreamAllocation : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/field[@name='address']"
		[Register ("address")]
		public global::Com.Meldevel.Okhttp.Address Address {
			get {
				// Wraps the object currently stored in the Java field. TransferLocalRef gives the
				// wrapper ownership of the fetched local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Address> (_members.InstanceFields.GetObjectValue ("address.Lcom/meldevel/okhttp/Address;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a local JNI reference for the value. Once SetValue stores it, the Java
				// field holds its own reference, so the local one is deleted in the finally block
				// even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("address.Lcom/meldevel/okhttp/Address;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Java class handle resolved through _members, read fresh on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Routes the base class's member lookups through this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies this type's Java class handle and managed type to the base as its threshold
		/// pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java StreamAllocation reference without creating a new Java object.
		/// </summary>
		internal StreamAllocation (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/constructor[@name='StreamAllocation' and count(parameter)=2 and parameter[1][@type='com.meldevel.okhttp.ConnectionPool'] and parameter[2][@type='com.meldevel.okhttp.Address']]"
		[Register (".ctor", "(Lcom/meldevel/okhttp/ConnectionPool;Lcom/meldevel/okhttp/Address;)V", "")]
		public unsafe StreamAllocation (global::Com.Meldevel.Okhttp.ConnectionPool connectionPool, global::Com.Meldevel.Okhttp.Address address)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already bound a handle, the rest is skipped so that no
			// second Java object is created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null pool or address is passed as a zero handle, which is Java null. The cast to
			// Java.Lang.Object reaches Handle whatever the wrapper type.
			__args [0] = new JniArgumentValue ((connectionPool == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionPool).Handle);
			__args [1] = new JniArgumentValue ((address == null) ? IntPtr.Zero : ((global::Java.Lang.Object) address).Handle);
			// Allocates the Java object for this managed type without yet running the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/meldevel/okhttp/ConnectionPool;Lcom/meldevel/okhttp/Address;)V", this.GetType (), __args);
			// The handle must be bound before FinishCreateInstance, which runs the Java
			// constructor with the same arguments on the object now tied to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/meldevel/okhttp/ConnectionPool;Lcom/meldevel/okhttp/Address;)V", this, __args);
		}

		/// <summary>
		/// Lookup table binding the Java class name to this managed type, used by every member
		/// above and below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/meldevel/okhttp/internal/http/StreamAllocation", typeof (StreamAllocation));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/method[@name='acquire' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.internal.io.RealConnection']]"
		[Register ("acquire", "(Lcom/meldevel/okhttp/internal/io/RealConnection;)V", "")]
		public unsafe void Acquire (global::Com.Meldevel.Okhttp.Internal.IO.RealConnection connection)
		{

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null connection is passed as Java null.
			__args [0] = new JniArgumentValue ((connection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connection).Handle);
			// Calls acquire virtually on the Java object, found by name and signature.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("acquire.(Lcom/meldevel/okhttp/internal/io/RealConnection;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("cancel.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/method[@name='connection' and count(parameter)=0]"
		[Register ("connection", "()Lcom/meldevel/okhttp/internal/io/RealConnection;", "")]
		public unsafe global::Com.Meldevel.Okhttp.Internal.IO.RealConnection Connection ()
		{
			const string __id = "connection.()Lcom/meldevel/okhttp/internal/io/RealConnection;";

			// Calls connection on the Java object and receives a local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject takes ownership of that reference, and a zero handle from Java comes back
			// as null.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.IO.RealConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/method[@name='connectionFailed' and count(parameter)=0]"
		[Register ("connectionFailed", "()V", "")]
		public unsafe void ConnectionFailed ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("connectionFailed.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/method[@name='noNewStreams' and count(parameter)=0]"
		[Register ("noNewStreams", "()V", "")]
		public unsafe void NoNewStreams ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("noNewStreams.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/method[@name='recover' and count(parameter)=1 and parameter[1][@type='com.meldevel.okhttp.internal.http.RouteException']]"
		[Register ("recover", "(Lcom/meldevel/okhttp/internal/http/RouteException;)Z", "")]
		public unsafe bool Recover (global::Com.Meldevel.Okhttp.Internal.Http.RouteException e)
		{
			const string __id = "recover.(Lcom/meldevel/okhttp/internal/http/RouteException;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The exception is passed as its Throwable handle, and null becomes Java null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
			// The Java boolean comes back as a plain bool, so there is no reference to release.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.http']/class[@name='StreamAllocation']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			// Forwards release to the Java object by name and signature.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("release.()V", this, null);
		}
	}
}
