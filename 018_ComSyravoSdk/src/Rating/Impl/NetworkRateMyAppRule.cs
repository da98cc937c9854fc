/*
 * Wraps a third Java rating rule, also built from an Android Context, that reports whether the
 * rating dialog may be shown. Managed construction creates the Java object with the context handle
 * as its one argument, and PermitsShowOfDialog returns Java's answer. When Java invokes the method
 * on a managed subclass, n_PermitsShowOfDialog routes the call to the managed override through a
 * delegate created once and cached.
 */
using System;
using Android.Runtime;
using Android.Content;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Syravo.Sdk.Rating.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='NetworkRateMyAppRule']"
	[Register ("com/syravo/sdk/rating/impl/NetworkRateMyAppRule", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class NetworkRateMyAppRule : global::Java.Lang.Object, global::Com.Syravo.Sdk.Rating.IRateMyAppRule {

		/// <summary>
		/// Lookup table for this rule's Java class; method IDs for construction and
		/// PermitsShowOfDialog are found through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/rating/impl/NetworkRateMyAppRule", typeof (NetworkRateMyAppRule));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Used for an existing Java object; transfer controls whether the peer owns the reference.
		/// </summary>
		protected NetworkRateMyAppRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='NetworkRateMyAppRule']/constructor[@name='NetworkRateMyAppRule' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NetworkRateMyAppRule (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already attached to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot holds the context argument; a null context is sent as a null Java
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object matching this instance's runtime type, gives its local
				// reference to the peer, then completes construction with the context argument.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of permitsShowOfDialog; null until the handler first
		/// asks for it.
		/// </summary>
		static Delegate cb_permitsShowOfDialog;

		static Delegate GetPermitsShowOfDialogHandler ()
		{
			if (cb_permitsShowOfDialog == null)
				cb_permitsShowOfDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PermitsShowOfDialog);
			return cb_permitsShowOfDialog;
		}

		static bool n_PermitsShowOfDialog (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer from the borrowed Java this pointer without taking its
			// reference.
			global::Com.Syravo.Sdk.Rating.Impl.NetworkRateMyAppRule __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.Impl.NetworkRateMyAppRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermitsShowOfDialog ();
		}

#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='NetworkRateMyAppRule']/method[@name='permitsShowOfDialog' and count(parameter)=0]"
		[Register ("permitsShowOfDialog", "()Z", "GetPermitsShowOfDialogHandler")]
		public virtual unsafe bool PermitsShowOfDialog ()
		{
			// Virtual dispatch, so an override on either side supplies the answer.
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("permitsShowOfDialog.()Z", this, null);
			return __ret;
		}
#pragma warning restore 0169
	}
}
