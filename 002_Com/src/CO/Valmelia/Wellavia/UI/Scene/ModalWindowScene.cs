/*
 * Wraps a Java scene class through JNI so managed code can create instances, call its methods and
 * override them. Each Java method has a cached method ID and a managed member that calls it.
 * Overridable methods also have a static delegate and a static n_ callback, which the runtime
 * registers so that Java calls reach a managed override. Members compare GetType() with
 * ThresholdType to choose between a virtual call for the exact type and a non-virtual call into
 * the Java base for subclasses. Of the two nested classes, one forwards dialog cancel and click
 * events, and the other can only be built around an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Lang;
using Java.Net;

namespace CO.Valmelia.Wellavia.UI.Scene
{
	/// <summary>
	/// DoNotGenerateAcw means no Java class is produced for this type itself. The Java class named
	/// here must already exist, and the JNI lookups below find it by that name. Because the type is
	/// abstract, it is used through subclasses that supply the abstract members.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/ModalWindowScene", DoNotGenerateAcw=true)]
	public abstract class ModalWindowScene : global::CO.Valmelia.Sdk.RaveSceneContext
	{
		/// <summary>
		/// Holds the class reference that FindClass fills on its first call and reuses afterward.
		/// It is shared by every instance, and new hides the base wrapper's field of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class through that cache on each access. Every method-ID lookup and
		/// every non-virtual call below depends on it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/wellavia/ui/scene/ModalWindowScene", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base wrapper which Java class this managed type maps to. The non-virtual
		/// branches below call methods on exactly this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The method bodies below compare this with GetType(). Equal means the object is exactly
		/// this wrapper. Unequal means a managed subclass, whose Java peer may route calls back to
		/// managed overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ModalWindowScene); }
		}

		/// <summary>
		/// Wraps an existing Java object from its raw reference, and transfer says whether the
		/// wrapper takes over that reference. No Java constructor runs.
		/// </summary>
		protected ModalWindowScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes an Activity. It is looked up on the first
		/// direct construction and kept for later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/constructor[@name='ModalWindowScene' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe ModalWindowScene (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for instance because Java
			// created it and activated this managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// One stack-allocated JValue slot per Java parameter, so nothing needs freeing; the
			// activity is passed as its JNI reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, say a MyScene deriving from this class, GetType() is
			// MyScene. The object is then created from that type's own Java peer class, so Java
			// dispatches overridden methods back into MyScene rather than to the base Java class.
			if (GetType () != typeof (ModalWindowScene)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the matching Java constructor, with the same arguments, on the object that
				// StartCreateInstance produced.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is resolved lazily, and the object is created
			// from this class itself.
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
}

		/// <summary>
		/// Cached delegate for the Java-to-managed getActivity callback, built once on first
		/// request and then reused.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Activity. The runtime calls it when registering
		/// native methods for a subclass's Java peer. It wraps n_GetActivity with JNINativeWrapper,
		/// so managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Entry point for Java calls to getActivity on a subclass peer. It finds the managed
		/// object without taking over the this reference, reads the possibly overridden Activity,
		/// and returns it to Java as a new local JNI reference.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getActivity, filled on the first exact-type access.
		/// </summary>
		static IntPtr id_getActivity;
		public virtual unsafe global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				if (id_getActivity == IntPtr.Zero)
					id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");
				// For the exact type, a normal virtual call is enough. For a subclass the call
				// must be non-virtual into the Java base: a virtual call on the subclass peer
				// would come back through n_GetActivity to the managed override, which typically
				// calls this base getter, and the calls would loop without end. The non-virtual
				// branch looks up its method ID on every call. GetObject takes ownership of the
				// returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the back-button listener callback, filled once in the same way as for
		/// getActivity.
		/// </summary>
		static Delegate cb_getBackButtonListener;
#pragma warning disable 0169
		static Delegate GetGetBackButtonListenerHandler ()
		{
			if (cb_getBackButtonListener == null)
				cb_getBackButtonListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackButtonListener);
			return cb_getBackButtonListener;
		}

		/// <summary>
		/// Hands the listener from a managed override back to Java as a local JNI reference.
		/// </summary>
		static IntPtr n_GetBackButtonListener (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BackButtonListener);
		}
#pragma warning restore 0169

		static IntPtr id_getBackButtonListener;
		/// <summary>
		/// Protected, so subclasses override it to supply the click listener that Java asks for.
		/// The base getter calls the Java implementation using the same exact-type or non-virtual
		/// split as Activity.
		/// </summary>
		protected virtual unsafe global::Android.Views.View.IOnClickListener BackButtonListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='getBackButtonListener' and count(parameter)=0]"
			[Register ("getBackButtonListener", "()Landroid/view/View$OnClickListener;", "GetGetBackButtonListenerHandler")]
			get {
				if (id_getBackButtonListener == IntPtr.Zero)
					id_getBackButtonListener = JNIEnv.GetMethodID (class_ref, "getBackButtonListener", "()Landroid/view/View$OnClickListener;");
				// GetObject wraps the returned reference as the listener interface and takes
				// ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (JNIEnv.CallObjectMethod  (Handle, id_getBackButtonListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackButtonListener", "()Landroid/view/View$OnClickListener;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getCSSResourceFileName, which has no managed body of its own.
		/// </summary>
		static Delegate cb_getCSSResourceFileName;
#pragma warning disable 0169
		static Delegate GetGetCSSResourceFileNameHandler ()
		{
			if (cb_getCSSResourceFileName == null)
				cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
			return cb_getCSSResourceFileName;
		}

		/// <summary>
		/// Java reaches the subclass's string through here. NewString copies it into a new Java
		/// string, which is returned as a local reference.
		/// </summary>
		static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CSSResourceFileName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no Java call behind it: every concrete subclass must supply the name, and
		/// Java obtains it through n_GetCSSResourceFileName.
		/// </summary>
		protected abstract string CSSResourceFileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='getCSSResourceFileName' and count(parameter)=0]"
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")] get;
		}

		/// <summary>
		/// Cached delegate for isRootScene. A Java boolean crosses JNI directly as bool, so no
		/// reference conversion is needed.
		/// </summary>
		static Delegate cb_isRootScene;
#pragma warning disable 0169
		static Delegate GetIsRootSceneHandler ()
		{
			if (cb_isRootScene == null)
				cb_isRootScene = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRootScene);
			return cb_isRootScene;
		}

		static bool n_IsRootScene (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRootScene;
		}
#pragma warning restore 0169

		static IntPtr id_isRootScene;
		/// <summary>
		/// Makes a virtual call for the exact type and a non-virtual call into the Java base for
		/// subclasses, as in Activity; no arguments are passed.
		/// </summary>
		public virtual unsafe bool IsRootScene {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='isRootScene' and count(parameter)=0]"
			[Register ("isRootScene", "()Z", "GetIsRootSceneHandler")]
			get {
				if (id_isRootScene == IntPtr.Zero)
					id_isRootScene = JNIEnv.GetMethodID (class_ref, "isRootScene", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isRootScene);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRootScene", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getXmlResourceFileName.
		/// </summary>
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
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the subclass's file name into a new Java string for the caller.
			return JNIEnv.NewString (__this.XmlResourceFileName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract like CSSResourceFileName: subclasses must provide it, and managed code calls no
		/// Java implementation for it.
		/// </summary>
		protected abstract string XmlResourceFileName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='getXmlResourceFileName' and count(parameter)=0]"
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")] get;
		}

		/// <summary>
		/// Delegate cache for the onSceneViewCreated callback.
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
		/// The scene and the ViewGroup are both wrapped with DoNotTransfer, because Java still owns
		/// the references passed into the native call.
		/// </summary>
		static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneViewCreated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract with no Java call: each subclass must implement it, and Java invokes it with
		/// the created view group through the handler named here.
		/// </summary>
		[Register ("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
		public abstract void OnSceneViewCreated (global::Android.Views.ViewGroup p0);

		/// <summary>
		/// Delegate cache for onSetupContentView.
		/// </summary>
		static Delegate cb_onSetupContentView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetOnSetupContentView_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onSetupContentView_Landroid_view_ViewGroup_ == null)
				cb_onSetupContentView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSetupContentView_Landroid_view_ViewGroup_);
			return cb_onSetupContentView_Landroid_view_ViewGroup_;
		}

		static void n_OnSetupContentView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSetupContentView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSetupContentView, cached on the first exact-type call.
		/// </summary>
		static IntPtr id_onSetupContentView_Landroid_view_ViewGroup_;
		[global::Android.Runtime.Register ("onSetupContentView", "(Landroid/view/ViewGroup;)V", "GetOnSetupContentView_Landroid_view_ViewGroup_Handler")]
		protected virtual unsafe void OnSetupContentView (global::Android.Views.ViewGroup p0)
		{
			if (id_onSetupContentView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onSetupContentView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onSetupContentView", "(Landroid/view/ViewGroup;)V");
			// The ViewGroup is passed as its JNI reference in a single stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An override that calls the base method lands here. It must make a non-virtual call
			// to the Java implementation, or the call would return to the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSetupContentView_Landroid_view_ViewGroup_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSetupContentView", "(Landroid/view/ViewGroup;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for showNoConnectionDialog.
		/// </summary>
		static Delegate cb_showNoConnectionDialog;
#pragma warning disable 0169
		static Delegate GetShowNoConnectionDialogHandler ()
		{
			if (cb_showNoConnectionDialog == null)
				cb_showNoConnectionDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowNoConnectionDialog);
			return cb_showNoConnectionDialog;
		}

		/// <summary>
		/// Callback with no arguments: it resolves the managed object and runs its override.
		/// </summary>
		static void n_ShowNoConnectionDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowNoConnectionDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for showNoConnectionDialog, cached on the first exact-type call.
		/// </summary>
		static IntPtr id_showNoConnectionDialog;
		[global::Android.Runtime.Register ("showNoConnectionDialog", "()V", "GetShowNoConnectionDialogHandler")]
		protected virtual unsafe void ShowNoConnectionDialog ()
		{
			if (id_showNoConnectionDialog == IntPtr.Zero)
				id_showNoConnectionDialog = JNIEnv.GetMethodID (class_ref, "showNoConnectionDialog", "()V");
			// Uses the same dispatch split as the other members; with no arguments, no JValue
			// array is built.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showNoConnectionDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showNoConnectionDialog", "()V"));
		}

		/// <summary>
		/// Delegate cache for showServerUnavailableDialog.
		/// </summary>
		static Delegate cb_showServerUnavailableDialog;
#pragma warning disable 0169
		static Delegate GetShowServerUnavailableDialogHandler ()
		{
			if (cb_showServerUnavailableDialog == null)
				cb_showServerUnavailableDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowServerUnavailableDialog);
			return cb_showServerUnavailableDialog;
		}

		static void n_ShowServerUnavailableDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowServerUnavailableDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for showServerUnavailableDialog, cached on the first exact-type call.
		/// </summary>
		static IntPtr id_showServerUnavailableDialog;
		[global::Android.Runtime.Register ("showServerUnavailableDialog", "()V", "GetShowServerUnavailableDialogHandler")]
		protected virtual unsafe void ShowServerUnavailableDialog ()
		{
			if (id_showServerUnavailableDialog == IntPtr.Zero)
				id_showServerUnavailableDialog = JNIEnv.GetMethodID (class_ref, "showServerUnavailableDialog", "()V");
			// The exact type calls virtually, while subclasses call the Java base non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showServerUnavailableDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showServerUnavailableDialog", "()V"));
		}

		/// <summary>
		/// Delegate cache for the toDp callback; floats pass through JNI by value.
		/// </summary>
		static Delegate cb_toDp_F;
#pragma warning disable 0169
		static Delegate GetToDp_FHandler ()
		{
			if (cb_toDp_F == null)
				cb_toDp_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_ToDp_F);
			return cb_toDp_F;
		}

		/// <summary>
		/// Gives Java the result of a managed ToDp override for the given float.
		/// </summary>
		static float n_ToDp_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToDp (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toDp, whose signature (F)F takes one float and returns one.
		/// </summary>
		static IntPtr id_toDp_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='toDp' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toDp", "(F)F", "GetToDp_FHandler")]
		public virtual unsafe float ToDp (float p0)
		{
			if (id_toDp_F == IntPtr.Zero)
				id_toDp_F = JNIEnv.GetMethodID (class_ref, "toDp", "(F)F");
			// The float goes into one JValue, and the Java method called below performs the
			// conversion.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclasses reach the Java base through the non-virtual call, so an override that
			// calls base.ToDp does not recurse.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_toDp_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toDp", "(F)F"), __args);
		}

		/// <summary>
		/// Delegate cache for toPx.
		/// </summary>
		static Delegate cb_toPx_F;
#pragma warning disable 0169
		static Delegate GetToPx_FHandler ()
		{
			if (cb_toPx_F == null)
				cb_toPx_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_ToPx_F);
			return cb_toPx_F;
		}

		/// <summary>
		/// Passes the float to a managed ToPx override and returns its result to Java.
		/// </summary>
		static float n_ToPx_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToPx (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toPx, cached the same way as toDp's.
		/// </summary>
		static IntPtr id_toPx_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='toPx' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toPx", "(F)F", "GetToPx_FHandler")]
		public virtual unsafe float ToPx (float p0)
		{
			if (id_toPx_F == IntPtr.Zero)
				id_toPx_F = JNIEnv.GetMethodID (class_ref, "toPx", "(F)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Follows the same dispatch rule as ToDp.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_toPx_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toPx", "(F)F"), __args);
		}

		/// <summary>
		/// Wraps a Java inner class that is both a dialog cancel listener and a dialog click
		/// listener. It is built from a dismiss handler and a Runnable, and its two callbacks call
		/// the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/ModalWindowScene$DismissHandlerWrapper", DoNotGenerateAcw=true)]
		public class DismissHandlerWrapper : global::Java.Lang.Object, global::Android.Content.IDialogInterfaceOnCancelListener, global::Android.Content.IDialogInterfaceOnClickListener
		{
			/// <summary>
			/// A class cache separate from the outer class's, because this type resolves its own
			/// Java inner class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/wellavia/ui/scene/ModalWindowScene$DismissHandlerWrapper", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points non-virtual calls at the inner class rather than the outer scene class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DismissHandlerWrapper); }
			}

			/// <summary>
			/// Wraps an existing Java instance from its reference without constructing a new one.
			/// </summary>
			protected DismissHandlerWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the two-argument constructor, cached after the first exact-type
			/// construction.
			/// </summary>
			static IntPtr id_ctor_Lco_ravesocial_wellavia_ui_scene_PellaRaDialogScene_DismissHandler_Ljava_lang_Runnable_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene.DismissHandlerWrapper']/constructor[@name='ModalWindowScene.DismissHandlerWrapper' and count(parameter)=2 and parameter[1][@type='co.ravesocial.wellavia.ui.scene.PellaRaDialogScene.DismissHandler'] and parameter[2][@type='java.lang.Runnable']]"
			[Register (".ctor", "(Lco/ravesocial/wellavia/ui/scene/PellaRaDialogScene$DismissHandler;Ljava/lang/Runnable;)V", "")]
			public unsafe DismissHandlerWrapper (global::CO.Valmelia.Wellavia.UI.Scene.PellaRaDialogScene.IDismissHandler p0, global::Java.Lang.IRunnable p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the handle is already set, as the outer constructor does.
				if (Handle != IntPtr.Zero)
					return;

				// Two slots in the order of the Java signature, dismiss handler first and then the
				// Runnable; swapping them would not match the signature string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass is created from its own Java peer, so its overrides of
				// OnCancel and OnClick receive the Java callbacks.
				if (GetType () != typeof (DismissHandlerWrapper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lco/ravesocial/wellavia/ui/scene/PellaRaDialogScene$DismissHandler;Ljava/lang/Runnable;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lco/ravesocial/wellavia/ui/scene/PellaRaDialogScene$DismissHandler;Ljava/lang/Runnable;)V", __args);
					return;
				}

				// Exact-type path: the constructor ID is looked up once and the inner class is
				// instantiated directly.
				if (id_ctor_Lco_ravesocial_wellavia_ui_scene_PellaRaDialogScene_DismissHandler_Ljava_lang_Runnable_ == IntPtr.Zero)
					id_ctor_Lco_ravesocial_wellavia_ui_scene_PellaRaDialogScene_DismissHandler_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lco/ravesocial/wellavia/ui/scene/PellaRaDialogScene$DismissHandler;Ljava/lang/Runnable;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lco_ravesocial_wellavia_ui_scene_PellaRaDialogScene_DismissHandler_Ljava_lang_Runnable_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lco_ravesocial_wellavia_ui_scene_PellaRaDialogScene_DismissHandler_Ljava_lang_Runnable_, __args);
			}

			/// <summary>
			/// Delegate cache for the onCancel callback.
			/// </summary>
			static Delegate cb_onCancel_Landroid_content_DialogInterface_;
#pragma warning disable 0169
			static Delegate GetOnCancel_Landroid_content_DialogInterface_Handler ()
			{
				if (cb_onCancel_Landroid_content_DialogInterface_ == null)
					cb_onCancel_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Landroid_content_DialogInterface_);
				return cb_onCancel_Landroid_content_DialogInterface_;
			}

			/// <summary>
			/// Java calls this on a subclass peer when the dialog is cancelled; the dialog
			/// reference stays owned by Java.
			/// </summary>
			static void n_OnCancel_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene.DismissHandlerWrapper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene.DismissHandlerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.IDialogInterface p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCancel (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onCancel.
			/// </summary>
			static IntPtr id_onCancel_Landroid_content_DialogInterface_;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene.DismissHandlerWrapper']/method[@name='onCancel' and count(parameter)=1 and parameter[1][@type='android.content.DialogInterface']]"
			[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Landroid_content_DialogInterface_Handler")]
			public virtual unsafe void OnCancel (global::Android.Content.IDialogInterface p0)
			{
				if (id_onCancel_Landroid_content_DialogInterface_ == IntPtr.Zero)
					id_onCancel_Landroid_content_DialogInterface_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Landroid/content/DialogInterface;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The exact type calls onCancel virtually. A subclass reaches the Java base
				// non-virtually, so a base call from an override does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCancel_Landroid_content_DialogInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancel", "(Landroid/content/DialogInterface;)V"), __args);
			}

			/// <summary>
			/// Delegate cache for onClick; the int is the button or item index that the dialog
			/// reports.
			/// </summary>
			static Delegate cb_onClick_Landroid_content_DialogInterface_I;
#pragma warning disable 0169
			static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
			{
				if (cb_onClick_Landroid_content_DialogInterface_I == null)
					cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
				return cb_onClick_Landroid_content_DialogInterface_I;
			}

			/// <summary>
			/// Wraps the dialog without taking ownership and passes the int unchanged to the
			/// managed OnClick.
			/// </summary>
			static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene.DismissHandlerWrapper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene.DismissHandlerWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.IDialogInterface p0 = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onClick, which takes a dialog and an int.
			/// </summary>
			static IntPtr id_onClick_Landroid_content_DialogInterface_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene.DismissHandlerWrapper']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='android.content.DialogInterface'] and parameter[2][@type='int']]"
			[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
			public virtual unsafe void OnClick (global::Android.Content.IDialogInterface p0, int p1)
			{
				if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
					id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");
				// Two slots in signature order: the dialog, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_content_DialogInterface_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), __args);
			}

		}

		/// <summary>
		/// Wraps a Java inner class and exposes no members beyond the JNI plumbing.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/ModalWindowScene$DialogMeta", DoNotGenerateAcw=true)]
		public class DialogMeta : global::Java.Lang.Object
		{
			/// <summary>
			/// This class's own cache, resolving the inner class rather than the outer one.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/wellavia/ui/scene/ModalWindowScene$DialogMeta", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DialogMeta); }
			}

			/// <summary>
			/// The only constructor, and it is protected, so managed code gets a DialogMeta only by
			/// wrapping an existing Java object or through a subclass.
			/// </summary>
			protected DialogMeta (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
