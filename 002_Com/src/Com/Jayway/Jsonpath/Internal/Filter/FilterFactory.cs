/*
 * Gives managed code a handle on a Java filter factory object, creating the Java instance in its
 * public constructor and caching the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter
{
	[Register("com/jayway/jsonpath/internal/filter/FilterFactory", DoNotGenerateAcw = true)]
	public class FilterFactory : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor;
		private static IntPtr id_createFilter_Ljava_lang_String_;

		protected FilterFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public FilterFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this wrapper is being
			// attached to it, so no new instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass type, so that
			// subclass's own Java peer class is instantiated instead of the base class.
			if (GetType() != typeof(FilterFactory))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/jayway/jsonpath/internal/filter/FilterFactory", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(FilterFactory); }
		}
	}
}
