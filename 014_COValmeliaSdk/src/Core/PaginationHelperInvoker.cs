/*
 * Wraps a Java PaginationHelper object that has no managed subclass, so managed code can hold it
 * as the abstract type. Each abstract member is met by calling the Java method of the same name
 * virtually, so the object's actual Java class answers. Method IDs are looked up once on the
 * PaginationHelper class and kept in static fields. Local references made for object arguments are
 * released in finally blocks.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/PaginationHelper", DoNotGenerateAcw=true)]
	internal class PaginationHelperInvoker : global::CO.Valmelia.Sdk.Core.PaginationHelper {

		/// <summary>
		/// The runtime calls this with an existing Java handle; no new Java object is created.
		/// </summary>
		public PaginationHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning this type makes the base methods' GetType() == ThresholdType check true, so
		/// they use ordinary virtual Java calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PaginationHelperInvoker); }
		}

		static IntPtr id_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/method[@name='getChunkAtOffset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='co.valmelia.sdk.internal.IOperationManager.IOperationCallback']]"
		[Register ("getChunkAtOffset", "(ILco/valmelia/sdk/internal/IOperationManager$IOperationCallback;)V", "GetGetChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_Handler")]
		protected override unsafe void GetChunkAtOffset (int p0, global::CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallback p1)
		{
			// Looked up on the base class and reused for all instances, because the call below
			// dispatches virtually.
			if (id_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_ == IntPtr.Zero)
				id_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_ = JNIEnv.GetMethodID (class_ref, "getChunkAtOffset", "(ILco/valmelia/sdk/internal/IOperationManager$IOperationCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A plain virtual call is used, because there is no managed override here that could
			// recurse.
			JNIEnv.CallVoidMethod  (Handle, id_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_, __args);
		}

		static IntPtr id_getCount_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/method[@name='getCount' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getCount", "(Ljava/lang/Object;)I", "GetGetCount_Ljava_lang_Object_Handler")]
		protected override unsafe int GetCount (global::Java.Lang.Object p0)
		{
			if (id_getCount_Ljava_lang_Object_ == IntPtr.Zero)
				id_getCount_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getCount", "(Ljava/lang/Object;)I");
			// This local reference belongs to this method; the finally block deletes it even if
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallIntMethod  (Handle, id_getCount_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_shouldContinue_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/method[@name='shouldContinue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='_TT_Q_']]"
		[Register ("shouldContinue", "(ILjava/lang/Object;)Z", "GetShouldContinue_ILjava_lang_Object_Handler")]
		protected override unsafe bool ShouldContinue (int p0, global::Java.Lang.Object p1)
		{
			if (id_shouldContinue_ILjava_lang_Object_ == IntPtr.Zero)
				id_shouldContinue_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "shouldContinue", "(ILjava/lang/Object;)Z");
			// Same pattern as GetCount: the item is passed as a local reference that is released
			// in finally.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The Java boolean result is returned as the managed bool; the finally block still
				// runs first.
				return JNIEnv.CallBooleanMethod  (Handle, id_shouldContinue_ILjava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
