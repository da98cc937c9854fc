/*
 * Exposes the Java class com/tune/TuneEventItem to C# over JNI. Each member looks up a Java field
 * or method ID once, caches it in a static, and then reads, writes or calls through the object's
 * Handle. Values cross the boundary as JNI local references. Each member converts them to managed
 * strings, collections or wrappers and then releases them, so local references do not pile up.
 * Each Java method has a public virtual wrapper, an n_ callback and a handler getter, so Java can
 * also call into a managed subclass override. class_ref, ThresholdClass and ThresholdType are
 * shared by every member to choose between virtual and non-virtual Java dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Tune {
	/// <summary>
	/// <para>Required object for specifying in-app items for an event measurement.</para>
	/// </summary>
	/// <java-name>
	/// com/tune/TuneEventItem
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/TuneEventItem", DoNotGenerateAcw=true)]
	public class TuneEventItem : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Cached JNI field ID for the Java itemname field. IntPtr.Zero means it has not been
		/// looked up yet, and whichever accessor runs first fills it.
		/// </summary>
		static IntPtr itemname_jfieldId;
		/// <java-name>
		/// itemname
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("itemname")]
		public string Itemname {
			get {
				if (itemname_jfieldId == IntPtr.Zero)
					itemname_jfieldId = JNIEnv.GetFieldID (class_ref, "itemname", "Ljava/lang/String;");
				// GetObjectField yields a new local reference. Passing TransferLocalRef lets
				// GetString release it after the conversion, so repeated reads do not fill the
				// local reference table.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, itemname_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (itemname_jfieldId == IntPtr.Zero)
					itemname_jfieldId = JNIEnv.GetFieldID (class_ref, "itemname", "Ljava/lang/String;");
				// NewString makes a Java string as a local reference. The field holds its own
				// reference once SetField stores it, so the local one is deleted in finally, even
				// if SetField throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, itemname_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java tags field. Its JNI signature is java.util.Set, while the
		/// property exposes a non-generic ICollection.
		/// </summary>
		static IntPtr tags_jfieldId;
		/// <summary>
		/// <para>Arbitrary strings describing this item.</para>
		/// </summary>
		/// <java-name>
		/// tags
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("tags")]
		public global::System.Collections.ICollection Tags {
			get {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/Set;");
				// The returned local reference is handed to FromJniHandle with TransferLocalRef,
				// so the wrapper becomes responsible for it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tags_jfieldId);
				return global::Android.Runtime.JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tags_jfieldId == IntPtr.Zero)
					tags_jfieldId = JNIEnv.GetFieldID (class_ref, "tags", "Ljava/util/Set;");
				// ToLocalJniHandle turns the managed collection into a Java local reference. As in
				// Itemname, it is deleted after SetField because the field keeps its own
				// reference.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tags_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// ATTRIBUTE1
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("ATTRIBUTE1")]
		public const string Attribute1 = (string) "attribute_sub1";

		/// <java-name>
		/// ATTRIBUTE2
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("ATTRIBUTE2")]
		public const string Attribute2 = (string) "attribute_sub2";

		/// <java-name>
		/// ATTRIBUTE3
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("ATTRIBUTE3")]
		public const string Attribute3 = (string) "attribute_sub3";

		/// <java-name>
		/// ATTRIBUTE4
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("ATTRIBUTE4")]
		public const string Attribute4 = (string) "attribute_sub4";

		/// <java-name>
		/// ATTRIBUTE5
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("ATTRIBUTE5")]
		public const string Attribute5 = (string) "attribute_sub5";

		/// <java-name>
		/// ITEM
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("ITEM")]
		public const string Item = (string) "item";

		/// <java-name>
		/// QUANTITY
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("QUANTITY")]
		public const string Quantity = (string) "quantity";

		/// <java-name>
		/// REVENUE
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("REVENUE")]
		public const string Revenue = (string) "revenue";

		/// <java-name>
		/// UNIT_PRICE
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("UNIT_PRICE")]
		public const string UnitPrice = (string) "unit_price";

		/// <java-name>
		/// UNIT_PRICE_CAMEL
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("UNIT_PRICE_CAMEL")]
		public const string UnitPriceCamel = (string) "unitPrice";
		/// <summary>
		/// Cache slot for the Java class reference. FindClass fills it through the ref argument on
		/// the first call, and later calls read the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/TuneEventItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used as the target of non-virtual calls when the runtime type is a managed
		/// subclass. Each method makes this choice in its dispatch check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(). If they are equal, the object is a plain
		/// TuneEventItem and ordinary virtual Java dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneEventItem); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether this
		/// wrapper takes over the given reference, as with the TransferLocalRef passed by the
		/// GetObject calls below.
		/// </summary>
		protected TuneEventItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/constructor[@name='TuneEventItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TuneEventItem (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java object exists and this constructor is
			// only attaching the managed peer, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a Java string local reference and is passed as the only constructor
			// argument. It is deleted in finally on both branches, after the Java constructor has
			// finished.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the Java object is created from the subclass type and
				// matched by the (String) signature. The cached constructor ID is not used here
				// because it belongs to com/tune/TuneEventItem itself.
				if (GetType () != typeof (TuneEventItem)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}
				// Constructor ID for the plain class, looked up once and reused by later
				// instances.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");

				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor with the same
				// arguments, so Handle is already valid by then.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate that lets Java reach n_GetAttrStringByName_Ljava_lang_String_. The
		/// Register attribute on GetAttrStringByName names the getter below as its connector.
		/// </summary>
		static Delegate cb_getAttrStringByName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first request, so every later lookup gets the same
		/// instance.
		/// </summary>
		static Delegate GetGetAttrStringByName_Ljava_lang_String_Handler ()
		{
			if (cb_getAttrStringByName_Ljava_lang_String_ == null)
				cb_getAttrStringByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAttrStringByName_Ljava_lang_String_);
			return cb_getAttrStringByName_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls on a managed subclass. The incoming this and argument
		/// references belong to the JNI caller, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetAttrStringByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual managed method, so a subclass override decides the
			// string Java receives. The result goes back as a new local Java string.
			IntPtr __ret = JNIEnv.NewString (__this.GetAttrStringByName (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID used only on the virtual-dispatch path below.
		/// </summary>
		static IntPtr id_getAttrStringByName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='getAttrStringByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAttrStringByName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetAttrStringByName_Ljava_lang_String_Handler")]
		public virtual unsafe string GetAttrStringByName (string p0)
		{
			if (id_getAttrStringByName_Ljava_lang_String_ == IntPtr.Zero)
				id_getAttrStringByName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getAttrStringByName", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument becomes a local Java string and is released in finally after the call,
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact TuneEventItem uses a virtual Java call. A subclass uses a non-virtual
				// call on ThresholdClass, so the Java implementation runs instead of routing back
				// into the managed override, which would recurse when that override calls base.
				// The non-virtual path looks up its method ID on every call rather than using the
				// cache.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAttrStringByName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAttrStringByName", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to toJson on a managed subclass, created by
		/// GetToJsonHandler.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java passes no arguments here, so only this is resolved. The managed JSONObject is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual ToJson, so a subclass override supplies the object
			// Java receives.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		static IntPtr id_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual global::Org.Json.JSONObject ToJson ()
		{
			// Method ID for toJson, cached for the virtual path only.
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");
			// Same dispatch rule as GetAttrStringByName, but with no argument array because toJson
			// takes no parameters. GetObject takes over the returned local reference and yields a
			// JSONObject wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to withAttribute1 on a managed subclass, created on first
		/// request by the getter below.
		/// </summary>
		static Delegate cb_withAttribute1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAttribute1_Ljava_lang_String_Handler ()
		{
			if (cb_withAttribute1_Ljava_lang_String_ == null)
				cb_withAttribute1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAttribute1_Ljava_lang_String_);
			return cb_withAttribute1_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves this and the Java string argument without taking ownership of either. The
		/// managed result is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithAttribute1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAttribute1 (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withAttribute1_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withAttribute1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAttribute1", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;", "GetWithAttribute1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithAttribute1 (string p0)
		{
			// Cached ID for withAttribute1, which takes a String and returns a TuneEventItem
			// according to its JNI signature.
			if (id_withAttribute1_Ljava_lang_String_ == IntPtr.Zero)
				id_withAttribute1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAttribute1", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;");
			// p0 is converted once and the same local reference is used by both dispatch paths.
			// The finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for a plain TuneEventItem, non-virtual call on ThresholdClass for a
				// subclass. In both cases the returned Java reference is wrapped by GetObject,
				// which takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withAttribute1_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAttribute1", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for withAttribute2. Each attribute method keeps its own delegate and ID, so the
		/// five setters do not share state.
		/// </summary>
		static Delegate cb_withAttribute2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAttribute2_Ljava_lang_String_Handler ()
		{
			if (cb_withAttribute2_Ljava_lang_String_ == null)
				cb_withAttribute2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAttribute2_Ljava_lang_String_);
			return cb_withAttribute2_Ljava_lang_String_;
		}

		/// <summary>
		/// Same marshaling as the withAttribute1 callback, forwarding to WithAttribute2.
		/// </summary>
		static IntPtr n_WithAttribute2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAttribute2 (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withAttribute2_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withAttribute2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAttribute2", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;", "GetWithAttribute2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithAttribute2 (string p0)
		{
			// Cached ID for withAttribute2, filled on the first call.
			if (id_withAttribute2_Ljava_lang_String_ == IntPtr.Zero)
				id_withAttribute2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAttribute2", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;");
			// The argument string is released in finally once the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same virtual versus non-virtual choice as WithAttribute1. The non-virtual branch
				// looks up the method ID again on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withAttribute2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAttribute2", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for withAttribute3, created lazily like the others.
		/// </summary>
		static Delegate cb_withAttribute3_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAttribute3_Ljava_lang_String_Handler ()
		{
			if (cb_withAttribute3_Ljava_lang_String_ == null)
				cb_withAttribute3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAttribute3_Ljava_lang_String_);
			return cb_withAttribute3_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call to the managed WithAttribute3 and returns its result as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithAttribute3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAttribute3 (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withAttribute3_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withAttribute3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAttribute3", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;", "GetWithAttribute3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithAttribute3 (string p0)
		{
			// Cached ID for withAttribute3.
			if (id_withAttribute3_Ljava_lang_String_ == IntPtr.Zero)
				id_withAttribute3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAttribute3", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type uses a virtual call. A subclass goes non-virtual through
				// ThresholdClass to reach the Java implementation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withAttribute3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAttribute3", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for withAttribute4, created lazily like the others.
		/// </summary>
		static Delegate cb_withAttribute4_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAttribute4_Ljava_lang_String_Handler ()
		{
			if (cb_withAttribute4_Ljava_lang_String_ == null)
				cb_withAttribute4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAttribute4_Ljava_lang_String_);
			return cb_withAttribute4_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call to the managed WithAttribute4 and returns its result as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithAttribute4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAttribute4 (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withAttribute4_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withAttribute4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAttribute4", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;", "GetWithAttribute4_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithAttribute4 (string p0)
		{
			// Cached ID for withAttribute4.
			if (id_withAttribute4_Ljava_lang_String_ == IntPtr.Zero)
				id_withAttribute4_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAttribute4", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as the other attribute methods. The returned reference is
				// wrapped, and the argument reference is freed in finally.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withAttribute4_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAttribute4", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for withAttribute5, the last of the five string attribute setters.
		/// </summary>
		static Delegate cb_withAttribute5_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAttribute5_Ljava_lang_String_Handler ()
		{
			if (cb_withAttribute5_Ljava_lang_String_ == null)
				cb_withAttribute5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAttribute5_Ljava_lang_String_);
			return cb_withAttribute5_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java call to the managed WithAttribute5 and returns its result as a local
		/// reference.
		/// </summary>
		static IntPtr n_WithAttribute5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAttribute5 (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_withAttribute5_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withAttribute5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAttribute5", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;", "GetWithAttribute5_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithAttribute5 (string p0)
		{
			// Cached ID for withAttribute5.
			if (id_withAttribute5_Ljava_lang_String_ == IntPtr.Zero)
				id_withAttribute5_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAttribute5", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as the other attribute methods.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withAttribute5_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAttribute5", "(Ljava/lang/String;)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for withQuantity, whose callback takes a plain int instead of a string
		/// reference.
		/// </summary>
		static Delegate cb_withQuantity_I;
#pragma warning disable 0169
		static Delegate GetWithQuantity_IHandler ()
		{
			if (cb_withQuantity_I == null)
				cb_withQuantity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithQuantity_I);
			return cb_withQuantity_I;
		}

		/// <summary>
		/// The int arrives by value, so unlike the string variants there is nothing to convert or
		/// release on the way in.
		/// </summary>
		static IntPtr n_WithQuantity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithQuantity (p0));
		}
#pragma warning restore 0169

		static IntPtr id_withQuantity_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withQuantity", "(I)Lcom/tune/TuneEventItem;", "GetWithQuantity_IHandler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithQuantity (int p0)
		{
			// Cached ID for withQuantity, with signature (I) returning TuneEventItem.
			if (id_withQuantity_I == IntPtr.Zero)
				id_withQuantity_I = JNIEnv.GetMethodID (class_ref, "withQuantity", "(I)Lcom/tune/TuneEventItem;");
			// The int goes straight into the JValue. No local reference is created, so no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for a plain TuneEventItem, non-virtual call through ThresholdClass for
			// a subclass. The result is wrapped by GetObject.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withQuantity_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withQuantity", "(I)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for withRevenue, whose callback receives a double by value.
		/// </summary>
		static Delegate cb_withRevenue_D;
#pragma warning disable 0169
		static Delegate GetWithRevenue_DHandler ()
		{
			if (cb_withRevenue_D == null)
				cb_withRevenue_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithRevenue_D);
			return cb_withRevenue_D;
		}

		/// <summary>
		/// No argument conversion is needed. The managed WithRevenue result is handed back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_WithRevenue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithRevenue (p0));
		}
#pragma warning restore 0169

		static IntPtr id_withRevenue_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withRevenue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withRevenue", "(D)Lcom/tune/TuneEventItem;", "GetWithRevenue_DHandler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithRevenue (double p0)
		{
			// Cached ID for withRevenue. The D in its signature is the JNI code for double.
			if (id_withRevenue_D == IntPtr.Zero)
				id_withRevenue_D = JNIEnv.GetMethodID (class_ref, "withRevenue", "(D)Lcom/tune/TuneEventItem;");
			// The double is carried in the JValue by value, so nothing has to be freed after the
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other methods.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withRevenue_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withRevenue", "(D)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for withUnitPrice, whose callback receives a double by value.
		/// </summary>
		static Delegate cb_withUnitPrice_D;
#pragma warning disable 0169
		static Delegate GetWithUnitPrice_DHandler ()
		{
			if (cb_withUnitPrice_D == null)
				cb_withUnitPrice_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_WithUnitPrice_D);
			return cb_withUnitPrice_D;
		}

		/// <summary>
		/// Forwards a Java call to the managed WithUnitPrice. The double needs no conversion.
		/// </summary>
		static IntPtr n_WithUnitPrice_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Tune.TuneEventItem __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithUnitPrice (p0));
		}
#pragma warning restore 0169

		static IntPtr id_withUnitPrice_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneEventItem']/method[@name='withUnitPrice' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withUnitPrice", "(D)Lcom/tune/TuneEventItem;", "GetWithUnitPrice_DHandler")]
		public virtual unsafe global::Com.Tune.TuneEventItem WithUnitPrice (double p0)
		{
			// Cached ID for withUnitPrice, signature (D) returning TuneEventItem.
			if (id_withUnitPrice_D == IntPtr.Zero)
				id_withUnitPrice_D = JNIEnv.GetMethodID (class_ref, "withUnitPrice", "(D)Lcom/tune/TuneEventItem;");
			// As in WithRevenue, the double is passed by value, so there is no local reference to
			// release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual call for the exact type, non-virtual on ThresholdClass for a subclass. The
			// returned reference is wrapped by GetObject.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallObjectMethod  (Handle, id_withUnitPrice_D, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Tune.TuneEventItem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withUnitPrice", "(D)Lcom/tune/TuneEventItem;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
