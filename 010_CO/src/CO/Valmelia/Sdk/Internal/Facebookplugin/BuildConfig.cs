/*
 * Exposes a Java class's build constants to C# and lets the runtime create or wrap instances of
 * it. The constants are C# compile-time values, so code that reads them gets the values written
 * here and does not read the Java fields at run time. The class-reference, threshold and
 * peer-members properties all read the one static _members table, which pairs the Java class name
 * with the managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Internal.Facebookplugin {
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/facebookplugin/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "co.valmelia.sdk.internal.facebookplugin";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = -1;
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "";
		static IntPtr class_ref {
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already set a handle, the Java object exists, so
			// returning here keeps a second one from being made.
			if (Handle != IntPtr.Zero)
				return;

			// The order is start, set handle, finish: the local reference from StartCreateInstance
			// is handed to this wrapper before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("co/valmelia/sdk/internal/facebookplugin/BuildConfig", typeof (BuildConfig));
	}
}
