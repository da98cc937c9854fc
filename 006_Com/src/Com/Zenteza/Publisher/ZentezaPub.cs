/*
 * Binds the Java class com/zenteza/publisher/ZentezaPub, a ZentezaPubBase subclass, and exposes
 * its static getInstance method as the Instance property. The VERSION constant is a C# const, so
 * its value is copied into calling assemblies when they are built. Managed code cannot construct
 * the class, because the only constructor is protected and adopts an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='ZentezaPub']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/ZentezaPub", DoNotGenerateAcw=true)]
	public class ZentezaPub : global::Com.Zenteza.Publisher.ZentezaPubBase {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='ZentezaPub']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string Version = (string) "ZentezaDroid/3.3.4";

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/ZentezaPub", ref java_class_handle);
			}
		}
		
		protected ZentezaPub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZentezaPub); }
		}

		/// <summary>
		/// Caches the static method ID of getInstance; it is resolved on the first read of
		/// Instance.
		/// </summary>
		static IntPtr id_getInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='ZentezaPub']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe new global::Com.Zenteza.Publisher.ZentezaPub Instance {
			// "new" hides any base-class Instance so this one returns the ZentezaPub type.
			[Register ("getInstance", "()Lcom/zenteza/publisher/ZentezaPub;", "GetGetInstanceHandler")] get {
				// GetStaticMethodID is called only while the cached ID is zero, and later reads
				// reuse it.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/zenteza/publisher/ZentezaPub;");
				try {
					// Each read calls the Java method again and wraps the returned local
					// reference, which GetObject takes over through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.ZentezaPub> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
