/*
 * Wraps a Java form-body builder so managed code can call it through JNI. Each method turns its
 * arguments into local JNI references, invokes the matching Java method by name and signature on
 * this instance's handle, and wraps the returned reference in a managed peer. Add and AddEncoded
 * each return a FormEncodingBuilder, so calls can be chained, and Build ends the chain with a
 * RequestBody. All lookups go through the single static _members table, which binds the JNI class
 * name to this managed type.
 */
using System;
using Com.Meldevel.Okhttp;

namespace Com.Meldevel.Okhttp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='FormEncodingBuilder']"
	[global::Android.Runtime.Register ("com/meldevel/okhttp/FormEncodingBuilder", DoNotGenerateAcw=true)]
	public sealed class FormEncodingBuilder : global::Java.Lang.Object {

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
		/// Shared by every instance and by class_ref; the class name string must match the Java
		/// class exactly or its methods cannot be found.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/meldevel/okhttp/FormEncodingBuilder", typeof (FormEncodingBuilder));
		
		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes ownership of the given reference.
		/// </summary>
		internal FormEncodingBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='FormEncodingBuilder']/constructor[@name='FormEncodingBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FormEncodingBuilder () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is bound to an existing Java object, so
			// no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields the new Java object's reference, SetHandle makes this
			// wrapper own it, and FinishCreateInstance completes construction for the "()V"
			// signature, so the three steps must stay in this order.
			global::Java.Interop.JniObjectReference r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='FormEncodingBuilder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/meldevel/okhttp/FormEncodingBuilder;", "")]
		public unsafe global::Com.Meldevel.Okhttp.FormEncodingBuilder Add (string name, string value)
		{
			// Both strings become local references, which the finally block deletes whether the
			// Java call returns or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// Arguments go into stack slots in signature order: name first, then value.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
				// The key joins the method name and its JNI signature, and it must match the Java
				// method exactly.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;)Lcom/meldevel/okhttp/FormEncodingBuilder;", this, __args);
				// TransferLocalRef hands the returned local reference to the managed wrapper, so
				// it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.FormEncodingBuilder> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='FormEncodingBuilder']/method[@name='addEncoded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addEncoded", "(Ljava/lang/String;Ljava/lang/String;)Lcom/meldevel/okhttp/FormEncodingBuilder;", "")]
		public unsafe global::Com.Meldevel.Okhttp.FormEncodingBuilder AddEncoded (string name, string value)
		{
			// Uses the same marshalling as Add; only the Java method called differs.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("addEncoded.(Ljava/lang/String;Ljava/lang/String;)Lcom/meldevel/okhttp/FormEncodingBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.FormEncodingBuilder> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='FormEncodingBuilder']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/meldevel/okhttp/RequestBody;", "")]
		public unsafe global::Com.Meldevel.Okhttp.RequestBody Build ()
		{
			// With no arguments, null is passed instead of an argument array, and the RequestBody
			// wrapper takes over the returned local reference.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/meldevel/okhttp/RequestBody;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.RequestBody> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
