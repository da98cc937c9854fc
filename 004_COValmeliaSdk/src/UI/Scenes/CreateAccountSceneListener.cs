/*
 * Connects the Java listener interface for the create-account scene with C#, in both directions.
 * The invoker holds a Java object that implements the interface and calls its onSceneComplete
 * through JNI when C# code calls it. Its static native entry point does the reverse: it maps the
 * Java receiver and exception to managed objects and calls their OnSceneComplete. The implementor
 * is a Java-visible object whose onSceneComplete raises the Handler event with
 * CreateAccountSceneEventArgs carrying the two flags and the exception, and does nothing if no
 * handler is attached.
 */
using System;


using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='CreateAccountSceneListener']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/scenes/CreateAccountSceneListener", DoNotGenerateAcw=true)]
	internal partial class ICreateAccountSceneListenerInvoker : global::Java.Lang.Object, ICreateAccountSceneListener {
		/// <summary>
		/// Holds a global reference to the wrapped object's runtime class; it stays valid until
		/// Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_ZZLco_valmelia_sdk_RaveException_Handler ()
		{
			// Lazily creates the native-callback delegate once and keeps it in the static field
			// for reuse.
			if (cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ == null)
				cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr>) n_OnSceneComplete_ZZLco_valmelia_sdk_RaveException_);
			return cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Neither handle is owned here (DoNotTransfer), so the Java references stay valid after
		/// the managed peers are obtained.
		/// </summary>
		static void n_OnSceneComplete_ZZLco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2)
		{
			ICreateAccountSceneListener __this = global::Java.Lang.Object.GetObject<ICreateAccountSceneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so an incompatible handle throws
		/// before any wrapper state exists.
		/// </summary>
		public ICreateAccountSceneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, valid only in the current JNI frame, so
			// it is copied to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/scenes/CreateAccountSceneListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICreateAccountSceneListenerInvoker); }
		}

		public static ICreateAccountSceneListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICreateAccountSceneListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose object is not an instance of the Java interface, throwing
		/// InvalidCastException with the real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.scenes.CreateAccountSceneListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after the delete keeps a repeated Dispose from releasing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Caches the JNI method ID per instance on first call, then invokes the Java method with
		/// the two booleans and the exception wrapped as JValue arguments.
		/// </summary>
		public unsafe void OnSceneComplete (bool p0, bool p1, RaveException p2)
		{
			if (id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(ZZLco/valmelia/sdk/RaveException;)V");
			JNIEnv.CallVoidMethod (Handle, id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_, new JValue (p0), new JValue (p1), new JValue (p2));
		}
	}

	/// <summary>
	/// Read-only holder for the callback arguments: the values are set once in the constructor and
	/// exposed through getters only.
	/// </summary>
	public class CreateAccountSceneEventArgs : global::System.EventArgs {

		public CreateAccountSceneEventArgs (bool p0, bool p1, global::CO.Valmelia.Sdk.RaveException p2) : base ()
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

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='CreateAccountSceneListener']"
	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/ui/scenes/CreateAccountSceneListenerImplementor")]
	internal sealed class ICreateAccountSceneListenerImplementor : global::Java.Lang.Object, ICreateAccountSceneListener {

		object sender;

		public global::System.EventHandler<CreateAccountSceneEventArgs> Handler;

		/// <summary>
		/// StartCreateInstance produces the Java object whose local reference the base takes over;
		/// FinishCreateInstance then completes construction with the no-argument constructor.
		/// </summary>
		public ICreateAccountSceneListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/ui/scenes/CreateAccountSceneListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSceneComplete (bool p0, bool p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			// Reading Handler into a local before the null check keeps the check and the call on
			// the same delegate if the subscription changes meanwhile.
			var __h = Handler;
			if (__h != null)
				__h (sender, new CreateAccountSceneEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Returns true when the implementor has no subscriber; passing null throws.
		/// </summary>
		internal static bool __IsEmpty (ICreateAccountSceneListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
