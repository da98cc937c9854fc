/*
 * Creates the Java support-help fragment from a SupportUiConfig through the static NewInstance
 * factory and passes it a presenter through SetPresenter. Java calls to setPresenter arrive in
 * n_SetPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_. That method turns both raw handles
 * into managed objects before calling the virtual SetPresenter, so a C# subclass can intercept it.
 * The delegate for that entry point is built once and cached in the static field.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Sdk.Support.Help
{
	[Register ("com/syravo/sdk/support/help/SupportHelpFragment", DoNotGenerateAcw=true)]
	public class SupportHelpFragment : global::Android.Support.V4.App.Fragment {

		/// <summary>
		/// As a const, the tag is copied into any code that uses it when that code compiles.
		/// </summary>
		[Register ("LOG_TAG")]
		public const string LogTag = "SupportHelpFragment";

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/support/help/SupportHelpFragment", typeof (SupportHelpFragment));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SupportHelpFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SupportHelpFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Creation is skipped when Java has already built the object and is only attaching
			// this managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so a managed subclass is created as its own Java type, not only
			// as this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("newInstance", "(Lcom/syravo/sdk/support/SupportUiConfig;)Lcom/syravo/sdk/support/help/SupportHelpFragment;", "")]
		public static unsafe SupportHelpFragment NewInstance (global::Com.Syravo.Sdk.Support.SupportUiConfig supportUiConfig)
		{
			const string __id = "newInstance.(Lcom/syravo/sdk/support/SupportUiConfig;)Lcom/syravo/sdk/support/help/SupportHelpFragment;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null config is sent as a zero handle, which Java sees as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((supportUiConfig == null) ? IntPtr.Zero : supportUiConfig.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<SupportHelpFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_;

		static Delegate GetSetPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_Handler ()
		{
			if (cb_setPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_ == null)
				cb_setPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_);
			return cb_setPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_;
		}

		static void n_SetPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_presenter)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportHelpFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The presenter handle is borrowed from the caller, hence DoNotTransfer. The result is
			// the managed view of the Java presenter, or null for a zero handle.
			var presenter = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.ISupportMvpPresenter> (native_presenter, JniHandleOwnership.DoNotTransfer);
			__this.SetPresenter (presenter);
		}

		[Register ("setPresenter", "(Lcom/syravo/sdk/support/SupportMvp$Presenter;)V", "GetSetPresenter_Lcom_syravo_sdk_support_SupportMvp_Presenter_Handler")]
		public virtual unsafe void SetPresenter (global::Com.Syravo.Sdk.Support.ISupportMvpPresenter presenter)
		{
			const string __id = "setPresenter.(Lcom/syravo/sdk/support/SupportMvp$Presenter;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The presenter must derive from Java.Lang.Object. Any other implementation of the
			// interface fails this cast with InvalidCastException.
			__args [0] = new global::Java.Interop.JniArgumentValue ((presenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presenter).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
