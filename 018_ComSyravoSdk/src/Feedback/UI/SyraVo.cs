using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Sdk.Feedback.UI
{
	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists, so no Java wrapper is
	/// generated for this type.
	/// </summary>
	[Register ("com/syravo/sdk/feedback/ui/ContactSyravoFragment", DoNotGenerateAcw = true)]
	public class ContactSyravoFragment : Android.Support.V4.App.Fragment
	{
		[Register ("EXTRA_CONFIGURATION")]
		public const string ExtraConfiguration = "EXTRA_CONFIGURATION";

		[Register ("EXTRA_CONFIGURATION_ADDITIONAL_INFO")]
		public const string ExtraConfigurationAdditionalInfo = "EXTRA_CONFIGURATION_ADDITIONAL";

		[Register ("EXTRA_CONFIGURATION_REQUEST_SUBJECT")]
		public const string ExtraConfigurationRequestSubject = "EXTRA_CONFIGURATION_SUBJECT";

		[Register ("EXTRA_CONFIGURATION_TAGS")]
		public const string ExtraConfigurationTags = "EXTRA_CONFIGURATION_TAGS";

		/// <summary>
		/// One shared member table for the Java class, used for every method lookup and to map it
		/// to this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/feedback/ui/ContactSyravoFragment", typeof (ContactSyravoFragment));

		/// <summary>
		/// Holds the callback delegate for Java calls into this method; it stays null until the
		/// handler is first requested.
		/// </summary>
		static Delegate cb_deleteUnusedAttachmentsBeforeShutdown;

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

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer decides whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected ContactSyravoFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ContactSyravoFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Managed subclasses created from Java already carry a handle at this point; creating
			// a second Java instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// Instance creation is split into start and finish so a Java object of the runtime
			// subclass type is built, and the managed peer is bound before its constructor
			// finishes.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance, which works on this wrapper's
			// handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetDeleteUnusedAttachmentsBeforeShutdownHandler ()
		{
			// The delegate is created once and cached, so Java callbacks reuse one marshalling
			// thunk; the field must stay static so the delegate outlives every call.
			if (cb_deleteUnusedAttachmentsBeforeShutdown == null)
				cb_deleteUnusedAttachmentsBeforeShutdown = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_DeleteUnusedAttachmentsBeforeShutdown));
			return cb_deleteUnusedAttachmentsBeforeShutdown;
		}

		static void n_DeleteUnusedAttachmentsBeforeShutdown (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the callback only borrows the this reference for the
			// call and does not own it.
			ContactSyravoFragment __this = Java.Lang.Object.GetObject<ContactSyravoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the virtual method lets a managed override run when Java calls
			// it.
			__this.DeleteUnusedAttachmentsBeforeShutdown ();
		}

		[Register ("deleteUnusedAttachmentsBeforeShutdown", "()V", "GetDeleteUnusedAttachmentsBeforeShutdownHandler")]
		public virtual unsafe void DeleteUnusedAttachmentsBeforeShutdown ()
		{
			// A virtual invoke is used so a Java subclass override is honoured; the key must keep
			// the name-dot-signature form to resolve.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteUnusedAttachmentsBeforeShutdown.()V", this, null);
		}

		[Register ("newInstance", "(Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;)Lcom/syravo/sdk/feedback/ui/ContactSyravoFragment;", "")]
		public static unsafe ContactSyravoFragment NewInstance (Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfiguration configuration)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null configuration is passed to Java as a null reference; any other value must be
			// a Java.Lang.Object peer, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((Java.Lang.Object) configuration).Handle);
			JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;)Lcom/syravo/sdk/feedback/ui/ContactSyravoFragment;", __args);
			// TransferLocalRef hands ownership of the returned local reference to the wrapper, so
			// it is released once and never leaks.
			return Java.Lang.Object.GetObject<ContactSyravoFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Com.Syravo.Sdk.Feedback
{
	/// <summary>
	/// The third argument names the invoker type the runtime uses to wrap Java objects that
	/// implement this interface.
	/// </summary>
	[Register ("com/syravo/sdk/feedback/FeedbackConnector", "", "Com.Syravo.Sdk.Feedback.IFeedbackConnectorInvoker")]
	public interface IFeedbackConnector : Java.IO.ISerializable, IJavaObject, IDisposable
	{
		bool IsValid
		{
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Syravo.Sdk.Feedback.IFeedbackConnectorInvoker, SyraVo")]
			get;
		}
	}

	[Register ("com/syravo/sdk/feedback/SyravoFeedbackConfiguration", "", "Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfigurationInvoker")]
	public interface ISyravoFeedbackConfiguration : Java.IO.ISerializable, IJavaObject, IDisposable
	{
		string AdditionalInfo
		{
			[Register ("getAdditionalInfo", "()Ljava/lang/String;", "GetGetAdditionalInfoHandler:Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfigurationInvoker, SyraVo")]
			get;
		}
		string RequestSubject
		{
			[Register ("getRequestSubject", "()Ljava/lang/String;", "GetGetRequestSubjectHandler:Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfigurationInvoker, SyraVo")]
			get;
		}
		IList<string> Tags
		{
			[Register ("getTags", "()Ljava/util/List;", "GetGetTagsHandler:Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfigurationInvoker, SyraVo")]
			get;
		}
	}
}

