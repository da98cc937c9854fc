/*
 * Exposes string properties of a Java TuneParameters object to managed code, and lets Java call
 * back into managed overrides of those properties. Each managed property accessor looks up the
 * Java method ID once, caches it in a static field, and makes either a virtual or a nonvirtual JNI
 * call depending on the runtime type. Strings are converted across the boundary, and every local
 * reference created on the way out is released. For the reverse direction, each Register attribute
 * names a connector method that builds a delegate over a static n_ callback. Java invokes that
 * callback, which finds the managed peer and forwards to the property. All caches are filled
 * lazily on first use, so callers need no particular call order.
 */
using Android.Runtime;
using System;
using Android.Graphics;
using Android.Util;

namespace Com.Tune
{
	using Android = global::Android;
	public partial class TuneParameters
	{
		 /// <summary>
		 /// Reads and writes go straight to the Java object through JNI. Nothing is stored on the
		 /// managed side, so every get reflects the current Java value.
		 /// </summary>
		 public virtual unsafe string DeviceBuild {
			[Register ("getDeviceBuild", "()Ljava/lang/String;", "GetGetDeviceBuildHandler")]
			get {
				// The method ID is resolved against class_ref on the first get and reused
				// afterwards. IntPtr.Zero serves as the "not yet looked up" marker.
				if (id_getDeviceBuild == IntPtr.Zero)
					id_getDeviceBuild = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeviceBuild", "()Ljava/lang/String;");
				// When the instance is exactly the bound type, an ordinary virtual call lets Java
				// dispatch normally. For a managed subclass, GetType differs from ThresholdType,
				// so the call is made nonvirtually against ThresholdClass. That runs
				// ThresholdClass's own implementation rather than dispatching back into the
				// subclass's override, which could re-enter managed code. For example, a subclass
				// instance reading DeviceBuild takes the else branch and looks the method ID up on
				// ThresholdClass for that call.
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getDeviceBuild), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeviceBuild", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			// The setter follows the same two-branch dispatch as the getter. It must also create a
			// Java string for the argument and release it afterwards.
			[Register ("setDeviceBuild", "(Ljava/lang/String;)V", "GetSetDeviceBuild_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceBuild_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceBuild_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDeviceBuild", "(Ljava/lang/String;)V");
	// NewString allocates a JNI local reference holding a Java copy of value. The finally block
	// below is what frees it.
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					// Holds the single argument for the JNI call. stackalloc keeps it on the
					// managed stack for the duration of this call only, which is why the setter is
					// marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The runtime-type test matches the getter: virtual dispatch for the bound
					// type itself, nonvirtual dispatch through ThresholdClass for managed
					// subclasses.
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setDeviceBuild_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDeviceBuild", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		// Runs whether or not the Java call throws. Without it, each set would leak a local
		// reference, and local references are limited per native frame.
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// This is the connector named in the third argument of the DeviceCarrier getter's Register
		/// attribute. It creates the delegate only on first request and caches it in
		/// cb_getDeviceCarrier, so repeated registration returns the same instance.
		/// JNINativeWrapper.CreateDelegate wraps n_GetDeviceCarrier so that it can be handed to
		/// Java as a native method implementation.
		/// </summary>
		private static Delegate GetGetDeviceCarrierHandler ()
		{
			if (cb_getDeviceCarrier == null)
				cb_getDeviceCarrier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceCarrier);
			return cb_getDeviceCarrier;
		}

		/// <summary>
		/// Entry point when Java calls getDeviceCarrier on an object whose managed type overrides
		/// the property. It receives the JNI environment and the Java this reference. It returns a
		/// new Java string reference, which the Java caller then owns.
		/// </summary>
		private static IntPtr n_GetDeviceCarrier (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the calling Java frame.
			// GetObject only looks up or wraps the managed peer and must not delete it.
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property here dispatches to the managed override. The resulting string
			// is converted into a fresh Java string for the return value.
			return Android.Runtime.JNIEnv.NewString (__this.DeviceCarrier);
		}

		/// <summary>
		/// Connector for the DeviceCarrier setter. Like the getter's connector, it builds its
		/// delegate once and keeps it in a static field.
		/// </summary>
		private static Delegate GetSetDeviceCarrier_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceCarrier_Ljava_lang_String_ == null)
				cb_setDeviceCarrier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceCarrier_Ljava_lang_String_);
			return cb_setDeviceCarrier_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setDeviceCarrier. It receives the object reference and the
		/// string argument as raw JNI references.
		/// </summary>
		private static void n_SetDeviceCarrier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the Java caller, so it is only read with
			// DoNotTransfer and not deleted here.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed override for this instance, completing the
			// callback from Java.
			__this.DeviceCarrier = p0;
		}

		 /// <summary>
		 /// Same pattern as DeviceBuild: a lazy method-ID cache, a virtual or nonvirtual call
		 /// chosen by runtime type, and string marshalling on both get and set.
		 /// </summary>
		 public virtual unsafe string DeviceCarrier {
			[Register ("getDeviceCarrier", "()Ljava/lang/String;", "GetGetDeviceCarrierHandler")]
			get {
				if (id_getDeviceCarrier == IntPtr.Zero)
					id_getDeviceCarrier = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeviceCarrier", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned jstring to a managed
				// string and takes ownership of the local reference, so the reference is released
				// after the conversion.
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getDeviceCarrier), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeviceCarrier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setDeviceCarrier", "(Ljava/lang/String;)V", "GetSetDeviceCarrier_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceCarrier_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceCarrier_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDeviceCarrier", "(Ljava/lang/String;)V");
	// Each set creates a new Java string even if the same managed value is assigned repeatedly. No
	// string is cached between calls.
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setDeviceCarrier_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDeviceCarrier", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		// Deletes only the argument string created above. The method ID and the object Handle are
		// not local references and stay valid.
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// The cached delegate lives in a static field, so it is shared by every TuneParameters
		/// instance and built at most once per field value.
		/// </summary>
		private static Delegate GetGetDeviceCpuSubtypeHandler ()
		{
			if (cb_getDeviceCpuSubtype == null)
				cb_getDeviceCpuSubtype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceCpuSubtype);
			return cb_getDeviceCpuSubtype;
		}

		/// <summary>
		/// Forwards a Java call of getDeviceCpuSubtype to the managed DeviceCpuSubtype property of
		/// the peer found for native__this.
		/// </summary>
		private static IntPtr n_GetDeviceCpuSubtype (IntPtr jnienv, IntPtr native__this)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.DeviceCpuSubtype);
		}

		private static Delegate GetSetDeviceCpuSubtype_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceCpuSubtype_Ljava_lang_String_ == null)
				cb_setDeviceCpuSubtype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceCpuSubtype_Ljava_lang_String_);
			return cb_setDeviceCpuSubtype_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to managed form, then assigns it through the property,
		/// which may be overridden.
		/// </summary>
		private static void n_SetDeviceCpuSubtype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceCpuSubtype = p0;
		}

		 /// <summary>
		 /// DeviceCpuSubtype reaches Java through getDeviceCpuSubtype and setDeviceCpuSubtype. Both
		 /// method IDs are cached in separate static fields on first use.
		 /// </summary>
		 public virtual unsafe string DeviceCpuSubtype {
			[Register ("getDeviceCpuSubtype", "()Ljava/lang/String;", "GetGetDeviceCpuSubtypeHandler")]
			get {
				if (id_getDeviceCpuSubtype == IntPtr.Zero)
					id_getDeviceCpuSubtype = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeviceCpuSubtype", "()Ljava/lang/String;");
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getDeviceCpuSubtype), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeviceCpuSubtype", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setDeviceCpuSubtype", "(Ljava/lang/String;)V", "GetSetDeviceCpuSubtype_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceCpuSubtype_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceCpuSubtype_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDeviceCpuSubtype", "(Ljava/lang/String;)V");
	// The value becomes a local Java string here; the try that follows ensures it is deleted even
	// if the call fails.
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setDeviceCpuSubtype_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDeviceCpuSubtype", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// Connector for getDeviceCpuType, listed in that property's Register attribute, returning
		/// the cached delegate over n_GetDeviceCpuType.
		/// </summary>
		private static Delegate GetGetDeviceCpuTypeHandler ()
		{
			if (cb_getDeviceCpuType == null)
				cb_getDeviceCpuType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceCpuType);
			return cb_getDeviceCpuType;
		}

		/// <summary>
		/// Returns the managed property's value to Java as a newly created string reference.
		/// </summary>
		private static IntPtr n_GetDeviceCpuType (IntPtr jnienv, IntPtr native__this)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.DeviceCpuType);
		}

		private static Delegate GetSetDeviceCpuType_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceCpuType_Ljava_lang_String_ == null)
				cb_setDeviceCpuType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceCpuType_Ljava_lang_String_);
			return cb_setDeviceCpuType_Ljava_lang_String_;
		}

		private static void n_SetDeviceCpuType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceCpuType = p0;
		}

		 /// <summary>
		 /// DeviceCpuType mirrors Java's getDeviceCpuType and setDeviceCpuType using the same
		 /// virtual-or-nonvirtual dispatch rule as the other properties.
		 /// </summary>
		 public virtual unsafe string DeviceCpuType {
			[Register ("getDeviceCpuType", "()Ljava/lang/String;", "GetGetDeviceCpuTypeHandler")]
			get {
				if (id_getDeviceCpuType == IntPtr.Zero)
					id_getDeviceCpuType = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeviceCpuType", "()Ljava/lang/String;");
				// In the nonvirtual branch, the method ID is fetched from ThresholdClass at each
				// call rather than taken from the cached field, because it is resolved on a
				// different class.
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getDeviceCpuType), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeviceCpuType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setDeviceCpuType", "(Ljava/lang/String;)V", "GetSetDeviceCpuType_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceCpuType_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceCpuType_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDeviceCpuType", "(Ljava/lang/String;)V");
	// The finally block below pairs with this allocation; moving the NewString call inside the try
	// would change which failures release it.
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setDeviceCpuType_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDeviceCpuType", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetDeviceId on first request. Later calls return the stored
		/// cb_getDeviceId unchanged.
		/// </summary>
		private static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceId);
			return cb_getDeviceId;
		}

		private static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.DeviceId);
		}

		private static Delegate GetSetDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceId_Ljava_lang_String_ == null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side setDeviceId calls on a subclass instance arrive here and are routed into the
		/// managed DeviceId setter.
		/// </summary>
		private static void n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceId = p0;
		}

		 /// <summary>
		 /// DeviceId is a plain string pass-through to the Java object, with no validation or
		 /// transformation on the managed side.
		 /// </summary>
		 public virtual unsafe string DeviceId {
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeviceId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setDeviceId", "(Ljava/lang/String;)V", "GetSetDeviceId_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceId_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDeviceId", "(Ljava/lang/String;)V");
	// The argument JValue wraps this reference directly, so it must stay alive until the JNI call
	// returns and is freed only in finally.
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setDeviceId_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDeviceId", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// Connector for the DeviceModel getter; the Register attribute on that getter refers to it
		/// by name.
		/// </summary>
		private static Delegate GetGetDeviceModelHandler ()
		{
			if (cb_getDeviceModel == null)
				cb_getDeviceModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceModel);
			return cb_getDeviceModel;
		}

		private static IntPtr n_GetDeviceModel (IntPtr jnienv, IntPtr native__this)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.DeviceModel);
		}

		private static Delegate GetSetDeviceModel_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceModel_Ljava_lang_String_ == null)
				cb_setDeviceModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceModel_Ljava_lang_String_);
			return cb_setDeviceModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the incoming string without taking ownership, then forwards it to the managed
		/// DeviceModel setter.
		/// </summary>
		private static void n_SetDeviceModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceModel = p0;
		}

		 /// <summary>
		 /// DeviceModel follows the same JNI access pattern. Method IDs for its getter and setter
		 /// are cached independently.
		 /// </summary>
		 public virtual unsafe string DeviceModel {
			[Register ("getDeviceModel", "()Ljava/lang/String;", "GetGetDeviceModelHandler")]
			get {
				if (id_getDeviceModel == IntPtr.Zero)
					id_getDeviceModel = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getDeviceModel", "()Ljava/lang/String;");
				// True only when the object is a plain TuneParameters and not a managed subclass.
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getDeviceModel), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getDeviceModel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setDeviceModel", "(Ljava/lang/String;)V", "GetSetDeviceModel_Ljava_lang_String_Handler")]
			set {
				if (id_setDeviceModel_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceModel_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDeviceModel", "(Ljava/lang/String;)V");
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setDeviceModel_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setDeviceModel", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java invokes for getExistingUser on managed
		/// subclasses.
		/// </summary>
		private static Delegate GetGetExistingUserHandler ()
		{
			if (cb_getExistingUser == null)
				cb_getExistingUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExistingUser);
			return cb_getExistingUser;
		}

		private static IntPtr n_GetExistingUser (IntPtr jnienv, IntPtr native__this)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ExistingUser value is copied into a new Java string for the caller.
			return Android.Runtime.JNIEnv.NewString (__this.ExistingUser);
		}

		private static Delegate GetSetExistingUser_Ljava_lang_String_Handler ()
		{
			if (cb_setExistingUser_Ljava_lang_String_ == null)
				cb_setExistingUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExistingUser_Ljava_lang_String_);
			return cb_setExistingUser_Ljava_lang_String_;
		}

		private static void n_SetExistingUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExistingUser = p0;
		}

		 /// <summary>
		 /// ExistingUser is exposed as a string on both sides of the bridge. Java's getExistingUser
		 /// and setExistingUser back it.
		 /// </summary>
		 public virtual unsafe string ExistingUser {
			[Register ("getExistingUser", "()Ljava/lang/String;", "GetGetExistingUserHandler")]
			get {
				if (id_getExistingUser == IntPtr.Zero)
					id_getExistingUser = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getExistingUser", "()Ljava/lang/String;");
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getExistingUser), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getExistingUser", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setExistingUser", "(Ljava/lang/String;)V", "GetSetExistingUser_Ljava_lang_String_Handler")]
			set {
				if (id_setExistingUser_Ljava_lang_String_ == IntPtr.Zero)
					id_setExistingUser_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setExistingUser", "(Ljava/lang/String;)V");
	// A local reference is created per assignment and released in the finally block below.
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setExistingUser_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setExistingUser", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// Connector for getFacebookUserId, returning the cached delegate over n_GetFacebookUserId.
		/// </summary>
		private static Delegate GetGetFacebookUserIdHandler ()
		{
			if (cb_getFacebookUserId == null)
				cb_getFacebookUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebookUserId);
			return cb_getFacebookUserId;
		}

		private static IntPtr n_GetFacebookUserId (IntPtr jnienv, IntPtr native__this)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.FacebookUserId);
		}

		private static Delegate GetSetFacebookUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setFacebookUserId_Ljava_lang_String_ == null)
				cb_setFacebookUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFacebookUserId_Ljava_lang_String_);
			return cb_setFacebookUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's setFacebookUserId into the managed FacebookUserId setter for the resolved
		/// peer.
		/// </summary>
		private static void n_SetFacebookUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FacebookUserId = p0;
		}

		 /// <summary>
		 /// FacebookUserId uses the same cached-method-ID, runtime-type-dispatched JNI calls as the
		 /// other properties.
		 /// </summary>
		 public virtual unsafe string FacebookUserId {
			[Register ("getFacebookUserId", "()Ljava/lang/String;", "GetGetFacebookUserIdHandler")]
			get {
				if (id_getFacebookUserId == IntPtr.Zero)
					id_getFacebookUserId = Android.Runtime.JNIEnv.GetMethodID (class_ref, "getFacebookUserId", "()Ljava/lang/String;");
				if (((object) this).GetType () == ThresholdType)
			  return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getFacebookUserId), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getFacebookUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setFacebookUserId", "(Ljava/lang/String;)V", "GetSetFacebookUserId_Ljava_lang_String_Handler")]
			set {
				if (id_setFacebookUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setFacebookUserId_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "setFacebookUserId", "(Ljava/lang/String;)V");
	// The Java string is freed in finally after the call, whichever dispatch branch ran.
	IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType) {
						  Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_setFacebookUserId_Ljava_lang_String_, __args);
					} else {
						  Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setFacebookUserId", "(Ljava/lang/String;)V"), __args);
					}
	} finally {
		Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
	}
	
			}
		}

		/// <summary>
		/// Creates the delegate for n_GetFireAdTrackingLimited once and keeps it in
		/// cb_getFireAdTrackingLimited.
		/// </summary>
		private static Delegate GetGetFireAdTrackingLimitedHandler ()
		{
			if (cb_getFireAdTrackingLimited == null)
				cb_getFireAdTrackingLimited = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFireAdTrackingLimited);
			return cb_getFireAdTrackingLimited;
		}

		/// <summary>
		/// Reads the managed FireAdTrackingLimited value, a string, and returns it to Java as a new
		/// string reference.
		/// </summary>
		private static IntPtr n_GetFireAdTrackingLimited (IntPtr jnienv, IntPtr native__this)
		{
			TuneParameters __this = Java.Lang.Object.GetObject<TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.FireAdTrackingLimited);
		}

		/// <summary>
		/// Connector for setFireAdTrackingLimited callbacks. It lazily builds and caches a delegate
		/// over n_SetFireAdTrackingLimited_Ljava_lang_String_.
		/// </summary>
		private static Delegate GetSetFireAdTrackingLimited_Ljava_lang_String_Handler ()
		{
			if (cb_setFireAdTrackingLimited_Ljava_lang_String_ == null)
				cb_setFireAdTrackingLimited_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFireAdTrackingLimited_Ljava_lang_String_);
			return cb_setFireAdTrackingLimited_Ljava_lang_String_;
		}

	}
}
