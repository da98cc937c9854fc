/*
 * Exposes the Java class com/tune/ma/push/TunePushManager to managed code through JNI. Each
 * managed member forwards to the Java method or field of the same name, converting strings,
 * booleans and object references as they cross. Method and field IDs are looked up on first use
 * and kept in static fields shared by all instances, together with one cached class handle. A call
 * goes virtually when the instance is exactly TunePushManager and nonvirtually when it is a
 * managed subclass, and the static n_ callbacks carry calls made by Java back into managed
 * overrides. The TunePush event is layered on the TunePushListener property.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Push
{
    /// <summary>
    /// Binds this managed type to the Java class of that name. DoNotGenerateAcw tells the Android
    /// build not to emit a Java wrapper class for this type, because the Java class it stands for
    /// already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/tune/ma/push/TunePushManager", DoNotGenerateAcw=true)]
    public class TunePushManager : global::Java.Lang.Object
    {

        /// <summary>
        /// The Register attribute ties this constant to the Java static field PREFS_TMA_PUSH.
        /// Because it is a C# const, the value is built into callers as a literal, so reading it
        /// never makes a JNI call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("PREFS_TMA_PUSH")]
        public const string PrefsTmaPush = "com.tune.ma.push";

        /// <summary>
        /// Bound to the Java field PROPERTY_NOTIFICATION_BUILDER in the same way as PrefsTmaPush: a
        /// literal copy with no JNI access when read.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("PROPERTY_NOTIFICATION_BUILDER")]
        public const string PropertyNotificationBuilder = "notificationBuilder";
        /// <summary>
        /// JNI field ID for the Java instance field currentAppVersion. It stays zero until the
        /// first get or set of CurrentAppVersion looks it up, and is then shared by every instance.
        /// </summary>
        static IntPtr currentAppVersion_jfieldId;

        /// <summary>
        /// Reads and writes the Java field directly rather than calling a Java getter or setter.
        /// The property is not virtual, so neither a subclass nor any Java-side logic can step in
        /// on access.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("currentAppVersion")]
        protected string CurrentAppVersion {
            get {
                // Each accessor repeats the lazy lookup, so either one may be the first to run.
                if (currentAppVersion_jfieldId == IntPtr.Zero)
                    currentAppVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "currentAppVersion", "Ljava/lang/String;");
                // GetObjectField hands back a new local reference. Passing TransferLocalRef lets
                // GetString free it after copying the characters, so repeated reads do not build
                // up local references.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, currentAppVersion_jfieldId);
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (currentAppVersion_jfieldId == IntPtr.Zero)
                    currentAppVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "currentAppVersion", "Ljava/lang/String;");
                // NewString creates a Java string and a local reference to it. The finally block
                // deletes that reference even if SetField throws; once the field is set, the field
                // itself keeps the string reachable on the Java side.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, currentAppVersion_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Handle for the Java class. FindClass fills it on the first read of class_ref and returns
        /// it from here on later reads.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Declared with new to hide the inherited class_ref, so every ID lookup in this type
        /// resolves against TunePushManager's Java class and not a base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/tune/ma/push/TunePushManager", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class whose own implementation the nonvirtual calls below reach when the
        /// instance is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares the instance's runtime type with this type. Only an exact match
        /// takes the plain virtual call with the cached ID.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (TunePushManager); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value says whether this wrapper
        /// takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected TunePushManager(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the Java constructor that takes a Context, cached on the first exact-type
        /// construction.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/constructor[@name='TunePushManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe TunePushManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the runtime builds this wrapper for a Java object that
            // was constructed first, so returning here keeps a second Java instance from being
            // made.
            if (Handle != IntPtr.Zero)
                return;

            // One stack slot for the single Context argument, matching the signature
            // (Landroid/content/Context;)V.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A managed subclass needs a Java object of its own Java type, so creation goes by the
            // managed type and the signature string rather than the cached TunePushManager
            // constructor ID. For a subclass named MyManager, GetType() is MyManager, this branch
            // runs, and the method returns before the cached-ID path.
            if (GetType () != typeof (TunePushManager)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance has already produced the Java object and SetHandle stored
                // it; FinishCreateInstance then runs the Java constructor with the same argument
                // slot.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                return;
            }

            // Exact-type path: the constructor ID is looked up once and reused for every later
            // TunePushManager made here.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
        }

        /// <summary>
        /// Method ID of the Java constructor taking a Context and a String, cached on the first
        /// exact-type construction.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/constructor[@name='TunePushManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe TunePushManager (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This early exit comes before NewString, so no Java string is created for a wrapper
            // whose Java object already exists.
            if (Handle != IntPtr.Zero)
                return;

            // p1 becomes a Java string held through a local reference. The finally block frees it
            // on every path: the subclass return, the normal end and any exception.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Two slots in signature order: index 0 holds the Context, index 1 the string
                // reference made just above.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                if (GetType () != typeof (TunePushManager)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
                    return;
                }

                if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_GetDeviceToken, created on first request by the
        /// handler method below and returned from this field afterwards.
        /// </summary>
        static Delegate cb_getDeviceToken;
#pragma warning disable 0169
        /// <summary>
        /// Connector named as the third argument of DeviceToken's Register attribute. The runtime
        /// finds it by that name when it registers a managed override of getDeviceToken, so nothing
        /// in managed code calls it directly.
        /// </summary>
        static Delegate GetGetDeviceTokenHandler ()
        {
            // CreateDelegate wraps n_GetDeviceToken in a delegate that Java can invoke; the null
            // check lets later requests return the same delegate.
            if (cb_getDeviceToken == null)
                cb_getDeviceToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceToken);
            return cb_getDeviceToken;
        }

        /// <summary>
        /// Entry point from Java. native__this is the Java object, turned back into its managed
        /// wrapper with DoNotTransfer because the reference belongs to the JNI call. The token is
        /// returned as a new Java string through a local reference that Java receives as the method
        /// result.
        /// </summary>
        static IntPtr n_GetDeviceToken (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DeviceToken);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of getDeviceToken, cached and used only on the exact-type path.
        /// </summary>
        static IntPtr id_getDeviceToken;
        /// <summary>
        /// Virtual so a subclass can override it; that override is what n_GetDeviceToken reaches
        /// when Java calls getDeviceToken on a subclass instance.
        /// </summary>
        public virtual string DeviceToken {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='getDeviceToken' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("getDeviceToken", "()Ljava/lang/String;", "GetGetDeviceTokenHandler")]
            get {
                if (id_getDeviceToken == IntPtr.Zero)
                    id_getDeviceToken = JNIEnv.GetMethodID (class_ref, "getDeviceToken", "()Ljava/lang/String;");
                // For the exact type, a plain virtual call. For a managed subclass, a nonvirtual
                // call on ThresholdClass runs the Java implementation itself; a virtual call would
                // dispatch back into the managed override, and an override calling base would
                // loop. The subclass branch looks its method ID up on every call instead of
                // caching it.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceToken), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_IsGooglePlayServicesAvailable, created on first
        /// request and kept here.
        /// </summary>
        static Delegate cb_isGooglePlayServicesAvailable;
#pragma warning disable 0169
        static Delegate GetIsGooglePlayServicesAvailableHandler ()
        {
            if (cb_isGooglePlayServicesAvailable == null)
                cb_isGooglePlayServicesAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGooglePlayServicesAvailable);
            return cb_isGooglePlayServicesAvailable;
        }

        /// <summary>
        /// Called from Java with the raw object pointer. The bool result crosses JNI as a boolean
        /// and needs no conversion or reference handling.
        /// </summary>
        static bool n_IsGooglePlayServicesAvailable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsGooglePlayServicesAvailable;
        }
#pragma warning restore 0169

        static IntPtr id_isGooglePlayServicesAvailable;
        /// <summary>
        /// Protected and virtual, so only this class and its subclasses read it. A subclass
        /// override is what Java reaches through the callback above.
        /// </summary>
        protected virtual bool IsGooglePlayServicesAvailable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='isGooglePlayServicesAvailable' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("isGooglePlayServicesAvailable", "()Z", "GetIsGooglePlayServicesAvailableHandler")]
            get {
                if (id_isGooglePlayServicesAvailable == IntPtr.Zero)
                    id_isGooglePlayServicesAvailable = JNIEnv.GetMethodID (class_ref, "isGooglePlayServicesAvailable", "()Z");
                // Same dispatch rule as DeviceToken, with a Z return so no reference needs
                // releasing.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isGooglePlayServicesAvailable);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGooglePlayServicesAvailable", "()Z"));
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_IsPushEnabled, created once and reused.
        /// </summary>
        static Delegate cb_isPushEnabled;
#pragma warning disable 0169
        static Delegate GetIsPushEnabledHandler ()
        {
            if (cb_isPushEnabled == null)
                cb_isPushEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPushEnabled);
            return cb_isPushEnabled;
        }

        static bool n_IsPushEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the managed property here lets a subclass override answer Java's
            // isPushEnabled call.
            return __this.IsPushEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of isPushEnabled, looked up on the first exact-type read.
        /// </summary>
        static IntPtr id_isPushEnabled;
        /// <summary>
        /// Nothing in this wrapper caches the answer; every read makes a new JNI call and returns
        /// what the Java method reports at that moment.
        /// </summary>
        public virtual bool IsPushEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='isPushEnabled' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("isPushEnabled", "()Z", "GetIsPushEnabledHandler")]
            get {
                if (id_isPushEnabled == IntPtr.Zero)
                    id_isPushEnabled = JNIEnv.GetMethodID (class_ref, "isPushEnabled", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isPushEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPushEnabled", "()Z"));
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_GetLastOpenedPushInfo, created once and reused.
        /// </summary>
        static Delegate cb_getLastOpenedPushInfo;
#pragma warning disable 0169
        static Delegate GetGetLastOpenedPushInfoHandler ()
        {
            if (cb_getLastOpenedPushInfo == null)
                cb_getLastOpenedPushInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastOpenedPushInfo);
            return cb_getLastOpenedPushInfo;
        }

        static IntPtr n_GetLastOpenedPushInfo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a local reference to the Java peer of whatever the
            // managed property returns, so Java receives that same object.
            return JNIEnv.ToLocalJniHandle (__this.LastOpenedPushInfo);
        }
#pragma warning restore 0169

        static IntPtr id_getLastOpenedPushInfo;
        /// <summary>
        /// Each read wraps the returned Java reference with GetObject and TransferLocalRef, so the
        /// wrapper takes over that local reference and no separate delete is needed.
        /// </summary>
        public virtual global::Com.Tune.MA.Push.TunePushInfo LastOpenedPushInfo {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='getLastOpenedPushInfo' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("getLastOpenedPushInfo", "()Lcom/tune/ma/push/TunePushInfo;", "GetGetLastOpenedPushInfoHandler")]
            get {
                if (id_getLastOpenedPushInfo == IntPtr.Zero)
                    id_getLastOpenedPushInfo = JNIEnv.GetMethodID (class_ref, "getLastOpenedPushInfo", "()Lcom/tune/ma/push/TunePushInfo;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushInfo> (JNIEnv.CallObjectMethod  (Handle, id_getLastOpenedPushInfo), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastOpenedPushInfo", "()Lcom/tune/ma/push/TunePushInfo;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_GetTunePushListener, created once and reused.
        /// </summary>
        static Delegate cb_getTunePushListener;
#pragma warning disable 0169
        static Delegate GetGetTunePushListenerHandler ()
        {
            if (cb_getTunePushListener == null)
                cb_getTunePushListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTunePushListener);
            return cb_getTunePushListener;
        }

        static IntPtr n_GetTunePushListener (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TunePushListener);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate through which Java calls the listener setter callback, created once and reused.
        /// </summary>
        static Delegate cb_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_;
#pragma warning disable 0169
        static Delegate GetSetTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_Handler ()
        {
            if (cb_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_ == null)
                cb_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_);
            return cb_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_;
        }

        /// <summary>
        /// Java passes the listener as a borrowed reference. GetObject wraps it as an
        /// ITunePushListener without taking ownership, and the assignment goes through the managed
        /// setter, which a subclass may override.
        /// </summary>
        static void n_SetTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Tune.MA.Push.Settings.ITunePushListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.ITunePushListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TunePushListener = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate cached IDs for the Java getter and setter; each is filled the first time its
        /// own accessor runs on the exact type.
        /// </summary>
        static IntPtr id_getTunePushListener;
        static IntPtr id_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_;
        /// <summary>
        /// The listener lives on the Java side: get returns whatever Java holds now, and set
        /// replaces it. Assigning here while TunePush handlers are attached replaces the
        /// implementor that the event installed, so those handlers stop being reached from Java
        /// even though the implementor still holds them.
        /// </summary>
        public virtual unsafe global::Com.Tune.MA.Push.Settings.ITunePushListener TunePushListener {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='getTunePushListener' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("getTunePushListener", "()Lcom/tune/ma/push/settings/TunePushListener;", "GetGetTunePushListenerHandler")]
            get {
                if (id_getTunePushListener == IntPtr.Zero)
                    id_getTunePushListener = JNIEnv.GetMethodID (class_ref, "getTunePushListener", "()Lcom/tune/ma/push/settings/TunePushListener;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.ITunePushListener> (JNIEnv.CallObjectMethod  (Handle, id_getTunePushListener), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.ITunePushListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTunePushListener", "()Lcom/tune/ma/push/settings/TunePushListener;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='setTunePushListener' and count(parameter)=1 and parameter[1][@type='com.tune.ma.push.settings.TunePushListener']]"
            [global::Android.Runtime.RegisterAttribute ("setTunePushListener", "(Lcom/tune/ma/push/settings/TunePushListener;)V", "GetSetTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_Handler")]
            set {
                if (id_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_ == IntPtr.Zero)
                    id_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_ = JNIEnv.GetMethodID (class_ref, "setTunePushListener", "(Lcom/tune/ma/push/settings/TunePushListener;)V");
                JValue* __args = stackalloc JValue [1];
                // The listener goes in as its Java handle, so the Java method receives the peer
                // object itself.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setTunePushListener_Lcom_tune_ma_push_settings_TunePushListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTunePushListener", "(Lcom/tune/ma/push/settings/TunePushListener;)V"), __args);
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_CheckGetPushFromActivity, created once and reused.
        /// </summary>
        static Delegate cb_checkGetPushFromActivity_Landroid_app_Activity_;
#pragma warning disable 0169
        static Delegate GetCheckGetPushFromActivity_Landroid_app_Activity_Handler ()
        {
            if (cb_checkGetPushFromActivity_Landroid_app_Activity_ == null)
                cb_checkGetPushFromActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckGetPushFromActivity_Landroid_app_Activity_);
            return cb_checkGetPushFromActivity_Landroid_app_Activity_;
        }

        /// <summary>
        /// The Activity arrives as a borrowed reference and is wrapped without taking ownership.
        /// The managed TuneOptional result goes back to Java as a local reference to its Java peer.
        /// </summary>
        static IntPtr n_CheckGetPushFromActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CheckGetPushFromActivity (p0));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of checkGetPushFromActivity, cached on first exact-type use.
        /// </summary>
        static IntPtr id_checkGetPushFromActivity_Landroid_app_Activity_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='checkGetPushFromActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [global::Android.Runtime.RegisterAttribute ("checkGetPushFromActivity", "(Landroid/app/Activity;)Lcom/tune/ma/utils/TuneOptional;", "GetCheckGetPushFromActivity_Landroid_app_Activity_Handler")]
        public virtual unsafe global::Com.Tune.MA.Utils.TuneOptional CheckGetPushFromActivity (global::Android.App.Activity p0)
        {
            if (id_checkGetPushFromActivity_Landroid_app_Activity_ == IntPtr.Zero)
                id_checkGetPushFromActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "checkGetPushFromActivity", "(Landroid/app/Activity;)Lcom/tune/ma/utils/TuneOptional;");
            // One slot holding the Activity's handle, matching the single-parameter signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The result is a TuneOptional wrapper. Either branch below wraps the returned local
            // reference with TransferLocalRef before it is returned.
            global::Com.Tune.MA.Utils.TuneOptional __ret;
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Utils.TuneOptional> (JNIEnv.CallObjectMethod  (Handle, id_checkGetPushFromActivity_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Utils.TuneOptional> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkGetPushFromActivity", "(Landroid/app/Activity;)Lcom/tune/ma/utils/TuneOptional;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Delegate through which Java calls n_DidOpenFromTunePushThisSession, created once and
        /// reused.
        /// </summary>
        static Delegate cb_didOpenFromTunePushThisSession;
#pragma warning disable 0169
        static Delegate GetDidOpenFromTunePushThisSessionHandler ()
        {
            if (cb_didOpenFromTunePushThisSession == null)
                cb_didOpenFromTunePushThisSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DidOpenFromTunePushThisSession);
            return cb_didOpenFromTunePushThisSession;
        }

        static bool n_DidOpenFromTunePushThisSession (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed method, so a subclass override decides the value Java receives.
            return __this.DidOpenFromTunePushThisSession ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of didOpenFromTunePushThisSession, looked up on first exact-type use.
        /// </summary>
        static IntPtr id_didOpenFromTunePushThisSession;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='didOpenFromTunePushThisSession' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("didOpenFromTunePushThisSession", "()Z", "GetDidOpenFromTunePushThisSessionHandler")]
        public virtual bool DidOpenFromTunePushThisSession ()
        {
            if (id_didOpenFromTunePushThisSession == IntPtr.Zero)
                id_didOpenFromTunePushThisSession = JNIEnv.GetMethodID (class_ref, "didOpenFromTunePushThisSession", "()Z");
            // Exact type calls virtually with the cached ID; a subclass makes a nonvirtual call
            // that looks up its ID again each time.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_didOpenFromTunePushThisSession);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didOpenFromTunePushThisSession", "()Z"));
        }

        /// <summary>
        /// Delegate through which Java calls n_DidUserManuallyDisablePush, created once and reused.
        /// </summary>
        static Delegate cb_didUserManuallyDisablePush;
#pragma warning disable 0169
        static Delegate GetDidUserManuallyDisablePushHandler ()
        {
            if (cb_didUserManuallyDisablePush == null)
                cb_didUserManuallyDisablePush = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DidUserManuallyDisablePush);
            return cb_didUserManuallyDisablePush;
        }

        static bool n_DidUserManuallyDisablePush (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DidUserManuallyDisablePush ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of didUserManuallyDisablePush, cached on first exact-type use.
        /// </summary>
        static IntPtr id_didUserManuallyDisablePush;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='didUserManuallyDisablePush' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("didUserManuallyDisablePush", "()Z", "GetDidUserManuallyDisablePushHandler")]
        public virtual bool DidUserManuallyDisablePush ()
        {
            // The ID is looked up lazily, so the first call pays for the JNI lookup and later
            // calls reuse the static field.
            if (id_didUserManuallyDisablePush == IntPtr.Zero)
                id_didUserManuallyDisablePush = JNIEnv.GetMethodID (class_ref, "didUserManuallyDisablePush", "()Z");
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_didUserManuallyDisablePush);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didUserManuallyDisablePush", "()Z"));
        }

        /// <summary>
        /// Delegate through which Java calls n_EnsureDeviceIsRegistered, created once and reused.
        /// </summary>
        static Delegate cb_ensureDeviceIsRegistered;
#pragma warning disable 0169
        static Delegate GetEnsureDeviceIsRegisteredHandler ()
        {
            if (cb_ensureDeviceIsRegistered == null)
                cb_ensureDeviceIsRegistered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EnsureDeviceIsRegistered);
            return cb_ensureDeviceIsRegistered;
        }

        static bool n_EnsureDeviceIsRegistered (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EnsureDeviceIsRegistered ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of ensureDeviceIsRegistered, cached on first exact-type use.
        /// </summary>
        static IntPtr id_ensureDeviceIsRegistered;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='ensureDeviceIsRegistered' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("ensureDeviceIsRegistered", "()Z", "GetEnsureDeviceIsRegisteredHandler")]
        public virtual bool EnsureDeviceIsRegistered ()
        {
            // The bool comes straight from the Java method; this wrapper passes it on without
            // interpreting it.
            if (id_ensureDeviceIsRegistered == IntPtr.Zero)
                id_ensureDeviceIsRegistered = JNIEnv.GetMethodID (class_ref, "ensureDeviceIsRegistered", "()Z");
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_ensureDeviceIsRegistered);
            else
                return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ensureDeviceIsRegistered", "()Z"));
        }

        /// <summary>
        /// Delegate through which Java calls n_RegisterInBackground_Z, created once and reused.
        /// </summary>
        static Delegate cb_registerInBackground_Z;
#pragma warning disable 0169
        static Delegate GetRegisterInBackground_ZHandler ()
        {
            if (cb_registerInBackground_Z == null)
                cb_registerInBackground_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RegisterInBackground_Z);
            return cb_registerInBackground_Z;
        }

        /// <summary>
        /// The Z in the name matches the JNI boolean parameter, which arrives here already
        /// converted to a managed bool.
        /// </summary>
        static void n_RegisterInBackground_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RegisterInBackground (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of registerInBackground with signature (Z)V: one boolean parameter, no return
        /// value.
        /// </summary>
        static IntPtr id_registerInBackground_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='registerInBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute ("registerInBackground", "(Z)V", "GetRegisterInBackground_ZHandler")]
        protected virtual unsafe void RegisterInBackground (bool p0)
        {
            if (id_registerInBackground_Z == IntPtr.Zero)
                id_registerInBackground_Z = JNIEnv.GetMethodID (class_ref, "registerInBackground", "(Z)V");
            // A single slot carries the managed bool as the JNI boolean argument.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_registerInBackground_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerInBackground", "(Z)V"), __args);
        }

        /// <summary>
        /// Delegate through which Java calls n_SetDeviceToken_Ljava_lang_String_, created once and
        /// reused.
        /// </summary>
        static Delegate cb_setDeviceToken_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetDeviceToken_Ljava_lang_String_Handler ()
        {
            if (cb_setDeviceToken_Ljava_lang_String_ == null)
                cb_setDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceToken_Ljava_lang_String_);
            return cb_setDeviceToken_Ljava_lang_String_;
        }

        static void n_SetDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the characters but leaves native_p0 alone, since
            // that reference belongs to the JNI call frame and not to this method.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDeviceToken (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of setDeviceToken, cached on first exact-type use.
        /// </summary>
        static IntPtr id_setDeviceToken_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='setDeviceToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("setDeviceToken", "(Ljava/lang/String;)V", "GetSetDeviceToken_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetDeviceToken (string p0)
        {
            if (id_setDeviceToken_Ljava_lang_String_ == IntPtr.Zero)
                id_setDeviceToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDeviceToken", "(Ljava/lang/String;)V");
            // The token becomes a Java string whose local reference is freed in the finally block
            // whichever dispatch branch runs, or if the call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setDeviceToken_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeviceToken", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_SetOptedOutOfPush_Z, created once and reused.
        /// </summary>
        static Delegate cb_setOptedOutOfPush_Z;
#pragma warning disable 0169
        static Delegate GetSetOptedOutOfPush_ZHandler ()
        {
            if (cb_setOptedOutOfPush_Z == null)
                cb_setOptedOutOfPush_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOptedOutOfPush_Z);
            return cb_setOptedOutOfPush_Z;
        }

        static void n_SetOptedOutOfPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetOptedOutOfPush (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of setOptedOutOfPush, cached on first exact-type use.
        /// </summary>
        static IntPtr id_setOptedOutOfPush_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='setOptedOutOfPush' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.RegisterAttribute ("setOptedOutOfPush", "(Z)V", "GetSetOptedOutOfPush_ZHandler")]
        public virtual unsafe void SetOptedOutOfPush (bool p0)
        {
            if (id_setOptedOutOfPush_Z == IntPtr.Zero)
                id_setOptedOutOfPush_Z = JNIEnv.GetMethodID (class_ref, "setOptedOutOfPush", "(Z)V");
            // One slot carrying the bool argument; no local reference is created, so no finally
            // block is needed here.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setOptedOutOfPush_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOptedOutOfPush", "(Z)V"), __args);
        }

        /// <summary>
        /// Delegate through which Java calls
        /// n_SetPushNotificationRegistrationId_Ljava_lang_String_, created once and reused.
        /// </summary>
        static Delegate cb_setPushNotificationRegistrationId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPushNotificationRegistrationId_Ljava_lang_String_Handler ()
        {
            if (cb_setPushNotificationRegistrationId_Ljava_lang_String_ == null)
                cb_setPushNotificationRegistrationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushNotificationRegistrationId_Ljava_lang_String_);
            return cb_setPushNotificationRegistrationId_Ljava_lang_String_;
        }

        static void n_SetPushNotificationRegistrationId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPushNotificationRegistrationId (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of setPushNotificationRegistrationId, cached on first exact-type use.
        /// </summary>
        static IntPtr id_setPushNotificationRegistrationId_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='setPushNotificationRegistrationId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("setPushNotificationRegistrationId", "(Ljava/lang/String;)V", "GetSetPushNotificationRegistrationId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPushNotificationRegistrationId (string p0)
        {
            if (id_setPushNotificationRegistrationId_Ljava_lang_String_ == IntPtr.Zero)
                id_setPushNotificationRegistrationId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationRegistrationId", "(Ljava/lang/String;)V");
            // Same string handling as SetDeviceToken: one local reference, created before the call
            // and deleted in finally.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationRegistrationId_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotificationRegistrationId", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate through which Java calls n_SetPushNotificationSenderId_Ljava_lang_String_,
        /// created once and reused.
        /// </summary>
        static Delegate cb_setPushNotificationSenderId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetPushNotificationSenderId_Ljava_lang_String_Handler ()
        {
            if (cb_setPushNotificationSenderId_Ljava_lang_String_ == null)
                cb_setPushNotificationSenderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushNotificationSenderId_Ljava_lang_String_);
            return cb_setPushNotificationSenderId_Ljava_lang_String_;
        }

        static void n_SetPushNotificationSenderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetPushNotificationSenderId (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of setPushNotificationSenderId, cached on first exact-type use.
        /// </summary>
        static IntPtr id_setPushNotificationSenderId_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='setPushNotificationSenderId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("setPushNotificationSenderId", "(Ljava/lang/String;)V", "GetSetPushNotificationSenderId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPushNotificationSenderId (string p0)
        {
            if (id_setPushNotificationSenderId_Ljava_lang_String_ == IntPtr.Zero)
                id_setPushNotificationSenderId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationSenderId", "(Ljava/lang/String;)V");
            // The sender ID string is converted and its local reference released in finally on
            // every path.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationSenderId_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPushNotificationSenderId", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate through which Java calls the notification-builder setter callback, created once
        /// and reused.
        /// </summary>
        static Delegate cb_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_;
#pragma warning disable 0169
        static Delegate GetSetTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_Handler ()
        {
            if (cb_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_ == null)
                cb_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_);
            return cb_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_;
        }

        static void n_SetTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The builder arrives as a borrowed reference and is wrapped without taking ownership
            // before the managed method, which a subclass may override, is called.
            global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTuneNotificationBuilder (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of setTuneNotificationBuilder, cached on first exact-type use.
        /// </summary>
        static IntPtr id_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='setTuneNotificationBuilder' and count(parameter)=1 and parameter[1][@type='com.tune.ma.push.settings.TuneNotificationBuilder']]"
        [global::Android.Runtime.RegisterAttribute ("setTuneNotificationBuilder", "(Lcom/tune/ma/push/settings/TuneNotificationBuilder;)V", "GetSetTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_Handler")]
        public virtual unsafe void SetTuneNotificationBuilder (global::Com.Tune.MA.Push.Settings.TuneNotificationBuilder p0)
        {
            if (id_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_ == IntPtr.Zero)
                id_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_ = JNIEnv.GetMethodID (class_ref, "setTuneNotificationBuilder", "(Lcom/tune/ma/push/settings/TuneNotificationBuilder;)V");
            // The builder is passed as its Java handle in one slot; being a Java object already,
            // it needs no local reference made or freed here.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setTuneNotificationBuilder_Lcom_tune_ma_push_settings_TuneNotificationBuilder_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTuneNotificationBuilder", "(Lcom/tune/ma/push/settings/TuneNotificationBuilder;)V"), __args);
        }

        /// <summary>
        /// Delegate through which Java calls n_StorePushPrefs_Ljava_lang_String_, created once and
        /// reused.
        /// </summary>
        static Delegate cb_storePushPrefs_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetStorePushPrefs_Ljava_lang_String_Handler ()
        {
            if (cb_storePushPrefs_Ljava_lang_String_ == null)
                cb_storePushPrefs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StorePushPrefs_Ljava_lang_String_);
            return cb_storePushPrefs_Ljava_lang_String_;
        }

        static void n_StorePushPrefs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Tune.MA.Push.TunePushManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.TunePushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StorePushPrefs (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID of storePushPrefs, cached on first exact-type use.
        /// </summary>
        static IntPtr id_storePushPrefs_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push']/class[@name='TunePushManager']/method[@name='storePushPrefs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute ("storePushPrefs", "(Ljava/lang/String;)V", "GetStorePushPrefs_Ljava_lang_String_Handler")]
        protected virtual unsafe void StorePushPrefs (string p0)
        {
            if (id_storePushPrefs_Ljava_lang_String_ == IntPtr.Zero)
                id_storePushPrefs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storePushPrefs", "(Ljava/lang/String;)V");
            // Protected like SetDeviceToken; the string's local reference is deleted in finally
            // after the Java call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_storePushPrefs_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storePushPrefs", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Weak reference to the listener implementor behind the TunePush event. Because it is
        /// weak, this wrapper alone does not keep the implementor alive; EventHelper makes a new
        /// one when it finds none alive here.
        /// </summary>
        WeakReference weak_implementor___SetTunePushListener;
        /// <summary>
        /// Event form of TunePushListener: all handlers share one implementor object, and that
        /// object is what the Java side holds as its listener.
        /// </summary>
        public event EventHandler<global::Com.Tune.MA.Push.Settings.TunePushEventArgs> TunePush {
            add {
                // AddEventHandler reuses the live implementor if there is one. Otherwise it builds
                // one with __CreateITunePushListenerImplementor, assigns it to TunePushListener
                // and records it in the weak field. The new handler is then added to the
                // implementor's Handler delegate.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tune.MA.Push.Settings.ITunePushListener, global::Com.Tune.MA.Push.Settings.ITunePushListenerImplementor>(
                        ref weak_implementor___SetTunePushListener,
                        __CreateITunePushListenerImplementor,
                        __v => TunePushListener = __v,
                        __h => __h.Handler += value);
            }
            remove {
                // Removes the handler from the implementor. When __IsEmpty reports no handlers
                // left, TunePushListener is set to null so the Java side drops the empty
                // implementor.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tune.MA.Push.Settings.ITunePushListener, global::Com.Tune.MA.Push.Settings.ITunePushListenerImplementor>(
                        ref weak_implementor___SetTunePushListener,
                        global::Com.Tune.MA.Push.Settings.ITunePushListenerImplementor.__IsEmpty,
                        __v => TunePushListener = null,
                        __h => __h.Handler -= value);
            }
        }
        
        /// <summary>
        /// Factory that AddEventHandler calls when it needs a new implementor; the implementor is
        /// built with this manager as its argument.
        /// </summary>
        global::Com.Tune.MA.Push.Settings.ITunePushListenerImplementor __CreateITunePushListenerImplementor()
        {
            return new global::Com.Tune.MA.Push.Settings.ITunePushListenerImplementor (this);
        }
    }
}
