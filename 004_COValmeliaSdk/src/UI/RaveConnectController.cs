/*
 * Exposes a Java connect-controller class, its nested state enum and its observer interface to
 * managed code through JNI. Instance properties read and write the Java object's fields directly.
 * Methods either call into Java, or arrive from Java through static n_ callbacks that find the
 * managed peer and forward the call when Java invokes a method a managed subclass overrides.
 * Field, method and class IDs are looked up on first use and cached in static fields shared by all
 * instances. The observer invoker wraps a Java object implementing the observer interface and
 * holds a global reference to its class until disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.UI {
	/// <java-name>
	/// co/ravesocial/sdk/ui/RaveConnectController
	/// </java-name>
	[global::Android.Runtime.Register ("co/ravesocial/sdk/ui/RaveConnectController", DoNotGenerateAcw=true)]
	public partial class RaveConnectController : global::Java.Lang.Object {
		/// <summary>
		/// Each field ID is resolved by name and JNI signature the first time its property is used,
		/// and zero means not yet resolved. The IDs belong to the Java class, so every instance
		/// shares them.
		/// </summary>
		static IntPtr callback_jfieldId;
		static IntPtr connectObserver_jfieldId;
		static IntPtr disabled_jfieldId;
		static IntPtr pluginKeyName_jfieldId;

		/// <summary>
		/// Filled by FindClass in class_ref on the first call and reused afterwards, so the class
		/// lookup happens once.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, used only when exactly this bound
		/// type is constructed.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_ctor_Ljava_lang_String_;
		// AttemptConnect ()V
		static Delegate cb_attemptConnect;
		/// <summary>
		/// Each method ID pairs with the cached delegate above it. The ID serves calls from managed
		/// code into Java, and the delegate serves calls from Java into a managed override.
		/// </summary>
		static IntPtr id_attemptConnect;
		// AttemptDisconnect ()V
		static Delegate cb_attemptDisconnect;
		static IntPtr id_attemptDisconnect;
		// Authenticate (co.ravesocial.sdk.RaveCompletionListener)V
		static Delegate cb_authenticate_Lco_ravesocial_sdk_RaveCompletionListener_;
		static IntPtr id_authenticate_Lco_ravesocial_sdk_RaveCompletionListener_;
		// SetObserver (co.ravesocial.sdk.ui.RaveConnectController$RaveConnectStateObserver)V
		static Delegate cb_setObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_;
		static IntPtr id_setObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_;

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says whether this wrapper takes
		/// over and releases the passed reference.
		/// </summary>
		protected RaveConnectController (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[Register (".ctor", "()V", "")]
		public RaveConnectController () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the Java side created the object first and the runtime
			// is attaching this managed peer, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must be of the subclass's own Java
				// peer type so that Java-side calls to overridden methods reach the managed
				// overrides. Constructing the bound class here would bypass them.
				if (GetType () != typeof (RaveConnectController)) {
					// StartCreateInstance allocates the Java object and hands its local reference
					// to SetHandle, which takes ownership. FinishCreateInstance then runs the
					// no-argument constructor on that object.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// On the base-type path, the constructor ID is looked up once and the same
				// allocate-then-construct sequence runs against the bound class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		[Register ("callback")]
		public IRaveCompletionListener Callback {
			get {
				// The Java field holds a listener object, and reading it returns a managed wrapper
				// for whatever object Java currently stores there.
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lco/ravesocial/sdk/RaveCompletionListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, callback_jfieldId);
				// TransferLocalRef lets the wrapper take over and release the local reference
				// returned by GetObjectField.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (callback_jfieldId == IntPtr.Zero)
					callback_jfieldId = JNIEnv.GetFieldID (class_ref, "callback", "Lco/ravesocial/sdk/RaveCompletionListener;");
				// The value becomes a temporary local reference for the call. The Java field keeps
				// its own reference to the object, so the local one is deleted in finally, even if
				// SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, callback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("connectObserver")]
		protected IRaveConnectStateObserver ConnectObserver {
			get {
				if (connectObserver_jfieldId == IntPtr.Zero)
					connectObserver_jfieldId = JNIEnv.GetFieldID (class_ref, "connectObserver", "Lco/ravesocial/sdk/ui/RaveConnectController$RaveConnectStateObserver;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, connectObserver_jfieldId);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (connectObserver_jfieldId == IntPtr.Zero)
					connectObserver_jfieldId = JNIEnv.GetFieldID (class_ref, "connectObserver", "Lco/ravesocial/sdk/ui/RaveConnectController$RaveConnectStateObserver;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, connectObserver_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("disabled")]
		protected bool Disabled {
			get {
				// This is a primitive boolean field with JNI signature Z, so no object reference
				// is created and nothing needs releasing afterwards.
				if (disabled_jfieldId == IntPtr.Zero)
					disabled_jfieldId = JNIEnv.GetFieldID (class_ref, "disabled", "Z");
				return JNIEnv.GetBooleanField (Handle, disabled_jfieldId);
			}
			set {
				if (disabled_jfieldId == IntPtr.Zero)
					disabled_jfieldId = JNIEnv.GetFieldID (class_ref, "disabled", "Z");
				try {
					JNIEnv.SetField (Handle, disabled_jfieldId, value);
				} finally {
				}
			}
		}

		[Register ("pluginKeyName")]
		public string PluginKeyName {
			get {
				if (pluginKeyName_jfieldId == IntPtr.Zero)
					pluginKeyName_jfieldId = JNIEnv.GetFieldID (class_ref, "pluginKeyName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, pluginKeyName_jfieldId);
				// Converts the Java string to a managed string and releases the local reference
				// that the field read returned.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pluginKeyName_jfieldId == IntPtr.Zero)
					pluginKeyName_jfieldId = JNIEnv.GetFieldID (class_ref, "pluginKeyName", "Ljava/lang/String;");
				// NewString creates a Java string from the managed value as a local reference,
				// which is released once the field holds the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, pluginKeyName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle on the first call and
				// returns the stored value on later calls.
				return JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveConnectController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the bound level of the hierarchy. The methods
		/// compare GetType() with ThresholdType to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectController); }
		}

		/// <summary>
		/// The Register attribute on AttemptConnect names this method, and the runtime calls it
		/// when registering Java native methods for a managed subclass. The delegate is created
		/// once and kept in a static field so it stays alive while Java can call it.
		/// </summary>
		static Delegate GetAttemptConnectHandler ()
		{
			if (cb_attemptConnect == null)
				cb_attemptConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AttemptConnect);
			return cb_attemptConnect;
		}

		/// <summary>
		/// Entry point from Java when attemptConnect runs on an instance whose managed type
		/// overrides it. DoNotTransfer is used because the JNI caller owns native__this, and
		/// GetObject returns the managed peer bound to that handle.
		/// </summary>
		static void n_AttemptConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttemptConnect ();
		}

		[Register ("attemptConnect", "()V", "GetAttemptConnectHandler")]
		public virtual unsafe void AttemptConnect ()
		{
			if (id_attemptConnect == IntPtr.Zero)
				id_attemptConnect = JNIEnv.GetMethodID (class_ref, "attemptConnect", "()V");
			try {

				// An instance of exactly this type uses a normal virtual call, so Java-side
				// overrides still apply. A managed subclass calls the bound class's implementation
				// nonvirtually instead. A virtual call would reach the subclass's Java peer, which
				// forwards back to the managed override and would recurse when that override calls
				// base. The nonvirtual method ID is looked up on every such call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_attemptConnect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attemptConnect", "()V"));
			} finally {
			}
		}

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

		[Register ("attemptDisconnect", "()V", "GetAttemptDisconnectHandler")]
		public virtual unsafe void AttemptDisconnect ()
		{
			if (id_attemptDisconnect == IntPtr.Zero)
				id_attemptDisconnect = JNIEnv.GetMethodID (class_ref, "attemptDisconnect", "()V");
			try {

				// Same dispatch rule as AttemptConnect: a virtual call for the exact type and a
				// nonvirtual call to the bound class for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_attemptDisconnect);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attemptDisconnect", "()V"));
			} finally {
			}
		}

		static Delegate GetAuthenticate_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_authenticate_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_authenticate_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Authenticate_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_authenticate_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java passes the completion listener as a handle it owns. Both handles are wrapped with
		/// DoNotTransfer before the call goes to the peer's managed Authenticate.
		/// </summary>
		static void n_Authenticate_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Authenticate (p0);
		}

		static Delegate GetSetObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_Handler ()
		{
			if (cb_setObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_ == null)
				cb_setObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_);
			return cb_setObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_;
		}

		static void n_SetObserver_Lco_ravesocial_sdk_ui_RaveConnectController_RaveConnectStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java observer object is wrapped as IRaveConnectStateObserver, either through its
			// existing managed peer or through an invoker wrapper, before it reaches the managed
			// SetObserver.
			global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetObserver (p0);
		}

		/// <summary>
		/// <para>Enum defining the possible connection/authentication states for a particular third party connection type.</para>
		/// </summary>
		/// <java-name>
		/// co/ravesocial/sdk/ui/RaveConnectController$ConnectState
		/// </java-name>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/ui/RaveConnectController$ConnectState", DoNotGenerateAcw=true)]
		public sealed class ConnectState : global::Java.Lang.Enum {
			/// <summary>
			/// Field IDs of the five static Java enum constants, each resolved on the first access
			/// of its property.
			/// </summary>
			static IntPtr CONNECT_STATE_CONNECTED_jfieldId;
			static IntPtr CONNECT_STATE_CONNECTING_jfieldId;
			static IntPtr CONNECT_STATE_DISABLED_jfieldId;
			static IntPtr CONNECT_STATE_DISCONNECTED_jfieldId;
			static IntPtr CONNECT_STATE_DISCONNECTING_jfieldId;

			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Instances come only from wrapping existing Java enum constants. The internal
			/// constructor keeps code outside the assembly from creating one.
			/// </summary>
			internal ConnectState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			[Register ("CONNECT_STATE_CONNECTED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateConnected {
				get {
					if (CONNECT_STATE_CONNECTED_jfieldId == IntPtr.Zero)
						CONNECT_STATE_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_CONNECTED", "Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;");
					// For a static field read, the class reference stands in for an instance
					// handle, and the wrapper takes over the returned local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_CONNECTED_jfieldId);
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CONNECT_STATE_CONNECTING")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateConnecting {
				get {
					if (CONNECT_STATE_CONNECTING_jfieldId == IntPtr.Zero)
						CONNECT_STATE_CONNECTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_CONNECTING", "Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_CONNECTING_jfieldId);
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CONNECT_STATE_DISABLED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateDisabled {
				get {
					if (CONNECT_STATE_DISABLED_jfieldId == IntPtr.Zero)
						CONNECT_STATE_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_DISABLED", "Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_DISABLED_jfieldId);
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CONNECT_STATE_DISCONNECTED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateDisconnected {
				get {
					if (CONNECT_STATE_DISCONNECTED_jfieldId == IntPtr.Zero)
						CONNECT_STATE_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_DISCONNECTED", "Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_DISCONNECTED_jfieldId);
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CONNECT_STATE_DISCONNECTING")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateDisconnecting {
				get {
					if (CONNECT_STATE_DISCONNECTING_jfieldId == IntPtr.Zero)
						CONNECT_STATE_DISCONNECTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_DISCONNECTING", "Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_DISCONNECTING_jfieldId);
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested enum is a distinct Java class, so it keeps its own class cache separate
			/// from the outer controller.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveConnectController$ConnectState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectState); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			/// <summary>
			/// Calls the Java enum's static values() and converts the returned Java array into a
			/// managed array of wrappers. TransferLocalRef releases the array's local reference
			/// during the conversion.
			/// </summary>
			[Register ("values", "()[Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;", "")]
			public static CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;");
				try {
					return (CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState));
				} finally {
				}
			}

		}

		[Register ("co/ravesocial/sdk/ui/RaveConnectController$RaveConnectStateObserver", DoNotGenerateAcw=true)]
		internal partial class IRaveConnectStateObserverInvoker : global::Java.Lang.Object, IRaveConnectStateObserver {
			static Delegate cb_onConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_;
			IntPtr id_onConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_;

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the
			/// interface. It must be global because it has to outlive the JNI frame in which the
			/// constructor ran.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor, so a handle of the wrong type throws
			/// before any wrapper takes ownership of it.
			/// </summary>
			public IRaveConnectStateObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one and
				// then deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveConnectStateObserverInvoker); }
			}

			/// <summary>
			/// Interface class used only by Validate to type-check handles, looked up once when the
			/// type is initialised.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveConnectController$RaveConnectStateObserver");

			/// <summary>
			/// Returns the existing managed peer for the handle when there is one, otherwise a
			/// wrapper for it, with ownership handled as transfer states.
			/// </summary>
			public static new IRaveConnectStateObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf accepts any Java object implementing the interface. Otherwise the
				// exception message names the object's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.ui.RaveConnectController.RaveConnectStateObserver"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and zeroes the field, so a second Dispose does
			/// not delete it again, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}


			/// <summary>
			/// Handler named by the interface method's Register attribute, used when a managed
			/// class implements the observer and Java must call onConnectStateChanged on it.
			/// </summary>
			static Delegate GetOnConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_Handler ()
			{
				if (cb_onConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_ == null)
					cb_onConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_);
				return cb_onConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_;
			}

			static void n_OnConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Resolves the managed observer bound to the Java object and the wrapper for the
				// state constant, both without taking ownership, then forwards the state change.
				global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectStateChanged (p0);
			}

		}

		/// <summary>
		/// <para>Interface to be implemented by object that wishes to listen for connectstate changes of the RaveConnectController.</para>
		/// </summary>
		/// <java-name>
		/// co/ravesocial/sdk/ui/RaveConnectController$RaveConnectStateObserver
		/// </java-name>
		[global::Android.Runtime.Register ("co/ravesocial/sdk/ui/RaveConnectController$RaveConnectStateObserver", "", "CO.Ravesocial.Sdk.UI.RaveConnectController/IRaveConnectStateObserverInvoker")]
		public interface IRaveConnectStateObserver : IJavaObject {
			/// <summary>
			/// The connector string names the handler method and the invoker type in the WellaVia
			/// assembly that the runtime uses to route Java calls to managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onConnectStateChanged", "(Lco/ravesocial/sdk/ui/RaveConnectController$ConnectState;)V", "GetOnConnectStateChanged_Lco_ravesocial_sdk_ui_RaveConnectController_ConnectState_Handler:CO.Ravesocial.Sdk.UI.RaveConnectController/IRaveConnectStateObserverInvoker, WellaVia")]
			void OnConnectStateChanged (global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState p0);

		}

	}
}
