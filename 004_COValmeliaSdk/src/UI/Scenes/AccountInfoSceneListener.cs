/*
 * Lets C# and Java call each other through the Java listener interface for the account-info scene.
 * The invoker wraps a Java object that implements the interface, so C# code can call
 * onSceneComplete on it through JNI. Its static native callback takes calls coming from Java and
 * passes them to the managed object that the handle maps to. The implementor is a Java-visible
 * object that raises its Handler event for each onSceneComplete, packing the two flags and the
 * exception into AccountInfoSceneEventArgs. With no subscriber, calls are dropped silently.
 */
using System;


using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='AccountInfoSceneListener']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/scenes/AccountInfoSceneListener", DoNotGenerateAcw=true)]
	internal partial class IAccountInfoSceneListenerInvoker : global::Java.Lang.Object, IAccountInfoSceneListener {
		/// <summary>
		/// Global reference to the wrapped object's Java class: created in the constructor, used
		/// for method-ID lookups and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_ZZLco_valmelia_sdk_RaveException_Handler ()
		{
			// The delegate is built on the first request and cached, so later requests return the
			// same instance.
			if (cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ == null)
				cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr>) n_OnSceneComplete_ZZLco_valmelia_sdk_RaveException_);
			return cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Resolves both the receiver and the exception argument to managed peers without taking
		/// ownership of either handle, then forwards the two flags unchanged.
		/// </summary>
		static void n_OnSceneComplete_ZZLco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2)
		{
			IAccountInfoSceneListener __this = global::Java.Lang.Object.GetObject<IAccountInfoSceneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// is rejected before the base constructor runs.
		/// </summary>
		public IAccountInfoSceneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it
			// outlives the current JNI frame, and the local copy is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/scenes/AccountInfoSceneListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAccountInfoSceneListenerInvoker); }
		}

		public static IAccountInfoSceneListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAccountInfoSceneListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the handle does not
		/// implement the interface; otherwise the handle passes through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.scenes.AccountInfoSceneListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the release instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// The method ID is looked up on first use against the object's class and cached per
		/// instance; the signature means two booleans and an exception, returning void.
		/// </summary>
		public unsafe void OnSceneComplete (bool p0, bool p1, RaveException p2)
		{
			if (id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(ZZLco/valmelia/sdk/RaveException;)V");
			JNIEnv.CallVoidMethod (Handle, id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_, new JValue (p0), new JValue (p1), new JValue (p2));
		}
	}

	public class AccountInfoSceneEventArgs : global::System.EventArgs {

		public AccountInfoSceneEventArgs (bool p0, bool p1, global::CO.Valmelia.Sdk.RaveException p2) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}

		global::CO.Valmelia.Sdk.RaveException p2;
		public global::CO.Valmelia.Sdk.RaveException P2 {
			get { return p2; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='AccountInfoSceneListener']"
	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/ui/scenes/AccountInfoSceneListenerImplementor")]
	internal sealed class IAccountInfoSceneListenerImplementor : global::Java.Lang.Object, IAccountInfoSceneListener {

		object sender;

		public global::System.EventHandler<AccountInfoSceneEventArgs> Handler;

		/// <summary>
		/// The Java instance is created in two steps around the base constructor, which takes
		/// ownership of the new local reference; sender becomes the source reported by every raised
		/// event.
		/// </summary>
		public IAccountInfoSceneListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/ui/scenes/AccountInfoSceneListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSceneComplete (bool p0, bool p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			// Copying Handler to a local first means a handler removed between the check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new AccountInfoSceneEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True when no handler is attached; a null value throws NullReferenceException instead of
		/// returning.
		/// </summary>
		internal static bool __IsEmpty (IAccountInfoSceneListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
