/*
 * Binds a Java promotions manager with one read and one refresh. RecommendedApps returns a
 * java.util.List surfaced as an IList of IRaveApplication, and UpdateRecommendedApps takes an
 * IRaveCompletionListener and returns void, matching the update pattern used by the other
 * managers.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RavePromotionsManager", "", "CO.Valmelia.Sdk.Core.IRavePromotionsManagerInvoker")]
    public interface IRavePromotionsManager : IJavaObject, IDisposable
	{
		IList<IRaveApplication> RecommendedApps {
			[Register ("getRecommendedApps", "()Ljava/util/List;", "GetGetRecommendedAppsHandler:CO.Valmelia.Sdk.Core.IRavePromotionsManagerInvoker, ValmeLia")]
			get;
		}
		[Register ("updateRecommendedApps", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateRecommendedApps_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRavePromotionsManagerInvoker, ValmeLia")]
		void UpdateRecommendedApps (IRaveCompletionListener p0);
	}
}
