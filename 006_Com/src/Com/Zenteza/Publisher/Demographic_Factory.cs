/*
 * Exposes a Java enum whose only constant is INSTANCE, and lets managed code obtain that constant
 * and call its get method to receive a Demographic. The Java class handle, the static field ID and
 * the method IDs are each resolved lazily on first use and then cached in static fields. Results
 * cross back into managed code through GetObject or GetArray with TransferLocalRef, so the
 * returned wrappers own the Java local references.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <summary>
	/// <para>public final enum Demographic_Factory { INSTANCE; } </para>
	/// </summary>
	/// <java-name>
	/// com/zenteza/publisher/Demographic_Factory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/Demographic_Factory", DoNotGenerateAcw=true)]
	public sealed class Demographic_Factory : global::Java.Lang.Enum {

		/// <summary>
		/// Wraps a Java reference that already exists; only the runtime and this assembly can call
		/// it.
		/// </summary>
		internal Demographic_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
			static IntPtr INSTANCE_jfieldId;

		[Register ("INSTANCE")]
		public static unsafe  global::Com.Zenteza.Publisher.Demographic_Factory Instance {
			get {
				// The field ID is looked up only while still zero, so repeated reads of Instance
				// skip the JNI lookup.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/zenteza/publisher/Demographic_Factory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				// The wrapper takes over the local reference returned for the static field.
				return global::Java.Lang.Object.GetObject<Com.Zenteza.Publisher.Demographic_Factory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the Java class by name once; later calls return the handle kept in
				// java_class_handle.
				return JNIEnv.FindClass ("com/zenteza/publisher/Demographic_Factory", ref java_class_handle);
			}
		}

		/// <summary>
		/// These overrides bind this wrapper to its Java class and managed type for the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Demographic_Factory); }
		}

		static IntPtr id_get;
		[Register ("get", "()Lcom/zenteza/publisher/Demographic;", "")]
		public unsafe global::Com.Zenteza.Publisher.Demographic Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Lcom/zenteza/publisher/Demographic;");
			try {
				// Invokes get on the Java object behind base.Handle and wraps the returned
				// Demographic, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Demographic> (JNIEnv.CallObjectMethod  (base.Handle, id_get), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		[Register ("values", "()[Lcom/zenteza/publisher/Demographic_Factory;", "")]
		public static unsafe global::Com.Zenteza.Publisher.Demographic_Factory[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zenteza/publisher/Demographic_Factory;");
			try {
				// The Java array of constants is converted into a managed array of
				// Demographic_Factory wrappers.
				return (global::Com.Zenteza.Publisher.Demographic_Factory[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenteza.Publisher.Demographic_Factory));
			} finally {
			}
		}

	}
}
