/*
 * Lets managed code call a Java object that implements com.google.android.gms.plus.People through
 * JNI, and lets Java call managed implementations of IPeople. Each Java method has a managed
 * instance method and a static n_ callback. The instance method looks up and caches a method ID on
 * the instance's class, turns arguments into JNI handles, calls CallObjectMethod, wraps the
 * returned reference and frees any temporary local references. The callback turns JNI handles into
 * managed values, calls the IPeople method and returns a new local handle. The constructor checks
 * the handle against the People class and keeps a global reference to the instance's class until
 * Dispose.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Plus {
	/// <summary>
	/// Binds this managed type to the Java name com/google/android/gms/plus/People;
	/// DoNotGenerateAcw=true means no Java callable wrapper class is generated for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/People", DoNotGenerateAcw=true)]
	internal class IPeopleInvoker : global::Java.Lang.Object, global::Android.Gms.Plus.IPeople {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not the People interface
		/// class. It is set in the constructor, serves every GetMethodID lookup and ThresholdClass,
		/// and is released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed IPeople for a raw handle; transfer says whether the handle's ownership
		/// passes to the wrapper.
		/// </summary>
		public static new global::Android.Gms.Plus.IPeople GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the constructor's base call, before the base class keeps the handle, so a
		/// handle whose object is not a People instance throws InvalidCastException naming the
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.plus.People"));
			return handle;
		}
		
		/// <summary>
		/// Deletes the global class reference only when one is held. Zeroing it afterwards means a
		/// second Dispose call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a mismatched handle never reaches the base
		/// class.
		/// </summary>
		public IPeopleInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls from any thread can use
			// it, then the local one is deleted so it does not hold a slot in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the wrapped instance's runtime class held in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Gives the base class this invoker type as the managed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IPeopleInvoker); }
		}

		/// <summary>
		/// Resolved once when the type is initialized, using the slash-separated JNI class name. It
		/// is used only by Validate for the instance check and is never released.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/plus/People");

		/// <summary>
		/// Caches the delegate for the Java-to-managed getCurrentPerson callback. Its getter
		/// creates it on first request; warning 0169 is suppressed because nothing in this file
		/// calls the getters or callbacks.
		/// </summary>
		static Delegate cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
		static Delegate GetGetCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			// Creates the delegate once; later calls return the same delegate object.
			if (cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Java-to-managed path: the receiver and argument handles are borrowed (DoNotTransfer), so
		/// the wrappers do not own them. ToLocalJniHandle gives Java a new local reference to the
		/// managed result.
		/// </summary>
		static IntPtr n_GetCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCurrentPerson (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_;
		public global::Android.Gms.Plus.Model.People.IPerson GetCurrentPerson (global::Android.Gms.Common.Apis.IGoogleApiClient p0)
		{
			// The JNI signature string must match the Java method exactly. Otherwise GetMethodID
			// finds nothing and the call cannot go ahead.
			if (id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getCurrentPerson", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/plus/model/people/Person;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, so it is not leaked.
			global::Android.Gms.Plus.Model.People.IPerson __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.Model.People.IPerson> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCurrentPerson_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_Handler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_;
		}

		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java String[] is copied into a managed string[] for the implementation.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (p0, p1));
			// Writes the managed array's elements back into the Java array after the call, so any
			// element the implementation changed is visible to the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_;
		/// <summary>
		/// Because of params, Load(client, "a", "b") arrives as a two-element array and
		/// Load(client) as an empty one. Either way the array is marshalled before the call.
		/// </summary>
		public global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient p0, params string[] p1)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// Builds a Java String[] local reference with the same length and elements as p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_arrayLjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Skipped when p1 is null. Otherwise the Java array's elements, possibly changed by
			// Java, are copied back into p1, so the caller's two-element array from Load(client,
			// "a", "b") holds whatever Java left in it. The local array reference is then freed.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_Handler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_;
		}

		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java collection handle is exposed to the implementation as an
			// ICollection<string>. Unlike the array overload, nothing is written back after the
			// call.
			global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_;
		public global::Android.Gms.Common.Apis.IPendingResult Load (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::System.Collections.Generic.ICollection<string> p1)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/util/Collection;)Lcom/google/android/gms/common/api/PendingResult;");
			// Gets a local JNI handle for the managed collection, which is freed right after the
			// call. This overload has no copy-back step.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p1);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_util_Collection_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed loadConnected callback. It is created on
		/// first request by the getter below.
		/// </summary>
		static Delegate cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
		static Delegate GetLoadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
		{
			if (cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
				cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_);
			return cb_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_;
		}

		/// <summary>
		/// Same shape as the getCurrentPerson callback: borrowed handles in, a new local reference
		/// out.
		/// </summary>
		static IntPtr n_LoadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadConnected (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the loadConnected method ID.
		/// </summary>
		IntPtr id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_;
		public global::Android.Gms.Common.Apis.IPendingResult LoadConnected (global::Android.Gms.Common.Apis.IGoogleApiClient p0)
		{
			if (id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "loadConnected", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			// The client wrapper is passed through JValue as its Java handle, and the returned
			// PendingResult local reference is handed to the wrapper.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadConnected_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The delegate type for this callback has an int slot, matching the Java int parameter,
		/// which JNI passes by value with no conversion.
		/// </summary>
		static Delegate cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_Handler ()
		{
			if (cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ == null)
				cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_);
			return cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		}

		static IntPtr n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string handle is converted to a managed string; the handle itself stays
			// owned by the caller.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadVisible (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_;
		public global::Android.Gms.Common.Apis.IPendingResult LoadVisible (global::Android.Gms.Common.Apis.IGoogleApiClient p0, int p1, string p2)
		{
			if (id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ == IntPtr.Zero)
				id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadVisible", "(Lcom/google/android/gms/common/api/GoogleApiClient;ILjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// NewString creates a Java string local reference that must be deleted after the call,
			// as the next lines do.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The int argument goes straight into a JValue; only the client and the string need
			// handles.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_ILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the loadVisible overload without the int parameter.
		/// </summary>
		static Delegate cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
				cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
			return cb_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion pattern as the int overload, minus the int.
		/// </summary>
		static IntPtr n_LoadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Android.Gms.Plus.IPeople __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.IGoogleApiClient p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IGoogleApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadVisible (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Its own method ID field because this overload's signature differs, so it cannot share
		/// the cached ID of the int overload.
		/// </summary>
		IntPtr id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		public global::Android.Gms.Common.Apis.IPendingResult LoadVisible (global::Android.Gms.Common.Apis.IGoogleApiClient p0, string p1)
		{
			if (id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadVisible", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// The temporary Java string is freed right after CallObjectMethod, so repeated calls
			// do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadVisible_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
