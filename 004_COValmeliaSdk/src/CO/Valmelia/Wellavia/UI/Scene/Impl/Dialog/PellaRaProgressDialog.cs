/*
 * Wraps a Java progress-dialog scene so .NET code can call it and subclass it. Each virtual member
 * of the dialog resolves its JNI method ID once, then calls into Java either virtually or, for a
 * managed subclass, non-virtually on this class's Java implementation. The n_ callbacks run the
 * other way, letting Java reach a managed override through cached delegates whose factory methods
 * are named in each Register attribute. Resource file names, scene view setup, the cancel callback
 * and the message text all use this pattern, and a string overload of SetMessage converts to a
 * Java string first.
 */
using System;
using System.Text;
using Android.Runtime;




using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using CO.Valmelia.Wellavia;
using CO.Valmelia.Wellavia.UI.Scene.Impl;
using CO.Valmelia.Sdk.UI;
using Java.Lang;
using Java.Lang;
using Java.Util;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl.Dialog {
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/dialog/PellaRaProgressDialog", DoNotGenerateAcw=true)]
	public partial class PellaRaProgressDialog : global::CO.Valmelia.Wellavia.UI.Scene.PellaRaDialogScene {

		/// <summary>
		/// Compile-time constant matching the Java static field of the same registered name; C#
		/// callers inline the value, so reading it never goes through JNI.
		/// </summary>
		[Register ("PROGRESS_WIDGET_CSS_FILE_NAME")]
		public const string ProgressWidgetCssFileName = (string) "ProgressWidget.css";

		[Register ("PROGRESS_WIDGET_XML_FILE_NAME")]
		public const string ProgressWidgetXmlFileName = (string) "ProgressWidget.xml";

		[Register ("SCENE_NAME")]
		public const string SceneName = (string) "Progress";

		static IntPtr FRAGMENT_TAG_jfieldId;

		/// <summary>
		/// Read-only: the value is fetched from the Java static field on every access instead of
		/// being stored on the managed side.
		/// </summary>
		[Register ("FRAGMENT_TAG")]
		public static string FragmentTag {
			get {
				if (FRAGMENT_TAG_jfieldId == IntPtr.Zero)
					FRAGMENT_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRAGMENT_TAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRAGMENT_TAG_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}


		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first use and afterwards returns the handle cached in
		/// java_class_handle; the method and field ID lookups in this class use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/dialog/PellaRaProgressDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java implementation sits; members
		/// compare GetType() with ThresholdType to tell a plain wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PellaRaProgressDialog); }
		}

		#region "Metodos Envoltorios para mono "

		static Delegate cb_getCSSResourceFileName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CSSResourceFileName, so the
		/// runtime can hook Java's getCSSResourceFileName to a managed override; the delegate is
		/// built once and reused.
		/// </summary>
		static Delegate GetGetCSSResourceFileNameHandler ()
		{
			if (cb_getCSSResourceFileName == null)
				cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
			return cb_getCSSResourceFileName;
		}

		/// <summary>
		/// Entry point when Java calls the method: finds the managed peer without taking over
		/// Java's reference (DoNotTransfer), reads the managed property, which may be a subclass
		/// override, and returns a new Java string as a local reference.
		/// </summary>
		static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			PellaRaProgressDialog __this = global::Java.Lang.Object.GetObject<PellaRaProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CSSResourceFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getCSSResourceFileName;
		/// <summary>
		/// Returns the CSS file name the Java object reports; GetString with TransferLocalRef
		/// converts the returned Java string and releases its local reference.
		/// </summary>
		protected override string CSSResourceFileName {
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
			get {
				if (id_getCSSResourceFileName == IntPtr.Zero)
					id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
				try {

					// A plain wrapper makes a normal virtual call. For a managed subclass a
					// virtual call would be routed back into its own managed override, so a call
					// meant for the base goes non-virtually to the Java code on ThresholdClass,
					// with that method ID looked up on each call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getXmlResourceFileName;
#pragma warning disable 0169
		static Delegate GetGetXmlResourceFileNameHandler ()
		{
			if (cb_getXmlResourceFileName == null)
				cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
			return cb_getXmlResourceFileName;
		}

		static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			PellaRaProgressDialog __this = global::Java.Lang.Object.GetObject<PellaRaProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.XmlResourceFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getXmlResourceFileName;
		/// <summary>
		/// Same lookup and dispatch as CSSResourceFileName, for the XML resource file name.
		/// </summary>
		protected override string XmlResourceFileName {
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
			get {
				if (id_getXmlResourceFileName == IntPtr.Zero)
					id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_initializeProgressDialog_Landroid_content_Context_;

		static Delegate cb_onSceneViewCreated_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the onSceneViewCreated callback; the Action takes the JNI
		/// environment, the peer and the ViewGroup handle.
		/// </summary>
		static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
				cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
			return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps both the dialog and the ViewGroup without taking Java's references, then calls the
		/// managed OnSceneViewCreated so a subclass override runs.
		/// </summary>
		static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PellaRaProgressDialog __this = global::Java.Lang.Object.GetObject<PellaRaProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneViewCreated (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;
		[Register ("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
		public override unsafe void OnSceneViewCreated (global::Android.Views.ViewGroup p0)
		{
			if (id_onSceneViewCreated_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onSceneViewCreated_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V");
			// One-slot argument array on the stack; JValue(p0) carries the view's JNI handle into
			// the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSceneViewCreated_Landroid_view_ViewGroup_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V"), __args);
		}

		static Delegate cb_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_Handler ()
		{
			if (cb_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_ == null)
				cb_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_);
			return cb_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_;
		}

		/// <summary>
		/// Wraps the Java cancel handler as IRaveProgressDisplayCancelHandler and forwards it to
		/// the managed SetCallback.
		/// </summary>
		static void n_SetCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PellaRaProgressDialog __this = global::Java.Lang.Object.GetObject<PellaRaProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandler p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_;
		[Register ("setCallback", "(Lco/valmelia/sdk/ui/RaveProgressDisplay$CancelHandler;)V", "GetSetCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_Handler")]
		public virtual unsafe void SetCallback (global::CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandler p0)
		{
			if (id_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_ == IntPtr.Zero)
				id_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lco/valmelia/sdk/ui/RaveProgressDisplay$CancelHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCallback_Lco_valmelia_sdk_ui_RaveProgressDisplay_CancelHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lco/valmelia/sdk/ui/RaveProgressDisplay$CancelHandler;)V"), __args);
		}

		static Delegate cb_setMessage_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetMessage_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setMessage_Ljava_lang_CharSequence_ == null)
				cb_setMessage_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessage_Ljava_lang_CharSequence_);
			return cb_setMessage_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Receives Java's CharSequence as ICharSequence and forwards it to the managed SetMessage.
		/// </summary>
		static void n_SetMessage_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PellaRaProgressDialog __this = global::Java.Lang.Object.GetObject<PellaRaProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMessage (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMessage_Ljava_lang_CharSequence_;
		[Register ("setMessage", "(Ljava/lang/CharSequence;)V", "GetSetMessage_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetMessage (global::Java.Lang.ICharSequence p0)
		{
			if (id_setMessage_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setMessage_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setMessage", "(Ljava/lang/CharSequence;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setMessage_Ljava_lang_CharSequence_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMessage", "(Ljava/lang/CharSequence;)V"), __args);
		}


		/// <summary>
		/// Overload for .NET strings: a non-null value is wrapped in a temporary Java.Lang.String,
		/// null is passed on as null, and the temporary is disposed right after the call to release
		/// its Java reference.
		/// </summary>
		public void SetMessage (string p0) {
			Java.Lang.String jls_p0 = p0 == null ? null : new Java.Lang.String (p0);
			// The cast binds the call to the ICharSequence overload.
			SetMessage ((Java.Lang.ICharSequence) (Java.Lang.String) jls_p0);
			if (jls_p0 != null)
				jls_p0.Dispose ();
		}

		#endregion

		[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/dialog/PellaRaProgressDialog$OnClickListenerWrapper", DoNotGenerateAcw=true)]
		public sealed partial class OnClickListenerWrapper : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener {
			/// <summary>
			/// The nested listener wrapper keeps its own class lookup cache, separate from the
			/// outer dialog's.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/dialog/PellaRaProgressDialog$OnClickListenerWrapper", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OnClickListenerWrapper); }
			}

			static IntPtr id_onClick_Landroid_view_View_;
			/// <summary>
			/// The empty connector in Register gives Java no route to a managed override, and the
			/// class is sealed, so onClick is always called virtually.
			/// </summary>
			[Register ("onClick", "(Landroid/view/View;)V", "")]
			public unsafe void OnClick (global::Android.Views.View p0)
			{
				if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
					id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_view_View_, __args);
			}

			/// <summary>
			/// Internal, so instances are only made by the runtime or this assembly when wrapping
			/// existing Java listeners.
			/// </summary>
			internal OnClickListenerWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		static IntPtr id_ctor_Landroid_app_Activity_;
		/// <summary>
		/// Wraps an existing Java dialog instance; transfer tells the base class whether it now
		/// owns javaReference.
		/// </summary>
		protected PellaRaProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
