/*
 * Binds a Java filter object so that managed code can read it and Java can call back into managed
 * subclasses. Class and method ids are looked up lazily and cached in static fields shared by all
 * instances. Calls from Java come in through the static n_ methods, which find the managed wrapper
 * for the Java object and forward to its members. Going the other way, the IsArrayFilter getter
 * chooses virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter
{
	[Register("com/jayway/jsonpath/internal/filter/HasFieldFilter", DoNotGenerateAcw = true)]
	public partial class HasFieldFilter : PathTokenFilter
	{
		/// <summary>
		/// Holds the global class reference that FindClass fills through class_ref the first time
		/// it is needed.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Ljava_lang_String_;
		private static Delegate cb_isArrayFilter;
		private static IntPtr id_isArrayFilter;
		private static Delegate cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		private static IntPtr id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		private static Delegate cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		private static IntPtr id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer controls who
		/// owns the incoming reference.
		/// </summary>
		protected HasFieldFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/jayway/jsonpath/internal/filter/HasFieldFilter", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(HasFieldFilter); }
		}

		/// <summary>
		/// Builds the callback delegate once and keeps it in a static field, so the runtime gets
		/// the same delegate on every lookup and it is not collected while Java can reach it.
		/// </summary>
		private static Delegate GetIsArrayFilterHandler()
		{
			if (cb_isArrayFilter == null)
				cb_isArrayFilter = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsArrayFilter));
			return cb_isArrayFilter;
		}

		private static bool n_IsArrayFilter(IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller still owns the reference, hence DoNotTransfer.
			HasFieldFilter __this = Java.Lang.Object.GetObject<HasFieldFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsArrayFilter;
		}

		public override bool IsArrayFilter
		{
			[Register("isArrayFilter", "()Z", "GetIsArrayFilterHandler")]
			get
			{
				// The method id is cached after the first lookup against class_ref.
				if (id_isArrayFilter == IntPtr.Zero)
					id_isArrayFilter = JNIEnv.GetMethodID(class_ref, "isArrayFilter", "()Z");
				// The runtime type matches exactly, so a normal virtual call reaches the Java
				// implementation. A subclass instead takes the nonvirtual path, because a virtual
				// call on its peer would route back into the managed override and recurse.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isArrayFilter);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isArrayFilter", "()Z"));
			}
		}

		private static Delegate GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler()
		{
			if (cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_));
			return cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		/// <summary>
		/// Java enters here when filter is called on a managed-backed instance. The receiver and
		/// both arguments are looked up as managed wrappers without taking their references, and
		/// the result of Filter goes back as a local handle.
		/// </summary>
		private static IntPtr n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			HasFieldFilter __this = Java.Lang.Object.GetObject<HasFieldFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			Spi.IJsonProvider p1 = Java.Lang.Object.GetObject<Spi.IJsonProvider>(native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Filter(p0, p1));
			return __ret;
		}

		private static Delegate GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler()
		{
			if (cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ == null)
				cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_));
			return cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		}

		/// <summary>
		/// Follows the same sequence as the filter callback, but returns the result of GetRef.
		/// </summary>
		private static IntPtr n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			HasFieldFilter __this = Java.Lang.Object.GetObject<HasFieldFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			Spi.IJsonProvider p1 = Java.Lang.Object.GetObject<Spi.IJsonProvider>(native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetRef(p0, p1));
			return __ret;
		}
	}
}
