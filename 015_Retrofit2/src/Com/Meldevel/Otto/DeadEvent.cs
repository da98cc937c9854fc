/*
 * A managed wrapper for the Java class com/meldevel/otto/DeadEvent, which carries two Java object
 * fields: source and event. The properties do not cache anything. Each get reads the Java field
 * over JNI and wraps the result. Each set writes the field through a short-lived local reference.
 * The constructor passes both objects to the Java (Object, Object) constructor, source first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Otto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.otto']/class[@name='DeadEvent']"
	[global::Android.Runtime.Register ("com/meldevel/otto/DeadEvent", DoNotGenerateAcw=true)]
	public class DeadEvent : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.otto']/class[@name='DeadEvent']/field[@name='event']"
		[Register ("event")]
		public global::Java.Lang.Object Event {
			get {
				// GetObjectValue returns a local reference. TransferLocalRef lets GetObject take
				// and release it, returning either the existing peer or a new wrapper. A null
				// field gives null.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("event.Ljava/lang/Object;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a local reference for value, or a zero handle when value
				// is null. The finally block deletes that reference even if SetValue throws. The
				// Java field keeps its own hold on the object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("event.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.otto']/class[@name='DeadEvent']/field[@name='source']"
		[Register ("source")]
		public global::Java.Lang.Object Source {
			get {
				// Same read path as Event, applied to the source field.
				global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("source.Ljava/lang/Object;", this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write path as Event. The local handle is freed once the field is stored.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("source.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static initialization runs before any property or constructor can use this cache, even
		/// though it is declared after them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/meldevel/otto/DeadEvent", typeof (DeadEvent));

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

		protected DeadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.otto']/class[@name='DeadEvent']/constructor[@name='DeadEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe DeadEvent (global::Java.Lang.Object source, global::Java.Lang.Object e) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already backs this peer, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Parameter order matters: source goes into slot 0 and e into slot 1, matching the
			// Java signature. Null arguments become Java nulls.
			__args [0] = new global::Java.Interop.JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
		}
	}
}
