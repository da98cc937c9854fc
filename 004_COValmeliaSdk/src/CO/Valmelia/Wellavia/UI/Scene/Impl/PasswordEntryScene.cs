/*
 * Exposes a Java scene class to managed code as a .NET peer, forwarding calls across JNI and
 * letting Java call back into managed overrides. Outbound members look up a JNI field or method ID
 * on first use, cache it in a static field, and invoke it on the Java object held in Handle. They
 * choose virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType. Inbound
 * calls go through the static Get...Handler methods named in the Register attributes: each builds
 * and caches a delegate to an n_ method, which wraps the raw JNI handles as managed objects and
 * calls the matching virtual member. The static caches are shared by all instances.
 */
using System;
using System.Text;

using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using CO.Valmelia.Sdk.Login;
using CO.Valmelia.Sdk.UI.Scenes;
namespace CO.Valmelia.Wellavia.UI.Scene.Impl {
	/// <summary>
	/// <see cref="CO.Valmelia.Wellavia.UI.Scene.Impl.ModalWindowScene"/> for
	/// password entries.
	/// </summary>
	[Register("co/valmelia/wellavia/ui/scene/impl/PasswordEntryScene", DoNotGenerateAcw = true)]
	public class PasswordEntryScene : ModalWindowScene,ILoginProviderCallbackListener {
		/// <summary>
		/// JNI IDs start as zero and are filled on first use; one lookup then serves every later
		/// access from any instance.
		/// </summary>
		static IntPtr FRAGMENT_TAG_jfieldId;
		static IntPtr forced_jfieldId;
		/// <summary>
		/// Class handle stored by JNIEnv.FindClass through class_ref; once set it is reused instead
		/// of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;

