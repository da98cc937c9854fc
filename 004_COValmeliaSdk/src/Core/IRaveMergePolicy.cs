/*
 * Declares a policy that the Java side asks for a merge decision, passing an IRaveMergeUser and a
 * decision listener. Since the method returns void, an implementation answers by calling
 * MergeDecision on that listener rather than by returning a value.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveMergePolicy", "", "CO.Ravesocial.Sdk.Core.IRaveMergePolicyInvoker")]
	public partial interface IRaveMergePolicy : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The listener parameter is the nested Java type
		/// RaveMergePolicy$RaveMergeDecisionListener, bound here as
		/// IRaveMergePolicyRaveMergeDecisionListener.
		/// </summary>
		[global::Android.Runtime.Register ("makeUserMergeDecision", "(Lco/ravesocial/sdk/core/RaveMergeUser;Lco/ravesocial/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V", "GetMakeUserMergeDecision_Lco_ravesocial_sdk_core_RaveMergeUser_Lco_ravesocial_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveMergePolicyInvoker, WellaVia")]
		void MakeUserMergeDecision (global::CO.Valmelia.Sdk.Core.IRaveMergeUser p0, global::CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListener p1);

	}
}
