/*
 * Exposes a Java singleton class and its two nested classes to managed code over JNI, with every
 * managed member being a thin call into Java. Each method or field is looked up on the static
 * _members table by a "name.signature" string and invoked against the Java peer behind this
 * wrapper. Static members (Instance, Initialize, AddPolicyListener, RemovePolicyListener) call
 * straight into Java. Virtual members also get a cached delegate and an n_ entry point, so that
 * Java can call into a managed override. The two events share a single listener implementor, which
 * is registered through AddPolicyListener when it is first needed. The ILorvozaOnCompleteListener
 * members cast their Java payload to JSONArray and forward it to the virtual OnFailed and
 * OnSuccess.
 */
using Android.Runtime;
using Android.Content;
using Com.Android.Volley;
using Com.Android.Volley.Toolbox;

using Com.Dalrivel.Belvadex.Bfgutils;
using Org.Json;

using Java.Interop;
using System;


namespace Com.Dalrivel.Belvadex.LorvozaGdpr
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']"
    [global::Android.Runtime.Register("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager", DoNotGenerateAcw = true)]
    public class LorvozaGdprManager : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Bfgutils.ILorvozaOnCompleteListener
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/field[@name='RETRIES_FOR_500_STATUS']"
        [Register("RETRIES_FOR_500_STATUS")]
        public const int RetriesFor500Status = 3;

        /// <summary>
        /// Member table for the Java class named in the Register attribute above. Every method and
        /// field lookup in this class goes through it. It is static, so all instances share one
        /// table and its cached method IDs. The class-name string must match the Register attribute
        /// exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager", typeof(LorvozaGdprManager));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer type that _members resolved.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Makes the runtime resolve members against this class's table rather than the one
        /// inherited from Java.Lang.Object.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, lets the runtime tell whether an instance is exactly this bound type
        /// or a managed subclass of it.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer decides whether the
        /// wrapper takes over the JNI reference. Managed code gets the shared instance through
        /// Instance.
        /// </summary>
        protected LorvozaGdprManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='getInstance']"
        public static unsafe LorvozaGdprManager Instance
        {
            [Register("getInstance", "()Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager;", "GetGetInstanceHandler")]
            get
            {
                // The id has the form name.signature: "()" means no arguments, and the part after
                // it is the returned class.
                const string __id = "getInstance.()Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager;";
                // Null is passed for the arguments because getInstance takes none; the result is a
                // JNI object reference.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // TransferLocalRef makes the wrapper take over the returned local reference, so it
                // is not leaked. A null Java result gives a zero handle, and GetObject then
                // returns null.
                return global::Java.Lang.Object.GetObject<LorvozaGdprManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate, created on first use, that Java calls when a managed subclass
        /// overrides IsConsentRequired; later lookups reuse it.
        /// </summary>
        static Delegate cb_isConsentRequired;

        /// <summary>
        /// Named as the connector in the Register attribute below; the runtime calls it while
        /// registering native methods for an overriding subclass.
        /// </summary>
        static Delegate GetIsConsentRequiredHandler()
        {
            // Wraps n_IsConsentRequired in a delegate with the raw (env, this) pointer shape that
            // JNI expects for a boolean getter.
            if (cb_isConsentRequired == null)
                cb_isConsentRequired = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsConsentRequired);
            return cb_isConsentRequired;
        }

        /// <summary>
        /// Entry point from Java. The pointers belong to the calling Java frame, so DoNotTransfer
        /// leaves their ownership with Java.
        /// </summary>
        static bool n_IsConsentRequired(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Goes through the managed virtual getter, so a subclass override supplies the value
            // Java sees.
            return __this.IsConsentRequired;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='isConsentRequired']"
        public virtual unsafe bool IsConsentRequired
        {
            [Register("isConsentRequired", "()Z", "GetIsConsentRequiredHandler")]
            get
            {
                // "()Z" is a method with no arguments that returns a Java boolean.
                const string __id = "isConsentRequired.()Z";
                // Passing this lets the member table pick a virtual or non-virtual JNI call based
                // on the instance's type, which keeps a base call made from a managed override
                // from looping back into that override.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the isShowing connector; it follows the same lazy pattern as
        /// cb_isConsentRequired.
        /// </summary>
        static Delegate cb_isShowing;

        static Delegate GetIsShowingHandler()
        {
            if (cb_isShowing == null)
                cb_isShowing = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsShowing);
            return cb_isShowing;
        }

        /// <summary>
        /// Java calls this for an overriding subclass; it recovers the managed wrapper and reads
        /// its IsShowing.
        /// </summary>
        static bool n_IsShowing(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsShowing;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='isShowing']"
        public virtual unsafe bool IsShowing
        {
            [Register("isShowing", "()Z", "GetIsShowingHandler")]
            get
            {
                // Same signature shape as isConsentRequired: no arguments and a boolean result.
                const string __id = "isShowing.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='addPolicyListener']"
        [Register("addPolicyListener", "(Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListener;)V", "")]
        public static unsafe void AddPolicyListener(ILorvozaPolicyListener p0)
        {
            // Static, so the listener is registered on the Java class rather than on any one
            // instance.
            const string __id = "addPolicyListener.(Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null listener is sent as a zero handle, which Java receives as null. A non-null
            // listener must derive from Java.Lang.Object, or the cast throws InvalidCastException
            // before any JNI call.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Static void call with one object argument; nothing is returned to check.
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='initialize']"
        [Register("initialize", "(Landroid/content/Context;)V", "")]
        public static unsafe void Initialize(global::Android.Content.Context p0)
        {
            // Takes an Android Context; the Java method returns nothing.
            const string __id = "initialize.(Landroid/content/Context;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null context becomes a zero handle and reaches Java as null.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        /// <summary>
        /// Cached delegate for the notification_network_changed connector.
        /// </summary>
        static Delegate cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_;

        static Delegate GetNotification_network_changed_Lcom_dalrivel_belvadex_NSNotification_Handler()
        {
            if (cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Java calls this with three pointers: env, the receiver and the notification argument.
        /// </summary>
        static void n_Notification_network_changed_Lcom_dalrivel_belvadex_NSNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped with DoNotTransfer, because Java still owns that reference.
            var p0 = global::Java.Lang.Object.GetObject<NSNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the managed virtual, so an override in a subclass handles the
            // notification.
            __this.Notification_network_changed(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='notification_network_changed']"
        [Register("notification_network_changed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_network_changed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void Notification_network_changed(NSNotification p0)
        {
            // Void method taking one NSNotification object.
            const string __id = "notification_network_changed.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null notification is passed to Java as null.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // Virtual void call on this peer; see IsConsentRequired for how the dispatch kind is
            // chosen.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for onFailed, whose native shape has two object arguments after env and
        /// receiver.
        /// </summary>
        static Delegate cb_onFailed_Ljava_lang_String_Lorg_json_JSONArray_;

        static Delegate GetOnFailed_Ljava_lang_String_Lorg_json_JSONArray_Handler()
        {
            if (cb_onFailed_Ljava_lang_String_Lorg_json_JSONArray_ == null)
                cb_onFailed_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnFailed_Ljava_lang_String_Lorg_json_JSONArray_);
            return cb_onFailed_Ljava_lang_String_Lorg_json_JSONArray_;
        }

        static void n_OnFailed_Ljava_lang_String_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the receiver first, then converts both arguments.
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string and leaves the JNI reference with the
            // caller.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The array stays a Java object; only a wrapper is created around it.
            var p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnFailed(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='onFailed']"
        [Register("onFailed", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetOnFailed_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
        public virtual unsafe void OnFailed(string p0, global::Org.Json.JSONArray p1)
        {
            // Signature: a Java String and a JSONArray in, void out.
            const string __id = "onFailed.(Ljava/lang/String;Lorg/json/JSONArray;)V";
            // Creates a new local reference to a Java copy of the message; a null message gives a
            // zero handle.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // The try/finally releases the local string reference even if the Java call throws.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // The array is passed by its existing handle; no copy is made on this side.
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Without this delete, each call would leave one local reference behind, and
                // repeated calls from a long native frame can fill the JNI local reference table.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for onSuccess, which carries a single JSONArray argument.
        /// </summary>
        static Delegate cb_onSuccess_Lorg_json_JSONArray_;

        static Delegate GetOnSuccess_Lorg_json_JSONArray_Handler()
        {
            if (cb_onSuccess_Lorg_json_JSONArray_ == null)
                cb_onSuccess_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnSuccess_Lorg_json_JSONArray_);
            return cb_onSuccess_Lorg_json_JSONArray_;
        }

        /// <summary>
        /// Java entry point for an overridden OnSuccess; it wraps the array without taking
        /// ownership.
        /// </summary>
        static void n_OnSuccess_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='onSuccess']"
        [Register("onSuccess", "(Lorg/json/JSONArray;)V", "GetOnSuccess_Lorg_json_JSONArray_Handler")]
        public virtual unsafe void OnSuccess(global::Org.Json.JSONArray p0)
        {
            // Signature: one JSONArray in, void out.
            const string __id = "onSuccess.(Lorg/json/JSONArray;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null array is sent to Java as null.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for on_policies_completed.
        /// </summary>
        static Delegate cb_on_policies_completed_Lcom_dalrivel_belvadex_NSNotification_;

        static Delegate GetOn_policies_completed_Lcom_dalrivel_belvadex_NSNotification_Handler()
        {
            if (cb_on_policies_completed_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_on_policies_completed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_On_policies_completed_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_on_policies_completed_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Routes Java's call to the managed On_policies_completed of the wrapped instance.
        /// </summary>
        static void n_On_policies_completed_Lcom_dalrivel_belvadex_NSNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NSNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.On_policies_completed(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='on_policies_completed']"
        [Register("on_policies_completed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_policies_completed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void On_policies_completed(NSNotification p0)
        {
            // Same NSNotification-to-void shape as the other notification handlers.
            const string __id = "on_policies_completed.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // Forwards the notification, or null, to the Java method on this peer.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for on_policy_accepted.
        /// </summary>
        static Delegate cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_;

        static Delegate GetOn_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_Handler()
        {
            if (cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_On_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Java entry point; both pointers stay owned by Java.
        /// </summary>
        static void n_On_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NSNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.On_policy_accepted(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='on_policy_accepted']"
        [Register("on_policy_accepted", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void On_policy_accepted(NSNotification p0)
        {
            // Takes one NSNotification and returns nothing.
            const string __id = "on_policy_accepted.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for on_policy_declined.
        /// </summary>
        static Delegate cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_;

        static Delegate GetOn_policy_declined_Lcom_dalrivel_belvadex_NSNotification_Handler()
        {
            if (cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_On_policy_declined_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Routes Java's call to the managed On_policy_declined.
        /// </summary>
        static void n_On_policy_declined_Lcom_dalrivel_belvadex_NSNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NSNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.On_policy_declined(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='on_policy_declined']"
        [Register("on_policy_declined", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_policy_declined_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void On_policy_declined(NSNotification p0)
        {
            // Takes one NSNotification and returns nothing.
            const string __id = "on_policy_declined.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for on_policy_shown.
        /// </summary>
        static Delegate cb_on_policy_shown_Lcom_dalrivel_belvadex_NSNotification_;

        static Delegate GetOn_policy_shown_Lcom_dalrivel_belvadex_NSNotification_Handler()
        {
            if (cb_on_policy_shown_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_on_policy_shown_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_On_policy_shown_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_on_policy_shown_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Routes Java's call to the managed On_policy_shown.
        /// </summary>
        static void n_On_policy_shown_Lcom_dalrivel_belvadex_NSNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NSNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.On_policy_shown(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='on_policy_shown']"
        [Register("on_policy_shown", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_policy_shown_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void On_policy_shown(NSNotification p0)
        {
            // Takes one NSNotification and returns nothing.
            const string __id = "on_policy_shown.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for on_warm_or_cold_start.
        /// </summary>
        static Delegate cb_on_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_;

        static Delegate GetOn_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_Handler()
        {
            if (cb_on_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_ == null)
                cb_on_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_On_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_on_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Routes Java's call to the managed On_warm_or_cold_start.
        /// </summary>
        static void n_On_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<LorvozaGdprManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NSNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.On_warm_or_cold_start(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='on_warm_or_cold_start']"
        [Register("on_warm_or_cold_start", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_warm_or_cold_start_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void On_warm_or_cold_start(NSNotification p0)
        {
            // Takes one NSNotification and returns nothing.
            const string __id = "on_warm_or_cold_start.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager']/method[@name='removePolicyListener']"
        [Register("removePolicyListener", "(Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListener;)V", "")]
        public static unsafe void RemovePolicyListener(ILorvozaPolicyListener p0)
        {
            // Static counterpart of AddPolicyListener; the same listener object must be passed for
            // Java to match it.
            const string __id = "removePolicyListener.(Lcom/dalrivel/belvadex/lorvozaGdpr/lorvozaPolicyListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Same cast rule as AddPolicyListener: a non-null listener must be a Java.Lang.Object.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        /// <summary>
        /// Shared by both events below, so one implementor carries the handlers of both. It is held
        /// weakly, so this field alone does not keep the implementor alive.
        /// </summary>
        WeakReference weak_implementor_AddPolicyListener;

        /// <summary>
        /// Raised through the shared listener implementor when its policies-completed callback
        /// fires.
        /// </summary>
        public event EventHandler PoliciesCompleted
        {
            add
            {
                // If no live implementor is held, EventHelper builds one with the factory,
                // registers it through AddPolicyListener and stores it weakly. It then adds the
                // handler to OnPoliciesCompletedHandler.
                EventHelper.AddEventHandler<ILorvozaPolicyListener, ILorvozaPolicyListenerImplementor>(
                    ref weak_implementor_AddPolicyListener,
                    __CreateILorvozaPolicyListenerImplementor,
                    AddPolicyListener,
                    __h => __h.OnPoliciesCompletedHandler += value);
            }
            remove
            {
                // Detaches the handler. When __IsEmpty reports the implementor empty, EventHelper
                // unregisters it through RemovePolicyListener.
                EventHelper.RemoveEventHandler<ILorvozaPolicyListener, ILorvozaPolicyListenerImplementor>(
                    ref weak_implementor_AddPolicyListener,
                    ILorvozaPolicyListenerImplementor.__IsEmpty,
                    __v => RemovePolicyListener(__v),
                    __h => __h.OnPoliciesCompletedHandler -= value);
            }
        }

        /// <summary>
        /// Uses the same implementor as PoliciesCompleted, so subscribing to both events leads to a
        /// single AddPolicyListener call.
        /// </summary>
        public event EventHandler WillShowPolicies
        {
            add
            {
                // Example: add PoliciesCompleted and then WillShowPolicies; the second add finds
                // the live implementor and only appends to WillShowPoliciesHandler.
                EventHelper.AddEventHandler<ILorvozaPolicyListener, ILorvozaPolicyListenerImplementor>(
                    ref weak_implementor_AddPolicyListener,
                    __CreateILorvozaPolicyListenerImplementor,
                    AddPolicyListener,
                    __h => __h.WillShowPoliciesHandler += value);
            }
            remove
            {
                // Removing this handler leaves the listener registered while the implementor still
                // holds other handlers, as judged by __IsEmpty.
                EventHelper.RemoveEventHandler<ILorvozaPolicyListener, ILorvozaPolicyListenerImplementor>(
                    ref weak_implementor_AddPolicyListener,
                    ILorvozaPolicyListenerImplementor.__IsEmpty,
                    __v => RemovePolicyListener(__v),
                    __h => __h.WillShowPoliciesHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper; it binds each new implementor to this manager.
        /// </summary>
        ILorvozaPolicyListenerImplementor __CreateILorvozaPolicyListenerImplementor()
        {
            return new ILorvozaPolicyListenerImplementor(this);
        }

        //
        // Called through ILorvozaOnCompleteListener; forwards to the JSONArray overloads
        //
        void global::Com.Dalrivel.Belvadex.Bfgutils.ILorvozaOnCompleteListener.OnFailed(string message, global::Java.Lang.Object p1)
        {
            // The interface delivers a plain Java object. JavaCast turns it into a JSONArray, and
            // throws if the Java object is not one, before forwarding to the virtual overload.
            OnFailed(message, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.Json.JSONArray>(p1));
        }

        void global::Com.Dalrivel.Belvadex.Bfgutils.ILorvozaOnCompleteListener.OnSuccess(global::Java.Lang.Object p1)
        {
            // Same cast and forward for success, so a subclass override of OnSuccess also sees
            // calls made through the interface.
            OnSuccess(global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.Json.JSONArray>(p1));
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager.GdprConfigFetchErrorListener']"
        [global::Android.Runtime.Register("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager$GdprConfigFetchErrorListener", DoNotGenerateAcw = true)]
        public class GdprConfigFetchErrorListener : global::Java.Lang.Object, global::Com.Android.Volley.Response.IErrorListener
        {
            /// <summary>
            /// Member table for the nested Java class, whose name uses '$' as in JNI naming; it is
            /// separate from the outer class's table.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager$GdprConfigFetchErrorListener", typeof(GdprConfigFetchErrorListener));

            /// <summary>
            /// Raw JNI handle of the nested Java class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Resolves members against the nested class's own table.
            /// </summary>
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Used with ThresholdType to tell this exact type apart from a managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java listener; there is no public constructor.
            /// </summary>
            protected GdprConfigFetchErrorListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Cached delegate for onErrorResponse, created on first request.
            /// </summary>
            static Delegate cb_onErrorResponse_Lcom_android_volley_VolleyError_;

            static Delegate GetOnErrorResponse_Lcom_android_volley_VolleyError_Handler()
            {
                if (cb_onErrorResponse_Lcom_android_volley_VolleyError_ == null)
                    cb_onErrorResponse_Lcom_android_volley_VolleyError_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnErrorResponse_Lcom_android_volley_VolleyError_);
                return cb_onErrorResponse_Lcom_android_volley_VolleyError_;
            }

            /// <summary>
            /// Java's entry for an overridden OnErrorResponse; the error object remains owned by
            /// Java.
            /// </summary>
            static void n_OnErrorResponse_Lcom_android_volley_VolleyError_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                var __this = global::Java.Lang.Object.GetObject<GdprConfigFetchErrorListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.VolleyError>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnErrorResponse(p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager.GdprConfigFetchErrorListener']/method[@name='onErrorResponse']"
            [Register("onErrorResponse", "(Lcom/android/volley/VolleyError;)V", "GetOnErrorResponse_Lcom_android_volley_VolleyError_Handler")]
            public virtual unsafe void OnErrorResponse(global::Com.Android.Volley.VolleyError p0)
            {
                // Takes one VolleyError and returns nothing, as Volley's error listener interface
                // requires.
                const string __id = "onErrorResponse.(Lcom/android/volley/VolleyError;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The handle is read through Java.Lang.Throwable, and a null error becomes a zero
                // handle.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable)p0).Handle);
                // Virtual void call on the nested listener's own peer.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager.ListenerPair']"
        [global::Android.Runtime.Register("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager$ListenerPair", DoNotGenerateAcw = true)]
        public class ListenerPair : global::Java.Lang.Object
        {
            /// <summary>
            /// Member table for the nested ListenerPair class. The two properties below read and
            /// write its Java fields directly, without calling any Java methods.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprManager$ListenerPair", typeof(ListenerPair));

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager.ListenerPair']/field[@name='id']"
            [Register("id")]
            public string Id
            {
                get
                {
                    // Field id: "id" typed as java.lang.String.
                    const string __id = "id.Ljava/lang/String;";
                    // Returns a new local reference to the field's current value.
                    var __v = _members.InstanceFields.GetObjectValue(__id, this);
                    // TransferLocalRef makes GetString release that reference after copying; a
                    // null field gives a null string.
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Same field id as the getter.
                    const string __id = "id.Ljava/lang/String;";
                    // A null value gives a zero handle, which stores Java null in the field.
                    IntPtr native_value = JNIEnv.NewString(value);
                    try
                    {
                        // The field keeps its own reference to the stored string, so the local
                        // reference is no longer needed afterwards.
                        _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        // Deleting the local reference does not clear the field; it only frees
                        // this call's reference slot.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager.ListenerPair']/field[@name='notifyOnRegister']"
            [Register("notifyOnRegister")]
            public bool NotifyOnRegister
            {
                get
                {
                    // "Z" is the JNI code for a boolean field.
                    const string __id = "notifyOnRegister.Z";
                    return _members.InstanceFields.GetBooleanValue(__id, this);
                }
                set {
                    const string __id = "notifyOnRegister.Z";
                    // Writes the boolean straight into the Java field; no string or reference
                    // handling is needed.
                    _members.InstanceFields.SetValue(__id, this, value);
                }
            }

            /// <summary>
            /// Raw JNI handle of the ListenerPair class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java ListenerPair without creating a new one.
            /// </summary>
            protected ListenerPair(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaGdpr']/class[@name='lorvozaGdprManager.ListenerPair']/constructor[@name='lorvozaGdprManager.ListenerPair']"
            [Register(".ctor", "(Ljava/lang/String;Z)V", "")]
            public unsafe ListenerPair(string p0, bool p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Constructor ids have no name part: a String and a boolean in, void out.
                const string __id = "(Ljava/lang/String;Z)V";

                // A handle already exists when the Java object was created first and the runtime
                // is now building its managed peer; returning here keeps a second Java object from
                // being made.
                if (Handle != IntPtr.Zero)
                    return;

                // Local Java copy of p0; it is released in the finally block.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_p0);
                    __args[1] = new JniArgumentValue(p1);
                    // GetType() is passed, so a managed subclass is created with its own Java
                    // class rather than ListenerPair's.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    // Binds this wrapper to the new Java object before FinishCreateInstance
                    // completes construction.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // The constructor call has finished with the string argument, so its local
                    // reference can be freed.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }
    }
}