		/// <summary>
		/// Java tag for the fragment
		/// </summary>
		[Register("FRAGMENT_TAG")]
		public static string FragmentTag {
			get {
				// Only the field ID is cached; the value itself is read from Java on every access,
				// so a change made on the Java side is seen.
				if (FRAGMENT_TAG_jfieldId == IntPtr.Zero)
					FRAGMENT_TAG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FRAGMENT_TAG", "Ljava/lang/String;");
				IntPtr value = JNIEnv.GetStaticObjectField(class_ref, FRAGMENT_TAG_jfieldId);
				// TransferLocalRef lets GetString release the local reference it was given after
				// copying the text into a managed string.
				return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java name of the scene
		/// </summary>
		[Register("SCENE_NAME")]
		public const string SceneName = "PasswordEntryScene";

		/// <summary>
		/// Java field <c>forced</c>
		/// </summary>
		[Register("forced")]
		public bool Forced {
			get {
				// Getter and setter share one cached ID, so whichever runs first performs the
				// lookup and the other reuses it.
				if (forced_jfieldId == IntPtr.Zero)
					forced_jfieldId = JNIEnv.GetFieldID(class_ref, "forced", "Z");
				// Reads the field of this object's Java peer through Handle; "Z" is the JNI
				// signature for boolean, matching the setter's lookup.
				return JNIEnv.GetBooleanField(Handle, forced_jfieldId);
			}
			set {
				if (forced_jfieldId == IntPtr.Zero)
					forced_jfieldId = JNIEnv.GetFieldID(class_ref, "forced", "Z");
				JNIEnv.SetField(Handle, forced_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			// Passing java_class_handle by ref lets FindClass store the found class there, so
			// later calls reuse it.
			get { return JNIEnv.FindClass("co/valmelia/wellavia/ui/scene/impl/PasswordEntryScene", ref java_class_handle); }
		}

		/// <summary>
		/// <see cref="PasswordEntryScene"/>
		/// </summary>
		protected PasswordEntryScene(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Base is given IntPtr.Zero, so no Java object exists yet; this constructor makes one from
		/// the activity and tag and binds it with SetHandle.
		/// </summary>
		[Register(".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public PasswordEntryScene(Android.App.Activity activity, string tag) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A nonzero Handle here means a Java object is already bound to this instance, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference owned by this constructor; it must stay alive
            // through both create calls, and the finally block deletes it whether creation
            // succeeds or throws.
            IntPtr native_tag = JNIEnv.NewString(tag);
            try
            {
                JValue[] args = new JValue[2];
                args[0] = new JValue(activity);
                args[1] = new JValue(native_tag);

                // For a managed subclass the Java object is created from the Java type registered
                // for GetType(), not this class, so Java calls on it can reach the subclass's
                // overrides; the constructor is then found by signature string instead of a cached
                // ID.
                if (GetType() != typeof(PasswordEntryScene))
                {
                    // Allocation and the Java constructor run in two steps with SetHandle between
                    // them, so Handle is already bound when the Java constructor body executes.
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/app/Activity;Ljava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Landroid/app/Activity;Ljava/lang/String;)V", args);
                    return;
                }

                // The exact-type path caches the constructor's method ID in a static field, so the
                // lookup happens once for all later instances.
                if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, args);
            }
            finally {
                JNIEnv.DeleteLocalRef(native_tag);
            }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PasswordEntryScene']/method[@name='connectPellaRa' and count(parameter)=0]"
		[Register("connectPellaRa", "()V", "GetConnectPellaRaHandler")]
		protected virtual void ConnectPellaRa() {
            if (id_connectPellaRa == IntPtr.Zero)
                id_connectPellaRa = JNIEnv.GetMethodID(class_ref, "connectPellaRa", "()V");
            // When the object is exactly PasswordEntryScene, a plain virtual call lets Java pick
            // the implementation. For a managed subclass, a virtual call would reach the
            // subclass's Java wrapper, which forwards back into managed code; an override calling
            // base would then loop. The nonvirtual call against ThresholdClass runs this class's
            // own Java body instead. The ID on that path is looked up on each call rather than
            // cached.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_connectPellaRa);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connectPellaRa", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PasswordEntryScene']/method[@name='onLoginResult' and count(parameter)=3 and parameter[1][@type='co.valmelia.sdk.login.LoginProvider'] and parameter[2][@type='co.valmelia.sdk.login.LoginProvider.LoginResult'] and parameter[3][@type='co.valmelia.sdk.login.LoginProvider.PostLoginResult']]"
		[Register("onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V", "GetOnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_Handler")]
        public virtual void OnLoginResult(CO.Valmelia.Sdk.Login.LoginProvider p0, CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1, CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2)
        {
            if (id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ == IntPtr.Zero)
                id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ = JNIEnv.GetMethodID(class_ref, "onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V");
            // Argument order must match the JNI signature: provider, login result, then post-login
            // result.
            JValue[] args = new JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            // This uses the same virtual/nonvirtual dispatch rule as ConnectPellaRa.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLoginResult", "(Lco/valmelia/sdk/login/LoginProvider;Lco/valmelia/sdk/login/LoginProvider$LoginResult;Lco/valmelia/sdk/login/LoginProvider$PostLoginResult;)V"), args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PasswordEntryScene']/method[@name='onProfileRetrieved' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.login.LoginProviderProfile']]"
        [Register("onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V", "GetOnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_Handler")]
        public virtual void OnProfileRetrieved(CO.Valmelia.Sdk.Login.LoginProviderProfile p0)
        {
            if (id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ == IntPtr.Zero)
                id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ = JNIEnv.GetMethodID(class_ref, "onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V");
            // One argument, matching the single LoginProviderProfile parameter in the signature.
            JValue[] args = new JValue[1];
            args[0] = new JValue(p0);
            // This uses the same virtual/nonvirtual dispatch rule as ConnectPellaRa.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onProfileRetrieved", "(Lco/valmelia/sdk/login/LoginProviderProfile;)V"), args);
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PasswordEntryScene']/method[@name='onSceneViewCreated' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
        public override void OnSceneViewCreated(Android.Views.ViewGroup p0)
        {
            if (id_onSceneViewCreated_Landroid_view_ViewGroup_ == IntPtr.Zero)
                id_onSceneViewCreated_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID(class_ref, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V");
            JValue[] args = new JValue[1];
            // The view group is passed as the single argument declared by the signature.
            args[0] = new JValue(p0);
            // This uses the same virtual/nonvirtual dispatch rule as ConnectPellaRa. Being an
            // override, it runs in place of the base scene's binding.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onSceneViewCreated_Landroid_view_ViewGroup_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V"), args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PasswordEntryScene']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.scenes.LoginSceneListener']]"
		[Register("setListener", "(Lco/valmelia/sdk/ui/scenes/LoginSceneListener;)V", "GetSetListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_Handler")]
        public virtual void SetListener(CO.Valmelia.Sdk.UI.Scenes.ILoginSceneListener p0)
        {
            if (id_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_ == IntPtr.Zero)
                id_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_ = JNIEnv.GetMethodID(class_ref, "setListener", "(Lco/valmelia/sdk/ui/scenes/LoginSceneListener;)V");
            JValue[] args = new JValue[1];
            // The listener is passed as the single LoginSceneListener argument declared by the
            // signature.
            args[0] = new JValue(p0);
            // This uses the same virtual/nonvirtual dispatch rule as ConnectPellaRa.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setListener", "(Lco/valmelia/sdk/ui/scenes/LoginSceneListener;)V"), args);
        }

		#pragma warning restore 169
		/// <summary>
		/// Marks where nonvirtual dispatch starts: every bound member here compares GetType() with
		/// ThresholdType and, when they differ, calls the method as declared on this class handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PasswordEntryScene); }
		}

		/// <summary>
		/// name of the css resource file
		/// </summary>
		protected override String CSSResourceFileName {
			// Metadata. XPath method reference: /api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PasswordEntryScene']/method[@name='getCSSResourceFileName' and count(parameter)=0]"
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
			get {
				if (id_getCSSResourceFileName == IntPtr.Zero)
					id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
				// Same dispatch rule as ConnectPellaRa; the returned local string reference is
				// converted and released by GetString with TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// name of the xml file for the resources
		/// </summary>
		protected override String XmlResourceFileName {
			// Metadata. XPath method reference: /api/package[@name='co.valmelia.wellavia.ui.scene.impl']/class[@name='PasswordEntryScene']/method[@name='getXmlResourceFileName' and count(parameter)=0]"
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
			get {
				if (id_getXmlResourceFileName == IntPtr.Zero)
					id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
				// Same steps as CSSResourceFileName, with its own cached ID for the XML file name
				// getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#region Methods and callbacks
		/// <summary>
		/// The delegate stays referenced in a static field once built, so the native side keeps a
		/// live target for the Java method.
		/// </summary>
		static Delegate cb_getCSSResourceFileName;
		static IntPtr id_getCSSResourceFileName;

		/// <summary>
		/// Named in the CSS getter's Register attribute; the delegate is created on the first
		/// request and the same one is returned afterwards.
		/// </summary>
		static Delegate GetGetCSSResourceFileNameHandler () {
			if (cb_getCSSResourceFileName == null)
				cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
			return cb_getCSSResourceFileName;
		}

		/// <summary>
		/// Handles Java calls to getCSSResourceFileName: wraps the Java object with DoNotTransfer
		/// so the caller keeps its reference, reads the virtual property so a managed override
		/// supplies the value, and returns a new Java string to the caller.
		/// </summary>
		static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this) {
			CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene __this = Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CSSResourceFileName);
		}

		static Delegate cb_getXmlResourceFileName;
		static IntPtr id_getXmlResourceFileName;

		static Delegate GetGetXmlResourceFileNameHandler () {
			if (cb_getXmlResourceFileName == null)
				cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
			return cb_getXmlResourceFileName;
		}

		/// <summary>
		/// Same as n_GetCSSResourceFileName, but reads XmlResourceFileName.
		/// </summary>
		static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this) {
			CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene __this = Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.XmlResourceFileName);
		}
		#endregion
		#region Methods and callbacks
		static Delegate cb_connectPellaRa;
		static IntPtr id_connectPellaRa;

		/// <summary>
		/// Builds the ConnectPellaRa delegate only on the first request, then keeps returning the
		/// cached one.
		/// </summary>
		static Delegate GetConnectPellaRaHandler () {
            if (cb_connectPellaRa == null)
				cb_connectPellaRa = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectPellaRa);
			return cb_connectPellaRa;
		}

		/// <summary>
		/// This goes through the virtual ConnectPellaRa, so a managed override runs when Java calls
		/// the method.
		/// </summary>
		static void n_ConnectPellaRa (IntPtr jnienv, IntPtr native__this) {
			CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene __this = Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectPellaRa ();
		}
		/// <summary>
		/// The delegate is filled by the handler below, the method ID by OnLoginResult; both stay
		/// shared across instances.
		/// </summary>
		static Delegate cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_;
		static IntPtr id_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_;
#pragma warning disable 169
		static Delegate GetOnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_Handler ()
		{
			// Five IntPtr parameters: the JNI environment, the Java object, then the three login
			// arguments.
			if (cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ == null)
				cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_);
			return cb_onLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_;
		}

		/// <summary>
		/// Each of the three handles is wrapped with DoNotTransfer, leaving the references owned by
		/// the Java caller, before the virtual OnLoginResult is called so a managed override
		/// receives Java's callback.
		/// </summary>
		static void n_OnLoginResult_Lco_valmelia_sdk_login_LoginProvider_Lco_valmelia_sdk_login_LoginProvider_LoginResult_Lco_valmelia_sdk_login_LoginProvider_PostLoginResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene __this = Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Login.LoginProvider p0 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Login.LoginProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Login.LoginProvider.LoginResult p1 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Login.LoginProvider.LoginResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult p2 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Login.LoginProvider.PostLoginResult> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginResult (p0, p1, p2);
		}
		#pragma warning restore 169
		/// <summary>
		/// Delegate and method ID caches for onProfileRetrieved, filled on first use by the handler
		/// and by OnProfileRetrieved.
		/// </summary>
		static Delegate cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_;
		static IntPtr id_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_;
#pragma warning disable 169
		static Delegate GetOnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_Handler ()
		{
			if (cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ == null)
				cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_);
			return cb_onProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_;
		}

		/// <summary>
		/// Wraps the profile handle without taking ownership and passes it to the virtual
		/// OnProfileRetrieved.
		/// </summary>
		static void n_OnProfileRetrieved_Lco_valmelia_sdk_login_LoginProviderProfile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene __this = Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Login.LoginProviderProfile p0 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Login.LoginProviderProfile> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProfileRetrieved (p0);
        }
        #pragma warning restore 169

		/// <summary>
		/// Caches for onSceneViewCreated; the ID is set by the OnSceneViewCreated override and the
		/// delegate by the handler below.
		/// </summary>
		static Delegate cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;
#pragma warning disable 169
		static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
				cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
			return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps the Java view group with DoNotTransfer and calls the overridable
		/// OnSceneViewCreated, so the most derived managed version handles Java's call.
		/// </summary>
		static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene __this = Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.ViewGroup p0 = Java.Lang.Object.GetObject<Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneViewCreated (p0);
        }
       
		/// <summary>
		/// Caches for setListener, filled on first use like the other pairs in this region.
		/// </summary>
		static Delegate cb_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_;
		static IntPtr id_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_;
#pragma warning disable 169
		static Delegate GetSetListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_Handler ()
		{
			if (cb_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_ == null)
				cb_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_);
			return cb_setListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_;
		}

		/// <summary>
		/// Wraps the listener handle as ILoginSceneListener without taking ownership and passes it
		/// to the virtual SetListener.
		/// </summary>
		static void n_SetListener_Lco_valmelia_sdk_ui_scenes_LoginSceneListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene __this = Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.UI.Scene.Impl.PasswordEntryScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.UI.Scenes.ILoginSceneListener p0 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.Scenes.ILoginSceneListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 169
#endregion

#pragma warning restore 169

        /// <summary>
        /// Builds an ILoginSceneListenerImplementor bound to this scene; each call returns a new
        /// instance rather than a cached one.
        /// </summary>
        Sdk.UI.Scenes.ILoginSceneListenerImplementor __CreateILoginSceneListenerImplementor() {
            return new Sdk.UI.Scenes.ILoginSceneListenerImplementor (this);
        }
    }
}
