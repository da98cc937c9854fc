using Android.Runtime;

namespace Bolts
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='bolts']/interface[@name='AppLinkResolver']"
	[Register ("bolts/AppLinkResolver", "", "Bolts.IAppLinkResolverInvoker")]
	public interface IAppLinkResolver : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='bolts']/interface[@name='AppLinkResolver']/method[@name='getAppLinkFromUrlInBackground' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getAppLinkFromUrlInBackground", "(Landroid/net/Uri;)Lbolts/Task;", "GetGetAppLinkFromUrlInBackground_Landroid_net_Uri_Handler:Bolts.IAppLinkResolverInvoker, TalriTia")]
		global::Bolts.Task GetAppLinkFromUrlInBackground (global::Android.Net.Uri p0);

	}
}
namespace Bolts
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='bolts']/interface[@name='Continuation']"
	[Register ("bolts/Continuation", "", "Bolts.IContinuationInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TTaskResult", "TContinuationResult"})]
	public interface IContinuation : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='bolts']/interface[@name='Continuation']/method[@name='then' and count(parameter)=1 and parameter[1][@type='bolts.Task&lt;TTaskResult&gt;']]"
		[Register ("then", "(Lbolts/Task;)Ljava/lang/Object;", "GetThen_Lbolts_Task_Handler:Bolts.IContinuationInvoker, TalriTia")]
		global::Java.Lang.Object Then (global::Bolts.Task p0);

	}
}
namespace CO.Valmelia.Wellavia.Susi.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='ForgotPasswordListener']"
	[Register ("co/ravesocial/wellavia/susi/listener/ForgotPasswordListener", "", "CO.Ravesocial.Wellavia.Susi.Listener.IForgotPasswordListenerInvoker")]
	public interface IForgotPasswordListener : global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='ForgotPasswordListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='co.ravesocial.wellavia.susi.model.ForgotPasswordResponse'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		[Register ("onResponse", "(Lco/ravesocial/wellavia/susi/model/ForgotPasswordResponse;Ljava/net/SocketTimeoutException;)V", "GetOnResponse_Lco_ravesocial_wellavia_susi_model_ForgotPasswordResponse_Ljava_net_SocketTimeoutException_Handler:CO.Ravesocial.Wellavia.Susi.Listener.IForgotPasswordListenerInvoker, TalriTia")]
		void OnResponse (global::CO.Valmelia.Wellavia.Susi.Model.ForgotPasswordResponse p0, global::Java.Net.SocketTimeoutException p1);

	}
}
namespace CO.Valmelia.Wellavia.Susi.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='ResponseListener']"
	[Register ("co/ravesocial/wellavia/susi/listener/ResponseListener", "", "CO.Ravesocial.Wellavia.Susi.Listener.IResponseListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IResponseListener : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='ResponseListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		[Register ("onResponse", "(Ljava/lang/Object;Ljava/net/SocketTimeoutException;)V", "GetOnResponse_Ljava_lang_Object_Ljava_net_SocketTimeoutException_Handler:CO.Ravesocial.Wellavia.Susi.Listener.IResponseListenerInvoker, TalriTia")]
		void OnResponse (global::Java.Lang.Object p0, global::Java.Net.SocketTimeoutException p1);

	}
}
namespace CO.Valmelia.Wellavia.Susi.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='SignInListener']"
	[Register ("co/ravesocial/wellavia/susi/listener/SignInListener", "", "CO.Ravesocial.Wellavia.Susi.Listener.ISignInListenerInvoker")]
	public interface ISignInListener : global::CO.Valmelia.Wellavia.Susi.Listener.IResponseListener
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.susi.listener']/interface[@name='SignInListener']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='co.ravesocial.wellavia.susi.model.SignInResponse'] and parameter[2][@type='java.net.SocketTimeoutException']]"
		[Register ("onResponse", "(Lco/ravesocial/wellavia/susi/model/SignInResponse;Ljava/net/SocketTimeoutException;)V", "GetOnResponse_Lco_ravesocial_wellavia_susi_model_SignInResponse_Ljava_net_SocketTimeoutException_Handler:CO.Ravesocial.Wellavia.Susi.Listener.ISignInListenerInvoker, TalriTia")]
		void OnResponse (global::CO.Valmelia.Wellavia.Susi.Model.SignInResponse p0, global::Java.Net.SocketTimeoutException p1);

	}
}
