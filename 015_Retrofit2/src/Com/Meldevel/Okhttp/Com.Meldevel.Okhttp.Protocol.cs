/*
 * Exposes a Java enum to C# through JNI: each constant property, Get, ValueOf and Values all go
 * through the shared _members table, which names the Java class and finds its static fields and
 * methods by name and signature strings. The string-taking methods turn the C# string into a JNI
 * local reference, call the static method, wrap the result and then free the string reference.
 * Every result handle is passed with TransferLocalRef, so the wrapping layer takes over the local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Okhttp {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']"
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Protocol", DoNotGenerateAcw=true)]
	public sealed class Protocol : global::Java.Lang.Enum {
		/// <summary>
		/// Gives the raw JNI class handle from the shared member table to other code in this
		/// assembly that needs the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type report which Java class and managed type this binding
		/// stands for, so the runtime can tell a plain peer of this enum from an instance of some
		/// other class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// now owns the handle.
		/// </summary>
		internal Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looked up by class name once and shared by every member below; the field and method
		/// strings passed to it must match the Java signatures exactly or the lookup fails at call
		/// time.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/meldevel/okhttp/Protocol", typeof (Protocol));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']/field[@name='HTTP_1_0']"
		[Register ("HTTP_1_0")]
		public static global::Com.Meldevel.Okhttp.Protocol Http10 {
			// The Java static field is read again on each access instead of being cached in C#,
			// and the returned local reference is handed to GetObject to own.
			get { return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Protocol>(_members.StaticFields.GetObjectValue ("HTTP_1_0.Lcom/meldevel/okhttp/Protocol;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']/field[@name='HTTP_1_1']"
		[Register ("HTTP_1_1")]
		public static global::Com.Meldevel.Okhttp.Protocol Http11 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Protocol>(_members.StaticFields.GetObjectValue ("HTTP_1_1.Lcom/meldevel/okhttp/Protocol;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']/field[@name='HTTP_2']"
		[Register ("HTTP_2")]
		public static global::Com.Meldevel.Okhttp.Protocol Http2 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Protocol>(_members.StaticFields.GetObjectValue ("HTTP_2.Lcom/meldevel/okhttp/Protocol;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']/field[@name='SPDY_3']"
		[Register ("SPDY_3")]
		public static global::Com.Meldevel.Okhttp.Protocol Spdy3 {
			get { return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Protocol>(_members.StaticFields.GetObjectValue ("SPDY_3.Lcom/meldevel/okhttp/Protocol;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lcom/meldevel/okhttp/Protocol;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Protocol Get (string protocol)
		{
			// The C# string becomes a new JNI local reference that must be freed by hand, which
			// the finally block does.
			IntPtr native_protocol = global::Android.Runtime.JNIEnv.NewString (protocol);
			try {
				// One argument slot on the stack holds the string handle for the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_protocol);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lcom/meldevel/okhttp/Protocol;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Protocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the string's local reference is
				// freed on every path; the result reference is separate and owned by the wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_protocol);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/meldevel/okhttp/Protocol;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Protocol ValueOf (string name)
		{
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/meldevel/okhttp/Protocol;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Protocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp']/class[@name='Protocol']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/meldevel/okhttp/Protocol;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Protocol[] Values ()
		{
			// The Java array is converted element by element into a C# Protocol array, and the
			// array's local reference passes to GetArray to free.
			return (global::Com.Meldevel.Okhttp.Protocol[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/meldevel/okhttp/Protocol;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Meldevel.Okhttp.Protocol));
		}

	}
}
