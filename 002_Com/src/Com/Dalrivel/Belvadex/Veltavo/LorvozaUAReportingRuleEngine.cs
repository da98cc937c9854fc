/*
 * Wraps a Java rule engine object whose three no-argument operations, defineRules,
 * disableExpiredRules and processRules, can be overridden from managed code. Each static handler
 * lazily builds and caches a delegate that Java invokes. The delegate finds the managed peer and
 * calls the matching virtual method, so a managed override runs when Java calls the operation.
 * Only the handle-wrapping constructor is declared here.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRuleEngine']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaUAReportingRuleEngine", DoNotGenerateAcw=true)]
	public partial class LorvozaUAReportingRuleEngine : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class, keyed by its JNI name. Method IDs are found through it
		/// by name and signature.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/veltavo/lorvozaUAReportingRuleEngine", typeof (LorvozaUAReportingRuleEngine));

		/// <summary>
		/// Raw handle of the Java class reference held by the table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides give the base class this binding's Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// passed reference.
		/// </summary>
		protected LorvozaUAReportingRuleEngine (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_defineRules;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one on every later
		/// call.
		/// </summary>
		static Delegate GetDefineRulesHandler ()
		{
			if (cb_defineRules == null)
				cb_defineRules = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DefineRules);
			return cb_defineRules;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves the Java this reference with the caller, and the
		/// virtual call lets a managed override run.
		/// </summary>
		static void n_DefineRules (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRuleEngine __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRuleEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DefineRules ();
		}
#pragma warning restore 0169

		static Delegate cb_disableExpiredRules;
#pragma warning disable 0169
		static Delegate GetDisableExpiredRulesHandler ()
		{
			if (cb_disableExpiredRules == null)
				cb_disableExpiredRules = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableExpiredRules);
			return cb_disableExpiredRules;
		}

		static void n_DisableExpiredRules (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRuleEngine __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRuleEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's disableExpiredRules call to the managed virtual method.
			__this.DisableExpiredRules ();
		}
#pragma warning restore 0169

		static Delegate cb_processRules;
#pragma warning disable 0169
		static Delegate GetProcessRulesHandler ()
		{
			if (cb_processRules == null)
				cb_processRules = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ProcessRules);
			return cb_processRules;
		}

		static void n_ProcessRules (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRuleEngine __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRuleEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's processRules call to the managed virtual method.
			__this.ProcessRules ();
		}
#pragma warning restore 0169

	}
}
