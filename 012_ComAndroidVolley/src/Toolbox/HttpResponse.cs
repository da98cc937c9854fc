/*
 * Wraps a Java response object that holds a status code, a header list, a content length and a
 * content stream. Each constructor turns the managed list and stream into temporary Java handles
 * and passes them with the integers to the Java constructor. It deletes those handles afterwards.
 * Every property read crosses JNI again and wraps whatever Java returns. Nothing is cached on the
 * managed side, so repeated reads give fresh wrappers around the Java-held values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Volley.Toolbox
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpResponse']"
	[global::Android.Runtime.Register("com/android/volley/toolbox/HttpResponse", DoNotGenerateAcw = true)]
	public sealed unsafe class HttpResponse : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer table for the Java class; the constructors and property getters look up their Java
		/// members through it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/volley/toolbox/HttpResponse", typeof (HttpResponse));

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
		/// Internal, so only the runtime and this assembly can wrap an existing Java response
		/// handle.
		/// </summary>
		internal HttpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpResponse']/constructor[@name='HttpResponse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;com.android.volley.Header&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/util/List;)V", "")]
		public HttpResponse (int statusCode, global::System.Collections.Generic.IList<global::Com.Android.Volley.Header>? headers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Copies the managed header list into a Java list so it can be passed as a
			// java.util.List argument.
			IntPtr native_headers = global::Android.Runtime.JavaList<global::Com.Android.Volley.Header>.ToLocalJniHandle (headers);
			try {

				// Here the key is only the constructor signature: an int and a List, returning
				// void.
				var __id = "(ILjava/util/List;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (statusCode);
				__args [1] = new JniArgumentValue (native_headers);
				// The handle must be set before FinishCreateInstance runs the Java constructor
				// with the same arguments.
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The temporary list reference is released whether or not construction succeeds.
				JNIEnv.DeleteLocalRef (native_headers);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpResponse']/constructor[@name='HttpResponse' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;com.android.volley.Header&gt;'] and parameter[3][@type='int'] and parameter[4][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/util/List;ILjava/io/InputStream;)V", "")]
		public HttpResponse (int statusCode, global::System.Collections.Generic.IList<global::Com.Android.Volley.Header>? headers, int contentLength, global::System.IO.Stream? content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			IntPtr native_headers = global::Android.Runtime.JavaList<global::Com.Android.Volley.Header>.ToLocalJniHandle (headers);
			// Wraps the managed stream as a Java InputStream so the Java constructor can read the
			// content from it.
			IntPtr native_content = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (content);
			try {

				var __id = "(ILjava/util/List;ILjava/io/InputStream;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (statusCode);
				__args [1] = new JniArgumentValue (native_headers);
				// contentLength is passed through unchanged as a Java int.
				__args [2] = new JniArgumentValue (contentLength);
				__args [3] = new JniArgumentValue (native_content);
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both temporary references are deleted in finally, in the same order they were
				// created.
				JNIEnv.DeleteLocalRef (native_headers);
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpResponse']/method[@name='getContent' and count(parameter)=0]"
		public global::System.IO.Stream? Content {
			[global::Android.Runtime.Register ("getContent", "()Ljava/io/InputStream;", "GetGetContentHandler")]
			get {
				const string __id = "getContent.()Ljava/io/InputStream;";
				// Nonvirtual dispatch calls the Java getter directly; the class is sealed, so
				// there is no managed override to reach.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java InputStream as a System.IO.Stream and takes over its
				// local reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpResponse']/method[@name='getContentLength' and count(parameter)=0]"
		public int ContentLength {
			[global::Android.Runtime.Register ("getContentLength", "()I", "GetGetContentLengthHandler")]
			get {
				const string __id = "getContentLength.()I";
				// The getter returns a primitive int, so the value passes straight through.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpResponse']/method[@name='getHeaders' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Com.Android.Volley.Header> Headers {
			[global::Android.Runtime.Register ("getHeaders", "()Ljava/util/List;", "GetGetHeadersHandler")]
			get {
				const string __id = "getHeaders.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Java list that the getter returns; each read builds a new wrapper.
				return global::Android.Runtime.JavaList<global::Com.Android.Volley.Header>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.volley.toolbox']/class[@name='HttpResponse']/method[@name='getStatusCode' and count(parameter)=0]"
		public int StatusCode {
			[global::Android.Runtime.Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
			get {
				const string __id = "getStatusCode.()I";
				// The status code passes through as the Java int, with no mapping.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

	}
}
