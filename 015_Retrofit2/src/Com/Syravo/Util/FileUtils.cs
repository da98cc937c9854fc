/*
 * Exposes three static helpers of the Java class com/syravo/util/FileUtils to managed code by
 * forwarding each call through JNI. One helper takes a file name string; the other two take a
 * boxed Java Long byte count, and one of them also takes a boolean flag. Each method packs its
 * arguments into a stack-allocated JNI argument array, finds the Java method by name plus JNI
 * signature through the shared _members cache, invokes it statically and copies the returned Java
 * string into a managed string.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.util']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("com/syravo/util/FileUtils", DoNotGenerateAcw=true)]
	public class FileUtils : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup table for this Java class; every call below passes it a
		/// "name.signature" key, which must match the Java method exactly or the lookup fails at
		/// run time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syravo/util/FileUtils", typeof (FileUtils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the incoming reference.
		/// </summary>
		protected FileUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='FileUtils']/method[@name='getFileExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFileExtension", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetFileExtension (string file)
		{
			// Creates a Java string local reference for the argument, which must be freed
			// explicitly; the finally block does that.
			IntPtr native_file = global::Android.Runtime.JNIEnv.NewString (file);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_file);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFileExtension.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString free the returned Java reference after copying
				// its text.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='FileUtils']/method[@name='humanReadableFileSize' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("humanReadableFileSize", "(Ljava/lang/Long;)Ljava/lang/String;", "")]
		public static unsafe string HumanReadableFileSize (global::Java.Lang.Long bytes)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Long is sent as a null Java reference; no new reference is created here, so
			// unlike GetFileExtension there is nothing to free.
			__args [0] = new global::Java.Interop.JniArgumentValue ((bytes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytes).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("humanReadableFileSize.(Ljava/lang/Long;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='FileUtils']/method[@name='humanReadableFileSize' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='boolean']]"
		[Register ("humanReadableFileSize", "(Ljava/lang/Long;Z)Ljava/lang/String;", "")]
		public static unsafe string HumanReadableFileSize (global::Java.Lang.Long bytes, bool useSi)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((bytes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bytes).Handle);
			// The bool travels as a JNI boolean, matching the Z in the signature that selects this
			// two-argument overload.
			__args [1] = new global::Java.Interop.JniArgumentValue (useSi);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("humanReadableFileSize.(Ljava/lang/Long;Z)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
