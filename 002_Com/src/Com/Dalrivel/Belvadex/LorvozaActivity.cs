using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex {
	/// <summary>
	/// The activity base of the SDK (the game's BfgActivity); its dialogs, such as
	/// LorvozaGdprDialogHost, and the game's main activity derive from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaActivity", DoNotGenerateAcw=true)]
	public class LorvozaActivity : global::Android.App.Activity {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaActivity", typeof (LorvozaActivity));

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

		protected LorvozaActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public LorvozaActivity ()
		{
		}
	}
}
