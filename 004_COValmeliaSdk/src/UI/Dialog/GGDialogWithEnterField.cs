/*
 * Exposes a Java dialog fragment with an entry field to C# through JNI. The Java class handle and
 * each method ID are looked up once and cached, and each managed call packs its arguments into
 * JValue slots and invokes the Java method on the object's handle. Instances come from the public
 * constructor or from either GetInstance factory, whose Java results are wrapped through
 * GetObject. The entered value comes back through IInputDialogCallback: Java reaches C# code
 * through the static n_ methods, while IInputDialogCallbackInvoker lets C# call a callback object
 * that exists only in Java.
 */
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;

namespace CO.Valmelia.Sdk.UI.Dialog
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='GGDialogWithEnterField']"
	[global::Android.Runtime.Register("co/valmelia/sdk/ui/dialog/GGDialogWithEnterField", DoNotGenerateAcw=true)]
	public partial class GGDialogWithEnterField : global::Android.Support.V4.App.DialogFragment
	{
		/// <summary>
		/// Cache slot that class_ref fills through FindClass on first access; the new modifier
		/// hides the same-named inherited member so this class resolves its own Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/dialog/GGDialogWithEnterField", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected GGDialogWithEnterField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public GGDialogWithEnterField ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base has already set a handle, the Java peer exists and no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own matching class, so creation
				// goes by the runtime type instead of this class's cached constructor ID.
				if (GetType () != typeof (GGDialogWithEnterField)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up on the first construction and reused after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor; the local reference is handed over to this wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Calls the static Java factory with a context and four ints. The returned local reference
		/// is passed with TransferLocalRef, so the wrapper GetObject returns owns it.
		/// </summary>
		public static new GGDialogWithEnterField GetInstance (global::Android.Content.Context context, int subsiteId, int actorId, int partnerId, int postCount)
		{
			if (id_getInstance_Landroid_content_Context_IIII == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_IIII = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;IIII)Lco/valmelia/sdk/ui/dialog/GGDialogWithEnterField;");
			unsafe {
				// Five slots, one per Java parameter, in signature order: the context, then
				// subsiteId, actorId, partnerId and postCount.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (context);
				__args [1] = new global::Android.Runtime.JValue (subsiteId);
				__args [2] = new global::Android.Runtime.JValue (actorId);
				__args [3] = new global::Android.Runtime.JValue (partnerId);
				__args [4] = new global::Android.Runtime.JValue (postCount);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_IIII, __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Text-based overload of the same Java factory; each C# string must become a Java string
		/// local reference before the call and be deleted after it.
		/// </summary>
		public static new GGDialogWithEnterField GetInstance (string title, string message, string defaultValue, int maxLine)
		{
			if (id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)Lco/valmelia/sdk/ui/dialog/GGDialogWithEnterField;");
			// The references are created message first but passed title first. Each nested finally
			// deletes one of them whether the call returns or throws, in reverse order of
			// creation.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				IntPtr native_title = JNIEnv.NewString (title);
				try {
					IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
					try {
						unsafe {
							JValue* __args = stackalloc JValue [4];
							__args [0] = new JValue (native_title);
							__args [1] = new JValue (native_message);
							__args [2] = new JValue (native_defaultValue);
							__args [3] = new JValue (maxLine);
							// The Java result is wrapped with TransferLocalRef, so the wrapper
							// takes over that reference while the three argument strings are still
							// freed by the finally blocks.
							return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
						}
					} finally {
						JNIEnv.DeleteLocalRef (native_defaultValue);
					}
				} finally {
					JNIEnv.DeleteLocalRef (native_title);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Delegate for Java-to-C# calls of setCallback, created once and held in a static field so
		/// it stays alive while Java may call it.
		/// </summary>
		static Delegate cb_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetCallback; the runtime asks it for the native entry
		/// point, and the delegate is built only on the first request.
		/// </summary>
		static Delegate GetSetCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_Handler ()
		{
			if (cb_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_ == null)
				cb_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_);
			return cb_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_;
		}

		/// <summary>
		/// Entry point when Java calls setCallback on an object with a C# peer. Both handles are
		/// wrapped with DoNotTransfer because Java still owns them, and the virtual C# method is
		/// called so any override runs.
		/// </summary>
		static void n_SetCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GGDialogWithEnterField __this = global::Java.Lang.Object.GetObject<GGDialogWithEnterField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField.IInputDialogCallback p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField.IInputDialogCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java setCallback on this object's handle, looking up and caching the method ID
		/// on the first call.
		/// </summary>
		[Register ("setCallback", "(Lco/valmelia/sdk/ui/dialog/GGDialogWithEnterField$InputDialogCallback;)V", "GetSetCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_Handler")]
		public virtual unsafe void SetCallback (CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField.IInputDialogCallback p0)
		{
			if (id_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_ == IntPtr.Zero)
				id_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lco/valmelia/sdk/ui/dialog/GGDialogWithEnterField$InputDialogCallback;)V");
			JNIEnv.CallVoidMethod (Handle, id_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_, new JValue (p0));
		}

		/// <summary>
		/// Reports to the base wrapper the Java class and the managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GGDialogWithEnterField); }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='GGDialogWithEnterField']/interface[@name='GGDialogWithEnterField.InputDialogCallback']"
		[Register ("co/valmelia/sdk/ui/dialog/GGDialogWithEnterField$InputDialogCallback", "", "CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField/IInputDialogCallbackInvoker")]
		public partial interface IInputDialogCallback : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='GGDialogWithEnterField']/interface[@name='GGDialogWithEnterField.InputDialogCallback']/method[@name='setNewValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNewValue", "(Ljava/lang/String;)V", "GetSetNewValue_Ljava_lang_String_Handler:CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField/IInputDialogCallbackInvoker, WellaVia")]
			void SetNewValue (string p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui.dialog']/class[@name='GGDialogWithEnterField']/interface[@name='GGDialogWithEnterField.InputDialogCallback']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/dialog/GGDialogWithEnterField$InputDialogCallback", DoNotGenerateAcw=true)]
		internal class IInputDialogCallbackInvoker : global::Java.Lang.Object, IInputDialogCallback {
			/// <summary>
			/// The Java interface class, looked up once per process and used only by Validate to
			/// check incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/dialog/GGDialogWithEnterField$InputDialogCallback");

			/// <summary>
			/// Global reference to the runtime class of the wrapped object; it is owned by this
			/// invoker and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IInputDialogCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField.IInputDialogCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle to an object that does not
			/// implement the Java interface throws InvalidCastException before any wrapper is
			/// built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.dialog.GGDialogWithEnterField.InputDialogCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference and zeroes the field so a second Dispose does not
			/// delete it twice, then lets the base release the object itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference valid only in the current native frame, so
			/// it is promoted to a global one for the invoker's lifetime and the local one is
			/// freed.
			/// </summary>
			public IInputDialogCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IInputDialogCallbackInvoker); }
			}

			static Delegate cb_setNewValue_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetNewValue_Ljava_lang_String_Handler ()
			{
				if (cb_setNewValue_Ljava_lang_String_ == null)
					cb_setNewValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNewValue_Ljava_lang_String_);
				return cb_setNewValue_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls setNewValue on a callback implemented in C#. The Java string is
			/// copied into a C# string without taking over the reference, then passed to the C#
			/// implementation.
			/// </summary>
			static void n_SetNewValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				GGDialogWithEnterField.IInputDialogCallback __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Dialog.GGDialogWithEnterField.IInputDialogCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetNewValue (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because it is looked up on this object's
			/// own class_ref, which can differ between invokers.
			/// </summary>
			IntPtr id_setNewValue_Ljava_lang_String_;
			public void SetNewValue (string p0)
			{
				if (id_setNewValue_Ljava_lang_String_ == IntPtr.Zero)
					id_setNewValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNewValue", "(Ljava/lang/String;)V");
				// Java string local reference for the argument, deleted right after the call
				// returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JNIEnv.CallVoidMethod (Handle, id_setNewValue_Ljava_lang_String_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Method IDs for the two factories and setCallback; each stays zero until the first call
		/// that needs it.
		/// </summary>
		static IntPtr id_getInstance_Landroid_content_Context_IIII;
		static IntPtr id_getInstance_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		static IntPtr id_setCallback_Lco_valmelia_sdk_ui_dialog_GGDialogWithEnterField_InputDialogCallback_;
	}
}
