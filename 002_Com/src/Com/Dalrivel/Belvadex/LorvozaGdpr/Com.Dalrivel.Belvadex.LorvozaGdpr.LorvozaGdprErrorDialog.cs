/*
 * Wraps a Java dialog class derived from LorvozaGdprBaseDialog, adding two argument key constants
 * and its own JNI member table.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.LorvozaGdpr {
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprErrorDialog", DoNotGenerateAcw=true)]
	public class LorvozaGdprErrorDialog : global::Com.Dalrivel.Belvadex.LorvozaGdpr.LorvozaGdprBaseDialog {
		/// <summary>
		/// Protected, so only this class and its subclasses see these key strings; Register ties
		/// each one to its Java static field, and the C# value is fixed at compile time.
		/// </summary>
		[Register ("DIALOG_ERROR_MESSAGE_ARG")]
		protected const string DialogErrorMessageArg = "gdpr_error_dialog_message";

		[Register ("DIALOG_ERROR_TITLE_ARG")]
		protected const string DialogErrorTitleArg = "gdpr_error_dialog_title";

		/// <summary>
		/// new hides the base class table, so lookups and the threshold class here resolve against
		/// the error dialog's Java class rather than the base dialog's.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprErrorDialog", typeof (LorvozaGdprErrorDialog));

		internal static new IntPtr class_ref {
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

		protected LorvozaGdprErrorDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LorvozaGdprErrorDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when the peer is already bound to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
