/*
 * Wraps a Java response object with a string data field, an int status field and a header map read
 * through getHeaders. The fields are read and written on the Java object itself. Headers can be
 * overridden in managed code, and Java reaches that override through the cached handler.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgnetworking {
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/bfgnetworking/MockVolleyJsonResponse", DoNotGenerateAcw=true)]
	public class MockVolleyJsonResponse : global::Java.Lang.Object {
		[Register ("data")]
		public string Data {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("data.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("data.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}
		[Register ("status")]
		public int Status {
			get {
				// status.I names an int field, so the value is read as a primitive, with no local
				// reference to release, unlike the string field above.
				int __v = _members.InstanceFields.GetInt32Value ("status.I", this);
				return __v;
			}
			set {
				_members.InstanceFields.SetValue ("status.I", this, value);
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/bfgnetworking/MockVolleyJsonResponse", typeof (MockVolleyJsonResponse));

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

		protected MockVolleyJsonResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getHeaders;
#pragma warning disable 0169
		/// <summary>
		/// Built once and then reused; it lets Java call a managed override of the Headers getter.
		/// </summary>
		static Delegate GetGetHeadersHandler ()
		{
			if (cb_getHeaders == null)
				cb_getHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaders);
			return cb_getHeaders;
		}

		static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonResponse __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed header dictionary into a new local reference to a
			// java.util.Map, which is returned to the Java caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Headers);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Headers {
			[Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler")]
			get {
				const string __id = "getHeaders.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned map's local reference to the dictionary
					// wrapper, which exposes the Java map as IDictionary<string, string>.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe MockVolleyJsonResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer already has a handle.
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