namespace Com.Syravo.Sdk.Rating
{
	[Register ("com/syravo/sdk/rating/RateMyAppButton", "", "Com.Syravo.Sdk.Rating.IRateMyAppButtonInvoker")]
	[Obsolete ("This class is obsoleted in this android platform")]
	public interface IRateMyAppButton : Java.IO.ISerializable, IJavaObject, IDisposable
	{
		int Id
		{
			[Register ("getId", "()I", "GetGetIdHandler:Com.Syravo.Sdk.Rating.IRateMyAppButtonInvoker, SyraVo")]
			get;
		}
		string Label
		{
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Com.Syravo.Sdk.Rating.IRateMyAppButtonInvoker, SyraVo")]
			get;
		}
		Android.Views.View.IOnClickListener OnClickListener
		{
			[Register ("getOnClickListener", "()Landroid/view/View$OnClickListener;", "GetGetOnClickListenerHandler:Com.Syravo.Sdk.Rating.IRateMyAppButtonInvoker, SyraVo")]
			get;
		}
		int StyleAttributeId
		{
			[Register ("getStyleAttributeId", "()I", "GetGetStyleAttributeIdHandler:Com.Syravo.Sdk.Rating.IRateMyAppButtonInvoker, SyraVo")]
			get;
		}

		[Register ("shouldDismissDialog", "()Z", "GetShouldDismissDialogHandler:Com.Syravo.Sdk.Rating.IRateMyAppButtonInvoker, SyraVo")]
		bool ShouldDismissDialog ();
	}

	[Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/syravo/sdk/rating/RateMyAppRule", "", "Com.Syravo.Sdk.Rating.IRateMyAppRuleInvoker")]
	public interface IRateMyAppRule : IJavaObject, IDisposable
	{
		[Register ("permitsShowOfDialog", "()Z", "GetPermitsShowOfDialogHandler:Com.Syravo.Sdk.Rating.IRateMyAppRuleInvoker, SyraVo")]
		bool PermitsShowOfDialog ();
	}
}

// A repeat of ISupportMvpPresenter and ISupportMvpView, which Support/SupportMvpPresenter.cs
// declares with their invokers; left out of the build so that each interface stands once.
#if SYRAVO_SUPPORT_MVP_REPEAT
namespace Com.Syravo.Sdk.Support
{
	[Register ("com/syravo/sdk/support/SupportMvp$Presenter", "", "Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker")]
	public interface ISupportMvpPresenter : IJavaObject, IDisposable
	{
		[Register ("initWithBundle", "(Landroid/os/Bundle;)V", "GetInitWithBundle_Landroid_os_Bundle_Handler:Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker, SyraVo")]
		void InitWithBundle (Android.OS.Bundle p0);

		[Register ("onLoad", "()V", "GetOnLoadHandler:Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker, SyraVo")]
		void OnLoad ();

		[Register ("onPause", "()V", "GetOnPauseHandler:Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker, SyraVo")]
		void OnPause ();

		[Register ("onResume", "(Lcom/syravo/sdk/support/SupportMvp$View;)V", "GetOnResume_Lcom_syravo_sdk_support_SupportMvp_View_Handler:Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker, SyraVo")]
		void OnResume (ISupportMvpView p0);

		[Register ("onSearchSubmit", "(Ljava/lang/String;)V", "GetOnSearchSubmit_Ljava_lang_String_Handler:Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker, SyraVo")]
		void OnSearchSubmit (string p0);

		[Register ("shouldShowConversationsMenuItem", "()Z", "GetShouldShowConversationsMenuItemHandler:Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker, SyraVo")]
		bool ShouldShowConversationsMenuItem ();

		[Register ("shouldShowSearchMenuItem", "()Z", "GetShouldShowSearchMenuItemHandler:Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker, SyraVo")]
		bool ShouldShowSearchMenuItem ();
	}

	[Register ("com/syravo/sdk/support/SupportMvp$View", "", "Com.Syravo.Sdk.Support.ISupportMvpViewInvoker")]
	public interface ISupportMvpView : IJavaObject, IDisposable
	{
		Android.Content.Context Context
		{
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
			get;
		}
		bool IsShowingHelp
		{
			[Register ("isShowingHelp", "()Z", "GetIsShowingHelpHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
			get;
		}

		[Register ("clearSearchResults", "()V", "GetClearSearchResultsHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ClearSearchResults ();

		[Register ("dismissError", "()V", "GetDismissErrorHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void DismissError ();

		[Register ("exitActivity", "()V", "GetExitActivityHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ExitActivity ();

		[Register ("hideLoadingState", "()V", "GetHideLoadingStateHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void HideLoadingState ();

		[Register ("showContactUsButton", "()V", "GetShowContactUsButtonHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ShowContactUsButton ();

		[Register ("showContactSyravo", "()V", "GetShowContactSyravoHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ShowContactSyravo ();

		[Register ("showError", "(I)V", "GetShowError_IHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ShowError (int p0);

		[Register ("showHelp", "(Lcom/syravo/sdk/support/SupportUiConfig;)V", "GetShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_Handler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ShowHelp (SupportUiConfig p0);

		[Register ("showLoadingState", "()V", "GetShowLoadingStateHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ShowLoadingState ();

		[Register ("showRequestList", "()V", "GetShowRequestListHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")]
		void ShowRequestList ();
	}
}
#endif

namespace Com.Syravo.Sdk.UI
{
	/// <summary>
	/// T is erased at the JNI level, so Bind accepts any Java.Lang.Object and the caller must pass
	/// the type the row expects.
	/// </summary>
	[Register ("com/syravo/sdk/ui/ListRowView", "", "Com.Syravo.Sdk.UI.IListRowViewInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public interface IListRowView : IJavaObject, IDisposable
	{
		Android.Views.View View
		{
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Syravo.Sdk.UI.IListRowViewInvoker, SyraVo")]
			get;
		}

		[Register ("bind", "(Ljava/lang/Object;)V", "GetBind_Ljava_lang_Object_Handler:Com.Syravo.Sdk.UI.IListRowViewInvoker, SyraVo")]
		void Bind (Java.Lang.Object p0);
	}
}
