/*
 * Wraps a Java rule object so managed code can create it and read or write its boolean isEnabled
 * field directly over JNI. The static peer-members table is the single lookup point for the Java
 * class, its field IDs and its constructor. The method-backed properties of this class use the
 * same table.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaUAReportingRule", DoNotGenerateAcw=true)]
	public partial class LorvozaUAReportingRule : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/field[@name='isEnabled']"
		[Register ("isEnabled")]
		protected bool IsEnabled {
			// Reads the Java field itself, not the isEnabled() method, so a Java or managed
			// override of that method is not consulted. "isEnabled.Z" is the field name plus its
			// JNI boolean type.
			get {
				const string __id = "isEnabled.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isEnabled.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/veltavo/lorvozaUAReportingRule", typeof (LorvozaUAReportingRule));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected LorvozaUAReportingRule (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LorvozaUAReportingRule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this object, so no new Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The new Java object's local reference is handed to this wrapper before
			// FinishCreateInstance runs the "()V" constructor against the now-bound peer, so the
			// three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
