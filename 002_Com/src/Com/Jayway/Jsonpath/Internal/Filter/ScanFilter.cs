/*
 * Binds the Java ScanFilter, a concrete PathTokenFilter, so managed code can call it and managed
 * subclasses can override its members. Managed reads of IsArrayFilter go through a cached method
 * ID and pick a virtual or a nonvirtual JNI call by comparing the runtime type with ThresholdType.
 * Calls from Java into managed overrides run through the static n_ callbacks, whose delegates are
 * built on first request and kept in static fields. The class handle and method IDs here are
 * separate from the ones PathTokenFilter declares, since new hides the inherited fields.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='ScanFilter']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/internal/filter/ScanFilter", DoNotGenerateAcw = true)]
	public partial class ScanFilter : global::Com.Jayway.Jsonpath.Internal.Filter.PathTokenFilter {
		/// <summary>
		/// ScanFilter's own class handle, separate from the hidden one in PathTokenFilter, so
		/// lookups here resolve against ScanFilter.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The first read stores the class reference through the ref parameter; later reads
				// return it without another lookup.
				return JNIEnv.FindClass ("com/jayway/jsonpath/internal/filter/ScanFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class of the nonvirtual call in IsArrayFilter when the object is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScanFilter); }
		}

		/// <summary>
		/// Wraps an existing Java ScanFilter; the runtime calls it when such an object reaches
		/// managed code.
		/// </summary>
		protected ScanFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID slot for the constructor taking a Java String.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		static Delegate cb_isArrayFilter;
		static Delegate GetIsArrayFilterHandler ()
		{
			// Creates the callback once and caches it, so every override registration gets the
			// same delegate.
			if (cb_isArrayFilter == null)
				cb_isArrayFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArrayFilter);
			return cb_isArrayFilter;
		}

		static bool n_IsArrayFilter (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed subclass instance for the Java object without taking ownership
			// of the reference.
			global::Com.Jayway.Jsonpath.Internal.Filter.ScanFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.ScanFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsArrayFilter;
		}

		/// <summary>
		/// Cached on the first property read and shared by every ScanFilter wrapper.
		/// </summary>
		static IntPtr id_isArrayFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.internal.filter']/class[@name='ScanFilter']/method[@name='isArrayFilter' and count(parameter)=0]"
		public override unsafe bool IsArrayFilter {
			[global::Android.Runtime.Register ("isArrayFilter", "()Z", "GetIsArrayFilterHandler")]
			get {
				if (id_isArrayFilter == IntPtr.Zero)
					id_isArrayFilter = JNIEnv.GetMethodID (class_ref, "isArrayFilter", "()Z");
				try {

					// An object of exactly ScanFilter gets a normal virtual call. For a managed
					// subclass, a virtual call would reach the Java override stub and come back
					// into the managed IsArrayFilter, so a base call would loop; the nonvirtual
					// call on ThresholdClass runs ScanFilter's own Java code instead. That branch
					// looks up its method ID on every call rather than caching it.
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
			// Built lazily like the isArrayFilter callback, with a Func taking four handles and
			// returning one.
			if (cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_);
			return cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		static IntPtr n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The runtime calls this when Java invokes filter(Object, JsonProvider) on an object
			// whose managed class overrides Filter.
			global::Com.Jayway.Jsonpath.Internal.Filter.ScanFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.ScanFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Spi.IJsonProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Filter (p0, p1);
			// The result goes back as a fresh local reference for Java to own; a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Static slot for the JNI method ID of filter(Object, JsonProvider).
		/// </summary>
		static IntPtr id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

		static Delegate cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		static Delegate GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler ()
		{
			// Same lazy caching, for the getRef callback.
			if (cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_);
			return cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		static IntPtr n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Jayway.Jsonpath.Internal.Filter.ScanFilter __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Internal.Filter.ScanFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Spi.IJsonProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Arguments that were null in Java arrive here as null, and the override's return
			// value is handed back unchanged apart from the handle conversion.
			global::Java.Lang.Object __ret = __this.GetRef (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Static slot for the JNI method ID of getRef.
		/// </summary>
		static IntPtr id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

	}
}
