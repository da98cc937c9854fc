/*
 * Exposes a Java enum, com/meldevel/okhttp/internal/framed/ErrorCode, to C# as a sealed wrapper
 * whose members all forward over JNI through the shared _members lookup table. The static
 * properties fetch the enum's Java constants. The three int properties read and write fields on a
 * given constant. The static methods ask the Java class to turn an int code or a name into a
 * constant. No state is kept on the managed side, so each read is a JNI round trip, and instances
 * come only from Java because the one constructor wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Okhttp.Internal.Framed {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']"
	[Register ("com/meldevel/okhttp/internal/framed/ErrorCode", DoNotGenerateAcw=true)]
	public sealed class ErrorCode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='CANCEL']"
		[Register ("CANCEL")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode Cancel {
			// The lookup key is the Java field name plus its JNI type descriptor, so the string
			// must match the Java field exactly, whatever the C# property is called. Nothing is
			// cached on the managed side, so every get repeats the JNI lookup.
			get {
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// wrapper, which then owns and releases it, so that handle must not be reused
				// afterwards. Java enum constants are singletons, so repeated reads refer to the
				// same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("CANCEL.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='COMPRESSION_ERROR']"
		[Register ("COMPRESSION_ERROR")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode CompressionError {
			get {
				// Same pattern as Cancel. Only the field name in the key string changes, and every
				// constant property below follows it.
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("COMPRESSION_ERROR.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='CONNECT_ERROR']"
		[Register ("CONNECT_ERROR")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode ConnectError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("CONNECT_ERROR.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='ENHANCE_YOUR_CALM']"
		[Register ("ENHANCE_YOUR_CALM")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode EnhanceYourCalm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("ENHANCE_YOUR_CALM.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='FLOW_CONTROL_ERROR']"
		[Register ("FLOW_CONTROL_ERROR")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode FlowControlError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("FLOW_CONTROL_ERROR.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='FRAME_TOO_LARGE']"
		[Register ("FRAME_TOO_LARGE")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode FrameTooLarge {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("FRAME_TOO_LARGE.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='HTTP_1_1_REQUIRED']"
		[Register ("HTTP_1_1_REQUIRED")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode Http11Required {
			// The key uses the Java spelling HTTP_1_1_REQUIRED, not the C# name Http11Required.
			// Renaming the property is harmless, but editing the string breaks the lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("HTTP_1_1_REQUIRED.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='INADEQUATE_SECURITY']"
		[Register ("INADEQUATE_SECURITY")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode InadequateSecurity {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("INADEQUATE_SECURITY.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='INTERNAL_ERROR']"
		[Register ("INTERNAL_ERROR")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode InternalError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("INTERNAL_ERROR.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='INVALID_CREDENTIALS']"
		[Register ("INVALID_CREDENTIALS")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode InvalidCredentials {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("INVALID_CREDENTIALS.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='INVALID_STREAM']"
		[Register ("INVALID_STREAM")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode InvalidStream {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("INVALID_STREAM.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='NO_ERROR']"
		[Register ("NO_ERROR")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode NoError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("NO_ERROR.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='PROTOCOL_ERROR']"
		[Register ("PROTOCOL_ERROR")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode ProtocolError {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("PROTOCOL_ERROR.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='REFUSED_STREAM']"
		[Register ("REFUSED_STREAM")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode RefusedStream {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("REFUSED_STREAM.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='STREAM_ALREADY_CLOSED']"
		[Register ("STREAM_ALREADY_CLOSED")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode StreamAlreadyClosed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("STREAM_ALREADY_CLOSED.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='STREAM_CLOSED']"
		[Register ("STREAM_CLOSED")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode StreamClosed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("STREAM_CLOSED.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='STREAM_IN_USE']"
		[Register ("STREAM_IN_USE")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode StreamInUse {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("STREAM_IN_USE.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='UNSUPPORTED_VERSION']"
		[Register ("UNSUPPORTED_VERSION")]
		public static global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode UnsupportedVersion {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (_members.StaticFields.GetObjectValue ("UNSUPPORTED_VERSION.Lcom/meldevel/okhttp/internal/framed/ErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='httpCode']"
		[Register ("httpCode")]
		public int HttpCode {
			get {
				// The ".I" suffix is the JNI descriptor for int. If the descriptor or the name
				// does not match the Java field, the lookup fails at run time rather than at build
				// time.
				const string __id = "httpCode.I";
				// Reads the value stored on this particular Java constant. Each constant carries
				// its own value, for example Cancel and NoError are read independently.
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "httpCode.I";
				// Writes straight into the Java object. Because a constant is one shared instance,
				// the new value is seen by every Java and C# caller that holds that constant, not
				// just this wrapper.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='spdyGoAwayCode']"
		[Register ("spdyGoAwayCode")]
		public int SpdyGoAwayCode {
			get {
				// Same get/set shape as HttpCode, against a separate int field of the same
				// constant.
				const string __id = "spdyGoAwayCode.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "spdyGoAwayCode.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/field[@name='spdyRstCode']"
		[Register ("spdyRstCode")]
		public int SpdyRstCode {
			get {
				// Third independent int field. All three share the "name.I" key form and the
				// per-constant storage described for HttpCode.
				const string __id = "spdyRstCode.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "spdyRstCode.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		/// <summary>
		/// Raw handle of the Java class as resolved by _members. The getter reads _members, so the
		/// static initializer has run before this value is produced.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The one lookup table for this class. It binds the JNI class name to the managed type,
		/// and every field and method key in this file is resolved through it. If the class name
		/// string were wrong, every member would fail at lookup.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/meldevel/okhttp/internal/framed/ErrorCode", typeof (ErrorCode));

		/// <summary>
		/// Lets the Java.Lang.Object base resolve members through this class's table instead of its
		/// own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this type's Java class handle, paired with the managed type below,
		/// as its threshold.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java ErrorCode reference is wrapped, as GetObject does in the
		/// getters above. No Java object is created, and transfer says whether the wrapper takes
		/// over the reference.
		/// </summary>
		internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/method[@name='fromHttp2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromHttp2", "(I)Lcom/meldevel/okhttp/internal/framed/ErrorCode;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode FromHttp2 (int code)
		{
			// Method key: name plus JNI signature, taking one int (I) and returning an ErrorCode.
			// It must match the Java method exactly.
			const string __id = "fromHttp2.(I)Lcom/meldevel/okhttp/internal/framed/ErrorCode;";
			// Room for a single argument on the stack. It needs no freeing and stays valid until
			// this method returns, which is after the Java call has finished.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// Mapping the int to a constant happens entirely in the Java method. The result comes
			// back as a local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// If the Java method returns null, the handle is zero and GetObject gives back null,
			// so callers should allow for a null result.
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/method[@name='fromSpdy3Rst' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromSpdy3Rst", "(I)Lcom/meldevel/okhttp/internal/framed/ErrorCode;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode FromSpdy3Rst (int code)
		{
			const string __id = "fromSpdy3Rst.(I)Lcom/meldevel/okhttp/internal/framed/ErrorCode;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// The int is passed unchanged. Only the Java method named in the key differs from
			// FromHttp2.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/method[@name='fromSpdyGoAway' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fromSpdyGoAway", "(I)Lcom/meldevel/okhttp/internal/framed/ErrorCode;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode FromSpdyGoAway (int code)
		{
			const string __id = "fromSpdyGoAway.(I)Lcom/meldevel/okhttp/internal/framed/ErrorCode;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			// Same shape again, calling the Java method fromSpdyGoAway with the code as given.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/meldevel/okhttp/internal/framed/ErrorCode;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode ValueOf (string name)
		{
			// Copies the managed string into a new Java string held as a local reference, which
			// must be released by this method.
			IntPtr native_name = JNIEnv.NewString (name);
			// The finally block deletes that local reference whether valueOf returns or throws, so
			// repeated calls do not pile up local references.
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/meldevel/okhttp/internal/framed/ErrorCode;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the exact, case-sensitive Java constant name, such
				// as "CANCEL", not the C# property name "Cancel". An unknown name makes the Java
				// call throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='ErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/meldevel/okhttp/internal/framed/ErrorCode;", "")]
		public static unsafe global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode[] Values ()
		{
			// values takes no arguments, so null is passed in place of an argument array.
			const string __id = "values.()[Lcom/meldevel/okhttp/internal/framed/ErrorCode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed ErrorCode[] from the Java array and takes over its local
			// reference. Each call crosses JNI and produces a new array in the Java declaration
			// order.
			return (global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Meldevel.Okhttp.Internal.Framed.ErrorCode));
		}
	}
}
