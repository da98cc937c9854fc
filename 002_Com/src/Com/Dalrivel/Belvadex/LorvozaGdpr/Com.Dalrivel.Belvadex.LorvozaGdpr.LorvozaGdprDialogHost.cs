/*
 * Wraps a Java class derived from LorvozaActivity: two string constants, a static query for
 * whether it is showing, and five callbacks that each take a notification object. Every callback
 * is a pair. A public virtual method passes the notification handle to the Java method, and a
 * static n_ handler, reached through a lazily cached delegate, lets Java call a managed override.
 * The notification goes across by handle only, and its managed wrapper is kept alive for the
 * length of the call. All member lookups use the shared _members table, whose class path must
 * match the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.LorvozaGdpr {
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprDialogHost", DoNotGenerateAcw=true)]
	public class LorvozaGdprDialogHost : global::Com.Dalrivel.Belvadex.LorvozaActivity {
		/// <summary>
		/// Register maps this constant to the Java static field DIALOG_CONFIGS_ARG; as a C# const
		/// its value is copied into callers at compile time, so it must stay equal to the Java
		/// value.
		/// </summary>
		[Register ("DIALOG_CONFIGS_ARG")]
		public const string DialogConfigsArg = "gdpr_dialog_configs";

		[Register ("POLICIES_COMPLETED_NOTIFICATION")]
		public const string PoliciesCompletedNotification = "gdpr_policies_completed";

		/// <summary>
		/// The class path uses the lowercase "lorvozaGdpr" package and must stay in step with the
		/// Register attribute above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprDialogHost", typeof (LorvozaGdprDialogHost));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this class as the boundary type, so calls made from a managed subclass reach this
		/// Java class's methods instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handed to managed code, so the Java constructor is not run
		/// a second time.
		/// </summary>
		protected LorvozaGdprDialogHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LorvozaGdprDialogHost () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side already created the object and this peer is
			// being bound to it, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// SetHandle takes ownership of the local reference from StartCreateInstance, so
				// FinishCreateInstance can run the no-argument Java constructor on a handle this
				// peer owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static, so it calls the Java static method isShowing with no instance and no arguments;
		/// the answer comes from Java, not from any managed instance.
		/// </summary>
		public static unsafe bool IsShowing {
			[Register ("isShowing", "()Z", "GetIsShowingHandler")]
			get {
				try {
					// ()Z is the JNI signature of a method that takes no parameters and returns a
					// boolean.
					var __rm = _members.StaticMethods.InvokeBooleanMethod ("isShowing.()Z", null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach a managed override of on_finish_dialog; the
		/// Get handler builds it on first use and returns the same delegate afterwards.
		/// </summary>
		static Delegate cb_on_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetOn_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_on_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_on_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_On_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_on_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_;
		}

		static void n_On_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the JNI caller, hence DoNotTransfer; each is resolved to its
			// managed wrapper before the virtual method runs, so a subclass override receives
			// managed objects.
			global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.On_finish_dialog (p0);
		}
#pragma warning restore 0169

		[Register ("on_finish_dialog", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_finish_dialog_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void On_finish_dialog (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			const string __id = "on_finish_dialog.(Lcom/dalrivel/belvadex/NSNotification;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null notification is sent to Java as a zero handle, which Java sees as null;
				// otherwise the wrapper's existing handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive stops the wrapper from being collected, and its handle released, while
				// Java is still using it during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The accepted, declined, show-error and show-policies callbacks below repeat the same
		/// cache, handler and call pattern, each with its own cached delegate and method id.
		/// </summary>
		static Delegate cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetOn_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_On_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_on_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_;
		}

		static void n_On_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.On_policy_accepted (p0);
		}
#pragma warning restore 0169

		[Register ("on_policy_accepted", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_policy_accepted_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void On_policy_accepted (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// The id is the Java method name plus its JNI signature;
			// (Lcom/dalrivel/belvadex/NSNotification;)V means one notification argument and no
			// return value.
			const string __id = "on_policy_accepted.(Lcom/dalrivel/belvadex/NSNotification;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetOn_policy_declined_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_On_policy_declined_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_on_policy_declined_Lcom_dalrivel_belvadex_NSNotification_;
		}

		static void n_On_policy_declined_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.On_policy_declined (p0);
		}
#pragma warning restore 0169

		[Register ("on_policy_declined", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_policy_declined_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void On_policy_declined (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			const string __id = "on_policy_declined.(Lcom/dalrivel/belvadex/NSNotification;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_on_show_error_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetOn_show_error_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_on_show_error_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_on_show_error_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_On_show_error_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_on_show_error_Lcom_dalrivel_belvadex_NSNotification_;
		}

		static void n_On_show_error_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.On_show_error (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reports an error through the Java implementation, which may show
		/// LorvozaGdprErrorDialog.
		/// </summary>
		[Register ("on_show_error", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_show_error_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void On_show_error (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// This method only forwards the notification handle; a managed override replaces the
			// forwarding unless it calls the base method.
			const string __id = "on_show_error.(Lcom/dalrivel/belvadex/NSNotification;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_on_show_policies_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		static Delegate GetOn_show_policies_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_on_show_policies_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_on_show_policies_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_On_show_policies_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_on_show_policies_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Reached when Java calls on_show_policies on an object whose managed class overrides
		/// On_show_policies.
		/// </summary>
		static void n_On_show_policies_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprDialogHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.On_show_policies (p0);
		}
#pragma warning restore 0169

		[Register ("on_show_policies", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetOn_show_policies_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void On_show_policies (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			const string __id = "on_show_policies.(Lcom/dalrivel/belvadex/NSNotification;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualVoidMethod returns nothing, and a Java exception thrown by the call
				// surfaces in managed code as an exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
