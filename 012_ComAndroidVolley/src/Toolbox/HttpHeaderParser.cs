/*
 * Exposes the Java HTTP header parsing helpers to C# as static methods. Each method converts its
 * managed arguments into JNI values and calls the matching static Java method through the shared
 * _members table, looked up by name plus JNI signature. It then converts the Java result back and
 * deletes any temporary local references it made. No state is kept besides that static table, so
 * the methods need no instance and no call order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Volley.Toolbox
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpHeaderParser']"
	[global::Android.Runtime.Register("com/android/volley/toolbox/HttpHeaderParser", DoNotGenerateAcw = true)]
	public unsafe class HttpHeaderParser : global::Java.Lang.Object
	{
		/// <summary>
		/// Binding table tied to the Java class name; every constructor and method below resolves
		/// its Java member through it, and the type argument links it to this managed type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/volley/toolbox/HttpHeaderParser", typeof (HttpHeaderParser));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Class handle the runtime checks when deciding how calls on this wrapper are dispatched;
		/// it comes from the same peer table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the wrapper whether
		/// it takes over the given reference or only borrows it.
		/// </summary>
		protected HttpHeaderParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpHeaderParser']/constructor[@name='HttpHeaderParser' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public HttpHeaderParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// StartCreateInstance allocates the Java object for the runtime type, and the wrapper
			// then owns that local reference; FinishCreateInstance runs the Java constructor
			// afterwards, so the handle has to be set first.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpHeaderParser']/method[@name='parseCacheHeaders' and count(parameter)=1 and parameter[1][@type='com.android.volley.NetworkResponse']]"
		[global::Android.Runtime.Register ("parseCacheHeaders", "(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Cache$Entry;", "")]
		public static global::Com.Android.Volley.CacheEntry? ParseCacheHeaders (global::Com.Android.Volley.NetworkResponse? response)
		{
			// Key made of the Java method name followed by its JNI signature; it picks this exact
			// overload.
			const string __id = "parseCacheHeaders.(Lcom/android/volley/NetworkResponse;)Lcom/android/volley/Cache$Entry;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null response goes to Java as a null reference.
			__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Ownership of the returned local reference moves into the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Android.Volley.CacheEntry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpHeaderParser']/method[@name='parseCharset' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("parseCharset", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static string? ParseCharset (global::System.Collections.Generic.IDictionary<string, string>? headers)
		{
			const string __id = "parseCharset.(Ljava/util/Map;)Ljava/lang/String;";
			// Builds a Java map from the dictionary; the finally block deletes it even if the Java
			// call throws.
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_headers);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_headers);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpHeaderParser']/method[@name='parseCharset' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseCharset", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string? ParseCharset (global::System.Collections.Generic.IDictionary<string, string>? headers, string? defaultCharset)
		{
			const string __id = "parseCharset.(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			// The default charset becomes a temporary Java string, and it is freed in finally
			// together with the map.
			var native_defaultCharset = JNIEnv.NewString (defaultCharset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_headers);
				__args [1] = new JniArgumentValue (native_defaultCharset);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_headers);
				JNIEnv.DeleteLocalRef (native_defaultCharset);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpHeaderParser']/method[@name='parseDateAsEpoch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseDateAsEpoch", "(Ljava/lang/String;)J", "")]
		public static long ParseDateAsEpoch (string? dateStr)
		{
			const string __id = "parseDateAsEpoch.(Ljava/lang/String;)J";
			var native_dateStr = JNIEnv.NewString (dateStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dateStr);
				// The Java method returns a primitive long, so there is no reference to convert or
				// free.
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_dateStr);
			}
		}

	}
}
