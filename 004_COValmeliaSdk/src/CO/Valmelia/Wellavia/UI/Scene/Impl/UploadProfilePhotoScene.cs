/*
 * Wraps a Java scene class so .NET code can construct it with an Activity, read its CSS and XML
 * resource file names, forward scene-view creation and set an upload-photo listener, all through
 * JNI. Each outgoing call looks up its Java method ID once, caches it in a static field, and then
 * calls the Java method. The call is virtual when the runtime type is exactly this class, and
 * non-virtual on this Java class for a .NET subclass, so that a subclass calling the base member
 * does not dispatch back into its own override and loop. Incoming calls go the other way: Java
 * invokes a static n_ method through a delegate that is built once and cached, which finds the
 * managed wrapper for the Java object and calls the matching member.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CO.Valmelia.Wellavia.UI.Scene.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']"
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/UploadProfilePhotoScene", DoNotGenerateAcw=true)]
	public class UploadProfilePhotoScene : global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene {

		/// <summary>
		/// The new modifier hides the base class cache of the same name, so this class keeps its
		/// own Java class handle; FindClass fills it by ref on first use.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/UploadProfilePhotoScene", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class at which managed dispatch stops; the
		/// members below compare GetType() with ThresholdType to choose between a virtual and a
		/// non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UploadProfilePhotoScene); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected UploadProfilePhotoScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_app_Activity_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/constructor[@name='UploadProfilePhotoScene' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe UploadProfilePhotoScene (global::Android.App.Activity p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with IntPtr.Zero, so Handle is set here only if a Java
			// peer was already attached; in that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue slot holds the Activity argument for the Java constructor; stackalloc
			// keeps it on the stack for the duration of the JNI calls.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a .NET subclass, the Java instance is created from the subclass's own Java type
			// and matched by signature, so Java-side overrides reach the managed subclass.
			if (GetType () != typeof (UploadProfilePhotoScene)) {
				// Creation takes two steps: StartCreateInstance allocates the Java object and
				// hands back a local reference, which TransferLocalRef lets this wrapper own.
				// FinishCreateInstance then runs the Java constructor with the same arguments.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
				return;
			}

			// The constructor ID is resolved once against class_ref and reused by later
			// constructions of this exact type.
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Cache for the delegate that Java calls when it reads the CSS resource file name; it is
		/// built on first request.
		/// </summary>
		static Delegate cb_getCSSResourceFileName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CSSResourceFileName names this method, which supplies the
		/// delegate that binds the Java method to n_GetCSSResourceFileName.
		/// </summary>
		static Delegate GetGetCSSResourceFileNameHandler ()
		{
			if (cb_getCSSResourceFileName == null)
				cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
			return cb_getCSSResourceFileName;
		}

		/// <summary>
		/// The Java this is a borrowed reference, so DoNotTransfer leaves its ownership with the
		/// caller.
		/// </summary>
		static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed property value is converted into a new Java string, which is returned to
			// Java as the result.
			return JNIEnv.NewString (__this.CSSResourceFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getCSSResourceFileName;
		protected override string CSSResourceFileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/method[@name='getCSSResourceFileName' and count(parameter)=0]"
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")] get {
				// The method ID is resolved once and cached, but only the virtual path uses the
				// cache; the non-virtual path below looks its ID up on every call.
				if (id_getCSSResourceFileName == IntPtr.Zero)
					id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference, so no reference is left behind on either path.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same delegate cache and callback pattern as the CSS name, applied to the XML resource
		/// file name.
		/// </summary>
		static Delegate cb_getXmlResourceFileName;
#pragma warning disable 0169
		static Delegate GetGetXmlResourceFileNameHandler ()
		{
			if (cb_getXmlResourceFileName == null)
				cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
			return cb_getXmlResourceFileName;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper and returns its XmlResourceFileName
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.XmlResourceFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getXmlResourceFileName;
		protected override string XmlResourceFileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/method[@name='getXmlResourceFileName' and count(parameter)=0]"
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")] get {
				// Cached on first use, as with the CSS name; the dispatch rule below is the same.
				if (id_getXmlResourceFileName == IntPtr.Zero)
					id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/field[@name='FRAGMENT_TAG']"
		[Register ("FRAGMENT_TAG")]
		public const string FragmentTag = (string) "uploadphoto";
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/field[@name='SCENE_NAME']"
		[Register ("SCENE_NAME")]
		public const string SceneName = (string) "UploadPhoto";

		/// <summary>
		/// Cache for the callback delegate of onSceneViewCreated; both the delegate and the method
		/// ID stay null or zero until first use.
		/// </summary>
		static Delegate cb_onSceneViewCreated_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
				cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
			return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Both the scene and the ViewGroup arrive as borrowed references, and each is wrapped
		/// without taking ownership before the managed override is called.
		/// </summary>
		static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneViewCreated (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/method[@name='onSceneViewCreated' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
		public unsafe override void OnSceneViewCreated (global::Android.Views.ViewGroup p0)
		{
			// The method ID is cached on first call; the ViewGroup goes into a one-slot argument
			// array for the JNI call.
			if (id_onSceneViewCreated_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onSceneViewCreated_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact type makes a virtual call so any Java override runs; a subclass calls this
			// Java class's implementation directly to avoid re-entering its managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSceneViewCreated_Landroid_view_ViewGroup_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V"), __args);
		}

		/// <summary>
		/// Cache for the callback delegate of setListener, following the same lazy pattern as the
		/// other callbacks.
		/// </summary>
		static Delegate cb_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_Handler ()
		{
			if (cb_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_ == null)
				cb_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_);
			return cb_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_;
		}

		/// <summary>
		/// The listener reference from Java is wrapped as the managed listener interface without
		/// taking ownership, then handed to SetListener.
		/// </summary>
		static void n_SetListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.UploadProfilePhotoScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.UI.Scenes.IUploadPhotoSceneListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.Scenes.IUploadPhotoSceneListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.scenes.UploadPhotoSceneListener']]"
		[Register ("setListener", "(Lco/valmelia/sdk/ui/scenes/UploadPhotoSceneListener;)V", "GetSetListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_Handler")]
		public virtual unsafe void SetListener (global::CO.Valmelia.Sdk.UI.Scenes.IUploadPhotoSceneListener p0)
		{
			// The ID is resolved once; the listener is passed to Java as a single JValue argument.
			if (id_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_ == IntPtr.Zero)
				id_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lco/valmelia/sdk/ui/scenes/UploadPhotoSceneListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch rule applies as in OnSceneViewCreated: virtual for the exact type,
			// non-virtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lco_valmelia_sdk_ui_scenes_UploadPhotoSceneListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lco/valmelia/sdk/ui/scenes/UploadPhotoSceneListener;)V"), __args);
		}
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/method[@name='createIUploadPhotoSceneListenerImplementor' and count(parameter)=0]"
		private global::CO.Valmelia.Sdk.UI.Scenes.IUploadPhotoSceneListenerImplementor __CreateIUploadPhotoSceneListenerImplementor ()
		{
			// Returns a new listener implementor with this scene as its constructor argument, so
			// each call yields a separate instance.
			return new global::CO.Valmelia.Sdk.UI.Scenes.IUploadPhotoSceneListenerImplementor (this);
		}
#pragma warning restore 0169


		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/field[@name='CAPTURE_IMAGE_ACTIVITY_REQUEST_CODE']"
		[Register ("CAPTURE_IMAGE_ACTIVITY_REQUEST_CODE")]
		 protected const int CaptureImageActivityRequestCode = (int) 100;
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='UploadProfilePhotoScene']/field[@name='GET_IMAGE_ACTIVITY_REQUEST_CODE']"
		[Register ("GET_IMAGE_ACTIVITY_REQUEST_CODE")]
		 protected const int GetImageActivityRequestCode = (int) 200;
	}
}
