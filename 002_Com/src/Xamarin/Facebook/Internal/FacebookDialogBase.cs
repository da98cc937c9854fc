using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Xamarin.Facebook.Internal {

	/// <summary>
	/// The Java base com/facebook/internal/FacebookDialogBase of the share dialogs; they override
	/// the members below, which Java calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/internal/FacebookDialogBase", DoNotGenerateAcw=true)]
	public abstract class FacebookDialogBase : global::Java.Lang.Object {

		protected FacebookDialogBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract IList<ModeHandler> OrderedModeHandlers {
			[Register ("getOrderedModeHandlers", "()Ljava/util/List;", "GetGetOrderedModeHandlersHandler")] get;
		}

		[Register ("createBaseAppCall", "()Lcom/facebook/internal/AppCall;", "GetCreateBaseAppCallHandler")]
		protected abstract global::Xamarin.Facebook.Internal.AppCall CreateBaseAppCall ();

		[Register ("registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler")]
		protected abstract void RegisterCallbackImpl (global::Xamarin.Facebook.Internal.CallbackManagerImpl p0, global::Xamarin.Facebook.IFacebookCallback p1);

		// The Java class com/facebook/internal/FacebookDialogBase$ModeHandler: one way (native app
		// or web) a dialog can be shown.
		[global::Android.Runtime.Register ("com/facebook/internal/FacebookDialogBase$ModeHandler", DoNotGenerateAcw=true)]
		public abstract class ModeHandler : global::Java.Lang.Object {

			protected ModeHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
