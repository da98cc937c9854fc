/*
 * Runs JSONPath path-token filters in Java: the four-argument Filter on PathTokenFilter, and the
 * two-argument filter and getRef on PathTokenFilterInvoker and each concrete filter class. The
 * two-argument calls share one signature. Every override passes its cached id, class reference and
 * Java method name to CallFilterMethod. That helper looks up the id once, chooses a virtual or
 * nonvirtual call and wraps the returned object.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath.Internal.Filter {

	// The filter and getRef calls whose Java callbacks and method ids the filter classes declare.
	public abstract partial class PathTokenFilter {

		/// <summary>
		/// Passes the four arguments in the order the Java signature lists them: object,
		/// JsonProvider, LinkedList and boolean.
		/// </summary>
		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;Ljava/util/LinkedList;Z)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_ZHandler")]
		public virtual unsafe global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1, global::Java.Util.LinkedList p2, bool p3)
		{
			const string sig = "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;Ljava/util/LinkedList;Z)Ljava/lang/Object;";
			// The id is looked up on the first call and reused afterwards.
			if (id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z == IntPtr.Zero)
				id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z = JNIEnv.GetMethodID (class_ref, "filter", sig);
			// The three objects go in as their Java handles and p3 as a jboolean, so no local
			// reference is created and the method needs no finally.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Example: a managed subclass overriding Filter and calling base has a GetType() that
			// differs from ThresholdType. Java's own filter then runs nonvirtually instead of
			// calling back into the override.
			IntPtr __ret = GetType () == ThresholdType
				? JNIEnv.CallObjectMethod  (Handle, id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Ljava_util_LinkedList_Z, __args)
				: JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filter", sig), __args);
			// The returned local reference is adopted by the wrapper; null from Java gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		// One (Object, JsonProvider) -> Object call on the Java class klass, for filter and getRef.
		internal unsafe global::Java.Lang.Object CallFilterMethod (ref IntPtr id, IntPtr klass, string name, global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// filter and getRef both use this signature, so the name alone selects which Java
			// method runs.
			const string sig = "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;";
			// id is the caller's field passed by ref, so each caller keeps the id it found on its
			// own klass.
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (klass, name, sig);
			// p0 and p1 are passed as handles; nothing is allocated that would need freeing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The nonvirtual branch looks the id up on ThresholdClass on every call rather than
			// using id.
			IntPtr __ret = GetType () == ThresholdType
				? JNIEnv.CallObjectMethod  (Handle, id, __args)
				: JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, sig), __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal partial class PathTokenFilterInvoker {

		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// PathTokenFilterInvoker forwards filter to CallFilterMethod with its own class_ref
			// and id field.
			return CallFilterMethod (ref id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "filter", p0, p1);
		}

		[global::Android.Runtime.Register ("getRef", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object GetRef (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// getRef takes the same path; only the Java method name and the cached id differ.
			return CallFilterMethod (ref id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "getRef", p0, p1);
		}
	}

	public partial class FieldFilter {

		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// FieldFilter's override goes through the same helper, so a managed subclass of
			// FieldFilter still gets the nonvirtual call to Java.
			return CallFilterMethod (ref id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "filter", p0, p1);
		}

		[global::Android.Runtime.Register ("getRef", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object GetRef (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// Same helper for getRef on FieldFilter.
			return CallFilterMethod (ref id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "getRef", p0, p1);
		}
	}

	public partial class HasFieldFilter {

		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// HasFieldFilter forwards filter unchanged to CallFilterMethod.
			return CallFilterMethod (ref id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "filter", p0, p1);
		}

		[global::Android.Runtime.Register ("getRef", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object GetRef (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// getRef likewise, using the getRef id field.
			return CallFilterMethod (ref id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "getRef", p0, p1);
		}
	}

	public partial class PassthroughFilter {

		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// PassthroughFilter's filter returns whatever Java returns, wrapped.
			return CallFilterMethod (ref id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "filter", p0, p1);
		}

		[global::Android.Runtime.Register ("getRef", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object GetRef (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// getRef for PassthroughFilter, by the same route.
			return CallFilterMethod (ref id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "getRef", p0, p1);
		}
	}

	public partial class ScanFilter {

		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// ScanFilter's filter goes through the shared helper like the others.
			return CallFilterMethod (ref id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "filter", p0, p1);
		}

		[global::Android.Runtime.Register ("getRef", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object GetRef (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// getRef for ScanFilter, identical apart from the method name.
			return CallFilterMethod (ref id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "getRef", p0, p1);
		}
	}

	public partial class WildcardFilter {

		[global::Android.Runtime.Register ("filter", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetFilter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object Filter (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// WildcardFilter's filter, forwarded the same way.
			return CallFilterMethod (ref id_filter_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "filter", p0, p1);
		}

		[global::Android.Runtime.Register ("getRef", "(Ljava/lang/Object;Lcom/jayway/jsonpath/spi/JsonProvider;)Ljava/lang/Object;", "GetGetRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_Handler")]
		public override global::Java.Lang.Object GetRef (global::Java.Lang.Object p0, global::Com.Jayway.Jsonpath.Spi.IJsonProvider p1)
		{
			// getRef for WildcardFilter, forwarded the same way.
			return CallFilterMethod (ref id_getRef_Ljava_lang_Object_Lcom_jayway_jsonpath_spi_JsonProvider_, class_ref, "getRef", p0, p1);
		}
	}
}
