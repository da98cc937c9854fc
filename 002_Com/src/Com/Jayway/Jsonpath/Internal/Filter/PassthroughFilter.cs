/*
 * Wraps a Java path-token filter for managed use and routes Java calls on managed subclasses back
 * into managed code. Static fields cache the class reference, method ids and callback delegates,
 * all of which are shared across instances and filled on first use. For each member, a
 * Get...Handler method supplies a delegate over an n_ callback, and that callback converts JNI
 * handles into managed wrappers before forwarding. The IsArrayFilter getter reads the Java value,
 * either virtually or nonvirtually depending on the runtime type.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter
{
	[Register("com/jayway/jsonpath/internal/filter/PassthroughFilter", DoNotGenerateAcw = true)]
	public partial class PassthroughFilter : PathTokenFilter
	{
		/// <summary>
		/// This field starts at zero and receives the global class reference from the first
		/// class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Ljava_lang_String_Z;
		private static Delegate cb_isArrayFilter;
		private static IntPtr id_isArrayFilter;
		private static Delegate cb_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		private static IntPtr id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		private static Delegate cb_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;
		private static IntPtr id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_;

		/// <summary>
		/// Used to attach a wrapper to a Java object that already exists; the transfer argument
		/// decides whether the wrapper owns that reference.
		/// </summary>
		protected PassthroughFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/jayway/jsonpath/internal/filter/PassthroughFilter", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(PassthroughFilter); }
		}

		/// <summary>
		/// The runtime calls this lazily, by the name given in the Register attribute, when binding
		/// isArrayFilter. The delegate is stored so it is created once and stays reachable from
		/// Java.
		/// </summary>
		private static Delegate GetIsArrayFilterHandler()
		{
			if (cb_isArrayFilter == null)
				cb_isArrayFilter = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsArrayFilter));
			return cb_isArrayFilter;
		}

		private static bool n_IsArrayFilter(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the Java frame that made the call.
			PassthroughFilter __this = Java.Lang.Object.GetObject<PassthroughFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsArrayFilter;
		}

		public override bool IsArrayFilter
		{
			[Register("isArrayFilter", "()Z", "GetIsArrayFilterHandler")]
			get
			{
				// The method id is looked up once and reused for every virtual call.
				if (id_isArrayFilter == IntPtr.Zero)
					id_isArrayFilter = JNIEnv.GetMethodID(class_ref, "isArrayFilter", "()Z");
				// A virtual call is correct only when the object is exactly PassthroughFilter. For
				// subclasses, a virtual call would reach the managed override again through the
				// peer, so the nonvirtual call pins the Java implementation of this class.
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
		/// Handles Java's call to filter on a managed-backed object: it unwraps the receiver and
		/// both arguments, calls Filter, and hands the result back as a local reference.
		/// </summary>
		private static IntPtr n_Filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			PassthroughFilter __this = Java.Lang.Object.GetObject<PassthroughFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Has the same shape as the filter callback, except that it forwards to GetRef.
		/// </summary>
		private static IntPtr n_GetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			PassthroughFilter __this = Java.Lang.Object.GetObject<PassthroughFilter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			Spi.IJsonProvider p1 = Java.Lang.Object.GetObject<Spi.IJsonProvider>(native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetRef(p0, p1));
			return __ret;
		}
	}
}
