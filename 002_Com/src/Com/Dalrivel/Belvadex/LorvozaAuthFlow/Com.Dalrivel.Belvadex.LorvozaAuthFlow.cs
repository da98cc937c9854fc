/*
 * Wraps two Java classes so C# code can call them through JNI. Each class keeps one static
 * `_members` table, keyed by its Java class name, and every constructor, method call and type
 * lookup goes through it. On `WelcomeToast`, the two notification methods work in both directions:
 * C# calls reach Java through `InvokeVirtualVoidMethod`. Java calls come back through the cached
 * delegates and `n_` callbacks, which run the managed virtual method so that a C# override takes
 * effect. `ShowIfLoggedIn` and `ShowToast` are static and call Java directly without an instance.
 */
using Android.Runtime;
using Com.Dalrivel.Belvadex;
using Java.Interop;
using System;

namespace Com.Dalrivel.Belvadex.LorvozaAuthFlow  {

    /// <java-name>com/dalrivel/belvadex/lorvozaAuthFlow/WelcomeToast</java-name>
    [global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaAuthFlow/WelcomeToast", DoNotGenerateAcw=true)]
    public class WelcomeToast : global::Java.Lang.Object {


        /// <summary>
        /// JNI class reference taken from `_members`, so it is resolved through the same lookup as
        /// every member call in this class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped; `transfer` decides whether this wrapper
        /// takes over the given reference or leaves it to the caller.
        /// </summary>
        protected WelcomeToast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToast']/constructor[@name='WelcomeToast' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe WelcomeToast ()
            : base (
                IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
           // A non-zero handle means a Java instance is already bound to this object, and creating
           // a second one would orphan it.
           if (Handle != IntPtr.Zero)
                return;

            // `GetType()` is the runtime type, so a managed subclass gets its own Java class
            // instantiated. The local reference is handed to `SetHandle` before
            // `FinishCreateInstance` runs the Java `()V` constructor, because that constructor is
            // invoked on this object's handle.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }



        /// <summary>
        /// Delegate created on first request and reused for every later request, so the native
        /// callback is wrapped only once.
        /// </summary>
        static Delegate cb_notification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
        /// <summary>
        /// Its name matches the connector string in the `Register` attribute on
        /// `Notification_activity_paused`; the runtime calls it to obtain the callback when Java
        /// overrides are registered.
        /// </summary>
        static Delegate GetNotification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_Handler ()
        {
            if (cb_notification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_ is null)
                cb_notification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_notification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Entry point for calls coming from Java. It maps the raw `this` and argument handles to
        /// their managed wrappers without taking ownership, then calls the virtual method so that
        /// any C# override runs.
        /// </summary>
        static void n_Notification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalrivel.Belvadex.LorvozaAuthFlow.WelcomeToast __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaAuthFlow.WelcomeToast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Notification_activity_paused (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToast']/method[@name='notification_activity_paused' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
        [Register ("notification_activity_paused", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_activity_paused_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void Notification_activity_paused (global::Com.Dalrivel.Belvadex.NSNotification p0)
        {
            // The method name followed by its JNI signature forms the key that `_members` uses to
            // find and cache the Java method ID.
            const string __id = "notification_activity_paused.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null `p0` is passed to Java as a null reference; otherwise the wrapper's handle is
            // passed.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Invokes the Java method on this instance with the one argument in `__args`;
            // `stackalloc` keeps that argument buffer on the stack for this call only.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached callback for `notification_activity_resumed`; it follows the same create-once
        /// pattern as the paused handler.
        /// </summary>
        static Delegate cb_notification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
        static Delegate GetNotification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_Handler ()
        {
            if (cb_notification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_ is null)
                cb_notification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Notification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_);
            return cb_notification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_;
        }

        /// <summary>
        /// Java-to-C# path for the resumed notification: handles are mapped to wrappers, then the
        /// virtual method runs.
        /// </summary>
        static void n_Notification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Dalrivel.Belvadex.LorvozaAuthFlow.WelcomeToast __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaAuthFlow.WelcomeToast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Notification_activity_resumed (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToast']/method[@name='notification_activity_resumed' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
        [Register ("notification_activity_resumed", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotification_activity_resumed_Lcom_dalrivel_belvadex_NSNotification_Handler")]
        public virtual unsafe void Notification_activity_resumed (global::Com.Dalrivel.Belvadex.NSNotification p0)
        {
            // Lookup key in the form name plus JNI signature, as with the paused method.
            const string __id = "notification_activity_resumed.(Lcom/dalrivel/belvadex/NSNotification;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToast']/method[@name='showIfLoggedIn' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("showIfLoggedIn", "(Landroid/app/Activity;)V", "")]
        public static unsafe void ShowIfLoggedIn (global::Android.App.Activity p0)
        {
            // Static method, so it is looked up and called on the class with no instance handle.
            const string __id = "showIfLoggedIn.(Landroid/app/Activity;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null `Activity` becomes a Java null argument.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        }


        /// <summary>
        /// Binds the Java class name to this managed type. Class references, method IDs and the
        /// peer type used throughout this class all come from this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaAuthFlow/WelcomeToast", typeof (WelcomeToast));

        /// <summary>
        /// JNI class handle that the base `Java.Lang.Object` uses when deciding how to dispatch
        /// calls for this type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Managed peer type from `_members`, used by the base class together with
        /// `ThresholdClass`.
        /// </summary>
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToastDialog']"
    [global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaAuthFlow/WelcomeToastDialog", DoNotGenerateAcw=true)]
    public class WelcomeToastDialog : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToastDialog']/field[@name='TAG']"
        [Register ("TAG")]
        public const string Tag = (string) "WelcomeToastDialog";

        /// <summary>
        /// Class handle for `WelcomeToastDialog`, read from its own `_members` table rather than
        /// from `WelcomeToast`'s.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToastDialog']/constructor[@name='WelcomeToastDialog' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe WelcomeToastDialog ()
            : base (
                IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
           // Skips Java construction when a Java instance is already attached to this object.
           if (Handle != IntPtr.Zero)
                return;

            // Start, set handle, then finish, in the same order as `WelcomeToast`: the handle must
            // exist before the Java constructor runs on it.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Wraps an existing Java reference, with `transfer` deciding who owns it.
        /// </summary>
        protected WelcomeToastDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaAuthFlow']/class[@name='WelcomeToastDialog']/method[@name='showToast' and count(parameter)=0]"
        [Register ("showToast", "()V", "")]
        public static unsafe void ShowToast ()
        {
            const string __id = "showToast.()V";
            // `null` arguments because `showToast` takes no parameters.
            _members.StaticMethods.InvokeVoidMethod (__id, null);
        }

        /// <summary>
        /// Separate member table for `WelcomeToastDialog`, keyed by its own Java class name.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaAuthFlow/WelcomeToastDialog", typeof (WelcomeToastDialog));

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }
}
