/*
 * Exposes a Java class's static members and string constants to managed code. The members cover
 * scene-pack initialization (plain, with a completion listener, or with a configuration stream), a
 * readiness query, a cross-app login check, a display-name lookup from an email, picture
 * reporting, and registering and unregistering event listeners. Each static method caches its JNI
 * method ID on first call and packs its arguments into a stack array. Strings and streams become
 * temporary Java local references that are released in a finally block, and then the Java static
 * method is called. The nested listener interface has two bridges: an invoker that wraps listeners
 * coming from Java, and an implementor that forwards Java onEvent calls to a managed EventHandler.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CO.Valmelia.Wellavia {
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/WellaVia", DoNotGenerateAcw=true)]
	public class WellaVia : global::Java.Lang.Object {

		/// <summary>
		/// These are compile-time constants, so their values are copied into calling code at build
		/// time. The Register attribute pairs each one with a Java static field name.
		/// </summary>
		[Register ("BF_SHARED_PREF_PROMPT_3_LAST_SHOWN_DATE")]
		public const string BfSharedPrefPrompt3LastShownDate = (string) "DalriVel_Prompt3LastShownDate";

		[Register ("CONSTANT_SETTINGS_NEWSLETTER_NAME")]
		public const string ConstantSettingsNewsletterName = (string) "PellaRaSettings.General.NewsletterName";

		[Register ("CONSTANT_SETTINGS_PERMISSION_REMINDER_DAYS")]
		public const string ConstantSettingsPermissionReminderDays = (string) "PellaRaSettings.Android.PermissionReminderDays";

		/// <summary>
		/// The next group pairs each permission request with grant and deny values. Each prompt
		/// then gets okay, cancel and one further choice of its own.
		/// </summary>
		[Register ("BF_CAL_EVENT_PERMISSION_REQUEST_1_GRANT")]
		public const string BfCalEventPermissionRequest1Grant = (string) "Request1_Grant";

		[Register ("BF_CAL_EVENT_PERMISSION_REQUEST_1_DENY")]
		public const string BfCalEventPermissionRequest1Deny = (string) "Request1_Deny";

		[Register ("BF_CAL_EVENT_PERMISSION_REQUEST_2_GRANT")]
		public const string BfCalEventPermissionRequest2Grant = (string) "Request2_Grant";

		[Register ("BF_CAL_EVENT_PERMISSION_REQUEST_2_DENY")]
		public const string BfCalEventPermissionRequest2Deny = (string) "Request2_Deny";

		[Register ("BF_CAL_EVENT_PROMPT_1_OKAY")]
		public const string BfCalEventPrompt1Okay = (string) "Prompt1_Okay";

		[Register ("BF_CAL_EVENT_PROMPT_1_CANCEL")]
		public const string BfCalEventPrompt1Cancel = (string) "Prompt1_Cancel";

		[Register ("BF_CAL_EVENT_PROMPT_1_NOTNOW")]
		public const string BfCalEventPrompt1Notnow = (string) "Prompt1_NotNow";

		[Register ("BF_CAL_EVENT_PROMPT_2_OKAY")]
		public const string BfCalEventPrompt2Okay = (string) "Prompt2_Okay";

		[Register ("BF_CAL_EVENT_PROMPT_2_CANCEL")]
		public const string BfCalEventPrompt2Cancel = (string) "Prompt2_Cancel";

		[Register ("BF_CAL_EVENT_PROMPT_2_DONTSHOWAGAIN")]
		public const string BfCalEventPrompt2Dontshowagain = (string) "Prompt2_DontShowAgain";

		[Register ("BF_CAL_EVENT_PROMPT_3_OKAY")]
		public const string BfCalEventPrompt3Okay = (string) "Prompt3_Okay";

		[Register ("BF_CAL_EVENT_PROMPT_3_CANCEL")]
		public const string BfCalEventPrompt3Cancel = (string) "Prompt3_Cancel";

		[Register ("BF_CAL_EVENT_PROMPT_3_EXPLAIN")]
		public const string BfCalEventPrompt3Explain = (string) "Prompt3_Explain";

		/// <summary>
		/// Filled in lazily by FindClass through class_ref and shared by every static and instance
		/// member.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/wellavia/WellaVia", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and managed type this wrapper binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WellaVia); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper owns the given
		/// reference.
		/// </summary>
		protected WellaVia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the no-argument constructor, looked up only the first time this exact type is
		/// constructed directly.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/constructor[@name='WellaVia' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WellaVia () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so construction must not
			// create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its own type, so the Java object is the
				// subclass's peer. This path skips id_ctor.
				if (GetType () != typeof (WellaVia)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The local reference returned by StartCreateInstance is owned by this wrapper
				// before the Java constructor runs in FinishCreateInstance.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Only the method ID is cached. The Boolean itself is fetched from Java each time the
		/// property is read.
		/// </summary>
		static IntPtr id_isScenePackInitialized;
		/// <summary>
		/// Reads the Java static method on every access, so the value can change between reads as
		/// Java-side initialization proceeds.
		/// </summary>
		public static global::System.Boolean IsScenePackInitialized {
			// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='isScenePackInitialized' and count(parameter)=0]"
			[Register ("isScenePackInitialized", "()Z", "GetIsScenePackInitializedHandler")]
			get {
				if (id_isScenePackInitialized == IntPtr.Zero)
					id_isScenePackInitialized = JNIEnv.GetStaticMethodID (class_ref, "isScenePackInitialized", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isScenePackInitialized);
			}
		}

		/// <summary>
		/// Static method IDs come from GetStaticMethodID and are called on class_ref with no
		/// instance, unlike the constructor ID.
		/// </summary>
		static IntPtr id_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='checkCrossAppLogin' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("checkCrossAppLogin", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void CheckCrossAppLogin (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "checkCrossAppLogin", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// A one-slot stack array holds the listener's Java handle for the length of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}

		static IntPtr id_getDisplayNameFromEmail_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='getDisplayNameFromEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDisplayNameFromEmail", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDisplayNameFromEmail (string p0)
		{
			if (id_getDisplayNameFromEmail_Ljava_lang_String_ == IntPtr.Zero)
				id_getDisplayNameFromEmail_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDisplayNameFromEmail", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates a Java string as a local reference. The finally block deletes it whether the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString takes over the returned local reference (TransferLocalRef), converts
				// it to a managed string and releases it.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDisplayNameFromEmail_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This overload passes only the context and has no completion listener; its ID is cached
		/// apart from the two-argument overload.
		/// </summary>
		static IntPtr id_initializeScenePack_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='initializeScenePack' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initializeScenePack", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitializeScenePack (global::Android.Content.Context p0)
		{
			if (id_initializeScenePack_Landroid_content_Context_ == IntPtr.Zero)
				id_initializeScenePack_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initializeScenePack", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeScenePack_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Same Java method name as the overload above, but a different signature, so it needs its
		/// own cached method ID.
		/// </summary>
		static IntPtr id_initializeScenePack_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='initializeScenePack' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("initializeScenePack", "(Landroid/content/Context;Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void InitializeScenePack (global::Android.Content.Context p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_initializeScenePack_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_initializeScenePack_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "initializeScenePack", "(Landroid/content/Context;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeScenePack_Landroid_content_Context_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Takes the configuration as a managed Stream, which must be turned into a Java
		/// InputStream before the call.
		/// </summary>
		static IntPtr id_initializeScenePackWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='initializeScenePackWithConfig' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("initializeScenePackWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;Lco/ravesocial/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void InitializeScenePackWithConfig (global::Android.Content.Context p0, global::System.IO.Stream p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_initializeScenePackWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_initializeScenePackWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "initializeScenePackWithConfig", "(Landroid/content/Context;Ljava/io/InputStream;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Wraps the managed Stream as a Java InputStream local reference. The reference is
			// deleted in finally once the Java call returns or throws.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_initializeScenePackWithConfig_Landroid_content_Context_Ljava_io_InputStream_Lco_ravesocial_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Passes the listener's Java handle to the Java static method. A managed listener must
		/// therefore be a Java peer, such as IBFCALEventListenerImplementor.
		/// </summary>
		static IntPtr id_registerCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='registerCALEventListener' and count(parameter)=1 and parameter[1][@type='co.ravesocial.wellavia.WellaVia.BFCALEventListener']]"
		[Register ("registerCALEventListener", "(Lco/ravesocial/wellavia/WellaVia$BFCALEventListener;)V", "")]
		public static unsafe void RegisterCALEventListener (global::CO.Valmelia.Wellavia.WellaVia.IBFCALEventListener p0)
		{
			if (id_registerCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_ == IntPtr.Zero)
				id_registerCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_ = JNIEnv.GetStaticMethodID (class_ref, "registerCALEventListener", "(Lco/ravesocial/wellavia/WellaVia$BFCALEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_registerCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_, __args);
		}

		/// <summary>
		/// Protected, so it can be reached only from WellaVia subclasses; it is otherwise called
		/// the same way as the public static methods.
		/// </summary>
		static IntPtr id_registerCustomXMLTags_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='registerCustomXMLTags' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("registerCustomXMLTags", "(Landroid/content/Context;)V", "")]
		protected static unsafe void RegisterCustomXMLTags (global::Android.Content.Context p0)
		{
			if (id_registerCustomXMLTags_Landroid_content_Context_ == IntPtr.Zero)
				id_registerCustomXMLTags_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "registerCustomXMLTags", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_registerCustomXMLTags_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// The Activity is passed as its existing handle. Only the string needs a temporary Java
		/// reference, which is deleted in finally.
		/// </summary>
		static IntPtr id_reportUserPicture_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='reportUserPicture' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("reportUserPicture", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static unsafe void ReportUserPicture (global::Android.App.Activity p0, string p1)
		{
			if (id_reportUserPicture_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_reportUserPicture_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "reportUserPicture", "(Landroid/app/Activity;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_reportUserPicture_Landroid_app_Activity_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Mirrors RegisterCALEventListener, using its own cached method ID and the same signature.
		/// </summary>
		static IntPtr id_unregisterCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/method[@name='unregisterCALEventListener' and count(parameter)=1 and parameter[1][@type='co.ravesocial.wellavia.WellaVia.BFCALEventListener']]"
		[Register ("unregisterCALEventListener", "(Lco/ravesocial/wellavia/WellaVia$BFCALEventListener;)V", "")]
		public static unsafe void UnregisterCALEventListener (global::CO.Valmelia.Wellavia.WellaVia.IBFCALEventListener p0)
		{
			if (id_unregisterCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_ == IntPtr.Zero)
				id_unregisterCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_ = JNIEnv.GetStaticMethodID (class_ref, "unregisterCALEventListener", "(Lco/ravesocial/wellavia/WellaVia$BFCALEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_unregisterCALEventListener_Lco_ravesocial_wellavia_WellaVia_BFCALEventListener_, __args);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so it can be used from
		/// managed code as IBFCALEventListener.
		/// </summary>
		[global::Android.Runtime.Register ("co/ravesocial/wellavia/WellaVia$BFCALEventListener", DoNotGenerateAcw=true)]
		internal class IBFCALEventListenerInvoker : global::Java.Lang.Object, IBFCALEventListener {

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It stays valid for the
			/// invoker's lifetime, is used for the method ID lookup in OnEvent, and is released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper registered for the handle, using the given ownership
			/// rule.
			/// </summary>
			public static IBFCALEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBFCALEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the interface is therefore rejected with InvalidCastException before any
			/// wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.WellaVia.BFCALEventListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference, then zeroes the field so a repeated Dispose
			/// skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global reference,
			/// then deletes the local one. Local references are valid only in the current JNI
			/// frame, but class_ref is used across calls.
			/// </summary>
			public IBFCALEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the callback delegate, created once by the getter below and reused for every
			/// Java call to onEvent.
			/// </summary>
			static Delegate cb_onEvent_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnEvent_Ljava_lang_String_Handler ()
			{
				if (cb_onEvent_Ljava_lang_String_ == null)
					cb_onEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEvent_Ljava_lang_String_);
				return cb_onEvent_Ljava_lang_String_;
			}

			/// <summary>
			/// Resolves the receiver and converts the Java string without taking ownership of
			/// either reference, then forwards the call to OnEvent.
			/// </summary>
			static void n_OnEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Wellavia.WellaVia.IBFCALEventListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.WellaVia.IBFCALEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because it is looked up against this object's
			/// own class_ref, which can differ from one wrapped object to another.
			/// </summary>
			IntPtr id_onEvent_Ljava_lang_String_;
			public unsafe void OnEvent (string p0)
			{
				if (id_onEvent_Ljava_lang_String_ == IntPtr.Zero)
					id_onEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Ljava/lang/String;)V");
				// The string is passed as a temporary local reference and deleted once the Java
				// call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onEvent_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			/// <summary>
			/// Interface class reference, used only by Validate for its instance check; it is
			/// resolved once when the type initializes.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/wellavia/WellaVia$BFCALEventListener");
			/// <summary>
			/// Returns the wrapped object's concrete class instead of the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IBFCALEventListenerInvoker); }
			}

		}

		/// <summary>
		/// Carries the string argument of onEvent to managed handlers.
		/// </summary>
		public class BFCALEventEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds onEvent's argument exactly as received; P0 returns it unchanged.
			/// </summary>
			string p0;

			public BFCALEventEventArgs (string p0)
			{
				this.p0 = p0;
			}

			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java peer class whose onEvent calls arrive in OnEvent and are forwarded to Handler,
		/// together with the sender given at construction.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/ravesocial/wellavia/WellaVia_BFCALEventListenerImplementor")]
		internal sealed class IBFCALEventListenerImplementor : global::Java.Lang.Object, IBFCALEventListener {

			/// <summary>
			/// Passed as the sender on every invocation of Handler.
			/// </summary>
			object sender;

			/// <summary>
			/// A multicast delegate; it can be null, in which case incoming events are dropped.
			/// </summary>
			public global::System.EventHandler<CO.Valmelia.Wellavia.WellaVia.BFCALEventEventArgs> Handler;

			/// <summary>
			/// The Java peer is created by class name in the base-constructor call, before the body
			/// runs. The body then finishes Java construction and stores the sender.
			/// </summary>
			public IBFCALEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/wellavia/WellaVia_BFCALEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnEvent (string p0)
			{
				// Copying Handler into a local means a handler removed between the null check and
				// the call cannot cause a null invocation.
				global::System.EventHandler<CO.Valmelia.Wellavia.WellaVia.BFCALEventEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new global::CO.Valmelia.Wellavia.WellaVia.BFCALEventEventArgs (p0));
			}

			/// <summary>
			/// Returns true once no handler remains attached to this implementor.
			/// </summary>
			internal static bool __IsEmpty (CO.Valmelia.Wellavia.WellaVia.IBFCALEventListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/interface[@name='WellaVia.BFCALEventListener']"
		[Register ("co/ravesocial/wellavia/WellaVia$BFCALEventListener", "", "CO.Ravesocial.Wellavia.WellaVia/IBFCALEventListenerInvoker")]
		public interface IBFCALEventListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='WellaVia']/interface[@name='WellaVia.BFCALEventListener']/method[@name='onEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onEvent", "(Ljava/lang/String;)V", "GetOnEvent_Ljava_lang_String_Handler:CO.Ravesocial.Wellavia.WellaVia/IBFCALEventListenerInvoker, TalriTia")]
			void OnEvent (string p0);

		}
	}
}
