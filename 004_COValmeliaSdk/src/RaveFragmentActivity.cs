/*
 * Binds a Java fragment activity class into managed code, so C# can call its login-provider,
 * scene-loading, CSS and view-lookup methods, and so Java can call managed overrides of them. Most
 * bound methods follow one path: a static JNI method ID is looked up from class_ref on first use
 * and cached, string arguments become Java local references, and those references are deleted in a
 * finally block. In the other direction, each Get...Handler builds and caches a delegate to a
 * static n_ method. That n_ method wraps the incoming native handles as managed objects and calls
 * the virtual member, so a managed subclass override runs. Every lookup shares class_ref and its
 * cached java_class_handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CO.Valmelia.Sdk {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveFragmentActivity", DoNotGenerateAcw=true)]
	public partial class RaveFragmentActivity : global::Android.Support.V4.App.FragmentActivity, global::CO.Valmelia.Sdk.Login.ILoginHost {

		/// <summary>
		/// Holds the Java class reference that FindClass fills on the first read of class_ref and
		/// reuses on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when a managed wrapper is built around an existing Java object; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected RaveFragmentActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, filled the first time the exact bound
		/// type is constructed.
		/// </summary>
		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public RaveFragmentActivity ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and the runtime is
			// building its managed peer, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// Java type rather than the bound class, so calls from Java can reach the
				// subclass's overrides.
				if (GetType () != typeof (RaveFragmentActivity)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only an instance whose runtime type is exactly this class reaches here; it
				// constructs the bound Java class directly with the cached constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference that SetHandle takes over through
				// TransferLocalRef; FinishCreateInstance then runs the Java constructor on that
				// object.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// FindClass stores the resolved class in java_class_handle, so only the first read does a
		/// real lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("co/ravesocial/sdk/RaveFragmentActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy;
		/// CreateDefaultRootView compares against them to choose between a virtual and a
		/// non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveFragmentActivity); }
		}

		/// <summary>
		/// Caches the delegate that Java-to-managed calls of addLoginProvider are routed through.
		/// </summary>
		static Delegate cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_;
		static IntPtr id_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate through JNINativeWrapper on the first call and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetAddLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_Handler ()
		{
			if (cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_ == null)
				cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_);
			return cb_addLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_;
		}

		/// <summary>
		/// Wraps the native this and argument handles as managed objects without taking ownership
		/// (DoNotTransfer), then dispatches to the virtual AddLoginProvider so an override runs.
		/// </summary>
		static void n_AddLoginProvider_Lco_ravesocial_sdk_login_LoginProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.RaveFragmentActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveFragmentActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Login.LoginProvider p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Login.LoginProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddLoginProvider (p0);
		}
#pragma warning restore 0169

		static Delegate cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		static IntPtr id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for Java-to-managed calls of addOnTapListener.
		/// </summary>
		static Delegate GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler ()
		{
			if (cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == null)
				cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_);
			return cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		}

		static void n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.RaveFragmentActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveFragmentActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// caller's local reference for the caller to release.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View.IOnClickListener p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddOnTapListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 as a newly created Java string and the listener as a JValue; the string's
		/// local reference is freed in finally, even if the Java call throws.
		/// </summary>
		[Register ("addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
		public virtual unsafe void AddOnTapListener (string p0, global::Android.Views.View.IOnClickListener p1)
		{
			if (id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
				id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// NewString creates a local reference that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_applyCSS_Ljava_lang_String_Landroid_view_View_;
		static IntPtr id_applyCSS_Ljava_lang_String_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for Java-to-managed calls of applyCSS.
		/// </summary>
		static Delegate GetApplyCSS_Ljava_lang_String_Landroid_view_View_Handler ()
		{
			if (cb_applyCSS_Ljava_lang_String_Landroid_view_View_ == null)
				cb_applyCSS_Ljava_lang_String_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyCSS_Ljava_lang_String_Landroid_view_View_);
			return cb_applyCSS_Ljava_lang_String_Landroid_view_View_;
		}

		/// <summary>
		/// Converts the string and view handles to managed values, then calls the virtual ApplyCSS.
		/// </summary>
		static void n_ApplyCSS_Ljava_lang_String_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.RaveFragmentActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveFragmentActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ApplyCSS (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call path as AddOnTapListener: cached method ID, a temporary Java string for p0
		/// that is always deleted, and the view passed through as a JValue.
		/// </summary>
		[Register ("applyCSS", "(Ljava/lang/String;Landroid/view/View;)V", "GetApplyCSS_Ljava_lang_String_Landroid_view_View_Handler")]
		public virtual unsafe void ApplyCSS (string p0, global::Android.Views.View p1)
		{
			if (id_applyCSS_Ljava_lang_String_Landroid_view_View_ == IntPtr.Zero)
				id_applyCSS_Ljava_lang_String_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "applyCSS", "(Ljava/lang/String;Landroid/view/View;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_applyCSS_Ljava_lang_String_Landroid_view_View_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_createDefaultRootView;
		static IntPtr id_createDefaultRootView;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for Java-to-managed calls of createDefaultRootView.
		/// </summary>
		static Delegate GetCreateDefaultRootViewHandler ()
		{
			if (cb_createDefaultRootView == null)
				cb_createDefaultRootView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultRootView);
			return cb_createDefaultRootView;
		}

		/// <summary>
		/// The managed result is returned to Java as a new local JNI handle made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_CreateDefaultRootView (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.RaveFragmentActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveFragmentActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateDefaultRootView ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so it is reached from subclasses or from Java through the handler rather than
		/// called by outside code.
		/// </summary>
		[Register ("createDefaultRootView", "()Landroid/view/ViewGroup;", "GetCreateDefaultRootViewHandler")]
		protected virtual global::Android.Views.ViewGroup CreateDefaultRootView ()
		{
			if (id_createDefaultRootView == IntPtr.Zero)
				id_createDefaultRootView = JNIEnv.GetMethodID (class_ref, "createDefaultRootView", "()Landroid/view/ViewGroup;");
			try {

				// When the runtime type is the bound type, a normal virtual call is made. For a
				// managed subclass calling the base, CallNonvirtualObjectMethod runs the bound
				// Java class's own implementation, so the call does not loop back into the managed
				// override. That branch looks up its method ID on every call instead of caching
				// it. In both branches, TransferLocalRef lets GetObject take over the returned
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_createDefaultRootView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDefaultRootView", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_findViewByXMLId_Ljava_lang_String_;
		static IntPtr id_findViewByXMLId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for Java-to-managed calls of findViewByXMLId.
		/// </summary>
		static Delegate GetFindViewByXMLId_Ljava_lang_String_Handler ()
		{
			if (cb_findViewByXMLId_Ljava_lang_String_ == null)
				cb_findViewByXMLId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindViewByXMLId_Ljava_lang_String_);
			return cb_findViewByXMLId_Ljava_lang_String_;
		}

		/// <summary>
		/// Calls the virtual FindViewByXMLId and hands the result back to Java as a new local
		/// handle.
		/// </summary>
		static IntPtr n_FindViewByXMLId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.RaveFragmentActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveFragmentActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FindViewByXMLId (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is typed only as Java.Lang.Object, so callers convert it to a concrete view
		/// type themselves.
		/// </summary>
		[Register ("findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFindViewByXMLId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object FindViewByXMLId (string p0)
		{
			if (id_findViewByXMLId_Ljava_lang_String_ == IntPtr.Zero)
				id_findViewByXMLId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The string's local reference is deleted in finally after the returned object has
				// been wrapped.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_findViewByXMLId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getLoginProvider_Ljava_lang_String_;
		static IntPtr id_getLoginProvider_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for Java-to-managed calls of getLoginProvider.
		/// </summary>
		static Delegate GetGetLoginProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginProvider_Ljava_lang_String_ == null)
				cb_getLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginProvider_Ljava_lang_String_);
			return cb_getLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name argument to a managed string, calls the virtual GetLoginProvider and
		/// returns the provider to Java as a local handle.
		/// </summary>
		static IntPtr n_GetLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.RaveFragmentActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveFragmentActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLoginProvider (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
		static IntPtr id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for Java-to-managed calls of loadSceneXML.
		/// </summary>
		static Delegate GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == null)
				cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_);
			return cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps the string and the container view group, then calls the virtual LoadSceneXML.
		/// </summary>
		static void n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.RaveFragmentActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveFragmentActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadSceneXML (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 as a temporary Java string, deleted in finally, together with the target view
		/// group.
		/// </summary>
		[Register ("loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V", "GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe void LoadSceneXML (string p0, global::Android.Views.ViewGroup p1)
		{
			if (id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Looks a provider up by the string p0 and wraps the returned local reference as a managed
		/// LoginProvider.
		/// </summary>
		[Register ("getLoginProvider", "(Ljava/lang/String;)Lco/valmelia/sdk/login/LoginProvider;", "GetGetLoginProvider_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Login.LoginProvider GetLoginProvider (string p0)
		{
			if (id_getLoginProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_getLoginProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLoginProvider", "(Ljava/lang/String;)Lco/valmelia/sdk/login/LoginProvider;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider> (JNIEnv.CallObjectMethod (Handle, id_getLoginProvider_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for the addLoginProvider call made by AddLoginProvider.
		/// </summary>
		static IntPtr id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_;
		[Register ("addLoginProvider", "(Lco/valmelia/sdk/login/LoginProvider;)V", "GetAddLoginProvider_Lco_valmelia_sdk_login_LoginProvider_Handler")]
		public virtual unsafe void AddLoginProvider (global::CO.Valmelia.Sdk.Login.LoginProvider p0)
		{
			if (id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ == IntPtr.Zero)
				id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ = JNIEnv.GetMethodID (class_ref, "addLoginProvider", "(Lco/valmelia/sdk/login/LoginProvider;)V");
			// The provider is passed directly as a JValue; no local reference is created here, so
			// nothing needs freeing afterwards.
			JNIEnv.CallVoidMethod (Handle, id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_, new JValue (p0));
		}
	}
}
