using System;
using Android.Runtime;
using Java.Interop;


using Java.Lang;

namespace Xamarin.Facebook {
	/// <java-name>
	/// com/facebook/FacebookDialog
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/FacebookDialog", "", "Xamarin.Facebook.IFacebookDialogInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"CONTENT", "RESULT"})]
	public partial interface IFacebookDialog : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// canShow
		/// </java-name>
		[global::Android.Runtime.Register ("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler:Xamarin.Facebook.IFacebookDialogInvoker, TalriTia")]
		bool CanShow (global::Java.Lang.Object p0);

		/// <java-name>
		/// registerCallback
		/// </java-name>
		[global::Android.Runtime.Register ("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_Handler:Xamarin.Facebook.IFacebookDialogInvoker, TalriTia")]
		void RegisterCallback (global::Xamarin.Facebook.ICallbackManager p0, global::Xamarin.Facebook.IFacebookCallback p1);

		/// <java-name>
		/// registerCallback
		/// </java-name>
		[global::Android.Runtime.Register ("registerCallback", "(Lcom/facebook/CallbackManager;Lcom/facebook/FacebookCallback;I)V", "GetRegisterCallback_Lcom_facebook_CallbackManager_Lcom_facebook_FacebookCallback_IHandler:Xamarin.Facebook.IFacebookDialogInvoker, TalriTia")]
		void RegisterCallback (global::Xamarin.Facebook.ICallbackManager p0, global::Xamarin.Facebook.IFacebookCallback p1, int p2);

		/// <java-name>
		/// show
		/// </java-name>
		[global::Android.Runtime.Register ("show", "(Ljava/lang/Object;)V", "GetShow_Ljava_lang_Object_Handler:Xamarin.Facebook.IFacebookDialogInvoker, TalriTia")]
		void Show (global::Java.Lang.Object p0);
	}
}
