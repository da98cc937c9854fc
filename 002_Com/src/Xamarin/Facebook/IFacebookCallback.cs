using System;
using Android.Runtime;
using Java.Interop;


using Java.Lang;

namespace Xamarin.Facebook {
	/// <java-name>
	/// com/facebook/FacebookCallback
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/FacebookCallback", "", "Xamarin.Facebook.IFacebookCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"RESULT"})]
	public partial interface IFacebookCallback : global::Android.Runtime.IJavaObject {
		/// <java-name>
		/// onCancel
		/// </java-name>
		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler:Xamarin.Facebook.IFacebookCallbackInvoker, TalriTia")]
		void OnCancel ();

		/// <java-name>
		/// onError
		/// </java-name>
		[global::Android.Runtime.Register ("onError", "(Lcom/facebook/FacebookException;)V", "GetOnError_Lcom_facebook_FacebookException_Handler:Xamarin.Facebook.IFacebookCallbackInvoker, TalriTia")]
		void OnError (global::Xamarin.Facebook.FacebookException p0);

		/// <java-name>
		/// onSuccess
		/// </java-name>
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Xamarin.Facebook.IFacebookCallbackInvoker, TalriTia")]
		void OnSuccess (global::Java.Lang.Object p0);
	}
}
