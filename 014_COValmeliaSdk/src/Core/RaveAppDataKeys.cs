/*
 * Binds the Java class co/valmelia/sdk/core/RaveAppDataKeys to C# through JNI, as a static string
 * getter and a set of static void calls. Each call takes either a key string and a completion
 * listener, or one listener or observer object from nested RaveAppDataKeysManager interfaces. Each
 * member resolves the class through class_ref and looks up its method ID once, caching it in a
 * static IntPtr. Then it packs its arguments into a stack-allocated JValue array and calls the
 * static Java method. Key strings are made into Java local references and released in a finally
 * block. The void calls give nothing back on the C# side, so any outcome can reach the caller only
 * through the listener or observer objects passed in.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace CO.Valmelia.Sdk.Core
{
	// Java class CO.Valmelia.Sdk.Core.RaveAppDataKeys

	[Register("co/valmelia/sdk/core/RaveAppDataKeys", DoNotGenerateAcw = true)]
	public partial class RaveAppDataKeys : Java.Lang.Object
	{
		/// <summary>
		/// Holds the class reference that FindClass stores on first use; every member below goes
		/// through class_ref, so the class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAppDataKeys", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides report the bound Java class and C# type to the Java.Lang.Object base
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAppDataKeys); }
		}

		/// <summary>
		/// Wraps an existing Java instance without creating a new one; the transfer argument
		/// decides who owns the reference.
		/// </summary>
		protected RaveAppDataKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/constructor[@name='RaveAppDataKeys' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RaveAppDataKeys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, this wrapper belongs to an existing Java object and
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 // A C# subclass is created from its own type's Java class through the signature
				 // form of StartCreateInstance, skipping the cached constructor ID below.
				 if (GetType () != typeof (RaveAppDataKeys)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact RaveAppDataKeys type reaches this point; its constructor ID is
				// resolved once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object that
				// StartCreateInstance allocated and SetHandle stored.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='getLastSelectedKey' and count(parameter)=0]"
		static IntPtr id_getLastSelectedKey;

		public static string LastSelectedKey {
			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='getLastSelectedKey' and count(parameter)=0]/return"
			[Register ("getLastSelectedKey", "()Ljava/lang/String;", "GetGetLastSelectedKeyHandler")]
			get {
				// The method ID is cached, but the Java method is called again on every read of
				// the property, so the value is never held on the C# side.
				if (id_getLastSelectedKey == IntPtr.Zero)
					id_getLastSelectedKey = JNIEnv.GetStaticMethodID (class_ref, "getLastSelectedKey", "()Ljava/lang/String;");
				// GetString converts the returned java.lang.String and, with TransferLocalRef,
				// releases its local reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_getLastSelectedKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='deactivateKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("deactivateKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void DeactivateKey (string p0, IRaveCompletionListener p1)
		{
			if (id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "deactivateKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The key string's local reference is created before the try so the finally block can
			// always delete it, even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The listener is passed by its Java handle in the second slot, which matches the
				// second parameter of the JNI signature.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_deactivateKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This cached ID is for fetchAvailable only; fetchUnresolved takes the same listener type
		/// but has its own cached ID further down.
		/// </summary>
		static IntPtr id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='fetchAvailable' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListListener']]"
		[Register ("fetchAvailable", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V", "")]
		public static unsafe void FetchAvailable (IRaveAppDataKeysManagerAppDataKeyListListener p0)
		{
			if (id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ == IntPtr.Zero)
				id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchAvailable", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V");
			// With one listener argument and no string, there is no local reference to release, so
			// this method has no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fetchAvailable_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_, __args);
		}

		/// <summary>
		/// The parameter type is RaveAppDataKeysStateListener, which is not the same as the
		/// RaveAppDataKeysStateObserver taken by SetStateObserver.
		/// </summary>
		static IntPtr id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='fetchCurrentState' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.RaveAppDataKeysStateListener']]"
		[Register ("fetchCurrentState", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateListener;)V", "")]
		public static unsafe void FetchCurrentState (IRaveAppDataKeysManagerRaveAppDataKeysStateListener p0)
		{
			if (id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_ == IntPtr.Zero)
				id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchCurrentState", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateListener;)V");
			// The single listener handle is the only argument, matching the one-parameter
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fetchCurrentState_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateListener_, __args);
		}

		/// <summary>
		/// This method takes the nested AppDataKeyListener type, not AppDataKeyListListener, so its
		/// signature string differs from fetchAvailable and fetchUnresolved.
		/// </summary>
		static IntPtr id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='fetchSelected' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListener']]"
		[Register ("fetchSelected", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListener;)V", "")]
		public static unsafe void FetchSelected (IRaveAppDataKeysManagerAppDataKeyListener p0)
		{
			if (id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_ == IntPtr.Zero)
				id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchSelected", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListener;)V");
			// Packs the listener's handle into a one-slot JValue array for the static void call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fetchSelected_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListener_, __args);
		}

		static IntPtr id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='fetchUnresolved' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.AppDataKeyListListener']]"
		[Register ("fetchUnresolved", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V", "")]
		public static unsafe void FetchUnresolved (IRaveAppDataKeysManagerAppDataKeyListListener p0)
		{
			// Resolved separately from fetchAvailable even though the signature has the same
			// shape, because the Java method name differs.
			if (id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ == IntPtr.Zero)
				id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchUnresolved", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_fetchUnresolved_Lco_valmelia_sdk_core_RaveAppDataKeysManager_AppDataKeyListListener_, __args);
		}

		static IntPtr id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='selectKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("selectKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void SelectKey (string p0, IRaveCompletionListener p1)
		{
			if (id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "selectKey", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// As in DeactivateKey, the key's local reference is freed in the finally block after
			// the Java call has run.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The completion listener follows the key, in the order the JNI signature declares
				// them.
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_selectKey_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for setStateObserver, which takes the nested RaveAppDataKeysStateObserver
		/// type.
		/// </summary>
		static IntPtr id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAppDataKeys']/method[@name='setStateObserver' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAppDataKeysManager.RaveAppDataKeysStateObserver']]"
		[Register ("setStateObserver", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateObserver;)V", "")]
		public static unsafe void SetStateObserver (IRaveAppDataKeysManagerRaveAppDataKeysStateObserver p0)
		{
			if (id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_ == IntPtr.Zero)
				id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_ = JNIEnv.GetStaticMethodID (class_ref, "setStateObserver", "(Lco/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateObserver;)V");
			// The observer's Java handle is the only argument; the call returns nothing, and the
			// C# side keeps no field for the observer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setStateObserver_Lco_valmelia_sdk_core_RaveAppDataKeysManager_RaveAppDataKeysStateObserver_, __args);
		}

	}
}
