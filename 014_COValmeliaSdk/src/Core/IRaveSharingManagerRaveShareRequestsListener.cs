/*
 * Binds the nested Java callback RaveSharingManager$RaveShareRequestsListener. OnComplete receives
 * a java.util.List, marshalled as an IList of RaveSharingManagerRaveShareRequest, together with a
 * RaveException in the same call, so an implementation sees both the requests and the error
 * together.
 */
using System;
using Android.Runtime;
using System.Collections;
using CO.Valmelia.Sdk;
using System.Collections.Generic;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener", "", "CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListenerInvoker")]
    public interface IRaveSharingManagerRaveShareRequestsListener : IJavaObject, IDisposable
	{
		[Register ("onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListenerInvoker, ValmeLia")]
		void OnComplete (IList<RaveSharingManagerRaveShareRequest> p0, RaveException p1);
	}
}
