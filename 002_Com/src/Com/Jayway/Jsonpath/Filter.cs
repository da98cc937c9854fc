/*
 * Binds the Java com.jayway.jsonpath.Filter hierarchy to managed code: the abstract Filter, its
 * nested FilterAdapter and MapFilter, and the concrete FilterInvoker and FilterAdapterInvoker
 * wrappers. Each class resolves its Java class once through a cached handle and reports it, with
 * its managed type, to the Java.Lang.Object base. Managed code creates Java objects through the
 * parameterless constructors. Calls from Java arrive through static n_ methods, which the Register
 * attributes reach through the Get...Handler connectors; these turn raw JNI handles into wrappers,
 * run the managed member and hand any result back to Java as a local JNI reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Jayway.Jsonpath {


	[global::Android.Runtime.Register ("com/jayway/jsonpath/Filter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class Filter : global::Java.Lang.Object {
		// Cached JNI class handle, filled on the first class_ref read; FindClass gets it by ref,
		// so later reads reuse it.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/jayway/jsonpath/Filter", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		// managed type this binding level stands for. The classes below override ThresholdType,
		// and those with their own Java class also override ThresholdClass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Filter); }
		}

		// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		// JNI reference or leaves it with the caller.
		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Filter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the instance is created from GetType(), so the Java
				// object is the type registered for that subclass and Java-side calls can reach
				// its overrides.
				if (GetType () != typeof (Filter)) {
					// Creation has two phases: StartCreateInstance returns a local reference that
					// SetHandle takes over (TransferLocalRef), then FinishCreateInstance runs the
					// Java constructor on that handle.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				// The <init> method ID is looked up on first use and kept in the static id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			} finally {
			}
		}

		static Delegate? cb_addCriteria_Lcom_jayway_jsonpath_Criteria_;
#pragma warning disable 0169
		// Named by the Register attribute on AddCriteria; it wraps n_AddCriteria_... once with
		// JNINativeWrapper.CreateDelegate and returns that same cached delegate afterwards.
		static Delegate GetAddCriteria_Lcom_jayway_jsonpath_Criteria_Handler ()
		{
			if (cb_addCriteria_Lcom_jayway_jsonpath_Criteria_ == null)
				cb_addCriteria_Lcom_jayway_jsonpath_Criteria_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCriteria_Lcom_jayway_jsonpath_Criteria_);
			return cb_addCriteria_Lcom_jayway_jsonpath_Criteria_;
		}

		// Runs when Java calls addCriteria on an object backed by managed code. Both handles are
		// wrapped with DoNotTransfer because Java keeps them, and the managed result goes back to
		// Java as a new local reference.
		static IntPtr n_AddCriteria_Lcom_jayway_jsonpath_Criteria_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Filter __this = global::Java.Lang.Object.GetObject<Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Jayway.Jsonpath.Criteria p0 = global::Java.Lang.Object.GetObject<Com.Jayway.Jsonpath.Criteria> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCriteria (p0));
			return __ret;
		}
#pragma warning restore 0169

		// The third Register argument names the connector that supplies the callback Java reaches
		// when it invokes this method.
		[global::Android.Runtime.Register ("addCriteria", "(Lcom/jayway/jsonpath/Criteria;)Lcom/jayway/jsonpath/Filter;", "GetAddCriteria_Lcom_jayway_jsonpath_Criteria_Handler")]
		public abstract Filter? AddCriteria (Com.Jayway.Jsonpath.Criteria p0);

		static Delegate? cb_accept_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAccept_Ljava_lang_Object_Handler ()
		{
			if (cb_accept_Ljava_lang_Object_ == null)
				cb_accept_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Accept_Ljava_lang_Object_);
			return cb_accept_Ljava_lang_Object_;
		}

		// Like the addCriteria callback, but the argument may be a Java null, so p0 stays
		// nullable, and the bool result needs no handle conversion.
		static bool n_Accept_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Filter __this = global::Java.Lang.Object.GetObject<Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Accept (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath']/class[@name='Filter'][@abstract='true']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("accept", "(Ljava/lang/Object;)Z", "GetAccept_Ljava_lang_Object_Handler")]
		public abstract bool Accept (Java.Lang.Object? p0);

		static Delegate? cb_doFilter_Ljava_util_List_;
		static IntPtr id_doFilter_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDoFilter_Ljava_util_List_Handler ()
		{
			if (cb_doFilter_Ljava_util_List_ == null)
				cb_doFilter_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoFilter_Ljava_util_List_);
			return cb_doFilter_Ljava_util_List_;
		}

		// Wraps the incoming java.util.List as a managed IList without taking its reference and
		// calls DoFilter. JavaList.ToLocalJniHandle then turns the returned list into a local
		// reference for Java.
		static IntPtr n_DoFilter_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Filter __this = global::Java.Lang.Object.GetObject<Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.IList? p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.DoFilter (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_filter_Lcom_jayway_jsonpath_Criteria_;

		[global::Android.Runtime.Register ("com/jayway/jsonpath/Filter$FilterAdapter", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public abstract partial class FilterAdapter : Com.Jayway.Jsonpath.Filter {
			// Hides Filter's handle, so FilterAdapter resolves the nested Java class
			// Filter$FilterAdapter; the $ marks nesting in JNI class names.
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jayway/jsonpath/Filter$FilterAdapter", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FilterAdapter); }
			}

			protected FilterAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public FilterAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The same two-phase creation as in Filter's constructor, but tied to
					// Filter$FilterAdapter and to its own id_ctor cache.
					if (GetType () != typeof (FilterAdapter)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
				} finally {
				}
			}

			// FilterAdapter keeps its own callback caches, apart from Filter's fields of the same
			// names, so its connectors wrap the n_ methods declared here.
			static Delegate? cb_addCriteria_Lcom_jayway_jsonpath_Criteria_;
			static IntPtr id_addCriteria_Lcom_jayway_jsonpath_Criteria_;
#pragma warning disable 0169
			static Delegate GetAddCriteria_Lcom_jayway_jsonpath_Criteria_Handler ()
			{
				if (cb_addCriteria_Lcom_jayway_jsonpath_Criteria_ == null)
					cb_addCriteria_Lcom_jayway_jsonpath_Criteria_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCriteria_Lcom_jayway_jsonpath_Criteria_);
				return cb_addCriteria_Lcom_jayway_jsonpath_Criteria_;
			}

			static IntPtr n_AddCriteria_Lcom_jayway_jsonpath_Criteria_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FilterAdapter __this = global::Java.Lang.Object.GetObject<FilterAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				Com.Jayway.Jsonpath.Criteria p0 = global::Java.Lang.Object.GetObject<Com.Jayway.Jsonpath.Criteria> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCriteria (p0));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate? cb_accept_Ljava_lang_Object_;
			static IntPtr id_accept_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetAccept_Ljava_lang_Object_Handler ()
			{
				if (cb_accept_Ljava_lang_Object_ == null)
					cb_accept_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Accept_Ljava_lang_Object_);
				return cb_accept_Ljava_lang_Object_;
			}

			static bool n_Accept_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FilterAdapter __this = global::Java.Lang.Object.GetObject<FilterAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Accept (p0);
				return __ret;
			}
#pragma warning restore 0169
		}

		[global::Android.Runtime.Register ("com/jayway/jsonpath/Filter$FilterAdapter", DoNotGenerateAcw=true)]
		internal partial class FilterAdapterInvoker : Com.Jayway.Jsonpath.Filter.FilterAdapter {

			/// <summary>
			/// Non-abstract class registered under the same Java name as FilterAdapter. It gives
			/// the runtime a type it can create around an existing Java handle, keeps
			/// FilterAdapter's ThresholdClass and reports only its own managed type.
			/// </summary>
			public FilterAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FilterAdapterInvoker); }
			}

		}

		[global::Android.Runtime.Register ("com/jayway/jsonpath/Filter$MapFilter", DoNotGenerateAcw=true)]
		public partial class MapFilter : Com.Jayway.Jsonpath.Filter.FilterAdapter {
			/// <summary>
			/// Handle for Filter$MapFilter, a concrete class that, unlike its abstract bases, is
			/// not marked abstract.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/jayway/jsonpath/Filter$MapFilter", ref java_class_handle);
				}
			}

			protected MapFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MapFilter); }
			}

			static IntPtr id_ctor_Lcom_jayway_jsonpath_Criteria_;
			static Delegate? cb_accept_Ljava_util_Map_;
			static IntPtr id_accept_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetAccept_Ljava_util_Map_Handler ()
			{
				if (cb_accept_Ljava_util_Map_ == null)
					cb_accept_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Accept_Ljava_util_Map_);
				return cb_accept_Ljava_util_Map_;
			}

			/// <summary>
			/// Callback for the Map form of accept. It wraps the java.util.Map as
			/// IDictionary&lt;string, Java.Lang.Object&gt; through JavaDictionary.FromJniHandle,
			/// without taking its reference, before calling Accept on the MapFilter wrapper.
			/// </summary>
			static bool n_Accept_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				MapFilter __this = global::Java.Lang.Object.GetObject<MapFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IDictionary<string, global::Java.Lang.Object>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Accept (p0);
				return __ret;
			}
#pragma warning restore 0169
		}
	}

	[global::Android.Runtime.Register ("com/jayway/jsonpath/Filter", DoNotGenerateAcw=true)]
	internal partial class FilterInvoker : Filter {

		/// <summary>
		/// Concrete wrapper for Java Filter objects, since Filter itself is abstract; it reuses
		/// Filter's ThresholdClass.
		/// </summary>
		public FilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FilterInvoker); }
		}

		static IntPtr id_accept_Ljava_lang_Object_;
		static IntPtr id_addCriteria_Lcom_jayway_jsonpath_Criteria_;
	}
}
