/*
 * Creates the Java rule engine from a context and a reporting database and forwards its three
 * operations to Java. Each method calls its Java method virtually, with no arguments, through the
 * shared peer-members table. The work itself happens on the Java side, or in a managed override
 * reached through the callbacks registered for these methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Veltavo {
	public partial class LorvozaUAReportingRuleEngine : global::Java.Lang.Object {


		static IntPtr id_ctor_Landroid_content_Context_Lcom_dalrivel_belvadex_veltavo_lorvozaUAReportingDatabase_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRuleEngine']/constructor[@name='lorvozaUAReportingRuleEngine' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dalrivel.belvadex.veltavo.lorvozaUAReportingDatabase']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/dalrivel/belvadex/veltavo/lorvozaUAReportingDatabase;)V", "")]
		public unsafe LorvozaUAReportingRuleEngine (global::Android.Content.Context p0, global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so no second Java engine is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The signature selects the Java constructor that takes a Context followed by the
			// reporting database type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/dalrivel/belvadex/veltavo/lorvozaUAReportingDatabase;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finish runs after the handle is set and receives the same argument array, so the
			// Java constructor gets both references.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/dalrivel/belvadex/veltavo/lorvozaUAReportingDatabase;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRuleEngine']/method[@name='defineRules' and count(parameter)=0]"
		[Register ("defineRules", "()V", "GetDefineRulesHandler")]
		public virtual unsafe void DefineRules ()
		{
			// Virtual invoke of the no-argument defineRules; null is passed because there are no
			// arguments.
			const string __id = "defineRules.()V";
				try {
					 		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRuleEngine']/method[@name='disableExpiredRules' and count(parameter)=0]"
		[Register ("disableExpiredRules", "()V", "GetDisableExpiredRulesHandler")]
		public virtual unsafe void DisableExpiredRules ()
		{
			const string __id = "disableExpiredRules.()V";
				try {
					 		// Virtual invoke of disableExpiredRules; any Java exception is
					 		// rethrown from this call into managed code.
					 		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRuleEngine']/method[@name='processRules' and count(parameter)=0]"
		[Register ("processRules", "()V", "GetProcessRulesHandler")]
		public virtual unsafe void ProcessRules ()
		{
			const string __id = "processRules.()V";
				try {
					 		// Virtual invoke of processRules, with no arguments and no return
					 		// value.
					 		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
		}
	}
}
