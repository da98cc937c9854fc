/*
 * Wraps the Java class BelvedereFileProvider, which extends the support library FileProvider,
 * adding only constructors and the JNI lookup table; everything else is inherited.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereFileProvider']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereFileProvider", DoNotGenerateAcw=true)]
	public class BelvedereFileProvider : global::Android.Support.V4.Content.FileProvider {

		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/syravo/belvedere/BelvedereFileProvider", typeof (BelvedereFileProvider));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java provider reference; transfer says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected BelvedereFileProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereFileProvider']/constructor[@name='BelvedereFileProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BelvedereFileProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound; otherwise the Java object is
			// allocated for the runtime type, its handle taken over, and the no-argument Java
			// constructor run, in that order.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
