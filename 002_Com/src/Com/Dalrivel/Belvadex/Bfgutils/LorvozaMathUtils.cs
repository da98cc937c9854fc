/*
 * Wraps a Java class so managed code can call its static toArray method, which takes a list of
 * Java Long objects and returns a long array. The shared _members table binds the wrapper to the
 * Java class by its JNI name and resolves each constructor and method by its JNI signature.
 * ToArray turns the managed list into a local JNI reference and calls the static method. It then
 * copies the returned Java array into a managed long[] and always frees the argument reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
namespace Com.Dalrivel.Belvadex.Bfgutils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaMathUtils']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgutils/lorvozaMathUtils", DoNotGenerateAcw=true)]
	public class LorvozaMathUtils : global::Java.Lang.Object {
		/// <summary>
		/// Peer table keyed by the JNI class name; every handle lookup and call below goes through
		/// it, so the string must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/bfgutils/lorvozaMathUtils", typeof (LorvozaMathUtils));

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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over and later
		/// releases the given reference.
		/// </summary>
		protected LorvozaMathUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LorvozaMathUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef lets the wrapper adopt the new local reference before construction
			// is finished.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaMathUtils']/method[@name='toArray' and count(parameter)=1 and parameter[1][@type='java.util.List<java.lang.Long>']]"
		[global::Android.Runtime.Register ("toArray", "(Ljava/util/List;)[J", "")]
		public static unsafe long[] ToArray (global::System.Collections.Generic.IList<global::Java.Lang.Long> p0)
		{
			const string __id = "toArray.(Ljava/util/List;)[J";
			// The caller owns this local reference, so the finally block deletes it even when the
			// call throws.
			var native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned local reference passes to GetArray, which copies its
				// elements into a managed long[].
				return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
