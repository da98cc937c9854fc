/*
 * Forwards a string through JNI to the static escape method of the Java class
 * com/syravo/util/RegexUtils and returns the Java result as a managed string, using the same
 * convert, call, copy and free sequence as the other helpers in this namespace.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.util']/class[@name='RegexUtils']"
	[global::Android.Runtime.Register ("com/syravo/util/RegexUtils", DoNotGenerateAcw=true)]
	public class RegexUtils : global::Java.Lang.Object {
		/// <summary>
		/// Lookup cache for this Java class, keyed by "name.signature" strings such as the one used
		/// in Escape.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syravo/util/RegexUtils", typeof (RegexUtils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected RegexUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='RegexUtils']/method[@name='escape' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("escape", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Escape (string regex)
		{
			// Local reference for the argument, released in the finally block even when the Java
			// call throws.
			IntPtr native_regex = global::Android.Runtime.JNIEnv.NewString (regex);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_regex);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("escape.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef frees the returned Java string once its text has been copied.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_regex);
			}
		}

	}
}
