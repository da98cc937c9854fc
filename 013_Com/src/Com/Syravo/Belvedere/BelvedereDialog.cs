/*
 * Wraps the Java dialog fragment BelvedereDialog, an AppCompatDialogFragment subclass, so managed
 * code can construct it or open it through the static ShowDialog. Every call goes through the
 * static _members table keyed to the Java class name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereDialog']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereDialog", DoNotGenerateAcw=true)]
	public class BelvedereDialog : global::Android.Support.V7.App.AppCompatDialogFragment {

		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/syravo/belvedere/BelvedereDialog", typeof (BelvedereDialog));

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

		protected BelvedereDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereDialog']/constructor[@name='BelvedereDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BelvedereDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, for example
			// when Java created the dialog and the managed peer is being attached, so no second
			// Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// These three steps must stay in order: StartCreateInstance allocates the Java object
			// for the runtime type, SetHandle binds and takes over the reference, and
			// FinishCreateInstance runs the Java no-argument constructor.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereDialog']/method[@name='showDialog' and count(parameter)=2 and parameter[1][@type='android.support.v4.app.FragmentManager'] and parameter[2][@type='java.util.List&lt;com.syravo.belvedere.BelvedereIntent&gt;']]"
		[Register ("showDialog", "(Landroid/support/v4/app/FragmentManager;Ljava/util/List;)V", "")]
		public static unsafe void ShowDialog (global::Android.Support.V4.App.FragmentManager? fm, global::System.Collections.Generic.IList<global::Com.Syravo.Belvedere.BelvedereIntent>? belvedereIntent)
		{
			// Converts the managed list to a Java list local reference, released in the finally
			// after the static call; a null fm is sent as Java null.
			IntPtr native_belvedereIntent = global::Android.Runtime.JavaList<global::Com.Syravo.Belvedere.BelvedereIntent>.ToLocalJniHandle (belvedereIntent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fm == null ? IntPtr.Zero : ((global::Java.Lang.Object) fm).Handle);
				__args [1] = new JniArgumentValue (native_belvedereIntent);
				_members.StaticMethods.InvokeVoidMethod ("showDialog.(Landroid/support/v4/app/FragmentManager;Ljava/util/List;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_belvedereIntent);
			}
		}

	}
}
