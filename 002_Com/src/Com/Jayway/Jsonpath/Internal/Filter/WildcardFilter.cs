/*
 * Binds the Java WildcardFilter, another concrete PathTokenFilter, in the same way as ScanFilter.
 * Managed reads of IsArrayFilter use a method ID cached on first use and call Java virtually, or
 * nonvirtually on this class when the instance is a managed subclass. Java calls into managed
 * overrides of isArrayFilter, filter and getRef through static n_ callbacks whose delegates are
 * created once and cached. The static class handle and method IDs here belong to WildcardFilter
 * alone and do not share storage with the base type's.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='WildcardFilter']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/filter/WildcardFilter", DoNotGenerateAcw = true)]
	public partial class WildcardFilter : global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter {
		/// <summary>
		/// Hides the inherited handle so that class_ref below caches WildcardFilter rather than
		/// PathTokenFilter.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass writes the found reference into java_class_handle, so later reads skip
				// the lookup by name.
				return JNIEnv.FindClass ("com/jayway/jsonpath/internal/filter/WildcardFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class the nonvirtual branch of IsArrayFilter calls into, so a subclass's base call
		/// reaches WildcardFilter's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WildcardFilter); }
		}

		/// <summary>
		/// Wraps a Java WildcardFilter that already exists, with transfer saying who owns the
		/// reference.
		/// </summary>
		protected WildcardFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID slot for the constructor that takes a Java String.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		static Delegate cb_isArrayFilter;
		static Delegate GetIsArrayFilterHandler ()
		{
			// First call creates the native-callable delegate for n_IsArrayFilter; later calls
			// reuse it.
			if (cb_isArrayFilter == null)
				cb_isArrayFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArrayFilter);
			return cb_isArrayFilter;
		}

		static bool n_IsArrayFilter (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java object without adopting its reference.
			global::Com.Jayway.Jsonpath.Internal.Filter.WildcardFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.WildcardFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override, whose answer goes back to Java as a JNI boolean.
			return __this.IsArrayFilter;
		}

		/// <summary>
		/// Method ID cache for isArrayFilter, zero until the first property read.
		/// </summary>
		static IntPtr id_isArrayFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='WildcardFilter']/method[@name='isArrayFilter' and count(parameter)=0]"
		public override unsafe bool IsArrayFilter {
			[global::Android.Runtime.Register ("isArrayFilter", "()Z", "GetIsArrayFilterHandler")]
			get {
				if (id_isArrayFilter == IntPtr.Zero)
					id_isArrayFilter = JNIEnv.GetMethodID (class_ref, "isArrayFilter", "()Z");
				try {

					// Exact WildcardFilter instances get a virtual call. A managed subclass gets a
					// nonvirtual call on ThresholdClass, so Java runs WildcardFilter's
					// implementation rather than the subclass's override stub, which would call
					// straight back into managed code; that branch repeats its method ID lookup on
					// each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isArrayFilter);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isArrayFilter", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		static Delegate GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler ()
		{
			// Lazily built callback for filter(Object, JsonProvider), cached for all later
			// requests.
			if (cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_);
			return cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		static IntPtr n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Reached from Java when filter is invoked on an object whose managed class overrides
			// Filter.
			global::Com.Jayway.Jsonpath.Internal.Filter.WildcardFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.WildcardFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The provider is resolved as the IJsonProvider interface, accepting any Java
			// implementation of it.
			global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Spi.IJsonProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Filter (p0, p1);
			// Converts the managed result to a new local reference for the Java caller, or zero
			// for null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Static slot for the JNI method ID of filter(Object, JsonProvider).
		/// </summary>
		static IntPtr id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

		static Delegate cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		static Delegate GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler ()
		{
			// Creates the getRef callback once and reuses it.
			if (cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_);
			return cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		static IntPtr n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jayway.Jsonpath.Internal.Filter.WildcardFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.WildcardFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Spi.IJsonProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetRef with the resolved peers; Java nulls arrive as null
			// arguments.
			global::Java.Lang.Object __ret = __this.GetRef (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Static slot for the JNI method ID of getRef.
		/// </summary>
		static IntPtr id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

	}
}
