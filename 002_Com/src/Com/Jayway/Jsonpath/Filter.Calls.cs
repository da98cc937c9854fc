/*
 * Calls the Java doFilter, addCriteria and accept methods for Filter, its nested FilterAdapter and
 * MapFilter classes, and FilterInvoker. The nested classes and FilterInvoker pass their own cached
 * id and class reference to the shared CallAddCriteria and CallAccept helpers. Each helper makes
 * the same virtual-or-nonvirtual JNI call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jayway.Jsonpath {

	// The doFilter, addCriteria and accept calls whose Java callbacks and method ids Filter.cs
	// declares.
	public abstract partial class Filter {

		[Register ("doFilter", "(Ljava/util/List;)Ljava/util/List;", "GetDoFilter_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.IList DoFilter (global::System.Collections.IList p0)
		{
			const string sig = "(Ljava/util/List;)Ljava/util/List;";
			if (id_doFilter_Ljava_util_List_ == IntPtr.Zero)
				id_doFilter_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "doFilter", sig);
			// The managed list is given to Java as a local reference to a Java list, released in
			// finally after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr __ret = GetType () == ThresholdType
					? JNIEnv.CallObjectMethod  (Handle, id_doFilter_Ljava_util_List_, __args)
					: JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doFilter", sig), __args);
				// FromJniHandle wraps the returned Java list and takes over its local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// klass is the Java class used for the first id lookup; the nonvirtual branch looks the
		/// method up on ThresholdClass instead.
		/// </summary>
		internal unsafe Filter CallAddCriteria (ref IntPtr id, IntPtr klass, Com.Jayway.Jsonpath.Criteria p0)
		{
			const string sig = "(Lcom/jayway/jsonpath/Criteria;)Lcom/jayway/jsonpath/Filter;";
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (klass, "addCriteria", sig);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			IntPtr __ret = GetType () == ThresholdType
				? JNIEnv.CallObjectMethod  (Handle, id, __args)
				: JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCriteria", sig), __args);
			return global::Java.Lang.Object.GetObject<Filter> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// native_p0 is a raw handle the caller owns. Accept(Object) passes the object's own
		/// handle, which must not be freed. MapFilter.Accept passes a temporary map reference and
		/// frees it itself.
		/// </summary>
		internal unsafe bool CallAccept (ref IntPtr id, IntPtr klass, string sig, IntPtr native_p0)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (klass, "accept", sig);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			return GetType () == ThresholdType
				? JNIEnv.CallBooleanMethod  (Handle, id, __args)
				: JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "accept", sig), __args);
		}

		public abstract partial class FilterAdapter {

			[Register ("addCriteria", "(Lcom/jayway/jsonpath/Criteria;)Lcom/jayway/jsonpath/Filter;", "GetAddCriteria_Lcom_jayway_jsonpath_Criteria_Handler")]
			public override Filter AddCriteria (Com.Jayway.Jsonpath.Criteria p0)
			{
				return CallAddCriteria (ref id_addCriteria_Lcom_jayway_jsonpath_Criteria_, class_ref, p0);
			}

			[Register ("accept", "(Ljava/lang/Object;)Z", "GetAccept_Ljava_lang_Object_Handler")]
			public override bool Accept (Java.Lang.Object p0)
			{
				// A null p0 becomes a zero handle, which JNI delivers to Java as null.
				return CallAccept (ref id_accept_Ljava_lang_Object_, class_ref, "(Ljava/lang/Object;)Z", p0 == null ? IntPtr.Zero : p0.Handle);
			}
		}

		public partial class MapFilter {

			[Register ("accept", "(Ljava/util/Map;)Z", "GetAccept_Ljava_util_Map_Handler")]
			public virtual bool Accept (IDictionary<string, global::Java.Lang.Object> p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				try {
					// The map reference stays valid until CallAccept returns, then finally frees
					// it.
					return CallAccept (ref id_accept_Ljava_util_Map_, class_ref, "(Ljava/util/Map;)Z", native_p0);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}

	internal partial class FilterInvoker {

		/// <summary>
		/// FilterInvoker takes the same route as FilterAdapter, with its own id fields and
		/// class_ref.
		/// </summary>
		public override Filter AddCriteria (Com.Jayway.Jsonpath.Criteria p0)
		{
			return CallAddCriteria (ref id_addCriteria_Lcom_jayway_jsonpath_Criteria_, class_ref, p0);
		}

		public override bool Accept (Java.Lang.Object p0)
		{
			return CallAccept (ref id_accept_Ljava_lang_Object_, class_ref, "(Ljava/lang/Object;)Z", p0 == null ? IntPtr.Zero : p0.Handle);
		}
	}
}
