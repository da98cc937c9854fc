/*
 * Wraps the Java class co.valmelia.sdk.ui.RaveConnectController for managed code through JNI,
 * exposing its protected fields as properties, its constructors, and its connect, disconnect,
 * authenticate, update and setter methods. Each member resolves a JNI field or method ID on first
 * use, caches it in a static IntPtr, and then reads, writes or invokes through the object's
 * Handle. Each public virtual method also has a static n_ entry point and a Get...Handler factory
 * named in its Register attribute, so a Java call to an overridden method reaches the managed
 * override. Calls choose virtual or nonvirtual dispatch by comparing the runtime type with
 * ThresholdType, which keeps a managed subclass that calls base from looping back into itself.
 */
using System;using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveConnectController", DoNotGenerateAcw=true)]
	public partial class RaveConnectController : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for pluginKeyName, where IntPtr.Zero means it has not been looked up
		/// yet; being static, one lookup serves every instance.
		/// </summary>
		static IntPtr pluginKeyName_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly and never goes through the setPluginKeyName
		/// method further down, so assigning this property and calling SetPluginKeyName are
		/// separate paths into the Java object.
		/// </summary>
		[global::Android.Runtime.Register("pluginKeyName")]
		protected string PluginKeyName {
			get {
				// The getter and the setter share the same lazy lookup, so whichever runs first
				// fills the ID; "Ljava/lang/String;" is the JNI signature for a java.lang.String
				// field.
				if (pluginKeyName_jfieldId == IntPtr.Zero)
					pluginKeyName_jfieldId = JNIEnv.GetFieldID (class_ref, "pluginKeyName", "Ljava/lang/String;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to
				// GetString, which converts it to a managed string and releases the reference, so
				// repeated reads do not build up local references.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, pluginKeyName_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pluginKeyName_jfieldId == IntPtr.Zero)
					pluginKeyName_jfieldId = JNIEnv.GetFieldID (class_ref, "pluginKeyName", "Ljava/lang/String;");
				// NewString creates a Java string held by a local reference. The finally block
				// deletes that reference once the field holds its own, and it runs even when
				// SetField throws, so the local reference table does not fill up.
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, pluginKeyName_jfieldId, jnivalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java boolean autoUpdate; "Z" is the JNI signature for boolean.
		/// </summary>
		static IntPtr autoUpdate_jfieldId;

		/// <summary>
		/// A primitive boolean field, so no reference is created or freed: the value is read and
		/// written in place on the Java object.
		/// </summary>
		[global::Android.Runtime.Register("autoUpdate")]
		protected bool AutoUpdate {
			get {
				if (autoUpdate_jfieldId == IntPtr.Zero)
					autoUpdate_jfieldId = JNIEnv.GetFieldID (class_ref, "autoUpdate", "Z");
				return JNIEnv.GetBooleanField (Handle, autoUpdate_jfieldId);
			}
			set {
				if (autoUpdate_jfieldId == IntPtr.Zero)
					autoUpdate_jfieldId = JNIEnv.GetFieldID (class_ref, "autoUpdate", "Z");
				JNIEnv.SetField (Handle, autoUpdate_jfieldId, value);
			}
		}

		static IntPtr callback_jfieldId;

		/// <summary>
		/// Object field typed as the Java RaveCompletionListener interface. The getter wraps the
		/// returned local reference as a managed IRaveCompletionListener and takes ownership of
		/// that reference through TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register("callback")]
		protected global::CO.Valmelia.Sdk.IRaveCompletionListener Callback {
			get {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lco/valmelia/sdk/RaveCompletionListener;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (JNIEnv.GetObjectField (Handle, callback_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lco/valmelia/sdk/RaveCompletionListener;");
				// ToLocalJniHandle yields a fresh local reference to the listener's Java object,
				// so it is deleted after SetField, the same way the string is in PluginKeyName.
				IntPtr jnivalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, callback_jfieldId, jnivalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the boolean disabled field.
		/// </summary>
		static IntPtr disabled_jfieldId;

		/// <summary>
		/// Same direct primitive access as AutoUpdate, with no reference handling.
		/// </summary>
		[global::Android.Runtime.Register("disabled")]
		protected bool Disabled {
			get {
				if (disabled_jfieldId == IntPtr.Zero)
					disabled_jfieldId = JNIEnv.GetFieldID (class_ref, "disabled", "Z");
				return JNIEnv.GetBooleanField (Handle, disabled_jfieldId);
			}
			set {
				if (disabled_jfieldId == IntPtr.Zero)
					disabled_jfieldId = JNIEnv.GetFieldID (class_ref, "disabled", "Z");
				JNIEnv.SetField (Handle, disabled_jfieldId, value);
			}
		}

		static IntPtr connectObserver_jfieldId;

		/// <summary>
		/// The JNI signature writes the nested Java type with '$'
		/// (RaveConnectController$RaveConnectStateObserver), and the getter and setter must both
		/// use exactly that form for the lookup to succeed.
		/// </summary>
		[global::Android.Runtime.Register("connectObserver")]
		protected global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver ConnectObserver {
			get {
				if (connectObserver_jfieldId == IntPtr.Zero)
					connectObserver_jfieldId = JNIEnv.GetFieldID (class_ref, "connectObserver", "Lco/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver;");
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (JNIEnv.GetObjectField (Handle, connectObserver_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (connectObserver_jfieldId == IntPtr.Zero)
					connectObserver_jfieldId = JNIEnv.GetFieldID (class_ref, "connectObserver", "Lco/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver;");
				// As with Callback, the temporary local reference is freed in finally after the
				// field has been stored.
				IntPtr jnivalue = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, connectObserver_jfieldId, jnivalue);
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

	}

	public partial class RaveConnectController {
		/// <summary>
		/// Cache slot that FindClass fills through ref on the first call and returns on later
		/// calls, so the class is looked up only while this is still zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class reference that every field and method ID lookup in this wrapper is resolved
		/// against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveConnectController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the bound Java class and managed type. The methods
		/// below compare GetType() with ThresholdType to choose between virtual and nonvirtual
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectController); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected RaveConnectController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java object and binds it to this wrapper. The base call passes
		/// IntPtr.Zero, so no handle is attached until SetHandle runs below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RaveConnectController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object was attached before this body ran, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type so
			// that its Java-side class matches and Java can reach its overrides. An exact
			// RaveConnectController instead uses the bound class and a cached constructor ID.
			if (GetType () != typeof (RaveConnectController)) {
				// StartCreateInstance allocates the Java object, SetHandle attaches it to this
				// wrapper, and FinishCreateInstance runs the Java constructor. The peer is
				// therefore already bound if that constructor calls back into managed code.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// Passes p0 to the Java constructor as a single JValue holding a Java string.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RaveConnectController (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference. The finally block deletes it on every exit,
			// including the early return from the subclass branch, once the constructor has used
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack and is valid only for the duration of this
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (RaveConnectController)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_Z;
		/// <summary>
		/// Two-argument form. It follows the same subclass-or-exact split as the one-argument
		/// constructor and has its own cached constructor ID.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe RaveConnectController (string p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The boolean goes in the second slot, matching the argument order of the
				// "(Ljava/lang/String;Z)V" signature.
				__args [1] = new JValue (p1);
				if (GetType () != typeof (RaveConnectController)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Z)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Z)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of attemptConnect. It is built once and then reused.
		/// </summary>
		static Delegate cb_attemptConnect;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AttemptConnect, so the runtime can fetch it when
		/// binding Java's attemptConnect to a managed override. JNINativeWrapper.CreateDelegate
		/// wraps n_AttemptConnect for use across the JNI boundary.
		/// </summary>
		static Delegate GetAttemptConnectHandler ()
		{
			if (cb_attemptConnect == null)
				cb_attemptConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AttemptConnect);
			return cb_attemptConnect;
		}

		/// <summary>
		/// Entry point that Java calls. It finds the managed peer for native__this with
		/// DoNotTransfer, because that reference belongs to the JNI call frame, and then makes a
		/// virtual call so any managed override runs.
		/// </summary>
		static void n_AttemptConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttemptConnect ();
		}
#pragma warning restore 0169

		static IntPtr id_attemptConnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']/method[@name='attemptConnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("attemptConnect", "()V", "GetAttemptConnectHandler")]
		public virtual unsafe void AttemptConnect ()
		{
			if (id_attemptConnect == IntPtr.Zero)
				id_attemptConnect = JNIEnv.GetMethodID (class_ref, "attemptConnect", "()V");

			// An exact RaveConnectController gets an ordinary virtual call. A subclass reaches
			// this line through base.AttemptConnect() inside its override, so a nonvirtual call
			// runs the bound class's own implementation. A virtual call there would dispatch to
			// the Java override, back into the managed override, and recurse without end. The
			// nonvirtual method ID is looked up again on every call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_attemptConnect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attemptConnect", "()V"));
		}

		static Delegate cb_attemptDisconnect;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy factory pattern as GetAttemptConnectHandler, here for attemptDisconnect.
		/// </summary>
		static Delegate GetAttemptDisconnectHandler ()
		{
			if (cb_attemptDisconnect == null)
				cb_attemptDisconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AttemptDisconnect);
			return cb_attemptDisconnect;
		}

		static void n_AttemptDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttemptDisconnect ();
		}
#pragma warning restore 0169

		static IntPtr id_attemptDisconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']/method[@name='attemptDisconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("attemptDisconnect", "()V", "GetAttemptDisconnectHandler")]
		public virtual unsafe void AttemptDisconnect ()
		{
			if (id_attemptDisconnect == IntPtr.Zero)
				id_attemptDisconnect = JNIEnv.GetMethodID (class_ref, "attemptDisconnect", "()V");

			// Same virtual or nonvirtual choice as in AttemptConnect, for the same reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_attemptDisconnect);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attemptDisconnect", "()V"));
		}

		static Delegate cb_authenticate_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetAuthenticate_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_authenticate_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_authenticate_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Authenticate_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_authenticate_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		static void n_Authenticate_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped without taking ownership, since the reference
			// belongs to the Java caller's frame.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Authenticate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_authenticate_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']/method[@name='authenticate' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("authenticate", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAuthenticate_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void Authenticate (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_authenticate_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_authenticate_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "authenticate", "(Lco/valmelia/sdk/RaveCompletionListener;)V");

			JValue* __args = stackalloc JValue [1];
			// A JValue built from the listener uses its existing Handle, so no local reference is
			// created here and nothing needs deleting, unlike the string arguments.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_authenticate_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "authenticate", "(Lco/valmelia/sdk/RaveCompletionListener;)V"), __args);
		}

		static Delegate cb_setCallback_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_setCallback_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_setCallback_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_setCallback_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		static void n_SetCallback_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// SetCallback calls the Java setCallback method, whereas the Callback property writes the
		/// field directly.
		/// </summary>
		static IntPtr id_setCallback_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("setCallback", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetSetCallback_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void SetCallback (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_setCallback_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_setCallback_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lco/valmelia/sdk/RaveCompletionListener;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lco/valmelia/sdk/RaveCompletionListener;)V"), __args);
		}

		static Delegate cb_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_;
#pragma warning disable 0169
		static Delegate GetSetObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_Handler ()
		{
			if (cb_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_ == null)
				cb_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_);
			return cb_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_;
		}

		static void n_SetObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// SetObserver goes through the Java setObserver method, whereas the ConnectObserver
		/// property sets the field directly.
		/// </summary>
		static IntPtr id_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']/method[@name='setObserver' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.RaveConnectController.RaveConnectStateObserver']]"
		[global::Android.Runtime.Register ("setObserver", "(Lco/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver;)V", "GetSetObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_Handler")]
		public virtual unsafe void SetObserver (global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver p0)
		{
			if (id_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_ == IntPtr.Zero)
				id_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_ = JNIEnv.GetMethodID (class_ref, "setObserver", "(Lco/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setObserver_Lco_valmelia_sdk_ui_RaveConnectController_RaveConnectStateObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setObserver", "(Lco/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver;)V"), __args);
		}

		static Delegate cb_setPluginKeyName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPluginKeyName_Ljava_lang_String_Handler ()
		{
			if (cb_setPluginKeyName_Ljava_lang_String_ == null)
				cb_setPluginKeyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPluginKeyName_Ljava_lang_String_);
			return cb_setPluginKeyName_Ljava_lang_String_;
		}

		static void n_SetPluginKeyName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted with DoNotTransfer because the caller still owns that
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPluginKeyName (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPluginKeyName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']/method[@name='setPluginKeyName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPluginKeyName", "(Ljava/lang/String;)V", "GetSetPluginKeyName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPluginKeyName (string p0)
		{
			if (id_setPluginKeyName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPluginKeyName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPluginKeyName", "(Ljava/lang/String;)V");

			// The temporary Java string is freed in finally, whether the call returns normally or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPluginKeyName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPluginKeyName", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_updateConnectState;
#pragma warning disable 0169
		static Delegate GetUpdateConnectStateHandler ()
		{
			if (cb_updateConnectState == null)
				cb_updateConnectState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateConnectState);
			return cb_updateConnectState;
		}

		static void n_UpdateConnectState (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConnectState ();
		}
#pragma warning restore 0169

		static IntPtr id_updateConnectState;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController']/method[@name='updateConnectState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("updateConnectState", "()V", "GetUpdateConnectStateHandler")]
		public virtual unsafe void UpdateConnectState ()
		{
			if (id_updateConnectState == IntPtr.Zero)
				id_updateConnectState = JNIEnv.GetMethodID (class_ref, "updateConnectState", "()V");

			// Same dispatch rule as AttemptConnect: a virtual call for the exact type and a
			// nonvirtual call from a subclass's base call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateConnectState);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConnectState", "()V"));
		}

		/// <summary>
		/// Returns a new IRaveCompletionListenerImplementor on each call, passing this controller
		/// to its constructor.
		/// </summary>
		private IRaveCompletionListenerImplementor __CreateIRaveCompletionListenerImplementor ()
		{
			return new IRaveCompletionListenerImplementor (this);
		}
	}
}
