/*
 * Wraps a Java factory whose get method returns a FullScreenAdActivity. Instances come only from
 * an existing Java reference through the internal constructor; the class handle and the method ID
 * for get are resolved on first use and cached.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/FullScreenAdActivity_Factory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/FullScreenAdActivity_Factory", DoNotGenerateAcw=true)]
	public sealed class FullScreenAdActivity_Factory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/FullScreenAdActivity_Factory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FullScreenAdActivity_Factory); }
		}

		/// <summary>
		/// Built only from an existing JNI handle; the transfer mode decides whether the wrapper
		/// owns it.
		/// </summary>
		internal FullScreenAdActivity_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ldagger_MembersInjector_;
		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='FullScreenAdActivity_Factory']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/zenteza/publisher/FullScreenAdActivity;", "")]
		public unsafe global::Com.Zenteza.Publisher.FullScreenAdActivity Get ()
		{
			// A zero ID means get has not been resolved yet; the lookup happens once.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/zenteza/publisher/FullScreenAdActivity;");
			try {
				// The local reference returned by get becomes owned by the returned activity
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.FullScreenAdActivity> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
