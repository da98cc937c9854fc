/*
 * Declares the one-method callback through which an IRaveMergePolicy implementation returns its
 * yes-or-no merge decision.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener", "", "CO.Ravesocial.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerInvoker")]
	public partial interface IRaveMergePolicyRaveMergeDecisionListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The JNI signature "(Z)V" means a Java boolean argument and a void return, so the whole
		/// answer is the single bool p0.
		/// </summary>
		[global::Android.Runtime.Register ("mergeDecision", "(Z)V", "GetMergeDecision_ZHandler:CO.Ravesocial.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerInvoker, WellaVia")]
		void MergeDecision (bool p0);

	}
}
