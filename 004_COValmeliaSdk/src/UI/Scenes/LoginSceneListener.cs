/*
 * Bridges the Java listener interface for the login scene, whose callback carries two flags, a
 * string, a third flag and an exception. The invoker wraps a Java object implementing the
 * interface and calls its onSceneComplete through JNI, turning the C# string into a temporary Java
 * string for the call. The static native callback goes the other way: it converts the Java string
 * to a C# string, maps the receiver and exception to managed peers and calls OnSceneComplete. The
 * implementor exposes a Handler event and raises it with LoginSceneEventArgs for each callback,
 * dropping calls when nothing is subscribed.
 */
using System;


using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='LoginSceneListener']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/scenes/LoginSceneListener", DoNotGenerateAcw=true)]
	internal partial class ILoginSceneListenerInvoker : global::Java.Lang.Object, ILoginSceneListener {
		/// <summary>
		/// Global reference to the wrapped object's Java class, owned by this wrapper and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_Handler ()
		{
			// Built on first request and cached, so every later request returns the same delegate.
			if (cb_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_ == null)
				cb_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr, bool, IntPtr>) n_OnSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_);
			return cb_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// The arguments arrive in Java order: two booleans, a string handle, a boolean and an
		/// exception handle; only the two handles need conversion.
		/// </summary>
		static void n_OnSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, bool p3, IntPtr native_p4)
		{
			ILoginSceneListener __this = global::Java.Lang.Object.GetObject<ILoginSceneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's contents into a managed string without taking
			// ownership of the handle.
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneComplete (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_;

		/// <summary>
		/// Validate runs before the base constructor because it is part of the base-constructor
		/// argument, so a handle of the wrong type never becomes a wrapper.
		/// </summary>
		public ILoginSceneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that lasts beyond this JNI
			// frame, then deleted so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/scenes/LoginSceneListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoginSceneListenerInvoker); }
		}

		public static ILoginSceneListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILoginSceneListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the actual Java class if the handle is not a
			// LoginSceneListener; otherwise returns it as is.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.scenes.LoginSceneListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete stops a second Dispose from freeing the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// The method ID is resolved once per instance; the signature lists boolean, boolean,
		/// String, boolean and exception, returning void.
		/// </summary>
		public unsafe void OnSceneComplete (bool p0, bool p1, string p2, bool p3, RaveException p4)
		{
			if (id_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(ZZLjava/lang/String;ZLco/valmelia/sdk/RaveException;)V");
			// NewString creates a Java string local reference; the finally block deletes it even
			// if the Java call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_onSceneComplete_ZZLjava_lang_String_ZLco_valmelia_sdk_RaveException_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

	/// <summary>
	/// Immutable record of one login callback; the string and exception are stored as given, with
	/// no copying or null checks.
	/// </summary>
	public class LoginSceneEventArgs : global::System.EventArgs {

		public LoginSceneEventArgs (bool p0, bool p1, string p2, bool p3, global::CO.Valmelia.Sdk.RaveException p4) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}

		bool p3;
		public bool P3 {
			get { return p3; }
		}

		global::CO.Valmelia.Sdk.RaveException p4;
		public global::CO.Valmelia.Sdk.RaveException P4 {
			get { return p4; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='LoginSceneListener']"
	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/ui/scenes/LoginSceneListenerImplementor")]
	internal sealed class ILoginSceneListenerImplementor : global::Java.Lang.Object, ILoginSceneListener {

		object sender;

		public global::System.EventHandler<LoginSceneEventArgs> Handler;

		/// <summary>
		/// The Java object is started before the base constructor, which takes the local reference,
		/// and finished with the no-argument constructor afterwards; sender is then reported by
		/// every event.
		/// </summary>
		public ILoginSceneListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/ui/scenes/LoginSceneListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSceneComplete (bool p0, bool p1, string p2, bool p3, global::CO.Valmelia.Sdk.RaveException p4)
		{
			// The local copy keeps the null check and the call on the same delegate, even if a
			// handler is removed in between.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LoginSceneEventArgs (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Reports whether no handler is subscribed; a null argument throws.
		/// </summary>
		internal static bool __IsEmpty (ILoginSceneListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
