/*
 * Binds the Java class com/android/volley/toolbox/BaseHttpStack to managed code. BaseHttpStack
 * looks up its JNI class and members through one shared static table, and the threshold properties
 * point member lookups at that Java class. BaseHttpStackInvoker is a concrete subclass that wraps
 * existing Java handles of this abstract class.
 */
using Android.Runtime;
using Com.Android.Volley;
using System;
namespace Com.Android.Volley.Toolbox
{
	[Register ("com/android/volley/toolbox/BaseHttpStack", DoNotGenerateAcw = true)]
	public abstract class BaseHttpStack : Java.Lang.Object
	{
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/android/volley/toolbox/BaseHttpStack", typeof (BaseHttpStack));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseHttpStack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BaseHttpStack () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this object is bound to a Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The new local reference goes to this wrapper before FinishCreateInstance runs, so
			// the constructor call completes on an object that is already bound.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[Register ("com/android/volley/toolbox/BaseHttpStack", DoNotGenerateAcw = true)]
	internal class BaseHttpStackInvoker : BaseHttpStack
	{
		/// <summary>
		/// This table hides the base one and is keyed to the invoker type, so ThresholdType reports
		/// BaseHttpStackInvoker.
		/// </summary>
		internal new static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/android/volley/toolbox/BaseHttpStack", typeof (BaseHttpStackInvoker));

		public BaseHttpStackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
