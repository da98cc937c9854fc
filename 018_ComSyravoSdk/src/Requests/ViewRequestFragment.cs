/*
 * Lets managed code create and hold a Java fragment class. Each member reaches Java over JNI
 * through the shared _members table, which looks up class and method IDs by name-and-signature
 * strings. The NewInstance overloads turn their strings into temporary Java strings, call the
 * static Java factory and wrap the result. The protected constructor only wraps an object that
 * already exists in Java.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Sdk.Requests
{
	[Register ("com/syravo/sdk/requests/ViewRequestFragment", DoNotGenerateAcw=true)]
	public class ViewRequestFragment : global::Android.Support.V4.App.Fragment {

		/// <summary>
		/// As a const, this string is copied into callers when they compile, so a caller built
		/// against it keeps the old value even if the Java field changes.
		/// </summary>
		[Register ("EXTRA_REQUEST_ID")]
		public const string ExtraRequestId = "requestId";

		[Register ("EXTRA_REQUEST_SUBJECT")]
		public const string ExtraRequestSubject = "subject";

		/// <summary>
		/// Caches the Java class reference and method IDs for this type. Every member below finds
		/// its Java target through this table, using the same name-and-signature string it passes.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/requests/ViewRequestFragment", typeof (ViewRequestFragment));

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

		protected ViewRequestFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ViewRequestFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means Java created the object and is only attaching this managed
			// peer, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("newInstance", "(Ljava/lang/String;)Lcom/syravo/sdk/requests/ViewRequestFragment;", "")]
		public static unsafe ViewRequestFragment NewInstance (string requestId)
		{
			const string __id = "newInstance.(Ljava/lang/String;)Lcom/syravo/sdk/requests/ViewRequestFragment;";
			// The finally block deletes this local Java string, so a call that throws still does
			// not leak local references.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_requestId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns releasing it.
				return global::Java.Lang.Object.GetObject<ViewRequestFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		[Register ("newInstance", "(Ljava/lang/String;Ljava/lang/String;)Lcom/syravo/sdk/requests/ViewRequestFragment;", "")]
		public static unsafe ViewRequestFragment NewInstance (string requestId, string subject)
		{
			const string __id = "newInstance.(Ljava/lang/String;Ljava/lang/String;)Lcom/syravo/sdk/requests/ViewRequestFragment;";
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			IntPtr native_subject = JNIEnv.NewString (subject);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_requestId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_subject);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<ViewRequestFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
				JNIEnv.DeleteLocalRef (native_subject);
			}
		}
	}
}
