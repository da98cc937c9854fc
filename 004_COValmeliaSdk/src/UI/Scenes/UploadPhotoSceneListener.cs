/*
 * Links the Java listener interface for the upload-photo scene with C# code, in both directions.
 * The invoker wraps a Java object that implements the interface so C# can call onSceneComplete on
 * it through JNI. Its static native method receives calls from Java and dispatches them to the
 * managed object that the handle resolves to. The implementor is a Java-visible object that raises
 * its Handler event with UploadPhotoSceneEventArgs, holding both flags and the exception. If no
 * handler is subscribed, the call is ignored.
 */
using System;


using Android.Runtime;

namespace CO.Valmelia.Sdk.UI.Scenes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='UploadPhotoSceneListener']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/scenes/UploadPhotoSceneListener", DoNotGenerateAcw=true)]
	internal partial class IUploadPhotoSceneListenerInvoker : global::Java.Lang.Object, IUploadPhotoSceneListener {
		/// <summary>
		/// Global reference to the Java class of the wrapped object, released and zeroed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_ZZLco_valmelia_sdk_RaveException_Handler ()
		{
			// The delegate wrapping the native callback is made on the first call only and reused
			// afterwards.
			if (cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ == null)
				cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, IntPtr>) n_OnSceneComplete_ZZLco_valmelia_sdk_RaveException_);
			return cb_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;
		}

		/// <summary>
		/// Converts the receiver and exception handles to managed peers without taking ownership,
		/// then passes the two flags through untouched.
		/// </summary>
		static void n_OnSceneComplete_ZZLco_valmelia_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2)
		{
			IUploadPhotoSceneListener __this = global::Java.Lang.Object.GetObject<IUploadPhotoSceneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_;

		/// <summary>
		/// Because Validate is evaluated in the base-constructor argument, a handle of the wrong
		/// Java type throws before the base constructor runs.
		/// </summary>
		public IUploadPhotoSceneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class comes back as a local reference; a global copy is kept so it
			// outlives this JNI frame, and the local is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/scenes/UploadPhotoSceneListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUploadPhotoSceneListenerInvoker); }
		}

		public static IUploadPhotoSceneListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUploadPhotoSceneListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an instance of the interface produces InvalidCastException
			// naming its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.scenes.UploadPhotoSceneListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the release the field is zeroed, so disposing twice does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Looks up the method ID once per instance using the two-boolean-plus-exception signature,
		/// then calls the Java method with the arguments as JValues.
		/// </summary>
		public unsafe void OnSceneComplete (bool p0, bool p1, RaveException p2)
		{
			if (id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ == IntPtr.Zero)
				id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(ZZLco/valmelia/sdk/RaveException;)V");
			JNIEnv.CallVoidMethod (Handle, id_onSceneComplete_ZZLco_valmelia_sdk_RaveException_, new JValue (p0), new JValue (p1), new JValue (p2));
		}
	}

	/// <summary>
	/// Holds the callback arguments, fixed at construction and readable only through the
	/// properties.
	/// </summary>
	public class UploadPhotoSceneEventArgs : global::System.EventArgs {

		public UploadPhotoSceneEventArgs (bool p0, bool p1, global::CO.Valmelia.Sdk.RaveException p2) : base ()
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

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.scenes']/interface[@name='UploadPhotoSceneListener']"
	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/ui/scenes/UploadPhotoSceneListenerImplementor")]
	internal sealed class IUploadPhotoSceneListenerImplementor : global::Java.Lang.Object, IUploadPhotoSceneListener {

		object sender;

		public global::System.EventHandler<UploadPhotoSceneEventArgs> Handler;

		/// <summary>
		/// The new Java object's local reference is handed to the base constructor, and
		/// FinishCreateInstance completes construction afterwards; sender becomes the source of
		/// every raised event.
		/// </summary>
		public IUploadPhotoSceneListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/ui/scenes/UploadPhotoSceneListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnSceneComplete (bool p0, bool p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			// Copying Handler to a local keeps the null check and the invocation on one delegate,
			// even if handlers change in between.
			var __h = Handler;
			if (__h != null)
				__h (sender, new UploadPhotoSceneEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True when nothing is subscribed; a null value throws.
		/// </summary>
		internal static bool __IsEmpty (IUploadPhotoSceneListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
