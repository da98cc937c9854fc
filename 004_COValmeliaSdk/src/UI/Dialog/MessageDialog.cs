/*
 * Wraps a Java message dialog fragment so C# code can create it and learn when it is dismissed. A
 * listener can be passed straight to SetDismissListener, or handlers can be attached to the
 * Dismiss event, which keeps one IOnMessageDialogDissmissListenerImplementor as the Java listener
 * and passes each onDissmiss call on to its EventHandler. Java reaches a C# listener through the
 * static n_ methods, while IOnMessageDialogDissmissListenerInvoker lets C# call a listener that
 * exists only in Java. Class and method handles are looked up on first use and cached.
 */
using Android.Runtime;
using System;

namespace CO.Valmelia.Sdk.UI.Dialog
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='MessageDialog']"
	[global::Android.Runtime.Register("co/valmelia/sdk/ui/dialog/MessageDialog", DoNotGenerateAcw=true)]
	public partial class MessageDialog : global::Android.Support.V4.App.DialogFragment
	{
		/// <summary>
		/// Cache slot that class_ref fills through FindClass on first access; new hides the
		/// inherited member so this class resolves its own Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/dialog/MessageDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected MessageDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public MessageDialog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java peer is already there, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java object of its own matching class, created by
				// runtime type rather than with this class's constructor ID.
				if (GetType () != typeof (MessageDialog)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is fetched once; the new local reference is then handed over
				// to the wrapper.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Static delegate for Java-to-C# calls of setDismissListener, kept in a static field so it
		/// stays alive.
		/// </summary>
		static Delegate cb_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetDismissListener; it builds the native entry point
		/// delegate on the first request only.
		/// </summary>
		static Delegate GetSetDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_Handler ()
		{
			if (cb_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_ == null)
				cb_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_);
			return cb_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_;
		}

		/// <summary>
		/// Runs when Java calls setDismissListener on an object with a C# peer. Handles are wrapped
		/// without taking ownership, and the virtual method is called so overrides run.
		/// </summary>
		static void n_SetDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MessageDialog __this = global::Java.Lang.Object.GetObject<MessageDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDismissListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java setDismissListener on this object's handle, caching the method ID after
		/// the first lookup.
		/// </summary>
		[Register ("setDismissListener", "(Lco/valmelia/sdk/ui/dialog/MessageDialog$OnMessageDialogDissmissListener;)V", "GetSetDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_Handler")]
		public virtual unsafe void SetDismissListener (CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListener p0)
		{
			if (id_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_ == IntPtr.Zero)
				id_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_ = JNIEnv.GetMethodID (class_ref, "setDismissListener", "(Lco/valmelia/sdk/ui/dialog/MessageDialog$OnMessageDialogDissmissListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_, new JValue (p0));
		}

		/// <summary>
		/// Reports to the base wrapper the Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MessageDialog); }
		}

		/// <summary>
		/// Weak reference to the implementor created for the Dismiss event, shared by add and
		/// remove so both act on the same Java listener object.
		/// </summary>
		WeakReference weak_implementor_SetDismissListener;
		public event EventHandler Dismiss {
			// Reuses the implementor if the weak reference still holds it; otherwise one is made
			// by __CreateIOnMessageDialogDissmissListenerImplementor and registered with
			// SetDismissListener. Then the handler is added to its delegate.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListener, global::CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListenerImplementor>(
						ref weak_implementor_SetDismissListener,
						__CreateIOnMessageDialogDissmissListenerImplementor,
						SetDismissListener,
						__h => __h.Handler += value);
			}
			// Takes the handler off; when __IsEmpty reports that no handlers remain, the Java
			// listener is cleared with SetDismissListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListener, global::CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListenerImplementor> (
						ref weak_implementor_SetDismissListener,
						global::CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListenerImplementor.__IsEmpty,
						__v => SetDismissListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this dialog as the sender, so event handlers receive the dialog that was
		/// dismissed.
		/// </summary>
		MessageDialog.IOnMessageDialogDissmissListenerImplementor __CreateIOnMessageDialogDissmissListenerImplementor ()
		{
			return new MessageDialog.IOnMessageDialogDissmissListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='MessageDialog']/interface[@name='MessageDialog.OnMessageDialogDissmissListener']"
		[Register ("co/valmelia/sdk/ui/dialog/MessageDialog$OnMessageDialogDissmissListener", "", "CO.Valmelia.Sdk.UI.Dialog.MessageDialog/IOnMessageDialogDissmissListenerInvoker")]
		public partial interface IOnMessageDialogDissmissListener : IJavaObject {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='MessageDialog']/interface[@name='MessageDialog.OnMessageDialogDissmissListener']/method[@name='onDissmiss' and count(parameter)=0]"
			[Register ("onDissmiss", "()V", "GetOnDissmissHandler:CO.Valmelia.Sdk.UI.Dialog.MessageDialog/IOnMessageDialogDissmissListenerInvoker, WellaVia")]
			void OnDissmiss ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='MessageDialog']/interface[@name='MessageDialog.OnMessageDialogDissmissListener']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/dialog/MessageDialog$OnMessageDialogDissmissListener", DoNotGenerateAcw=true)]
		internal class IOnMessageDialogDissmissListenerInvoker : global::Java.Lang.Object, IOnMessageDialogDissmissListener {
			/// <summary>
			/// The Java interface class, looked up once and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/dialog/MessageDialog$OnMessageDialogDissmissListener");

			IntPtr class_ref;

			public static IOnMessageDialogDissmissListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// Java interface throws InvalidCastException before a wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.dialog.MessageDialog.OnMessageDialogDissmissListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class global reference and zeroes it so repeated Dispose calls do not free
			/// it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class from a frame-local reference to a global one for the
			/// invoker's lifetime, then frees the local one.
			/// </summary>
			public IOnMessageDialogDissmissListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnMessageDialogDissmissListenerInvoker); }
			}

			static Delegate cb_onDissmiss;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute; it builds the entry point delegate once
			/// and keeps it in a static field.
			/// </summary>
			static Delegate GetOnDissmissHandler ()
			{
				if (cb_onDissmiss == null)
					cb_onDissmiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDissmiss);
				return cb_onDissmiss;
			}

			/// <summary>
			/// Runs when Java calls onDissmiss on a listener implemented in C#, wrapping the handle
			/// without taking it over.
			/// </summary>
			static void n_OnDissmiss (IntPtr jnienv, IntPtr native__this)
			{
				MessageDialog.IOnMessageDialogDissmissListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.MessageDialog.IOnMessageDialogDissmissListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDissmiss ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per instance, since it is looked up on this invoker's own class_ref.
			/// </summary>
			IntPtr id_onDissmiss;
			public void OnDissmiss ()
			{
				if (id_onDissmiss == IntPtr.Zero)
					id_onDissmiss = JNIEnv.GetMethodID (class_ref, "onDissmiss", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onDissmiss);
			}

		}

		[global::Android.Runtime.Register ("mono/co/valmelia/sdk/ui/dialog/MessageDialog_OnMessageDialogDissmissListenerImplementor")]
		internal sealed partial class IOnMessageDialogDissmissListenerImplementor : global::Java.Lang.Object, IOnMessageDialogDissmissListener {
			/// <summary>
			/// The object given at creation, passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer by class name and runs its no-argument constructor before the
			/// sender is stored.
			/// </summary>
			public IOnMessageDialogDissmissListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/ui/dialog/MessageDialog_OnMessageDialogDissmissListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Delegate built up and torn down by the Dismiss accessors; null once every handler is
			/// removed.
			/// </summary>
			public EventHandler Handler;
#pragma warning restore 0649

			public void OnDissmiss ()
			{
				// Copied to a local first, so a handler removed on another thread between the null
				// check and the call cannot turn it into a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Used by the Dismiss remover to decide when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (MessageDialog.IOnMessageDialogDissmissListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_ctor_Landroid_content_Context_II;
		/// <summary>
		/// Method ID for setDismissListener, zero until the first SetDismissListener call.
		/// </summary>
		static IntPtr id_setDismissListener_Lco_valmelia_sdk_ui_dialog_MessageDialog_OnMessageDialogDissmissListener_;
	}
}
