/*
 * Lets C# code use a Java criteria object from the com.jayway.jsonpath package through JNI, with
 * calls running in both directions. Managed reads of Key look up the Java method ID once, keep it
 * in a static field and call it on Handle. Java calls into managed code arrive through the n_
 * callbacks, which wrap the raw JNI handles as managed objects, forward to the managed member of
 * the same name and hand the result back as a JNI value. Each callback is reached through a
 * Get…Handler method that builds its delegate on first use and reuses it afterwards. The nested
 * CriteriaType reads Java enum constants as static fields of its own Java class, and it caches its
 * class handle and field IDs lazily in the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Jayway.Jsonpath {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath']/class[@name='Criteria']"
	[global::Android.Runtime.Register ("com/jayway/jsonpath/Criteria", DoNotGenerateAcw=true)]
	public partial class Criteria : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class for com/jayway/jsonpath/Criteria. It stays IntPtr.Zero
		/// until class_ref is first read, and after that FindClass reuses it instead of searching
		/// again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup on Criteria goes through this property, including the getKey method ID
		/// and the nonvirtual call in Key. The first reader pays for the class lookup, and later
		/// readers get the handle cached in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jayway/jsonpath/Criteria", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that marks the boundary between this wrapper and managed
		/// subclasses. For a subclass, Key calls getKey nonvirtually through this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Key compares GetType() against this type. Only an instance whose runtime type is exactly
		/// Criteria takes the ordinary virtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Criteria); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the given reference or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected Criteria (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate built by GetGetKeyHandler, so it is created once and then shared by
		/// every later request.
		/// </summary>
		static Delegate cb_getKey;

#pragma warning disable 0169

		/// <summary>
		/// Named as the connector in the Register attribute on Key, which is how Java's getKey is
		/// tied to n_GetKey. The null check builds the delegate only on the first call and returns
		/// the same one afterwards.
		/// </summary>
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey == null)
				cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
			return cb_getKey;
		}

		/// <summary>
		/// Runs when Java invokes getKey on an object whose peer is a managed instance. It finds
		/// that peer, reads its possibly overridden Key and returns the value to Java as a string.
		/// </summary>
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference to the object belongs to the Java caller,
			// so the peer lookup must not release it.
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string from the managed value, and Java receives its
			// handle as the return value.
			return JNIEnv.NewString (__this.Key);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getKey. It is filled on the first read of Key and reused by every later
		/// read through the virtual path.
		/// </summary>
		static IntPtr id_getKey;
		/// <summary>
		/// Marked virtual so a managed subclass can override it. Java calls to getKey on such a
		/// subclass then reach the override through n_GetKey.
		/// </summary>
		public virtual unsafe string Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath']/class[@name='Criteria']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
			get {
				// Resolves the method ID lazily against class_ref. Later calls skip the lookup
				// once the field is non-zero.
				if (id_getKey == IntPtr.Zero)
					id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
				try {

					// An exact Criteria instance dispatches virtually. A managed subclass instead
					// calls Java's getKey nonvirtually on ThresholdClass, so Java's own
					// implementation runs rather than dispatching back into the managed override
					// through n_GetKey. For example, a subclass whose Key override calls base.Key
					// takes the else branch and gets the Java value instead of re-entering itself.
					// The else branch looks up its method ID on every call rather than caching it.
					// In both branches TransferLocalRef releases the returned Java string once it
					// has become a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the Java all overload that takes an Object array.
		/// </summary>
		static Delegate cb_all_arrayLjava_lang_Object_;

#pragma warning disable 0169

		/// <summary>
		/// Follows the same build-once pattern as GetGetKeyHandler. The delegate takes the JNI
		/// environment, the target object and the array handle, and returns the result handle.
		/// </summary>
		static Delegate GetAll_arrayLjava_lang_Object_Handler ()
		{
			if (cb_all_arrayLjava_lang_Object_ == null)
				cb_all_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_All_arrayLjava_lang_Object_);
			return cb_all_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Bridges a Java all call with an Object array to the managed All. The Java array is
		/// copied into a managed array, All runs on it, and the resulting Criteria goes back to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_All_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java elements into a new managed array of Java.Lang.Object. If
			// Java passed a null array, p0 is null.
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// All runs here, before the copy-back, so any element changes it makes are among what
			// gets written into the Java array below.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.All (p0));
			// Writes the managed array back into the Java array so that element changes made by
			// All are visible to the Java caller. The step is skipped when Java passed null, since
			// there is no array to write into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_all_arrayLjava_lang_Object_;

		/// <summary>
		/// Caches the delegate for the all overload that takes a Java collection.
		/// </summary>
		static Delegate cb_all_Ljava_util_Collection_;

#pragma warning disable 0169

		/// <summary>
		/// Builds the collection overload's delegate on first use, as the other handlers do.
		/// </summary>
		static Delegate GetAll_Ljava_util_Collection_Handler ()
		{
			if (cb_all_Ljava_util_Collection_ == null)
				cb_all_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_All_Ljava_util_Collection_);
			return cb_all_Ljava_util_Collection_;
		}

		/// <summary>
		/// Bridges the collection overload of all. Unlike the array overload, no copy-back step
		/// follows the call.
		/// </summary>
		static IntPtr n_All_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle exposes the Java collection as an ICollection of object. DoNotTransfer
			// leaves the caller's reference in place.
			global::System.Collections.Generic.ICollection<object> p0 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.All (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_all_Ljava_util_Collection_;

		/// <summary>
		/// Caches the delegate for and, which takes a single Java string.
		/// </summary>
		static Delegate cb_and_Ljava_lang_String_;

#pragma warning disable 0169

		/// <summary>
		/// Creates the and delegate only once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetAnd_Ljava_lang_String_Handler ()
		{
			if (cb_and_Ljava_lang_String_ == null)
				cb_and_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_And_Ljava_lang_String_);
			return cb_and_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java's and call to the managed And. The key string is converted to a managed
		/// string first, and the Criteria that And returns goes back as a local reference.
		/// </summary>
		static IntPtr n_And_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java characters into a managed string. Because DoNotTransfer is
			// used, the Java caller keeps ownership of its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.And (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_and_Ljava_lang_String_;

		/// <summary>
		/// Caches the delegate for andOperator, whose argument is an array of Criteria objects.
		/// </summary>
		static Delegate cb_andOperator_arrayLcom_jayway_jsonpath_Criteria_;

#pragma warning disable 0169

		/// <summary>
		/// Builds the andOperator delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetAndOperator_arrayLcom_jayway_jsonpath_Criteria_Handler ()
		{
			if (cb_andOperator_arrayLcom_jayway_jsonpath_Criteria_ == null)
				cb_andOperator_arrayLcom_jayway_jsonpath_Criteria_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AndOperator_arrayLcom_jayway_jsonpath_Criteria_);
			return cb_andOperator_arrayLcom_jayway_jsonpath_Criteria_;
		}

		/// <summary>
		/// Bridges andOperator with the same copy-in and copy-back steps as the all array overload,
		/// but for an array of Criteria.
		/// </summary>
		static IntPtr n_AndOperator_arrayLcom_jayway_jsonpath_Criteria_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray is given the Criteria type, so each Java element arrives as a Criteria
			// wrapper rather than a plain Java.Lang.Object.
			global::Com.Jayway.Jsonpath.Criteria[] p0 = (global::Com.Jayway.Jsonpath.Criteria[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Jayway.Jsonpath.Criteria));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AndOperator (p0));
			// Writes any element changes made by AndOperator back into the Java array. It is
			// skipped when the Java argument was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_andOperator_arrayLcom_jayway_jsonpath_Criteria_;

		/// <summary>
		/// Caches the delegate for eq, which compares against a single Java object.
		/// </summary>
		static Delegate cb_eq_Ljava_lang_Object_;

#pragma warning disable 0169

		/// <summary>
		/// Creates the eq delegate lazily, following the same pattern as the other handlers.
		/// </summary>
		static Delegate GetEq_Ljava_lang_Object_Handler ()
		{
			if (cb_eq_Ljava_lang_Object_ == null)
				cb_eq_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Eq_Ljava_lang_Object_);
			return cb_eq_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges eq. The single object argument is wrapped with GetObject and passed to Eq, and
		/// the returned Criteria goes back as a local handle. The gt, gte, is, lt, lte and ne
		/// callbacks below follow this same shape.
		/// </summary>
		static IntPtr n_Eq_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Eq (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_eq_Ljava_lang_Object_;

		/// <summary>
		/// Caches the delegate for exists, whose single argument is a Java boolean.
		/// </summary>
		static Delegate cb_exists_Z;

#pragma warning disable 0169

		/// <summary>
		/// The delegate's third parameter is a bool rather than an IntPtr, because the Java boolean
		/// arrives as a plain value and no handle conversion is needed.
		/// </summary>
		static Delegate GetExists_ZHandler ()
		{
			if (cb_exists_Z == null)
				cb_exists_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Exists_Z);
			return cb_exists_Z;
		}

		/// <summary>
		/// Passes the flag straight to Exists and converts only the returned Criteria into a JNI
		/// handle.
		/// </summary>
		static IntPtr n_Exists_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Exists (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_exists_Z;

		/// <summary>
		/// Caches the delegate for gt.
		/// </summary>
		static Delegate cb_gt_Ljava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetGt_Ljava_lang_Object_Handler ()
		{
			if (cb_gt_Ljava_lang_Object_ == null)
				cb_gt_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Gt_Ljava_lang_Object_);
			return cb_gt_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges gt to Gt, wrapping the value argument without taking ownership of its reference.
		/// </summary>
		static IntPtr n_Gt_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Gt (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_gt_Ljava_lang_Object_;

		/// <summary>
		/// Caches the delegate for gte.
		/// </summary>
		static Delegate cb_gte_Ljava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetGte_Ljava_lang_Object_Handler ()
		{
			if (cb_gte_Ljava_lang_Object_ == null)
				cb_gte_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Gte_Ljava_lang_Object_);
			return cb_gte_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges gte to Gte in the same way as gt.
		/// </summary>
		static IntPtr n_Gte_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Gte (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_gte_Ljava_lang_Object_;

		/// <summary>
		/// Caches the delegate for the in overload that takes an Object array.
		/// </summary>
		static Delegate cb_in_arrayLjava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetIn_arrayLjava_lang_Object_Handler ()
		{
			if (cb_in_arrayLjava_lang_Object_ == null)
				cb_in_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_In_arrayLjava_lang_Object_);
			return cb_in_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Bridges in with an array argument. It copies the array in, calls In, and copies any
		/// changes back unless the argument was null, matching the all array overload.
		/// </summary>
		static IntPtr n_In_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.In (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_in_arrayLjava_lang_Object_;

		/// <summary>
		/// Caches the delegate for the in overload that takes a Java collection.
		/// </summary>
		static Delegate cb_in_Ljava_util_Collection_;

#pragma warning disable 0169

		static Delegate GetIn_Ljava_util_Collection_Handler ()
		{
			if (cb_in_Ljava_util_Collection_ == null)
				cb_in_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_In_Ljava_util_Collection_);
			return cb_in_Ljava_util_Collection_;
		}

		/// <summary>
		/// Bridges in with a collection argument. The collection is wrapped rather than copied into
		/// an array, so no copy-back step follows.
		/// </summary>
		static IntPtr n_In_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<object> p0 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.In (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_in_Ljava_util_Collection_;

		/// <summary>
		/// Caches the delegate for is.
		/// </summary>
		static Delegate cb_is_Ljava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetIs_Ljava_lang_Object_Handler ()
		{
			if (cb_is_Ljava_lang_Object_ == null)
				cb_is_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Is_Ljava_lang_Object_);
			return cb_is_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges is to Is, converting one object argument and one Criteria result.
		/// </summary>
		static IntPtr n_Is_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Is (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_is_Ljava_lang_Object_;

		/// <summary>
		/// Caches the delegate for lt.
		/// </summary>
		static Delegate cb_lt_Ljava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetLt_Ljava_lang_Object_Handler ()
		{
			if (cb_lt_Ljava_lang_Object_ == null)
				cb_lt_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Lt_Ljava_lang_Object_);
			return cb_lt_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges lt to Lt, following the same single-object pattern as eq.
		/// </summary>
		static IntPtr n_Lt_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Lt (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_lt_Ljava_lang_Object_;

		/// <summary>
		/// Caches the delegate for lte.
		/// </summary>
		static Delegate cb_lte_Ljava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetLte_Ljava_lang_Object_Handler ()
		{
			if (cb_lte_Ljava_lang_Object_ == null)
				cb_lte_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Lte_Ljava_lang_Object_);
			return cb_lte_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges lte to Lte, following the same single-object pattern as eq.
		/// </summary>
		static IntPtr n_Lte_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Lte (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_lte_Ljava_lang_Object_;

		/// <summary>
		/// Caches the delegate for matches, the only callback here whose Java result is a boolean.
		/// </summary>
		static Delegate cb_matches_Ljava_util_Map_;

#pragma warning disable 0169

		/// <summary>
		/// The delegate's return type is bool, so the Java caller receives the value directly
		/// rather than a handle.
		/// </summary>
		static Delegate GetMatches_Ljava_util_Map_Handler ()
		{
			if (cb_matches_Ljava_util_Map_ == null)
				cb_matches_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Ljava_util_Map_);
			return cb_matches_Ljava_util_Map_;
		}

		/// <summary>
		/// Exposes the Java map as a dictionary, asks Matches whether it satisfies this criteria,
		/// and returns that answer unchanged.
		/// </summary>
		static bool n_Matches_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is viewed with string keys and Java.Lang.Object values, and DoNotTransfer
			// leaves the caller's reference untouched.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Matches (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_matches_Ljava_util_Map_;

		/// <summary>
		/// Caches the delegate for ne.
		/// </summary>
		static Delegate cb_ne_Ljava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetNe_Ljava_lang_Object_Handler ()
		{
			if (cb_ne_Ljava_lang_Object_ == null)
				cb_ne_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Ne_Ljava_lang_Object_);
			return cb_ne_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridges ne to Ne, following the same single-object pattern as eq.
		/// </summary>
		static IntPtr n_Ne_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Ne (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_ne_Ljava_lang_Object_;

		/// <summary>
		/// Caches the delegate for the nin overload that takes an Object array.
		/// </summary>
		static Delegate cb_nin_arrayLjava_lang_Object_;

#pragma warning disable 0169

		static Delegate GetNin_arrayLjava_lang_Object_Handler ()
		{
			if (cb_nin_arrayLjava_lang_Object_ == null)
				cb_nin_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Nin_arrayLjava_lang_Object_);
			return cb_nin_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Bridges nin with an array argument, using the same copy-in and copy-back steps as the in
		/// array overload.
		/// </summary>
		static IntPtr n_Nin_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Nin (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_nin_arrayLjava_lang_Object_;

		/// <summary>
		/// Caches the delegate for the nin overload that takes a Java collection.
		/// </summary>
		static Delegate cb_nin_Ljava_util_Collection_;

#pragma warning disable 0169

		static Delegate GetNin_Ljava_util_Collection_Handler ()
		{
			if (cb_nin_Ljava_util_Collection_ == null)
				cb_nin_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Nin_Ljava_util_Collection_);
			return cb_nin_Ljava_util_Collection_;
		}

		/// <summary>
		/// Bridges nin with a collection argument. The collection is wrapped, and no copy-back step
		/// follows.
		/// </summary>
		static IntPtr n_Nin_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<object> p0 = global::Android.Runtime.JavaCollection<object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Nin (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_nin_Ljava_util_Collection_;

		/// <summary>
		/// Caches the delegate for regex, whose argument is a Java Pattern.
		/// </summary>
		static Delegate cb_regex_Ljava_util_regex_Pattern_;

#pragma warning disable 0169

		static Delegate GetRegex_Ljava_util_regex_Pattern_Handler ()
		{
			if (cb_regex_Ljava_util_regex_Pattern_ == null)
				cb_regex_Ljava_util_regex_Pattern_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Regex_Ljava_util_regex_Pattern_);
			return cb_regex_Ljava_util_regex_Pattern_;
		}

		/// <summary>
		/// Wraps the Pattern argument as a Java.Util.Regex.Pattern and passes it to Regex. The
		/// pattern is not compiled or changed on the managed side.
		/// </summary>
		static IntPtr n_Regex_Ljava_util_regex_Pattern_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Regex.Pattern p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Pattern> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Regex (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_regex_Ljava_util_regex_Pattern_;

		/// <summary>
		/// Caches the delegate for size, whose argument is a Java int.
		/// </summary>
		static Delegate cb_size_I;

#pragma warning disable 0169

		/// <summary>
		/// The delegate carries the int directly, because a Java int maps straight onto a C# int
		/// without any conversion.
		/// </summary>
		static Delegate GetSize_IHandler ()
		{
			if (cb_size_I == null)
				cb_size_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Size_I);
			return cb_size_I;
		}

		/// <summary>
		/// Passes the int unchanged to Size, so a value such as 3 reaches the managed method as 3,
		/// and only the Criteria result needs converting.
		/// </summary>
		static IntPtr n_Size_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Size (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_size_I;

		/// <summary>
		/// Caches the delegate for type, whose argument is a Java Class object.
		/// </summary>
		static Delegate cb_type_Ljava_lang_Class_;

#pragma warning disable 0169

		/// <summary>
		/// This static handler takes no parameters and has its own distinct name, so it does not
		/// clash with object.GetType.
		/// </summary>
		static Delegate GetType_Ljava_lang_Class_Handler ()
		{
			if (cb_type_Ljava_lang_Class_ == null)
				cb_type_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Type_Ljava_lang_Class_);
			return cb_type_Ljava_lang_Class_;
		}

		/// <summary>
		/// Wraps the Java Class argument as Java.Lang.Class and hands it to Type, which returns a
		/// Criteria.
		/// </summary>
		static IntPtr n_Type_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Jayway.Jsonpath.Criteria __this = global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Jayway.Jsonpath.Criteria __ret = __this.Type (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_type_Ljava_lang_Class_;

		static IntPtr id_where_Ljava_lang_String_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jayway.jsonpath']/class[@name='Criteria/CriteriaType']"
		[global::Android.Runtime.Register ("com/jayway/jsonpath/Criteria$CriteriaType", DoNotGenerateAcw=true)]
		public sealed partial class CriteriaType : global::Java.Lang.Enum {
		/// <summary>
		/// Each constant reads the Java static field of the same name on Criteria$CriteriaType. The
		/// field ID is cached after the first read, but the field's value is fetched again on every
		/// access.
		/// </summary>
		[Register ("ALL")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType All {
				get {
					// Here class_ref resolves to CriteriaType's own class_ref, which hides the
					// outer one, so the field ID is looked up on the enum class where the constant
					// lives.
					if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					// GetStaticObjectField returns a local reference. The TransferLocalRef on the
					// next line lets the wrapper take that reference over, so it is not left
					// behind.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for ALL. It stays IntPtr.Zero until All is first read.
			/// </summary>
			static IntPtr ALL_jfieldId;
		/// <summary>
		/// Reads EXISTS in the same way as All and keeps its own cached field ID.
		/// </summary>
		[Register ("EXISTS")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Exists {
				get {
					if (EXISTS_jfieldId == IntPtr.Zero)
						EXISTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXISTS", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXISTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr EXISTS_jfieldId;
		/// <summary>
		/// Reads GT in the same way as All.
		/// </summary>
		[Register ("GT")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Gt {
				get {
					if (GT_jfieldId == IntPtr.Zero)
						GT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GT", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr GT_jfieldId;
		/// <summary>
		/// Reads GTE in the same way as All.
		/// </summary>
		[Register ("GTE")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Gte {
				get {
					if (GTE_jfieldId == IntPtr.Zero)
						GTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GTE", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GTE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr GTE_jfieldId;
		/// <summary>
		/// Reads IN in the same way as All.
		/// </summary>
		[Register ("IN")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType In {
				get {
					if (IN_jfieldId == IntPtr.Zero)
						IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr IN_jfieldId;
		/// <summary>
		/// Reads LT in the same way as All.
		/// </summary>
		[Register ("LT")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Lt {
				get {
					if (LT_jfieldId == IntPtr.Zero)
						LT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LT", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LT_jfieldId;
		/// <summary>
		/// Reads LTE in the same way as All.
		/// </summary>
		[Register ("LTE")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Lte {
				get {
					if (LTE_jfieldId == IntPtr.Zero)
						LTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LTE", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LTE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr LTE_jfieldId;
		/// <summary>
		/// Reads NE in the same way as All.
		/// </summary>
		[Register ("NE")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Ne {
				get {
					if (NE_jfieldId == IntPtr.Zero)
						NE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NE", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NE_jfieldId;
		/// <summary>
		/// Reads NIN in the same way as All.
		/// </summary>
		[Register ("NIN")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Nin {
				get {
					if (NIN_jfieldId == IntPtr.Zero)
						NIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NIN", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NIN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NIN_jfieldId;
		/// <summary>
		/// Reads OR in the same way as All. No Criteria callback in this class matches this
		/// constant.
		/// </summary>
		[Register ("OR")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Or {
				get {
					if (OR_jfieldId == IntPtr.Zero)
						OR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OR", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr OR_jfieldId;
		/// <summary>
		/// Reads REGEX in the same way as All.
		/// </summary>
		[Register ("REGEX")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Regex {
				get {
					if (REGEX_jfieldId == IntPtr.Zero)
						REGEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REGEX", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REGEX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr REGEX_jfieldId;
		/// <summary>
		/// Reads SIZE in the same way as All.
		/// </summary>
		[Register ("SIZE")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Size {
				get {
					if (SIZE_jfieldId == IntPtr.Zero)
						SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIZE", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIZE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SIZE_jfieldId;
		/// <summary>
		/// Reads TYPE in the same way as All. This property is static, so it does not collide with
		/// the Criteria instance method called by n_Type_Ljava_lang_Class_.
		/// </summary>
		[Register ("TYPE")]
			public static global::Com.Jayway.Jsonpath.Criteria.CriteriaType Type {
				get {
					if (TYPE_jfieldId == IntPtr.Zero)
						TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TYPE", "Lcom/jayway/jsonpath/Criteria$CriteriaType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Jayway.Jsonpath.Criteria.CriteriaType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr TYPE_jfieldId;

			/// <summary>
			/// Declared with new so that it hides Criteria.java_class_handle. As a result,
			/// CriteriaType caches the handle for Criteria$CriteriaType separately from the outer
			/// class's handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Hides Criteria.class_ref inside the nested class, so every constant property above
			/// looks up its field ID on Criteria$CriteriaType.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jayway/jsonpath/Criteria$CriteriaType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the enum wrapper its own Java class as the threshold, keeping it separate from
			/// the outer Criteria threshold.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns CriteriaType as the managed threshold type, which pairs with the
			/// ThresholdClass above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CriteriaType); }
			}

			/// <summary>
			/// Wraps a Java enum reference, passing transfer through to the base type. Because it
			/// is internal, code outside this assembly cannot construct a CriteriaType directly.
			/// </summary>
			internal CriteriaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
