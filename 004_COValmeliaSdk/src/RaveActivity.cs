/*
 * Exposes a Java activity class to C# through JNI, with calls running in both directions. Calls
 * from C# look up a Java method ID once and cache it in a static field. They then turn the
 * arguments into JNI references and invoke the Java method on Handle. Calls from Java arrive at
 * static n_ callbacks, which find the managed peer and dispatch to its virtual member, so a C#
 * subclass can override the Java behavior. Every lookup resolves the Java class through class_ref,
 * and RaveActivityInvoker supplies a concrete type for wrapping Java instances, since RaveActivity
 * is abstract.
 */
using System;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;


namespace CO.Valmelia.Sdk {
	/// <java-name>
	/// co/valmelia/sdk/RaveActivity
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("co/valmelia/sdk/RaveActivity", DoNotGenerateAcw=true)]
	public abstract partial class RaveActivity : global::Android.App.Activity, global::CO.Valmelia.Sdk.Login.ILoginHost {
		/// <summary>
		/// Global reference to the Java class. It is zero until class_ref first runs and is reused
		/// after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs for the Java methods that the public wrappers call. Each is looked up on the
		/// first call of its wrapper and then reused, since a JNI method ID stays valid while its
		/// class is loaded.
		/// </summary>
		static IntPtr id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_;
		static IntPtr id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		static IntPtr id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_;
		static IntPtr id_findViewByXMLId_Ljava_lang_String_;
		static IntPtr id_getLocalizedString_Ljava_lang_String_;
		static IntPtr id_getLoginProvider_Ljava_lang_String_;
		static IntPtr id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected RaveActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only on the path below where
		/// GetType() is exactly RaveActivity.
		/// </summary>
		static IntPtr id_ctor;
		/// <java-name>
		/// ()V
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public RaveActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object, so
			// construction stops here instead of making a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its Java object to be an instance of the subclass's own
				// wrapper class, so Java can reach its overrides; StartCreateInstance is given the
				// managed type to find that class.
				if (GetType () != typeof (RaveActivity)) {
					// The handle is set between allocating and constructing, so the managed peer
					// is registered before any Java constructor code calls back into C#.
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Reached when GetType() is exactly RaveActivity; the Java class's own constructor
				// is used, with its ID cached in id_ctor after the first lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// FindClass with a ref to java_class_handle performs the lookup only while that field is
		/// zero, and returns the cached handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/RaveActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where Java dispatch stops. SceneContext and
		/// CreateDefaultRootView compare GetType() with ThresholdType to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveActivity); }
		}
		/// <summary>
		/// Delegate for Java calls to getSceneContext, created once on the first request.
		/// GetGetSceneContextHandler is named as the third argument of the Register attribute on
		/// the getter, which is how the runtime finds it when a subclass overrides SceneContext.
		/// </summary>
		static Delegate cb_getSceneContext;
		static Delegate GetGetSceneContextHandler ()
		{
			if (cb_getSceneContext == null)
				cb_getSceneContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSceneContext);
			return cb_getSceneContext;
		}

		/// <summary>
		/// Runs when Java calls getSceneContext on an object whose managed type overrides it.
		/// DoNotTransfer leaves the caller's reference with Java, and ToLocalJniHandle hands back a
		/// new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetSceneContext (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SceneContext);
		}

		static IntPtr id_getSceneContext;
		/// <java-name>
		/// getSceneContext
		/// </java-name>
		protected virtual unsafe global::CO.Valmelia.Sdk.RaveSceneContext SceneContext {
			[Register ("getSceneContext", "()Lco/valmelia/sdk/RaveSceneContext;", "GetGetSceneContextHandler")]
			get {
				if (id_getSceneContext == IntPtr.Zero)
					id_getSceneContext = JNIEnv.GetMethodID (class_ref, "getSceneContext", "()Lco/valmelia/sdk/RaveSceneContext;");

				try {
					// When the runtime type is exactly the threshold type, a virtual call is
					// enough. For a subclass, a virtual call would land on the Java override,
					// which forwards into this same managed property and loops. So the Java base
					// implementation is called non-virtually, and its method ID is looked up on
					// every such call rather than cached.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSceneContext> (JNIEnv.CallObjectMethod (Handle, id_getSceneContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSceneContext> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSceneContext", "()Lco/valmelia/sdk/RaveSceneContext;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each Java method below follows one shape: a static delegate cached on the first request,
		/// plus an n_ callback that maps JNI handles to managed objects without taking ownership
		/// and then calls the virtual member.
		/// </summary>
		static Delegate cb_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_;
		static Delegate GetAddLoginProvider_Lco_valmelia_sdk_login_LoginProvider_Handler ()
		{
			if (cb_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ == null)
				cb_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLoginProvider_Lco_valmelia_sdk_login_LoginProvider_);
			return cb_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_;
		}

		/// <summary>
		/// The provider is wrapped with DoNotTransfer because the reference belongs to the Java
		/// caller for the length of this call.
		/// </summary>
		static void n_AddLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Login.LoginProvider p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Login.LoginProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLoginProvider (p0);
		}

		static Delegate cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		static Delegate GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler ()
		{
			if (cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == null)
				cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_);
			return cb_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		}

		static void n_AddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, so p0 no longer depends on
			// native_p0 once this returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View.IOnClickListener p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddOnTapListener (p0, p1);
		}

		/// <summary>
		/// The Java signature registered here takes a String and an Object, and the listener is
		/// passed straight through as a JValue.
		/// </summary>
		[Register ("addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
		public virtual unsafe void AddOnTapListener (string p0, global::Android.Views.View.IOnClickListener p1)
		{
			if (id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ == IntPtr.Zero)
				id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "addOnTapListener", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// The Java string is a local reference made for this call only, so it is deleted in
			// finally whether or not the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The public wrappers always make a virtual Java call; they carry no ThresholdType
				// check like the one in SceneContext.
				JNIEnv.CallVoidMethod (Handle, id_addOnTapListener_Ljava_lang_String_Landroid_view_View_OnClickListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_;
		static Delegate GetApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ == null)
				cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_);
			return cb_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Bridges Java calls of applyCSS into ApplyCSS, converting the string and wrapping the
		/// ViewGroup without taking ownership.
		/// </summary>
		static void n_ApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ApplyCSS (p0, p1);
		}

		[Register ("applyCSS", "(Ljava/lang/String;Landroid/view/ViewGroup;)V", "GetApplyCSS_Ljava_lang_String_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe void ApplyCSS (string p0, global::Android.Views.ViewGroup p1)
		{
			if (id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "applyCSS", "(Ljava/lang/String;Landroid/view/ViewGroup;)V");
			// Same pattern as AddOnTapListener: a temporary Java string, released in finally after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_applyCSS_Ljava_lang_String_Landroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_createDefaultRootView;
		static Delegate GetCreateDefaultRootViewHandler ()
		{
			if (cb_createDefaultRootView == null)
				cb_createDefaultRootView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultRootView);
			return cb_createDefaultRootView;
		}

		/// <summary>
		/// Lets Java reach a managed override of CreateDefaultRootView; the returned ViewGroup goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_CreateDefaultRootView (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDefaultRootView ());
		}

		static IntPtr id_createDefaultRootView;
		/// <java-name>
		/// createDefaultRootView
		/// </java-name>
		[Register ("createDefaultRootView", "()Landroid/view/ViewGroup;", "GetCreateDefaultRootViewHandler")]
		protected virtual unsafe global::Android.Views.ViewGroup CreateDefaultRootView ()
		{
			if (id_createDefaultRootView == IntPtr.Zero)
				id_createDefaultRootView = JNIEnv.GetMethodID (class_ref, "createDefaultRootView", "()Landroid/view/ViewGroup;");

			try {
				// Makes the same virtual or non-virtual choice as SceneContext. TransferLocalRef
				// lets the wrapper take over the local reference that the Java call returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_createDefaultRootView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDefaultRootView", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_findViewByXMLId_Ljava_lang_String_;
		static Delegate GetFindViewByXMLId_Ljava_lang_String_Handler ()
		{
			if (cb_findViewByXMLId_Ljava_lang_String_ == null)
				cb_findViewByXMLId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindViewByXMLId_Ljava_lang_String_);
			return cb_findViewByXMLId_Ljava_lang_String_;
		}

		/// <summary>
		/// The view found by the managed FindViewByXMLId is returned to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_FindViewByXMLId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindViewByXMLId (p0));
			return __ret;
		}

		[Register ("findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;", "GetFindViewByXMLId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object FindViewByXMLId (string p0)
		{
			if (id_findViewByXMLId_Ljava_lang_String_ == IntPtr.Zero)
				id_findViewByXMLId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findViewByXMLId", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The Java method returns Object, so the result comes back typed as
				// Java.Lang.Object. The returned local reference is taken over by the wrapper, and
				// the argument string is freed in finally.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_findViewByXMLId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getLocalizedString_Ljava_lang_String_;
		static Delegate GetGetLocalizedString_Ljava_lang_String_Handler ()
		{
			if (cb_getLocalizedString_Ljava_lang_String_ == null)
				cb_getLocalizedString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalizedString_Ljava_lang_String_);
			return cb_getLocalizedString_Ljava_lang_String_;
		}

		static IntPtr n_GetLocalizedString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed member is named GetLocalizedStringFormatted, but it is registered for
			// Java getLocalizedString. Its ICharSequence result is converted back through
			// CharSequence.ToLocalJniHandle.
			IntPtr __ret = global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.GetLocalizedStringFormatted (p0));
			return __ret;
		}

		[Register ("getLocalizedString", "(Ljava/lang/String;)Ljava/lang/CharSequence;", "GetGetLocalizedString_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence GetLocalizedStringFormatted (string p0)
		{
			if (id_getLocalizedString_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocalizedString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocalizedString", "(Ljava/lang/String;)Ljava/lang/CharSequence;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The Java CharSequence result is wrapped as ICharSequence, and the temporary
				// argument string is released in finally.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getLocalizedString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/class[@name='RaveActivity']/method[@name='getLocalizedString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		protected unsafe string GetLocalizedString (string p0)
		{
			// Turns the CharSequence into a plain string and keeps null as null; a Java result
			// holding the text Play comes back as the string "Play".
			var __rm = GetLocalizedStringFormatted (p0);
			return __rm == null ? null : __rm.ToString ();
		}

		static Delegate cb_getLoginProvider_Ljava_lang_String_;
		static Delegate GetGetLoginProvider_Ljava_lang_String_Handler ()
		{
			if (cb_getLoginProvider_Ljava_lang_String_ == null)
				cb_getLoginProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoginProvider_Ljava_lang_String_);
			return cb_getLoginProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges Java getLoginProvider calls into a managed override, returning the provider as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetLoginProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLoginProvider (p0));
			return __ret;
		}

		static Delegate cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
		static Delegate GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == null)
				cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_);
			return cb_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Bridges Java loadSceneXML calls, converting the string and wrapping the ViewGroup
		/// without taking ownership.
		/// </summary>
		static void n_LoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.RaveActivity __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadSceneXML (p0, p1);
		}

		[Register ("loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V", "GetLoadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe void LoadSceneXML (string p0, global::Android.Views.ViewGroup p1)
		{
			if (id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "loadSceneXML", "(Ljava/lang/String;Landroid/view/ViewGroup;)V");
			// The string is released in finally, while the ViewGroup is passed through as a JValue
			// and needs no release here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_loadSceneXML_Ljava_lang_String_Landroid_view_ViewGroup_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		/// <summary>
		/// Passes the string to Java and wraps the returned provider, taking over the local
		/// reference from the call.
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

		[Register ("addLoginProvider", "(Lco/valmelia/sdk/login/LoginProvider;)V", "GetAddLoginProvider_Lco_valmelia_sdk_login_LoginProvider_Handler")]
		public virtual unsafe void AddLoginProvider (global::CO.Valmelia.Sdk.Login.LoginProvider p0)
		{
			// This method takes no string argument, so no temporary local reference exists and
			// nothing needs releasing after the call.
			if (id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ == IntPtr.Zero)
				id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_ = JNIEnv.GetMethodID (class_ref, "addLoginProvider", "(Lco/valmelia/sdk/login/LoginProvider;)V");
			JNIEnv.CallVoidMethod (Handle, id_addLoginProvider_Lco_valmelia_sdk_login_LoginProvider_, new JValue (p0));
		}
	}

	/// <summary>
	/// Uses the same Java class name as RaveActivity. This concrete type lets the runtime wrap a
	/// Java instance in C# when no more specific managed type is registered, since the abstract
	/// class cannot be created.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/RaveActivity", DoNotGenerateAcw=true)]
	internal class RaveActivityInvoker : RaveActivity {

		public RaveActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType for invoker
		/// instances, so SceneContext and CreateDefaultRootView use a plain virtual Java call for
		/// them.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveActivityInvoker); }
		}
	}
}
