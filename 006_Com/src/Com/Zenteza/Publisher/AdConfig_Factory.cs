/*
 * Exposes a Java enum with a single INSTANCE constant to managed code, so callers can fetch that
 * constant and ask it for an AdConfig. Each member looks up its JNI field or method ID on first
 * use, caches it in a static field, and reuses it afterwards. Every lookup goes through class_ref,
 * which resolves the Java class once and keeps its handle. Java local references returned by the
 * calls are passed to GetObject with TransferLocalRef, so the managed wrapper takes them over and
 * the caller must not delete them.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <summary>
	/// <para>public final enum AdConfig_Factory { INSTANCE; } </para>
	/// </summary>
	/// <java-name>
	/// com/zenteza/publisher/AdConfig_Factory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/AdConfig_Factory", DoNotGenerateAcw=true)]
	public sealed class AdConfig_Factory : global::Java.Lang.Enum {

		/// <summary>
		/// Called by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		internal AdConfig_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
			static IntPtr INSTANCE_jfieldId;

		[Register ("INSTANCE")]
		public static unsafe  global::Com.Zenteza.Publisher.AdConfig_Factory Instance {
			get {
				// Zero means the static field ID has not been resolved yet; after the first read
				// the cached ID is reused.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/zenteza/publisher/AdConfig_Factory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// The local reference from GetStaticObjectField is handed over to the wrapper,
				// which returns the managed peer for the Java constant.
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.AdConfig_Factory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// handle on later calls.
				return JNIEnv.FindClass ("com/zenteza/publisher/AdConfig_Factory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base class which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdConfig_Factory); }
		}

		static IntPtr id_get;
		[Register ("get", "()Lcom/zenteza/publisher/AdConfig;", "")]
		public unsafe global::Com.Zenteza.Publisher.AdConfig Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/zenteza/publisher/AdConfig;");
			try {
				// Calls get on the Java constant this wrapper holds; the result's local reference
				// is owned by the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (JNIEnv.CallObjectMethod  (base.Handle, id_get), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		[Register ("values", "()[Lcom/zenteza/publisher/AdConfig_Factory;", "")]
		public static unsafe global::Com.Zenteza.Publisher.AdConfig_Factory[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zenteza/publisher/AdConfig_Factory;");
			try {
				// GetArray turns the returned Java array into a managed array of wrappers, one
				// element per enum constant, and releases the Java local reference.
				return (global::Com.Zenteza.Publisher.AdConfig_Factory[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Publisher.AdConfig_Factory));
			} finally {
			}
		}

	}
}
