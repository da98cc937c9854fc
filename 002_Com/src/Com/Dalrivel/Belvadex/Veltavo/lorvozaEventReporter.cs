using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	/// <summary>
	/// The Register attribute binds this managed type to the named Java class.
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for it, so the Java
	/// class itself must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaEventReporter", DoNotGenerateAcw=true)]
	public class LorvozaEventReporter : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "lorvozaEventReporter";

		/// <summary>
		/// Holds the JNI class reference. class_ref passes it by ref to JNIEnv.FindClass, which
		/// fills it on first use so later lookups reuse it; `new` hides the base member of the same
		/// name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaEventReporter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this binding represents. The instance methods below compare against them to choose their
		/// call path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaEventReporter); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer says whether the
		/// wrapper takes over that JNI reference. With no public constructor, instances come from
		/// SharedInstance or from Java calls into the n_ methods.
		/// </summary>
		protected LorvozaEventReporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero means the static method ID has not been looked up yet; it is resolved once against
		/// class_ref and then reused.
		/// </summary>
		static IntPtr id_initialize;
		[global::Android.Runtime.Register ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
			// Invokes the Java static initialize() with no arguments; class_ref loads the class
			// reference if this is the first call.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize);
		}

		/// <summary>
		/// Keeping the delegate in a static field makes the handler return the same instance every
		/// time and keeps it referenced while native code may still call it.
		/// </summary>
		static Delegate cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_;
		static IntPtr id_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_;

		/// <summary>
		/// Named as the third argument of the Register attribute on Notification_network_changed,
		/// so the runtime can find it when it connects the Java method to managed code.
		/// </summary>
		static Delegate GetNotification_network_changed_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Entry point when Java calls notification_network_changed. Both references belong to the
		/// JNI call frame, so they are wrapped with DoNotTransfer; the call then goes through the
		/// virtual managed method, reaching any override.
		/// </summary>
		static void n_Notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaEventReporter __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.LorvozaEventReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Notification_network_changed (p0);
		}

		[global::Android.Runtime.Register ("notification_network_changed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_network_changed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void Notification_network_changed (Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// The cached ID is resolved against class_ref, the declaring Java class, not against
			// the runtime type of this object.
			if (id_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_network_changed", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			// One JValue slot on the stack holds the single argument; it lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If a subclass overrides Notification_network_changed and calls base, it takes the
			// else branch, which runs the Java implementation in ThresholdClass. That branch looks
			// up its method ID on every call instead of using the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_network_changed", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Callback delegate and method ID for reportEvent, cached the same way as the
		/// notification_network_changed pair.
		/// </summary>
		static Delegate cb_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_;
		static IntPtr id_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_;

		static Delegate GetReportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_Handler ()
		{
			if (cb_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ == null)
				cb_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_);
			return cb_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_;
		}

		/// <summary>
		/// Java-to-managed entry for reportEvent; it unwraps both references without taking
		/// ownership and forwards to the virtual ReportEvent.
		/// </summary>
		static void n_ReportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaEventReporter __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.LorvozaEventReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			LorvozaReportableEvent p0 = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportEvent (p0);
		}

		[global::Android.Runtime.Register ("reportEvent", "(Lcom/dalrivel/belvadex/veltavo/lorvozaReportableEvent;)V", "GetReportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_Handler")]
		public virtual unsafe void ReportEvent (Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent p0)
		{
			// Resolved once against the declaring class and reused on later calls from the exact
			// type.
			if (id_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ == IntPtr.Zero)
				id_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ = JNIEnv.GetMethodID (class_ref, "reportEvent", "(Lcom/dalrivel/belvadex/veltavo/lorvozaReportableEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as Notification_network_changed: the virtual call is used only
			// when this is exactly LorvozaEventReporter, otherwise the non-virtual call avoids
			// recursing into a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reportEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportEvent", "(Lcom/dalrivel/belvadex/veltavo/lorvozaReportableEvent;)V"), __args);
		}

		/// <summary>
		/// The same caching pattern, applied to sendEvent.
		/// </summary>
		static Delegate cb_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_;
		static IntPtr id_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_;

		static Delegate GetSendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_Handler ()
		{
			if (cb_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ == null)
				cb_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_);
			return cb_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_;
		}

		/// <summary>
		/// Java-to-managed entry for sendEvent; it follows the same unwrap-and-forward steps as the
		/// reportEvent entry.
		/// </summary>
		static void n_SendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaEventReporter __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.LorvozaEventReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			LorvozaReportableEvent p0 = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (p0);
		}

		[global::Android.Runtime.Register ("sendEvent", "(Lcom/dalrivel/belvadex/veltavo/lorvozaReportableEvent;)V", "GetSendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_Handler")]
		public virtual unsafe void SendEvent (Com.Dalrivel.Belvadex.Veltavo.LorvozaReportableEvent p0)
		{
			if (id_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ == IntPtr.Zero)
				id_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Lcom/dalrivel/belvadex/veltavo/lorvozaReportableEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As in the other instance methods, subclasses take the non-virtual path. That path
			// re-resolves the ID on ThresholdClass each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendEvent_Lcom_dalrivel_belvadex_veltavo_lorvozaReportableEvent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvent", "(Lcom/dalrivel/belvadex/veltavo/lorvozaReportableEvent;)V"), __args);
		}

		static IntPtr id_sharedInstance;
		[global::Android.Runtime.Register ("sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/lorvozaEventReporter;", "")]
		public static unsafe Com.Dalrivel.Belvadex.Veltavo.LorvozaEventReporter SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/lorvozaEventReporter;");
			// CallStaticObjectMethod returns a new local reference. TransferLocalRef hands it to
			// the wrapper, so GetObject releases it and the caller need not.
			return global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Veltavo.LorvozaEventReporter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Binds a Java nested class. Only its class lookup, threshold members and wrapping
		/// constructor are bound; it exposes no Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaEventReporter$lorvozaEventReporter_SingletonWrapper", DoNotGenerateAcw=true)]
		public class LorvozaEventReporter_SingletonWrapper : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The `$` separates outer and nested class names in the Java binary name that
					// FindClass requires.
					return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaEventReporter$lorvozaEventReporter_SingletonWrapper", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LorvozaEventReporter.LorvozaEventReporter_SingletonWrapper); }
			}

			/// <summary>
			/// As with the outer class, instances arise only by wrapping existing Java references.
			/// </summary>
			protected LorvozaEventReporter_SingletonWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
		
	}
}
