/*
 * Wraps any Java object implementing the rating rule interface when no managed class is bound to
 * it. The constructor checks that the handle implements the interface, then keeps a global
 * reference to the object's actual Java class. PermitsShowOfDialog uses that class to look up the
 * method ID on its first call and caches it per instance, and Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Sdk.Rating {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.sdk.rating']/interface[@name='RateMyAppRule']"
	[Register ("com/syravo/sdk/rating/RateMyAppRule", DoNotGenerateAcw=true)]
	internal class IRateMyAppRuleInvoker : global::Java.Lang.Object, global::Com.Syravo.Sdk.Rating.IRateMyAppRule {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/syravo/sdk/rating/RateMyAppRule", typeof (IRateMyAppRuleInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own class rather than the interface, so the runtime
			// resolves against the real implementation.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; zero before construction
		/// finishes and after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Syravo.Sdk.Rating.IRateMyAppRule GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.IRateMyAppRule> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object that doesn't
			// implement the interface is rejected with both type names in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syravo.sdk.rating.RateMyAppRule"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference and zeroes the field, so a second Dispose finds nothing
			// to delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRateMyAppRuleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame; it is
			// promoted to a global one for the wrapper's lifetime and the local is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_permitsShowOfDialog;

		static Delegate GetPermitsShowOfDialogHandler ()
		{
			if (cb_permitsShowOfDialog == null)
				cb_permitsShowOfDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PermitsShowOfDialog);
			return cb_permitsShowOfDialog;
		}

		static bool n_PermitsShowOfDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Rating.IRateMyAppRule __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.IRateMyAppRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermitsShowOfDialog ();
		}

		/// <summary>
		/// Method ID cached after the first lookup; zero means it hasn't been looked up yet.
		/// </summary>
		IntPtr id_permitsShowOfDialog;
		public bool PermitsShowOfDialog ()
		{
			if (id_permitsShowOfDialog == IntPtr.Zero)
				id_permitsShowOfDialog = JNIEnv.GetMethodID (class_ref, "permitsShowOfDialog", "()Z");
			// Calls through the wrapped object's handle, so its Java implementation decides the
			// result.
			return JNIEnv.CallBooleanMethod (Handle, id_permitsShowOfDialog);
		}

	}

}
