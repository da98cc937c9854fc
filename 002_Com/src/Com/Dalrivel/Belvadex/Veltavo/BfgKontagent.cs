/*
 * Wraps a Java class so C# code can call it, forwarding each property and method through JNI to
 * the Java object behind Handle, or to the Java class itself for static members. Each member looks
 * up its JNI method ID on first use and caches it in a static field; class_ref caches the class
 * reference the same way. Virtual instance members come in pairs: a static n_ callback and a
 * Get...Handler factory named in the Register attribute, so calls from Java can reach C#
 * overrides. The static members call Java statics directly, and nothing here enforces an order
 * between Initialize, SharedInstance and Destroy.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from generating a Java callable wrapper for this type,
    /// because it binds an existing Java class. The registered path must match that class's JNI
    /// name exactly, or FindClass in class_ref fails.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/veltavo/bfgKontagent", DoNotGenerateAcw=true)]
    public class BfgKontagent : Java.Lang.Object
    {
        /// <summary>
        /// Each Register attribute maps a Java constant name to the C# constant below it. Because
        /// these are C# const strings, their values are compiled into callers and never read from
        /// Java at runtime.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("KT_SETTING_API_KEY1")]
        public const string KtSettingApiKey1 = (string) "api_key1";
        [global::Android.Runtime.RegisterAttribute("KT_SETTING_API_KEY2")]
        public const string KtSettingApiKey2 = (string) "api_key2";
        [global::Android.Runtime.RegisterAttribute("KT_SETTING_APP_BUILD_VERSION")]
        public const string KtSettingAppBuildVersion = (string) "build";
        [global::Android.Runtime.RegisterAttribute("KT_SETTING_APP_VERSION")]
        public const string KtSettingAppVersion = (string) "appVersion";
        [global::Android.Runtime.RegisterAttribute("READY_FOR_DALRIRO_NOTIFICATION")]
        public const string ReadyForDalriroNotification = (string) "KT_READY_FOR_DALRIRO_NOTIFICATION";
        /// <summary>
        /// Starts at zero. The FindClass overload that takes a ref fills it on first use, and later
        /// reads reuse the cached class reference.
        /// </summary>
        internal static nint java_class_handle;
        /// <summary>
        /// Every method ID lookup and every static call in this class goes through this property,
        /// so the Java class is resolved once per process rather than once per call.
        /// </summary>
        internal static nint class_ref {
            get {
                return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/bfgKontagent", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let each instance member choose its dispatch. When the
        /// runtime type differs from ThresholdType, a member calls ThresholdClass's own Java
        /// implementation non-virtually.
        /// </summary>
        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BfgKontagent); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java reference. transfer says
        /// whether the wrapper takes ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected BfgKontagent (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// The cb_ field holds the delegate handed to the runtime when Java calls into a C#
        /// override. The id_ field caches the JNI method ID; zero means it has not been looked up
        /// yet.
        /// </summary>
        static global::System.Delegate cb_isEnabled;
        static nint id_isEnabled;

        /// <summary>
        /// Named in the Register attribute on IsEnabled. It creates the native-callable delegate
        /// once and returns the cached one afterwards, so each registration reuses the same
        /// delegate instance.
        /// </summary>
        static global::System.Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, bool>) n_IsEnabled);
            return cb_isEnabled;
        }

        /// <summary>
        /// Entry point for Java calls to isEnabled on a C#-subclassed object. It finds the managed
        /// wrapper for native__this and reads the virtual property, so a C# override supplies the
        /// answer.
        /// </summary>
        static bool n_IsEnabled (nint jnienv, nint native__this)
        {
            // DoNotTransfer leaves ownership of the incoming reference with the JNI caller, so the
            // wrapper must not release it.
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsEnabled;
        }

        public virtual bool IsEnabled {
            [global::Android.Runtime.RegisterAttribute("isEnabled", "()Z", "GetIsEnabledHandler")]
            get {
                // A zero ID means the method has not been resolved yet. The lookup runs once, and
                // later calls skip it.
                if (id_isEnabled == IntPtr.Zero)
                    id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
                // Example: if MyK derives from BfgKontagent and its override calls base.IsEnabled,
                // GetType() is MyK, not BfgKontagent. The non-virtual branch then runs Java's own
                // isEnabled instead of dispatching virtually back into MyK's override, which would
                // recurse. That branch looks up its method ID on every call and does not cache it.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
            }
        }

        /// <summary>
        /// Same callback and ID pair as for isEnabled, here for the isReadyForDalriro property.
        /// </summary>
        static global::System.Delegate cb_isReadyForDalriro;
        static nint id_isReadyForDalriro;

        static global::System.Delegate GetIsReadyForDalriroHandler ()
        {
            if (cb_isReadyForDalriro == null)
                cb_isReadyForDalriro = JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, bool>) n_IsReadyForDalriro);
            return cb_isReadyForDalriro;
        }

        static bool n_IsReadyForDalriro (nint jnienv, nint native__this)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReadyForDalriro;
        }

        public virtual bool IsReadyForDalriro {
            [global::Android.Runtime.RegisterAttribute("isReadyForDalriro", "()Z", "GetIsReadyForDalriroHandler")]
            get {
                // Follows IsEnabled step for step: resolve and cache the ID, then choose a virtual
                // or non-virtual call by runtime type.
                if (id_isReadyForDalriro == IntPtr.Zero)
                    id_isReadyForDalriro = JNIEnv.GetMethodID (class_ref, "isReadyForDalriro", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isReadyForDalriro);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReadyForDalriro", "()Z"));
            }
        }

        /// <summary>
        /// Callback delegate and cached ID for addStandardParamsToTable, which takes one Hashtable
        /// and returns nothing.
        /// </summary>
        static global::System.Delegate cb_addStandardParamsToTable_Ljava_util_Hashtable_;
        static nint id_addStandardParamsToTable_Ljava_util_Hashtable_;

        static global::System.Delegate GetAddStandardParamsToTable_Ljava_util_Hashtable_Handler ()
        {
            if (cb_addStandardParamsToTable_Ljava_util_Hashtable_ == null)
                cb_addStandardParamsToTable_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_AddStandardParamsToTable_Ljava_util_Hashtable_);
            return cb_addStandardParamsToTable_Ljava_util_Hashtable_;
        }

        /// <summary>
        /// Both the receiver and the table argument are wrapped without taking ownership, so the
        /// Java caller keeps both references after the C# override returns.
        /// </summary>
        static void n_AddStandardParamsToTable_Ljava_util_Hashtable_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Hashtable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddStandardParamsToTable (p0);
        }

        /// <summary>
        /// Protected, so only subclasses call it or override it. The JValue carries p0's Java
        /// reference, which means the Java method works on the caller's table object itself.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("addStandardParamsToTable", "(Ljava/util/Hashtable;)V", "GetAddStandardParamsToTable_Ljava_util_Hashtable_Handler")]
        protected virtual unsafe void AddStandardParamsToTable (global::Java.Util.Hashtable p0)
        {
            if (id_addStandardParamsToTable_Ljava_util_Hashtable_ == IntPtr.Zero)
                id_addStandardParamsToTable_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "addStandardParamsToTable", "(Ljava/util/Hashtable;)V");
            // One stack slot for the single argument. It is freed when the method returns, so the
            // argument array needs no cleanup.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same dispatch choice as IsEnabled. A subclass that calls base reaches the Java
            // implementation without re-entering its own override.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_addStandardParamsToTable_Ljava_util_Hashtable_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStandardParamsToTable", "(Ljava/util/Hashtable;)V"), __args);
        }

        /// <summary>
        /// Static methods have no receiver to dispatch on, so Destroy and the other statics below
        /// skip the ThresholdType check and call the class directly.
        /// </summary>
        static nint id_destroy;
        [global::Android.Runtime.RegisterAttribute("destroy", "()V", "")]
        public static void Destroy ()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetStaticMethodID (class_ref, "destroy", "()V");
            JNIEnv.CallStaticVoidMethod (class_ref, id_destroy);
        }

        /// <summary>
        /// Callback delegate and cached ID for generateStandardParamsJSON, which maps a Hashtable
        /// to a Java String.
        /// </summary>
        static global::System.Delegate cb_generateStandardParamsJSON_Ljava_util_Hashtable_;
        static nint id_generateStandardParamsJSON_Ljava_util_Hashtable_;

        static global::System.Delegate GetGenerateStandardParamsJSON_Ljava_util_Hashtable_Handler ()
        {
            if (cb_generateStandardParamsJSON_Ljava_util_Hashtable_ == null)
                cb_generateStandardParamsJSON_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((global::System.Func<nint, nint, nint, nint>) n_GenerateStandardParamsJSON_Ljava_util_Hashtable_);
            return cb_generateStandardParamsJSON_Ljava_util_Hashtable_;
        }

        /// <summary>
        /// Runs when Java calls generateStandardParamsJSON on a C#-subclassed object. The managed
        /// string result must become a Java string before it can be returned across JNI.
        /// </summary>
        static nint n_GenerateStandardParamsJSON_Ljava_util_Hashtable_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Hashtable p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p0, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string local reference. Returning it hands the reference to
            // the Java caller as the method's result.
            nint __ret = JNIEnv.NewString (__this.GenerateStandardParamsJSON (p0));
            return __ret;
        }

        [global::Android.Runtime.RegisterAttribute("generateStandardParamsJSON", "(Ljava/util/Hashtable;)Ljava/lang/String;", "GetGenerateStandardParamsJSON_Ljava_util_Hashtable_Handler")]
        protected virtual unsafe string GenerateStandardParamsJSON (global::Java.Util.Hashtable p0)
        {
            if (id_generateStandardParamsJSON_Ljava_util_Hashtable_ == IntPtr.Zero)
                id_generateStandardParamsJSON_Ljava_util_Hashtable_ = JNIEnv.GetMethodID (class_ref, "generateStandardParamsJSON", "(Ljava/util/Hashtable;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            string __ret;
            // GetString with TransferLocalRef copies the Java string into a managed string and
            // releases the local reference, so repeated calls do not pile up local references.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generateStandardParamsJSON_Ljava_util_Hashtable_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateStandardParamsJSON", "(Ljava/util/Hashtable;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Cached static method ID for getKTSetting. The method takes a string and an object and
        /// returns an object.
        /// </summary>
        static nint id_getKTSetting_Ljava_lang_String_Ljava_lang_Object_;
        [global::Android.Runtime.RegisterAttribute("getKTSetting", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;", "")]
        public static unsafe global::Java.Lang.Object GetKTSetting (string p0, global::Java.Lang.Object p1)
        {
            if (id_getKTSetting_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
                id_getKTSetting_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "getKTSetting", "(Ljava/lang/String;Ljava/lang/Object;)Ljava/lang/Object;");
            // The managed key string becomes a Java local reference. The finally block below
            // deletes it whether the call returns or throws.
            nint native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // p1 is already a Java object wrapper, so its reference is passed directly with no
                // conversion or cleanup.
                __args [1] = new JValue (p1);
                // TransferLocalRef gives the returned local reference to the wrapper. The caller
                // gets a managed object that owns it, which may be null if Java returns null.
                global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getKTSetting_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static nint id_initialize;
        [global::Android.Runtime.RegisterAttribute("initialize", "()V", "")]
        public static void Initialize ()
        {
            if (id_initialize == IntPtr.Zero)
                id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
            JNIEnv.CallStaticVoidMethod (class_ref, id_initialize);
        }

        /// <summary>
        /// Cached static method ID for logCustomEvent. The method takes seven arguments and returns
        /// a boolean.
        /// </summary>
        static nint id_logCustomEvent_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_;
        [global::Android.Runtime.RegisterAttribute("logCustomEvent", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;)Z", "")]
        public static unsafe bool LogCustomEvent (string p0, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2, string p3, string p4, string p5, global::Java.Util.Hashtable p6)
        {
            if (id_logCustomEvent_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
                id_logCustomEvent_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "logCustomEvent", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Hashtable;)Z");
            // Only the four string arguments need new Java references. The two Integer arguments
            // and the Hashtable are already Java objects and pass through unchanged.
            nint native_p0 = JNIEnv.NewString (p0);

            nint native_p3 = JNIEnv.NewString (p3);

            nint native_p4 = JNIEnv.NewString (p4);

            nint native_p5 = JNIEnv.NewString (p5);

            try {
                // Slot order must match the JNI signature exactly: string, Integer, Integer,
                // string, string, string, Hashtable. Swapping p3 and p4, for example, would pass
                // values to the wrong Java parameters without any type error, because both are
                // strings.
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (native_p3);
                __args [4] = new JValue (native_p4);
                __args [5] = new JValue (native_p5);
                __args [6] = new JValue (p6);
                // The boolean comes straight from the Java static method, and the binding adds no
                // meaning to it.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_logCustomEvent_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Hashtable_, __args);
                return __ret;
            } finally {
                // All four string references are deleted here even if the Java call throws. Local
                // references are a limited resource for each native frame.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                JNIEnv.DeleteLocalRef (native_p5);
            }
        }

        /// <summary>
        /// Callback and ID for notification_bfgudid_updated, one of three methods that take an
        /// NSNotification and share the same shape.
        /// </summary>
        static global::System.Delegate cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_;
        static nint id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_;

        static global::System.Delegate GetNotification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_Handler ()
        {
            if (cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_Notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_;
        }

        static void n_Notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The notification argument is wrapped without taking ownership, so the Java caller
            // keeps its reference.
            global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Notification_bfgudid_updated (p0);
        }

        [global::Android.Runtime.RegisterAttribute("notification_bfgudid_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void Notification_bfgudid_updated (global::Com.Dalrivel.Belvadex.NSNotification p0)
        {
            if (id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
                id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_bfgudid_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_notification_bfgudid_updated_Lcom_dalrivel_belvadex_NSNotification_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_bfgudid_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
        }

        /// <summary>
        /// Callback and ID for notification_reachability_changed, which is built the same way as
        /// the bfgudid handler above.
        /// </summary>
        static global::System.Delegate cb_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_;
        static nint id_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_;

        static global::System.Delegate GetNotification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_Handler ()
        {
            if (cb_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_Notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_;
        }

        static void n_Notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Notification_reachability_changed (p0);
        }

        [global::Android.Runtime.RegisterAttribute("notification_reachability_changed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void Notification_reachability_changed (global::Com.Dalrivel.Belvadex.NSNotification p0)
        {
            if (id_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
                id_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_reachability_changed", "(Lcom/dalrivel/belvadex/NSNotification;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_notification_reachability_changed_Lcom_dalrivel_belvadex_NSNotification_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_reachability_changed", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
        }

        /// <summary>
        /// Callback and ID for notification_startup_settings_updated, the third method of the
        /// NSNotification shape.
        /// </summary>
        static global::System.Delegate cb_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_;
        static nint id_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_;

        static global::System.Delegate GetNotification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_Handler ()
        {
            if (cb_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_Notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_;
        }

        static void n_Notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Notification_startup_settings_updated (p0);
        }

        [global::Android.Runtime.RegisterAttribute("notification_startup_settings_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void Notification_startup_settings_updated (global::Com.Dalrivel.Belvadex.NSNotification p0)
        {
            if (id_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
                id_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notification_startup_settings_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_notification_startup_settings_updated_Lcom_dalrivel_belvadex_NSNotification_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notification_startup_settings_updated", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
        }

        /// <summary>
        /// Callback and ID for onResumed, which takes a DalriroContext.
        /// </summary>
        static global::System.Delegate cb_onResumed_Lcom_dalriro_android_DalriroContext_;
        static nint id_onResumed_Lcom_dalriro_android_DalriroContext_;

        static global::System.Delegate GetOnResumed_Lcom_dalriro_android_DalriroContext_Handler ()
        {
            if (cb_onResumed_Lcom_dalriro_android_DalriroContext_ == null)
                cb_onResumed_Lcom_dalriro_android_DalriroContext_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnResumed_Lcom_dalriro_android_DalriroContext_);
            return cb_onResumed_Lcom_dalriro_android_DalriroContext_;
        }

        static void n_OnResumed_Lcom_dalriro_android_DalriroContext_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The context is wrapped without taking ownership and handed to the virtual OnResumed,
            // so a C# override sees the same Java object.
            global::Com.Dalriro.Android.DalriroContext p0 = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnResumed (p0);
        }

        /// <summary>
        /// The Dalriro analytics service calls this when the app resumes. The context object is
        /// passed to Java unchanged.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onResumed", "(Lcom/dalriro/android/DalriroContext;)V", "GetOnResumed_Lcom_dalriro_android_DalriroContext_Handler")]
        public virtual unsafe void OnResumed (global::Com.Dalriro.Android.DalriroContext p0)
        {
            if (id_onResumed_Lcom_dalriro_android_DalriroContext_ == IntPtr.Zero)
                id_onResumed_Lcom_dalriro_android_DalriroContext_ = JNIEnv.GetMethodID (class_ref, "onResumed", "(Lcom/dalriro/android/DalriroContext;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A subclass that calls base takes the non-virtual branch, so the Java onResumed runs
            // rather than the override again.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onResumed_Lcom_dalriro_android_DalriroContext_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResumed", "(Lcom/dalriro/android/DalriroContext;)V"), __args);
        }

        /// <summary>
        /// Callback and ID for onStarted. It has the same signature as onResumed.
        /// </summary>
        static global::System.Delegate cb_onStarted_Lcom_dalriro_android_DalriroContext_;
        static nint id_onStarted_Lcom_dalriro_android_DalriroContext_;

        static global::System.Delegate GetOnStarted_Lcom_dalriro_android_DalriroContext_Handler ()
        {
            if (cb_onStarted_Lcom_dalriro_android_DalriroContext_ == null)
                cb_onStarted_Lcom_dalriro_android_DalriroContext_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_OnStarted_Lcom_dalriro_android_DalriroContext_);
            return cb_onStarted_Lcom_dalriro_android_DalriroContext_;
        }

        static void n_OnStarted_Lcom_dalriro_android_DalriroContext_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalriro.Android.DalriroContext p0 = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnStarted (p0);
        }

        /// <summary>
        /// The Dalriro analytics service calls this when the app starts. It dispatches the same way
        /// as OnResumed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onStarted", "(Lcom/dalriro/android/DalriroContext;)V", "GetOnStarted_Lcom_dalriro_android_DalriroContext_Handler")]
        public virtual unsafe void OnStarted (global::Com.Dalriro.Android.DalriroContext p0)
        {
            if (id_onStarted_Lcom_dalriro_android_DalriroContext_ == IntPtr.Zero)
                id_onStarted_Lcom_dalriro_android_DalriroContext_ = JNIEnv.GetMethodID (class_ref, "onStarted", "(Lcom/dalriro/android/DalriroContext;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The dispatch rule matches OnResumed: the virtual call applies only when the runtime
            // type is exactly BfgKontagent.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onStarted_Lcom_dalriro_android_DalriroContext_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStarted", "(Lcom/dalriro/android/DalriroContext;)V"), __args);
        }

        /// <summary>
        /// Callback and ID for sendEvent, which takes one string.
        /// </summary>
        static global::System.Delegate cb_sendEvent_Ljava_lang_String_;
        static nint id_sendEvent_Ljava_lang_String_;

        static global::System.Delegate GetSendEvent_Ljava_lang_String_Handler ()
        {
            if (cb_sendEvent_Ljava_lang_String_ == null)
                cb_sendEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SendEvent_Ljava_lang_String_);
            return cb_sendEvent_Ljava_lang_String_;
        }

        static void n_SendEvent_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
        {
            global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java string is copied into a managed string. DoNotTransfer leaves its
            // reference with the Java caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SendEvent (p0);
        }

        [global::Android.Runtime.RegisterAttribute("sendEvent", "(Ljava/lang/String;)V", "GetSendEvent_Ljava_lang_String_Handler")]
        protected virtual unsafe void SendEvent (string p0)
        {
            if (id_sendEvent_Ljava_lang_String_ == IntPtr.Zero)
                id_sendEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Ljava/lang/String;)V");
            // This local reference is deleted in the finally block below whichever dispatch branch
            // runs, even if the Java call throws.
            nint native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_sendEvent_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvent", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached static method ID for sharedInstance.
        /// </summary>
        static nint id_sharedInstance;
        [global::Android.Runtime.RegisterAttribute("sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/bfgKontagent;", "")]
        public static global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent SharedInstance ()
        {
            if (id_sharedInstance == IntPtr.Zero)
                id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/bfgKontagent;");
            // TransferLocalRef hands the returned reference to GetObject, which yields a managed
            // BfgKontagent for the Java object. The result may be null if Java returns null, for
            // example before any setup on the Java side.
            return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgKontagent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
        }

    }
}
