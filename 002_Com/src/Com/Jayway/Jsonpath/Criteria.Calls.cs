/*
 * Builds JSONPath criteria by calling Java builder methods on this Criteria and wrapping what each
 * returns. Every builder converts its argument to a JNI value and hands it to CallCriteria with
 * the method's name, signature and cached id. Any temporary local reference is freed afterwards.
 * Matches alone returns a boolean and makes its own call. Arrays, collections and strings need a
 * temporary Java copy; Java objects, booleans and ints are passed directly.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath {

	// The builder calls whose Java callbacks and method ids Criteria.cs declares; each returns the
	// Criteria Java hands back.
	public partial class Criteria {

		/// <summary>
		/// Shared by every builder except Matches; the caller owns arg, and this helper neither
		/// creates nor frees references for it.
		/// </summary>
		unsafe global::Com.Jayway.Jsonpath.Criteria CallCriteria (ref IntPtr id, string name, string sig, JValue arg)
		{
			// The first call for a given builder stores the id in the caller's field through ref;
			// later calls skip the lookup.
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, sig);
			JValue* __args = stackalloc JValue [1];
			__args [0] = arg;
			// Example: a managed class derived from Criteria overrides Gt and calls base.Gt. Then
			// GetType() is that subclass, so the nonvirtual branch runs Java's own gt instead of
			// dispatching back into the override.
			IntPtr __ret = GetType () == ThresholdType
				? JNIEnv.CallObjectMethod  (Handle, id, __args)
				: JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, sig), __args);
			// The returned local reference is handed to the wrapper; a null handle from Java
			// yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("all", "([Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetAll_arrayLjava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria All (global::Java.Lang.Object[] p0)
		{
			// NewArray copies the managed array into a new Java array that must stay alive until
			// the call returns, hence the delete in finally.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				return CallCriteria (ref id_all_arrayLjava_lang_Object_, "all", "([Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				// Freed even if the Java call throws, so repeated calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("all", "(Ljava/util/Collection;)Lcom/jayway/jsonpath/Criteria;", "GetAll_Ljava_util_Collection_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria All (global::System.Collections.Generic.ICollection<object> p0)
		{
			// ToLocalJniHandle gives a local reference to a Java collection for p0, which this
			// method owns and frees after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p0);
			try {
				return CallCriteria (ref id_all_Ljava_util_Collection_, "all", "(Ljava/util/Collection;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("and", "(Ljava/lang/String;)Lcom/jayway/jsonpath/Criteria;", "GetAnd_Ljava_lang_String_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria And (string p0)
		{
			// The string becomes a temporary Java string, freed after the call just like the array
			// forms.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return CallCriteria (ref id_and_Ljava_lang_String_, "and", "(Ljava/lang/String;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("andOperator", "([Lcom/jayway/jsonpath/Criteria;)Lcom/jayway/jsonpath/Criteria;", "GetAndOperator_arrayLcom_jayway_jsonpath_Criteria_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria AndOperator (global::Com.Jayway.Jsonpath.Criteria[] p0)
		{
			// The Criteria in p0 are placed in a new Java array; that array reference is the only
			// one this method frees.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				return CallCriteria (ref id_andOperator_arrayLcom_jayway_jsonpath_Criteria_, "andOperator", "([Lcom/jayway/jsonpath/Criteria;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("eq", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetEq_Ljava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Eq (global::Java.Lang.Object p0)
		{
			// p0 is already a Java object, so its handle goes into the argument directly and there
			// is nothing to free.
			return CallCriteria (ref id_eq_Ljava_lang_Object_, "eq", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("exists", "(Z)Lcom/jayway/jsonpath/Criteria;", "GetExists_ZHandler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Exists (bool p0)
		{
			// A boolean travels as a JNI jboolean value; no reference is involved.
			return CallCriteria (ref id_exists_Z, "exists", "(Z)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("gt", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetGt_Ljava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Gt (global::Java.Lang.Object p0)
		{
			return CallCriteria (ref id_gt_Ljava_lang_Object_, "gt", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("gte", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetGte_Ljava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Gte (global::Java.Lang.Object p0)
		{
			return CallCriteria (ref id_gte_Ljava_lang_Object_, "gte", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("in", "([Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetIn_arrayLjava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria In (global::Java.Lang.Object[] p0)
		{
			// Same temporary-array path as the array form of All.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				return CallCriteria (ref id_in_arrayLjava_lang_Object_, "in", "([Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("in", "(Ljava/util/Collection;)Lcom/jayway/jsonpath/Criteria;", "GetIn_Ljava_util_Collection_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria In (global::System.Collections.Generic.ICollection<object> p0)
		{
			// Same collection path as the collection form of All.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p0);
			try {
				return CallCriteria (ref id_in_Ljava_util_Collection_, "in", "(Ljava/util/Collection;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("is", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetIs_Ljava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Is (global::Java.Lang.Object p0)
		{
			return CallCriteria (ref id_is_Ljava_lang_Object_, "is", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("lt", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetLt_Ljava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Lt (global::Java.Lang.Object p0)
		{
			return CallCriteria (ref id_lt_Ljava_lang_Object_, "lt", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("lte", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetLte_Ljava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Lte (global::Java.Lang.Object p0)
		{
			return CallCriteria (ref id_lte_Ljava_lang_Object_, "lte", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("ne", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetNe_Ljava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Ne (global::Java.Lang.Object p0)
		{
			return CallCriteria (ref id_ne_Ljava_lang_Object_, "ne", "(Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("nin", "([Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", "GetNin_arrayLjava_lang_Object_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Nin (global::Java.Lang.Object[] p0)
		{
			// Array form: converted and freed as in All.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				return CallCriteria (ref id_nin_arrayLjava_lang_Object_, "nin", "([Ljava/lang/Object;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("nin", "(Ljava/util/Collection;)Lcom/jayway/jsonpath/Criteria;", "GetNin_Ljava_util_Collection_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Nin (global::System.Collections.Generic.ICollection<object> p0)
		{
			// Collection form: converted and freed as in All.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<object>.ToLocalJniHandle (p0);
			try {
				return CallCriteria (ref id_nin_Ljava_util_Collection_, "nin", "(Ljava/util/Collection;)Lcom/jayway/jsonpath/Criteria;", new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("regex", "(Ljava/util/regex/Pattern;)Lcom/jayway/jsonpath/Criteria;", "GetRegex_Ljava_util_regex_Pattern_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Regex (global::Java.Util.Regex.Pattern p0)
		{
			// The Pattern is already a Java object and is passed by its handle.
			return CallCriteria (ref id_regex_Ljava_util_regex_Pattern_, "regex", "(Ljava/util/regex/Pattern;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("size", "(I)Lcom/jayway/jsonpath/Criteria;", "GetSize_IHandler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Size (int p0)
		{
			// The int is carried by value in the JValue.
			return CallCriteria (ref id_size_I, "size", "(I)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		[Register ("type", "(Ljava/lang/Class;)Lcom/jayway/jsonpath/Criteria;", "GetType_Ljava_lang_Class_Handler")]
		public virtual global::Com.Jayway.Jsonpath.Criteria Type (global::Java.Lang.Class p0)
		{
			// p0 is passed by its Java Class handle, with nothing to free.
			return CallCriteria (ref id_type_Ljava_lang_Class_, "type", "(Ljava/lang/Class;)Lcom/jayway/jsonpath/Criteria;", new JValue (p0));
		}

		/// <summary>
		/// Returns Java's boolean for p0 rather than a Criteria, so it cannot share CallCriteria
		/// and repeats those steps itself.
		/// </summary>
		[Register ("matches", "(Ljava/util/Map;)Z", "GetMatches_Ljava_util_Map_Handler")]
		public virtual unsafe bool Matches (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_matches_Ljava_util_Map_ == IntPtr.Zero)
				id_matches_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "matches", "(Ljava/util/Map;)Z");
			// The dictionary becomes a local reference to a Java map for p0, freed in finally once
			// the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same virtual-or-nonvirtual choice as in CallCriteria.
				return GetType () == ThresholdType
					? JNIEnv.CallBooleanMethod  (Handle, id_matches_Ljava_util_Map_, __args)
					: JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "matches", "(Ljava/util/Map;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
