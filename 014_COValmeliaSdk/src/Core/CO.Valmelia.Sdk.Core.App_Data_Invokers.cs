/*
 * Lets C# code call two Java interfaces through JNI, and lets Java call back into C#
 * implementations of them through static native callbacks. Each invoker checks an incoming handle
 * against the interface class, which is looked up once per type. It then keeps a global reference
 * to the object's concrete runtime class, and resolves each Java method ID against that class on
 * first use, caching it in an instance field. Outbound calls turn strings into local JNI strings
 * and pass arguments in a stack-allocated JValue array. Inbound n_ methods wrap raw pointers
 * without taking ownership and forward them to the managed interface. Their delegates are built
 * once and kept in static fields.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAppDataKeysManager']"
	[Register ("co/valmelia/sdk/core/RaveAppDataKeysManager", DoNotGenerateAcw=true)]
	internal class IRaveAppDataKeysManagerInvoker : Java.Lang.Object, IRaveAppDataKeysManager {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface;
		/// every method ID in this invoker is resolved against it. It is set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class, looked up once when the type is first used; Validate uses it only for
		/// the instance-of check that runs before any wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAppDataKeysManager");

		/// <summary>
		/// The base Java.Lang.Object machinery reads this pair to learn which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAppDataKeysManagerInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle through the runtime's object registry;
		/// transfer states whether ownership of the handle moves to the wrapper.
		/// </summary>
		public static IRaveAppDataKeysManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRaveAppDataKeysManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type fails
		/// before the base class takes it. For example, an object whose class does not implement
		/// the interface produces "Unable to convert instance of type '&lt;its class&gt;' to type
		/// 'co.valmelia.sdk.core.RaveAppDataKeysManager'".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAppDataKeysManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference first and then zeroes it, so a repeated Dispose does
		/// not delete it twice; only then does the base class release the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so that later method-ID lookups can use it, and the
		/// local one is freed at once.
		/// </summary>
		public IRaveAppDataKeysManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getLastSelectedKey; it stays null until the
		/// handler method below first builds it.
		/// </summary>
		static Delegate cb_getLastSelectedKey;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on the first request and returns the same instance
		/// after that. Each Get...Handler method in this file follows the same lazy pattern for its
		/// own n_ method.
		/// </summary>
		static Delegate GetGetLastSelectedKeyHandler ()
		{
			if (cb_getLastSelectedKey == null)
				cb_getLastSelectedKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastSelectedKey);
			return cb_getLastSelectedKey;
		}

		/// <summary>
		/// Entry point when Java calls getLastSelectedKey on a managed implementation. It finds the
		/// C# object for native__this without taking ownership, reads the property, and returns a
		/// new JNI string to the Java caller.
		/// </summary>
		static IntPtr n_GetLastSelectedKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastSelectedKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLastSelectedKey; IntPtr.Zero means it has not been looked up yet on
		/// this instance.
		/// </summary>
		IntPtr id_getLastSelectedKey;
		public unsafe string LastSelectedKey {
			get {
				// "()Ljava/lang/String;" means no arguments and a String result; the ID is looked
				// up against class_ref only once per instance.
				if (id_getLastSelectedKey == IntPtr.Zero)
					id_getLastSelectedKey = JNIEnv.GetMethodID (class_ref, "getLastSelectedKey", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference. TransferLocalRef lets GetString copy
				// the text into a managed string and then release that reference, so nothing leaks
				// per call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLastSelectedKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetDeactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Reverse path for deactivateKey. Both arguments are wrapped with DoNotTransfer because
		/// the references belong to the Java caller's frame, and the managed implementation then
		/// runs with a C# string and listener.
		/// </summary>
		static void n_DeactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeactivateKey (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls the Java deactivateKey method with the key and a completion listener. The
		/// signature "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V" means two
		/// object arguments and a void return, so no result is read back.
		/// </summary>
		public unsafe void DeactivateKey (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "deactivateKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// A managed string cannot be passed to JNI directly, so a local Java string is created
			// here; it must be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots, filled in the order the Java signature lists them: the key string first,
			// then the listener.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod dispatches virtually on Handle, so the concrete Java class's
			// implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// Frees the local string reference now that the Java method has returned; the listener
			// needs no cleanup because it is an existing Java object, not a newly created
			// reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
#pragma warning disable 0169
		static Delegate GetFetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_Handler ()
		{
			if (cb_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ == null)
				cb_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_);
			return cb_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
		}

		/// <summary>
		/// Reverse path for fetchAvailable: wraps the listener pointer without taking ownership and
		/// passes it to the managed FetchAvailable.
		/// </summary>
		static void n_FetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchAvailable (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
		/// <summary>
		/// Asks the Java side for the available keys; results arrive later through the given list
		/// listener, not as a return value.
		/// </summary>
		public unsafe void FetchAvailable (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0)
		{
			if (id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ == IntPtr.Zero)
				id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ = JNIEnv.GetMethodID (class_ref, "fetchAvailable", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V");
			// One argument and no temporary Java objects, so unlike DeactivateKey this method has
			// no local reference to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_, __args);
		}

		static Delegate cb_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_;
#pragma warning disable 0169
		static Delegate GetFetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_Handler ()
		{
			if (cb_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_ == null)
				cb_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_);
			return cb_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_;
		}

		/// <summary>
		/// Reverse path for fetchCurrentState; it has the same shape as the other single-listener
		/// callbacks, with only the listener type differing.
		/// </summary>
		static void n_FetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchCurrentState (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_;
		/// <summary>
		/// Passes a state listener to Java fetchCurrentState. The signature names the nested Java
		/// type with '$' (RaveAppDataKeysManager$RaveAppDataKeysStateListener), which is how JNI
		/// writes inner classes.
		/// </summary>
		public unsafe void FetchCurrentState (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListener p0)
		{
			if (id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_ == IntPtr.Zero)
				id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_ = JNIEnv.GetMethodID (class_ref, "fetchCurrentState", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_, __args);
		}

		static Delegate cb_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_;
#pragma warning disable 0169
		static Delegate GetFetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_Handler ()
		{
			if (cb_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_ == null)
				cb_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_);
			return cb_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_;
		}

		/// <summary>
		/// Reverse path for fetchSelected, which takes a single-key listener rather than the list
		/// listener used by fetchAvailable and fetchUnresolved.
		/// </summary>
		static void n_FetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchSelected (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_;
		/// <summary>
		/// Calls Java fetchSelected with a single-key listener; the method ID is cached on first
		/// use, like the others.
		/// </summary>
		public unsafe void FetchSelected (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListener p0)
		{
			if (id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_ == IntPtr.Zero)
				id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_ = JNIEnv.GetMethodID (class_ref, "fetchSelected", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_, __args);
		}

		static Delegate cb_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
#pragma warning disable 0169
		static Delegate GetFetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_Handler ()
		{
			if (cb_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ == null)
				cb_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_);
			return cb_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
		}

		static void n_FetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchUnresolved (p0);
		}
#pragma warning restore 0169

		IntPtr id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
		/// <summary>
		/// Calls Java fetchUnresolved. It shares its listener type and signature shape with
		/// FetchAvailable and differs only in the Java method name.
		/// </summary>
		public unsafe void FetchUnresolved (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListListener p0)
		{
			if (id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ == IntPtr.Zero)
				id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ = JNIEnv.GetMethodID (class_ref, "fetchUnresolved", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_, __args);
		}

		static Delegate cb_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetSelectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Reverse path for selectKey; it converts the key and the listener exactly as
		/// n_DeactivateKey does and then calls the managed SelectKey.
		/// </summary>
		static void n_SelectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SelectKey (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls Java selectKey with a key string and a completion listener. It has the same
		/// marshalling as DeactivateKey: a temporary Java string created before the call and
		/// deleted after it.
		/// </summary>
		public unsafe void SelectKey (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "selectKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_;
#pragma warning disable 0169
		static Delegate GetSetStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_Handler ()
		{
			if (cb_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_ == null)
				cb_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_);
			return cb_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_;
		}

		/// <summary>
		/// Reverse path for setStateObserver: wraps the observer pointer and hands it to the
		/// managed implementation.
		/// </summary>
		static void n_SetStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserver p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetStateObserver (p0);
		}
#pragma warning restore 0169

		IntPtr id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_;
		/// <summary>
		/// Passes an observer to Java setStateObserver; what the Java side does with the observer
		/// is not visible here, and this method only forwards the reference.
		/// </summary>
		public unsafe void SetStateObserver (CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserver p0)
		{
			if (id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_ == IntPtr.Zero)
				id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_ = JNIEnv.GetMethodID (class_ref, "setStateObserver", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveApplication']"
	[Register ("co/valmelia/sdk/core/RaveApplication", DoNotGenerateAcw=true)]
	internal class IRaveApplicationInvoker : Java.Lang.Object, IRaveApplication {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, with the same lifetime rules as
		/// the one in IRaveAppDataKeysManagerInvoker.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class used by Validate to reject handles that do not implement
		/// co/valmelia/sdk/core/RaveApplication.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveApplication");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveApplicationInvoker); }
		}

		public static IRaveApplication GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRaveApplication> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an incompatible handle throws InvalidCastException
		/// naming both the actual class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveApplication"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal and zeroes it, so a second call skips
		/// the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the temporary local class reference into a global one, so the lazy method-ID
		/// lookups in the getters below still have a valid class after this constructor returns.
		/// </summary>
		public IRaveApplicationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getApplicationDescription;
#pragma warning disable 0169
		static Delegate GetGetApplicationDescriptionHandler ()
		{
			if (cb_getApplicationDescription == null)
				cb_getApplicationDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationDescription);
			return cb_getApplicationDescription;
		}

		/// <summary>
		/// Java-to-managed path for getApplicationDescription. The managed value is copied into a
		/// new Java string, which becomes the return value seen by Java.
		/// </summary>
		static IntPtr n_GetApplicationDescription (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ApplicationDescription);
		}
#pragma warning restore 0169

		IntPtr id_getApplicationDescription;
		/// <summary>
		/// Read-only wrapper over Java getApplicationDescription. Each read makes a fresh JNI call,
		/// and only the method ID is cached.
		/// </summary>
		public unsafe string ApplicationDescription {
			get {
				if (id_getApplicationDescription == IntPtr.Zero)
					id_getApplicationDescription = JNIEnv.GetMethodID (class_ref, "getApplicationDescription", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplicationDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getApplicationId;
#pragma warning disable 0169
		static Delegate GetGetApplicationIdHandler ()
		{
			if (cb_getApplicationId == null)
				cb_getApplicationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationId);
			return cb_getApplicationId;
		}

		/// <summary>
		/// Java-to-managed path for getApplicationId, following the same wrap, read and NewString
		/// pattern as the other getters.
		/// </summary>
		static IntPtr n_GetApplicationId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ApplicationId);
		}
#pragma warning restore 0169

		IntPtr id_getApplicationId;
		/// <summary>
		/// Each read calls Java getApplicationId; the string value itself is not cached, so a
		/// change on the Java side shows on the next read.
		/// </summary>
		public unsafe string ApplicationId {
			get {
				if (id_getApplicationId == IntPtr.Zero)
					id_getApplicationId = JNIEnv.GetMethodID (class_ref, "getApplicationId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getApplicationId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDefaultLeaderboardKey;
#pragma warning disable 0169
		static Delegate GetGetDefaultLeaderboardKeyHandler ()
		{
			if (cb_getDefaultLeaderboardKey == null)
				cb_getDefaultLeaderboardKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultLeaderboardKey);
			return cb_getDefaultLeaderboardKey;
		}

		/// <summary>
		/// Java-to-managed path for getDefaultLeaderboardKey.
		/// </summary>
		static IntPtr n_GetDefaultLeaderboardKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultLeaderboardKey);
		}
#pragma warning restore 0169

		IntPtr id_getDefaultLeaderboardKey;
		/// <summary>
		/// Reads Java getDefaultLeaderboardKey, with a "()Ljava/lang/String;" signature: no
		/// arguments and a String result.
		/// </summary>
		public unsafe string DefaultLeaderboardKey {
			get {
				if (id_getDefaultLeaderboardKey == IntPtr.Zero)
					id_getDefaultLeaderboardKey = JNIEnv.GetMethodID (class_ref, "getDefaultLeaderboardKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDefaultLeaderboardKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFacebookObjectId;
#pragma warning disable 0169
		static Delegate GetGetFacebookObjectIdHandler ()
		{
			if (cb_getFacebookObjectId == null)
				cb_getFacebookObjectId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacebookObjectId);
			return cb_getFacebookObjectId;
		}

		/// <summary>
		/// Java-to-managed path for getFacebookObjectId.
		/// </summary>
		static IntPtr n_GetFacebookObjectId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FacebookObjectId);
		}
#pragma warning restore 0169

		IntPtr id_getFacebookObjectId;
		/// <summary>
		/// Reads Java getFacebookObjectId on every access; the method ID is looked up once per
		/// invoker instance.
		/// </summary>
		public unsafe string FacebookObjectId {
			get {
				if (id_getFacebookObjectId == IntPtr.Zero)
					id_getFacebookObjectId = JNIEnv.GetMethodID (class_ref, "getFacebookObjectId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFacebookObjectId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageUrl;
#pragma warning disable 0169
		static Delegate GetGetImageUrlHandler ()
		{
			if (cb_getImageUrl == null)
				cb_getImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageUrl);
			return cb_getImageUrl;
		}

		/// <summary>
		/// Java-to-managed path for getImageUrl.
		/// </summary>
		static IntPtr n_GetImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ImageUrl);
		}
#pragma warning restore 0169

		IntPtr id_getImageUrl;
		/// <summary>
		/// Returns whatever string Java getImageUrl produces, copied into a managed string.
		/// </summary>
		public unsafe string ImageUrl {
			get {
				if (id_getImageUrl == IntPtr.Zero)
					id_getImageUrl = JNIEnv.GetMethodID (class_ref, "getImageUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getImageUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed path for getName, the last of this interface's callbacks.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveApplication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		/// <summary>
		/// Reads Java getName. Like every getter here, it depends on class_ref being set by the
		/// constructor and not yet cleared by Dispose.
		/// </summary>
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
