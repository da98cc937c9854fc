/*
 * Wraps a Java merge-policy class so managed code can create it, call its merge-decision method,
 * or override that method in a subclass. The constructor creates the Java peer and takes a
 * separate path when a derived managed type is being built. MakeUserMergeDecision calls into Java
 * through a method ID that is cached on first use. When Java calls the method back, the runtime
 * asks the handler getter for a delegate. That delegate resolves the managed receiver and both
 * arguments, then calls the virtual method. The class handle, method IDs and delegate are static
 * and shared by all instances.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CO.Valmelia.Wellavia {
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaMergePolicy", DoNotGenerateAcw=true)]
	public class PellaRaMergePolicy : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveMergePolicy {

		/// <summary>
		/// Filled in lazily by FindClass through class_ref, so the Java class is looked up at most
		/// once and then reused by every instance.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/wellavia/PellaRaMergePolicy", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class backs this wrapper.
		/// MakeUserMergeDecision uses it as the target of its nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PellaRaMergePolicy); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected PellaRaMergePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the no-argument Java constructor, looked up only on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/package[@name='co.ravesocial.wellavia']/class[@name='PellaRaMergePolicy']/constructor[@name='PellaRaMergePolicy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PellaRaMergePolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass type itself,
				// so the Java object is that subclass's peer and not the base class. This path
				// does not use id_ctor.
				if (GetType () != typeof (PellaRaMergePolicy)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new local reference is owned by this wrapper (TransferLocalRef) before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate so it is created once and then reused for every
		/// Java-to-managed call.
		/// </summary>
		static Delegate cb_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on MakeUserMergeDecision; the runtime calls it to get
		/// the native callback used when Java invokes the method on a managed subclass.
		/// </summary>
		static Delegate GetMakeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler ()
		{
			if (cb_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ == null)
				cb_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MakeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_);
			return cb_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
		}

		/// <summary>
		/// Converts the receiver and both arguments from JNI handles without taking ownership of
		/// those references. It then calls the virtual method, so a managed override runs.
		/// </summary>
		static void n_MakeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Wellavia.PellaRaMergePolicy __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.PellaRaMergePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveMergeUser p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergeUser> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MakeUserMergeDecision (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_;
		[Register ("makeUserMergeDecision", "(Lco/ravesocial/sdk/core/RaveMergeUser;Lco/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V", "GetMakeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler")]
		public virtual unsafe void MakeUserMergeDecision (global::CO.Valmelia.Sdk.Core.IRaveMergeUser p0, global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p1)
		{
			if (id_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ == IntPtr.Zero)
				id_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_ = JNIEnv.GetMethodID (class_ref, "makeUserMergeDecision", "(Lco/ravesocial/sdk/core/RaveMergeUser;Lco/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V");
			// Two stack slots hold the user and the listener for the length of this call only.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// On an exact instance of this type, a normal virtual call lets Java dispatch. On a
			// managed subclass, a nonvirtual call targets this class's Java body, so an override
			// that calls base does not loop back into itself. The nonvirtual method ID is looked
			// up on every call and is not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_makeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeUserMergeDecision", "(Lco/ravesocial/sdk/core/RaveMergeUser;Lco/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V"), __args);
		}

	}
}
