/*
 * Binds the nested Java listener RaveMergePolicy$RaveMergeDecisionListener, where the $ marks a
 * nested Java type. Its one method takes a primitive Java boolean (Z) and returns void.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveMergePolicy$RaveMergeDecisionListener", "", "CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerInvoker")]
    public interface IRaveMergePolicyRaveMergeDecisionListener : IJavaObject, IDisposable
	{
		[Register ("mergeDecision", "(Z)V", "GetMergeDecision_ZHandler:CO.Valmelia.Sdk.Core.IRaveMergePolicyRaveMergeDecisionListenerInvoker, ValmeLia")]
		void MergeDecision (bool p0);
	}
}
