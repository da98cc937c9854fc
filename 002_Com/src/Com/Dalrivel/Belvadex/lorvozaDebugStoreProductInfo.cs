/*
 * Wraps a Java product-description object so managed code can build one and read its fields
 * through JNI. The constructor converts four strings, two doubles and a bool into a seven-slot
 * argument array and creates the Java instance. It uses the exact Java class for a direct
 * instance, or the managed subclass's own Java type for a subclass. Each getter looks up its Java
 * method ID on first use, caches it in a static field, and then calls that method on Handle,
 * turning returned Java strings into managed strings. All calls rely on class_ref, which resolves
 * and caches the Java class handle lazily.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStoreProductInfo']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaDebugStoreProductInfo", DoNotGenerateAcw=true)]
	public class LorvozaDebugStoreProductInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference, filled in by JNIEnv.FindClass on the first read of class_ref;
		/// later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/lorvozaDebugStoreProductInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper binds, so it can tell a direct instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaDebugStoreProductInfo); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected LorvozaDebugStoreProductInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, looked up only on the first direct construction.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_DDLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe LorvozaDebugStoreProductInfo (string p0, double p1, double p2, string p3, string p4, string p5, bool p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when the runtime
			// activated this wrapper for a Java-created instance, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The strings become JNI local references; they must stay alive until the constructor
			// call finishes and are released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Slot order matches the signature (String, double, double, String, String,
				// String, boolean): p1 and p2 fill slots 1 and 2, and p3 to p5 fill slots 3 to 5.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				// For a managed subclass, the instance is created from that subclass's Java type
				// so its overrides are reachable; the class_ref path below would create only the
				// base Java class.
				if (GetType () != typeof (LorvozaDebugStoreProductInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_DDLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_DDLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V");
				// TransferLocalRef hands the new local reference to this wrapper, which takes
				// ownership of it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_DDLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_DDLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				// Released even if creation throws, so repeated construction does not fill the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		static IntPtr id_get_consumable;
		[global::Android.Runtime.Register ("get_consumable", "()Z", "")]
		public bool Get_consumable ()
		{
			if (id_get_consumable == IntPtr.Zero)
				id_get_consumable = JNIEnv.GetMethodID (class_ref, "get_consumable", "()Z");
			// Each getter uses the same lazy method-ID pattern, and its value comes straight from
			// the Java object; nothing is cached on the managed side.
			return JNIEnv.CallBooleanMethod (Handle, id_get_consumable);
		}

		static IntPtr id_get_currency;
		[global::Android.Runtime.Register ("get_currency", "()Ljava/lang/String;", "")]
		public string Get_currency ()
		{
			if (id_get_currency == IntPtr.Zero)
				id_get_currency = JNIEnv.GetMethodID (class_ref, "get_currency", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned local reference after copying
			// it into a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_currency), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_get_description;
		[global::Android.Runtime.Register ("get_description", "()Ljava/lang/String;", "")]
		public string Get_description ()
		{
			if (id_get_description == IntPtr.Zero)
				id_get_description = JNIEnv.GetMethodID (class_ref, "get_description", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_description), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_get_price;
		[global::Android.Runtime.Register ("get_price", "()D", "")]
		public double Get_price ()
		{
			if (id_get_price == IntPtr.Zero)
				id_get_price = JNIEnv.GetMethodID (class_ref, "get_price", "()D");
			// Get_price and Get_price_micros both return the raw Java double with no conversion
			// here.
			return JNIEnv.CallDoubleMethod (Handle, id_get_price);
		}

		static IntPtr id_get_price_micros;
		[global::Android.Runtime.Register ("get_price_micros", "()D", "")]
		public double Get_price_micros ()
		{
			if (id_get_price_micros == IntPtr.Zero)
				id_get_price_micros = JNIEnv.GetMethodID (class_ref, "get_price_micros", "()D");
			return JNIEnv.CallDoubleMethod (Handle, id_get_price_micros);
		}

		static IntPtr id_get_sku;
		[global::Android.Runtime.Register ("get_sku", "()Ljava/lang/String;", "")]
		public string Get_sku ()
		{
			if (id_get_sku == IntPtr.Zero)
				id_get_sku = JNIEnv.GetMethodID (class_ref, "get_sku", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_sku), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_get_title;
		[global::Android.Runtime.Register ("get_title", "()Ljava/lang/String;", "")]
		public string Get_title ()
		{
			if (id_get_title == IntPtr.Zero)
				id_get_title = JNIEnv.GetMethodID (class_ref, "get_title", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_title), JniHandleOwnership.TransferLocalRef);
		}

	}
}
