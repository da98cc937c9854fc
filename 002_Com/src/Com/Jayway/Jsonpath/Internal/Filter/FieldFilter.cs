/*
 * Exposes a Java filter object to managed code and lets Java call back into managed overrides of
 * its members. Outgoing calls resolve the Java class and method ids once and keep them in static
 * fields. Incoming calls from Java arrive through the static n_ methods, whose delegates are built
 * by the Get...Handler methods. ThresholdType and ThresholdClass together decide whether a
 * property read dispatches virtually or runs the Java implementation directly.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter
{
	[Register("com/jayway/jsonpath/internal/filter/FieldFilter", DoNotGenerateAcw = true)]
	public partial class FieldFilter : PathTokenFilter
	{
		/// <summary>
		/// Global class reference that class_ref fills through JNIEnv.FindClass on first use and
		/// reuses afterwards; it stays zero until that first lookup.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected FieldFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/jayway/jsonpath/internal/filter/FieldFilter", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(FieldFilter); }
		}

		/// <summary>
		/// The Register attribute on IsArrayFilter names this method, so the runtime can bind
		/// Java's isArrayFilter to managed code. Caching the delegate in a static field builds it
		/// once and keeps it referenced while native code may still call it.
		/// </summary>
		private static Delegate GetIsArrayFilterHandler()
		{
			if (cb_isArrayFilter == null)
				cb_isArrayFilter = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsArrayFilter));
			return cb_isArrayFilter;
		}

		private static bool n_IsArrayFilter(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for this
			// call, so the wrapper must not release it.
			FieldFilter __this = Java.Lang.Object.GetObject<FieldFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsArrayFilter;
		}

		public override bool IsArrayFilter
		{
			[Register("isArrayFilter", "()Z", "GetIsArrayFilterHandler")]
			get
			{
				// The id is resolved once against this class and then reused for every later
				// virtual call.
				if (id_isArrayFilter == IntPtr.Zero)
					id_isArrayFilter = JNIEnv.GetMethodID(class_ref, "isArrayFilter", "()Z");
				// An object whose exact type is FieldFilter can dispatch virtually. For a managed
				// subclass, a virtual call would reach the subclass's Java peer and come back into
				// the managed override, so a base call would loop. Calling nonvirtually on this
				// class runs the Java implementation instead.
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
		/// Runs when Java calls filter on an object backed by managed code. Both arguments are
		/// wrapped without taking ownership, Filter runs, and its result is returned to Java as a
		/// local reference.
		/// </summary>
		private static IntPtr n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FieldFilter __this = Java.Lang.Object.GetObject<FieldFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Follows the same path as the filter callback, but forwards to GetRef.
		/// </summary>
		private static IntPtr n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FieldFilter __this = Java.Lang.Object.GetObject<FieldFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			Spi.IJsonProvider p1 = Java.Lang.Object.GetObject<Spi.IJsonProvider>(native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetRef(p0, p1));
			return __ret;
		}
	}
}
