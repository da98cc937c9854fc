/*
 * Lets C# code create instances of a Java class and read or write its two properties, a vendor
 * settings object and a vendor string, through JNI. Calls from C# look up each Java method ID
 * once, cache it in a static field and invoke it on the wrapped Java handle. The n_ methods carry
 * calls the other way, from Java into C# overrides of the properties, through delegates that the
 * Get...Handler methods named in the Register attributes build on first request. Instances of C#
 * subclasses use nonvirtual calls, so Java's own implementation runs instead of looping back into
 * the C# override.
 */
using Android.Runtime;
using System;

namespace Com.Dalrivel.Belvadex {
	[Register ("com/dalrivel/belvadex/bfgStartupTrackingParams", DoNotGenerateAcw=true)]
	public class BfgStartupTrackingParams : Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that FindClass stores through the ref argument on first
		/// access, so later reads of class_ref reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgStartupTrackingParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// When the runtime type equals ThresholdType, calls below dispatch virtually; any other
		/// type is a C# subclass, and calls are then made nonvirtually against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BfgStartupTrackingParams); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected BfgStartupTrackingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public BfgStartupTrackingParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so creating a second Java
			// instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass is instantiated from its own Java type so that Java can reach its
				// overrides; "()V" selects the no-argument constructor.
				if (GetType () != typeof (BfgStartupTrackingParams)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
					if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
					// The object is allocated in StartCreateInstance and the handle is set before
					// FinishCreateInstance runs the constructor, so callbacks made during
					// construction already find this wrapper.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getSetting;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it; the getter's Register attribute names this
		/// method so the runtime can route Java's getSetting to n_GetSetting.
		/// </summary>
		static Delegate GetGetSettingHandler ()
		{
			if (cb_getSetting == null)
				cb_getSetting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetting);
			return cb_getSetting;
		}

		/// <summary>
		/// Resolves the wrapper without taking ownership of the caller's reference, reads Setting,
		/// which may be a C# override, and returns a fresh local reference for Java.
		/// </summary>
		static IntPtr n_GetSetting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Setting);
		}
#pragma warning restore 0169

		static Delegate cb_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_Handler ()
		{
			if (cb_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_ == null)
				cb_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_);
			return cb_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_;
		}

		static void n_SetSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is wrapped without
			// transfer.
			global::Com.Dalrivel.Belvadex.BfgVendorSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgVendorSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Setting = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSetting;
		static IntPtr id_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_;
		public virtual unsafe global::Com.Dalrivel.Belvadex.BfgVendorSettings Setting {
			[Register ("getSetting", "()Lcom/dalrivel/belvadex/bfgVendorSettings;", "GetGetSettingHandler")]
			get {
				if (id_getSetting == IntPtr.Zero)
					id_getSetting = JNIEnv.GetMethodID (class_ref, "getSetting", "()Lcom/dalrivel/belvadex/bfgVendorSettings;");
				// The nonvirtual branch looks up its method ID on ThresholdClass on every call
				// instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgVendorSettings> (JNIEnv.CallObjectMethod (Handle, id_getSetting), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgVendorSettings> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetting", "()Lcom/dalrivel/belvadex/bfgVendorSettings;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSetting", "(Lcom/dalrivel/belvadex/bfgVendorSettings;)V", "GetSetSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_Handler")]
			set {
				if (id_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_ == IntPtr.Zero)
					id_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Lcom/dalrivel/belvadex/bfgVendorSettings;)V");
				// A one-slot argument array on the stack carries the Java reference of value for
				// the duration of the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSetting_Lcom_dalrivel_belvadex_bfgVendorSettings_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Lcom/dalrivel/belvadex/bfgVendorSettings;)V"), __args);
			}
		}

		static Delegate cb_getVendor;
#pragma warning disable 0169
		static Delegate GetGetVendorHandler ()
		{
			if (cb_getVendor == null)
				cb_getVendor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVendor);
			return cb_getVendor;
		}

		static IntPtr n_GetVendor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the C# string as a new Java string reference for the caller.
			return JNIEnv.NewString (__this.Vendor);
		}
#pragma warning restore 0169

		static Delegate cb_setVendor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVendor_Ljava_lang_String_Handler ()
		{
			if (cb_setVendor_Ljava_lang_String_ == null)
				cb_setVendor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVendor_Ljava_lang_String_);
			return cb_setVendor_Ljava_lang_String_;
		}

		static void n_SetVendor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgStartupTrackingParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string stays owned by the caller, so it is only read, not released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Vendor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVendor;
		static IntPtr id_setVendor_Ljava_lang_String_;
		public virtual unsafe string Vendor {
			[Register ("getVendor", "()Ljava/lang/String;", "GetGetVendorHandler")]
			get {
				if (id_getVendor == IntPtr.Zero)
					id_getVendor = JNIEnv.GetMethodID (class_ref, "getVendor", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVendor), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVendor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVendor", "(Ljava/lang/String;)V", "GetSetVendor_Ljava_lang_String_Handler")]
			set {
				if (id_setVendor_Ljava_lang_String_ == IntPtr.Zero)
					id_setVendor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVendor", "(Ljava/lang/String;)V");
				// The new local reference must be freed; the finally block deletes it even if the
				// Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVendor_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVendor", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the no-argument constructor ID, which the public constructor looks up only when
		/// the runtime type is exactly this class.
		/// </summary>
		static IntPtr id_ctor;
	}
}
