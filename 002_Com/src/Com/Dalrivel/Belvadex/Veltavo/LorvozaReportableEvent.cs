/*
 * Wraps a Java class so that .NET code can read and write three properties (Endpoint, InFlight,
 * IsKPI) and call ToJsonString on the underlying Java object. Calls from .NET look up a JNI method
 * ID through class_ref, cache it, and invoke it on Handle. Calls from Java land in the static n_
 * functions, which find the managed wrapper for the Java handle and forward to the matching
 * property or method. The Get…Handler methods named in each Register attribute supply those
 * callbacks. The class handle, method IDs and delegates are static, so every instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is generated for this type, so the named
	/// Java class must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaReportableEvent", DoNotGenerateAcw=true)]
	public class LorvozaReportableEvent : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// java_class_handle starts as IntPtr.Zero, and FindClass fills it through the ref argument
		/// on first use, so later reads of class_ref reuse the same handle.
		/// </summary>
		internal  static IntPtr java_class_handle;internal  static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaReportableEvent", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType mark where the binding stops; each accessor compares
		/// GetType() with ThresholdType to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaReportableEvent); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected LorvozaReportableEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getEndpoint;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in cb_getEndpoint, so Java callbacks for
		/// getEndpoint reuse one wrapped delegate.
		/// </summary>
		static Delegate GetGetEndpointHandler ()
		{
			if (cb_getEndpoint == null)
				cb_getEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndpoint);
			return cb_getEndpoint;
		}

		static IntPtr n_GetEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the calling JNI frame; the wrapper only
			// borrows it.
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter's string becomes a new Java string, which is returned to Java as
			// the method result.
			return JNIEnv.NewString (__this.Endpoint);
		}
#pragma warning restore 0169

		static Delegate cb_setEndpoint_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEndpoint_Ljava_lang_String_Handler ()
		{
			if (cb_setEndpoint_Ljava_lang_String_ == null)
				cb_setEndpoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndpoint_Ljava_lang_String_);
			return cb_setEndpoint_Ljava_lang_String_;
		}

		static void n_SetEndpoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is copied into a managed string without taking ownership of
			// native_p0, which the caller's frame still holds.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Endpoint = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEndpoint;
		static IntPtr id_setEndpoint_Ljava_lang_String_;
		public unsafe virtual string Endpoint {
			[global::Android.Runtime.Register ("getEndpoint", "()Ljava/lang/String;", "GetGetEndpointHandler")]
			get {
				// The method ID is resolved once against class_ref and reused on later calls.
				if (id_getEndpoint == IntPtr.Zero)
					id_getEndpoint = JNIEnv.GetMethodID (class_ref, "getEndpoint", "()Ljava/lang/String;");
				// If the object is exactly this type, a normal virtual call runs the Java
				// implementation. If it is a managed subclass, CallNonvirtualObjectMethod on
				// ThresholdClass reaches the Java implementation directly instead of dispatching
				// back into the override. That branch looks up its method ID on every call.
				// TransferLocalRef lets GetString release the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndpoint), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndpoint", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setEndpoint", "(Ljava/lang/String;)V", "GetSetEndpoint_Ljava_lang_String_Handler")]
			set {
				if (id_setEndpoint_Ljava_lang_String_ == IntPtr.Zero)
					id_setEndpoint_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEndpoint", "(Ljava/lang/String;)V");
				// The setter argument needs a Java string, which creates a local reference that
				// this method owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// JNI takes arguments as a JValue array; one slot holds the single string
					// parameter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setEndpoint_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndpoint", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java call throws, so each set releases its local reference
					// and repeated sets do not pile up references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isInFlight;
#pragma warning disable 0169
		static Delegate GetIsInFlightHandler ()
		{
			if (cb_isInFlight == null)
				cb_isInFlight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInFlight);
			return cb_isInFlight;
		}

		static bool n_IsInFlight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's isInFlight call to the managed getter, which may be an override in a
			// subclass.
			return __this.InFlight;
		}
#pragma warning restore 0169

		static Delegate cb_setInFlight_Z;
#pragma warning disable 0169
		static Delegate GetSetInFlight_ZHandler ()
		{
			if (cb_setInFlight_Z == null)
				cb_setInFlight_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInFlight_Z);
			return cb_setInFlight_Z;
		}

		static void n_SetInFlight_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InFlight = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isInFlight;
		static IntPtr id_setInFlight_Z;
		/// <summary>
		/// Maps the Java pair isInFlight/setInFlight to one bool property; the Z in the signatures
		/// is JNI's code for boolean.
		/// </summary>
		public unsafe virtual bool InFlight {
			[global::Android.Runtime.Register ("isInFlight", "()Z", "GetIsInFlightHandler")]
			get {
				if (id_isInFlight == IntPtr.Zero)
					id_isInFlight = JNIEnv.GetMethodID (class_ref, "isInFlight", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInFlight);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInFlight", "()Z"));
			}
			[global::Android.Runtime.Register ("setInFlight", "(Z)V", "GetSetInFlight_ZHandler")]
			set {
				if (id_setInFlight_Z == IntPtr.Zero)
					id_setInFlight_Z = JNIEnv.GetMethodID (class_ref, "setInFlight", "(Z)V");
				// A bool goes straight into the JValue with no Java object created, so this setter
				// needs no try/finally cleanup, unlike the Endpoint setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setInFlight_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInFlight", "(Z)V"), __args);
			}
		}

		static Delegate cb_isKPI;
#pragma warning disable 0169
		static Delegate GetIsKPIHandler ()
		{
			if (cb_isKPI == null)
				cb_isKPI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKPI);
			return cb_isKPI;
		}

		static bool n_IsKPI (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's isKPI call to the managed IsKPI getter.
			return __this.IsKPI;
		}
#pragma warning restore 0169

		static Delegate cb_setIsKPI_Z;
#pragma warning disable 0169
		static Delegate GetSetIsKPI_ZHandler ()
		{
			if (cb_setIsKPI_Z == null)
				cb_setIsKPI_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsKPI_Z);
			return cb_setIsKPI_Z;
		}

		static void n_SetIsKPI_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsKPI = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isKPI;
		static IntPtr id_setIsKPI_Z;
		/// <summary>
		/// The Java getter is isKPI but the setter is setIsKPI; both names are registered here
		/// exactly as the Java class declares them.
		/// </summary>
		public unsafe virtual bool IsKPI {
			[global::Android.Runtime.Register ("isKPI", "()Z", "GetIsKPIHandler")]
			get {
				if (id_isKPI == IntPtr.Zero)
					id_isKPI = JNIEnv.GetMethodID (class_ref, "isKPI", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isKPI);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isKPI", "()Z"));
			}
			// The setter follows the same pattern as InFlight: cache the ID, pack the bool into
			// one JValue, then dispatch virtually or nonvirtually.
			[global::Android.Runtime.Register ("setIsKPI", "(Z)V", "GetSetIsKPI_ZHandler")]
			set {
				if (id_setIsKPI_Z == IntPtr.Zero)
					id_setIsKPI_Z = JNIEnv.GetMethodID (class_ref, "setIsKPI", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setIsKPI_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsKPI", "(Z)V"), __args);
			}
		}

		static Delegate cb_toJsonString;
#pragma warning disable 0169
		static Delegate GetToJsonStringHandler ()
		{
			if (cb_toJsonString == null)
				cb_toJsonString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonString);
			return cb_toJsonString;
		}

		static IntPtr n_ToJsonString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// When Java calls toJsonString on an object backed by a managed subclass, this returns
			// that subclass's result as a new Java string.
			return JNIEnv.NewString (__this.ToJsonString ());
		}
#pragma warning restore 0169

		static IntPtr id_toJsonString;
		/// <summary>
		/// The string comes from the Java toJsonString method; this wrapper only converts the
		/// returned reference into a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("toJsonString", "()Ljava/lang/String;", "GetToJsonStringHandler")]
		public unsafe virtual string ToJsonString ()
		{
			if (id_toJsonString == IntPtr.Zero)
				id_toJsonString = JNIEnv.GetMethodID (class_ref, "toJsonString", "()Ljava/lang/String;");
			// Same dispatch rule as the property getters: a virtual call for this exact type,
			// otherwise a nonvirtual call on ThresholdClass with a fresh method-ID lookup.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJsonString), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
