/*
 * Binds a Java merge policy with one method, which takes an IRaveMergeUser and a decision listener
 * and returns void. That listener declares a single MergeDecision(bool) method, the only result
 * channel this signature offers.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveMergePolicy", "", "CO.Valmelia.Sdk.Core.IRaveMergePolicyInvoker")]
    public interface IRaveMergePolicy : IJavaObject, IDisposable
	{
		[Register ("makeUserMergeDecision", "(Lco/valmelia/sdk/core/RaveMergeUser;Lco/valmelia/sdk/core/RaveMergePolicy$RaveMergeDecisionListener;)V", "GetMakeUserMergeDecision_Lco_valmelia_sdk_core_RaveMergeUser_Lco_valmelia_sdk_core_RaveMergePolicy_RaveMergeDecisionListener_Handler:CO.Valmelia.Sdk.Core.IRaveMergePolicyInvoker, ValmeLia")]
		void MakeUserMergeDecision (IRaveMergeUser p0, IRaveMergePolicyRaveMergeDecisionListener p1);
	}
}
