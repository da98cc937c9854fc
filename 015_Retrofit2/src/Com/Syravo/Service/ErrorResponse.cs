/*
 * Exposes a Java error-response interface to C# as read-only properties, so managed code can read
 * a failed call's status, URL, body, body type, headers and error category from a Java object. The
 * interface-level Register attribute ties the type to its JNI name and to an invoker type that
 * wraps Java instances. Each getter's Register attribute gives the Java method name, its JNI
 * signature and a connector naming the handler, type and assembly. Binding goes by these strings
 * rather than the C# names, so renaming a Java method or changing a return type means updating the
 * matching attribute.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;
using Android.OS;

namespace Com.Syravo.Service
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']"
	[global::Android.Runtime.Register ("com/syravo/service/ErrorResponse", "", "Com.Syravo.Service.IErrorResponseInvoker")]
	public interface IErrorResponse : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='getReason' and count(parameter)=0]"
		string Reason {
			// The signature "()Ljava/lang/String;" means no arguments and a java.lang.String
			// result, surfaced here as a C# string.
			[global::Android.Runtime.Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='getResponseBody' and count(parameter)=0]"
		string ResponseBody {
			[global::Android.Runtime.Register ("getResponseBody", "()Ljava/lang/String;", "GetGetResponseBodyHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='getResponseBodyType' and count(parameter)=0]"
		string ResponseBodyType {
			[global::Android.Runtime.Register ("getResponseBodyType", "()Ljava/lang/String;", "GetGetResponseBodyTypeHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='getResponseHeaders' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Syravo.Service.Header> ResponseHeaders {
			// The JNI signature returns a raw java.util.List, so the Header element type is stated
			// only on the C# side and is not checked by the signature.
			[global::Android.Runtime.Register ("getResponseHeaders", "()Ljava/util/List;", "GetGetResponseHeadersHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='getStatus' and count(parameter)=0]"
		int Status {
			// "()I" maps a Java int to a 32-bit C# int, so the status passes through unchanged in
			// width.
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='getUrl' and count(parameter)=0]"
		string Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='isConversionError' and count(parameter)=0]"
		bool IsConversionError {
			// "()Z" is the JNI code for a Java boolean; the connector uses the "GetIs" prefix
			// because the Java getter is named isConversionError.
			[global::Android.Runtime.Register ("isConversionError", "()Z", "GetIsConversionErrorHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='isHTTPError' and count(parameter)=0]"
		bool IsHTTPError {
			[global::Android.Runtime.Register ("isHTTPError", "()Z", "GetIsHTTPErrorHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.service']/interface[@name='ErrorResponse']/method[@name='isNetworkError' and count(parameter)=0]"
		bool IsNetworkError {
			// The three boolean flags are separate getters, and nothing in this interface requires
			// that at most one of them is true.
			[global::Android.Runtime.Register ("isNetworkError", "()Z", "GetIsNetworkErrorHandler:Com.Syravo.Service.IErrorResponseInvoker, RetroFit2-GSONConverter")]
			get;
		}
	}
}
