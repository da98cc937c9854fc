/*
 * Wraps a Java factory whose get method returns a ZentezaAdvert. The wrapper exists only for a
 * Java object that is already there. The ID for get is looked up on the first call and cached in a
 * static field.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Sdk {
	/// <java-name>
	/// com/zenteza/sdk/ZentezaAdvert_Factory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/sdk/ZentezaAdvert_Factory", DoNotGenerateAcw=true)]
	public sealed class ZentezaAdvert_Factory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/sdk/ZentezaAdvert_Factory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZentezaAdvert_Factory); }
		}

		/// <summary>
		/// Built from an existing Java reference; transfer decides who releases it.
		/// </summary>
		internal ZentezaAdvert_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ldagger_MembersInjector_;
		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaAdvert_Factory']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/zenteza/sdk/ZentezaAdvert;", "")]
		public unsafe global::Com.Zenteza.Sdk.ZentezaAdvert Get ()
		{
			// The JNI lookup for get runs once; later calls reuse id_get.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/zenteza/sdk/ZentezaAdvert;");
			try {
				// Wraps the returned ZentezaAdvert, taking ownership of the local reference from
				// CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Sdk.ZentezaAdvert> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
