using Android.Runtime;
using System;

namespace Com.Dalrivel.Belvadex.LorvozaGdpr {
	/// <summary>
	/// Managed peer of the Java base fragment for the consent dialogs. Other dialogs derive from
	/// it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprBaseDialog", DoNotGenerateAcw=true)]
	public class LorvozaGdprBaseDialog : global::Android.Support.V4.App.Fragment {

		/// <summary>
		/// The Java path uses lowercase "lorvozaGdpr" and must match the Java package exactly,
		/// even though the managed name differs.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaGdpr/lorvozaGdprBaseDialog", typeof (LorvozaGdprBaseDialog));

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

		protected LorvozaGdprBaseDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LorvozaGdprBaseDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java itself
			// creates the fragment.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets subclasses such as LorvozaGdprErrorDialog create their own Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
