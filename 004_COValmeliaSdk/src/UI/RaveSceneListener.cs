/*
 * Lets managed code call a Java object that implements the scene listener interface, and carries
 * Java calls of onSceneComplete back into managed listeners. The constructor rejects handles that
 * are not instances of the Java interface. It then keeps a global reference to the object's class,
 * which is used for method lookup and released in Dispose. Outgoing calls resolve the Java method
 * ID on first use and cache it. Incoming calls pass through a cached delegate to a static callback
 * that wraps the raw handles as managed objects.
 */
using System;

using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveSceneListener']"
	[Register ("co/ravesocial/sdk/ui/RaveSceneListener", DoNotGenerateAcw=true)]
	internal class IRaveSceneListenerInvoker : Java.Lang.Object, IRaveSceneListener {

		/// <summary>
		/// Looked up once when the type is initialized, and used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneListener");

		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveSceneListenerInvoker); }
		}

		public IRaveSceneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because a local reference stops being valid once the
			// current JNI frame returns, while this one must outlive the constructor.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::CO.Valmelia.Sdk.UI.IRaveSceneListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.IRaveSceneListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.ui.RaveSceneListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset keep a second Dispose from deleting the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onSceneComplete_ZLco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_ZLco_ravesocial_sdk_RaveException_Handler ()
		{
			// Built once and kept in a static field, so the delegate handed to native code stays
			// referenced and later lookups reuse it.
			if (cb_onSceneComplete_ZLco_ravesocial_sdk_RaveException_ == null)
				cb_onSceneComplete_ZLco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnSceneComplete_ZLco_ravesocial_sdk_RaveException_);
			return cb_onSceneComplete_ZLco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Runs when Java calls onSceneComplete. It wraps both handles without taking ownership of
		/// them and forwards the flag and exception to the managed listener.
		/// </summary>
		static void n_OnSceneComplete_ZLco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.UI.IRaveSceneListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.IRaveSceneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSceneComplete_ZLco_ravesocial_sdk_RaveException_;
#pragma warning disable 0649
		public void OnSceneComplete (bool p0, global::CO.Valmelia.Sdk.RaveException p1)
		{
			// The method ID is resolved against this object's own class on the first call and
			// cached for the instance's later calls.
			if (id_onSceneComplete_ZLco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_onSceneComplete_ZLco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(ZLco/ravesocial/sdk/RaveException;)V");
			JNIEnv.CallVoidMethod  (Handle, id_onSceneComplete_ZLco_ravesocial_sdk_RaveException_, new JValue (p0), new JValue (p1));
		}
#pragma warning restore 0649
	}
}
