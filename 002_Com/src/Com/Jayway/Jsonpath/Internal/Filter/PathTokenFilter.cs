/*
 * Exposes a Java JSON-path filter type to managed code and lets managed subclasses stand in for
 * it. Managed code reaches Java through the wrapped handle. Java reaches a managed override
 * through the static n_ callbacks, which the runtime locates by the connector names in each
 * Register attribute and obtains from lazily cached delegates. Each callback maps raw JNI handles
 * back to managed peers without taking ownership, calls the abstract member, and returns the
 * result as a new local reference. PathTokenFilterInvoker is the concrete type used when a Java
 * instance arrives with no managed subclass, and it forwards IsArrayFilter to Java with a virtual
 * call.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='PathTokenFilter']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/filter/PathTokenFilter", DoNotGenerateAcw = true)]
	public abstract partial class PathTokenFilter : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up, and is zero before the
		/// first read; new hides the base field so each bound type keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter on the first call
				// and returns the stored reference afterwards, so the lookup by name runs once per
				// type.
				return JNIEnv.FindClass ("com/jayway/jsonpath/internal/filter/PathTokenFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base type reads this class, together with ThresholdType, to tell an instance of
		/// exactly this bound type from a managed subclass when it calls into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PathTokenFilter); }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one returned from a Java call; transfer
		/// decides whether the wrapper takes over the JNI reference in javaReference or leaves it
		/// with the caller.
		/// </summary>
		protected PathTokenFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='PathTokenFilter']/method[@name='isArrayFilter' and count(parameter)=0]"
		public abstract bool IsArrayFilter {
			// The third argument names the static connector the runtime calls to get a native
			// callback when a managed subclass overrides isArrayFilter; ()Z is the JNI signature
			// of a no-argument method returning boolean.
			[global::Android.Runtime.Register ("isArrayFilter", "()Z", "GetIsArrayFilterHandler")]
			get;
		}
		/// <summary>
		/// Cached callback delegate, null until GetIsArrayFilterHandler first runs.
		/// </summary>
		static Delegate cb_isArrayFilter;
		static Delegate GetIsArrayFilterHandler ()
		{
			// Builds the wrapper around n_IsArrayFilter once; every later request returns the same
			// delegate instance.
			if (cb_isArrayFilter == null)
				cb_isArrayFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArrayFilter);
			return cb_isArrayFilter;
		}

		/// <summary>
		/// Entry point Java invokes on an overriding subclass: jnienv is the calling thread's JNI
		/// environment and native__this is the Java object whose managed peer must answer.
		/// </summary>
		static bool n_IsArrayFilter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds the managed peer without taking ownership of native__this, which
			// stays owned by the Java caller.
			global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so the managed subclass's override produces the answer
			// returned to Java.
			return __this.IsArrayFilter;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='PathTokenFilter']/method[@name='filter' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.jayway.jsonpath.spi.JsonProvider']]"
		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public abstract global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1);

		/// <summary>
		/// Callback cache for the two-argument filter, filled on first use by the handler below.
		/// </summary>
		static Delegate cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		static Delegate GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler ()
		{
			// Same lazy pattern as the isArrayFilter handler; the Func shape takes four handles
			// (environment, this, object, provider) and returns one handle, matching the Java
			// signature.
			if (cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_);
			return cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		static IntPtr n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero argument handle maps to null, so the managed override receives null for a
			// Java null.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolved as the interface type, so any Java object implementing JsonProvider is
			// accepted as p1.
			global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Spi.IJsonProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Filter (p0, p1);
			// ToLocalJniHandle returns a new local reference that the Java caller owns, or a zero
			// handle when the override returned null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Callback cache for the filter form that adds a LinkedList and a boolean to the object
		/// and provider.
		/// </summary>
		static Delegate cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z;
		static Delegate GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_ZHandler ()
		{
			if (cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z == null)
				cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z);
			return cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z;
		}

		static IntPtr n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Spi.IJsonProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The LinkedList is mapped like the other objects; p3 needs no conversion and is
			// passed straight through.
			global::Java.Util.LinkedList p2 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Filter (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Static slot for the JNI method ID of the four-argument filter form.
		/// </summary>
		static IntPtr id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='PathTokenFilter']/method[@name='getRef' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.jayway.jsonpath.spi.JsonProvider']]"
		[global::Android.Runtime.Register ("getRef", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public abstract global::Java.Lang.Object GetRef (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1);

		/// <summary>
		/// Callback cache for getRef, built the same way as the filter callback.
		/// </summary>
		static Delegate cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		static Delegate GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler ()
		{
			if (cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_);
			return cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		/// <summary>
		/// Resolves this and both arguments as non-owned peers, calls the managed GetRef, and hands
		/// its result back as a new local reference.
		/// </summary>
		static IntPtr n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Spi.IJsonProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetRef (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='PathTokenFilter']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/filter/PathTokenFilter", DoNotGenerateAcw = true)]
	internal partial class PathTokenFilterInvoker : PathTokenFilter {

		/// <summary>
		/// The runtime constructs this type to wrap a Java instance whose concrete class has no
		/// managed binding, because the abstract PathTokenFilter cannot be instantiated itself.
		/// </summary>
		public PathTokenFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker type so the type checks made by the base see these wrappers as their
		/// own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PathTokenFilterInvoker); }
		}


		/// <summary>
		/// Method ID for isArrayFilter, resolved on the first property read and then shared by
		/// every invoker instance.
		/// </summary>
		static IntPtr id_isArrayFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='PathTokenFilter']/method[@name='isArrayFilter' and count(parameter)=0]"
		public override unsafe bool IsArrayFilter {
			[global::Android.Runtime.Register ("isArrayFilter", "()Z", "GetIsArrayFilterHandler")]
			get {
				if (id_isArrayFilter == IntPtr.Zero)
					id_isArrayFilter = JNIEnv.GetMethodID (class_ref, "isArrayFilter", "()Z");
				try {
						// A virtual call is always made here because an invoker never stands for a
						// managed override, so the call cannot come back into managed code.
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isArrayFilter);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static slots for the JNI method IDs of filter and getRef on the invoker.
		/// </summary>
		static IntPtr id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

		static IntPtr id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

	}
}
