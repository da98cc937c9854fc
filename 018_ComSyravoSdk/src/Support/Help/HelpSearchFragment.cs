/*
 * Exposes a Java help-search fragment to managed code and lets managed subclasses override
 * clearResults. Calls from C# reach the Java methods through _members. Calls from Java to
 * clearResults come in through n_ClearResults, whose delegate GetClearResultsHandler builds once
 * and caches for JNI registration. Both NewInstance factories pass their arguments directly as JNI
 * values and wrap the Java result.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Sdk.Support.Help
{
	[Register ("com/syravo/sdk/support/help/HelpSearchFragment", DoNotGenerateAcw=true)]
	public class HelpSearchFragment : global::Android.Support.V4.App.Fragment {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/support/help/HelpSearchFragment", typeof (HelpSearchFragment));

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

		protected HelpSearchFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe HelpSearchFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Created on first request and then reused. The Register attribute on ClearResults names
		/// GetClearResultsHandler, so the runtime can fetch this delegate when it binds the Java
		/// native method for an overriding subclass.
		/// </summary>
		static Delegate cb_clearResults;

		static Delegate GetClearResultsHandler ()
		{
			if (cb_clearResults == null)
				cb_clearResults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearResults);
			return cb_clearResults;
		}

		static void n_ClearResults (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller. The
			// lookup returns the managed peer, so the virtual call below reaches any C# override.
			var __this = global::Java.Lang.Object.GetObject<HelpSearchFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearResults ();
		}

		[Register ("clearResults", "()V", "GetClearResultsHandler")]
		public virtual unsafe void ClearResults ()
		{
			const string __id = "clearResults.()V";
			// When the instance is a managed subclass, this call is made non-virtually against
			// this Java class. An override that calls base then reaches the Java implementation
			// instead of bouncing back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Obsolete ("deprecated")]
		[Register ("newInstance", "(Z)Lcom/syravo/sdk/support/help/HelpSearchFragment;", "")]
		public static unsafe HelpSearchFragment NewInstance (bool addEndPadding)
		{
			const string __id = "newInstance.(Z)Lcom/syravo/sdk/support/help/HelpSearchFragment;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (addEndPadding);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<HelpSearchFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("newInstance", "(ZLcom/syravo/sdk/support/ContactUsButtonVisibility;Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;Z)Lcom/syravo/sdk/support/help/HelpSearchFragment;", "")]
		public static unsafe HelpSearchFragment NewInstance (bool addEndPadding, global::Com.Syravo.Sdk.Support.ContactUsButtonVisibility contactUsButtonVisibility, global::Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfiguration feedbackConfiguration, bool articleVotingEnabled)
		{
			const string __id = "newInstance.(ZLcom/syravo/sdk/support/ContactUsButtonVisibility;Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;Z)Lcom/syravo/sdk/support/help/HelpSearchFragment;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (addEndPadding);
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((contactUsButtonVisibility == null) ? IntPtr.Zero : contactUsButtonVisibility.Handle);
			// The cast to Java.Lang.Object means the configuration must be a Java-backed object. A
			// plain C# class implementing the interface throws InvalidCastException here.
			__args [2] = new global::Java.Interop.JniArgumentValue ((feedbackConfiguration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feedbackConfiguration).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue (articleVotingEnabled);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<HelpSearchFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
