/*
 * Binds a Java configuration object to managed code over JNI, so C# can read and set its boolean
 * flags, its text values, its Orientation object and its string-to-string map. Each property
 * accessor looks up a JNI method ID on the class from class_ref once, caches it, and then makes
 * one of two calls. For an exact AdConfig it calls the Java method virtually. For a managed
 * subclass it calls the Java implementation on ThresholdClass non-virtually. Calls in the other
 * direction go through a static n_ callback for each registered Java method, reached through a
 * delegate that its Get…Handler builds on first use, which finds the managed peer and forwards to
 * the virtual property. Strings and objects cross the boundary as JNI local references that each
 * accessor creates, converts or releases around its one call, and every cache is static and shared
 * by all instances.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Database;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.IO;
using Java.Lang;
using Orientation = Com.Zenteza.Publisher.Orientation;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/AdConfig
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/AdConfig", DoNotGenerateAcw=true)]
	public partial class AdConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class, zero until class_ref first runs, then reused by
		/// FindClass. It is declared new so this type keeps its own class handle instead of the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by passing java_class_handle by ref to JNIEnv.FindClass, so the
		/// lookup is stored on the first read and later reads return the stored handle. Every
		/// GetMethodID call in this class starts from this value, so the class must be resolvable
		/// before any accessor or the exact-type constructor can work.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/AdConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType. When an accessor runs on a subclass instance, it calls the
		/// Java method non-virtually against this class, so the Java implementation defined on this
		/// class runs instead of whatever the subclass's Java peer overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only instances whose runtime type equals this type take the direct virtual JNI path; any
		/// subclass has a different GetType() and takes the non-virtual branch. For example, a
		/// subclass that overrides Placement and calls base.Placement would, with a virtual Java
		/// call, be sent back through its Java peer into its own override; the non-virtual call
		/// ends that loop at the Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdConfig); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; the runtime uses it when it
		/// turns a JNI reference into a managed peer, and transfer says whether this object takes
		/// over that reference.
		/// </summary>
		protected AdConfig (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only on the exact-type
		/// construction path and kept for every later construction.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java instance for this managed object. The base call starts with no handle
		/// so the body can choose how to create the Java side.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AdConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is now activating its
			// managed peer; returning here keeps a second Java instance from being made for the
			// same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java peer type, so creation
				// goes by GetType() and the "()V" signature instead of by id_ctor, which belongs
				// to this class only.
				if (GetType () != typeof (AdConfig)) {
					// StartCreateInstance only allocates the instance, and SetHandle binds it to
					// this object before any Java constructor code runs, so callbacks made during
					// that constructor can find this peer.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the instance just bound; splitting allocation
					// and construction into these two ordered steps is what lets the handle exist
					// first.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					// Returning keeps the exact-type path below from creating a second instance.
					return;
				}

				// Exact AdConfig: fetch the constructor ID once, then reuse it for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this object, so this
				// constructor does not release it separately.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step order as the subclass path: the handle is already set when the
				// constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback; null until the handler below
		/// builds it.
		/// </summary>
		static Delegate cb_isBackButtonImmediatelyEnabled;
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. It returns the delegate
		/// bound to the Java method, wrapping n_IsBackButtonImmediatelyEnabled with
		/// JNINativeWrapper.CreateDelegate on the first request only.
		/// </summary>
		static Delegate GetIsBackButtonImmediatelyEnabledHandler ()
		{
			if (cb_isBackButtonImmediatelyEnabled == null)
				cb_isBackButtonImmediatelyEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackButtonImmediatelyEnabled);
			return cb_isBackButtonImmediatelyEnabled;
		}

		/// <summary>
		/// Runs when Java calls the getter on a managed subclass's peer. DoNotTransfer leaves
		/// native__this owned by the JNI caller, and the property read is virtual, so a managed
		/// override supplies the result.
		/// </summary>
		static bool n_IsBackButtonImmediatelyEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackButtonImmediatelyEnabled;
		}

		/// <summary>
		/// Cached delegate for the setter callback, built lazily like the getter's.
		/// </summary>
		static Delegate cb_setBackButtonImmediatelyEnabled_Z;
		/// <summary>
		/// Connector named by the setter's Register attribute; it creates the delegate once and
		/// returns the same one on each later call.
		/// </summary>
		static Delegate GetSetBackButtonImmediatelyEnabled_ZHandler ()
		{
			if (cb_setBackButtonImmediatelyEnabled_Z == null)
				cb_setBackButtonImmediatelyEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackButtonImmediatelyEnabled_Z);
			return cb_setBackButtonImmediatelyEnabled_Z;
		}

		/// <summary>
		/// Java-to-managed setter. The JNI boolean arrives as a bool and is passed unchanged to the
		/// virtual setter, so a managed override sees every value Java assigns.
		/// </summary>
		static void n_SetBackButtonImmediatelyEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackButtonImmediatelyEnabled = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter, each filled on the first use of its own
		/// accessor; zero means not looked up yet.
		/// </summary>
		static IntPtr id_isBackButtonImmediatelyEnabled;
		static IntPtr id_setBackButtonImmediatelyEnabled_Z;
		/// <summary>
		/// Boolean flag held on the Java object. Neither accessor keeps a managed copy, so each
		/// read returns the current Java value and each write goes straight to Java.
		/// </summary>
		public unsafe virtual bool BackButtonImmediatelyEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='isBackButtonImmediatelyEnabled' and count(parameter)=0]"
			[Register ("isBackButtonImmediatelyEnabled", "()Z", "GetIsBackButtonImmediatelyEnabledHandler")]
			get {
				// The first read pays for GetMethodID on class_ref; later reads reuse the stored
				// ID.
				if (id_isBackButtonImmediatelyEnabled == IntPtr.Zero)
					id_isBackButtonImmediatelyEnabled = JNIEnv.GetMethodID (class_ref, "isBackButtonImmediatelyEnabled", "()Z");
				try {

					// Exact type: virtual call with the cached ID. Subclass: non-virtual call on
					// ThresholdClass, and that branch looks the ID up again from ThresholdClass on
					// every call instead of using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBackButtonImmediatelyEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBackButtonImmediatelyEnabled", "()Z"));
				} finally {
				}
			}
			[Register ("setBackButtonImmediatelyEnabled", "(Z)V", "GetSetBackButtonImmediatelyEnabled_ZHandler")]
			set {
				// The setter's ID is cached separately from the getter's, so either can be used
				// first.
				if (id_setBackButtonImmediatelyEnabled_Z == IntPtr.Zero)
					id_setBackButtonImmediatelyEnabled_Z = JNIEnv.GetMethodID (class_ref, "setBackButtonImmediatelyEnabled", "(Z)V");
				try {
					// The single JNI argument lives in a stack-allocated JValue for this call
					// only, which is why the property is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter, so a subclass setter override that calls
					// base reaches this class's Java implementation rather than itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBackButtonImmediatelyEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackButtonImmediatelyEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra1, built on demand by the handler below.
		/// </summary>
		static Delegate cb_getExtra1;
		/// <summary>
		/// Connector named in Extra1's getter Register attribute; it builds the delegate once and
		/// returns it every time after.
		/// </summary>
		static Delegate GetGetExtra1Handler ()
		{
			if (cb_getExtra1 == null)
				cb_getExtra1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra1);
			return cb_getExtra1;
		}

		/// <summary>
		/// Reads the value through the virtual Extra1 getter and returns it to Java as a new Java
		/// string, which becomes the JNI return value.
		/// </summary>
		static IntPtr n_GetExtra1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra1);
		}

		/// <summary>
		/// Cached setter callback for Extra1.
		/// </summary>
		static Delegate cb_setExtra1_Ljava_lang_String_;
		/// <summary>
		/// Connector for the Java setExtra1 method, created lazily like the getter's.
		/// </summary>
		static Delegate GetSetExtra1_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra1_Ljava_lang_String_ == null)
				cb_setExtra1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra1_Ljava_lang_String_);
			return cb_setExtra1_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference is borrowed (DoNotTransfer), so it is read into a managed
		/// string without being released, then stored through the virtual setter.
		/// </summary>
		static void n_SetExtra1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra1 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs for Extra1, filled lazily by their own accessors.
		/// </summary>
		static IntPtr id_getExtra1;
		static IntPtr id_setExtra1_Ljava_lang_String_;
		/// <summary>
		/// String value held on the Java object. Reads convert the java.lang.String that Java
		/// returns into a managed string, and each write creates a Java string for the call.
		/// </summary>
		public unsafe virtual string Extra1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra1' and count(parameter)=0]"
			[Register ("getExtra1", "()Ljava/lang/String;", "GetGetExtra1Handler")]
			get {
				// Look up getExtra1 once and keep the ID for all later reads.
				if (id_getExtra1 == IntPtr.Zero)
					id_getExtra1 = JNIEnv.GetMethodID (class_ref, "getExtra1", "()Ljava/lang/String;");
				try {

					// The local reference from the Java call goes to GetString with
					// TransferLocalRef, so it is released after conversion and repeated reads do
					// not build up local references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra1), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra1", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra1", "(Ljava/lang/String;)V", "GetSetExtra1_Ljava_lang_String_Handler")]
			set {
				// The setter ID is looked up on first write, separately from the getter ID.
				if (id_setExtra1_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra1", "(Ljava/lang/String;)V");
				// The Java string is created before the try, so the finally block always has this
				// local reference to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument, the new string reference, is passed in a stack-allocated
					// JValue.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Exact type calls virtually with the cached ID; a subclass calls this class's
					// implementation non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra1_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra1", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releasing the string in finally frees it whether the Java call returns or
					// throws, so each assignment leaves no local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra2; same lazy pattern as Extra1.
		/// </summary>
		static Delegate cb_getExtra2;
		/// <summary>
		/// Connector for getExtra2, built on first request.
		/// </summary>
		static Delegate GetGetExtra2Handler ()
		{
			if (cb_getExtra2 == null)
				cb_getExtra2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra2);
			return cb_getExtra2;
		}

		/// <summary>
		/// Reads the virtual Extra2 getter and returns a new Java string to the Java caller.
		/// </summary>
		static IntPtr n_GetExtra2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra2);
		}

		/// <summary>
		/// Cached setter callback for Extra2.
		/// </summary>
		static Delegate cb_setExtra2_Ljava_lang_String_;
		/// <summary>
		/// Connector for setExtra2, created once.
		/// </summary>
		static Delegate GetSetExtra2_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra2_Ljava_lang_String_ == null)
				cb_setExtra2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra2_Ljava_lang_String_);
			return cb_setExtra2_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the argument reference, converts it, and assigns it through the virtual setter
		/// so overrides run.
		/// </summary>
		static void n_SetExtra2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra2 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for Extra2's getter and setter, zero until first use.
		/// </summary>
		static IntPtr id_getExtra2;
		static IntPtr id_setExtra2_Ljava_lang_String_;
		/// <summary>
		/// Second string slot on the Java object, with the same conversion and reference handling
		/// as Extra1.
		/// </summary>
		public unsafe virtual string Extra2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra2' and count(parameter)=0]"
			[Register ("getExtra2", "()Ljava/lang/String;", "GetGetExtra2Handler")]
			get {
				if (id_getExtra2 == IntPtr.Zero)
					id_getExtra2 = JNIEnv.GetMethodID (class_ref, "getExtra2", "()Ljava/lang/String;");
				try {

					// The returned string reference is taken over and released by GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra2), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra2", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra2", "(Ljava/lang/String;)V", "GetSetExtra2_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra2_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra2", "(Ljava/lang/String;)V");
				// A new local string reference for this write only, released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same virtual or non-virtual choice as every other accessor, driven by
					// GetType() against ThresholdType.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra2_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra2", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the string reference even if setExtra2 throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra3.
		/// </summary>
		static Delegate cb_getExtra3;
		/// <summary>
		/// Connector for getExtra3; the delegate is built only on first request.
		/// </summary>
		static Delegate GetGetExtra3Handler ()
		{
			if (cb_getExtra3 == null)
				cb_getExtra3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra3);
			return cb_getExtra3;
		}

		/// <summary>
		/// Returns the Extra3 value read from the managed property as a new Java string.
		/// </summary>
		static IntPtr n_GetExtra3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra3);
		}

		/// <summary>
		/// Cached setter callback for Extra3.
		/// </summary>
		static Delegate cb_setExtra3_Ljava_lang_String_;
		/// <summary>
		/// Connector for setExtra3.
		/// </summary>
		static Delegate GetSetExtra3_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra3_Ljava_lang_String_ == null)
				cb_setExtra3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra3_Ljava_lang_String_);
			return cb_setExtra3_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument reference stays owned by the JNI caller; only the converted managed string
		/// is kept.
		/// </summary>
		static void n_SetExtra3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra3 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method IDs for Extra3.
		/// </summary>
		static IntPtr id_getExtra3;
		static IntPtr id_setExtra3_Ljava_lang_String_;
		/// <summary>
		/// Third string slot; reads and writes go straight through to the Java getter and setter
		/// with no managed caching.
		/// </summary>
		public unsafe virtual string Extra3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra3' and count(parameter)=0]"
			[Register ("getExtra3", "()Ljava/lang/String;", "GetGetExtra3Handler")]
			get {
				if (id_getExtra3 == IntPtr.Zero)
					id_getExtra3 = JNIEnv.GetMethodID (class_ref, "getExtra3", "()Ljava/lang/String;");
				try {

					// The subclass branch resolves getExtra3 on ThresholdClass on each call rather
					// than using id_getExtra3.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra3), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra3", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra3", "(Ljava/lang/String;)V", "GetSetExtra3_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra3_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra3", "(Ljava/lang/String;)V");
				// One local string reference per write, released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra3_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra3", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The string reference is released in finally whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra4.
		/// </summary>
		static Delegate cb_getExtra4;
		/// <summary>
		/// Connector for getExtra4.
		/// </summary>
		static Delegate GetGetExtra4Handler ()
		{
			if (cb_getExtra4 == null)
				cb_getExtra4 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra4);
			return cb_getExtra4;
		}

		/// <summary>
		/// Java-facing getter for Extra4: managed value in, new Java string out.
		/// </summary>
		static IntPtr n_GetExtra4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra4);
		}

		/// <summary>
		/// Cached setter callback for Extra4.
		/// </summary>
		static Delegate cb_setExtra4_Ljava_lang_String_;
		/// <summary>
		/// Connector for setExtra4.
		/// </summary>
		static Delegate GetSetExtra4_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra4_Ljava_lang_String_ == null)
				cb_setExtra4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra4_Ljava_lang_String_);
			return cb_setExtra4_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and stores it through the virtual Extra4 setter.
		/// </summary>
		static void n_SetExtra4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra4 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for Extra4, cached on first use.
		/// </summary>
		static IntPtr id_getExtra4;
		static IntPtr id_setExtra4_Ljava_lang_String_;
		/// <summary>
		/// Fourth string slot, handled exactly like Extra1.
		/// </summary>
		public unsafe virtual string Extra4 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra4' and count(parameter)=0]"
			[Register ("getExtra4", "()Ljava/lang/String;", "GetGetExtra4Handler")]
			get {
				if (id_getExtra4 == IntPtr.Zero)
					id_getExtra4 = JNIEnv.GetMethodID (class_ref, "getExtra4", "()Ljava/lang/String;");
				try {

					// GetString takes over and releases the returned local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra4), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra4", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra4", "(Ljava/lang/String;)V", "GetSetExtra4_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra4_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra4_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra4", "(Ljava/lang/String;)V");
				// The Java string built here exists only for this one call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra4_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra4", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument string after the call, including when it throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra5.
		/// </summary>
		static Delegate cb_getExtra5;
		/// <summary>
		/// Connector for getExtra5, built once.
		/// </summary>
		static Delegate GetGetExtra5Handler ()
		{
			if (cb_getExtra5 == null)
				cb_getExtra5 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra5);
			return cb_getExtra5;
		}

		/// <summary>
		/// Returns Extra5 to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetExtra5 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra5);
		}

		/// <summary>
		/// Cached setter callback for Extra5.
		/// </summary>
		static Delegate cb_setExtra5_Ljava_lang_String_;
		/// <summary>
		/// Connector for setExtra5.
		/// </summary>
		static Delegate GetSetExtra5_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra5_Ljava_lang_String_ == null)
				cb_setExtra5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra5_Ljava_lang_String_);
			return cb_setExtra5_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrowed argument, converted and passed to the virtual setter.
		/// </summary>
		static void n_SetExtra5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra5 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for Extra5, zero until first use.
		/// </summary>
		static IntPtr id_getExtra5;
		static IntPtr id_setExtra5_Ljava_lang_String_;
		/// <summary>
		/// Fifth string slot on the Java object, with the same reference handling as the others.
		/// </summary>
		public unsafe virtual string Extra5 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra5' and count(parameter)=0]"
			[Register ("getExtra5", "()Ljava/lang/String;", "GetGetExtra5Handler")]
			get {
				if (id_getExtra5 == IntPtr.Zero)
					id_getExtra5 = JNIEnv.GetMethodID (class_ref, "getExtra5", "()Ljava/lang/String;");
				try {

					// Exact type uses the cached ID; subclasses call this class's getExtra5
					// non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra5), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra5", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra5", "(Ljava/lang/String;)V", "GetSetExtra5_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra5_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra5_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra5", "(Ljava/lang/String;)V");
				// A local string reference for this write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra5_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra5", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released in finally so no reference outlives the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra6.
		/// </summary>
		static Delegate cb_getExtra6;
		/// <summary>
		/// Connector for getExtra6.
		/// </summary>
		static Delegate GetGetExtra6Handler ()
		{
			if (cb_getExtra6 == null)
				cb_getExtra6 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra6);
			return cb_getExtra6;
		}

		/// <summary>
		/// Returns Extra6 as a new Java string.
		/// </summary>
		static IntPtr n_GetExtra6 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra6);
		}

		/// <summary>
		/// Cached setter callback for Extra6.
		/// </summary>
		static Delegate cb_setExtra6_Ljava_lang_String_;
		/// <summary>
		/// Connector for setExtra6.
		/// </summary>
		static Delegate GetSetExtra6_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra6_Ljava_lang_String_ == null)
				cb_setExtra6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra6_Ljava_lang_String_);
			return cb_setExtra6_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows, converts and forwards the incoming string to the virtual setter.
		/// </summary>
		static void n_SetExtra6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra6 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for Extra6.
		/// </summary>
		static IntPtr id_getExtra6;
		static IntPtr id_setExtra6_Ljava_lang_String_;
		/// <summary>
		/// Sixth string slot; same pattern as Extra1.
		/// </summary>
		public unsafe virtual string Extra6 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra6' and count(parameter)=0]"
			[Register ("getExtra6", "()Ljava/lang/String;", "GetGetExtra6Handler")]
			get {
				if (id_getExtra6 == IntPtr.Zero)
					id_getExtra6 = JNIEnv.GetMethodID (class_ref, "getExtra6", "()Ljava/lang/String;");
				try {

					// The returned reference is released by GetString after conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra6), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra6", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra6", "(Ljava/lang/String;)V", "GetSetExtra6_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra6_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra6_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra6", "(Ljava/lang/String;)V");
				// A local string reference for this one call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra6_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra6", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Always freed, even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra7.
		/// </summary>
		static Delegate cb_getExtra7;
		/// <summary>
		/// Connector for getExtra7.
		/// </summary>
		static Delegate GetGetExtra7Handler ()
		{
			if (cb_getExtra7 == null)
				cb_getExtra7 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra7);
			return cb_getExtra7;
		}

		/// <summary>
		/// Returns Extra7 as a new Java string.
		/// </summary>
		static IntPtr n_GetExtra7 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra7);
		}

		/// <summary>
		/// Cached setter callback for Extra7.
		/// </summary>
		static Delegate cb_setExtra7_Ljava_lang_String_;
		/// <summary>
		/// Connector for setExtra7.
		/// </summary>
		static Delegate GetSetExtra7_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra7_Ljava_lang_String_ == null)
				cb_setExtra7_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra7_Ljava_lang_String_);
			return cb_setExtra7_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and assigns it through the virtual setter.
		/// </summary>
		static void n_SetExtra7_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra7 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for Extra7.
		/// </summary>
		static IntPtr id_getExtra7;
		static IntPtr id_setExtra7_Ljava_lang_String_;
		/// <summary>
		/// Seventh string slot, bound the same way as the others.
		/// </summary>
		public unsafe virtual string Extra7 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra7' and count(parameter)=0]"
			[Register ("getExtra7", "()Ljava/lang/String;", "GetGetExtra7Handler")]
			get {
				if (id_getExtra7 == IntPtr.Zero)
					id_getExtra7 = JNIEnv.GetMethodID (class_ref, "getExtra7", "()Ljava/lang/String;");
				try {

					// Same dispatch split and reference transfer as the other string getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra7), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra7", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra7", "(Ljava/lang/String;)V", "GetSetExtra7_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra7_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra7_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra7", "(Ljava/lang/String;)V");
				// A local string reference created for the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra7_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra7", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extra8.
		/// </summary>
		static Delegate cb_getExtra8;
		/// <summary>
		/// Connector for getExtra8.
		/// </summary>
		static Delegate GetGetExtra8Handler ()
		{
			if (cb_getExtra8 == null)
				cb_getExtra8 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtra8);
			return cb_getExtra8;
		}

		/// <summary>
		/// Returns Extra8 as a new Java string.
		/// </summary>
		static IntPtr n_GetExtra8 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Extra8);
		}

		/// <summary>
		/// Cached setter callback for Extra8.
		/// </summary>
		static Delegate cb_setExtra8_Ljava_lang_String_;
		/// <summary>
		/// Connector for setExtra8.
		/// </summary>
		static Delegate GetSetExtra8_Ljava_lang_String_Handler ()
		{
			if (cb_setExtra8_Ljava_lang_String_ == null)
				cb_setExtra8_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtra8_Ljava_lang_String_);
			return cb_setExtra8_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and stores it through the virtual setter.
		/// </summary>
		static void n_SetExtra8_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Extra8 = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for Extra8.
		/// </summary>
		static IntPtr id_getExtra8;
		static IntPtr id_setExtra8_Ljava_lang_String_;
		/// <summary>
		/// Eighth string slot; accessors call the Java methods directly with no managed caching.
		/// </summary>
		public unsafe virtual string Extra8 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtra8' and count(parameter)=0]"
			[Register ("getExtra8", "()Ljava/lang/String;", "GetGetExtra8Handler")]
			get {
				if (id_getExtra8 == IntPtr.Zero)
					id_getExtra8 = JNIEnv.GetMethodID (class_ref, "getExtra8", "()Ljava/lang/String;");
				try {

					// GetString releases the local reference it is handed.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtra8), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtra8", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExtra8", "(Ljava/lang/String;)V", "GetSetExtra8_Ljava_lang_String_Handler")]
			set {
				if (id_setExtra8_Ljava_lang_String_ == IntPtr.Zero)
					id_setExtra8_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExtra8", "(Ljava/lang/String;)V");
				// A local string reference for this write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra8_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtra8", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed whether the call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Extras; there is no setter callback because no Java setter is
		/// bound.
		/// </summary>
		static Delegate cb_getExtras;
		/// <summary>
		/// Connector for getExtras, created on first request.
		/// </summary>
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		/// <summary>
		/// Converts the dictionary from the virtual Extras getter into a local java.util.Map
		/// reference with JavaDictionary.ToLocalJniHandle, so Java receives a Map as its return
		/// value.
		/// </summary>
		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Extras);
		}

#pragma warning restore 0169

		/// <summary>
		/// Only a getter ID exists because Extras has no bound setter.
		/// </summary>
		static IntPtr id_getExtras;
		/// <summary>
		/// String-to-string map read from the Java object. Each read calls getExtras again and
		/// builds its result with JavaDictionary.FromJniHandle.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Ljava/util/Map;", "GetGetExtrasHandler")]
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Ljava/util/Map;");
				try {

					// The Map local reference is handed to FromJniHandle with TransferLocalRef, so
					// the conversion takes it over instead of leaving it with this method.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtras", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for ImmersiveMode.
		/// </summary>
		static Delegate cb_isImmersiveMode;
		/// <summary>
		/// Connector for isImmersiveMode, built lazily.
		/// </summary>
		static Delegate GetIsImmersiveModeHandler ()
		{
			if (cb_isImmersiveMode == null)
				cb_isImmersiveMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImmersiveMode);
			return cb_isImmersiveMode;
		}

		/// <summary>
		/// Java-to-managed read of the flag through the virtual property.
		/// </summary>
		static bool n_IsImmersiveMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImmersiveMode;
		}

		/// <summary>
		/// Cached setter callback for ImmersiveMode.
		/// </summary>
		static Delegate cb_setImmersiveMode_Z;
		/// <summary>
		/// Connector for setImmersiveMode.
		/// </summary>
		static Delegate GetSetImmersiveMode_ZHandler ()
		{
			if (cb_setImmersiveMode_Z == null)
				cb_setImmersiveMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetImmersiveMode_Z);
			return cb_setImmersiveMode_Z;
		}

		/// <summary>
		/// Passes the Java boolean unchanged to the virtual setter.
		/// </summary>
		static void n_SetImmersiveMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImmersiveMode = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the ImmersiveMode accessors.
		/// </summary>
		static IntPtr id_isImmersiveMode;
		static IntPtr id_setImmersiveMode_Z;
		/// <summary>
		/// Boolean flag on the Java object. Primitive values need no reference cleanup, so the
		/// finally blocks here are empty.
		/// </summary>
		public unsafe virtual bool ImmersiveMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='isImmersiveMode' and count(parameter)=0]"
			[Register ("isImmersiveMode", "()Z", "GetIsImmersiveModeHandler")]
			get {
				if (id_isImmersiveMode == IntPtr.Zero)
					id_isImmersiveMode = JNIEnv.GetMethodID (class_ref, "isImmersiveMode", "()Z");
				try {

					// Virtual call for the exact type; a subclass calls this class's
					// isImmersiveMode non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isImmersiveMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isImmersiveMode", "()Z"));
				} finally {
				}
			}
			[Register ("setImmersiveMode", "(Z)V", "GetSetImmersiveMode_ZHandler")]
			set {
				if (id_setImmersiveMode_Z == IntPtr.Zero)
					id_setImmersiveMode_Z = JNIEnv.GetMethodID (class_ref, "setImmersiveMode", "(Z)V");
				try {
					// The bool is passed as a single JValue on the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setImmersiveMode_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImmersiveMode", "(Z)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Incentivized.
		/// </summary>
		static Delegate cb_isIncentivized;
		/// <summary>
		/// Connector for isIncentivized.
		/// </summary>
		static Delegate GetIsIncentivizedHandler ()
		{
			if (cb_isIncentivized == null)
				cb_isIncentivized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIncentivized);
			return cb_isIncentivized;
		}

		/// <summary>
		/// Returns the virtual Incentivized value to a Java caller.
		/// </summary>
		static bool n_IsIncentivized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Incentivized;
		}

		/// <summary>
		/// Cached setter callback for Incentivized.
		/// </summary>
		static Delegate cb_setIncentivized_Z;
		/// <summary>
		/// Connector for setIncentivized.
		/// </summary>
		static Delegate GetSetIncentivized_ZHandler ()
		{
			if (cb_setIncentivized_Z == null)
				cb_setIncentivized_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncentivized_Z);
			return cb_setIncentivized_Z;
		}

		/// <summary>
		/// Forwards the Java-assigned flag to the virtual setter.
		/// </summary>
		static void n_SetIncentivized_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Incentivized = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for Incentivized.
		/// </summary>
		static IntPtr id_isIncentivized;
		static IntPtr id_setIncentivized_Z;
		/// <summary>
		/// Boolean flag read from and written to the Java object on every access.
		/// </summary>
		public unsafe virtual bool Incentivized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='isIncentivized' and count(parameter)=0]"
			[Register ("isIncentivized", "()Z", "GetIsIncentivizedHandler")]
			get {
				if (id_isIncentivized == IntPtr.Zero)
					id_isIncentivized = JNIEnv.GetMethodID (class_ref, "isIncentivized", "()Z");
				try {

					// Same exact-type check as the other accessors.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isIncentivized);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIncentivized", "()Z"));
				} finally {
				}
			}
			[Register ("setIncentivized", "(Z)V", "GetSetIncentivized_ZHandler")]
			set {
				if (id_setIncentivized_Z == IntPtr.Zero)
					id_setIncentivized_Z = JNIEnv.GetMethodID (class_ref, "setIncentivized", "(Z)V");
				try {
					// One bool argument in a stack-allocated JValue.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivized_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivized", "(Z)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for IncentivizedCancelDialogBodyText.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogBodyText;
		/// <summary>
		/// Connector for the body-text getter, built once.
		/// </summary>
		static Delegate GetGetIncentivizedCancelDialogBodyTextHandler ()
		{
			if (cb_getIncentivizedCancelDialogBodyText == null)
				cb_getIncentivizedCancelDialogBodyText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogBodyText);
			return cb_getIncentivizedCancelDialogBodyText;
		}

		/// <summary>
		/// Returns the body text to Java as a new string.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogBodyText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogBodyText);
		}

		/// <summary>
		/// Cached setter callback for the body text.
		/// </summary>
		static Delegate cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_;
		/// <summary>
		/// Connector for the body-text setter.
		/// </summary>
		static Delegate GetSetIncentivizedCancelDialogBodyText_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogBodyText_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogBodyText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and stores it through the virtual property.
		/// </summary>
		static void n_SetIncentivizedCancelDialogBodyText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogBodyText = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the body-text accessors.
		/// </summary>
		static IntPtr id_getIncentivizedCancelDialogBodyText;
		static IntPtr id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_;
		/// <summary>
		/// Text value on the Java object, using the same string conversion and cleanup as the Extra
		/// slots.
		/// </summary>
		public unsafe virtual string IncentivizedCancelDialogBodyText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getIncentivizedCancelDialogBodyText' and count(parameter)=0]"
			[Register ("getIncentivizedCancelDialogBodyText", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogBodyTextHandler")]
			get {
				if (id_getIncentivizedCancelDialogBodyText == IntPtr.Zero)
					id_getIncentivizedCancelDialogBodyText = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogBodyText", "()Ljava/lang/String;");
				try {

					// GetString takes over and releases the returned reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogBodyText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogBodyText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogBodyText", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogBodyText_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogBodyText", "(Ljava/lang/String;)V");
				// Local string reference for this write, released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogBodyText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogBodyText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released whether the Java call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for the close-button text.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogCloseButtonText;
		/// <summary>
		/// Connector for the close-button text getter.
		/// </summary>
		static Delegate GetGetIncentivizedCancelDialogCloseButtonTextHandler ()
		{
			if (cb_getIncentivizedCancelDialogCloseButtonText == null)
				cb_getIncentivizedCancelDialogCloseButtonText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogCloseButtonText);
			return cb_getIncentivizedCancelDialogCloseButtonText;
		}

		/// <summary>
		/// Returns the close-button text as a new Java string.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogCloseButtonText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogCloseButtonText);
		}

		/// <summary>
		/// Cached setter callback for the close-button text.
		/// </summary>
		static Delegate cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_;
		/// <summary>
		/// Connector for the close-button text setter.
		/// </summary>
		static Delegate GetSetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrowed argument, converted and forwarded to the virtual setter.
		/// </summary>
		static void n_SetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogCloseButtonText = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the close-button text accessors.
		/// </summary>
		static IntPtr id_getIncentivizedCancelDialogCloseButtonText;
		static IntPtr id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_;
		/// <summary>
		/// Text value on the Java object; each access is a live JNI call.
		/// </summary>
		public unsafe virtual string IncentivizedCancelDialogCloseButtonText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getIncentivizedCancelDialogCloseButtonText' and count(parameter)=0]"
			[Register ("getIncentivizedCancelDialogCloseButtonText", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogCloseButtonTextHandler")]
			get {
				if (id_getIncentivizedCancelDialogCloseButtonText == IntPtr.Zero)
					id_getIncentivizedCancelDialogCloseButtonText = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogCloseButtonText", "()Ljava/lang/String;");
				try {

					// Subclass calls resolve the getter on ThresholdClass on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogCloseButtonText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogCloseButtonText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogCloseButtonText", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogCloseButtonText", "(Ljava/lang/String;)V");
				// Local string reference for this write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogCloseButtonText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogCloseButtonText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Always released after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for the keep-watching button text.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogKeepWatchingButtonText;
		/// <summary>
		/// Connector for the keep-watching text getter.
		/// </summary>
		static Delegate GetGetIncentivizedCancelDialogKeepWatchingButtonTextHandler ()
		{
			if (cb_getIncentivizedCancelDialogKeepWatchingButtonText == null)
				cb_getIncentivizedCancelDialogKeepWatchingButtonText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogKeepWatchingButtonText);
			return cb_getIncentivizedCancelDialogKeepWatchingButtonText;
		}

		/// <summary>
		/// Returns the keep-watching text as a new Java string.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogKeepWatchingButtonText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogKeepWatchingButtonText);
		}

		/// <summary>
		/// Cached setter callback for the keep-watching text.
		/// </summary>
		static Delegate cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_;
		/// <summary>
		/// Connector for the keep-watching text setter.
		/// </summary>
		static Delegate GetSetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and stores it through the virtual property.
		/// </summary>
		static void n_SetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogKeepWatchingButtonText = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the keep-watching text accessors.
		/// </summary>
		static IntPtr id_getIncentivizedCancelDialogKeepWatchingButtonText;
		static IntPtr id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_;
		/// <summary>
		/// Text value on the Java object, bound like the other string properties.
		/// </summary>
		public unsafe virtual string IncentivizedCancelDialogKeepWatchingButtonText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getIncentivizedCancelDialogKeepWatchingButtonText' and count(parameter)=0]"
			[Register ("getIncentivizedCancelDialogKeepWatchingButtonText", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogKeepWatchingButtonTextHandler")]
			get {
				if (id_getIncentivizedCancelDialogKeepWatchingButtonText == IntPtr.Zero)
					id_getIncentivizedCancelDialogKeepWatchingButtonText = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogKeepWatchingButtonText", "()Ljava/lang/String;");
				try {

					// The returned reference is released by GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogKeepWatchingButtonText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogKeepWatchingButtonText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogKeepWatchingButtonText", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogKeepWatchingButtonText", "(Ljava/lang/String;)V");
				// Local string reference for this write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogKeepWatchingButtonText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogKeepWatchingButtonText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for IncentivizedCancelDialogTitle.
		/// </summary>
		static Delegate cb_getIncentivizedCancelDialogTitle;
		/// <summary>
		/// Connector for the title getter.
		/// </summary>
		static Delegate GetGetIncentivizedCancelDialogTitleHandler ()
		{
			if (cb_getIncentivizedCancelDialogTitle == null)
				cb_getIncentivizedCancelDialogTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedCancelDialogTitle);
			return cb_getIncentivizedCancelDialogTitle;
		}

		/// <summary>
		/// Returns the title as a new Java string.
		/// </summary>
		static IntPtr n_GetIncentivizedCancelDialogTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedCancelDialogTitle);
		}

		/// <summary>
		/// Cached setter callback for the title.
		/// </summary>
		static Delegate cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_;
		/// <summary>
		/// Connector for the title setter.
		/// </summary>
		static Delegate GetSetIncentivizedCancelDialogTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_ == null)
				cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedCancelDialogTitle_Ljava_lang_String_);
			return cb_setIncentivizedCancelDialogTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and forwards it to the virtual setter.
		/// </summary>
		static void n_SetIncentivizedCancelDialogTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedCancelDialogTitle = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the title accessors.
		/// </summary>
		static IntPtr id_getIncentivizedCancelDialogTitle;
		static IntPtr id_setIncentivizedCancelDialogTitle_Ljava_lang_String_;
		/// <summary>
		/// Title text on the Java object.
		/// </summary>
		public unsafe virtual string IncentivizedCancelDialogTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getIncentivizedCancelDialogTitle' and count(parameter)=0]"
			[Register ("getIncentivizedCancelDialogTitle", "()Ljava/lang/String;", "GetGetIncentivizedCancelDialogTitleHandler")]
			get {
				if (id_getIncentivizedCancelDialogTitle == IntPtr.Zero)
					id_getIncentivizedCancelDialogTitle = JNIEnv.GetMethodID (class_ref, "getIncentivizedCancelDialogTitle", "()Ljava/lang/String;");
				try {

					// Same virtual or non-virtual dispatch as the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedCancelDialogTitle), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedCancelDialogTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedCancelDialogTitle", "(Ljava/lang/String;)V", "GetSetIncentivizedCancelDialogTitle_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedCancelDialogTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedCancelDialogTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedCancelDialogTitle", "(Ljava/lang/String;)V");
				// Local string reference for this write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedCancelDialogTitle_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedCancelDialogTitle", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released even when the setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for IncentivizedUserId.
		/// </summary>
		static Delegate cb_getIncentivizedUserId;
		/// <summary>
		/// Connector for the user-id getter.
		/// </summary>
		static Delegate GetGetIncentivizedUserIdHandler ()
		{
			if (cb_getIncentivizedUserId == null)
				cb_getIncentivizedUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIncentivizedUserId);
			return cb_getIncentivizedUserId;
		}

		/// <summary>
		/// Returns IncentivizedUserId as a new Java string.
		/// </summary>
		static IntPtr n_GetIncentivizedUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IncentivizedUserId);
		}

		/// <summary>
		/// Cached setter callback for IncentivizedUserId.
		/// </summary>
		static Delegate cb_setIncentivizedUserId_Ljava_lang_String_;
		/// <summary>
		/// Connector for the user-id setter.
		/// </summary>
		static Delegate GetSetIncentivizedUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setIncentivizedUserId_Ljava_lang_String_ == null)
				cb_setIncentivizedUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIncentivizedUserId_Ljava_lang_String_);
			return cb_setIncentivizedUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and assigns it through the virtual property.
		/// </summary>
		static void n_SetIncentivizedUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IncentivizedUserId = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the IncentivizedUserId accessors.
		/// </summary>
		static IntPtr id_getIncentivizedUserId;
		static IntPtr id_setIncentivizedUserId_Ljava_lang_String_;
		/// <summary>
		/// String value on the Java object, read and written through JNI on every access.
		/// </summary>
		public unsafe virtual string IncentivizedUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getIncentivizedUserId' and count(parameter)=0]"
			[Register ("getIncentivizedUserId", "()Ljava/lang/String;", "GetGetIncentivizedUserIdHandler")]
			get {
				if (id_getIncentivizedUserId == IntPtr.Zero)
					id_getIncentivizedUserId = JNIEnv.GetMethodID (class_ref, "getIncentivizedUserId", "()Ljava/lang/String;");
				try {

					// GetString takes over the returned local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIncentivizedUserId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIncentivizedUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setIncentivizedUserId", "(Ljava/lang/String;)V", "GetSetIncentivizedUserId_Ljava_lang_String_Handler")]
			set {
				if (id_setIncentivizedUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setIncentivizedUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIncentivizedUserId", "(Ljava/lang/String;)V");
				// Local string reference for this write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIncentivizedUserId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncentivizedUserId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Orientation.
		/// </summary>
		static Delegate cb_getOrientation;
		/// <summary>
		/// Connector for getOrientation.
		/// </summary>
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Returns the Java object behind the managed Orientation as a new local reference through
		/// JNIEnv.ToLocalJniHandle, the form Java expects for an object return.
		/// </summary>
		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Orientation);
		}

		/// <summary>
		/// Cached setter callback for Orientation.
		/// </summary>
		static Delegate cb_setOrientation_Lcom_zenteza_publisher_Orientation_;
		/// <summary>
		/// Connector for setOrientation.
		/// </summary>
		static Delegate GetSetOrientation_Lcom_zenteza_publisher_Orientation_Handler ()
		{
			if (cb_setOrientation_Lcom_zenteza_publisher_Orientation_ == null)
				cb_setOrientation_Lcom_zenteza_publisher_Orientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientation_Lcom_zenteza_publisher_Orientation_);
			return cb_setOrientation_Lcom_zenteza_publisher_Orientation_;
		}

		/// <summary>
		/// Resolves the incoming reference to its managed Orientation peer with GetObject,
		/// borrowing the reference with DoNotTransfer, then passes it to the virtual setter.
		/// </summary>
		static void n_SetOrientation_Lcom_zenteza_publisher_Orientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenteza.Publisher.Orientation p0 = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Orientation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Orientation accessors.
		/// </summary>
		static IntPtr id_getOrientation;
		static IntPtr id_setOrientation_Lcom_zenteza_publisher_Orientation_;
		/// <summary>
		/// Orientation is a bound Java object type, so values cross JNI as object references rather
		/// than strings or primitives.
		/// </summary>
		public unsafe virtual global::Com.Zenteza.Publisher.Orientation Orientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getOrientation' and count(parameter)=0]"
			[Register ("getOrientation", "()Lcom/zenteza/publisher/Orientation;", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()Lcom/zenteza/publisher/Orientation;");
				try {

					// GetObject with TransferLocalRef finds or creates the managed Orientation
					// peer for the returned reference and takes over that local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Orientation> (JNIEnv.CallObjectMethod  (Handle, id_getOrientation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Orientation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "()Lcom/zenteza/publisher/Orientation;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrientation", "(Lcom/zenteza/publisher/Orientation;)V", "GetSetOrientation_Lcom_zenteza_publisher_Orientation_Handler")]
			set {
				if (id_setOrientation_Lcom_zenteza_publisher_Orientation_ == IntPtr.Zero)
					id_setOrientation_Lcom_zenteza_publisher_Orientation_ = JNIEnv.GetMethodID (class_ref, "setOrientation", "(Lcom/zenteza/publisher/Orientation;)V");
				// This setter creates no reference, so its finally has nothing to delete, unlike
				// the string setters.
				try {
					JValue* __args = stackalloc JValue [1];
					// new JValue(value) passes the handle the Orientation object already holds.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOrientation_Lcom_zenteza_publisher_Orientation_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientation", "(Lcom/zenteza/publisher/Orientation;)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for Placement.
		/// </summary>
		static Delegate cb_getPlacement;
		/// <summary>
		/// Connector for getPlacement.
		/// </summary>
		static Delegate GetGetPlacementHandler ()
		{
			if (cb_getPlacement == null)
				cb_getPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacement);
			return cb_getPlacement;
		}

		/// <summary>
		/// Returns Placement as a new Java string.
		/// </summary>
		static IntPtr n_GetPlacement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Placement);
		}

		/// <summary>
		/// Cached setter callback for Placement.
		/// </summary>
		static Delegate cb_setPlacement_Ljava_lang_String_;
		/// <summary>
		/// Connector for setPlacement.
		/// </summary>
		static Delegate GetSetPlacement_Ljava_lang_String_Handler ()
		{
			if (cb_setPlacement_Ljava_lang_String_ == null)
				cb_setPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacement_Ljava_lang_String_);
			return cb_setPlacement_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument and forwards it to the virtual setter.
		/// </summary>
		static void n_SetPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Placement = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Placement accessors.
		/// </summary>
		static IntPtr id_getPlacement;
		static IntPtr id_setPlacement_Ljava_lang_String_;
		/// <summary>
		/// String value on the Java object, bound like the other text properties.
		/// </summary>
		public unsafe virtual string Placement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='getPlacement' and count(parameter)=0]"
			[Register ("getPlacement", "()Ljava/lang/String;", "GetGetPlacementHandler")]
			get {
				if (id_getPlacement == IntPtr.Zero)
					id_getPlacement = JNIEnv.GetMethodID (class_ref, "getPlacement", "()Ljava/lang/String;");
				try {

					// The returned reference is released by GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlacement), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlacement", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPlacement", "(Ljava/lang/String;)V", "GetSetPlacement_Ljava_lang_String_Handler")]
			set {
				if (id_setPlacement_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlacement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlacement", "(Ljava/lang/String;)V");
				// Local string reference for this write.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlacement_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlacement", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released in finally.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached getter callback for SoundEnabled.
		/// </summary>
		static Delegate cb_isSoundEnabled;
		/// <summary>
		/// Connector for isSoundEnabled.
		/// </summary>
		static Delegate GetIsSoundEnabledHandler ()
		{
			if (cb_isSoundEnabled == null)
				cb_isSoundEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSoundEnabled);
			return cb_isSoundEnabled;
		}

		/// <summary>
		/// Returns the virtual SoundEnabled value to Java.
		/// </summary>
		static bool n_IsSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SoundEnabled;
		}

		/// <summary>
		/// Cached setter callback for SoundEnabled.
		/// </summary>
		static Delegate cb_setSoundEnabled_Z;
		/// <summary>
		/// Connector for setSoundEnabled.
		/// </summary>
		static Delegate GetSetSoundEnabled_ZHandler ()
		{
			if (cb_setSoundEnabled_Z == null)
				cb_setSoundEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSoundEnabled_Z);
			return cb_setSoundEnabled_Z;
		}

		/// <summary>
		/// Forwards the Java boolean to the virtual setter.
		/// </summary>
		static void n_SetSoundEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zenteza.Publisher.AdConfig __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.AdConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoundEnabled = p0;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the SoundEnabled accessors.
		/// </summary>
		static IntPtr id_isSoundEnabled;
		static IntPtr id_setSoundEnabled_Z;
		/// <summary>
		/// Boolean flag on the Java object; like the other flags, it keeps no managed copy.
		/// </summary>
		public unsafe virtual bool SoundEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/class[@name='AdConfig']/method[@name='isSoundEnabled' and count(parameter)=0]"
			[Register ("isSoundEnabled", "()Z", "GetIsSoundEnabledHandler")]
			get {
				if (id_isSoundEnabled == IntPtr.Zero)
					id_isSoundEnabled = JNIEnv.GetMethodID (class_ref, "isSoundEnabled", "()Z");
				try {

					// Exact type calls virtually; subclasses call this class's isSoundEnabled
					// non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isSoundEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSoundEnabled", "()Z"));
				} finally {
				}
			}
			[Register ("setSoundEnabled", "(Z)V", "GetSetSoundEnabled_ZHandler")]
			set {
				if (id_setSoundEnabled_Z == IntPtr.Zero)
					id_setSoundEnabled_Z = JNIEnv.GetMethodID (class_ref, "setSoundEnabled", "(Z)V");
				try {
					// A single bool argument on the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same dispatch rule as every accessor, so a base call from a subclass
					// override ends at this class's Java setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSoundEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoundEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

	}
}
