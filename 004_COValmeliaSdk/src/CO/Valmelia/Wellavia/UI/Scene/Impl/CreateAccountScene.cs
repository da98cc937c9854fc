/*
 * Exposes a Java sign-up scene class to .NET through JNI: each member looks up a Java field or
 * method ID on first use, caches it in a static, then reads, writes or invokes it on the Java
 * object behind Handle. Calls from .NET go through the properties and virtual methods, and calls
 * from Java come back through the static n_ methods, which the Register attributes tie to the
 * Get...Handler methods that wrap them in delegates once. The cached IDs and delegates are shared
 * by every instance, while field values live in each Java object. When the runtime type is a .NET
 * subclass, calls bind nonvirtually to this Java class so that Java dispatch doesn't loop back
 * into the .NET override.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw=true tells the build not to emit a
	/// Java callable wrapper, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/CreateAccountScene", DoNotGenerateAcw=true)]
	public class CreateAccountScene : global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene, global::CO.Valmelia.Sdk.Login.ILoginProviderCallbackListener
	{
		/// <summary>
		/// A const, so callers compile the value "SignUp" into their own code; if the Java
		/// SCENE_NAME changes, callers keep the old value until they are rebuilt.
		/// </summary>
		[Register ("SCENE_NAME")]
		public const string SceneName = "SignUp";
		/// <summary>
		/// Zero until FragmentTag is first read; after that it holds the JNI ID of the static
		/// FRAGMENT_TAG field.
		/// </summary>
		static IntPtr FRAGMENT_TAG_jfieldId;

		[Register ("FRAGMENT_TAG")]
		public static string FragmentTag {
			get {
				// The ID is looked up only once, but the field value itself is read from Java on
				// every access.
				if (FRAGMENT_TAG_jfieldId == IntPtr.Zero)
					FRAGMENT_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRAGMENT_TAG", "Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string and takes over the local
				// reference returned here, so it is released after conversion; a null Java field
				// yields null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRAGMENT_TAG_jfieldId);
				return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds one field ID for all instances; the boolean itself is stored per Java object and
		/// reached through Handle.
		/// </summary>
		static IntPtr forced_jfieldId;

		[Register ("forced")]
		public bool Forced {
			get {
				// "Z" is the JNI signature for boolean; the getter and setter both do the lazy
				// lookup, so either one can be called first.
				if (forced_jfieldId == IntPtr.Zero)
					forced_jfieldId = JNIEnv.GetFieldID (class_ref, "forced", "Z");
				return JNIEnv.GetBooleanField (Handle, forced_jfieldId);
			}
			set  {
				if (forced_jfieldId == IntPtr.Zero)
					forced_jfieldId = JNIEnv.GetFieldID (class_ref, "forced", "Z");
				// Writes straight into the Java object's field; nothing is cached on the .NET
				// side, so the next read sees this value.
				JNIEnv.SetField (Handle, forced_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by FindClass on the first use of class_ref and reused afterwards, so the class
		/// lookup by name runs once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/CreateAccountScene", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each virtual call compares GetType() with ThresholdType to choose between a virtual and
		/// a nonvirtual Java call through this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CreateAccountScene); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; it does not create a new
		/// Java instance.
		/// </summary>
		protected CreateAccountScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the Java constructor taking (Activity, String, boolean), used only when
		/// the exact type is being built.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public unsafe CreateAccountScene (global::Android.App.Activity p0, string p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, so the
			// constructor returns and does not create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference for p1 is deleted in the finally block whichever path is taken,
			// including the early return for subclasses and any exception.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The three slots follow the constructor signature: p0 as Activity, then the
				// string, then p2 as boolean.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a .NET subclass, StartCreateInstance is given the runtime type so that the
				// Java object created matches the subclass and not just this class.
				if (GetType () != typeof (CreateAccountScene)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;Z)V", __args);
					return;
				}

				// Exact-type path: it uses the cached constructor ID on class_ref, then
				// FinishCreateInstance runs the Java constructor on the new handle.
				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getCSSResourceFileName;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java uses for getCSSResourceFileName, creating it on the first
		/// request and reusing it afterwards.
		/// </summary>
		static Delegate GetGetCSSResourceFileNameHandler ()
		{
			if (cb_getCSSResourceFileName == null)
				cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
			return cb_getCSSResourceFileName;
		}

		/// <summary>
		/// Entry point from Java: GetObject with DoNotTransfer finds the .NET peer without taking
		/// over the reference, and the result goes back to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CSSResourceFileName);
		}
		#pragma warning restore 0169

		static IntPtr id_getCSSResourceFileName;
		protected override unsafe string CSSResourceFileName {
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
			get {
				if (id_getCSSResourceFileName == IntPtr.Zero)
					id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
				// For the exact type, a plain virtual call; for a subclass, a nonvirtual call to
				// this class's Java method, whose ID is looked up again on every call instead of
				// being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getXmlResourceFileName;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for getXmlResourceFileName, built once in the same way as the CSS handler.
		/// </summary>
		static Delegate GetGetXmlResourceFileNameHandler ()
		{
			if (cb_getXmlResourceFileName == null)
				cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
			return cb_getXmlResourceFileName;
		}

		/// <summary>
		/// Reads the .NET XmlResourceFileName property, which may be a subclass override, and
		/// returns it to Java as a new string.
		/// </summary>
		static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.XmlResourceFileName);
		}
		#pragma warning restore 0169

		static IntPtr id_getXmlResourceFileName;
		protected override unsafe string XmlResourceFileName {
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
			get {
				if (id_getXmlResourceFileName == IntPtr.Zero)
					id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
				// The same dispatch rule as CSSResourceFileName: a virtual call for the exact
				// type, a nonvirtual call with a per-call method lookup otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_connectPellaRa;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for the no-argument connectPellaRa callback, created on first use.
		/// </summary>
		static Delegate GetConnectPellaRaHandler ()
		{
			if (cb_connectPellaRa == null)
				cb_connectPellaRa = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectPellaRa);
			return cb_connectPellaRa;
		}

		static void n_ConnectPellaRa (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual .NET method, so a subclass override runs when Java invokes
			// connectPellaRa.
			__this.ConnectPellaRa ();
		}
		#pragma warning restore 0169

		static IntPtr id_connectPellaRa;
		[Register ("connectPellaRa", "()V", "GetConnectPellaRaHandler")]
		protected virtual unsafe void ConnectPellaRa ()
		{
			if (id_connectPellaRa == IntPtr.Zero)
				id_connectPellaRa = JNIEnv.GetMethodID (class_ref, "connectPellaRa", "()V");
			// "()V" is a void method with no arguments, so no argument buffer is needed here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_connectPellaRa);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectPellaRa", "()V"));
		}

		static Delegate cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for onLoginResult, whose Java signature takes three arguments; the Action type
		/// lists the JNI environment, this, and those three references.
		/// </summary>
		static Delegate GetOnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_Handler ()
		{
			if (cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ == null)
				cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_);
			return cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_;
		}

		/// <summary>
		/// Each of the three Java references is wrapped with DoNotTransfer, so the callback does
		/// not own or delete the references Java passed in.
		/// </summary>
		static void n_OnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginResult (p0, p1, p2);
		}
		#pragma warning restore 0169

		static IntPtr id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_;
		/// <summary>
		/// Implements the login-provider callback interface method; its signature uses the nested
		/// classes LoginProvider$LoginResult and LoginProvider$PostLoginResult.
		/// </summary>
		[Register ("onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V", "GetOnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_Handler")]
		public virtual unsafe void OnLoginResult (global::CO.Valmelia.Sdk.Login.LoginProvider p0, global::CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1, global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2)
		{
			if (id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ == IntPtr.Zero)
				id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ = JNIEnv.GetMethodID (class_ref, "onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V");
			// Arguments go into a three-slot stack buffer in the order p0, p1, p2, matching the
			// JNI signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V"), __args);
		}

		static Delegate cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for onProfileRetrieved, created once and then reused.
		/// </summary>
		static Delegate GetOnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_Handler ()
		{
			if (cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ == null)
				cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_);
			return cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_;
		}

		static void n_OnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The profile reference is wrapped without taking ownership before it is passed to the
			// .NET method.
			global::CO.Valmelia.Sdk.Login.LoginProviderProfile p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProviderProfile> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProfileRetrieved (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_;
		[Register ("onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V", "GetOnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_Handler")]
		public virtual unsafe void OnProfileRetrieved (global::CO.Valmelia.Sdk.Login.LoginProviderProfile p0)
		{
			// Lazy ID lookup, then one JValue holds the profile for the call.
			if (id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ == IntPtr.Zero)
				id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ = JNIEnv.GetMethodID (class_ref, "onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V"), __args);
		}

		static Delegate cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for onSceneViewCreated, so that Java can reach a .NET override of this
		/// base-class callback.
		/// </summary>
		static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
				cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
			return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		}

		static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For subclasses, the nonvirtual call runs this Java class's own onSceneViewCreated,
			// not the subclass's.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onSceneViewCreated_Landroid_view_ViewGroup_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V"), __args);
		}

		static Delegate cb_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_;
		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setListener, built on first request.
		/// </summary>
		static Delegate GetSetListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_Handler ()
		{
			if (cb_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_ == null)
				cb_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_);
			return cb_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_;
		}

		static void n_SetListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.UI.Scene.Impl.CreateAccountScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped as the ICreateAccountSceneListener interface through
			// GetObject, without taking ownership of the Java reference.
			global::CO.Valmelia.Sdk.UI.Scenes.ICreateAccountSceneListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.Scenes.ICreateAccountSceneListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_;
		[Register ("setListener", "(Lco/valmelia/sdk/ui/scenes/CreateAccountSceneListener;)V", "GetSetListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_Handler")]
		public virtual unsafe void SetListener (global::CO.Valmelia.Sdk.UI.Scenes.ICreateAccountSceneListener p0)
		{
			if (id_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_ == IntPtr.Zero)
				id_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lco/valmelia/sdk/ui/scenes/CreateAccountSceneListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lco_valmelia_sdk_ui_scenes_CreateAccountSceneListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lco/valmelia/sdk/ui/scenes/CreateAccountSceneListener;)V"), __args);
		}

		/// <summary>
		/// Builds a new ICreateAccountSceneListenerImplementor around this scene; each call creates
		/// a separate instance.
		/// </summary>
		global::CO.Valmelia.Sdk.UI.Scenes.ICreateAccountSceneListenerImplementor __CreateICreateAccountSceneListenerImplementor ()
		{
			return new global::CO.Valmelia.Sdk.UI.Scenes.ICreateAccountSceneListenerImplementor (this);
		}
	}
}
