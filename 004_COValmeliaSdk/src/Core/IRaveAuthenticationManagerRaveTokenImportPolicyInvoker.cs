/*
 * Wraps a Java object that implements the token-import policy interface so .NET code can call it,
 * and lets Java call into .NET implementations through static callbacks. The constructor checks
 * the handle against the Java interface class. It then keeps the object's runtime class as a
 * global reference, which the method-ID lookups use and Dispose releases. Outgoing calls look up a
 * method ID once per instance, turn the string argument into a local reference, call through JNI
 * and delete that reference. Incoming calls go through cached delegates whose static handlers find
 * the managed target and arguments without taking ownership of the handles.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy", DoNotGenerateAcw=true)]
	internal partial class IRaveAuthenticationManagerRaveTokenImportPolicyInvoker : Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy {
		/// <summary>
		/// Resolved once per process; Validate checks every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy");
		global::System.IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong class throws
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		public IRaveAuthenticationManagerRaveTokenImportPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass lasts only for the current JNI frame, so it
			// is promoted to a global one and the local is freed at once. Method IDs are then
			// resolved against the object's concrete class rather than the interface.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerRaveTokenImportPolicyInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for the handle; transfer decides whether that wrapper takes
		/// ownership of the reference.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveAuthenticationManager.RaveTokenImportPolicy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it keeps a second Dispose call from freeing the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		#region IRaveAuthenticationManagerRaveTokenImportPolicy

		static Delegate cb_performPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		IntPtr id_performPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// The delegate is created on first request and cached in a static field, so every
		/// registration shares one wrapped delegate.
		/// </summary>
		static Delegate GetPerformPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_performPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_performPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_performPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Invoked from Java; DoNotTransfer leaves every handle owned by the Java caller, so none
		/// is released here.
		/// </summary>
		static void n_PerformPostImportAction_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformPostImportAction (p0, p1);
		}

		static Delegate cb_shouldImportToken_Ljava_lang_String_;
		IntPtr id_shouldImportToken_Ljava_lang_String_;
		static Delegate GetShouldImportToken_Ljava_lang_String_Handler ()
		{
			if (cb_shouldImportToken_Ljava_lang_String_ == null)
				cb_shouldImportToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldImportToken_Ljava_lang_String_);
			return cb_shouldImportToken_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result is handed back unchanged as the Java boolean.
		/// </summary>
		static bool n_ShouldImportToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldImportToken (p0);
			return __ret;
		}
		#endregion


		/// <summary>
		/// The method ID is looked up against class_ref on first use and cached in an instance
		/// field, so each wrapper does the lookup once.
		/// </summary>
		public unsafe bool ShouldImportToken (string pluginKey)
		{
			if (id_shouldImportToken_Ljava_lang_String_ == IntPtr.Zero)
				id_shouldImportToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shouldImportToken", "(Ljava/lang/String;)Z");
			// The new Java string is a local reference, and it is deleted in finally so it is
			// freed even when the Java call throws.
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				return JNIEnv.CallBooleanMethod (Handle, id_shouldImportToken_Ljava_lang_String_, new JValue (native_pluginKey));
			} finally {
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}

		IntPtr id_performPostImportAction_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		public unsafe void PerformPostImportAction (string pluginKey, IRaveCompletionListener listener)
		{
			if (id_performPostImportAction_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_performPostImportAction_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "performPostImportAction", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_pluginKey = JNIEnv.NewString (pluginKey);
			try {
				// Only the string argument is created here, so only it is deleted afterwards; the
				// listener's reference stays with its own wrapper.
				JNIEnv.CallVoidMethod (Handle, id_performPostImportAction_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_pluginKey), new JValue (listener));
			} finally {
				JNIEnv.DeleteLocalRef (native_pluginKey);
			}
		}
	}
}
