/*
 * Wraps two static helpers of the Java class com/syravo/util/LocaleUtil that convert in opposite
 * directions between a language-tag string and a java.util.Locale. ForLanguageTag turns a managed
 * string into a Java string, calls the Java method and wraps the returned Locale as a managed
 * peer. ToLanguageTag passes a Locale's handle and copies the returned Java string back. Both
 * methods find their Java method through the shared _members lookup by name and JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.util']/class[@name='LocaleUtil']"
	[global::Android.Runtime.Register ("com/syravo/util/LocaleUtil", DoNotGenerateAcw=true)]
	public class LocaleUtil : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syravo/util/LocaleUtil", typeof (LocaleUtil));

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

		protected LocaleUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='LocaleUtil']/method[@name='forLanguageTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("forLanguageTag", "(Ljava/lang/String;)Ljava/util/Locale;", "")]
		public static unsafe global::Java.Util.Locale ForLanguageTag (string localeString)
		{
			// Java string local reference for the tag; the finally block frees it whether or not
			// the call succeeds.
			IntPtr native_localeString = global::Android.Runtime.JNIEnv.NewString (localeString);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_localeString);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forLanguageTag.(Ljava/lang/String;)Ljava/util/Locale;", __args);
				// GetObject wraps the returned Locale reference in a managed Java.Util.Locale and,
				// with TransferLocalRef, takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_localeString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='LocaleUtil']/method[@name='toLanguageTag' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("toLanguageTag", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
		public static unsafe string ToLanguageTag (global::Java.Util.Locale locale)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null locale is sent as a null Java reference; the caller keeps ownership of a
			// non-null Locale, so nothing is freed here.
			__args [0] = new global::Java.Interop.JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toLanguageTag.(Ljava/util/Locale;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
