/*
 * Exposes a Java controller class, its nested observer interface and its state enum to managed
 * code through JNI. Each managed member looks up its Java method or field ID once, caches it in a
 * static field, and calls it on the object's Handle, so the Java object must already exist. Calls
 * also run the other way: each Get...Handler method gives the runtime a cached delegate to a
 * static n_ method, which turns raw JNI pointers back into managed objects and calls the managed
 * member, so managed overrides run when Java calls them.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveConnectFriendsController", DoNotGenerateAcw=true)]
	public partial class RaveConnectFriendsController : global::CO.Valmelia.Sdk.UI.RaveConnectController, global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver {

		/// <summary>
		/// Cached JNI class reference, filled by FindClass through the ref parameter on first use
		/// and reused afterwards; new hides the base class's field of the same name so this type
		/// resolves its own Java class rather than the parent's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveConnectFriendsController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType work as a pair: each member compares GetType() with
		/// ThresholdType, and when the runtime type is a managed subclass it calls the Java method
		/// nonvirtually on ThresholdClass, so the Java implementation in this class runs instead of
		/// dispatching back into the managed override and recursing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectFriendsController); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the
		/// wrapper whether it takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected RaveConnectFriendsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (String) constructor, looked up lazily and only on the exact-type
		/// path below.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RaveConnectFriendsController (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer is already attached to this managed object,
			// so a second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference; the finally block deletes
			// it on every exit, including the early return for subclasses and any exception thrown
			// during creation.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Room for the single constructor argument, allocated on the stack and valid only
				// for the duration of this constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass the Java object is created from GetType(), so the Java
				// side is the subclass's own Java class and Java calls can reach its overrides;
				// only the exact type uses the cached constructor ID on this class.
				if (GetType () != typeof (RaveConnectFriendsController)) {
					// SetHandle takes ownership of the local reference (TransferLocalRef), and
					// Handle is set before FinishCreateInstance runs the Java constructor with the
					// same argument, so the managed object is already linked when that constructor
					// executes.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the delegate after first creation; keeping it in a static field creates it once
		/// and keeps it reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getDownloaded;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the connector in the Register attribute on Downloaded; the runtime calls it
		/// to get the delegate it binds as the native implementation of getDownloaded.
		/// </summary>
		static Delegate GetGetDownloadedHandler ()
		{
			if (cb_getDownloaded == null)
				cb_getDownloaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDownloaded);
			return cb_getDownloaded;
		}

		/// <summary>
		/// Entry point when Java calls getDownloaded: GetObject finds the managed wrapper for
		/// native__this without taking over the reference (DoNotTransfer), then the possibly
		/// overridden managed property supplies the boolean returned to Java.
		/// </summary>
		static bool n_GetDownloaded (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Downloaded;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloaded;
		/// <summary>
		/// The JNI signature ()Z means no arguments and a boolean result, which is read with
		/// CallBooleanMethod.
		/// </summary>
		public virtual unsafe bool Downloaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']/method[@name='getDownloaded' and count(parameter)=0]"
			[Register ("getDownloaded", "()Z", "GetGetDownloadedHandler")]
			get {
				if (id_getDownloaded == IntPtr.Zero)
					id_getDownloaded = JNIEnv.GetMethodID (class_ref, "getDownloaded", "()Z");
				// Exact type: a normal virtual call with the cached ID. Subclass: a nonvirtual
				// call whose method ID is looked up on ThresholdClass on every call rather than
				// taken from the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getDownloaded);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloaded", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the attemptForgetFriends callback, filled once by the handler method
		/// below.
		/// </summary>
		static Delegate cb_attemptForgetFriends;
#pragma warning disable 0169
		static Delegate GetAttemptForgetFriendsHandler ()
		{
			if (cb_attemptForgetFriends == null)
				cb_attemptForgetFriends = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AttemptForgetFriends);
			return cb_attemptForgetFriends;
		}

		/// <summary>
		/// Java-to-managed path for attemptForgetFriends; there are no arguments and no result, so
		/// only the receiver needs converting.
		/// </summary>
		static void n_AttemptForgetFriends (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttemptForgetFriends ();
		}
#pragma warning restore 0169

		static IntPtr id_attemptForgetFriends;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']/method[@name='attemptForgetFriends' and count(parameter)=0]"
		[Register ("attemptForgetFriends", "()V", "GetAttemptForgetFriendsHandler")]
		public virtual unsafe void AttemptForgetFriends ()
		{
			// The ID comes from class_ref, so it belongs to this Java class whatever the runtime
			// type of the instance.
			if (id_attemptForgetFriends == IntPtr.Zero)
				id_attemptForgetFriends = JNIEnv.GetMethodID (class_ref, "attemptForgetFriends", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_attemptForgetFriends);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attemptForgetFriends", "()V"));
		}

		/// <summary>
		/// Delegate cache for attemptGetFriends, created on first request from the runtime.
		/// </summary>
		static Delegate cb_attemptGetFriends;
#pragma warning disable 0169
		static Delegate GetAttemptGetFriendsHandler ()
		{
			if (cb_attemptGetFriends == null)
				cb_attemptGetFriends = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AttemptGetFriends);
			return cb_attemptGetFriends;
		}

		/// <summary>
		/// Called by Java on instances with a managed peer; forwards to the managed method, which a
		/// subclass may override.
		/// </summary>
		static void n_AttemptGetFriends (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttemptGetFriends ();
		}
#pragma warning restore 0169

		static IntPtr id_attemptGetFriends;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']/method[@name='attemptGetFriends' and count(parameter)=0]"
		[Register ("attemptGetFriends", "()V", "GetAttemptGetFriendsHandler")]
		public virtual unsafe void AttemptGetFriends ()
		{
			// Same dispatch as the other void members: cached ID for the exact type, nonvirtual
			// call on ThresholdClass for subclasses.
			if (id_attemptGetFriends == IntPtr.Zero)
				id_attemptGetFriends = JNIEnv.GetMethodID (class_ref, "attemptGetFriends", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_attemptGetFriends);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "attemptGetFriends", "()V"));
		}

		/// <summary>
		/// Callback cache for onConnectStateChanged, the method this class provides for the
		/// IRaveConnectStateObserver interface it declares.
		/// </summary>
		static Delegate cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_;
#pragma warning disable 0169
		static Delegate GetOnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_Handler ()
		{
			if (cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ == null)
				cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_);
			return cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_;
		}

		/// <summary>
		/// Both the receiver and the state argument arrive as raw pointers; the state is wrapped
		/// without taking over its reference, since Java still owns it for the duration of the
		/// call.
		/// </summary>
		static void n_OnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectStateChanged (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']/method[@name='onConnectStateChanged' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.RaveConnectController.ConnectState']]"
		[Register ("onConnectStateChanged", "(Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;)V", "GetOnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_Handler")]
		public virtual unsafe void OnConnectStateChanged (global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState p0)
		{
			// In the JNI signature the nested type is written with $, as in
			// RaveConnectController$ConnectState, matching how Java names inner classes.
			if (id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ == IntPtr.Zero)
				id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ = JNIEnv.GetMethodID (class_ref, "onConnectStateChanged", "(Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;)V");
			// The state is passed to Java by its handle through a one-element argument block on
			// the stack.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onConnectStateChanged", "(Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for removeFriendsFromProvider, returned by the handler method so Java can
		/// reach managed overrides.
		/// </summary>
		static Delegate cb_removeFriendsFromProvider;
#pragma warning disable 0169
		static Delegate GetRemoveFriendsFromProviderHandler ()
		{
			if (cb_removeFriendsFromProvider == null)
				cb_removeFriendsFromProvider = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveFriendsFromProvider);
			return cb_removeFriendsFromProvider;
		}

		/// <summary>
		/// Converts the Java receiver to its managed wrapper and calls the managed method.
		/// </summary>
		static void n_RemoveFriendsFromProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFriendsFromProvider ();
		}
#pragma warning restore 0169

		static IntPtr id_removeFriendsFromProvider;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']/method[@name='removeFriendsFromProvider' and count(parameter)=0]"
		[Register ("removeFriendsFromProvider", "()V", "GetRemoveFriendsFromProviderHandler")]
		public virtual unsafe void RemoveFriendsFromProvider ()
		{
			// Lazy ID lookup on the first call; later calls reuse the static value.
			if (id_removeFriendsFromProvider == IntPtr.Zero)
				id_removeFriendsFromProvider = JNIEnv.GetMethodID (class_ref, "removeFriendsFromProvider", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeFriendsFromProvider);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFriendsFromProvider", "()V"));
		}

		/// <summary>
		/// Delegate cache for setFriendsObserver, whose Java argument is the nested observer
		/// interface.
		/// </summary>
		static Delegate cb_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_;
#pragma warning disable 0169
		static Delegate GetSetFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_Handler ()
		{
			if (cb_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_ == null)
				cb_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_);
			return cb_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_;
		}

		/// <summary>
		/// The observer arrives as a raw Java pointer; a Java object with no managed class is
		/// wrapped by IRaveConnectFriendsStateObserverInvoker, the type named in the interface's
		/// Register attribute.
		/// </summary>
		static void n_SetFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFriendsObserver (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']/method[@name='setFriendsObserver' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.RaveConnectFriendsController.RaveConnectFriendsStateObserver']]"
		[Register ("setFriendsObserver", "(Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveConnectFriendsStateObserver;)V", "GetSetFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_Handler")]
		public virtual unsafe void SetFriendsObserver (global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver p0)
		{
			if (id_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_ == IntPtr.Zero)
				id_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_ = JNIEnv.GetMethodID (class_ref, "setFriendsObserver", "(Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveConnectFriendsStateObserver;)V");
			// The interface extends IJavaObject, so any observer passed here supplies the handle
			// that goes into the argument block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFriendsObserver_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveConnectFriendsStateObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFriendsObserver", "(Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveConnectFriendsStateObserver;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for syncFriends, created once and kept for later registrations.
		/// </summary>
		static Delegate cb_syncFriends;
#pragma warning disable 0169
		static Delegate GetSyncFriendsHandler ()
		{
			if (cb_syncFriends == null)
				cb_syncFriends = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SyncFriends);
			return cb_syncFriends;
		}

		/// <summary>
		/// Entry point for Java calls to syncFriends on an instance with a managed peer.
		/// </summary>
		static void n_SyncFriends (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SyncFriends ();
		}
#pragma warning restore 0169

		static IntPtr id_syncFriends;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController']/method[@name='syncFriends' and count(parameter)=0]"
		[Register ("syncFriends", "()V", "GetSyncFriendsHandler")]
		public virtual unsafe void SyncFriends ()
		{
			// ()V means no arguments and no result, so CallVoidMethod is used with no argument
			// block.
			if (id_syncFriends == IntPtr.Zero)
				id_syncFriends = JNIEnv.GetMethodID (class_ref, "syncFriends", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_syncFriends);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "syncFriends", "()V"));
		}

		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveConnectFriendsController$RaveConnectFriendsStateObserver", DoNotGenerateAcw=true)]
		internal class IRaveConnectFriendsStateObserverInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver {

			/// <summary>
			/// Per-instance global reference to the object's actual Java class, taken in the
			/// constructor, used for method ID lookups and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class of the Java interface, resolved once when the type initializes and used only
			/// by Validate to test instances.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveConnectFriendsController$RaveConnectFriendsStateObserver");
			/// <summary>
			/// Returns the instance's own class instead of the interface, so ThresholdClass differs
			/// from one invoker to the next.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveConnectFriendsStateObserverInvoker); }
			}

			/// <summary>
			/// Typed entry point that returns the managed interface view of a Java handle, using
			/// the given ownership mode.
			/// </summary>
			public static new global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle whose object does not implement
			/// the Java interface throws InvalidCastException, naming its real class and the
			/// expected interface, before the wrapper takes over the reference.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.RaveConnectFriendsController.RaveConnectFriendsStateObserver"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once; zeroing it makes a repeated Dispose skip
			/// the delete, and base.Dispose runs last to release the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass gives a local reference that is only valid inside the current native
			/// call, so it is promoted to a global reference for the invoker's lifetime and the
			/// local one is deleted at once.
			/// </summary>
			public IRaveConnectFriendsStateObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for the callback that lets Java call onFindFriendsStateChanged on a
			/// managed implementation of the interface.
			/// </summary>
			static Delegate cb_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_;
#pragma warning disable 0169
			static Delegate GetOnFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_Handler ()
			{
				if (cb_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_ == null)
					cb_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_);
				return cb_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_;
			}

			/// <summary>
			/// Resolves the receiver as the interface, so the call reaches whatever managed class
			/// implements it, then wraps the state argument without owning its reference.
			/// </summary>
			static void n_OnFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.IRaveConnectFriendsStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFindFriendsStateChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because it is looked up on class_ref, which
			/// belongs to each object's own Java class.
			/// </summary>
			IntPtr id_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_;
			public unsafe void OnFindFriendsStateChanged (global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState p0)
			{
				if (id_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_ == IntPtr.Zero)
					id_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_ = JNIEnv.GetMethodID (class_ref, "onFindFriendsStateChanged", "(Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;)V");
				JValue* __args = stackalloc JValue [1];
				// A null state is sent as a zero handle, which the Java method receives as null.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Always a plain virtual call, so the implementation in the object's own Java
				// class runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_, __args);
			}

		}

		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveConnectFriendsController$RaveConnectFriendsStateObserver", "", "CO.Valmelia.Sdk.UI.RaveConnectFriendsController/IRaveConnectFriendsStateObserverInvoker")]
		public partial interface IRaveConnectFriendsStateObserver : IJavaObject, IDisposable {
			/// <summary>
			/// The connector names the handler method, the invoker type holding it, and the
			/// assembly, so the runtime can find the callback for managed implementations of this
			/// interface.
			/// </summary>
			[Register ("onFindFriendsStateChanged", "(Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;)V", "GetOnFindFriendsStateChanged_Lco_valmelia_sdk_ui_RaveConnectFriendsController_RaveFindFriendsState_Handler:CO.Valmelia.Sdk.UI.RaveConnectFriendsController/IRaveConnectFriendsStateObserverInvoker, ValmeLia")]
			void OnFindFriendsStateChanged (global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState p0);
		}

		/// <summary>
		/// Enum class to keep track of the state of our friend downloading process.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState", DoNotGenerateAcw=true)]
		public sealed partial class RaveFindFriendsState : global::Java.Lang.Enum {


			/// <summary>
			/// Class handle of the nested enum, kept apart from the outer class's handle of the
			/// same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RaveFindFriendsState); }
			}

			/// <summary>
			/// Internal, so only the runtime creates wrappers here, each around an existing Java
			/// enum constant; managed code cannot make new constants.
			/// </summary>
			internal RaveFindFriendsState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID of the static valueOf, looked up with GetStaticMethodID on first use.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController.RaveFindFriendsState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;", "")]
			public static unsafe global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;");
				// The name becomes a Java string that the finally block always deletes; the
				// returned local reference is handed to the wrapper, and a name with no matching
				// constant makes the Java call throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID of values(), cached after the first lookup.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController.RaveFindFriendsState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;", "")]
			public static unsafe global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;");
				// The Java array comes back as a local reference; GetArray copies its elements
				// into a managed array of wrappers and, with TransferLocalRef, takes over that
				// reference.
				return (global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState));
			}

			/// <summary>
			/// Field ID for the DOWNLOADED constant, looked up once; the getter then reads the
			/// static field on every access.
			/// </summary>
			static IntPtr FIND_FRIENDS_STATE_DOWNLOADED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController.RaveFindFriendsState']/field[@name='FIND_FRIENDS_STATE_DOWNLOADED']"
			[Register ("FIND_FRIENDS_STATE_DOWNLOADED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState FindFriendsStateDownloaded {
				get {
					if (FIND_FRIENDS_STATE_DOWNLOADED_jfieldId == IntPtr.Zero)
						FIND_FRIENDS_STATE_DOWNLOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIND_FRIENDS_STATE_DOWNLOADED", "Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;");
					// GetStaticObjectField returns a local reference that TransferLocalRef hands
					// to the wrapper, so the caller has no reference to free.
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState> (JNIEnv.GetStaticObjectField (class_ref, FIND_FRIENDS_STATE_DOWNLOADED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the DOWNLOADING constant, cached the same way as the other constants.
			/// </summary>
			static IntPtr FIND_FRIENDS_STATE_DOWNLOADING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController.RaveFindFriendsState']/field[@name='FIND_FRIENDS_STATE_DOWNLOADING']"
			[Register ("FIND_FRIENDS_STATE_DOWNLOADING")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState FindFriendsStateDownloading {
				get {
					if (FIND_FRIENDS_STATE_DOWNLOADING_jfieldId == IntPtr.Zero)
						FIND_FRIENDS_STATE_DOWNLOADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIND_FRIENDS_STATE_DOWNLOADING", "Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;");
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState> (JNIEnv.GetStaticObjectField (class_ref, FIND_FRIENDS_STATE_DOWNLOADING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the NOT_DOWNLOADED constant; the ID is resolved once, while the field
			/// value is read again on each access.
			/// </summary>
			static IntPtr FIND_FRIENDS_STATE_NOT_DOWNLOADED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectFriendsController.RaveFindFriendsState']/field[@name='FIND_FRIENDS_STATE_NOT_DOWNLOADED']"
			[Register ("FIND_FRIENDS_STATE_NOT_DOWNLOADED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState FindFriendsStateNotDownloaded {
				get {
					if (FIND_FRIENDS_STATE_NOT_DOWNLOADED_jfieldId == IntPtr.Zero)
						FIND_FRIENDS_STATE_NOT_DOWNLOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIND_FRIENDS_STATE_NOT_DOWNLOADED", "Lco/valmelia/sdk/ui/RaveConnectFriendsController$RaveFindFriendsState;");
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectFriendsController.RaveFindFriendsState> (JNIEnv.GetStaticObjectField (class_ref, FIND_FRIENDS_STATE_NOT_DOWNLOADED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
