/*
 * Exposes a Java queue class to .NET: its string constants become C# constants, SendLogSessionData
 * calls the Java method, and static callbacks let Java invoke managed overrides of its methods.
 * Each callback takes the same path: a lazily built delegate, found by the handler name in a
 * Register attribute, receives raw JNI handles, wraps them as managed objects without taking
 * ownership, and calls the matching virtual member on the wrapper. Method IDs and delegates are
 * cached in static fields after first use and shared by all instances.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']"
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/veltavo/veltaVoQueue", DoNotGenerateAcw=true)]
	public partial class VeltaVoQueue : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='API_KEY']"
		[Register ("API_KEY")]
		public const string ApiKey = (string) "YOUR_API_KEY";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='VELTAVO_SETTING_SESSIONLOG_QUEUE']"
		[Register ("VELTAVO_SETTING_SESSIONLOG_QUEUE")]
		public const string VeltavoSettingSessionlogQueue = (string) "session_log_queue";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='VELTAVO_SETTING_SURVEYDATA_QUEUE']"
		[Register ("VELTAVO_SETTING_SURVEYDATA_QUEUE")]
		public const string VeltavoSettingSurveydataQueue = (string) "survey_data_queue";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='SURVEY_CHECKBOX_ONE_KEY']"
		[Register ("SURVEY_CHECKBOX_ONE_KEY")]
		public const string SurveyCheckboxOneKey = (string) "question1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='SURVEY_CHECKBOX_THREE_KEY']"
		[Register ("SURVEY_CHECKBOX_THREE_KEY")]
		public const string SurveyCheckboxThreeKey = (string) "question3";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='SURVEY_CHECKBOX_TWO_KEY']"
		[Register ("SURVEY_CHECKBOX_TWO_KEY")]
		public const string SurveyCheckboxTwoKey = (string) "question2";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='SURVEY_TEXT_FIELD']"
		[Register ("SURVEY_TEXT_FIELD")]
		public const string SurveyTextField = (string) "surveyText";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='SURVEY_VERSION']"
		[Register ("SURVEY_VERSION")]
		public const string SurveyVersion = (string) "1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/field[@name='SURVEY_VERSION_KEY']"
		[Register ("SURVEY_VERSION_KEY")]
		public const string SurveyVersionKey = (string) "surveyVersion";
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The first access resolves the Java class and caches it in java_class_handle, and every
		/// method ID below is looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/veltaVoQueue", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime calls this when Java hands over an existing object of this class, so no new
		/// Java object is created.
		/// </summary>
		protected VeltaVoQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together name the Java class and managed type this
		/// wrapper binds directly, and the methods compare against them to choose between virtual
		/// and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VeltaVoQueue); }
		}

		static Delegate cb_addToQueue_Ljava_util_Hashtable_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and kept in a static field, so the delegate Java calls through stays
		/// reachable. The runtime asks for it when it binds the Java addToQueue native method to a
		/// managed override.
		/// </summary>
		static Delegate GetAddToQueue_Ljava_util_Hashtable_Handler ()
		{
			if (cb_addToQueue_Ljava_util_Hashtable_ == null)
				cb_addToQueue_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToQueue_Ljava_util_Hashtable_);
			return cb_addToQueue_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// Java's arguments arrive as local references owned by the calling frame, so both are
		/// wrapped with DoNotTransfer. The call then goes to the virtual AddToQueue, where a
		/// subclass override runs.
		/// </summary>
		static void n_AddToQueue_Ljava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorInfo)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Hashtable errorInfo = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_errorInfo, JniHandleOwnership.DoNotTransfer);
			__this.AddToQueue (errorInfo);
		}
#pragma warning restore 0169

		static IntPtr id_addToQueue_Ljava_util_Hashtable_;
		static Delegate cb_sendLogSessionData;
#pragma warning disable 0169
		static Delegate GetSendLogSessionDataHandler ()
		{
			if (cb_sendLogSessionData == null)
				cb_sendLogSessionData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendLogSessionData);
			return cb_sendLogSessionData;
		}

		/// <summary>
		/// Forwards a Java call of sendLogSessionData to the managed virtual method, which a
		/// subclass may override.
		/// </summary>
		static void n_SendLogSessionData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendLogSessionData ();
		}
#pragma warning restore 0169

		static IntPtr id_sendLogSessionData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='veltaVoQueue']/method[@name='sendLogSessionData' and count(parameter)=0]"
		[Register ("sendLogSessionData", "()V", "GetSendLogSessionDataHandler")]
		public virtual unsafe void SendLogSessionData ()
		{
			// The method ID is looked up once and reused for every later call.
			if (id_sendLogSessionData == IntPtr.Zero)
				id_sendLogSessionData = JNIEnv.GetMethodID (class_ref, "sendLogSessionData", "()V");
			try {

				// When the object is exactly this wrapper type, a normal virtual call is enough.
				// For a managed subclass, a virtual call could land back in the subclass's managed
				// override and re-enter this method without end, so the Java implementation is
				// called non-virtually on ThresholdClass instead. That method ID is looked up on
				// each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendLogSessionData);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendLogSessionData", "()V"));
			} finally {
			}
		}

		static Delegate cb_sendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type follows the JNI signature: the JNIEnv pointer, the object handle, and
		/// one handle for each of the four String arguments.
		/// </summary>
		static Delegate GetSendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each java.lang.String handle is turned into a .NET string before SendSurveyData runs,
		/// and the handles stay owned by Java.
		/// </summary>
		static void n_SendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason, IntPtr native_q1_answer, IntPtr native_q2_answer, IntPtr native_q3_answer)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string reason = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			string q1_answer = JNIEnv.GetString (native_q1_answer, JniHandleOwnership.DoNotTransfer);
			string q2_answer = JNIEnv.GetString (native_q2_answer, JniHandleOwnership.DoNotTransfer);
			string q3_answer = JNIEnv.GetString (native_q3_answer, JniHandleOwnership.DoNotTransfer);
			__this.SendSurveyData (reason, q1_answer, q2_answer, q3_answer);
		}
#pragma warning restore 0169

		static IntPtr id_sendSurveyData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_updateBFGUDIDinQueue_Ljava_util_Vector_;
#pragma warning disable 0169
		static Delegate GetUpdateBFGUDIDinQueue_Ljava_util_Vector_Handler ()
		{
			if (cb_updateBFGUDIDinQueue_Ljava_util_Vector_ == null)
				cb_updateBFGUDIDinQueue_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateBFGUDIDinQueue_Ljava_util_Vector_);
			return cb_updateBFGUDIDinQueue_Ljava_util_Vector_;
		}

		/// <summary>
		/// The managed bool result of UpdateBFGUDIDinQueue goes back to Java as the method's
		/// boolean result.
		/// </summary>
		static bool n_UpdateBFGUDIDinQueue_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_queue)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Vector queue = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_queue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateBFGUDIDinQueue (queue);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_updateBFGUDIDinQueue_Ljava_util_Vector_;
		static Delegate cb_writeToPreferences_Ljava_util_Vector_;
#pragma warning disable 0169
		static Delegate GetWriteToPreferences_Ljava_util_Vector_Handler ()
		{
			if (cb_writeToPreferences_Ljava_util_Vector_ == null)
				cb_writeToPreferences_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteToPreferences_Ljava_util_Vector_);
			return cb_writeToPreferences_Ljava_util_Vector_;
		}

		/// <summary>
		/// Wraps the Java Vector without taking ownership and passes it to WriteToPreferences.
		/// </summary>
		static void n_WriteToPreferences_Ljava_util_Vector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializableQueue)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.VeltaVoQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Vector serializableQueue = global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (native_serializableQueue, JniHandleOwnership.DoNotTransfer);
			__this.WriteToPreferences (serializableQueue);
		}
#pragma warning restore 0169

		static IntPtr id_writeToPreferences_Ljava_util_Vector_;
	}
}
