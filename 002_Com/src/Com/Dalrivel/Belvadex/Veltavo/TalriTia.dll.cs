/*
 * Exposes two Java classes to managed code through JNI: a reporting class with scene and hotspot
 * label constants plus methods for logging scene displays and taps, and a parameter class whose
 * two Java fields can be read and written. Managed calls turn their string arguments into JNI
 * local references, invoke the Java method of the same name through the class's static _members
 * table, and delete the references afterwards. For each overridable Java method, a static handler
 * getter builds and caches a delegate to an n_ callback. The runtime uses that callback when Java
 * calls the method on a managed subclass; the callback finds the managed peer and calls the
 * virtual member. A Java peer must exist before any instance member is used, and the constructors
 * create it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Veltavo {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper class for this type itself, because the Java class already exists;
	/// managed subclasses still get wrappers of their own.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/veltavo/lorvozaAuthFlowReporting", DoNotGenerateAcw=true)]
	public class LorvozaAuthFlowReporting : global::Java.Lang.Object {
		// Reporting strings for states
		// "authStart"
		[global::Android.Runtime.RegisterAttribute ("SCENE_AUTH_HOME")]
		public const string SceneAuthHome = (string) "authStart";
		// "signInLORVOZA forgot password"
		[global::Android.Runtime.RegisterAttribute ("SCENE_FORGOT")]
		public const string SceneForgot = (string) "signInLORVOZA forgot password";
		// "signInLORVOZA forgot password invalid email"
		[global::Android.Runtime.RegisterAttribute ("SCENE_FORGOT_INV_EMAIL")]
		public const string SceneForgotInvEmail = (string) "signInLORVOZA forgot password invalid email";
		// "signInLORVOZA forgot password email sent"
		[global::Android.Runtime.RegisterAttribute ("SCENE_FORGOT_PWD_SENT")]
		public const string SceneForgotPwdSent = (string) "signInLORVOZA forgot password email sent";
		// "signInLORVOZA Main"
		[global::Android.Runtime.RegisterAttribute ("SCENE_LOGIN")]
		public const string SceneLogin = (string) "signInLORVOZA Main";
		// "signInLORVOZA Main invalid email"
		[global::Android.Runtime.RegisterAttribute ("SCENE_LOGIN_INV_EMAIL")]
		public const string SceneLoginInvEmail = (string) "signInLORVOZA Main invalid email";
		// "signInLORVOZA Main invalid password"
		[global::Android.Runtime.RegisterAttribute ("SCENE_LOGIN_INV_PWD")]
		public const string SceneLoginInvPwd = (string) "signInLORVOZA Main invalid password";
		// "sign out"
		[global::Android.Runtime.RegisterAttribute ("SCENE_LOGOUT")]
		public const string SceneLogout = (string) "sign out";
		// "newsletter signup"
		[global::Android.Runtime.RegisterAttribute ("SCENE_NWLTR")]
		public const string SceneNwltr = (string) "newsletter signup";
		// "newsletter CASL"
		[global::Android.Runtime.RegisterAttribute ("SCENE_NWLTR_CASL")]
		public const string SceneNwltrCasl = (string) "newsletter CASL";
		// "newsletter signup email exists"
		[global::Android.Runtime.RegisterAttribute ("SCENE_NWLTR_DUP_EMAIL")]
		public const string SceneNwltrDupEmail = (string) "newsletter signup email exists";
		// "newsletter signup invalid email"
		[global::Android.Runtime.RegisterAttribute ("SCENE_NWLTR_INV_EMAIL")]
		public const string SceneNwltrInvEmail = (string) "newsletter signup invalid email";
		// "newsletter subscribed"
		[global::Android.Runtime.RegisterAttribute ("SCENE_NWLTR_SUBSCRIBED")]
		public const string SceneNwltrSubscribed = (string) "newsletter subscribed";
		// "newsletter underage"
		[global::Android.Runtime.RegisterAttribute ("SCENE_NWLTR_UNDERAGE")]
		public const string SceneNwltrUnderage = (string) "newsletter underage";
		// "profile"
		[global::Android.Runtime.RegisterAttribute ("SCENE_PROFILE")]
		public const string SceneProfile = (string) "profile";
		// "joinLORVOZA Main"
		[global::Android.Runtime.RegisterAttribute ("SCENE_SIGNUP")]
		public const string SceneSignup = (string) "joinLORVOZA Main";
		// "joinLORVOZA Main email exists"
		[global::Android.Runtime.RegisterAttribute ("SCENE_SIGNUP_DUP_EMAIL")]
		public const string SceneSignupDupEmail = (string) "joinLORVOZA Main email exists";
		// "joinLORVOZA Main invalid email"
		[global::Android.Runtime.RegisterAttribute ("SCENE_SIGNUP_INV_EMAIL")]
		public const string SceneSignupInvEmail = (string) "joinLORVOZA Main invalid email";
		// "joinLORVOZA Main invalid password"
		[global::Android.Runtime.RegisterAttribute ("SCENE_SIGNUP_INV_PWD")]
		public const string SceneSignupInvPwd = (string) "joinLORVOZA Main invalid password";
		// "joinLORVOZA underage"
		[global::Android.Runtime.RegisterAttribute ("SCENE_SIGNUP_UNDERAGE")]
		public const string SceneSignupUnderage = (string) "joinLORVOZA underage";
		// "joinLORVOZA welcome"
		[global::Android.Runtime.RegisterAttribute ("SCENE_WELCOME")]
		public const string SceneWelcome = (string) "joinLORVOZA welcome";
		// "FB welcome"
		[global::Android.Runtime.RegisterAttribute ("SCENE_WELCOME_FB")]
		public const string SceneWelcomeFb = (string) "FB welcome";
		// "Google welcome"
		[global::Android.Runtime.RegisterAttribute ("SCENE_WELCOME_GOOGLE")]
		public const string SceneWelcomeGoogle = (string) "Google welcome";

		// Reporting strings for "user tap" user landings and hotspots
		// "back"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_BACK")]
		public const string HotspotBack = (string) "back";
		// "don't sign out"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_CANCEL_LOGOUT")]
		public const string HotspotCancelLogout = (string) "don\'t sign out";
		// "close"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_CLOSE")]
		public const string HotspotClose = (string) "close";
		// "connect to FB"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_CONNECT_FB")]
		public const string HotspotConnectFb = (string) "connect to FB";
		// "done"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_DONE")]
		public const string HotspotDone = (string) "done";
		// "forgot"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_FORGOT")]
		public const string HotspotForgot = (string) "forgot";
		// "log in with email"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_LOGIN_EMAIL")]
		public const string HotspotLoginEmail = (string) "log in with email";
		// "sign out"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_LOGOUT")]
		public const string HotspotLogout = (string) "sign out";
		// "need help"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_NEED_HELP")]
		public const string HotspotNeedHelp = (string) "need help";
		// "not now"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_NOT_NOW")]
		public const string HotspotNotNow = (string) "not now";
		// "privacy policy"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_PRIVACY")]
		public const string HotspotPrivacy = (string) "privacy policy";
		// "register"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_REGISTER")]
		public const string HotspotRegister = (string) "register";
		// "register with email"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_REGISTER_EMAIL")]
		public const string HotspotRegisterEmail = (string) "register with email";
		// "save"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_SAVE")]
		public const string HotspotSave = (string) "save";
		// "send email"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_SEND_EMAIL")]
		public const string HotspotSendEmail = (string) "send email";
		// "sign in"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_SIGNIN")]
		public const string HotspotSignin = (string) "sign in";
		// "sign in FB"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_SIGNIN_FB")]
		public const string HotspotSigninFb = (string) "sign in FB";
		// "sign in with Google"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_SIGNIN_GOOGLE")]
		public const string HotspotSigninGoogle = (string) "sign in with Google";
		// "sign up"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_SIGNUP")]
		public const string HotspotSignup = (string) "sign up";
		// "tos"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_TOS")]
		public const string HotspotTos = (string) "tos";
		// "X close"
		[global::Android.Runtime.RegisterAttribute ("HOTSPOT_X_CLOSE")]
		public const string HotspotXClose = (string) "X close";
		/// <summary>
		/// Gives code in this assembly the raw JNI handle of the Java class. The handle comes from
		/// the peer type that _members resolved by name. The new modifier hides the base class_ref,
		/// so callers get this class rather than java.lang.Object.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes every inherited field and method lookup go through this class's member table, so
		/// JNI IDs are resolved against this Java class and not against the base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this handle together with ThresholdType to decide where the bound
		/// hierarchy stops for this instance.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is typeof(LorvozaAuthFlowReporting). When an instance's runtime type differs from
		/// it, the instance belongs to a managed subclass, and the InvokeVirtual calls below then
		/// use a non-virtual JNI call to this class's method. A subclass override that calls base
		/// therefore does not re-enter itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used by the runtime to wrap an existing Java object. With
		/// TransferLocalRef the wrapper takes over the given reference; with DoNotTransfer it keeps
		/// its own copy and leaves the caller's reference alone.
		/// </summary>
		protected LorvozaAuthFlowReporting (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java object with the no-argument constructor. The base call receives a zero
		/// handle so that no Java object exists until the steps below run.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe LorvozaAuthFlowReporting () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor or the runtime may already have attached a handle; returning
			// here avoids creating a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType lets a managed subclass have its own Java wrapper class instantiated
			// instead of this exact Java class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference returned by the creation step and keeps a
			// global reference in its place, so the object survives beyond this JNI frame.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Creation is split into start and finish so the handle is attached to this managed
			// object before construction completes; Java code running during construction can then
			// reach this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for getCurrentSceneName. It stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getCurrentSceneName;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the RegisterAttribute on CurrentSceneName and requested when
		/// native methods are registered for a managed subclass. The delegate is created once and
		/// reused. Keeping it in a static field stops it from being collected while Java holds the
		/// function pointer. JNINativeWrapper wraps the callback so managed exceptions are handled
		/// at the JNI boundary instead of escaping into native code.
		/// </summary>
		static Delegate GetGetCurrentSceneNameHandler ()
		{
			if (cb_getCurrentSceneName == null)
				cb_getCurrentSceneName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentSceneName);
			return cb_getCurrentSceneName;
		}

		/// <summary>
		/// Java-to-managed entry for getCurrentSceneName.
		/// </summary>
		static IntPtr n_GetCurrentSceneName (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java receiver to its managed peer with DoNotTransfer, because JNI owns the
			// argument references of a native call.
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property, which may be a subclass override, and returns a new Java string
			// local reference as the method's result. A null value becomes a zero handle, which
			// Java sees as null.
			return JNIEnv.NewString (__this.CurrentSceneName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public and virtual, so a managed subclass can override what Java receives from
		/// getCurrentSceneName.
		/// </summary>
		public virtual unsafe string CurrentSceneName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='getCurrentSceneName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getCurrentSceneName", "()Ljava/lang/String;", "GetGetCurrentSceneNameHandler")]
			get {
				// Calls Java getCurrentSceneName. TransferLocalRef converts the returned reference
				// to a managed string and releases it; a Java null yields null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentSceneName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getEventName, created on the first handler request.
		/// </summary>
		static Delegate cb_getEventName;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the protected EventName getter. It follows the same lazy, cached pattern
		/// as the handler for getCurrentSceneName.
		/// </summary>
		static Delegate GetGetEventNameHandler ()
		{
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventName);
			return cb_getEventName;
		}

		/// <summary>
		/// Java-to-managed entry for getEventName. It returns the managed property value as a new
		/// Java string, or a zero handle for null.
		/// </summary>
		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can read or override it. The value comes from Java
		/// getEventName on each access and is not cached on the managed side.
		/// </summary>
		protected virtual unsafe string EventName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='getEventName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
			get {
				// The returned local reference is consumed here; a Java null becomes a managed
				// null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEventName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getVersion.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the protected Version getter, created once and then reused.
		/// </summary>
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Java-to-managed entry for getVersion, converting the managed string result into a Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected read access to Java getVersion. The managed setter is the separate public
		/// SetVersion method, not a property setter.
		/// </summary>
		protected virtual unsafe string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				// Each access makes a fresh JNI call and produces a new managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for the no-argument init method.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		/// <summary>
		/// Builds an Action delegate because init returns void.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java-to-managed entry for init, which forwards to the managed Init so a subclass
		/// override runs.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			// Passes null as the argument pointer because the "()V" signature takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("init.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for the one-argument logSceneShown.
		/// </summary>
		static Delegate cb_logSceneShown_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LogSceneShown, created lazily on the first request.
		/// </summary>
		static Delegate GetLogSceneShown_Ljava_lang_String_Handler ()
		{
			if (cb_logSceneShown_Ljava_lang_String_ == null)
				cb_logSceneShown_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogSceneShown_Ljava_lang_String_);
			return cb_logSceneShown_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for logSceneShown.
		/// </summary>
		static void n_LogSceneShown_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument to a managed string without releasing the
			// caller-owned reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogSceneShown (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='logSceneShown' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("logSceneShown", "(Ljava/lang/String;)V", "GetLogSceneShown_Ljava_lang_String_Handler")]
		public virtual unsafe void LogSceneShown (string p0)
		{
			// Creates a local Java string for the argument. A null p0 gives a zero handle, which
			// reaches Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the single argument; it is valid only for the duration of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The method key joins the Java name and JNI signature, and _members uses it to
				// find and cache the method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logSceneShown.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated logging does not exhaust the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for logSubsceneShown.
		/// </summary>
		static Delegate cb_logSubsceneShown_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LogSubsceneShown, created on the first request and then reused.
		/// </summary>
		static Delegate GetLogSubsceneShown_Ljava_lang_String_Handler ()
		{
			if (cb_logSubsceneShown_Ljava_lang_String_ == null)
				cb_logSubsceneShown_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogSubsceneShown_Ljava_lang_String_);
			return cb_logSubsceneShown_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for logSubsceneShown. It converts the string argument and calls
		/// the virtual method.
		/// </summary>
		static void n_LogSubsceneShown_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogSubsceneShown (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='logSubsceneShown' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("logSubsceneShown", "(Ljava/lang/String;)V", "GetLogSubsceneShown_Ljava_lang_String_Handler")]
		public virtual unsafe void LogSubsceneShown (string p0)
		{
			// Marshals the string the same way as LogSceneShown: a null argument becomes a zero
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call goes through the shared _members table, keyed by name and signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logSubsceneShown.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the temporary argument reference whether or not the Java call
				// succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the one-argument logUserTap overload.
		/// </summary>
		static Delegate cb_logUserTap_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Each Java overload has its own JNI signature, so this one has its own delegate and
		/// connector, separate from the two-argument form.
		/// </summary>
		static Delegate GetLogUserTap_Ljava_lang_String_Handler ()
		{
			if (cb_logUserTap_Ljava_lang_String_ == null)
				cb_logUserTap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogUserTap_Ljava_lang_String_);
			return cb_logUserTap_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the one-string logUserTap.
		/// </summary>
		static void n_LogUserTap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogUserTap (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='logUserTap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("logUserTap", "(Ljava/lang/String;)V", "GetLogUserTap_Ljava_lang_String_Handler")]
		public virtual unsafe void LogUserTap (string p0)
		{
			// Creates the local reference for the single argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature in the key selects the one-parameter Java overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logUserTap.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the argument reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument logUserTap overload.
		/// </summary>
		static Delegate cb_logUserTap_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates a four-parameter Action: the environment, the receiver and two string arguments.
		/// </summary>
		static Delegate GetLogUserTap_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_logUserTap_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_logUserTap_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogUserTap_Ljava_lang_String_Ljava_lang_String_);
			return cb_logUserTap_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-string logUserTap. Both strings are copied before the
		/// managed overload is called.
		/// </summary>
		static void n_LogUserTap_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogUserTap (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='logUserTap' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("logUserTap", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogUserTap_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LogUserTap (string p0, string p1)
		{
			// Both strings are created before the call; either may be null and is then passed to
			// Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, filled in the same order as the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The two-string signature in the key keeps this method ID apart from the
				// one-argument overload in the _members cache.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logUserTap.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are deleted after the call, including when Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for selectPriorScene.
		/// </summary>
		static Delegate cb_selectPriorScene;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless SelectPriorScene.
		/// </summary>
		static Delegate GetSelectPriorSceneHandler ()
		{
			if (cb_selectPriorScene == null)
				cb_selectPriorScene = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SelectPriorScene);
			return cb_selectPriorScene;
		}

		/// <summary>
		/// Java-to-managed entry for selectPriorScene, which forwards to the possibly overridden
		/// managed method.
		/// </summary>
		static void n_SelectPriorScene (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectPriorScene ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='selectPriorScene' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("selectPriorScene", "()V", "GetSelectPriorSceneHandler")]
		public virtual unsafe void SelectPriorScene ()
		{
			// Calls Java selectPriorScene without arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("selectPriorScene.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for sendCustomEvent.
		/// </summary>
		static Delegate cb_sendCustomEvent;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the protected SendCustomEvent.
		/// </summary>
		static Delegate GetSendCustomEventHandler ()
		{
			if (cb_sendCustomEvent == null)
				cb_sendCustomEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendCustomEvent);
			return cb_sendCustomEvent;
		}

		/// <summary>
		/// Java-to-managed entry for sendCustomEvent. It lets a managed subclass replace the Java
		/// behavior.
		/// </summary>
		static void n_SendCustomEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendCustomEvent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='sendCustomEvent' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("sendCustomEvent", "()V", "GetSendCustomEventHandler")]
		protected virtual unsafe void SendCustomEvent ()
		{
			// Protected, so only subclasses call it; it forwards to Java sendCustomEvent with no
			// arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendCustomEvent.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for setOrigin.
		/// </summary>
		static Delegate cb_setOrigin_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetOrigin, created lazily.
		/// </summary>
		static Delegate GetSetOrigin_Ljava_lang_String_Handler ()
		{
			if (cb_setOrigin_Ljava_lang_String_ == null)
				cb_setOrigin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrigin_Ljava_lang_String_);
			return cb_setOrigin_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setOrigin. The string argument is copied before the managed
		/// method is called.
		/// </summary>
		static void n_SetOrigin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOrigin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='setOrigin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setOrigin", "(Ljava/lang/String;)V", "GetSetOrigin_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOrigin (string p0)
		{
			// Converts the argument to a Java string; null is passed as Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java setOrigin with the single string argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrigin.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the argument reference in every case.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setVersion.
		/// </summary>
		static Delegate cb_setVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetVersion, created once.
		/// </summary>
		static Delegate GetSetVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setVersion_Ljava_lang_String_ == null)
				cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersion_Ljava_lang_String_);
			return cb_setVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setVersion.
		/// </summary>
		static void n_SetVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaAuthFlowReporting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVersion (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaAuthFlowReporting']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("setVersion", "(Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Handler")]
		public virtual unsafe void SetVersion (string p0)
		{
			// Creates the local Java string for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Forwards to Java setVersion.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setVersion.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The one member table for this type. It is built once at type initialization from the
		/// Java class name and the managed type, and every property, method and constructor above
		/// resolves JNI IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/veltavo/lorvozaAuthFlowReporting", typeof (LorvozaAuthFlowReporting));
	}

	/// <summary>
	/// Binds a Java parameter class. Its two fields are read and written directly through JNI field
	/// IDs instead of through Java methods, and it implements the Java Serializable interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/dalrivel/belvadex/veltavo/lorvozaExtraEventDataParams", DoNotGenerateAcw=true)]
	public class LorvozaExtraEventDataParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaExtraEventDataParams']/field[@name='eventData']"
		[global::Android.Runtime.Register ("eventData")]
		public global::Java.Util.Hashtable EventData {
			// Reads the field on each access. No managed copy is kept, so changes made on the Java
			// side are visible at once.
			get {
				// Wraps the returned reference as a Hashtable peer and takes ownership of it; a
				// Java null field yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (_members.InstanceFields.GetObjectValue ("eventData.Ljava/util/Hashtable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly.
			set {
				// Creates a local reference for the table; a null value gives a zero handle, which
				// clears the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("eventData.Ljava/util/Hashtable;", this, new JniObjectReference (native_value));
				} finally {
					// The Java field holds its own reference after the write, so the temporary
					// local reference can be deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaExtraEventDataParams']/field[@name='eventName']"
		[global::Android.Runtime.Register ("eventName")]
		public string EventName {
			// Reads the Java string field eventName on each access.
			get {
				// Converts the field value to a managed string and releases the local reference;
				// null stays null.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("eventName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new Java string copy of the value in the field.
			set {
				// A null value gives a zero handle, which sets the Java field to null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("eventName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// The temporary string reference is released once the field has been set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Raw JNI handle of this Java class. It hides the base class's class_ref so code in this
		/// assembly reaches the parameter class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes inherited lookups, including the field accessors above, through this class's
		/// member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime uses, together with ThresholdType, to mark where the bound
		/// hierarchy stops.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type of this binding; a managed subclass differs from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java object, with the same ownership
		/// rules as in the reporting class.
		/// </summary>
		protected LorvozaExtraEventDataParams (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaExtraEventDataParams']/constructor[@name='lorvozaExtraEventDataParams' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe LorvozaExtraEventDataParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a subclass constructor or the runtime already attached a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java instance with its no-argument constructor, or a subclass wrapper
			// when GetType is a derived type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new reference so the Java object stays alive with this
			// managed peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction once the handle is attached to this managed object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table for this class, created once. Field accesses are keyed by name and JNI
		/// type, such as the Hashtable field key, and their IDs are cached on first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/veltavo/lorvozaExtraEventDataParams", typeof (LorvozaExtraEventDataParams));
	}
}
