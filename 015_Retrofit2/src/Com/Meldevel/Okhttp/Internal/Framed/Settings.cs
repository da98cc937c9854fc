/*
 * Managed wrapper that exposes a Java class to .NET through JNI. The shared static member table
 * supplies the Java class handle and managed type that the runtime base class reads. The public
 * constructor creates a new Java instance, and the internal one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Okhttp.Internal.Framed {
	[global::Android.Runtime.Register ("com/meldevel/okhttp/internal/framed/Settings", DoNotGenerateAcw=true)]
	public sealed class Settings : global::Java.Lang.Object {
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

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle.
		/// </summary>
		internal Settings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Keyed by the JNI class name and read by class_ref and the threshold properties.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/meldevel/okhttp/internal/framed/Settings", typeof (Settings));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.okhttp.internal.framed']/class[@name='Settings']/constructor[@name='Settings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Settings () : base ((IntPtr) 0, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a peer exists, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is set between the start and finish calls, so the finish step runs the
			// "()V" constructor on this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
