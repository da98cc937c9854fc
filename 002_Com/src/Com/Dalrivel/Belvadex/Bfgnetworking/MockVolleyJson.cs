/*
 * Wraps the Java class MockVolleyJson, exposing its request and response fields as the Request and
 * Response properties. Both properties read and write the fields directly over JNI. The public
 * constructor creates a new Java instance, and the protected one wraps an existing reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Bfgnetworking {
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/bfgnetworking/MockVolleyJson", DoNotGenerateAcw=true)]
	public class MockVolleyJson : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/bfgnetworking/MockVolleyJson", typeof (MockVolleyJson));

		[global::Android.Runtime.RegisterAttribute ("request")]
		public global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonRequest Request {
			get {
				// Each get reads the Java field again and wraps the returned local reference,
				// which the wrapper then owns.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonRequest> (_members.InstanceFields.GetObjectValue ("request.Lcom/dalrivel/belvadex/bfgnetworking/MockVolleyJsonRequest;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a local reference only for this call. The finally block frees
				// it even if SetValue throws.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					do {
					_members.InstanceFields.SetValue ("request.Lcom/dalrivel/belvadex/bfgnetworking/MockVolleyJsonRequest;", this, new JniObjectReference (native_value));
					} while (false);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("response")]
		public global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonResponse Response {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonResponse> (_members.InstanceFields.GetObjectValue ("response.Lcom/dalrivel/belvadex/bfgnetworking/MockVolleyJsonResponse;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					do {
					_members.InstanceFields.SetValue ("response.Lcom/dalrivel/belvadex/bfgnetworking/MockVolleyJsonResponse;", this, new JniObjectReference (native_value));
					} while (false);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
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

		protected MockVolleyJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe MockVolleyJson () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer already exists for this object, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split so the new handle is attached to this wrapper before
			// FinishCreateInstance runs the Java no-argument constructor. GetType lets a managed
			// subclass get its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		#pragma warning restore 0649

	}
}
