/*
 * Wraps a Java message-handler class so managed code can create it with a listener, call its
 * `handleMessage`, and read or write five of its string fields. The constructor creates the Java
 * object and binds it to this wrapper. `HandleMessage` passes a string to the Java method and
 * returns its boolean. Java can also call back into a managed override through the static
 * connector that the `Register` attribute names. The class handle, the constructor and method IDs,
 * and the field IDs are cached in static fields on first use, and every instance shares them.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgwebview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgwebview/lorvozaWebMessageHandler", DoNotGenerateAcw=true)]
	public class LorvozaWebMessageHandler : global::Java.Lang.Object {
		/// <summary>
		/// Filled by `JNIEnv.FindClass` through `ref`, so the class lookup happens once and later
		/// reads of `class_ref` reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgwebview/lorvozaWebMessageHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` together mark the Java class this wrapper binds.
		/// `HandleMessage` compares `GetType()` against `ThresholdType` to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaWebMessageHandler); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created. `transfer` says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected LorvozaWebMessageHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']/constructor[@name='lorvozaWebMessageHandler' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.bfgwebview.lorvozaWebViewClient.OnWebClientInteraction']]"
		[Register (".ctor", "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V", "")]
		public unsafe LorvozaWebMessageHandler (global::Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient.IOnWebClientInteraction p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` means a Java object is already bound to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// One `JValue` slot holds the listener. It is stack memory, valid only until the
			// constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java type. That type is created from the managed type
			// and the constructor signature, and the cached constructor ID of the base class is
			// not used.
			if (GetType () != typeof (LorvozaWebMessageHandler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into start and finish. The handle is bound to this wrapper
				// before the Java constructor body runs, so callbacks made during construction can
				// find the wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V", __args);
				return;
			}

			// The constructor ID is looked up once and kept in a static field. Every later
			// construction of the exact class reuses it.
			if (id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ == IntPtr.Zero)
				id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_, __args);
		}

		/// <summary>
		/// Holds the delegate once it is built, so every native registration gets the same
		/// instance.
		/// </summary>
		static Delegate cb_handleMessage_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the `Register` attribute on `HandleMessage`, not from C# code. That
		/// is why the unused-member warning is suppressed around it.
		/// </summary>
		static Delegate GetHandleMessage_Ljava_lang_String_Handler ()
		{
			if (cb_handleMessage_Ljava_lang_String_ == null)
				cb_handleMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleMessage_Ljava_lang_String_);
			return cb_handleMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls `handleMessage` on an object with a managed peer. It finds the
		/// existing wrapper without taking ownership, copies the Java string into a .NET string,
		/// and calls the virtual `HandleMessage` so a managed override runs.
		/// </summary>
		static bool n_HandleMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaWebMessageHandler __this = global::Java.Lang.Object.GetObject<LorvozaWebMessageHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HandleMessage (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI ID for `handleMessage`, used only when the call goes through the exact class.
		/// </summary>
		static IntPtr id_handleMessage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("handleMessage", "(Ljava/lang/String;)Z", "GetHandleMessage_Ljava_lang_String_Handler")]
		public virtual unsafe bool HandleMessage (string p0)
		{
			if (id_handleMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_handleMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Ljava/lang/String;)Z");
			// `NewString` creates a local reference. The `finally` block deletes it even if the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// If the runtime type is exactly this class, the call dispatches virtually. For
				// example, a subclass whose `HandleMessage` override calls
				// `base.HandleMessage("x")` has a `GetType()` that differs from `ThresholdType`.
				// That call therefore goes non-virtually to this Java class's own implementation
				// and does not loop back into the override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_handleMessage_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleMessage", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Field ID shared by the getter and the setter. Whichever runs first looks it up.
		/// </summary>
		static IntPtr LORVOZA_ANDROID_HOST_NAME_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']/field[@name='LORVOZA_ANDROID_HOST_NAME']"
		[Register ("LORVOZA_ANDROID_HOST_NAME")]
		public string LorvozaAndroidHostName {
			get {
				if (LORVOZA_ANDROID_HOST_NAME_jfieldId == IntPtr.Zero)
					LORVOZA_ANDROID_HOST_NAME_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_ANDROID_HOST_NAME", "Ljava/lang/String;");
				// `GetObjectField` returns a local reference. `TransferLocalRef` lets `GetString`
				// release it after copying the text.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, LORVOZA_ANDROID_HOST_NAME_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LORVOZA_ANDROID_HOST_NAME_jfieldId == IntPtr.Zero)
					LORVOZA_ANDROID_HOST_NAME_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_ANDROID_HOST_NAME", "Ljava/lang/String;");
				// The Java string is a local reference that is deleted once `SetField` returns or
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, LORVOZA_ANDROID_HOST_NAME_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy-ID and reference handling as `LorvozaAndroidHostName`, applied to the Java
		/// field `LORVOZA_MESSAGE_OPEN_URL`.
		/// </summary>
		static IntPtr LORVOZA_MESSAGE_OPEN_URL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']/field[@name='LORVOZA_MESSAGE_OPEN_URL']"
		[Register ("LORVOZA_MESSAGE_OPEN_URL")]
		public string LorvozaMessageOpenUrl {
			get {
				if (LORVOZA_MESSAGE_OPEN_URL_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_OPEN_URL_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_OPEN_URL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, LORVOZA_MESSAGE_OPEN_URL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LORVOZA_MESSAGE_OPEN_URL_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_OPEN_URL_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_OPEN_URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, LORVOZA_MESSAGE_OPEN_URL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java field `LORVOZA_MESSAGE_TAP_CONTINUE`, with its own cached
		/// field ID.
		/// </summary>
		static IntPtr LORVOZA_MESSAGE_TAP_CONTINUE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']/field[@name='LORVOZA_MESSAGE_TAP_CONTINUE']"
		[Register ("LORVOZA_MESSAGE_TAP_CONTINUE")]
		public string LorvozaMessageTapContinue {
			get {
				if (LORVOZA_MESSAGE_TAP_CONTINUE_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_TAP_CONTINUE_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_TAP_CONTINUE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, LORVOZA_MESSAGE_TAP_CONTINUE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LORVOZA_MESSAGE_TAP_CONTINUE_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_TAP_CONTINUE_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_TAP_CONTINUE", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, LORVOZA_MESSAGE_TAP_CONTINUE_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java field `LORVOZA_MESSAGE_TAP_LIST_HEADER`, with its own cached
		/// field ID.
		/// </summary>
		static IntPtr LORVOZA_MESSAGE_TAP_LIST_HEADER_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']/field[@name='LORVOZA_MESSAGE_TAP_LIST_HEADER']"
		[Register ("LORVOZA_MESSAGE_TAP_LIST_HEADER")]
		public string LorvozaMessageTapListHeader {
			get {
				if (LORVOZA_MESSAGE_TAP_LIST_HEADER_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_TAP_LIST_HEADER_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_TAP_LIST_HEADER", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, LORVOZA_MESSAGE_TAP_LIST_HEADER_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LORVOZA_MESSAGE_TAP_LIST_HEADER_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_TAP_LIST_HEADER_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_TAP_LIST_HEADER", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, LORVOZA_MESSAGE_TAP_LIST_HEADER_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java field `LORVOZA_MESSAGE_TAP_RESUME`. Each getter copies the
		/// current Java value, so changes made on the Java side show up on the next read.
		/// </summary>
		static IntPtr LORVOZA_MESSAGE_TAP_RESUME_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebMessageHandler']/field[@name='LORVOZA_MESSAGE_TAP_RESUME']"
		[Register ("LORVOZA_MESSAGE_TAP_RESUME")]
		public string LorvozaMessageTapResume {
			get {
				if (LORVOZA_MESSAGE_TAP_RESUME_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_TAP_RESUME_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_TAP_RESUME", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, LORVOZA_MESSAGE_TAP_RESUME_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (LORVOZA_MESSAGE_TAP_RESUME_jfieldId == IntPtr.Zero)
					LORVOZA_MESSAGE_TAP_RESUME_jfieldId = JNIEnv.GetFieldID (class_ref, "LORVOZA_MESSAGE_TAP_RESUME", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, LORVOZA_MESSAGE_TAP_RESUME_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
